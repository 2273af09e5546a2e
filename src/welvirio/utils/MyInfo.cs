/*
 * Shows and removes the app's Windows toast notifications. The public Show methods all funnel into
 * ShowIt, which writes the toast XML with LINQ to XML, converts it to the WinRT XmlDocument and
 * shows it in TOAST_GROUP under a tag that it returns. Persistent toasts, those with zero seconds,
 * get buttons whose arguments are separator-joined fields that MyNotificationActivator splits. The
 * toast tag travels in those arguments so the activator can call RemoveNotification. Timed toasts
 * get an expiration time and a background thread that removes them from history after that time
 * plus four seconds. The public methods catch their own failures instead of throwing them to
 * callers.
 */
using net.jalvotor.notification;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;

namespace net.welvirio.utils
{
    public class MyInfo
    {
        private static readonly string className = typeof(MyInfo).Name;
        /// <summary>
        /// Group set on every toast that ShowIt shows; the remove methods pass it along with the
        /// tag, so a toast is found only by that pair.
        /// </summary>
        public static readonly string TOAST_GROUP = "JalvoTor";
        /// <summary>
        /// Joins the fields of a button's arguments; the activator splits on it with Regex.Split,
        /// so a new value must not use regex metacharacters unescaped.
        /// </summary>
        public static readonly string ACTION_SEPARATOR = "<>";
        /// <summary>
        /// The action names are the first argument field and must match the strings the activator
        /// compares against.
        /// </summary>
        public static readonly string ACTION_COPY = "copy";
        public static readonly string ACTION_CLOSE = "close";
        public static readonly string ACTION_OK = "ok";
        public static readonly string ACTION_REPLY = "reply";
        /// <summary>
        /// Used both as the text box id and as the reply button's hint-inputId, and the activator
        /// reads the typed reply under this key.
        /// </summary>
        public static readonly string REPLY_ID = "reply_id";
        public static readonly string ACTION_REMOTE = "remote";

        /// <summary>
        /// Fixed tag, so each common notification takes the same tag and group as the previous one,
        /// and RemoveCommonNotification can find it without a stored tag.
        /// </summary>
        private static readonly string COMMON_NOTIFICATION_TAG = "easy_common_noitifaction";

        /// <summary>
        /// Limit on the body text plus its URL-encoded copy, since both go into the toast XML.
        /// </summary>
        private static readonly int MAX_CONTENT_LENGTH = 4000;

        /// <summary>
        /// Shows an untitled toast with no ids and a generated tag; buttons appear only when
        /// expirationSeconds is 0, and then only dismiss and copy.
        /// </summary>
        public static void ShowToast(string stringContent, int expirationSeconds, bool hasSound)
        {
            try
            {
                ShowIt("", stringContent, expirationSeconds, hasSound, null, null, null, false, false, null);
            }
            catch (Exception e)
            {
                string msg = "stringContent: " + stringContent + " - expirationSeconds: " + expirationSeconds;
                MyLog.E(className, "ShowToast", msg, e);
            }
        }

        /// <summary>
        /// Returns the tag ShowIt used, for a later RemoveNotification; it is null if the tag could
        /// not be produced.
        /// </summary>
        public static string ShowDefaultNotification(string title, string stringContent, int expirationSeconds, bool hasSound, string notificationMyId, string deviceId, bool onlyOk, bool haveReply, List<NotificationAction> actions)
        {
            string toastTag = null;
            try
            {
                toastTag = ShowIt(title, stringContent, expirationSeconds, hasSound, null, notificationMyId, deviceId, onlyOk, haveReply, actions);
            }
            catch (Exception e)
            {
                string msg = "title: " + title + " - stringContent: " + stringContent + " - expirationSeconds: " + expirationSeconds + " - notificationMyId: " + notificationMyId;
                MyLog.E(className, "ShowDefaultNotification", msg, e);
            }
            return toastTag;
        }

        /// <summary>
        /// Uses COMMON_NOTIFICATION_TAG instead of a fresh tag, so these notifications share one
        /// tag.
        /// </summary>
        public static void ShowCommonNotification(string title, string stringContent, int expirationSeconds, bool hasSound)
        {
            try
            {
                ShowIt(title, stringContent, expirationSeconds, hasSound, COMMON_NOTIFICATION_TAG, null, null, false, false, null);
            }
            catch (Exception e)
            {
                string msg = "title: " + title + " - stringContent: " + stringContent + " - expirationSeconds: " + expirationSeconds;
                MyLog.E(className, "ShowCommonNotification", msg, e);
            }
        }

