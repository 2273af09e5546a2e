/*
 * Holds an app's package, display name, on/off status and view-type number, together with a
 * per-device list of the same on/off status. Each DevicesStatus can produce a Tag that combines
 * its package and device id.
 */
using System.Collections.Generic;

namespace net.jalvotor.notification
{
	public class ReceivedNotificationsView
	{
		/// <summary>
		/// Separates the package from the device id in Tag.
		/// </summary>
		public readonly static char VALUE_SEPARATOR = '%';

		private string appPackage;
		private string appName;
		private bool status;
		private int viewType;
		/// <summary>
		/// May be null until it is assigned. This class never creates the list.
		/// </summary>
		private List<DevicesStatus> devices;

		public string AppPackage
		{
			get
			{
				return appPackage;
			}
			set
			{
				this.appPackage = value;
			}
		}

		public string AppName
		{
			get
			{
				return appName;
			}
			set
			{
				this.appName = value;
			}
		}

		public bool Status
		{
		  get
		  {
			return status;
		  }
		  set
		  {
			this.status = value;
		  }
		}

		public int ViewType
		{
		  get
		  {
			return viewType;
		  }
		  set
		  {
			this.viewType = value;
		  }
		}

		public List<DevicesStatus> Devices
		{
			get
			{
				return devices;
			}
			set
			{
				this.devices = value;
			}
		}

		public class DevicesStatus
		{
			/// <summary>
			/// Kept separately from the outer class's appPackage, so Tag uses this value only.
			/// </summary>
			private string appPackage;
			private string deviceId;
			private string deviceName;
			private bool status;

			public string AppPackage
			{
				get
				{
					return appPackage;
				}
				set
				{
					this.appPackage = value;
				}
			}

			public string DeviceId
			{
				get
				{
					return deviceId;
				}
				set
				{
					this.deviceId = value;
				}
			}

			public string DeviceName
			{
				get
				{
					return deviceName;
				}
				set
				{
					this.deviceName = value;
				}
			}

			public bool Status
			{
				get
				{
					return status;
				}
				set
				{
					this.status = value;
				}
			}

			/// <summary>
			/// Computed on every read. For example, package "p" and device id "d1" give "p%d1". A
			/// null part becomes an empty string, so "p" with no device id gives "p%".
			/// </summary>
			public string Tag
			{
				get
				{
					return appPackage + VALUE_SEPARATOR + deviceId;
				}
			}
		}
	}
}
