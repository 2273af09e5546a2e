/*
 * Sends volume, media, screen-lock and power commands by launching external programs. Most actions
 * start a Linux tool and then the matching macOS osascript call. Whichever program is missing
 * throws inside StartProcess, where the exception is swallowed, so one call serves either system.
 * Each launch blocks until the child exits.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace net.jalvotor.utils
{
    public class RemoteControlUtils
    {
        private static readonly string className = typeof(RemoteControlUtils).Name;

        /// <summary>
        /// Tracks only toggles made by VolumeOff in this process and starts false whatever the real
        /// mixer state, so sound muted elsewhere gets muted again first.
        /// </summary>
        private static bool isMute = false;

        public static void VolumeDown()
        {
            // Linux steps by 1% while the AppleScript steps by 5 on its 0 to 100 scale; -- starts
            // an AppleScript comment, so --100% has no effect.
            VolumeCommand("set Master 1%-");
            
            MacOsaScript("-e \"set volume output volume (output volume of (get volume settings) - 5) --100%\"");
        }

        public static void VolumeUp()
        {
            VolumeCommand("set Master 1%+");

            MacOsaScript("-e \"set volume output volume (output volume of (get volume settings) + 5) --100%\"");
        }

        public static void VolumeOff()
        {
            if (!isMute)
            {
                isMute = true;
                // Each control is muted by a separate amixer run, and exit codes are not checked,
                // so a card lacking one control does not stop the others.
                VolumeCommand("set Master mute");
                VolumeCommand("set Headphone mute");
                VolumeCommand("set Speaker mute");

                MacOsaScript("-e 'set volume output muted true'");
            }
            else
            {
                isMute = false;
                VolumeCommand("set Master unmute");
                VolumeCommand("set Headphone unmute");
                VolumeCommand("set Speaker unmute");
                
                MacOsaScript("-e 'set volume output muted false'");
            }
        }

        private static void VolumeCommand(string args)
        {
            StartProcess("/usr/bin", "amixer", args);
        }

        public static void PlayPause()
        {
            MultimediaCommand("play-pause");

            MacOsaScript("-e 'tell application \"iTunes\" to playpause'");
        }

        public static void SkipPrev()
        {
            MultimediaCommand("previous");

            MacOsaScript("-e 'tell application \"iTunes\" to prev track'");
        }

        public static void SkipNext()
        {
            MultimediaCommand("next");

            MacOsaScript("-e 'tell application \"iTunes\" to next track'");
        }

        private static void MultimediaCommand(string args)
        {
            StartProcess("/usr/bin", "playerctl", args);
        }

        private static void MacOsaScript(string args)
        {
            StartProcess("/usr/bin", "osascript", args);
        }

        public static void Shutdown()
        {
            SbinCommand("shutdown", "");
        }

        public static void Sleep()
        {
        }

        public static void Hibernate()
        {
        }

        public static void Restart()
        {
            SbinCommand("reboot", "");
        }

        private static void SbinCommand(string command, string args)
        {
            StartProcess("/sbin", command, args);
        }

        public static void Lock()
        {
            StartProcess("/usr/bin", "gnome-screensaver-command", "-l");

            MacOsaScript("-e 'tell application \"Finder\" to sleep'");
        }

        private static void StartProcess(string path, string command, string args)
        {
            try
            {
                // UseShellExecute must be false for output redirection; directory and name are
                // joined, so /usr/bin and amixer give /usr/bin/amixer.
                Process process = Process.Start(new ProcessStartInfo(Path.Combine(path, command), args)
                {
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    WorkingDirectory = path
                });

                // Draining output before WaitForExit keeps the child from blocking on a full pipe.
                process.StandardOutput.ReadToEnd();

                process.WaitForExit();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
