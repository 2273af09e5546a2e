/*
 * Builds and maintains one device's entry in a shared GTK table of devices. The entry is a framed
 * block whose top row holds the online status icon, the name and the action icons. For a device
 * that is authorized when the entry is built, it also gets a second row of battery, disk and
 * temperature readings plus a padding row. The constructor assembles the widgets through Add,
 * fills them from the Device, wires the click handlers and subscribes to the Device's
 * PropertyChanged. Later changes are queued onto the GTK main loop and routed to the matching
 * setter. The constructor, SetStatus, SetInfo and the property-change handler all hold the same
 * lock object, and subclasses decide authorization and what name, star and more clicks do.
 */
using GLib;
using Gtk;
using net.jalvotor.activity;
using net.jalvotor.clipboard;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.status;
using net.jalvotor.utils;
using net.prilevan.activity;
using net.prilevan.utils;
using net.prilevan.view;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.jalvotor.view
{
	/**
 * This Object build the 3 row (top, mid, bottom) of each device in the DevicesList, and add...
 * ... listener for sync device status and device pro details and too for its action (star, poke, share, message, send)
 */
	public abstract class DeviceRow
	{

	/// <summary>
	/// The parent table shared by every row; this row appends its frame and spacers at the bottom
	/// of it and takes them out again in Remove.
	/// </summary>
	protected Table devicesList;
	/// <summary>
	/// Read by every setter; its PropertyChanged event drives all updates after construction.
	/// </summary>
	protected Device device;  // protected for subclasses
	private readonly int IMG_SIZE = 24;
	/// <summary>
	/// Lock object for this row only. C# locks are reentrant on the same thread, so SetStatus
	/// taking it again while the constructor already holds it does not block.
	/// </summary>
	private readonly object forSynchronize = new System.Object();

	/// <summary>
	/// Outermost widget of the row, returned by GetWidget and removed from the list in Remove.
	/// </summary>
	private Frame frame;
	/// <summary>
	/// Holds only the most recent spacer made by AddLineSpacer; each call overwrites it.
	/// </summary>
	private Table lineSpacerContainer;
	private EventBox deviceRowEB;
	protected Image statusImg;
	protected EventBox statusImgEB;
	protected Label deviceNameText;
	protected EventBox deviceNameTextEB;
	protected EventBox deviceRowFillerEB;
	protected Image deviceRowStarImg;
	protected EventBox deviceRowStarImgEB;
	protected Image deviceRowPokeImg;
	protected EventBox deviceRowPokeImgEB;
	protected Image deviceRowClipboardImg;
	protected EventBox deviceRowClipboardImgEB;
	protected Image deviceRowFileImg;
	protected EventBox deviceRowFileImgEB;
	protected Image deviceRowFolderImg;
	protected EventBox deviceRowFolderImgEB;
	protected Image deviceRowMessageImg;
	protected EventBox deviceRowMessageImgEB;
	protected Image deviceRowMoreImg;
	protected EventBox deviceRowMoreImgEB;
	protected EventBox deviceRowSpacerEB;
	/// <summary>
	/// The battery, temperature and disk widgets and the two info-row boxes are created only if
	/// IsAuthorized was true when Add ran; otherwise they stay null.
	/// </summary>
	protected EventBox deviceRowBatteryContainerEB;
	protected Image deviceRowBatteryImg;
	protected Label deviceRowBatteryFill;
	protected EventBox deviceRowTemperatureContainerEB;
	protected Image deviceRowTemperatureImg;
	protected Label deviceRowTemperatureFill;
	/// <summary>
	/// The six disk slots map to positions 0 to 5 of DisksName and DisksFill, so a device reporting
	/// more than six disks shows only the first six.
	/// </summary>
	protected EventBox deviceRowDisk1ContainerEB;
	protected Image deviceRowDisk1Img;
	protected Label deviceRowDisk1Name;
	protected Label deviceRowDisk1Fill;
	protected EventBox deviceRowDisk2ContainerEB;
	protected Image deviceRowDisk2Img;
	protected Label deviceRowDisk2Name;
	protected Label deviceRowDisk2Fill;
	protected EventBox deviceRowDisk3ContainerEB;
	protected Image deviceRowDisk3Img;
	protected Label deviceRowDisk3Name;
	protected Label deviceRowDisk3Fill;
	protected EventBox deviceRowDisk4ContainerEB;
	protected Image deviceRowDisk4Img;
	protected Label deviceRowDisk4Name;
	protected Label deviceRowDisk4Fill;
	protected EventBox deviceRowDisk5ContainerEB;
	protected Image deviceRowDisk5Img;
	protected Label deviceRowDisk5Name;
	protected Label deviceRowDisk5Fill;
	protected EventBox deviceRowDisk6ContainerEB;
	protected Image deviceRowDisk6Img;
	protected Label deviceRowDisk6Name;
	protected Label deviceRowDisk6Fill;
	protected EventBox verticalPaddingInfoEB;
	protected EventBox deviceInfoExtRowEB;
	private Table deviceRow;

	/// <summary>
	/// Subclass handlers for the name, star and more icons; the constructor attaches them once Add
	/// has created the event boxes.
	/// </summary>
	protected abstract void NameClicked(object o, ButtonReleaseEventArgs args);
	protected abstract void StarClicked(object o, ButtonReleaseEventArgs args);
	protected abstract void MoreClicked(object o, ButtonReleaseEventArgs args);

	/**
	 * Authorized means the Device is bonded and not banned
	 */
	protected abstract bool IsAuthorized();

	/// <summary>
	/// Add must run first, since every setter and event hookup below uses widgets it creates.
	/// IsAuthorized is called from here, before any derived constructor body runs, so an override
	/// can rely only on field initializers or on the Device itself.
	/// </summary>
	protected DeviceRow(Device device, Table devicesList)
	{
		lock(forSynchronize)
		{
			this.devicesList = devicesList;
			this.device = device;
			// With exactly one row already in the list, a spacer goes in before the frame so the
			// frame sits below a gap.
			if(devicesList.NRows == 1)
				AddLineSpacer();
			Add();
			SetStatus();
			SetDeviceName();
			// Both icon setters run, and each checks IsAuthorized itself, so only one of them
			// changes anything.
			SetAuthorizedIcons();
			SetUnauthorizedIcons();
			deviceNameTextEB.ButtonReleaseEvent += NameClicked;
			deviceRowStarImgEB.ButtonReleaseEvent += StarClicked;
			deviceRowPokeImgEB.ButtonReleaseEvent += PokeClicked;
			deviceRowClipboardImgEB.ButtonReleaseEvent += ClipboardClicked;
			deviceRowFileImgEB.ButtonReleaseEvent += FileClicked;
			deviceRowFolderImgEB.ButtonReleaseEvent += FolderClicked;
			deviceRowMessageImgEB.ButtonReleaseEvent += MessageClicked;
			deviceRowMoreImgEB.ButtonReleaseEvent += MoreClicked;
			// ShowAll makes every child visible and undoes any Visible=false set earlier. That is
			// why SetStatus runs again afterwards and SetInfo is queued after it.
			frame.ShowAll();
			// This spacer below the frame is the one lineSpacerContainer keeps, and so the one
			// Remove takes away.
			AddLineSpacer();
			SetStatus();
			// SetInfo queues its work on the main loop, so the info row is shown or hidden only
			// after the constructor returns.
			SetInfo();
			// Subscribed last, after the widgets reflect the current state; every change from here
			// on goes through DevicePropertyChanged.
			device.PropertyChanged += DevicePropertyChanged;
		}
	}

	public Device GetDevice()
	{
        return device;
	}

	public Widget GetWidget()
	{
        return frame;
	}

	private void SetDeviceName()
	{
		// Shows EditedName; this runs for both the "name" and the "editedName" change events.
		deviceNameText.Text = device.EditedName;
	}

	private void SetAuthorizedIcons()
	{
		// Authorized look: outline star, settings icon under more, all action icons loaded, status
		// and name enabled, and white backgrounds. This also resets a disabled look left by an
		// earlier ban.
		if(IsAuthorized())
		{
			deviceRowStarImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.star_border.png");
			deviceRowPokeImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.poke.png");
			deviceRowClipboardImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.share_clipboard.png");
			deviceRowFileImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.file_upload2.png");
			deviceRowFolderImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.folder_upload.png");
			deviceRowMessageImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.chat2.png");
			deviceRowMoreImg.Pixbuf= Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.settings.png");
			statusImg.Sensitive = true;
			deviceNameText.Sensitive = true;
			statusImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceNameTextEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowFillerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowStarImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowPokeImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowClipboardImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowFileImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowFolderImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowMessageImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowMoreImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		}
	}

	private void SetUnauthorizedIcons()
    {
		if(!IsAuthorized())
        {
			// Banned look: every action icon except more is cleared, more shows an open lock, and
			// status and name are desensitized on disabled backgrounds. The click handlers stay
			// attached.
			if(device.IsBanned)
			{
				deviceRowStarImg.Pixbuf = null;
				deviceRowPokeImg.Pixbuf = null;
				deviceRowClipboardImg.Pixbuf = null;
				deviceRowFileImg.Pixbuf = null;
				deviceRowFolderImg.Pixbuf = null;
				deviceRowMessageImg.Pixbuf = null;
				deviceRowMoreImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.lock_open.png");
				statusImg.Sensitive = false;
				deviceNameText.Sensitive = false;
				statusImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceNameTextEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowFillerEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowStarImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowPokeImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowClipboardImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowFileImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowFolderImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowMessageImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
				deviceRowMoreImgEB.ModifyBg(Gtk.StateType.Normal, Colors.disabled);
			}
			else
			{
				// Unauthorized but not banned: the action icons come back, the star uses star.png
				// instead of the outline, more shows a closed lock, and the backgrounds return to
				// white.
				deviceRowStarImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.star.png");
				deviceRowPokeImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.poke.png");
				deviceRowClipboardImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.share_clipboard.png");
				deviceRowFileImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.file_upload2.png");
				deviceRowFolderImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.folder_upload.png");
				deviceRowMessageImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.chat2.png");
				deviceRowMoreImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.lock.png");
				statusImg.Sensitive = true;
				deviceNameText.Sensitive = true;
				statusImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceNameTextEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowFillerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowStarImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowPokeImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowClipboardImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowFileImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowFolderImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowMessageImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
				deviceRowMoreImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			}
		}
    }

	private void SetStatus()
	{
		lock(forSynchronize)
		{
			// The online or offline icon is picked from IsOnline on every call, so repeated calls
			// are harmless.
			if(device.IsOnline)
				statusImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.online.png");
			else
				statusImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.offline.png");
			// File, folder, clipboard and poke images are hidden while offline, while message,
			// star and more stay visible. The handlers for the hidden four also check IsOnline
			// themselves.
			deviceRowFileImg.Visible = device.IsOnline;
			deviceRowFolderImg.Visible = device.IsOnline;
			deviceRowClipboardImg.Visible = device.IsOnline;
			deviceRowPokeImg.Visible = device.IsOnline;
		}
	}

	private void SetInfo()
	{
		// The work is queued with Application.Invoke, so widget changes happen on the GTK main
		// loop even when a property changes on another thread. The lock is taken inside the queued
		// delegate.
		Gtk.Application.Invoke(delegate
		{
			lock(forSynchronize)
			{
				// deviceInfoExtRowEB is null when the row was built for an unauthorized device.
				// The info row therefore never appears for such a row, even if the device later
				// becomes authorized.
				if(IsAuthorized() && deviceInfoExtRowEB != null)
				{
					// The info row shows only for an online device that has a battery level above
					// zero or at least one disk name, and only when MyDeviceManager reports a pro
					// companion.
					if(device.IsOnline && (device.BatteryLevel > 0 || (device.DisksName!=null && device.DisksName.Count>0)) && MyDeviceManager.Instance.ExistProCompanion())
					{
						verticalPaddingInfoEB.Visible = true;
						deviceInfoExtRowEB.Visible = true;
						// Example: online, battery 0, two disk names, temperature 35. The battery
						// is hidden, disk slots 1 and 2 are shown, slots 3 to 6 are hidden and the
						// temperature is shown.
						deviceRowBatteryContainerEB.Visible = device.BatteryLevel > 0;
						deviceRowDisk1ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 0;
						deviceRowDisk2ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 1;
						deviceRowDisk3ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 2;
						deviceRowDisk4ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 3;
						deviceRowDisk5ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 4;
						deviceRowDisk6ContainerEB.Visible = device.DisksName != null && device.DisksName.Count > 5;
						// Temperature follows its own test, so a reading above zero appears
						// alongside disks or battery but never causes the info row to show on its
						// own.
						deviceRowTemperatureContainerEB.Visible = device.Temperature > 0;
					}
					else
					{
						// Offline, no readings, or no pro companion: the info row, its padding,
						// the battery and all six disk slots are hidden.
						deviceInfoExtRowEB.Visible = false;
						verticalPaddingInfoEB.Visible = false;
						deviceRowBatteryContainerEB.Visible = false;
						deviceRowDisk1ContainerEB.Visible = false;
						deviceRowDisk2ContainerEB.Visible = false;
						deviceRowDisk3ContainerEB.Visible = false;
						deviceRowDisk4ContainerEB.Visible = false;
						deviceRowDisk5ContainerEB.Visible = false;
						deviceRowDisk6ContainerEB.Visible = false;
					}
					// These setters read the Visible flags just set, so they must run after the
					// branch above; a hidden slot gets its image and text cleared.
					SetBatteryInfo();
					SetDiskInfo(deviceRowDisk1ContainerEB, deviceRowDisk1Img, deviceRowDisk1Name, deviceRowDisk1Fill, 0);
					SetDiskInfo(deviceRowDisk2ContainerEB, deviceRowDisk2Img, deviceRowDisk2Name, deviceRowDisk2Fill, 1);
					SetDiskInfo(deviceRowDisk3ContainerEB, deviceRowDisk3Img, deviceRowDisk3Name, deviceRowDisk3Fill, 2);
					SetDiskInfo(deviceRowDisk4ContainerEB, deviceRowDisk4Img, deviceRowDisk4Name, deviceRowDisk4Fill, 3);
					SetDiskInfo(deviceRowDisk5ContainerEB, deviceRowDisk5Img, deviceRowDisk5Name, deviceRowDisk5Fill, 4);
					SetDiskInfo(deviceRowDisk6ContainerEB, deviceRowDisk6Img, deviceRowDisk6Name, deviceRowDisk6Fill, 5);
					SetTemperatureInfo();
				}
			}
		});
	}

	private void SetBatteryInfo()
	{
		// Visible here means the battery level was above zero when SetInfo last decided.
		if(deviceRowBatteryContainerEB.Visible)
		{
			string battery = null;
			int level = device.BatteryLevel;
			// Each level picks the nearest step at or below it. 100 is full, 91–99 gives 90, 81–90
			// gives 80, 61–80 gives 60, 51–60 gives 50, 31–50 gives 30, and anything at or under
			// 30 gives 20. For example, 55 picks the 50 icon and 30 picks the 20 icon.
			if(level == 100)
				battery = "JalvoTor.Assets.battery_$1_full.png";
			else if(level > 90)
				battery = "JalvoTor.Assets.battery_$1_90.png";
			else if(level > 80)
				battery = "JalvoTor.Assets.battery_$1_80.png";
			else if(level > 60)
				battery = "JalvoTor.Assets.battery_$1_60.png";
			else if(level > 50)
				battery = "JalvoTor.Assets.battery_$1_50.png";
			else if(level > 30)
				battery = "JalvoTor.Assets.battery_$1_30.png";
			else
				battery = "JalvoTor.Assets.battery_$1_20.png";
			// For example, level 85 while charging gives
			// "JalvoTor.Assets.battery_charging_80.png". Not charging, removing "$1_" gives
			// "JalvoTor.Assets.battery_80.png".
			if(device.BatteryCharging)
				battery = battery.Replace("$1", "charging");
			else
				battery = battery.Replace("$1_", "");
			deviceRowBatteryImg.Pixbuf = Gdk.Pixbuf.LoadFromResource(battery);
			// The label shows the raw level, so 85 reads "85%" next to the 80 icon.
			deviceRowBatteryFill.Text = device.BatteryLevel + "%";
		}
		else
		{
			// A hidden slot is blanked so it carries no old icon or text.
			deviceRowBatteryImg.Pixbuf = null;
			deviceRowBatteryFill.Text = "";
		}
	}

	private void SetTemperatureInfo()
	{
		if(deviceRowTemperatureContainerEB.Visible)
		{
			deviceRowTemperatureImg.Pixbuf = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.temperature.png");
			// A TemperatureUnit of 0 shows Celsius as stored. Any other value converts with F = C
			// × 1.8 + 32, so 25 gives "77°F".
			if(SettingManager.Instance.Get().TemperatureUnit == 0)
				deviceRowTemperatureFill.Text = device.Temperature + "°C";
			else
				deviceRowTemperatureFill.Text = (device.Temperature*1.8+32) + "°F";
		}
		else
		{
			deviceRowTemperatureImg.Pixbuf = null;
			deviceRowTemperatureFill.Text = "";
		}
	}

	private void SetDiskInfo(EventBox deviceRowDiskContainerEB, Image deviceRowDiskImg, Label deviceRowDiskName, Label deviceRowDiskFill, int index)
	{
        try
        {
			// Both lists must be non-null and the slot visible. An index past the end of either
			// list throws; the catch below logs it, and the slot keeps whatever was already
			// written.
			if(device.DisksName != null && device.DisksFill != null && deviceRowDiskContainerEB.Visible)
			{
				string diskName = device.DisksName[index];
				string diskNameReadable = null;
				// Internal and SD-card disks show only their icon with an empty name label. Any
				// other name gets a trailing space before the percentage, so "sda1" with fill 42
				// reads "sda1 42%" beside the hard-disk icon.
				if(string.Equals(diskName, StatusManager.DISK_TYPE_INTERNAL) || string.Equals(diskName, StatusManager.DISK_TYPE_SDCARD))
					diskNameReadable = "";
				else
					diskNameReadable = diskName+" ";
				deviceRowDiskName.Text = diskNameReadable;
				string diskImg = null;
				// Icon choice uses the same two constants: storage for internal, sdcard for SD
				// card, and harddisk for every other name.
				if(string.Equals(StatusManager.DISK_TYPE_INTERNAL, diskName))
					diskImg = "JalvoTor.Assets.storage.png";
				else if(string.Equals(StatusManager.DISK_TYPE_SDCARD, diskName))
					diskImg = "JalvoTor.Assets.sdcard.png";
				else
					diskImg = "JalvoTor.Assets.harddisk.png";
				deviceRowDiskImg.Pixbuf = Gdk.Pixbuf.LoadFromResource(diskImg);
				deviceRowDiskFill.Text = device.DisksFill[index] + "%";
			}
			else
			{
				deviceRowDiskImg.Pixbuf = null;
				deviceRowDiskName.Text = "";
				deviceRowDiskFill.Text = "";
			}
		}
		catch (Exception ex)
        {
			// Logs with the slot index, so a mismatch between the two disk lists shows which slot
			// failed; the exception is not rethrown.
			MyLog.E("DeviceRow", "SetDiskInfo", "index="+index, ex);
        }
	}

	public void Remove()
	{
		// Removes this frame and the spacer below it. A leading spacer added when the list had one
		// row stays, because lineSpacerContainer was overwritten by the later spacer.
		devicesList.Remove(GetWidget());
		devicesList.Remove(lineSpacerContainer);
	}

	private void Add()
	{
		// Widget tree: frame, event box, 1×1 table, event box, then a 3-row table. Row 0 of that
		// table is the action row, row 1 the info row and row 2 an 8-pixel padding; rows 1 and 2
		// exist only for an authorized device.
		frame = new Frame();
		devicesList.Add(frame);
		frame.BorderWidth = 1;
		frame.ShadowType = Gtk.ShadowType.Out;
		EventBox deviceRowExtEB = new EventBox();
		frame.Add(deviceRowExtEB);
		deviceRowExtEB.Name = "deviceRowExtEB";
		Table deviceRowExtTable = new Table(1, 1, false);
		deviceRowExtTable.Name="deviceRowExtTable";
		deviceRowExtEB.Add(deviceRowExtTable);
		deviceRowExtTable.Show();
		Table.TableChild frameTC = (Table.TableChild)devicesList[frame];
		// Table.Add attaches at row 0, so TopAttach is moved to the current row count to place the
		// frame below everything already in the list.
		frameTC.TopAttach = devicesList.NRows;
		frameTC.XPadding = 6;
		// YOptions 0 means no vertical expand or fill, so the frame keeps its natural height as
		// the list grows.
		frameTC.YOptions = 0;
		deviceRowEB = new EventBox();
		deviceRowExtTable.Add(deviceRowEB);
		deviceRowEB.Name = "deviceRowEB";
		Table.TableChild deviceRowEBTC = (Table.TableChild)deviceRowExtTable[deviceRowEB];
		deviceRowEBTC.YOptions = 0;
		Table deviceTableRow = new Table(3, 1, false);
		deviceRowEB.Add(deviceTableRow);
		deviceTableRow.Name = "deviceTableRow";
		// Action row columns: 0 status, 1 name, 2 filler, 3 message, 4 file, 5 folder, 6
		// clipboard, 7 poke, 8 end spacer, 9 star, 10 more. The last cell attaches to column 11,
		// and the table grows to fit.
		Table deviceRow = new Table(1, 10, false);
		deviceTableRow.Add(deviceRow);
		deviceRow.Name = "deviceRow";
		Table.TableChild deviceRowTC = (Table.TableChild)deviceTableRow[deviceRow];
		deviceRowTC.YOptions = Gtk.AttachOptions.Fill;
		// Each cell gets its own white event box so its background can be recoloured by the icon
		// setters and so the image or label inside can receive button events.
		statusImgEB = new EventBox();
		statusImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(statusImgEB);
		statusImgEB.Name = "deviceRowSatusEB";
		statusImg = new Gtk.Image();
		statusImgEB.Add(statusImg);
		statusImg.Name = "deviceRowSatus";
		statusImg.Xpad = 8;
		statusImg.Xalign = 0f;
		Table.TableChild statusTC = (Table.TableChild)deviceRow[statusImgEB];
		statusTC.XOptions = Gtk.AttachOptions.Fill;
		statusTC.YOptions = Gtk.AttachOptions.Fill;
		deviceNameTextEB = new EventBox();
		deviceNameTextEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceNameTextEB.Name = "deviceRowNameEB";
		deviceRow.Add(deviceNameTextEB);
		deviceNameText = new Gtk.Label();
		deviceNameTextEB.Add(deviceNameText);
		deviceNameText.Name = "deviceRowName";
		deviceNameText.Xpad = 8;
		deviceNameText.Xalign= 0f;
		deviceNameText.ModifyFont(ViewUtils.font13B);
		deviceNameText.ModifyFg(Gtk.StateType.Normal, Colors.grey2);
		Table.TableChild deviceNameTC = (Table.TableChild)deviceRow[deviceNameTextEB];
		deviceNameTC.LeftAttach = 1;
		deviceNameTC.RightAttach = 2;
		deviceNameTC.XOptions = Gtk.AttachOptions.Fill;
		deviceNameTC.YOptions = Gtk.AttachOptions.Fill;
		deviceRowFillerEB = new EventBox();
		deviceRowFillerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowFillerEB);
		deviceRowFillerEB.Name = "deviceRowFillerEB";
		Label deviceRowFiller = new Gtk.Label();
		deviceRowFillerEB.Add(deviceRowFiller);
		deviceRowFiller.Name = "deviceRowFiller";
		Table.TableChild deviceRowFillerTC =(Table.TableChild)deviceRow[deviceRowFillerEB];
		deviceRowFillerTC.LeftAttach = 2;
		deviceRowFillerTC.RightAttach = 3;
		// Only the filler in this row keeps the default XOptions of Table.Add, expand and fill, so
		// it takes the spare width and pushes the icons to the right.
		deviceRowFillerTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowMessageImgEB = new EventBox();
		deviceRowMessageImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowMessageImgEB);
		deviceRowMessageImgEB.Name = "deviceRowMessageEB";
		deviceRowMessageImg = new Gtk.Image();
		deviceRowMessageImgEB.Add(deviceRowMessageImg);
		deviceRowMessageImg.Name = "deviceRowMessageImg";
		deviceRowMessageImg.Xpad = 8;
		deviceRowMessageImg.Xalign = 0f;
		Table.TableChild deviceRowMessageTC = (Table.TableChild)deviceRow[deviceRowMessageImgEB];
		deviceRowMessageTC.LeftAttach = 3;
		deviceRowMessageTC.RightAttach = 4;
		deviceRowMessageTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowMessageTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowFileImgEB = new EventBox();
		deviceRowFileImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowFileImgEB);
		deviceRowFileImgEB.Name = "deviceRowFileEB";
		deviceRowFileImg = new Gtk.Image();
		deviceRowFileImgEB.Add(deviceRowFileImg);
		deviceRowFileImg.Name = "deviceRowFileImg";
		deviceRowFileImg.Xpad = 8;
		deviceRowFileImg.Xalign = 0f;
		Table.TableChild deviceRowFileTC = (Table.TableChild)deviceRow[deviceRowFileImgEB];
		deviceRowFileTC.LeftAttach = 4;
		deviceRowFileTC.RightAttach = 5;
		deviceRowFileTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowFileTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowFolderImgEB = new EventBox();
		deviceRowFolderImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowFolderImgEB);
		deviceRowFolderImgEB.Name = "deviceRowFolderEB";
		deviceRowFolderImg = new Gtk.Image();
		deviceRowFolderImgEB.Add(deviceRowFolderImg);
		deviceRowFolderImg.Name = "deviceRowFolderImg";
		deviceRowFolderImg.Xpad = 8;
		deviceRowFolderImg.Xalign = 0f;
		Table.TableChild deviceRowFolderTC = (Table.TableChild)deviceRow[deviceRowFolderImgEB];
		deviceRowFolderTC.LeftAttach = 5;
		deviceRowFolderTC.RightAttach = 6;
		deviceRowFolderTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowFolderTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowClipboardImgEB = new EventBox();
		deviceRowClipboardImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowClipboardImgEB);
		deviceRowClipboardImgEB.Name = "deviceRowClipboardEB";
		deviceRowClipboardImg = new Gtk.Image();
		deviceRowClipboardImgEB.Add(deviceRowClipboardImg);
		deviceRowClipboardImg.Name = "deviceRowClipboardImg";
		deviceRowClipboardImg.Xpad = 8;
		deviceRowClipboardImg.Xalign = 0f;
		Table.TableChild deviceRowClipboardTC = (Table.TableChild)deviceRow[deviceRowClipboardImgEB];
		deviceRowClipboardTC.LeftAttach = 6;
		deviceRowClipboardTC.RightAttach = 7;
		deviceRowClipboardTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowClipboardTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowPokeImgEB = new EventBox();
		deviceRowPokeImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowPokeImgEB);
		deviceRowPokeImgEB.Name = "deviceRowPokeEB";
		deviceRowPokeImg = new Gtk.Image();
		deviceRowPokeImgEB.Add(deviceRowPokeImg);
		deviceRowPokeImg.Name = "deviceRowPokeImg";
		deviceRowPokeImg.Xpad = 8;
		deviceRowPokeImg.Xalign= 0f;
		deviceRowPokeImg.Xalign= 0f;
		Table.TableChild deviceRowPokeTC = (Table.TableChild)deviceRow[deviceRowPokeImgEB];
		deviceRowPokeTC.LeftAttach = 7;
		deviceRowPokeTC.RightAttach = 8;
		deviceRowPokeTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowPokeTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowSpacerEB = new EventBox();
		deviceRowSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowSpacerEB);
		deviceRowSpacerEB.Name = "deviceRowSpacerEB";
		// A fixed 24-pixel gap between the poke icon and the star.
		deviceRowSpacerEB.WidthRequest = 24;
		Label deviceRowSpacer1 = new Gtk.Label();
		deviceRowSpacerEB.Add(deviceRowSpacer1);
		deviceRowSpacer1.Name = "deviceRowSpacer";
		Table.TableChild deviceRowEndSpacerTC = (Table.TableChild)deviceRow[deviceRowSpacerEB];
		deviceRowEndSpacerTC.LeftAttach = 8;
		deviceRowEndSpacerTC.RightAttach = 9;
		deviceRowEndSpacerTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowEndSpacerTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowStarImgEB = new EventBox();
		deviceRowStarImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowStarImgEB);
		deviceRowStarImgEB.Name = "deviceRowStarEB";
		deviceRowStarImg = new Gtk.Image();
		deviceRowStarImgEB.Add(deviceRowStarImg);
		deviceRowStarImg.Name = "deviceRowStarImg";
		deviceRowStarImg.Xpad = 8;
		deviceRowStarImg.Xalign = 0f;
		deviceRowStarImg.Yalign = 0.5f;
		Table.TableChild deviceRowStarTC = (Table.TableChild)deviceRow[deviceRowStarImgEB];
		deviceRowStarTC.LeftAttach = 9;
		deviceRowStarTC.RightAttach = 10;
		deviceRowStarTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowStarTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowMoreImgEB = new EventBox();
		deviceRowMoreImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRow.Add(deviceRowMoreImgEB);
		deviceRowMoreImgEB.Name = "deviceRowMoreEB";
		deviceRowMoreImg = new Gtk.Image();
		deviceRowMoreImgEB.Add(deviceRowMoreImg);
		deviceRowMoreImg.Name = "deviceRowMoreImg";
		deviceRowMoreImg.Xpad = 8;
		deviceRowMoreImg.Xalign = 0f;
		Table.TableChild deviceRowMoreTC = (Table.TableChild)deviceRow[deviceRowMoreImgEB];
		deviceRowMoreTC.LeftAttach = 10;
		deviceRowMoreTC.RightAttach = 11;
		deviceRowMoreTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowMoreTC.YOptions = Gtk.AttachOptions.Fill;
		// Unnamed spacer with a 32-pixel height request and 8 pixels of padding above and below,
		// which keep the action row at least 48 pixels tall.
		EventBox deviceRowRowSpacerEB = new EventBox();
		deviceRow.Add(deviceRowRowSpacerEB);
		deviceRowRowSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		Table.TableChild deviceRowRowSpacerTC = (Table.TableChild)deviceRow[deviceRowRowSpacerEB];
		deviceRowRowSpacerTC.LeftAttach = 8;
		deviceRowRowSpacerTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowRowSpacerTC.YOptions = Gtk.AttachOptions.Fill;
		deviceRowRowSpacerTC.YPadding = 8;

		deviceRowRowSpacerEB.HeightRequest = 32;

		// IsAuthorized is checked only once here; the info widgets are never created later, which
		// is why SetInfo tests deviceInfoExtRowEB for null.
		if(IsAuthorized())
		{
			deviceInfoExtRowEB = new EventBox();
			deviceInfoExtRowEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceTableRow.Add(deviceInfoExtRowEB);
			Table deviceInfoExtRow = new Table(1, 1, false);
			deviceInfoExtRowEB.Add(deviceInfoExtRow);
			deviceInfoExtRow.Name = "deviceInfoExtRow";
			Table.TableChild deviceInfoExtRowTC = (Table.TableChild)deviceTableRow[deviceInfoExtRowEB];
			deviceInfoExtRowTC.YOptions = Gtk.AttachOptions.Fill;
			// Placed in row 1 of the 3-row table, under the action row.
			deviceInfoExtRowTC.TopAttach = 1;

			EventBox deviceInfoRowEB = new EventBox();
			deviceInfoRowEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceInfoExtRow.Add(deviceInfoRowEB);
			deviceInfoRowEB.Name = "deviceInfoRowEB";
			// Info row columns: 0 a 42-pixel indent, 1 battery, 2 to 7 the six disk slots, 8
			// temperature.
			Table deviceInfoRow = new Table(1, 20, false);
			deviceInfoRowEB.Add(deviceInfoRow);
			deviceInfoRow.Name = "deviceInfoRow";

			EventBox deviceInfoRowSpacer = new EventBox();
			deviceInfoRowSpacer.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceInfoRow.Add(deviceInfoRowSpacer);
			deviceInfoRowSpacer.Name = "deviceInfoRowSpacerEB";
			deviceInfoRowSpacer.WidthRequest = 42;
			Label deviceInfoRowSpacerText = new Gtk.Label();
			deviceInfoRowSpacer.Add(deviceInfoRowSpacerText);
			deviceInfoRowSpacerText.Name = "deviceInfoRowSpacer";
			Table.TableChild deviceInfoRowSpacerTC = (Table.TableChild)deviceInfoRow[deviceInfoRowSpacer];
			deviceInfoRowSpacerTC.RightAttach = 1;
			deviceInfoRowSpacerTC.XOptions = Gtk.AttachOptions.Fill;
			deviceInfoRowSpacerTC.YOptions = Gtk.AttachOptions.Fill;

			deviceRowBatteryContainerEB = new EventBox();
			deviceInfoRow.Add(deviceRowBatteryContainerEB);
			deviceRowBatteryContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			Table.TableChild deviceRowBatteryContainerTC = (Table.TableChild)deviceInfoRow[deviceRowBatteryContainerEB];
			deviceRowBatteryContainerTC.LeftAttach = 1;
			deviceRowBatteryContainerTC.RightAttach = 2;
			deviceRowBatteryContainerTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowBatteryContainerTC.YOptions = Gtk.AttachOptions.Fill;
			// Each reading is a small table holding an icon, its text and then a 12-pixel spacer
			// that separates it from the next reading.
			Table deviceRowBatteryContainer = new Table(1, 2, false);
			deviceRowBatteryContainerEB.Add(deviceRowBatteryContainer);
			deviceRowBatteryContainer.Name = "deviceRowBatteryContainer";

			EventBox deviceRowBatteryImgEB = new EventBox();
			deviceRowBatteryImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowBatteryContainer.Add(deviceRowBatteryImgEB);
			deviceRowBatteryImgEB.Name = "deviceRowBatteryImgEB";
			deviceRowBatteryImg = new Gtk.Image();
			deviceRowBatteryImgEB.Add(deviceRowBatteryImg);
			deviceRowBatteryImg.Name = "deviceRowBatteryImg";
			deviceRowBatteryImg.Xpad = 8;
			deviceRowBatteryImg.Xalign= 0f;
			deviceRowBatteryImg.Xalign= 0f;
			Table.TableChild deviceRowBatteryTC = (Table.TableChild)deviceRowBatteryContainer[deviceRowBatteryImgEB];
			deviceRowBatteryTC.LeftAttach = 0;
			deviceRowBatteryTC.RightAttach = 1;
			deviceRowBatteryTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowBatteryTC.YOptions = Gtk.AttachOptions.Fill;

			deviceRowBatteryFill = new Gtk.Label();
			deviceRowBatteryContainer.Add(deviceRowBatteryFill);
			deviceRowBatteryFill.Name = "deviceRowBatteryFill";
			Table.TableChild deviceRowBatteryFillTC = (Table.TableChild)deviceRowBatteryContainer[deviceRowBatteryFill];
			deviceRowBatteryFillTC.LeftAttach = 1;
			deviceRowBatteryFillTC.RightAttach = 2;
			deviceRowBatteryFillTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowBatteryFillTC.YOptions = Gtk.AttachOptions.Fill;

			EventBox deviceRowSpacer = new EventBox();
			deviceRowSpacer.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowBatteryContainer.Add(deviceRowSpacer);
			deviceRowSpacer.WidthRequest = 12;
			Table.TableChild deviceRowSpacerTC = (Table.TableChild)deviceRowBatteryContainer[deviceRowSpacer];
			deviceRowSpacerTC.LeftAttach = 2;
			deviceRowSpacerTC.RightAttach = 3;
			deviceRowSpacerTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowSpacerTC.YOptions = Gtk.AttachOptions.Fill;

			deviceRowDisk1ContainerEB = new EventBox();
			deviceRowDisk1Img = new Gtk.Image();
			deviceRowDisk1Name = new Gtk.Label();
			deviceRowDisk1Fill = new Gtk.Label();
			// The last argument is the column in deviceInfoRow and also the suffix of the slot's
			// widget names.
			AddDisk(deviceInfoRow, deviceRowDisk1ContainerEB, deviceRowDisk1Img, deviceRowDisk1Name, deviceRowDisk1Fill, 2);

			deviceRowDisk2ContainerEB = new EventBox();
			deviceRowDisk2Img = new Gtk.Image();
			deviceRowDisk2Name = new Gtk.Label();
			deviceRowDisk2Fill = new Gtk.Label();
			AddDisk(deviceInfoRow, deviceRowDisk2ContainerEB, deviceRowDisk2Img, deviceRowDisk2Name, deviceRowDisk2Fill, 3);

			deviceRowDisk3ContainerEB = new EventBox();
			deviceRowDisk3Img = new Gtk.Image();
			deviceRowDisk3Name = new Gtk.Label();
			deviceRowDisk3Fill = new Gtk.Label();
			AddDisk(deviceInfoRow, deviceRowDisk3ContainerEB, deviceRowDisk3Img, deviceRowDisk3Name, deviceRowDisk3Fill, 4);

			deviceRowDisk4ContainerEB = new EventBox();
			deviceRowDisk4Img = new Gtk.Image();
			deviceRowDisk4Name = new Gtk.Label();
			deviceRowDisk4Fill = new Gtk.Label();
			AddDisk(deviceInfoRow, deviceRowDisk4ContainerEB, deviceRowDisk4Img, deviceRowDisk4Name, deviceRowDisk4Fill, 5);
	
			deviceRowDisk5ContainerEB = new EventBox();
			deviceRowDisk5Img = new Gtk.Image();
			deviceRowDisk5Name = new Gtk.Label();
			deviceRowDisk5Fill = new Gtk.Label();
			AddDisk(deviceInfoRow, deviceRowDisk5ContainerEB, deviceRowDisk5Img, deviceRowDisk5Name, deviceRowDisk5Fill, 6);

			deviceRowDisk6ContainerEB = new EventBox();
			deviceRowDisk6Img = new Gtk.Image();
			deviceRowDisk6Name = new Gtk.Label();
			deviceRowDisk6Fill = new Gtk.Label();
			AddDisk(deviceInfoRow, deviceRowDisk6ContainerEB, deviceRowDisk6Img, deviceRowDisk6Name, deviceRowDisk6Fill, 7);

			deviceRowTemperatureContainerEB = new EventBox();
			deviceInfoRow.Add(deviceRowTemperatureContainerEB);
			deviceRowTemperatureContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			Table.TableChild deviceRowTemperatureContainerTC = (Table.TableChild)deviceInfoRow[deviceRowTemperatureContainerEB];
			deviceRowTemperatureContainerTC.LeftAttach = 8;
			deviceRowTemperatureContainerTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowTemperatureContainerTC.YOptions = Gtk.AttachOptions.Fill;
			Table deviceRowTemperatureContainer = new Table(1, 2, false);
			deviceRowTemperatureContainerEB.Add(deviceRowTemperatureContainer);
			deviceRowTemperatureContainer.Name = "deviceRowTemperatureContainer";
			EventBox deviceRowTemperatureImgEB = new EventBox();
			deviceRowTemperatureImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowTemperatureContainer.Add(deviceRowTemperatureImgEB);
			deviceRowTemperatureImgEB.Name = "deviceRowTemperatureImgEB";
			deviceRowTemperatureImg = new Gtk.Image();
			deviceRowTemperatureImgEB.Add(deviceRowTemperatureImg);
			deviceRowTemperatureImg.Name = "deviceRowTemperatureImg";
			deviceRowTemperatureImg.Xpad = 8;
			deviceRowTemperatureImg.Xalign= 0f;
			deviceRowTemperatureImg.Xalign= 0f;
			Table.TableChild deviceRowTemperatureImgEBTC = (Table.TableChild)deviceRowTemperatureContainer[deviceRowTemperatureImgEB];
			deviceRowTemperatureImgEBTC.LeftAttach = 0;
			deviceRowTemperatureImgEBTC.RightAttach = 1;
			deviceRowTemperatureImgEBTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowTemperatureImgEBTC.YOptions = Gtk.AttachOptions.Fill;
			deviceRowTemperatureFill = new Gtk.Label();
			deviceRowTemperatureContainer.Add(deviceRowTemperatureFill);
			deviceRowTemperatureFill.Name = "deviceRowTemperatureFill";
			Table.TableChild deviceRowTemperatureFillTC = (Table.TableChild)deviceRowTemperatureContainer[deviceRowTemperatureFill];
			deviceRowTemperatureFillTC.LeftAttach = 1;
			deviceRowTemperatureFillTC.RightAttach = 2;
			deviceRowTemperatureFillTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowTemperatureFillTC.YOptions = Gtk.AttachOptions.Fill;	
			EventBox deviceRowTemperatureContainerEndSpacerEB = new EventBox();
			deviceRowTemperatureContainerEndSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			deviceRowTemperatureContainer.Add(deviceRowTemperatureContainerEndSpacerEB);
			deviceRowTemperatureContainerEndSpacerEB.WidthRequest = 12;
			Table.TableChild deviceRowTemperatureContainerEndSpacerTC = (Table.TableChild)deviceRowTemperatureContainer[deviceRowTemperatureContainerEndSpacerEB];
			deviceRowTemperatureContainerEndSpacerTC.LeftAttach = 2;
			deviceRowTemperatureContainerEndSpacerTC.RightAttach = 3;
			deviceRowTemperatureContainerEndSpacerTC.XOptions = Gtk.AttachOptions.Fill;
			deviceRowTemperatureContainerEndSpacerTC.YOptions = Gtk.AttachOptions.Fill;
			verticalPaddingInfoEB = new EventBox();
			deviceTableRow.Add(verticalPaddingInfoEB);
			verticalPaddingInfoEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
			Table.TableChild verticalPaddingInfoTC = (Table.TableChild)deviceTableRow[verticalPaddingInfoEB];
			verticalPaddingInfoTC.YOptions = Gtk.AttachOptions.Fill;
			// The 8-pixel padding goes in row 2; SetInfo shows and hides it together with the info
			// row.
			verticalPaddingInfoTC.TopAttach = 2;
			verticalPaddingInfoEB.HeightRequest = 8;
		}
	}

	private void AddDisk(Table deviceInfoRow, EventBox deviceRowDiskContainerEB, Image deviceRowDiskImg, Label deviceRowDiskName, Label deviceRowDiskFill, int leftAttach)
	{
		// The caller creates the four widgets and keeps them in fields so SetInfo and SetDiskInfo
		// can reach them; this method only places and names them.
		deviceInfoRow.Add(deviceRowDiskContainerEB);
		deviceRowDiskContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		Table.TableChild deviceRowDiskContainerTC = (Table.TableChild)deviceInfoRow[deviceRowDiskContainerEB];
		deviceRowDiskContainerTC.LeftAttach = (uint)leftAttach;
		deviceRowDiskContainerTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowDiskContainerTC.YOptions = Gtk.AttachOptions.Fill;

		// Columns: icon, name, fill percentage, then a 12-pixel spacer in column 3, which grows
		// the table to four columns.
		Table deviceRowDiskContainer = new Table(1, 3, false);
		deviceRowDiskContainerEB.Add(deviceRowDiskContainer);
		// The name suffix is the column, so column 2 gives "deviceRowDiskContainerEB2".
		deviceRowDiskContainerEB.Name = "deviceRowDiskContainerEB"+leftAttach;

		EventBox deviceRowDiskImgEB = new EventBox();
		deviceRowDiskImgEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRowDiskContainer.Add(deviceRowDiskImgEB);
		deviceRowDiskImgEB.Name = "deviceRowBatteryImgEB";
		deviceRowDiskImgEB.Add(deviceRowDiskImg);
		deviceRowDiskImg.Name = "deviceRowBatteryImg"+leftAttach;
		deviceRowDiskImg.Xpad = 8;
		deviceRowDiskImg.Xalign= 0f;
		deviceRowDiskImg.Xalign= 0f;
		Table.TableChild deviceRowDiskImgTC = (Table.TableChild)deviceRowDiskContainer[deviceRowDiskImgEB];
		deviceRowDiskImgTC.LeftAttach = 0;
		deviceRowDiskImgTC.RightAttach = 1;
		deviceRowDiskImgTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowDiskImgTC.YOptions = Gtk.AttachOptions.Fill;

		deviceRowDiskContainer.Add(deviceRowDiskName);
		deviceRowDiskName.Name = "deviceRowDiskName"+leftAttach;
		Table.TableChild deviceRowDiskNameTC = (Table.TableChild)deviceRowDiskContainer[deviceRowDiskName];
		deviceRowDiskNameTC.LeftAttach = 1;
		deviceRowDiskNameTC.RightAttach = 2;
		deviceRowDiskNameTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowDiskNameTC.YOptions = Gtk.AttachOptions.Fill;
		
		deviceRowDiskContainer.Add(deviceRowDiskFill);
		deviceRowDiskFill.Name = "deviceRowDiskFill"+leftAttach;
		Table.TableChild deviceRowDiskFillTC = (Table.TableChild)deviceRowDiskContainer[deviceRowDiskFill];
		deviceRowDiskFillTC.LeftAttach = 2;
		deviceRowDiskFillTC.RightAttach = 3;
		deviceRowDiskFillTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowDiskFillTC.YOptions = Gtk.AttachOptions.Fill;

		EventBox deviceRowDiskSpacerEB = new EventBox();
		deviceRowDiskSpacerEB.ModifyBg(Gtk.StateType.Normal, Colors.white);
		deviceRowDiskContainer.Add(deviceRowDiskSpacerEB);
		deviceRowDiskSpacerEB.WidthRequest = 12;
		Table.TableChild deviceRowDiskSpacerTC = (Table.TableChild)deviceRowDiskContainer[deviceRowDiskSpacerEB];
		deviceRowDiskSpacerTC.LeftAttach = 3;
		deviceRowDiskSpacerTC.RightAttach = 4;
		deviceRowDiskSpacerTC.XOptions = Gtk.AttachOptions.Fill;
		deviceRowDiskSpacerTC.YOptions = Gtk.AttachOptions.Fill;
	}

	private void AddLineSpacer()
	{
		// A 4-pixel empty table appended at the bottom of the list, attached the same way as the
		// frame.
		lineSpacerContainer = new Table(1, 1, false);
		devicesList.Add(lineSpacerContainer);
		Table.TableChild spacerTC = (Table.TableChild)devicesList[lineSpacerContainer];
		spacerTC.TopAttach = devicesList.NRows;
		spacerTC.YOptions = 0;
		lineSpacerContainer.HeightRequest = 4;
		// Shown here because the constructor's ShowAll covers only the frame's tree, not the
		// spacers.
		lineSpacerContainer.ShowAll();
	}

	private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		// The event may arrive on any thread, so handling is queued to the GTK main loop and done
		// under the row's lock.
		Gtk.Application.Invoke(delegate
		{
			lock(forSynchronize)
			{
				// Property names are matched as exact strings; any name not listed falls through
				// to SetInfo, which refreshes the whole info row.
				switch(e.PropertyName)
				{
					case "name": case "editedName":
						SetDeviceName();
						break;
					// Online state affects both the status icon with its action images and whether
					// the info row shows.
					case "isOnline":
						SetStatus();
						SetInfo();
						break;
					case "isBanned":
						// Both setters run, and each one checks IsAuthorized for itself.
						SetAuthorizedIcons();
						SetUnauthorizedIcons();
						break;
					default:
						// SetInfo queues another main-loop callback, so the info row updates one
						// iteration after this one.
						SetInfo();
						break;
				}
			}
		});
	}

	private void PokeClicked(object o, ButtonReleaseEventArgs args)
	{
		// Setting RetVal to true marks the release as handled, so GTK stops passing it on to
		// parent widgets.
		args.RetVal = true;
		if(device.IsOnline)
		{
			// The toast is shown before SendPoke is called and does not wait on delivery.
			Utils.ShowToast("\""+device.EditedName+"\" "+ Strings.Get("poke_delivered"));
			DeviceManager.Instance.SendPoke(device);
		}
		else
			Utils.ShowToast(Strings.Get("device_poke_offline"));
	}

	private void MessageClicked(object o, ButtonReleaseEventArgs args)
	{
		args.RetVal = true;
		// Assumes the current page model is a MainPageModel; the cast throws otherwise.
		MainPageModel mainPageModel = (MainPageModel)net.prilevan.activity.PageBroker.Instance.GetPageModel();
		mainPageModel.GetMessageModel().MessageFromDevice(device);
	}

	private void FileClicked(object o, ButtonReleaseEventArgs args)
	{
		args.RetVal = true;
		if(device.IsOnline)
		{
			// Builds a one-element list holding this device's Id. The chooser is then opened from
			// a queued main-loop callback, after the click handler returns.
			List<string> devices = new List<string>();
			devices.Add(device.Id);
			Gtk.Application.Invoke(delegate {
				net.jalvotor.activity.FileModel.SelectFile2Send(devices, net.jalvotor.activity.FileModel.CHOOSE_FILE);
			});
		}
		else
			Utils.ShowToast(Strings.Get("device_send_file_offline"));
	}

	private void FolderClicked(object o, ButtonReleaseEventArgs args)
	{
		args.RetVal = true;
		// Same flow as FileClicked, but asks for a folder through CHOOSE_FOLDER and shows the same
		// offline toast.
		if(device.IsOnline)
		{
			List<string> devices = new List<string>();
			devices.Add(device.Id);
			Gtk.Application.Invoke(delegate {
				net.jalvotor.activity.FileModel.SelectFile2Send(devices, net.jalvotor.activity.FileModel.CHOOSE_FOLDER);
			});
		}
		else
			Utils.ShowToast(Strings.Get("device_send_file_offline"));
	}

	private void ClipboardClicked(object o, ButtonReleaseEventArgs args)
	{
		args.RetVal = true;
		// A null or empty clipboard stops here with a toast, before any device check.
		string clipboardText = ClipboardManager.Instance.Get();
		if(string.IsNullOrEmpty(clipboardText))
			Utils.ShowToast(Strings.Get("clipboard_is_empty"));
		else
		{
			// A null device does nothing and shows no message.
			if(this.device != null)
			{
				Setting setting = SettingManager.Instance.Get();
				// Offline devices get a toast instead, whatever the settings say.
				if(this.device.IsOnline)
				{
					if(IsAuthorized())
					{
						// Authorized devices get the text at once if the global authorized setting
						// or the device's own SendClipboard flag is on; otherwise the user is
						// asked. For example, with the setting off and SendClipboard on, the text
						// is sent without a prompt.
						if(setting.ClipboardWithoutPromptAuthorized || this.device.SendClipboard)
							ClipboardManager.Instance.SendIt(this.device, clipboardText, true);
						else
							PromptClipboard(clipboardText);
					}
					else
					{
						// For unauthorized devices only the global unauthorized setting skips the
						// prompt; the device flag is not consulted.
						if(setting.ClipboardWithoutPromptUnauthorized)
							ClipboardManager.Instance.SendIt(this.device, clipboardText, true);
						else
							PromptClipboard(clipboardText);
					}
				}
				else
					Utils.ShowToast(Strings.Get("clipboard_send_offline"));
			}
		}
	}

	private void PromptClipboard(string clipboardText)
	{
		// Queued to the main loop, where Run then blocks in a modal dialog until the user answers.
		Gtk.Application.Invoke(delegate {
			string clip = clipboardText;
			// Preview only: text longer than 25 characters is cut to its first 25 plus " ...",
			// while text of exactly 25 is shown whole. The full text is what gets sent.
			if(clipboardText.Length > 25)
				clip = clipboardText.Substring(0,25)+" ...";
			string message = Strings.Get("clipboard_send_question");
			string arg = this.device.EditedName;
			// In the localized question, $1 becomes the device name and $2 the preview.
			message = message.Replace("$1", arg);
			message = message.Replace("$2", clip);
			// The dialog is parented to the current page from PageBroker and is modal over it.
			MessageDialog md = new Gtk.MessageDialog (net.prilevan.activity.PageBroker.Instance.GetPage(), DialogFlags.Modal, MessageType.Question, Gtk.ButtonsType.YesNo, "");
			md.Title = Strings.Get("settings_clipboard_title");
			md.Text = message;
			// Only Yes sends; No or closing the dialog skips sending, and the dialog is destroyed
			// either way.
			if(md.Run() == (int)ResponseType.Yes)
			{
				MyLog.W("", "PromptClipboard", "sending");
				ClipboardManager.Instance.SendIt(this.device, clipboardText, true);
			}
			md.Destroy();
		});
    }

	}
}