        /// <summary>
        /// expirationSeconds chooses the kind of toast: 0 means no expiration, no auto removal, and
        /// is the only case with buttons; a positive value expires after that many seconds; a
        /// negative value is treated as 4.
        /// </summary>
        private static string ShowIt(string title, string stringContent, int expirationSeconds, bool hasSound, string toastTag, string notificationMyId, string deviceId, bool onlyOk, bool haveReply, List<NotificationAction> actions)
        {
            try
            {
                if (toastTag == null)
                {
                    // The tag is embedded in every button's arguments, so it must be set before
                    // any button is built.
                    toastTag = net.jalvotor.utils.Utils.GeW10ToastId();
                }

                XDocument doc = new XDocument();

                XElement toast = new XElement("toast");
                doc.Add(toast);

                XElement visual = new XElement("visual");
                toast.Add(visual);

                XElement binding = new XElement("binding", new XAttribute("template", "ToastGeneric"));
                visual.Add(binding);

                // The body appears twice in the XML, as the visible text and URL-encoded in the
                // copy button's arguments, so the loop trims until both together fit
                // MAX_CONTENT_LENGTH.
                string nCont = stringContent;
                string serActions = WebUtility.UrlEncode(nCont);
                int titleLength = 0;
                while (nCont.Length + serActions.Length > MAX_CONTENT_LENGTH)
                {
                    // Each pass lowers the target by 50, so GetTrimmedText is asked for 3950, then
                    // 3900, then 3850 characters, trimming the previously trimmed text.
                    titleLength += 50;
                    nCont = TextUtils.GetTrimmedText(nCont, MAX_CONTENT_LENGTH - titleLength, true);
                    serActions = WebUtility.UrlEncode(nCont);
                }

                XElement text2 = new XElement("text", nCont);
                binding.Add(text2);

                string nTitle = null;
                if (!string.IsNullOrEmpty(title))
                {
                    // Example: the title "Alarm" yields "Alarm - " followed by the app_name
                    // string; with no title the attribution line is empty.
                    nTitle = title + " - " + MyResources.GetString("app_name");
                }
                else
                {
                    nTitle = "";
                }
                XElement text3 = new XElement("text", new XAttribute("placement", "attribution"), nTitle);
                binding.Add(text3);

                string fileName = AppDomain.CurrentDomain.BaseDirectory + @"Assets\JalvoTor.png";
                // hasImage also decides whether each button gets an icon; with it, the reply
                // button's label is the literal "reply" instead of the localized string.
                bool hasImage = File.Exists(fileName);
                if (hasImage)
                {
                    XElement image = new XElement("image", new XAttribute("placement", "appLogoOverride"), new XAttribute("src", fileName));
                    binding.Add(image);
                }

                if (!hasSound)
                {
                    // Sound is the system default unless this silent audio element is added.
                    XElement audio = new XElement("audio", new XAttribute("silent", "true"));
                    toast.Add(audio);
                }

                // Buttons exist only for persistent toasts; timed toasts are built without an
                // actions element.
                if (expirationSeconds == 0)
                {
                    XElement actionsXML = new XElement("actions");
                    toast.Add(actionsXML);

                    if (haveReply)
                    {
                        XElement input = new XElement("input", new XAttribute("id", REPLY_ID), new XAttribute("type", "text"), new XAttribute("placeHolderContent", MyResources.GetString("message_input_hint")));
                        actionsXML.Add(input);

                        string serRemote = WebUtility.UrlEncode(notificationMyId);
                        string serActions5 = WebUtility.UrlEncode(deviceId);
                        // Four fields, for example reply<>tag<>id<>device, which the activator
                        // reads at indexes 1 to 3, decoding the id and device again.
                        string replyArguments = ACTION_REPLY + ACTION_SEPARATOR + toastTag + ACTION_SEPARATOR + serRemote + ACTION_SEPARATOR + serActions5;
                        XElement reply = null;
                        if (hasImage)
                        {
                            reply = new XElement("action", new XAttribute("hint-inputId", REPLY_ID), new XAttribute("activationType", "background"), new XAttribute("content", "reply"), new XAttribute("arguments", replyArguments), new XAttribute("imageUri", AppDomain.CurrentDomain.BaseDirectory + @"Assets\send_16.png"));
                        }
                        else
                        {
                            reply = new XElement("action", new XAttribute("hint-inputId", REPLY_ID), new XAttribute("activationType", "background"), new XAttribute("content", MyResources.GetString("reply")), new XAttribute("arguments", replyArguments));
                        }
                        actionsXML.Add(reply);
                    }

                    // With onlyOk set, no custom, dismiss or copy buttons are added, leaving at
                    // most the reply box and its button.
                    if (!onlyOk)
                    {
                        if (actions != null)
                        {
                            for (int i = 0; i < actions.Count; i++)
                            {
                                string serActions2 = WebUtility.UrlEncode(notificationMyId);
                                string serActions3 = WebUtility.UrlEncode(deviceId);
                                // Five fields; the fifth is the raw action text, which is also the
                                // button label, and the activator sends it back from index 4.
                                string remoteArguments = ACTION_REMOTE + ACTION_SEPARATOR + toastTag + ACTION_SEPARATOR + serActions2 + ACTION_SEPARATOR + serActions3 + ACTION_SEPARATOR + actions[i].Text;
                                XElement remote = null;
                                if (hasImage)
                                {
                                    remote = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", actions[i].Text), new XAttribute("arguments", remoteArguments), new XAttribute("imageUri", AppDomain.CurrentDomain.BaseDirectory + @"Assets\launch_16.png"));
                                }
                                else
                                {
                                    remote = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", actions[i].Text), new XAttribute("arguments", remoteArguments));
                                }
                                actionsXML.Add(remote);
                            }
                        }

                        string dismissArguments = null;
                        // The four-field form is built only when both ids are present; the
                        // activator asks the receiver to dismiss only when it sees four fields,
                        // and otherwise just removes the toast by tag.
                        if (notificationMyId != null && deviceId != null)
                        {
                            string serActions3 = WebUtility.UrlEncode(notificationMyId);
                            string serActions4 = WebUtility.UrlEncode(deviceId);
                            dismissArguments = ACTION_CLOSE + ACTION_SEPARATOR + toastTag + ACTION_SEPARATOR + serActions3 + ACTION_SEPARATOR + serActions4;
                        }
                        else
                        {
                            dismissArguments = ACTION_CLOSE + ACTION_SEPARATOR + toastTag;
                        }
                        XElement dismiss = null;
                        if (hasImage)
                        {
                            dismiss = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", MyResources.GetString("dismiss")), new XAttribute("arguments", dismissArguments), new XAttribute("imageUri", AppDomain.CurrentDomain.BaseDirectory + @"Assets\notification_dismiss_16.png"));
                        }
                        else
                        {
                            dismiss = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", MyResources.GetString("dismiss")), new XAttribute("arguments", dismissArguments));
                        }
                        actionsXML.Add(dismiss);

                        // Reuses serActions from the trim loop, so the copied text is the trimmed
                        // body that is shown, not the original content.
                        string copyArguments = ACTION_COPY + ACTION_SEPARATOR + serActions;
                        XElement copy = null;
                        if (hasImage)
                        {
                            copy = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", MyResources.GetString("copy")), new XAttribute("arguments", copyArguments), new XAttribute("imageUri", AppDomain.CurrentDomain.BaseDirectory + @"Assets\copy_16.png"));
                        }
                        else
                        {
                            copy = new XElement("action", new XAttribute("activationType", "background"), new XAttribute("content", MyResources.GetString("copy")), new XAttribute("arguments", copyArguments));
                        }
                        actionsXML.Add(copy);
                    }
                }

                XmlDocument xmlDoc = new XmlDocument();
                // ToastNotification takes the WinRT XmlDocument, so the LINQ to XML tree is
                // serialized and reparsed.
                xmlDoc.LoadXml(doc.ToString());

                ToastNotification toast2 = new ToastNotification(xmlDoc);
                if (expirationSeconds < 0)
                {
                    // After this step, 0 is the only value that means no expiration and no auto
                    // removal.
                    expirationSeconds = 4;
                }
                
                if (expirationSeconds > 0)
                {
                    toast2.ExpirationTime = DateTime.Now.AddSeconds(expirationSeconds);
                }

                toast2.Group = TOAST_GROUP;
                // Group and tag together identify the toast for RemoveNotification and AutoClose.
                toast2.Tag = toastTag;
                ToastNotifier notifier = ToastNotificationManager.CreateToastNotifier(MyResources.GetString("app_name"));
                notifier.Show(toast2);

                if (expirationSeconds != 0)
                {
                    // Example: -1 became 4, so the toast expires after 4 s and this thread removes
                    // it from history after 8 s; IsBackground keeps the thread from holding the
                    // process open.
                    Thread thread = new Thread(new ThreadStart(() => AutoClose(expirationSeconds, toastTag))) { IsBackground = true };
                    thread.Start();
                }
            }
            catch (Exception)
            {
                // Avoids managing some internal exceptions
            }

            // The tag is returned even when showing failed after it was assigned.
            return toastTag;
        }

