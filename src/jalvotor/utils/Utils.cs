/*
 * Static helpers shared across the app: random identifiers and keys, sending bytes through Sender,
 * wrappers over MyInfo notifications and toasts, file-transfer progress boxes, sound playback,
 * taskbar blinking, window-state checks, key bookkeeping per device, and choosing the folder for
 * saving files by type. The static constructor sets up shared state once: a Random advanced
 * according to the machine name, and four MediaPlayers opened on their sound files. Helpers that
 * touch the UI post their work to the application Dispatcher obtained from PageBroker, and timed
 * ones run a background thread that sleeps before posting. SetPublicKey serializes access to the
 * device key store through one lock object.
 */
using Ionic.Zip;
using net.jalvotor.device;
using net.jalvotor.network;
using net.jalvotor.phone;
using net.jalvotor.setting;
using net.jalvotor.xml;
using net.dalvoro.windows;
using Syroot.Windows.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Text;
using System.Threading;
using System.Windows.Threading;

namespace net.jalvotor.utils
{
    public class Utils
    {
        private static readonly string className = typeof(Utils).Name;
        /// <summary>
        /// Unit suffixes for GetReadableSize; its loop stops at the last entry, so sizes of 1024 TB
        /// or more stay in TB.
        /// </summary>
        private static readonly string[] sizes = { "B", "KB", "MB", "GB", "TB" };
        /// <summary>
        /// Created once in InitSounds and reused; each Play* method rewinds its player before
        /// playing. MediaPlayer is a DispatcherObject, so it must be used from its owning thread.
        /// </summary>
        private static System.Windows.Media.MediaPlayer pokePlayer;
        private static System.Windows.Media.MediaPlayer messagePlayer;
        private static System.Windows.Media.MediaPlayer notificationPlayer;
        private static System.Windows.Media.MediaPlayer sonarPlayer;

        /// <summary>
        /// Shared non-cryptographic generator for identifiers; the static constructor advances its
        /// sequence before first use.
        /// </summary>
        private static Random random;
        /// <summary>
        /// Cryptographic generator, used only by GetEncryptionKey through NextSecureIndex.
        /// </summary>
        private static readonly RandomNumberGenerator secureRandom = RandomNumberGenerator.Create();
        /// <summary>
        /// Alphabet of 62 letters and digits. Every generated identifier and key draws from it, and
        /// the rejection limit in NextSecureIndex depends on its length.
        /// </summary>
        private static string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// Held by SetPublicKey so that concurrent calls for one device see a single Keys entry and
        /// generate MyKey at most once.
        /// </summary>
        private static readonly Object forSynchronize = new Object();

        static Utils()
        {
            // The loop below discards one value per unit of the sum of the machine name's
            // character codes. For example, a name "AB" gives 65 + 66 = 131 skipped draws, so
            // machines with different names start at different points in the sequence.
            random = new Random();
            char[] chars = System.Environment.MachineName.ToCharArray();
            int total = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                total += chars[i];
            }

            for (int i = 0; i < total; i++)
            {
                random.Next();
            }

            // The players are opened here, on whichever thread first touches Utils.
            InitSounds();
        }

        private static void InitSounds()
        {
            // Relative URIs point into the Assets folder. Open only loads the media; playback
            // starts in the Play* methods.
            pokePlayer = new MediaPlayer();
            pokePlayer.Open(new Uri("./Assets/poke.mp3", UriKind.Relative));

            messagePlayer = new MediaPlayer();
            messagePlayer.Open(new Uri("./Assets/message.mp3", UriKind.Relative));

            notificationPlayer = new MediaPlayer();
            notificationPlayer.Open(new Uri("./Assets/notification.mp3", UriKind.Relative));

            sonarPlayer = new MediaPlayer();
            sonarPlayer.Open(new Uri("./Assets/sonar.mp3", UriKind.Relative));
        }

        public static string GetMyDeviceName()
        {
            // Caps the machine name at 20 characters. A 25-character name keeps its first 20;
            // shorter names are returned unchanged.
            string deviceName = System.Environment.MachineName;
            if (deviceName.Length > 20)
            {
                deviceName = deviceName.Substring(0, 20);
            }
            return deviceName;
        }

