using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using net.dalvoro.theme;
using net.dalvoro.utils;
using net.jalvotor.setting;
using net.jalvotor.utils;
using Xunit;

namespace JalvoTor.Tests
{
    public class StartTests
    {
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The managers load once per process: their first-run path is run again here with the
        /// saved files gone, then the loaded objects are put back and saved.
        /// </summary>
        [Fact]
        public void FirstRunSavesDefaultsAndPreferencesComeBackFromTheFile()
        {
            Setting setting = SettingManager.Instance.Get();
            Preference preference = PreferenceManager.Instance.Get();
            try
            {
                File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, Constants.DATA_RELATIVE_PATH, "setting_container"));
                File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, Constants.DATA_RELATIVE_PATH, "preference_container"));
                typeof(SettingManager).GetMethod("Init", PRIVATE).Invoke(SettingManager.Instance, null);
                typeof(PreferenceManager).GetMethod("Init", PRIVATE).Invoke(PreferenceManager.Instance, null);

                Assert.Equal(new[] { "Indigo", "Purple" }, ThemeUtils.id);
                Setting saved = (Setting)Serialize.Read(Constants.DATA_RELATIVE_PATH, "setting_container");
                Assert.Equal("en", saved.Language);
                Assert.Equal(ThemeUtils.id[0], saved.Theme);
                Assert.EndsWith("\\" + Constants.JALVOTOR_DIRECTORY, saved.DefaultFolderPath);
                Assert.Equal(saved.DefaultFolderPath, saved.DefaultFolderDocumentPath);
                Assert.True(saved.StartOnBoot && saved.CloseToTray && !saved.MinimizeToTray);

                // a first start opens on the messages tab with the XAML size (zeros: nothing saved)
                Preference fresh = PreferenceManager.Instance.Get();
                Assert.Equal(Constants.MESSAGE_TAB, fresh.SelectedTab);
                Assert.Equal(0, fresh.MainWinWidth);
                // MainWindow stores place, size and tab in the Preference; Exit saves it
                fresh.SelectedTab = Constants.DEVICE_OTHER_TAB;
                fresh.MainWinTop = 40;
                fresh.MainWinWidth = 800;
                PreferenceManager.Instance.Save();
                Preference read = (Preference)Serialize.Read(Constants.DATA_RELATIVE_PATH, "preference_container");
                Assert.Equal(Constants.DEVICE_OTHER_TAB, read.SelectedTab);
                Assert.Equal(40, read.MainWinTop);
                Assert.Equal(800, read.MainWinWidth);
            }
            finally
            {
                typeof(SettingManager).GetField("setting", PRIVATE).SetValue(SettingManager.Instance, setting);
                typeof(PreferenceManager).GetField("preference", PRIVATE).SetValue(PreferenceManager.Instance, preference);
                SettingManager.Instance.Save();
                PreferenceManager.Instance.Save();
            }
        }

        [Fact]
        public void TextsFollowTheLanguageSetAndFallBackToEnglish()
        {
            string language = SettingManager.Instance.Get().Language;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            CultureInfo threadsCulture = CultureInfo.DefaultThreadCurrentUICulture;
            try
            {
                SettingManager.Instance.Get().Language = "it";
                MyLanguage.Set();
                Assert.Equal("Sì", MyResources.GetString("yes"));
                SettingManager.Instance.Get().Language = "el";
                MyLanguage.Set();
                Assert.Equal("Ναι", MyResources.GetString("yes"));
                // French has a table but is not one of MyLanguage's languages
                SettingManager.Instance.Get().Language = "fr";
                MyLanguage.Set();
                Assert.Equal("Yes", MyResources.GetString("yes"));
                Assert.Null(MyResources.GetString("no_such_key"));
            }
            finally
            {
                SettingManager.Instance.Get().Language = language;
                Thread.CurrentThread.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = threadsCulture;
            }
        }
    }
}
