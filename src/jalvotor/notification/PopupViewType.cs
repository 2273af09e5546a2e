/*
 * Turns an incoming notification into a desktop popup, or removes its entry from the
 * NotificationViewer history, with all work done on the WPF dispatcher. Show drops SMS
 * notifications while the device's SMS view is open and focused. It then picks title, ticker and
 * content, dropping any value that repeats one already chosen. GetText joins the picked values for
 * display, and GetSignature builds the key that history entries are stored under. SetLayout
 * creates the window and adds call actions for dialer notifications. Remove deletes the entry
 * whose key Show would have used.
 */
using net.jalvotor.activity;
using net.jalvotor.phone;
using net.dalvoro.activity;
using net.dalvoro.utils;
using System;
using System.Text;
using System.Windows;

namespace net.jalvotor.notification
{
    public class PopupViewType
    {
        private static readonly string className = typeof(PopupViewType).Name;

        public static void Show(MyNotification myNotification, bool isPosted, bool isPopup)
        {
            // The work is queued with BeginInvoke, so Show returns before the window exists, and
            // any error is logged rather than thrown to the caller.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => 
		    {
			    try
			    {
				    bool SMSPageDisplayed = false;
				    if (myNotification.IsSMS)
				    {
					    DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
					    // Suppression needs all four conditions: a device page exists, its SMS
					    // view is visible, the page is not minimised and it is activated.
					    if (devicePage != null && devicePage.IsSMSVisible() && devicePage.WindowState != WindowState.Minimized && devicePage.IsActivated())
					    {
						    SMSPageDisplayed = true;
					    }
				    }
				    if (SMSPageDisplayed)
				    {
					    return;
				    }

				    string appName = myNotification.AppName;
				    string title = "";
				    if (!string.IsNullOrWhiteSpace(myNotification.Title))
				    {
					    title = myNotification.Title;
				    }
				    else if (!string.IsNullOrWhiteSpace(myNotification.ExtraTitle))
				    {
					    title = myNotification.ExtraTitle;
				    }
				    // A title identical to the app name is dropped, because the app name is
				    // already shown on its own line by SetLayout.
				    if (string.Equals(appName, title))
				    {
					    title = "";
				    }

				    string ticker = "";
				    if (!string.IsNullOrWhiteSpace(myNotification.TickerText) && !string.Equals(myNotification.TickerText, title) && !string.Equals(myNotification.TickerText, appName))
				    {
					    ticker = myNotification.TickerText;
				    }

				    string content = "";
				    // Content is kept only if it differs from the chosen title, the app name and
				    // the chosen ticker, so no text appears twice.
				    if (!string.IsNullOrWhiteSpace(myNotification.ExtraText) && !string.Equals(myNotification.ExtraText, title) && !string.Equals(myNotification.ExtraText, appName) && !string.Equals(myNotification.ExtraText, ticker))
				    {
					    content = myNotification.ExtraText;
				    }
				    string notificationText = GetText(title, ticker, content);
				    string notificationSignature = GetSignature(appName, title, ticker, content);

				    if (isPosted)
				    {
					    net.dalvoro.windows.NotificationWindow notificationWindow = SetLayout(myNotification, notificationText, isPopup);
                        notificationWindow.DeviceId = myNotification.DeviceId;
                        // Only popups are recorded in history, and any earlier entry with the same
                        // key is removed first. Dialer notifications share one fixed key, so only
                        // the newest call window is kept.
                        if (isPopup)
					    {
						    if (string.Equals(myNotification.PackageName, PhoneCall.MY_PHONE_DIALER_PACKAGE))
						    {
							    NotificationViewer.Instance.RemoveHistory(PhoneCall.MY_PHONE_DIALER_PACKAGE);
							    NotificationViewer.Instance.AddHistory(PhoneCall.MY_PHONE_DIALER_PACKAGE, notificationWindow);
						    }
						    else
						    {
							    NotificationViewer.Instance.RemoveHistory(notificationSignature);
							    NotificationViewer.Instance.AddHistory(notificationSignature, notificationWindow);
						    }
					    }
				    }
				    else
				    {
					    // A notification that is not posted is removed from history. This works
					    // only if its fields give the same signature as when it was shown.
					    Remove(myNotification, notificationSignature);
				    }
			    }
			    catch (Exception ex)
			    {
				    MyLog.E(className, "Show", ex);
			    }
		    }), new object[] { });
		}

        private static net.dalvoro.windows.NotificationWindow SetLayout(MyNotification myNotification, string notificationText, bool isPopup)
        {
            // Popups pass closeIn 0. Other windows pass 5.
            int closeIn = 0;
            if (!isPopup)
            {
                closeIn = 5;
            }
            net.dalvoro.windows.NotificationWindow wp = net.jalvotor.utils.Utils.ShowDefaultNotification(myNotification.DeviceName, myNotification.AppName + "\n" + notificationText, closeIn, true);
            if (myNotification.IsDialer)
            {
                wp.IsPhoneCall();
				// Dialer notifications whose status is neither incoming nor answered are marked as
				// a phone call but get no action set.
				if (string.Equals(net.jalvotor.utils.Constants.DIALER_STATUS_INCOMING, myNotification.DialerStatus))
                {
                    wp.ShowIncomingCallActions();
                }
                else if (string.Equals(net.jalvotor.utils.Constants.DIALER_STATUS_ANSWERED, myNotification.DialerStatus))
                {
                    wp.ShowAnsweredCallActions();
                }
            }
			return wp;
        }

        /// <summary>
        /// Joins the non-blank parts with newlines and adds no separator before the first part. For
        /// example, title "T", empty ticker and content "C" give "T\nC".
        /// </summary>
        private static string GetText(string title, string ticker, string content)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(title))
            {
                sb.Append(title);
            }
            if (!string.IsNullOrWhiteSpace(ticker))
            {
                if (!string.IsNullOrWhiteSpace(sb.ToString()))
                {
                    sb.Append("\n");
                }
                sb.Append(ticker);
            }
            if (!string.IsNullOrWhiteSpace(content))
            {
                if (!string.IsNullOrWhiteSpace(sb.ToString()))
                {
                    sb.Append("\n");
                }
                sb.Append(content);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates the parts with no separator, so "App", "T", "" and "C" give "AppTC".
        /// Different combinations of parts can therefore produce the same key.
        /// </summary>
        private static string GetSignature(string appName, string title, string ticker, string content)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(appName);
            if (title != null)
            {
                sb.Append(title);
            }
            if (ticker != null)
            {
                sb.Append(ticker);
            }
            if (content != null)
            {
                sb.Append(content);
            }
            return sb.ToString();
        }

        private static void Remove(MyNotification myNotification, string notificationSignature)
        {
            if (string.Equals(myNotification.PackageName, PhoneCall.MY_PHONE_DIALER_PACKAGE))
            {
                NotificationViewer.Instance.RemoveHistory(PhoneCall.MY_PHONE_DIALER_PACKAGE);
            }
            else
            {
                NotificationViewer.Instance.RemoveHistory(notificationSignature);
            }
        }
    }
}
