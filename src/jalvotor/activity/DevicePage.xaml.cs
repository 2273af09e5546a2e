/*
 * Shows one authorized device in its own window, with a messages tab, an SMS tab that appears only
 * for devices allowed and set to receive phone and SMS, and a settings tab. The constructor
 * restores the window placement saved for the main window, looks the device up, wires window
 * events, builds the layout and then the message model, and only at the end subscribes to tab
 * changes. The three setting toggles share one pattern: a three-button dialog asks for
 * confirmation, and on "yes" the new value goes to DeviceManager. Closing the window resets the
 * models' selections and hands control back to the main window.
 */
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.dalvoro.activity;
using net.dalvoro.utils;
using net.dalvoro.windows;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace net.jalvotor.activity
{
	/// <summary>
	/// Interaction logic for DevicePage.xaml
	/// </summary>
	public partial class DevicePage
	{
		public string DeviceId => deviceId;

		private Device device;
		private MessageModel4Device messageModel4Device;
		private SMSModel smsModel;
		/// <summary>
		/// Starts true and is then kept up to date by Window_Activated and Window_Deactivated;
		/// IsActivated exposes it.
		/// </summary>
		private bool isActivated = true;
		private string deviceId;

		public DevicePage( string deviceId )
		{
			this.deviceId = deviceId;
			InitializeComponent();
			// Runs before SetLayout, so the 20 pixels added there for the original-name row go on
			// top of the restored height.
			SetPreviousSize();
			// SetLayout reads this device right away, so the lookup must find an authorized device
			// for this id.
			device = DeviceManager.Instance.GetAuthorizedDeviceById( deviceId );

			Closing += Window_Closing;
			Activated += Window_Activated;
			Deactivated += Window_Deactivated;

			SetLayout();
			messageModel4Device = new MessageModel4Device( this, deviceId );
			messageModel4Device.Init();
			// Subscribed only after messageModel4Device exists, because TabSelectionChanged calls
			// into it.
			tabs.SelectionChanged += TabSelectionChanged;
		}

		private void SetLayout()
		{
			deviceNameText.Text = device.EditedName;
			Title = device.EditedName;
			deviceName.Text = device.EditedName;

			// Tab index 1 is the SMS tab; if either flag is false it stays as declared in the
			// markup and smsModel stays null, which Window_Closing checks for.
			if ( device.EnabledToReceivePhoneAndSMS && device.ReceivePhoneAndSMS )
			{
				( ( TabItem )tabs.Items.GetItemAt( 1 ) ).Visibility = Visibility.Visible;
				smsModel = new SMSModel( device, this );
				smsModel.Init();
			}
			// When the user has renamed the device, the original name is also shown and the window
			// grows by 20 pixels to fit it.
			if ( !string.Equals( device.Name, device.EditedName ) )
			{
				originalName.Text = device.Name;
				originalNameContainer.Visibility = Visibility.Visible;
				Height += 20;
			}
			receiveNotifications.IsChecked = device.ReceiveNotifications;
			autoFileIn.IsChecked = device.AutoFileIn;
			phoneAndSMSIn.IsChecked = device.ReceivePhoneAndSMS;
		}

		/// <summary>
		/// A CheckBox sender has already toggled itself, so its current state is the requested
		/// value; any other sender asks for the opposite of the current state. Example: the box is
		/// checked and the user clicks it, giving false; a different control clicked while the box
		/// is checked also gives false.
		/// </summary>
		public void SetReceiveNotifications( object sender, RoutedEventArgs e )
		{
			bool newValue;
			if ( sender is CheckBox )
			{
				newValue = receiveNotifications.IsChecked.Value;
			}
			else
			{
				newValue = !receiveNotifications.IsChecked.Value;
			}
			string message;
			if ( newValue )
			{
				message = MyResources.GetString( "device_receive_notifications_enable_question" );
			}
			else
			{
				message = MyResources.GetString( "device_receive_notifications_disable_question" );
			}
			var confirmation = new MyMessageBox( 3, this ) { Title = MyResources.GetString( "device_receive_notifications_title" ) };
			confirmation.SetText( message );
			confirmation.SetButton( 1, MyResources.GetString( "yes" ) );
			confirmation.SetButton( 2, MyResources.GetString( "no" ) );
			confirmation.SetButton( 3, MyResources.GetString( "cancel" ) );
			confirmation.ShowDialog();
			// Only button 1 ("yes") applies the change; any other result leaves the setting
			// unchanged.
			if ( confirmation.BUTTON_SELECTED == MyMessageBox.BUTTON_1 )
			{
				if ( sender is CheckBox )
				{
					// The toast appears only when the user enabled the setting through the
					// checkbox itself.
					if ( newValue )
					{
						Utils.ShowToast( MyResources.GetString( "device_notifications_enable_other_send_info" ).Replace( "$1", device.EditedName ) );
					}
				}
				else
				{
					// For other senders the checkbox is changed only here, after confirmation, so
					// it never shows an unconfirmed value.
					receiveNotifications.IsChecked = newValue;
				}
				DeviceManager.Instance.SetReceiveNotifications( device.Id, newValue );
			}
			else
			{
				if ( sender is CheckBox )
				{
					// Undoes the toggle the click already made, so the box matches the stored
					// setting again.
					receiveNotifications.IsChecked = !newValue;
				}
			}
		}

		/// <summary>
		/// Same sender and confirmation rules as SetReceiveNotifications, but with no toast.
		/// </summary>
		public void SetAutoFileIn( object sender, RoutedEventArgs e )
		{
			bool newValue;
			if ( sender is CheckBox )
			{
				newValue = autoFileIn.IsChecked.Value;
			}
			else
			{
				newValue = !autoFileIn.IsChecked.Value;
			}
			string message;
			if ( newValue )
			{
				message = MyResources.GetString( "device_auto_file_in_enable_question" );
			}
			else
			{
				message = MyResources.GetString( "device_auto_file_in_disable_question" );
			}
			var confirmation = new MyMessageBox( 3, this ) { Title = MyResources.GetString( "device_auto_file_in_title" ) };
			confirmation.SetText( message );
			confirmation.SetButton( 1, MyResources.GetString( "yes" ) );
			confirmation.SetButton( 2, MyResources.GetString( "no" ) );
			confirmation.SetButton( 3, MyResources.GetString( "cancel" ) );
			confirmation.ShowDialog();
			if ( confirmation.BUTTON_SELECTED == MyMessageBox.BUTTON_1 )
			{
				if ( !( sender is CheckBox ) )
				{
					autoFileIn.IsChecked = newValue;
				}
				DeviceManager.Instance.SetAutoFileIn( device.Id, newValue );
			}
			else
			{
				if ( sender is CheckBox )
				{
					autoFileIn.IsChecked = !newValue;
				}
			}
		}

		public void SetReceivePhoneAndSMS( object sender, RoutedEventArgs e )
		{
			bool newValue;
			if ( sender is CheckBox )
			{
				newValue = phoneAndSMSIn.IsChecked.Value;
			}
			else
			{
				newValue = !phoneAndSMSIn.IsChecked.Value;
			}
			string message;
			if ( newValue )
			{
				message = MyResources.GetString( "device_phone_receive_sms_enable_question" );
			}
			else
			{
				message = MyResources.GetString( "device_phone_receive_sms_disable_question" );
			}
			var confirmation = new MyMessageBox( 3, this ) { Title = MyResources.GetString( "device_phone_sms_title" ) };
			confirmation.SetText( message );
			confirmation.SetButton( 1, MyResources.GetString( "yes" ) );
			confirmation.SetButton( 2, MyResources.GetString( "no" ) );
			confirmation.SetButton( 3, MyResources.GetString( "cancel" ) );
			confirmation.ShowDialog();
			if ( confirmation.BUTTON_SELECTED == MyMessageBox.BUTTON_1 )
			{
				// The toast depends on whether the device is already allowed to receive phone and
				// SMS. The SMS tab and smsModel are only built in SetLayout at construction, so an
				// allowed device needs the page reopened to show the change.
				if ( sender is CheckBox )
				{
					if ( !device.EnabledToReceivePhoneAndSMS )
					{
						Utils.ShowToast( MyResources.GetString( "device_phone_enable_other_send_info" ).Replace( "$1", device.EditedName ) );
					}
					else
					{
						Utils.ShowToast( MyResources.GetString( "device_phone_reopen_page" ) );
					}
				}
				else
				{
					phoneAndSMSIn.IsChecked = newValue;
				}
				DeviceManager.Instance.SetReceivePhoneAndSMS( device.Id, newValue );
			}
			else
			{
				if ( sender is CheckBox )
				{
					phoneAndSMSIn.IsChecked = !newValue;
				}
			}
		}

		private void Window_Closing( object sender, CancelEventArgs e )
		{
			// Runs synchronously on the UI thread. It clears the contact and message selections,
			// tells the main page's device model that this page is gone, brings the main window
			// forward, and subscribes the main window's size and location handlers.
			Application.Current.Dispatcher.Invoke( new Action( () =>
			{
				if ( smsModel != null )
				{
					smsModel.ResetContactSelect();
				}
				if ( messageModel4Device != null )
				{
					messageModel4Device.ResetSelectedMessage( false );
				}
				( ( MainPageModel )PageBroker.Instance.GetPageModel() ).GetDeviceModel().ResetDevicePage();
				( ( MainWindow )PageBroker.Instance.GetPage() ).BringToForeground();
				var mainWindow = ( MainWindow )PageBroker.Instance.GetPage();
				mainWindow.SizeChanged += mainWindow.Window_SizeChanged;
				mainWindow.LocationChanged += mainWindow.Location_SizeChanged;
			} ) );
		}

		public Device GetDevice()
		{
			return device;
		}

		public MessageModel4Device GetMessageModel4Device()
		{
			return messageModel4Device;
		}

		public SMSModel GetSMSModel()
		{
			return smsModel;
		}

		/// <summary>
		/// Index 0 is the messages tab and index 1 the SMS tab, matching the tab made visible in
		/// SetLayout.
		/// </summary>
		public Boolean IsMessageVisible()
		{
			return tabs.SelectedIndex == 0;
		}

		public Boolean IsSMSVisible()
		{
			return tabs.SelectedIndex == 1;
		}

		private void TabSelectionChanged( object sender, System.Windows.Controls.SelectionChangedEventArgs e )
		{
			// Deferred with BeginInvoke so the IsSelected checks run after the selection change
			// has finished. Each tab shows only its own contextual icons, and the settings tab
			// shows none.
			Application.Current.Dispatcher.BeginInvoke( new Action( () =>
			{
				if ( messagesTab.IsSelected )
				{
					smsContextualIcons.Visibility = Visibility.Hidden;
					messageContextualIcons.Visibility = Visibility.Visible;
					// Opening the messages tab closes the common notification and scrolls the
					// conversation to its newest entry.
					Utils.CloseCommonNotification();
					messageModel4Device.Scroll2Bottom();
				}
				else if ( smsTab.IsSelected )
				{
					messageContextualIcons.Visibility = Visibility.Hidden;
					smsContextualIcons.Visibility = Visibility.Visible;
					smsModel.Scroll2Bottom();
				}
				else if ( settingsTab.IsSelected )
				{
					messageContextualIcons.Visibility = Visibility.Hidden;
					smsContextualIcons.Visibility = Visibility.Hidden;
				}
			} ) );
		}

		private void Window_Activated( object sender, EventArgs e )
		{
			isActivated = true;
		}

		private void Window_Deactivated( object sender, EventArgs e )
		{
			isActivated = false;
		}

		public Boolean IsActivated()
		{
			return isActivated;
		}

		private void MessageShare( object sender, RoutedEventArgs e )
		{
			messageModel4Device.MessageShare( sender, e );
		}

		private void MessageDelete( object sender, RoutedEventArgs e )
		{
			messageModel4Device.MessageDelete( sender, e );
		}

		private void MessageUndoSelection( object sender, RoutedEventArgs e )
		{
			messageModel4Device.MessageUndoSelection( sender, e );
		}

		private void SMSRefresh( object sender, RoutedEventArgs e )
		{
			smsModel.SMSRefresh( sender, e );
		}

		private void SendMessage( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.SendMessage();
		}

		private void SelectMessage( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.SelectMessage( sender, e );
		}

		private void SendFile( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.SendFile( sender, e );
		}

		private void SendPoke( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.SendPoke( sender, e );
		}

		private void ImageClicked( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.ImageClicked( sender, e, true );
		}

		private void ImagePathClicked( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.ImageClicked( sender, e, false );
		}

		private void SelectDevice( object sender, MouseButtonEventArgs e )
		{
			messageModel4Device.SelectDevice( sender, e );
		}

		/// <summary>
		/// The Return key sends the typed message, just like the send button.
		/// </summary>
		private void SendMessageOnEnter( object sender, KeyEventArgs e )
		{
			if ( e.Key.Equals( Key.Return ) || e.Key.Equals( Key.Return ) )
			{
				messageModel4Device.SendMessage();
			}
		}

		private void SMSDelete( object sender, MouseButtonEventArgs e )
		{
			smsModel.SMSDelete( sender, e );
		}

		private void SelectSMS( object sender, MouseButtonEventArgs e )
		{
			smsModel.SelectSMS( sender, e );
		}

		private void SendSMS( object sender, MouseButtonEventArgs e )
		{
			smsModel.SendSMS();
		}

		private void SearchContact( object sender, MouseButtonEventArgs e )
		{
			smsModel.SearchContact();
		}

		private void SetPhoneNumber( object sender, MouseButtonEventArgs e )
		{
			smsModel.SetPhoneNumber( sender, e );
		}

		/// <summary>
		/// The Return key sends the SMS, just like the send button.
		/// </summary>
		private void SendSMSOnEnter( object sender, KeyEventArgs e )
		{
			if ( e.Key.Equals( Key.Return ) || e.Key.Equals( Key.Return ) )
			{
				smsModel.SendSMS();
			}
		}

		private void Back( object sender, MouseButtonEventArgs e )
		{
			Close();
		}

		/// <summary>
		/// The header shows the typed name, or device.Name when the box is blank or whitespace.
		/// When the shown name equals device.Name, an empty string is stored instead. Example: Name
		/// "Phone", typed "Phone" or "  ": the header shows "Phone" and "" is stored. Typed "Work":
		/// "Work" is both shown and stored.
		/// </summary>
		private void DeviceNameChanged( object sender, System.Windows.Controls.TextChangedEventArgs e )
		{
			string deviceName = deviceNameText.Text;
			if ( string.IsNullOrWhiteSpace( deviceName ) )
			{
				deviceName = device.Name;
			}
			this.deviceName.Text = deviceName;
			if ( string.Equals( device.Name, deviceName ) )
			{
				deviceName = "";
			}
			DeviceManager.Instance.SetAuthorizedName( device.Id, deviceName );
		}

		public void Window_Drop( object sender, DragEventArgs e )
		{
			( ( MainWindow )PageBroker.Instance.GetPage() ).Window_Drop( sender, e );
		}

		/// <summary>
		/// Removes the Window_Closing handler before closing, so the main-window restore steps and
		/// selection resets in it are skipped.
		/// </summary>
		public void MyClose()
		{
			Closing -= Window_Closing;
			Close();
		}

		/// <summary>
		/// Places this window where the main window was last saved, but only when all four saved
		/// values are nonzero. Width or height below 100 is ignored and the markup size kept.
		/// Example: top 50, left 60, width 80, height 600 gives position 50/60, height 600, default
		/// width.
		/// </summary>
		private void SetPreviousSize()
		{
			Preference preference = PreferenceManager.Instance.Get();
			if ( preference.MainWinTop != 0 && preference.MainWinLeft != 0 && preference.MainWinWidth != 0 && preference.MainWinHeight != 0 )
			{
				Top = preference.MainWinTop;
				Left = preference.MainWinLeft;
				if ( preference.MainWinWidth >= 100 )
				{
					Width = preference.MainWinWidth;
				}
				if ( preference.MainWinHeight >= 100 )
				{
					Height = preference.MainWinHeight;
				}
			}
		}
	}
}
