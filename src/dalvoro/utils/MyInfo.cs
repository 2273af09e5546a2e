using System;
using Gtk;
using System.Threading;
using Gdk;

namespace net.dalvoro.utils
{
  /// <summary>
  /// Static helper that places and shows notification pop-ups. One reused window serves toasts, one
  /// serves common notifications, and ShowNotification makes a new window on each call.
  /// </summary>
  public class MyInfo
  {
    private static readonly string className = typeof(MyInfo).Name;
		private static readonly int DEFAULT_WIDTH = 320;
		public static readonly int DEFAULT_HEIGHT = 110;

		private static int xPosition = 0;
		private static int yPosition = 0;

		private static bool isInit = false;

		private static readonly object forSynchronize = new object ();

		private static readonly int DEFAULT_TOAST_EXPIRATION = 5;

		private static net.prilevan.windows.NotificationWindow toastNotificationWindow;
		private static net.prilevan.windows.NotificationWindow commonNotificationWindow;

		private static long toastId2Close = 0;

		/// <summary>
		/// Works out the corner once. Pass force to recompute it after the placement setting or the
		/// screen changes. Setting 1 is bottom-right, 2 is bottom-left, 3 is top-left, and any
		/// other value is top-right.
		/// </summary>
		public static void Init(bool force){
			lock (forSynchronize) {
				if (!isInit || force) {
					int pos = net.jalvotor.setting.SettingManager.Instance.Get ().NotificationWinPlace;

					int w = Gdk.Screen.Default.Width;
					int h = Gdk.Screen.Default.Height;

					if (pos == 1) {
						// On a 1920x1080 screen this gives x = 1920-320-20 = 1580 and y =
						// 1080-110-50 = 920.
						xPosition = w - DEFAULT_WIDTH - 20;
						yPosition = h - DEFAULT_HEIGHT - 50;
					} else if (pos == 2) {
						xPosition = 20;
						yPosition = h - DEFAULT_HEIGHT - 50;
					} else if (pos == 3) {
						xPosition = 20;
						yPosition = 50;
					} else {
						xPosition = w - DEFAULT_WIDTH - 20;
						yPosition = 50;
					}

					isInit = true;
				}
			}
		}

		private static void InitToast(){
			lock (forSynchronize) {
				if (toastNotificationWindow == null) {
					toastNotificationWindow = new net.prilevan.windows.NotificationWindow (DEFAULT_WIDTH, DEFAULT_HEIGHT, false, false);
				}
			}
		}

		private static void InitCommon(){
			lock (forSynchronize) {
				if (commonNotificationWindow == null) {
					commonNotificationWindow = new net.prilevan.windows.NotificationWindow (DEFAULT_WIDTH, DEFAULT_HEIGHT, false, false);
				}
			}
		}

		public static void ShowToast(string title, string stringContent, int expirationSeconds){
			try {
				if (!isInit) {
					Init (false);
				}

				if (toastNotificationWindow == null) {
					InitToast ();
				}

				toastNotificationWindow.Show ();
				toastNotificationWindow.SetPosition (xPosition, yPosition);
				toastNotificationWindow.SetTitle (title);
				toastNotificationWindow.SetContent (stringContent);

				// Zero or negative seconds fall back to 5. A toast always closes by itself.
				if (expirationSeconds < 1) {
					expirationSeconds = DEFAULT_TOAST_EXPIRATION;
				}

				// Stamps the newest toast. An older timer whose id no longer matches leaves the
				// reused window open.
				toastId2Close = DateTime.Now.ToFileTime ();
				Thread t = new Thread (() => {
					// The lambda reads toastId2Close when the thread runs, not when it is created.
					// A newer toast can change the value before this point.
					AutoClose (toastNotificationWindow, expirationSeconds, toastId2Close);
				});
				t.IsBackground = true;
				t.Start ();
			} catch (Exception e) {
				MyLog.E (className, "ShowToast", e);
			}
		}

		public static void ShowCommonNotification(string title, string stringContent){
			try {
				if (!isInit) {
					Init (false);
				}

				if (commonNotificationWindow == null) {
					InitCommon ();
				}

				commonNotificationWindow.Show ();
				commonNotificationWindow.SetPosition (xPosition, yPosition);
				commonNotificationWindow.SetTitle (title);
				commonNotificationWindow.SetContent (stringContent);
			} catch (Exception e) {
				MyLog.E (className, "ShowCommonNotification", e);
			}
		}

		public static void CloseCommonNotification(){
			try {
				if (!isInit) {
					Init (false);
				}

				// Throws if no common notification was ever shown. The catch below logs it.
				commonNotificationWindow.Visible = false;
			} catch (Exception e) {
				MyLog.E (className, "CloseCommonNotification", e);
			}
		}

		public static net.prilevan.windows.NotificationWindow ShowNotification(string title, string stringContent, int expirationSeconds, bool alignLeft, bool haveReply){
			net.prilevan.windows.NotificationWindow notificationWindow = null;
			try {
				if (!isInit) {
					Init (false);
				}

				notificationWindow = new net.prilevan.windows.NotificationWindow (DEFAULT_WIDTH, DEFAULT_HEIGHT, alignLeft, haveReply);

				notificationWindow.Show ();
				notificationWindow.SetPosition (xPosition, yPosition);
				notificationWindow.SetTitle (title);
				notificationWindow.SetContent (stringContent);

				// With zero or less the window stays until the user closes it.
				if (expirationSeconds > 0) {
					Thread t = new Thread (() => {
						// -1 skips the toast id check, so this window always closes when its time
						// runs out.
						AutoClose (notificationWindow, expirationSeconds, -1);
					});
					t.IsBackground = true;
					t.Start ();
				} else {
					notificationWindow.KeepVisibleCloseIcon ();
				}
			} catch (Exception e) {
				MyLog.E (className, "ShowNotification", e);
			}
			return notificationWindow;
		}

		/// <summary>
		/// Runs on a background thread. It sleeps one second per loop, then closes the window
		/// unless a newer toast took over.
		/// </summary>
		private static void AutoClose(net.prilevan.windows.NotificationWindow notificationWindow2Use, int expirationSeconds, long toadId){
			try {
				for (int pos = 0; pos < expirationSeconds; pos++) {
					Thread.Sleep (1000);
				}

				if (toadId == -1 || toadId == toastId2Close) {
					notificationWindow2Use.CloseIt ();
				}
			} catch(ThreadAbortException) {
				//do nothing - not an error         
			} catch (Exception e) {
				MyLog.E (className, "AutoClose", e);
			}
		}
	}
}
