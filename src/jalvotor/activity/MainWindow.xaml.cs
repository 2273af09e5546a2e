/*
 * Main WPF window that connects the tray icon, saved window geometry, send-to arguments and tab
 * and button events to one MainPageModel. The constructor sets language and theme before
 * InitializeComponent builds the XAML, then restores saved geometry. It registers the window,
 * application and model with PageBroker before mainPageModel.Init, then subscribes to window,
 * tray, power and network events. Closing and minimizing either hide the window to the tray or
 * exit, depending on settings; forceClose lets the tray's Exit item skip the hide. Most XAML
 * handlers forward unchanged to the device or message submodel, and files or text from arguments
 * or drag-and-drop open a SendToListenerPage.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;

using Microsoft.Win32;

using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.jalvotor.service;

using net.dalvoro.activity;
using net.dalvoro.utils;

using net.dalvoro.theme;
using net.jalvotor.test;

namespace net.jalvotor.activity {
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window {

		/// <summary>
		/// Set only by NotifyIconExit, so a later Window_Closing takes the forced branch instead of
		/// cancelling the close or calling Exit again.
		/// </summary>
		private bool forceClose = false;
		/// <summary>
		/// Holds a MainWindowPosition value cast to int. It starts as Closed, becomes Closed when
		/// the window hides to the tray, and becomes Open only when StateChanged reports Normal;
		/// SendFiles and SendText read it.
		/// </summary>
		private int isOpen = (int) MainWindowPosition.Closed;

		private readonly String className = typeof(MainWindow).Name;

		private MainPageModel mainPageModel = new MainPageModel();

		private System.Windows.Forms.NotifyIcon notifyIcon = new System.Windows.Forms.NotifyIcon();

		private bool isActivated = true;

		/// <summary>
		/// TestModel is only created and initialized when this is true, and TestIt calls it.
		/// </summary>
		private bool isTest = true;
		private TestModel testModel;

		public MainWindow() {
			MyLanguage.Set();
			ThemeUtils.SetTheme();
			isOpen = (int) MainWindowPosition.Closed;
			InitializeComponent();
			// Runs after InitializeComponent, so saved geometry overrides the size and position
			// given in XAML.
			SetPreviousSize();
			notifyIcon.Icon = global::JalvoTor.Properties.Resources.JalvoTor;
			notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(NotifyIconOpen);
			// With the start-minimized argument the window is hidden behind the tray icon before
			// the rest of the setup runs.
			OnCommandLineArgs();

			// The broker receives the window, application and model before mainPageModel.Init
			// runs.
			PageBroker.Instance.SetPage(this);
			PageBroker.Instance.SetApplication(System.Windows.Application.Current);
			PageBroker.Instance.SetPageModel(mainPageModel);
			mainPageModel.Init();
			if (isTest) {
				testModel = new TestModel();
				testModel.Init();
			}
			notifyIcon.Text = MyResources.GetString("app_name");
			Title = MyResources.GetString("app_name");
			messagesTab.Header = MyResources.GetString("message_title");
			authorizedDevicesTab.Header = MyResources.GetString("device_authorized_devices_title");
			unauthorizedDevicesTab.Header = MyResources.GetString("device_other_devices_title");
			// With CloseToTray the tray icon stays visible even while the window is shown.
			if (SettingManager.Instance.Get().CloseToTray) {
				notifyIcon.Visible = true;
			}

			StateChanged += new EventHandler(Window_StateChanged);
			Closing += new System.ComponentModel.CancelEventHandler(Window_Closing);
			Activated += new EventHandler(Window_Activated);
			Deactivated += new EventHandler(Window_Deactivated);
			tabs.SelectionChanged += new SelectionChangedEventHandler(TabSelectionChanged);

			SetNotifyIconMenu();

			Microsoft.Win32.SystemEvents.PowerModeChanged += OnPowerChange;
			System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;

			CreateIcons();
			// Send-to arguments are processed once the window content has rendered, not in the
			// constructor.
			ContentRendered += new EventHandler(WindowContentRendered);

			SizeChanged += new SizeChangedEventHandler(Window_SizeChanged);
			// Both size and location changes feed SizeOrPositionChanged, which keeps the stored
			// geometry current.
			LocationChanged += new EventHandler(Location_SizeChanged);
		}

		/// <summary>
		/// Runs on every start and overwrites the stored app directory with the current base
		/// directory, saving preferences immediately.
		/// </summary>
		private void CreateIcons() {
			WindowsUtils.SetProgramsIcon(true);
			WindowsUtils.SetSendTo(true);
			PreferenceManager.Instance.Get().AppDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
			PreferenceManager.Instance.Save();
		}

		private void WindowContentRendered(object sender, EventArgs e) {
			AppendArgs(Environment.GetCommandLineArgs());
		}

		/// <summary>
		/// Index 0, the executable path, is scanned too; the first START_MINIMIZED match minimizes,
		/// shows the tray icon, hides the window and stops the loop.
		/// </summary>
		private void OnCommandLineArgs() {
			foreach (var a in Environment.GetCommandLineArgs()) {
				if (String.Equals(a, WindowsUtils.START_MINIMIZED)) {
					WindowState = WindowState.Minimized;
					notifyIcon.Visible = true;
					Hide();
					return;
				}
			}
		}

		/// <summary>
		/// Only logs each argument up to and including the first SEND_TO match; it changes no
		/// state.
		/// </summary>
		public void OnSendTo() {
			MyLog.W(className, "OnSendTo", "start");
			string[] args = Environment.GetCommandLineArgs();
			for (var a = 0; a < args.Length; a++) {
				MyLog.W(className, "OnSendTo, arg" + a, args[a]);
				if (String.Equals(args[a], WindowsUtils.SEND_TO)) {
					MyLog.W(className, "OnSendTo", args[a]);
					return;
				}
			}

		}

		/// <summary>
		/// The menu is Open, a separator (a WinForms item with text "-") and Exit; Open passes null
		/// args, which NotifyIconOpen treats as a left click.
		/// </summary>
		private void SetNotifyIconMenu() {
			System.Windows.Forms.ContextMenu notifyIconContextMenu = new System.Windows.Forms.ContextMenu();
			System.Windows.Forms.MenuItem openExistingImageItem = new System.Windows.Forms.MenuItem();
			openExistingImageItem.Text = MyResources.GetString("open");
			openExistingImageItem.Click += new EventHandler(NotifyIconOpenFromMenuItem);
			System.Windows.Forms.MenuItem exitItem = new System.Windows.Forms.MenuItem();
			exitItem.Text = MyResources.GetString("exit");
			exitItem.Click += new EventHandler(NotifyIconExit);
			notifyIcon.ContextMenu = notifyIconContextMenu;
			notifyIconContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { openExistingImageItem, new System.Windows.Forms.MenuItem("-"), exitItem });
		}

		/// <summary>
		/// Regaining focus clears the blinking icon and the common notification.
		/// </summary>
		private void Window_Activated(object sender, EventArgs e) {
			isActivated = true;
			Utils.StopBlinkAppIcon();
			Utils.CloseCommonNotification();
		}

		private void Window_Deactivated(object sender, EventArgs e) {
			isActivated = false;
		}

		public Boolean IsActivated() {
			return isActivated;
		}

		public int IsOpen() {
			return isOpen;
		}

		/// <summary>
		/// There are three paths. After tray Exit only the icon is hidden. With CloseToTray the
		/// close is cancelled and the window hides to the tray. Otherwise the model exits and the
		/// close proceeds.
		/// </summary>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!forceClose) {
				if (SettingManager.Instance.Get().CloseToTray) {
					isOpen = (int) MainWindowPosition.Closed;
					e.Cancel = true;
					notifyIcon.Visible = true;
					Hide();
				} else {
					notifyIcon.Visible = false;
					mainPageModel.Exit();
				}
			} else {
				notifyIcon.Visible = false;
			}
		}

		/// <summary>
		/// A Maximized state matches neither branch, so isOpen and the icon are left unchanged.
		/// </summary>
		private void Window_StateChanged(object sender, EventArgs e) {
			if (WindowState == WindowState.Minimized && SettingManager.Instance.Get().MinimizeToTray) {
				isOpen = (int) MainWindowPosition.Closed;
				notifyIcon.Visible = true;
				Hide();
			} else {
				if (WindowState == WindowState.Normal) {
					isOpen = (int) MainWindowPosition.Open;
					// When the window is restored the icon is hidden, unless CloseToTray keeps it
					// shown at all times.
					if (!SettingManager.Instance.Get().CloseToTray) {
						notifyIcon.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Null args count as a left click, which is how the menu, Open and BringToForeground use
		/// it; other buttons do nothing. isOpen changes only through the StateChanged that
		/// WindowState = Normal may raise.
		/// </summary>
		private void NotifyIconOpen(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e == null || e.Button == MouseButtons.Left) {
				Show();
				WindowState = WindowState.Normal;
				Activate();
				if (SettingManager.Instance.Get().CloseToTray) {
					notifyIcon.Visible = true;
				} else {
					notifyIcon.Visible = false;
				}
			}
		}

		private void NotifyIconOpenFromMenuItem(object sender, EventArgs e) {
			NotifyIconOpen(sender, null);
		}

		/// <summary>
		/// Exit is called here, so forceClose must be set first for any Closing raised by Shutdown.
		/// </summary>
		private void NotifyIconExit(object sender, EventArgs e) {
			forceClose = true;
			notifyIcon.Visible = false;
			mainPageModel.Exit();
			System.Windows.Application.Current.Shutdown();
		}

		/// <summary>
		/// Only Resume is handled, by reloading devices and restarting the searcher; other power
		/// modes are ignored.
		/// </summary>
		private void OnPowerChange(object s, PowerModeChangedEventArgs e) {
			switch (e.Mode) {
			case PowerModes.Resume:
				DeviceManager.Instance.Reload();
				SearcherService.Instance.Start();
				break;
			}
		}

		/// <summary>
		/// The searcher restarts only when both the event and NetworkUtils report an available
		/// network.
		/// </summary>
		private void NetworkChange_NetworkAvailabilityChanged(object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e) {
			if (e.IsAvailable && NetworkUtils.IsNetworkAvailable()) {
				SearcherService.Instance.Start();
			}
		}

		public void Open() {
			NotifyIconOpen(null, null);
		}

		public NotifyIcon GetNotifyIcon() {
			return notifyIcon;
		}

		/// <summary>
		/// Setting Topmost true and then false raises the window above others without leaving it
		/// pinned on top. NotifyIconOpen then applies the tray icon rule.
		/// </summary>
		public void BringToForeground() {
			if (WindowState == WindowState.Minimized || Visibility == Visibility.Hidden) {
				Show();
				WindowState = WindowState.Normal;
			}  
			Activate();
			Topmost = true;
			Topmost = false;
			Focus();
			NotifyIconOpen(null, null);
		}

		private void TabSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Selection changes of the lists and the combo inside the tabs bubble up here too.
			if (e.OriginalSource != tabs) {
				return;
			}
			// Checks run in order: messages first, then trusted devices, then other devices; if
			// none is visible, nothing is called.
			if (mainPageModel.IsMessageVisible()) {
				mainPageModel.MessagesPage();
			} else {
				if (mainPageModel.IsDevicesTrustedVisible()) {
					mainPageModel.DevicesPage(DeviceListType.TRUSTED);
				} else {
					if (mainPageModel.IsDevicesOtherVisible()) {
						mainPageModel.DevicesPage(DeviceListType.OTHER);
					}
				}
			}
		}
		/// <summary>
		/// These public device handlers forward sender and args unchanged to the device submodel.
		/// </summary>
		public void SetRemove(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SetRemove(sender, e);
		}
		public void SendPokeAuthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SendPokeAuthorized(sender, e);
		}
		public void SendFileAuthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SendFileAuthorized(sender, e);
		}
		public void MessageFromDeviceAuthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().MessageFromDeviceAuthorized(sender, e);
		}
		public void DevicePage(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().DevicePage(sender, e);
		}

		public void SetAdd(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SetAdd(sender, e);
		}
		public void SendPokeUnauthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SendPokeUnauthorized(sender, e);
		}
		public void SendFileUnauthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().SendFileUnauthorized(sender, e);
		}
		public void SetBanned(object sender, RoutedEventArgs e) {
			mainPageModel.GetDeviceModel().SetBanned(sender, e);
		}
		public void SetUnbanned(object sender, RoutedEventArgs e) {
			mainPageModel.GetDeviceModel().SetUnbanned(sender, e);
		}
		public void MessageFromDeviceUnauthorized(object sender, MouseButtonEventArgs e) {
			mainPageModel.GetDeviceModel().MessageFromDeviceUnauthorized(sender, e);
		}
		private void SettingsPage(object sender, RoutedEventArgs e)
		{
			mainPageModel.SettingsPage(sender, e);
		}
		/// <summary>
		/// When sound notifications are enabled, the sonar sound plays before the refresh starts.
		/// </summary>
		private void DevicesRefresh(object sender, RoutedEventArgs e)
		{
			if (SettingManager.Instance.Get().SoundNotifications) {
				Utils.PlaySonarSound();
			}
			mainPageModel.GetDeviceModel().DevicesRefresh(sender, e);
		}
		private void MessageShare(object sender, RoutedEventArgs e)
		{
			mainPageModel.GetMessageModel().MessageShare(sender, e);
		}
		private void MessageDelete(object sender, RoutedEventArgs e)
		{
			mainPageModel.GetMessageModel().MessageDelete(sender, e);
		}
		private void MessageUndoSelection(object sender, RoutedEventArgs e)
		{
			mainPageModel.GetMessageModel().MessageUndoSelection(sender, e);
		}
		private void SendMessage(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().SendMessage();
		}
		private void SelectMessage(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().SelectMessage(sender, e);
		}
		private void SendFile(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().SendFile(sender, e);
		}
		private void SendPoke(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().SendPoke(sender, e);
		}
		/// <summary>
		/// Both image handlers call one model method and differ only in the third argument: true
		/// here, false for the path.
		/// </summary>
		private void ImageClicked(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().ImageClicked(sender, e, true);
		}
		private void ImagePathClicked(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().ImageClicked(sender, e, false);
		}
		private void SelectDevice(object sender, MouseButtonEventArgs e)
		{
			mainPageModel.GetMessageModel().SelectDevice(sender, e);
		}
		private void SendMessageOnEnter(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Only Enter sends; other keys pass through to the box.
			if (e.Key == Key.Enter || e.Key == Key.Return) {
				mainPageModel.GetMessageModel().SendMessage();
			}
		}
		private void TestIt(object sender, RoutedEventArgs e)
		{
			testModel.Test(sender);
		}

		/// <summary>
		/// Only arguments after the first SEND_TO become paths, because the flag is tested before
		/// it is set. For example, [exe, SEND_TO, a.txt, b.txt] gives [a.txt, b.txt]. A later
		/// SEND_TO would be taken as a path. Exceptions are logged, not rethrown.
		/// </summary>
		public void AppendArgs(string[] args) {
			try {
				String msg = "";
				Boolean isInitialized = false;
				List<String> paths = new List<string>();
				for (var a = 0; a < args.Length; a++) {
					if (isInitialized) {
						msg += args[a] + "\n\n";
						paths.Add(args[a]);
					}
					if (string.Equals(WindowsUtils.SEND_TO, args[a])) {
						isInitialized = true;
					}
				}
				SendFiles(paths);
			} catch (Exception e) {
				MyLog.E(className, "AppendArgs", e);
			} 

		}

		/// <summary>
		/// A null or empty list does nothing. The page gets this window as owner only while isOpen
		/// is Open; otherwise it is shown unowned.
		/// </summary>
		public void SendFiles(List<String> files2Send) {
			if (files2Send != null && files2Send.Count > 0) {
				SendToListenerPage sendToListenerPage = new SendToListenerPage(files2Send);
				if (isOpen == (int) MainWindowPosition.Open) {
					sendToListenerPage.Owner = this;
				}
				sendToListenerPage.Show();
				sendToListenerPage.Activate();
				sendToListenerPage.BringToForeground();
			}
		}

		public void SendText(String text2Send) {
			// Null or empty text opens no page.
			if (!String.IsNullOrEmpty(text2Send)) {
				SendToListenerPage sendToListenerPage = new SendToListenerPage(text2Send);
				if (isOpen == (int) MainWindowPosition.Open) {
					sendToListenerPage.Owner = this;
				}
				sendToListenerPage.Show();
				sendToListenerPage.Activate();
				sendToListenerPage.BringToForeground();
			}
		}

		public void Activate(Boolean toActivate) {
			if (toActivate) {
				Activate();
			}
		}

		public void Window_Drop(object sender, System.Windows.DragEventArgs e) {
			// If file drop data is present, only the files are sent, even when text is also
			// present; other formats are ignored.
			if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop)) {
				string[] todropFilesArray = (string[])e.Data.GetData(System.Windows.DataFormats.FileDrop);
				List<String> files2Send= new List<string>();
				for (var a=0; a<todropFilesArray.Length; a++) {
					files2Send.Add(todropFilesArray[a]);
				}
				SendFiles(files2Send);
			} else {
				if (e.Data.GetDataPresent(System.Windows.DataFormats.Text)) {
					string newText4Message = (string)e.Data.GetData(System.Windows.DataFormats.Text);
					SendText(newText4Message);
				}
			}
		}
		public void Window_SizeChanged(object sender, SizeChangedEventArgs e) {
			SizeOrPositionChanged();
		}

		public void Location_SizeChanged(object sender, EventArgs e) {
			SizeOrPositionChanged();
		}
		private void SizeOrPositionChanged() {
			// Nothing is stored while the window is hidden or when Top or Left is 0 or less.
			// Position is clamped to leave 40 pixels on screen, and size to between 100 and the
			// screen size. For example, on a 1920-wide screen Left 1950 becomes 1880 and width 50
			// becomes 100. This only updates the in-memory preference object and does not call
			// Save.
			if (IsVisible && Top > 0 && Left > 0) {
				double screenWidth = System.Windows.SystemParameters.MaximizedPrimaryScreenWidth;
				double screenHeight = System.Windows.SystemParameters.MaximizedPrimaryScreenHeight;
				double winTop = Math.Max(0, Math.Min(Top, (screenHeight - 40)));
				double winLeft = Math.Max(0, Math.Min(Left, screenWidth - 40));
				double width = Math.Max(100, Math.Min(screenWidth, Width));
				double height = Math.Max(100, Math.Min(screenHeight, Height));
				Preference preference = PreferenceManager.Instance.Get();
				preference.MainWinTop = winTop;
				preference.MainWinLeft = winLeft;
				preference.MainWinWidth = width;
				preference.MainWinHeight = height;
			}
		}

		private void SetPreviousSize() {
			Preference preference = PreferenceManager.Instance.Get();
			// A 0 in any field counts as never saved, so the XAML geometry is kept. A saved width
			// or height below 100 is skipped, so the XAML value stays for that dimension.
			if (preference.MainWinTop != 0 && preference.MainWinLeft != 0 && preference.MainWinWidth != 0 && preference.MainWinHeight != 0) {
				Top = preference.MainWinTop;
				Left = preference.MainWinLeft;
				if (preference.MainWinWidth >= 100) {
					Width = preference.MainWinWidth;
				}
				if (preference.MainWinHeight >= 100) {
					Height = preference.MainWinHeight;
				}
			}
		}
	}
}
