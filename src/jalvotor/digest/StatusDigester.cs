/*
 * Parses an incoming status report from an authorized device into a Status object and hands it to
 * DeviceManager.SetStatus for that device. Fields are cut out of the raw text between paired start
 * and end tags. Disk data arrives as three comma-separated lists that are rebuilt position by
 * position. Calls are serialized by a static lock, and a parse error drops the whole report after
 * logging it.
 */
using net.jalvotor.device;
using net.jalvotor.status;
using net.jalvotor.utils;
using net.prilevan.utils;
using System;
using System.Collections.Generic;
using System.Net;

namespace net.jalvotor.digest
{
    public class StatusDigester
    {
        private static readonly StatusDigester instance = new StatusDigester();

        private string className = typeof(StatusDigester).Name;

        private static readonly object forSynchronize = new object();

        public static StatusDigester Instance
        {
            get
            {
                return instance;
            }
        }

        private StatusDigester()
        {

        }

        public void Digest(string message, string remoteIp)
        {
            lock (forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.STATUS_END))
                    {
                        string id = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);

                        // Reports from unknown or unauthorized device ids are ignored without
                        // logging.
                        if (DeviceManager.Instance.IsAuthorized(id))
                        {
                            string batteryCharging = TextUtils.GetSubstring(message, Constants.STATUS_BATTERY_CHARGING_START, Constants.STATUS_BATTERY_CHARGING_END);
                            string batteryLevel = TextUtils.GetSubstring(message, Constants.STATUS_BATTERY_LEVEL_START, Constants.STATUS_BATTERY_LEVEL_END);
                            // Disk names are URL-decoded before splitting, which undoes the
                            // encoding StatusXML applies to them.
                            string disksName = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.STATUS_DISKS_NAME_START, Constants.STATUS_DISKS_NAME_END));
                            string disksFill = TextUtils.GetSubstring(message, Constants.STATUS_DISKS_FILL_START, Constants.STATUS_DISKS_FILL_END);
                            string disksFreeSize = TextUtils.GetSubstring(message, Constants.STATUS_DISKS_FREE_SIZE_START, Constants.STATUS_DISKS_FREE_SIZE_END);
                            string temperature = TextUtils.GetSubstring(message, Constants.STATUS_TEMPERATURE_START, Constants.STATUS_TEMPERATURE_END);

                            Status status = new Status();
                            // Convert.ToBoolean accepts "True" or "False" in any case, and a
                            // missing value reads as false; a missing or non-numeric battery level
                            // makes int.Parse throw, so the report is dropped.
                            status.BatteryCharging = Convert.ToBoolean(batteryCharging);
                            status.BatteryLevel = int.Parse(batteryLevel);

                            if (string.IsNullOrEmpty(temperature))
                            {
                                // -1 marks a report that carried no temperature.
                                status.Temperature = -1;
                            }
                            else
                            {
                                status.Temperature = int.Parse(temperature);
                            }

                            // The three lists are always created and set, even when empty, so a
                            // stored status never holds null disk lists.
                            IList<string> disksNameList = new List<string>();
                            status.DisksName = disksNameList;
                            IList<int> disksFillList = new List<int>();
                            status.DisksFill = disksFillList;
                            IList<long> disksFreeSizeList = new List<long>();
                            status.DisksFreeSize = disksFreeSizeList;

                            // Fill and free size are parsed only when names are present. Entries
                            // match by index: names "C:,D:", fill "40,75" and free size
                            // "1000,2000" give C: at 40 with 1000 free, and D: at 75 with 2000
                            // free.
                            if (!string.IsNullOrEmpty(disksName))
                            {
                                string[] disksNameArray = disksName.Split(',');

                                for (int i = 0; i < disksNameArray.Length; i++)
                                {
                                    disksNameList.Add(disksNameArray[i]);
                                }

                                string[] disksFillArray = disksFill.Split(',');

                                for (int i = 0; i < disksFillArray.Length; i++)
                                {
                                    disksFillList.Add(int.Parse(disksFillArray[i]));
                                }

                                string[] disksFreeSizeArray = disksFreeSize.Split(',');

                                for (int i = 0; i < disksFreeSizeArray.Length; i++)
                                {
                                    disksFreeSizeList.Add(Convert.ToInt64(disksFreeSizeArray[i]));
                                }
                            }

                            // SetStatus is reached only after every field has parsed, so a partial
                            // status is never stored.
                            DeviceManager.Instance.SetStatus(id, status);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MyLog.E(className, "Digest", ex);
                }
            }
        }
    }
}
