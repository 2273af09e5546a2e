/*
 * Watches the system clipboard through GTK and forwards copied text to other devices. When the
 * single instance is created, it subscribes to the clipboard's OwnerChange on the GTK main loop.
 * Each change requests the text, and ClipboardReceived stores it and calls AutoSend, which hands
 * it to SendIt for every authorized online device that accepts clipboard data. Set writes text
 * that comes from elsewhere into the clipboard and records it as the current text.
 */
using System;
using System.Collections.ObjectModel;
using net.prilevan.utils;
using net.jalvotor.device;
using net.jalvotor.server;
using net.jalvotor.utils;
using Gtk;
using net.jalvotor.xml;

namespace net.jalvotor.clipboard
{
  public class ClipboardManager
  {
    private static readonly string className = typeof(ClipboardManager).Name;

    private readonly object forSynchronize = new object ();

    private static readonly ClipboardManager instance = new ClipboardManager ();

    private string clipboardText = "";

    private DateTime listentime = DateTime.Now;

    private ClipboardManager() {
			StartListener ();
		}

    public static ClipboardManager Instance {
      get {
				return instance;
			}
    }

		private void StartListener(){
			Application.Invoke (delegate {
				Clipboard c = Clipboard.Get (Gdk.Selection.Clipboard);
				c.OwnerChange += OnClipboardUpdate;
			});
		}

		private void StopListener(){
			Application.Invoke (delegate {
				Clipboard c = Clipboard.Get (Gdk.Selection.Clipboard);
				c.OwnerChange -= OnClipboardUpdate;
			});
		}

		private void OnClipboardUpdate (object sender, EventArgs e)
		{
			try {
				if (sender is Clipboard) {
					Clipboard c = (Clipboard)sender;
					// RequestText answers asynchronously. The compare runs once the text arrives.
					c.RequestText (ClipboardReceived);
				}
			} catch (Exception ex) {
				MyLog.E (className, "OnClipboardUpdate", ex);
			}
		}

		private void ClipboardReceived(Clipboard clipboard, string text) {
			string oldText = clipboardText;
			clipboardText = text;
			DateTime now = DateTime.Now;
			// Ticks are 100 ns, so 500000 ticks is 50 ms. Changed text is always sent, while the
			// same text again is sent only if more than 50 ms have passed since the last send.
			if (!string.Equals (oldText, clipboardText) || now.Ticks > listentime.Ticks + 500000) {
				listentime = now;
				AutoSend ();
			}
		}

		public void Set(string text, bool pauseListener){
			Application.Invoke (delegate {
				try {
					// While the handler is detached, OnClipboardUpdate does not pick up the write
					// below. Storing the text in clipboardText also makes a later notice of the
					// same text compare equal in ClipboardReceived.
					if (pauseListener) {
						Clipboard.Get (Gdk.Selection.Clipboard).OwnerChange -= OnClipboardUpdate;
					}
					Clipboard.Get (Gdk.Atom.Intern("CLIPBOARD", false)).Text = text;
					clipboardText = text;
					if (pauseListener) {
						Clipboard.Get (Gdk.Selection.Clipboard).OwnerChange += OnClipboardUpdate;
					}
				} catch (Exception ex) {
					MyLog.E (className, "SetFromOther", ex);
				}
			});
		}

    public void SetFromOther (string text){
			Set (text, true);
		}

    public string Get() {
			return clipboardText;
		}

    public void AutoSend(){
			try {
				// Nothing is sent unless a pro companion exists and the stored text is non-empty.
				if (MyDeviceManager.Instance.ExistProCompanion()) {
					string text = clipboardText;
					if (!string.IsNullOrEmpty(text)) {
						ObservableCollection<Device> devices = DeviceManager.Instance.GetAuthorized();
						for(int pos = 0; pos < devices.Count; pos++){
							Device device = devices[pos];

							if (device.IsOnline && device.SendClipboard) {
								SendIt (device, text, false);
							}
						}
					}
				}
			} catch (Exception ex) {
				MyLog.E (className, "AutoSend", ex);
			}
		}

		public void SendIt(Device device, string clipboardText, bool showInfo){
			try {
				if (showInfo) {
					net.jalvotor.utils.Utils.ShowToast (Strings.Get ("clipboard_sending"));
				}

				string ip = device.Ip;
				// A device with no known address is skipped without error.
				if (ip != null) {
					ClipboardXML c = new ClipboardXML (clipboardText, device.Id);
					net.jalvotor.utils.Utils.SendMessage (c.Get (), ip);
				}
	    } catch (Exception ex) {
				MyLog.E (className, "SendIt", ex);
			}
    }
	}
}