        private static void ShowIt2(string title, string content, int expirationSeconds, bool hasSound, string toastTag)
        {
            if (!string.IsNullOrEmpty(title))
            {
                title = title + " - " + MyResources.GetString("app_name");
            }
            else
            {
                title = MyResources.GetString("app_name");
            }

            var toastContent = new Microsoft.Toolkit.Uwp.Notifications.ToastContent()
            {
                Actions = new Microsoft.Toolkit.Uwp.Notifications.ToastActionsCustom()
                {
                    Inputs =
                    {
                        new Microsoft.Toolkit.Uwp.Notifications.ToastTextBox("nameBox")
                        {
                            PlaceholderContent = "type here"
                        }
                    },
                    Buttons =
                    {
                        new Microsoft.Toolkit.Uwp.Notifications.ToastButton("save", "save")
                        {
                            TextBoxId = "nameBox",
                            ImageUri = "ms-appx:///Assets/copy_white_notification.png"
                        }
                    }
                }
            };

            var toastXml = toastContent.GetContent();
            MyLog.W(className, "ToastContent", toastXml);

            XDocument doc = new XDocument(
            new XElement("toast",
                new XElement("visual",
                    new XElement("binding", new XAttribute("template", "ToastGeneric"),
                        new XElement("text", new XAttribute("id", "2"), content),
                        new XElement("text", new XAttribute("placement", "attribution"), title))),
                new XElement("actions",
                    new XElement("action",
                    new XAttribute("activationType", "background"),
                    new XAttribute("content", "Yes"),
                    new XAttribute("arguments", "yes")),
                    new XElement("action",
                    new XAttribute("activationType", "background"),
                    new XAttribute("content", "No"),
                    new XAttribute("arguments", "no")),
                     new XElement("action",
                    new XAttribute("activationType", "background"),
                    new XAttribute("content", "3"),
                    new XAttribute("arguments", "no"))),
                new XElement("audio", new XAttribute("silent", "true"))));
                

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(toastXml.ToString());

            MyLog.W(className, "", doc.ToString());

            ToastNotification toast = new ToastNotification(xmlDoc);

            toast.Group = TOAST_GROUP;
            if (toastTag == null)
            {
                toastTag = net.jalvotor.utils.Utils.GetMessageId();
            }
            toast.Tag = toastTag;
            ToastNotifier notifier = ToastNotificationManager.CreateToastNotifier(MyResources.GetString("app_name"));
            notifier.Show(toast);
        }

