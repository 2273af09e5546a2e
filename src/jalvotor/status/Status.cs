/*
 * Carries one snapshot of battery, disk and temperature values as plain properties.
 */
using System.Collections.Generic;

namespace net.jalvotor.status
{
  /**
  This is the class that will be serialized.
  */
  [System.Serializable]
	public class Status
  {
		private bool batteryCharging;
		private int batteryLevel;
		/// <summary>
		/// The three disk lists are parallel: entry i of each describes the same disk, in the order
		/// StatusManager keeps them.
		/// </summary>
		private IList<string> disksName;
		private IList<int> disksFill;
		private IList<long> disksFreeSize;

		private int temperature;

		public bool BatteryCharging {
			get { return batteryCharging; }
			set { batteryCharging = value; }
		}

		public int BatteryLevel {
			get { return batteryLevel; }
			set { batteryLevel = value; }
		}

		public IList<string> DisksName {
			get { return disksName; }
			set { disksName= value; }
		}

		public IList<int> DisksFill {
			get { return disksFill; }
			set { disksFill = value; }
		}

		public IList<long> DisksFreeSize {
			get { return disksFreeSize; }
			set { disksFreeSize= value; }
		}

		public int Temperature {
			get { return temperature; }
			set { temperature = value; }
		}
	}
}
