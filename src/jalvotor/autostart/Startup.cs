using net.jalvotor.setting;
using net.dalvoro.utils;

namespace net.jalvotor.autostart
{
    /// <summary>
    /// Start on boot: the shortcut in the Windows Startup folder follows Setting.StartOnBoot on
    /// every start of the program.
    /// </summary>
    public class Startup
    {
        private static readonly Startup instance = new Startup();

        private Startup()
        {
        }

        public static Startup Instance
        {
            get { return instance; }
        }

        public void Init()
        {
            WindowsUtils.SetStartup(SettingManager.Instance.Get().StartOnBoot);
        }
    }
}
