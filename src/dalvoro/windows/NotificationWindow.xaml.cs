/*
 * Notification popup with a title, a text, a close icon and a row of phone-call controls. Most UI
 * changes are queued on the application's Dispatcher at Background priority, so callers on other
 * threads can use them; the changes take effect later and in order. The call buttons send requests
 * through NotificationViewer for DeviceId and switch the popup between its incoming, answering and
 * answered icon sets. Signature identifies the window for IsSignature lookups and decides whether
 * CloseIt closes the window or only collapses it. The close icon shows on hover unless
 * KeepVisibleCloseIcon has pinned it.
 */
using JalvoTor.Properties;
using net.jalvotor.notification;
using net.jalvotor.phone;
using net.dalvoro.activity;
using net.dalvoro.utils;
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace net.dalvoro.windows
{
    /// <summary>
    /// Interaction logic for NotificationWindow.xaml
    /// </summary>
    public partial class NotificationWindow : Window
    {
        private object forSynchronize = new object();
        private String signature;
        private String deviceId;
        /// <summary>
        /// Set by KeepVisibleCloseIcon and never cleared here; while true, the hover handlers leave
        /// the close icon alone.
        /// </summary>
        private bool keepVisibleCloseIcon;

        public NotificationWindow()
        {
            Init();
        }

        public NotificationWindow(bool isTextLeftAlignment)
        {
            Init();
            if (isTextLeftAlignment)
            {
                this.text.TextAlignment = TextAlignment.Left;
            }
        }

        /// <summary>
        /// Keeps the window's bottom edge 50 units above the bottom of the primary screen as its
        /// height changes. For example, a screen height of 1080 and a window height of 200 give Top
        /// 830.
        /// </summary>
        void UpdateTopPosition(object sender, SizeChangedEventArgs e)
        {
            this.Top = (System.Windows.SystemParameters.PrimaryScreenHeight) - e.NewSize.Height - 50;
        }

        private void Init()
        {
            InitializeComponent();
        }

        public String Signature
        {
            get { return this.signature; }
            // Null is replaced by the current time from DateUtils.GetJavaCurrentTime, so a
            // signature set through this property is never null, and CloseIt will then close the
            // window instead of hiding it.
            set { this.signature = value == null ? "" + DateUtils.GetJavaCurrentTime() : value; }
        }

        public String DeviceId
        {
            get { return this.deviceId; }
            set { this.deviceId = value; }
        }

        /// <summary>
        /// Ordinal comparison, and two nulls are equal, so a window without a signature matches a
        /// null query.
        /// </summary>
        public Boolean IsSignature(String signature)
        {
            return String.Equals(this.signature, signature);
        }

        /// <summary>
        /// Shows the phone-action row. Because the change is queued on the Dispatcher, it appears
        /// after this method returns.
        /// </summary>
        public void IsPhoneCall()
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
             {
                 this.phoneActionsContainer.Visibility = Visibility.Visible;
             }
           )
         );
        }

        public void SetTitle(String text2Set)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                this.title.Text = text2Set;
                // The separator is shown only for a non-empty title and nothing here hides it
                // again.
                if (!String.IsNullOrEmpty(text2Set))
                {
                    separator.Visibility = Visibility.Visible;
                }
            }));
        }
        public void SetText(String text2Set)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                this.text.Text = text2Set;
            }));
        }

        public void SetTextLeftAlignment()
        {

            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                {
                    this.text.TextAlignment = TextAlignment.Left;
                }
              )
            );
        }

        public void CloseIt()
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                {
                    // A window with a signature is closed for good. One without a signature is
                    // only collapsed, so the instance stays alive and can be shown again.
                    if (this.signature != null)
                    {
                        this.Close();
                    }
                    else
                    {
                        this.Visibility = Visibility.Collapsed;
                    }
                }
              )
            );
        }

        /// <summary>
        /// Event-handler form that delegates to the public CloseIt.
        /// </summary>
        private void CloseIt(object sender, RoutedEventArgs e)
        {
           CloseIt();
        }

        /// <summary>
        /// Unlike the other setters, this runs directly and not through the Dispatcher, so it must
        /// be called on the UI thread or WPF throws.
        /// </summary>
        public void KeepVisibleCloseIcon()
        {
            this.keepVisibleCloseIcon = true;
            this.closeWindowImage.Visibility = Visibility.Visible;
        }

        private void Grid_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {

            if (!this.keepVisibleCloseIcon)
            {
                this.closeWindowImage.Visibility = Visibility.Visible;
            }
        }

        private void Grid_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!this.keepVisibleCloseIcon)
            {
                this.closeWindowImage.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// ShowAnswering is only queued, so the answer request is sent before the icons change.
        /// </summary>
        private void AnswerCall(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ShowAnswering();
            NotificationViewer.Instance.SendAnswerPhone(this.DeviceId);
        }

        private void AnswerCallHandsfree(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.ShowAnswering();
            NotificationViewer.Instance.SendAnswerPhoneHandsFree(this.DeviceId);
        }

        private void MuteCall(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            NotificationViewer.Instance.SendMutePhoneRing(this.DeviceId);
            // Swaps the mute icon for its selected image once the mute request has been sent.
            this.notificationPopupMuteRing.Source = new BitmapImage(new Uri("/Assets/volume_off_selected.png", UriKind.RelativeOrAbsolute));
        }

        private void EndCall(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            // Clears the history entries for the dialer package before asking the device to hang
            // up.
            NotificationViewer.Instance.RemoveHistory(PhoneCall.MY_PHONE_DIALER_PACKAGE);

            NotificationViewer.Instance.SendHangUpPhone(this.DeviceId);
        }

        /// <summary>
        /// The cast throws if the PageBroker page is not a MainWindow.
        /// </summary>
        private void Title_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((net.jalvotor.activity.MainWindow)PageBroker.Instance.GetPage()).Open();
        }

        /// <summary>
        /// Ringing layout shows answer, hands-free answer, mute ring and hang up, and collapses the
        /// mic and volume controls.
        /// </summary>
        public void ShowIncomingCallActions()
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                this.notificationPopupMicOn.Visibility = Visibility.Collapsed;
                this.notificationPopupMicOff.Visibility = Visibility.Collapsed;
                this.notificationPopupVolumeDown.Visibility = Visibility.Collapsed;
                this.notificationPopupVolumeUp.Visibility = Visibility.Collapsed;
                this.notificationPopupAnswerPhone.Visibility = Visibility.Visible;
                this.notificationPopupAnswerPhoneHandsFree.Visibility = Visibility.Visible;
                this.notificationPopupMuteRing.Visibility = Visibility.Visible;
                this.notificationPopupHangupPhone.Visibility = Visibility.Visible;
            }
          )
        );
        }

        /// <summary>
        /// Answered layout shows mic-off, the volume controls and hang up. Mic-on starts collapsed,
        /// so the mic toggle begins in its "turn off" state.
        /// </summary>
        public void ShowAnsweredCallActions()
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                this.notificationPopupAnswerPhone.Visibility = Visibility.Collapsed;
                this.notificationPopupAnswerPhoneHandsFree.Visibility = Visibility.Collapsed;
                this.notificationPopupMuteRing.Visibility = Visibility.Collapsed;
                this.notificationPopupMicOn.Visibility = Visibility.Collapsed;
                this.notificationPopupMicOff.Visibility = Visibility.Visible;
                this.notificationPopupVolumeDown.Visibility = Visibility.Visible;
                this.notificationPopupVolumeUp.Visibility = Visibility.Visible;
                this.notificationPopupHangupPhone.Visibility = Visibility.Visible;
            }
          )
        );
        }

        /// <summary>
        /// Intermediate state between answering and answered. The answer and mute controls are
        /// Hidden so the row keeps its width, and hang up keeps its current visibility.
        /// </summary>
        private void ShowAnswering()
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                this.notificationPopupMicOn.Visibility = Visibility.Collapsed;
                this.notificationPopupMicOff.Visibility = Visibility.Collapsed;
                this.notificationPopupVolumeDown.Visibility = Visibility.Collapsed;
                this.notificationPopupVolumeUp.Visibility = Visibility.Collapsed;
                this.notificationPopupAnswerPhone.Visibility = Visibility.Hidden;
                this.notificationPopupAnswerPhoneHandsFree.Visibility = Visibility.Hidden;
                this.notificationPopupMuteRing.Visibility = Visibility.Hidden;
            }
          )
        );
        }

        /// <summary>
        /// The request and the icon swap run together on the Dispatcher. MicOn and MicOff toggle
        /// each other's visibility, so only one of them is shown at a time.
        /// </summary>
        private void MicOn(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                NotificationViewer.Instance.SendMicOn(this.DeviceId);
                this.notificationPopupMicOn.Visibility = Visibility.Collapsed;
                this.notificationPopupMicOff.Visibility = Visibility.Visible;
            }
          )
        );
        }

        private void MicOff(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                NotificationViewer.Instance.SendMicOff(this.DeviceId);
                this.notificationPopupMicOn.Visibility = Visibility.Visible;
                this.notificationPopupMicOff.Visibility = Visibility.Collapsed;
            }
          )
        );
        }

        /// <summary>
        /// The volume buttons only send the request; no icon changes.
        /// </summary>
        private void VolumeUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                NotificationViewer.Instance.SendVolumeUp(this.DeviceId);
            }
          )
        );
        }

        private void VolumeDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                NotificationViewer.Instance.SendVolumeDown(this.DeviceId);
            }
          )
        );
        }
    }
}
