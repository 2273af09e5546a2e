/*
 * Handles clicks on the buttons of the toasts that MyInfo builds. Windows calls OnActivated
 * through COM with the button's argument string and any typed input. The string is URL-decoded and
 * split on MyInfo.ACTION_SEPARATOR. Its first field picks the action, the second is the toast tag,
 * and the third and fourth are the notification id and device id handed to
 * NotificationReceiverManager. Outside the full version, every action except ok only removes the
 * toast and opens the support dialog. Each activation with non-empty arguments that does not throw
 * raises the shared Utils.actionsExecuted counter.
 */
using net.jalvotor.clipboard;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.jalvotor.view;
using net.welvirio.utils;
using net.dalvoro.utils;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using static net.welvirio.utils.NotificationActivator;

namespace net.jalvotor.notification
{
    /// <summary>
    /// The fixed Guid is the COM class identity through which the system creates this activator,
    /// and ClassInterfaceType.None exposes it only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(INotificationActivationCallback))]
    [Guid("7611D9FC-BF21-498E-82BA-D2C409118A84")]
    [ComVisible(true)]
    public class MyNotificationActivator : NotificationActivator
    {
        private readonly string className = typeof(MyNotificationActivator).Name;

        public override void OnActivated(string invokedArgs, NotificationUserInput userInput, string appUserModelId)
        {
            try
            {
                if (!string.IsNullOrEmpty(invokedArgs))
                {
                    // Full version means a pro companion device exists or fewer than
                    // ACTIONS_EXECUTED_FREE_MAX actions have run so far.
                    bool fullVersion = MyDeviceManager.Instance.ExistProCompanion() || Utils.actionsExecuted < Utils.ACTIONS_EXECUTED_FREE_MAX;
                    // Example: "close<>tag<>id<>dev" gives four fields; fields 2 and 3 are decoded
                    // again below because MyInfo URL-encodes them when it builds the arguments.
                    string[] array = Regex.Split(WebUtility.UrlDecode(invokedArgs), MyInfo.ACTION_SEPARATOR);
                    if (string.Equals(MyInfo.ACTION_OK, array[0]))
                    {
                        MyInfo.RemoveNotification(array[1]);
                    }
                    else if (!fullVersion)
                    {
                        MyInfo.RemoveNotification(array[1]);
                        // Dispatcher.Invoke runs the dialog on the WPF application's UI thread and
                        // waits until the delegate returns.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => { Utils.ShowSupportDialog(null); }));
                    }
                    else if (string.Equals(MyInfo.ACTION_CLOSE, array[0]))
                    {
                        MyInfo.RemoveNotification(array[1]);
                        // Only the four-field form carries the ids needed to dismiss remotely;
                        // MyInfo builds the two-field form when either id is null.
                        if (array.Length == 4)
                        {
                            NotificationReceiverManager.Instance.Dismiss(WebUtility.UrlDecode(array[2]), WebUtility.UrlDecode(array[3]));
                        }
                    }
                    else if (string.Equals(MyInfo.ACTION_REPLY, array[0]))
                    {
                        MyInfo.RemoveNotification(array[1]);
                        string text = null;
                        // REPLY_ID is the id of the toast's text box; a missing or empty reply
                        // sends nothing, but the toast has already been removed.
                        userInput.TryGetValue(MyInfo.REPLY_ID, out text);
                        if (!string.IsNullOrEmpty(text))
                        {
                            NotificationReceiverManager.Instance.Reply(text, WebUtility.UrlDecode(array[2]), WebUtility.UrlDecode(array[3]));
                        }
                    }
                    else if (string.Equals(MyInfo.ACTION_COPY, array[0]))
                    {
                        ClipboardManager.Instance.Set(WebUtility.UrlDecode(array[1]), false);
                    }
                    else if (string.Equals(MyInfo.ACTION_REMOTE, array[0]))
                    {
                        string actionText = array[4];
                        if (!string.IsNullOrEmpty(actionText))
                        {
                            NotificationReceiverManager.Instance.Action(actionText, WebUtility.UrlDecode(array[2]), WebUtility.UrlDecode(array[3]));
                        }
                    }
                    Utils.actionsExecuted++;
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "OnActivated", e);
            }
        }
    }
}
