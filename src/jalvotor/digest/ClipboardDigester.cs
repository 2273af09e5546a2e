/*
 * Handles a clipboard message from another device. It acts only on messages with the clipboard end
 * marker, and takes the sender's device id and the URL-decoded text out of the message. It drops
 * the message if it came from this machine or a banned device, or if the text equals the current
 * clipboard. Authorized devices with auto clipboard-in set the clipboard silently. Other
 * authorized devices, and unauthorized ones unless the setting to always reject them is on, get a
 * modal yes/no dialog on the GTK main thread. One static lock serializes all calls, and exceptions
 * are logged, not thrown.
 */
using System;
using net.jalvotor.utils;
using net.jalvotor.device;
using System.Net;
using net.jalvotor.clipboard;
using Gtk;
using net.jalvotor.view;
using net.jalvotor.handlers;
using net.prilevan.utils;
using net.jalvotor.setting;

namespace net.jalvotor.digest
{
	public class ClipboardDigester
	{
		string className = typeof(ClipboardDigester).Name;
		static readonly ClipboardDigester instance = new ClipboardDigester();
		/// <summary>
		/// Static lock shared by every Digest call, so messages are handled one at a time.
		/// </summary>
		static readonly object forSynchronize = new object();

		ClipboardDigester()
		{
		}

		public static ClipboardDigester Instance
		{
			get
			{
				return instance;
			}
		}

		public void Digest(string message, string remoteIp)
		{
            lock (forSynchronize)
            {
                try
                {
                    // Messages without the clipboard end marker are skipped with no effect.
                    if (message.Contains(Constants.CLIPBOARD_END))
                    {
                        string deviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // Drops messages carrying this machine's own id and any from a banned
                        // device.
                        if(!string.Equals(deviceId, MyDeviceManager.Instance.Get().Id) && !DeviceManager.Instance.IsBanned(deviceId))
                        {
                            string clipboardText = WebUtility.UrlDecode(TextUtils.GetSubstring(message, Constants.TEXT_START, Constants.TEXT_END));
                            string lastClipboardText = ClipboardManager.Instance.Get();
                            // If the text matches the current clipboard there is nothing to apply,
                            // so a repeat of the same text never raises the dialog again.
                            if(string.Equals(clipboardText, lastClipboardText))
                            {
                                return;
                            }
                            bool alwaysRejectUnauthorized = SettingManager.Instance.Get().ClipboardAlwaysRejectUnauthorized;
                            bool isAuthorized = DeviceManager.Instance.IsAuthorized(deviceId);
                            // This reduces to isAuthorized || !alwaysRejectUnauthorized. For
                            // example, an unauthorized sender with the reject setting on gives
                            // false || false, and the message is dropped.
                            if (isAuthorized || (!alwaysRejectUnauthorized && !isAuthorized))
                            {
                                // Auto-apply is only looked up for authorized devices, so
                                // unauthorized senders that get this far always see the dialog.
                                bool isAutoIn = false;
                                if (isAuthorized)
                                {
                                    isAutoIn = DeviceManager.Instance.IsAutoClipboardIn(deviceId);
                                }
                                if (isAutoIn)
                                {
                                    ClipboardManager.Instance.SetFromOther(clipboardText);
                                }
                                else {
                                    string title = Strings.Get("settings_clipboard_title");
                                    string text = Strings.Get("clipboard_receive_question");
                                    string deviceName = DeviceManager.Instance.GetDeviceName(deviceId);
									text = text.Replace("$1", deviceName);
									// The preview is cut to 25 characters plus " ..."; a
									// 40-character text shows its first 25 characters, then "
									// ...".
									string clipboardTextNotification = clipboardText;
									if(clipboardTextNotification.Length > 25){
										clipboardTextNotification = clipboardTextNotification.Substring(0, 25)+" ...";
									}
									text = text.Replace("$2", clipboardTextNotification);
									// Invoke queues the dialog on the GTK main thread, so Digest
									// returns and releases the lock before the user answers.
									Gtk.Application.Invoke(delegate
					              	{
										MessageDialog receiveClipboard = new MessageDialog(null, 
						                                                   DialogFlags.Modal, 
						                                                   MessageType.Question, 
						                                                   ButtonsType.YesNo, 
						                                                   "") { Title = title, Text = text };
										if(receiveClipboard.Run()==(int)ResponseType.Yes)
										{
											ClipboardManager.Instance.SetFromOther(clipboardText);
										}
										// The dialog is destroyed after Run returns, whichever
										// button was pressed.
										receiveClipboard.Destroy();
									});                            
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Logs any exception under this class name and "Digest", and swallows it, so
                    // the caller never sees a failure.
                    MyLog.E(className, "Digest", e);
                }
            }
		}

	}
}
