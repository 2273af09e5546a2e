using System;
using System.Collections.Generic;
using System.Text;

namespace net.elmedex.utils {
	/// <summary>
	/// Base for one language table. A subclass supplies the entries in Init, and Get builds the
	/// table lazily the first time it is asked for.
	/// </summary>
	public abstract class Locale {
		protected Dictionary<string, String> strings;
		/// <summary>
		/// Used only as a lock object, private to each instance. Two Locale instances therefore
		/// fill their tables independently.
		/// </summary>
		private readonly StringBuilder forSynchronize = new StringBuilder();
		private volatile bool ready;
		protected abstract void Init ();
		public Dictionary<string, String> Get() {
			// The first check skips the lock once the table is filled. The second check, inside the
			// lock, stops a thread that waited from running Init a second time.
			if (!ready) {
				lock (forSynchronize) {
					if (!ready) {
						// The field is assigned before Init runs, because Init writes into strings
						// directly and would otherwise meet a null field.
						strings = new Dictionary<string, string> ();
						Init ();
						ready = true;
					}
				}
			}
			// Returns the live dictionary, not a copy. Changes made by a caller are seen by every
			// later Get on this instance.
			return strings;
		}
	}
}
