/*
 * Lists the supported UI languages as two five-entry arrays in the same order, one of codes and
 * one of display names, and applies the saved language as the UI culture.
 */
using System;
using net.jalvotor.setting;

namespace net.jalvotor.utils
{
    public class MyLanguage
    {
        public static readonly String[] code = new String[]{
            "en",
            "el",
            "hi",
            "it",
            "ru"
        };

        public static readonly String[] name = new String[]{
            "English",
            "Greek (Ελληνικά)",
            "Hindi (हिन्दी)",
            "Italian (Italiano)",
            "Russian (Pусский)"
                };
        public static void Set()
        {
            Setting setting = SettingManager.Instance.Get();
            // Setting.Language must be a culture name the platform knows, such as one of the codes
            // above; otherwise the CultureInfo constructor throws.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(setting.Language);
            // MyResources reads the UI culture, also on the receiver and search threads
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }
    }
}