        public static string GetAppDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetDeviceId()
        {
            // Maps each alphabet position to a random character and takes 32 of them, giving a
            // 32-character identifier; GetUniqueFileId uses the same recipe.
            var result = new string(chars.Select(c => chars[random.Next(chars.Length)]).Take(32).ToArray());
            return result;
        }

        public static string GetEncryptionKey()
        {
            // Same recipe, but with unbiased cryptographic indices. Select yields one character
            // per alphabet entry, and Take(256) caps that count.
            var result = new string(chars.Select(c => chars[NextSecureIndex(chars.Length)]).Take(256).ToArray());
            return result;
        }

        /// <summary>
        /// Rejection sampling over single bytes. With max 62, limit is 256 - 256 % 62 = 248, so
        /// bytes 248 to 255 are redrawn and each index from 0 to 61 is hit by exactly four byte
        /// values. max must be between 1 and 256; zero divides by zero.
        /// </summary>
        private static int NextSecureIndex(int max)
        {
            byte[] buffer = new byte[1];
            int limit = 256 - (256 % max);
            do
            {
                secureRandom.GetBytes(buffer);
            } while (buffer[0] >= limit);
            return buffer[0] % max;
        }

        public static string GetUniqueFileId()
        {
            var result = new string(chars.Select(c => chars[random.Next(chars.Length)]).Take(32).ToArray());
            return result;
        }

        public static string GetMessageId()
        {
            var result = new string(chars.Select(c => chars[random.Next(chars.Length)]).Take(32).ToArray());
            // Prefixes the random part with the current-time value from DateUtils and a hyphen.
            string messageId = net.dalvoro.utils.DateUtils.GetJavaCurrentTime() + "-" + result;
            return messageId;
        }

        public static void SendMessage(byte[] message, string ip)
        {
            // A null ip is rejected before a Sender is built; a new Sender is created for every
            // message.
            if (ip == null)
            {
                throw new Exception("ip can't be null");
            }
            Sender sender = new Sender(ip);
            sender.Send(message);
        }

        /// <summary>
        /// The overloads below default expirationSeconds to 0 and left alignment to false. All of
        /// them forward to MyInfo.ShowNotification and return its window.
        /// </summary>
        public static net.dalvoro.windows.NotificationWindow ShowDefaultNotification(string title, string text, int expirationSeconds, bool isTextLeftAlignment)
        {
            return net.dalvoro.utils.MyInfo.ShowNotification(title, text, expirationSeconds, isTextLeftAlignment);
        }

        public static net.dalvoro.windows.NotificationWindow ShowDefaultNotification(string title, string text, int expirationSeconds)
        {
            return ShowDefaultNotification(title, text, expirationSeconds, false);
        }

        public static net.dalvoro.windows.NotificationWindow ShowDefaultNotification(string title, string text)
        {
            return ShowDefaultNotification(title, text, 0);
        }

        public static void ShowCommonNotification(string title, string text)
        {
            net.dalvoro.utils.MyInfo.ShowCommonNotification(title, text);
        }

        public static void CloseCommonNotification()
        {
            net.dalvoro.utils.MyInfo.CloseCommonNotification();
        }

        public static void ShowToast(string text, int duration)
        {
            // Toasts pass an empty title; the one-argument overload uses duration 0.
            net.dalvoro.utils.MyInfo.ShowToast("", text, duration);
        }

        public static void ShowToast(string text)
        {
            ShowToast(text, 0);
        }

