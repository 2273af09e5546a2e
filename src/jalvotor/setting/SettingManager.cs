using net.jalvotor.utils;
using net.dalvoro.theme;
using net.dalvoro.utils;
using Syroot.Windows.IO;

namespace net.jalvotor.setting
{
    /// <summary>
    /// The single Setting, read once from its saved file or made with the defaults on first run.
    /// </summary>
    public class SettingManager
    {
        private static readonly SettingManager instance = new SettingManager();
        private readonly string settingFilename = "setting_container";
        private readonly object forSynchronize = new object();
        private Setting setting;

        private SettingManager() => Init();

        public static SettingManager Instance => instance;

        private void Init()
        {
            setting = (Setting)Serialize.Read(Constants.DATA_RELATIVE_PATH, settingFilename);
            if (setting == null)
            {
                setting = new Setting();
                // the same folder as Utils.DefaultBasePath
                string basePath = KnownFolders.Downloads.Path + "\\" + Constants.JALVOTOR_DIRECTORY;
                setting.DefaultFolderPath = basePath;
                setting.DefaultFolderPhotoPath = basePath;
                setting.DefaultFolderVideoPath = basePath;
                setting.DefaultFolderAudioPath = basePath;
                setting.DefaultFolderDocumentPath = basePath;
                setting.Theme = ThemeUtils.id[0];
                Save();
            }
        }

        public Setting Get()
        {
            return setting;
        }

        public void Save()
        {
            lock (forSynchronize)
            {
                Serialize.Save(setting, Constants.DATA_RELATIVE_PATH, settingFilename);
            }
        }
    }
}
