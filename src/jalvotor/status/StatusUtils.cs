/*
 * Copies disk lists into a Device element by element, keeping their order, so the device gets new
 * lists that later changes to the source lists do not reach.
 */
using System.Collections.Generic;
using net.jalvotor.device;

namespace net.jalvotor.status
{
	public class StatusUtils
	{

		public static void SetDisksName(Device device, IList<string> disksNameNew) {
			IList<string> disksName = new List<string> ();
			for (int i = 0; i < disksNameNew.Count; i++) {
				disksName.Add (disksNameNew [i]);
			}
			device.DisksName = disksName;
		}

		public static void SetDisksFill(Device device, IList<int> disksFillNew) {
			IList<int> disksFill = new List<int> ();
			for (int i = 0; i < disksFillNew.Count; i++) {
				disksFill.Add (disksFillNew [i]);
			}
			device.DisksFill = disksFill;
		}

		public static void SetDisksFreeSize(Device device, IList<long> disksFreeSizeNew) {
			IList<long> disksFreeSize = new List<long> ();
			for (int i = 0; i < disksFreeSizeNew.Count; i++) {
				disksFreeSize.Add (disksFreeSizeNew [i]);
			}
			device.DisksFreeSize = disksFreeSize;
		}
	}
}
