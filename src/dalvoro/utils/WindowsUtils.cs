using System;
using System.IO;
using IWshRuntimeLibrary;

namespace net.dalvoro.utils
{
    /// <summary>
    /// Shortcuts to this program in the Windows Programs (start menu), Startup and SendTo folders,
    /// and the command-line markers those shortcuts pass.
    /// </summary>
    public class WindowsUtils
    {
        /// <summary>
        /// Passed by the Startup shortcut: the program starts hidden in the tray.
        /// </summary>
        public static readonly string START_MINIMIZED = "-minimized";
        /// <summary>
        /// Passed by the SendTo shortcut; Windows appends the chosen paths after it.
        /// </summary>
        public static readonly string SEND_TO = "-sendto";

        private static readonly string className = typeof(WindowsUtils).Name;
        private static readonly string SHORTCUT_NAME = "\\JalvoTor.lnk";

        public static void SetProgramsIcon(bool isEnabled)
        {
            SetShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + SHORTCUT_NAME, "", isEnabled);
        }

        public static void SetSendTo(bool isEnabled)
        {
            SetSendTo(SHORTCUT_NAME, isEnabled);
        }

        /// <summary>
        /// The name is the shortcut's file name with a leading backslash, e.g. "\\JalvoTor.lnk".
        /// </summary>
        public static void SetSendTo(string name, bool isEnabled)
        {
            SetShortcut(Environment.GetFolderPath(Environment.SpecialFolder.SendTo) + name, SEND_TO, isEnabled);
        }

        /// <summary>
        /// Start on boot, as the setting asks.
        /// </summary>
        public static void SetStartup(bool isEnabled)
        {
            SetStartupIcon(isEnabled);
        }

        public static void SetStartupIcon(bool isEnabled)
        {
            SetShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + SHORTCUT_NAME, START_MINIMIZED, isEnabled);
        }

        /// <summary>
        /// Enabled (re)writes the shortcut to the running exe; disabled deletes it if present.
        /// </summary>
        private static void SetShortcut(string path, string arguments, bool isEnabled)
        {
            try
            {
                if (isEnabled)
                {
                    WshShell shell = new WshShell();
                    IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(path);
                    shortcut.TargetPath = System.Reflection.Assembly.GetEntryAssembly().Location;
                    shortcut.Arguments = arguments;
                    shortcut.Description = MyResources.GetString("app_name");
                    shortcut.Save();
                }
                else if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "SetShortcut", e);
            }
        }
    }
}
