/*
 * Collects local disk usage on a background thread and keeps it in three parallel lists, with each
 * disk's entries at the same index. Init starts the loop once. Every two minutes, each pass
 * refreshes or adds the ready fixed drives, drops disks no longer found, and then asks
 * DeviceManager to send the status. GetStatus packs the current values into a Status for sending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using net.prilevan.utils;
using net.jalvotor.device;

namespace net.jalvotor.status
{
  public class StatusManager
  {
    private readonly string className = typeof(StatusManager).Name;

		private static readonly StatusManager instance = new StatusManager ();
		private bool isInit;

		private readonly int threadSleep = 120000;

		private bool batteryCharging;
		private int batteryLevel = -1;
		private IList<string> disksName = new List<string> ();
		private IList<int> disksFill = new List<int> ();
		public static readonly string DISK_TYPE_INTERNAL = "INT";
		public static readonly string DISK_TYPE_SDCARD = "SDC";
		private IList<long> disksFreeSize = new List<long> ();

		private readonly string NO_BATTERY = "NoSystemBattery";
		private readonly string IS_CHARGING = "Online";
		private readonly string IS_HD = "Fixed";

		private StatusManager() {}

    public static StatusManager Instance {
      get {
				return instance;
			}
    }

		public void Init(){
			try {
				if (!isInit) {
					Thread t = new Thread (() => {
						Run ();
					});
					t.IsBackground = true;
					t.Start ();

					isInit = true;	
				}
			} catch (Exception e) {
				MyLog.E (className, "Init", e);
			}
		}

		public bool BatteryCharging {
			get { return batteryCharging;}
		}

		public int BatteryLevel {
			get { return batteryLevel;}
		}

		public IList<string> DisksName {
			get { return disksName;}
		}

		public IList<int> DisksFill {
			get { return disksFill;}
		}

		public IList<long> DisksFreeSize {
			get { return disksFreeSize;}
		}

		private void SetDiskInfo(string name, long totalSize, long freeSize){
			int pos = -1;
			for (int i = 0; i < disksName.Count; i++) {
				if (name.Equals(disksName[i])) {
					pos = i;
					break;
				}
			}

			// Percent used, by integer division: 500 total and 125 free give 375*100/500 = 75. Run
			// skips drives whose total size is 0 before calling here.
			long fill = (totalSize - freeSize) * 100 / totalSize;

			if (pos == -1) {
				disksName.Add (name);
				disksFill.Add ((int)fill);
				disksFreeSize.Add (freeSize);
			} else {
				disksName[pos] = name;
				disksFill[pos] = (int)fill;
				disksFreeSize[pos] = freeSize;
			}
		}

		public Status GetStatus(){
			Status s = new Status ();

			s.BatteryCharging = this.BatteryCharging;
			s.BatteryLevel = this.BatteryLevel;
			// The lists are passed by reference, so the Status sees later changes that Run makes
			// to them.
			s.DisksName = this.DisksName;
			s.DisksFill = this.DisksFill;
			s.DisksFreeSize = this.DisksFreeSize;

			return s;
		}

		private void Run(){
			while (true) {
				try {
					DriveInfo[] drives = DriveInfo.GetDrives();

				  IList<string> curDiskName = new List<string> ();
					foreach (DriveInfo drive in drives) {
						if (drive.IsReady) {
							if (IS_HD.Equals (drive.DriveType.ToString ())) {
								string name = drive.Name;
								// Drive names are cut at the colon, so C:\ becomes C.
								int slashPos = name.IndexOf (":");
								if (slashPos != -1) {
									name = name.Substring (0, slashPos);
								}

								bool useThisDisk = true;
								// Names with a second slash are skipped: /home is kept, /mnt/data
								// is not.
								int pos2 = name.IndexOf ("/");
								if (pos2 != -1) {
									pos2 = name.IndexOf ("/", pos2 + 1);
									if (pos2 != -1) {
										useThisDisk = false;
									}
								}

								if (drive.TotalSize == 0) {
									useThisDisk = false;
								}

								if (useThisDisk) {
									curDiskName.Add (name);
									SetDiskInfo (name, drive.TotalSize, drive.TotalFreeSpace);
								}
							}
						}
					}

					// Removes disks missing from this pass from all three lists together. The i--
					// makes the next loop step look at the entry that shifted into slot i.
					for (int i = 0; i < disksName.Count; i++) {
						bool exist = false;
						for (int c = 0; c < curDiskName.Count; c++) {
							if (disksName[i].Equals(curDiskName[c])) {
								exist = true;
								break;
							}
						}
						if (!exist) {
							disksName.RemoveAt (i);
							disksFill.RemoveAt (i);
							disksFreeSize.RemoveAt (i);
							i--;
						}
					}

					DeviceManager.Instance.SendStatus ();

					Thread.Sleep(threadSleep);
				} catch (ThreadAbortException) {
					break;
				} catch (Exception e) {
					MyLog.E (className, "Run", e);
				}
			}
		}

	}
}