        /// <summary>
        /// Updates a transfer box for one progress report. While the transfer is unfinished only
        /// Cancel shows. When finished, Cancel is hidden and the buttons depend on path: BUTTON_1
        /// becomes open-file for a non-directory path and BUTTON_3 open-containing-folder, or, with
        /// no path, BUTTON_2 becomes Close.
        /// </summary>
        public static void ShowFileNotification(MyProgressBarBox myProgressBarBox, string title, string content, bool isSend, bool isFinished, double partialSize, double totalSize, string path, bool isDir, bool isError)
        {
            if (!isFinished)
            {
                myProgressBarBox.SetButton(MyProgressBarBox.BUTTON_1, net.dalvoro.utils.MyResources.GetString("cancel"), Visibility.Visible);
            }
            else
            {
                myProgressBarBox.SetButton(MyProgressBarBox.BUTTON_1, net.dalvoro.utils.MyResources.GetString("cancel"), Visibility.Collapsed);
                if (path != null)
                {
                    if (!isDir)
                    {
                        myProgressBarBox.SetButton(MyProgressBarBox.BUTTON_1, net.dalvoro.utils.MyResources.GetString("file_open"), Visibility.Visible);
                    }
                    myProgressBarBox.SetButton(MyProgressBarBox.BUTTON_3, net.dalvoro.utils.MyResources.GetString("file_open_containing_folder"), Visibility.Visible);
                }
                else
                {
                    myProgressBarBox.SetButton(MyProgressBarBox.BUTTON_2, net.dalvoro.utils.MyResources.GetString("close"), Visibility.Visible);
                }
                // Equivalent to !isError: boxes without an error close themselves after 3 seconds,
                // and failed ones stay open. The sleep runs on a background thread, and Close is
                // posted to the UI dispatcher because the box is a UI object.
                if ((isSend && !isError) || (!isSend && !isError))
                {
                    (new Thread(() =>
                    {
                        Thread.Sleep(3000);
                        net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                            DispatcherPriority.Background,
                            new Action(() =>
                            {
                                myProgressBarBox.Close();
                            })
                        );
                    })
                    { IsBackground = true }).Start();
                }
            }
            // A negative partialSize hides the bar and sets the value to -1. Otherwise the
            // percentage is truncated and capped at 100; for example, 512 of 2048 gives 25.
            if (partialSize < 0)
            {
                myProgressBarBox.IsProgressVisible(false);
                myProgressBarBox.SetProgressValue(-1);
            }
            else
            {
                myProgressBarBox.IsProgressVisible(true);
                myProgressBarBox.SetProgressValue(Math.Min((int)Math.Truncate(partialSize * 100 / totalSize), 100));
            }
            myProgressBarBox.SetTitle(title);
            myProgressBarBox.SetText(content);
        }

        public static string Double2String(double value)
        {
            // Concatenation formats with the current culture, so a comma decimal separator is
            // turned into a dot; for example, "1,5" becomes "1.5".
            return (value + "").Replace(",", ".");
        }

        public static string GetReadableSize(double sizeInBytes1)
        {
            int order;
            // Divides by 1024 until the value drops below 1024 or reaches TB. For example, 1536
            // gives order 1 and 1.5, formatted as "1.5KB" with at most two decimals using the
            // current culture.
            for (order = 0; sizeInBytes1 >= 1024 && order < sizes.Length - 1; order++, sizeInBytes1 /= 1024)
            {
            }
            string result = String.Format("{0:0.##}{1}", sizeInBytes1, sizes[order]);
            return result;
        }

        public static void PlayNotificationSound()
        {
            // Stop followed by the Position reset restarts the clip from the beginning even if it
            // is still playing. The work is posted to the application dispatcher, so callers may
            // be on any thread; the other Play* methods follow the same pattern.
            net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() =>
                {
                    if (notificationPlayer != null)
                    {
                        notificationPlayer.Stop();
                        notificationPlayer.Position = TimeSpan.Zero;
                        notificationPlayer.Play();
                    }
                })
            );
        }

        public static void PlayMessageSound()
        {
            net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() =>
                {
                    if (messagePlayer != null)
                    {
                        messagePlayer.Stop();
                        messagePlayer.Position = TimeSpan.Zero;
                        messagePlayer.Play();
                    }
                })
            );
        }

        public static void PlayPokeSound()
        {
            net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() =>
                {
                    if (pokePlayer != null)
                    {
                        pokePlayer.Stop();
                        pokePlayer.Position = TimeSpan.Zero;
                        pokePlayer.Play();
                    }
                })
            );
        }

        public static void PlaySonarSound()
        {
            net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() =>
                {
                    if (sonarPlayer != null)
                    {
                        sonarPlayer.Stop();
                        sonarPlayer.Position = TimeSpan.Zero;
                        sonarPlayer.Play();
                    }
                })
            );
        }

        /// <summary>
        /// Sets the taskbar button to indeterminate progress for 3 seconds, then clears it. The
        /// sleep runs on a background thread so neither the caller nor the UI thread is blocked,
        /// and each state change is posted to the dispatcher because TaskbarItemInfo is a UI
        /// object.
        /// </summary>
        public static void BlinkAppIcon()
        {
            (new Thread(() =>
            {
                net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new Action(() =>
                    {
                        net.dalvoro.activity.PageBroker.Instance.GetPage().TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;
                    })
                );
                Thread.Sleep(3000);
                net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new Action(() =>
                    {
                        net.dalvoro.activity.PageBroker.Instance.GetPage().TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                    })
                );
            })
            { IsBackground = true }).Start();
        }

        /// <summary>
        /// Sets the indeterminate state until StopBlinkAppIcon clears it; each of the two only
        /// posts one dispatcher action from a short-lived thread. A BlinkAppIcon running at the
        /// same time also clears this state when its 3 seconds end.
        /// </summary>
        public static void StartBlinkAppIcon()
        {
            (new Thread(() =>
            {
                net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new Action(() =>
                    {
                        net.dalvoro.activity.PageBroker.Instance.GetPage().TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;
                    })
                );
            })
            { IsBackground = true }).Start();
        }

        public static void StopBlinkAppIcon()
        {
            (new Thread(() =>
            {
                net.dalvoro.activity.PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new Action(() =>
                    {
                        net.dalvoro.activity.PageBroker.Instance.GetPage().TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                    })
                );
            })
            { IsBackground = true }).Start();
        }

        /// <summary>
        /// True when the main window is minimized and MinimizeToTray is off;
        /// IsAppMinimizedInvisible covers the case where it is on. Both cast the current page to
        /// MainWindow, which throws InvalidCastException for any other page.
        /// </summary>
        public static bool IsAppMinimizedVisible()
        {
            return ((net.jalvotor.activity.MainWindow)net.dalvoro.activity.PageBroker.Instance.GetPage()).WindowState == WindowState.Minimized
                &&
                !SettingManager.Instance.Get().MinimizeToTray;
        }

        public static bool IsAppMinimizedInvisible()
        {
            return ((net.jalvotor.activity.MainWindow)net.dalvoro.activity.PageBroker.Instance.GetPage()).WindowState == WindowState.Minimized
                &&
                SettingManager.Instance.Get().MinimizeToTray;
        }

        /// <summary>
        /// True when the window is not minimized and IsActivated is false. IsAppFocused makes the
        /// same test with IsActivated true, so at most one of the two holds.
        /// </summary>
        public static bool IsAppOpen()
        {
            net.jalvotor.activity.MainWindow mainWindow = (net.jalvotor.activity.MainWindow)net.dalvoro.activity.PageBroker.Instance.GetPage();
            return mainWindow.WindowState != WindowState.Minimized && !mainWindow.IsActivated();
        }

        public static bool IsAppFocused()
        {
            net.jalvotor.activity.MainWindow mainWindow = (net.jalvotor.activity.MainWindow)net.dalvoro.activity.PageBroker.Instance.GetPage();
            return mainWindow.WindowState != WindowState.Minimized && mainWindow.IsActivated();
        }

        /// <summary>
        /// Ensures a Keys entry exists for deviceId, creating and saving a new MyKey when it is
        /// absent. While no ReceiverKey is stored, it sends a PublicKeyXML message to remoteIp.
        /// Returns false only on the call that generated MyKey. The key is generated first, so the
        /// XML is built from a key set that already holds it.
        /// </summary>
        public static bool SetPublicKey(string deviceId, string remoteIp)
        {
            lock (forSynchronize)
            {
                bool canSend = true;
                Dictionary<String, Keys> keys = MyDeviceManager.Instance.Get().Keys;
                Keys oneKeySet;
                if (!keys.TryGetValue(deviceId, out oneKeySet))
                {
                    oneKeySet = new Keys();
                    keys.Add(deviceId, oneKeySet);
                }
                if (oneKeySet.MyKey == null)
                {
                    canSend = false;
                    oneKeySet.MyKey = Utils.GetEncryptionKey();
                    // Saved at once, so the generated key is kept even if the send below throws,
                    // for example on a null remoteIp.
                    MyDeviceManager.Instance.Save();
                }
                if (oneKeySet.ReceiverKey == null)
                {
                    PublicKeyXML keyXML = new PublicKeyXML(oneKeySet);
                    Utils.SendMessage(keyXML.Get(), remoteIp);
                }
                return canSend;
            }
        }

        /// <summary>
        /// A null value stays null instead of becoming an empty array.
        /// </summary>
        public static byte[] String2Bytes(string value)
        {
            byte[] payload = null;
            if (value != null)
            {
                payload = Encoding.UTF8.GetBytes(value);
            }
            return payload;
        }

        /// <summary>
        /// Strips plus signs, spaces and slashes, then tests the rest with Double.TryParse. For
        /// example, "+12 345/678" becomes "12345678" and passes. A null input throws inside the try
        /// and yields false.
        /// </summary>
        public static bool IsPhoneNumber(string phoneNumber)
        {
            bool isNumber = false;
            try
            {
                phoneNumber = phoneNumber.Replace("+", "");
                phoneNumber = phoneNumber.Replace(" ", "");
                phoneNumber = phoneNumber.Replace(" ", "");
                phoneNumber = phoneNumber.Replace("/", "");
                double d;
                isNumber = Double.TryParse(phoneNumber, out d);
            }
            catch (Exception)
            {
            }
            return isNumber;
        }

        /// <summary>
        /// Downloads folder plus the directory name from Constants; GetBasePathByType falls back to
        /// this path last.
        /// </summary>
        public static string DefaultBasePath()
        {
            return KnownFolders.Downloads.Path + "\\" + Constants.JALVOTOR_DIRECTORY;
        }

        /// <summary>
        /// When SaveFilesByType is on and a name is given, picks the folder configured for the
        /// file's kind; otherwise picks the default folder. Each candidate is created if missing,
        /// with errors ignored, and then checked with CanSaveOnPath. A failing candidate falls back
        /// to the default folder, then to DefaultBasePath, which is returned without a check.
        /// </summary>
        public static string GetBasePathByType(string fileName)
        {
            string path = null;
            if (string.IsNullOrEmpty(fileName) || !SettingManager.Instance.Get().SaveFilesByType)
            {
                path = SettingManager.Instance.Get().DefaultFolderPath;
            }
            else if (net.dalvoro.utils.FileUtils.IsImage(fileName))
            {
                path = SettingManager.Instance.Get().DefaultFolderPhotoPath;
            }
            else if (net.dalvoro.utils.FileUtils.IsVideo(fileName))
            {
                path = SettingManager.Instance.Get().DefaultFolderVideoPath;
            }
            else if (net.dalvoro.utils.FileUtils.IsAudio(fileName))
            {
                path = SettingManager.Instance.Get().DefaultFolderAudioPath;
            }
            else if (net.dalvoro.utils.FileUtils.IsDocument(fileName))
            {
                path = SettingManager.Instance.Get().DefaultFolderDocumentPath;
            }
            else
            {
                path = SettingManager.Instance.Get().DefaultFolderPath;
            }

            try
            {
                System.IO.Directory.CreateDirectory(path);
            }
            catch (Exception)
            {
            }
            if (!CanSaveOnPath(path))
            {
                path = SettingManager.Instance.Get().DefaultFolderPath;
                try
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                catch (Exception)
                {
                }
                if (!CanSaveOnPath(path))
                {
                    path = Utils.DefaultBasePath();
                    try
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// True when the folder's access control list can be read. Any exception, such as a missing
        /// folder or denied access, gives false. Writing to the folder is not attempted.
        /// </summary>
        private static bool CanSaveOnPath(string folderPath)
        {
            try
            {
                System.IO.Directory.GetAccessControl(folderPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