        /// <summary>
        /// Blocks its own thread for expirationSeconds + 4 seconds (10 gives a 14000 ms sleep),
        /// then removes the toast by tag.
        /// </summary>
        private static void AutoClose(int expirationSeconds, string toastTag)
        {
            try
            {
                Thread.Sleep((expirationSeconds + 4) * 1000);
                RemoveNotification(toastTag);
            }
            catch (Exception)
            {
                // Avoids managing some internal exceptions
            }
        }

        /// <summary>
        /// Called by the activator with the tag from a button's arguments and by AutoClose; any
        /// exception is ignored, so a caller gets no sign of failure.
        /// </summary>
        public static void RemoveNotification(string toastTag)
        {
            try
            {
                ToastNotificationManager.History.Remove(toastTag, TOAST_GROUP, "JalvoTor");
            }
            catch (Exception)
            {
                // Avoids managing some internal exceptions
            }
        }

        /// <summary>
        /// Removes by the fixed common tag and the group, using the overload without an application
        /// id.
        /// </summary>
        public static void RemoveCommonNotification()
        {
            try
            {
                ToastNotificationManager.History.Remove(COMMON_NOTIFICATION_TAG, TOAST_GROUP);
            }
            catch (Exception)
            {
                // Avoids managing some internal exceptions
            }
        }

        public static void ShowBadge(int value)
        {
        }

        public static void ShowBadgeGlyph(string type)
        {
        }

        public static void ClearBadge()
        {
        }
    }
}
