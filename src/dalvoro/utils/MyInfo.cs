using System;
using System.Threading;
using System.Windows;
using net.dalvoro.activity;

namespace net.dalvoro.utils
{
  /// <summary>
  /// Static helper that places and shows notification pop-ups. One reused window serves toasts, one
  /// serves common notifications, and ShowNotification makes a new window on each call. The windows
  /// are made and changed on the application's dispatcher, so these methods can be called from any
  /// thread.
  /// </summary>
  public class MyInfo
  {
    private static readonly string className = typeof(MyInfo).Name;
		// The Width of NotificationWindow.xaml.
		private static readonly int DEFAULT_WIDTH = 350;
		public static readonly int DEFAULT_HEIGHT = 110;

		private static int xPosition = 0;

		private static bool isInit = false;

		private static readonly object forSynchronize = new object ();

		private static readonly int DEFAULT_TOAST_EXPIRATION = 5;

		private static net.dalvoro.windows.NotificationWindow toastNotificationWindow;
		private static net.dalvoro.windows.NotificationWindow commonNotificationWindow;

		private static long toastId2Close = 0;

		/// <summary>
		/// Works out the corner once. Pass force to recompute it after the screen changes. The
		/// window keeps its own bottom edge 50 above the bottom of the primary screen, so only the
		/// bottom-right corner is used: on a 1920 wide screen x = 1920-350-20 = 1550.
		/// </summary>
		public static void Init(bool force){
			lock (forSynchronize) {
				if (!isInit || force) {
					double w = SystemParameters.PrimaryScreenWidth;

					xPosition = (int)w - DEFAULT_WIDTH - 20;

					isInit = true;
				}
			}
		}

		private static void InitToast(){
			lock (forSynchronize) {
				if (toastNotificationWindow == null) {
					toastNotificationWindow = new net.dalvoro.windows.NotificationWindow ();
				}
			}
		}

		private static void InitCommon(){
			lock (forSynchronize) {
				if (commonNotificationWindow == null) {
					commonNotificationWindow = new net.dalvoro.windows.NotificationWindow ();
				}
			}
		}

		public static void ShowToast(string title, string stringContent, int expirationSeconds){
			try {
				if (!isInit) {
					Init (false);
				}

				PageBroker.Instance.GetApplication ().Dispatcher.BeginInvoke (new Action (() => {
					try {
						if (toastNotificationWindow == null) {
							InitToast ();
						}

						toastNotificationWindow.Left = xPosition;
						toastNotificationWindow.SetTitle (title);
						toastNotificationWindow.SetText (stringContent);
						toastNotificationWindow.Show ();

						// Zero or negative seconds fall back to 5. A toast always closes by itself.
						if (expirationSeconds < 1) {
							expirationSeconds = DEFAULT_TOAST_EXPIRATION;
						}

						// Stamps the newest toast. An older timer whose id no longer matches leaves
						// the reused window open.
						toastId2Close = DateTime.Now.ToFileTime ();
						Thread t = new Thread (() => {
							// The lambda reads toastId2Close when the thread runs, not when it is
							// created. A newer toast can change the value before this point.
							AutoClose (toastNotificationWindow, expirationSeconds, toastId2Close);
						});
						t.IsBackground = true;
						t.Start ();
					} catch (Exception e) {
						MyLog.E (className, "ShowToast", e);
					}
				}));
			} catch (Exception e) {
				MyLog.E (className, "ShowToast", e);
			}
		}

		public static void ShowCommonNotification(string title, string stringContent){
			try {
				if (!isInit) {
					Init (false);
				}

				PageBroker.Instance.GetApplication ().Dispatcher.BeginInvoke (new Action (() => {
					try {
						if (commonNotificationWindow == null) {
							InitCommon ();
						}

						commonNotificationWindow.Left = xPosition;
						commonNotificationWindow.SetTitle (title);
						commonNotificationWindow.SetText (stringContent);
						commonNotificationWindow.Show ();
					} catch (Exception e) {
						MyLog.E (className, "ShowCommonNotification", e);
					}
				}));
			} catch (Exception e) {
				MyLog.E (className, "ShowCommonNotification", e);
			}
		}

		public static void CloseCommonNotification(){
			try {
				if (!isInit) {
					Init (false);
				}

				PageBroker.Instance.GetApplication ().Dispatcher.BeginInvoke (new Action (() => {
					// A common notification never shown leaves nothing to hide.
					if (commonNotificationWindow != null) {
						commonNotificationWindow.Hide ();
					}
				}));
			} catch (Exception e) {
				MyLog.E (className, "CloseCommonNotification", e);
			}
		}

		public static net.dalvoro.windows.NotificationWindow ShowNotification(string title, string stringContent, int expirationSeconds, bool alignLeft){
			net.dalvoro.windows.NotificationWindow notificationWindow = null;
			try {
				if (!isInit) {
					Init (false);
				}

				// Invoke runs at once when called on the dispatcher's thread, and otherwise waits
				// for it, so the new window can be returned.
				notificationWindow = PageBroker.Instance.GetApplication ().Dispatcher.Invoke (() => {
					net.dalvoro.windows.NotificationWindow window = new net.dalvoro.windows.NotificationWindow (alignLeft);

					window.Left = xPosition;
					window.SetTitle (title);
					window.SetText (stringContent);
					window.Show ();

					// With zero or less the window stays until the user closes it.
					if (expirationSeconds <= 0) {
						window.KeepVisibleCloseIcon ();
					}
					return window;
				});

				if (expirationSeconds > 0) {
					Thread t = new Thread (() => {
						// -1 skips the toast id check, so this window always closes when its time
						// runs out.
						AutoClose (notificationWindow, expirationSeconds, -1);
					});
					t.IsBackground = true;
					t.Start ();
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
		private static void AutoClose(net.dalvoro.windows.NotificationWindow notificationWindow2Use, int expirationSeconds, long toastId){
			try {
				for (int pos = 0; pos < expirationSeconds; pos++) {
					Thread.Sleep (1000);
				}

				if (toastId == -1 || toastId == toastId2Close) {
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
