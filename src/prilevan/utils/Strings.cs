/*
 * Keeps one table of texts by key. Set replaces the table, and Get returns null when the key or
 * the table is missing.
 */
using System;
using System.Collections.Generic;

namespace net.prilevan.utils
{
  public static class Strings
  {
    private static Dictionary<string, string> strings = new Dictionary<string, string>();

		public static void Set(Dictionary<string, string> strings2Set)	{
			strings = strings2Set;
		}

    public static string Get(string key)	{
			String value = null;
			if (strings != null) {
				strings.TryGetValue (key, out value);
			}
			return value;
		}
  }
}
