using net.jalvotor.setting;

namespace net.dalvoro.theme
{
    /// <summary>
    /// The themes by id (entry i of id is theme i) and the step that puts the chosen theme's
    /// colours into the application's resources. The class itself uses no WPF type outside
    /// SetTheme.
    /// </summary>
    public class ThemeUtils
    {
        public static readonly string[] id = { "Indigo", "Purple" };

        private static readonly ITheme[] themes = { new ThemeIndigo(), new ThemePurple() };

        /// <summary>
        /// Each colour goes in as a SolidColorBrush under the camel-case name of its getter
        /// (colorAccent, deviceOnline, deviceOffline, ...). An unknown Setting.Theme gets the first
        /// theme. Replacing the entries updates DynamicResource users at once.
        /// </summary>
        public static void SetTheme()
        {
            ITheme theme = themes[0];
            for (int i = 0; i < id.Length; i++)
            {
                if (string.Equals(id[i], SettingManager.Instance.Get().Theme))
                {
                    theme = themes[i];
                }
            }
            string[] keys = { "mainBG", "colorPrimary", "colorPrimaryDark", "colorAccent", "listItemBG", "listItemTextColor", "listItemTextColor2", "listItemTextColor3", "listSeparatorColor", "messageListBG", "messageListSelectedBG", "messageListLine", "messageMyBG", "messageOtherBG", "deviceOnline", "deviceOffline", "circularThumbBG", "buttonBG", "buttonTextColor", "popupTextColor" };
            string[] colors = { theme.GetMainBG(), theme.GetColorPrimary(), theme.GetColorPrimaryDark(), theme.GetColorAccent(), theme.GetListItemBG(), theme.GetListItemTextColor(), theme.GetListItemTextColor2(), theme.GetListItemTextColor3(), theme.GetListSeparatorColor(), theme.GetMessageListBG(), theme.GetMessageListSelectedBG(), theme.GetMessageListLine(), theme.GetMessageMyBG(), theme.GetMessageOtherBG(), theme.GetDeviceOnline(), theme.GetDeviceOffline(), theme.GetCircularThumbBG(), theme.GetButtonBG(), theme.GetButtonTextColor(), theme.GetPopupTextColor() };
            System.Windows.ResourceDictionary resources = System.Windows.Application.Current.Resources;
            for (int i = 0; i < keys.Length; i++)
            {
                resources[keys[i]] = new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(colors[i]));
            }
        }
    }
}
