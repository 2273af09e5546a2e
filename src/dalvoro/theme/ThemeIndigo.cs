namespace net.dalvoro.theme
{
    /// <summary>
    /// Colour values for the indigo theme; it matches the purple theme except for the primary,
    /// accent, selection, other-message, thumb and button colours.
    /// </summary>
    public class ThemeIndigo : ITheme {
        public string GetColorPrimary() {
            return "#3F51B5";
        }
        public string GetColorPrimaryDark() {
            return "#1A237E";
        }
        public string GetColorAccent() {
            return "#304FFE";
        }
        public string GetMainBG() {
            return "#ffffff";
        }
        public string GetListItemBG() {
            return "#ffffff";
        }
        public string GetListItemTextColor() {
            // Alpha-prefixed black, as in the purple theme, so list text looks the same in both
            // themes.
            return "#87000000";
        }
        public string GetListItemTextColor2() {
            return "#54000000";
        }
        public string GetListItemTextColor3() {
            return "#54000000";
        }
        public string GetListSeparatorColor() {
            return "#cccccc";
        }
        public string GetMessageListBG() {
            return "#EBEBEB";
        }
        public string GetMessageListSelectedBG() {
            // Selected-row background; kept light so list text stays readable over it.
            return "#C5CAE9";
        }
        public string GetMessageListLine() {
            return "#cccccc";
        }
        public string GetMessageMyBG() {
            return "#BDBDBD";
        }
        public string GetMessageOtherBG() {
            return "#9FA8DA";
        }
        public string GetDeviceOnline() {
            return "#4caf50";
        }
        public string GetDeviceOffline() {
            return "#f44336";
        }
        /// <summary>
        /// Thumb and button backgrounds share this value, so changing one alone makes them differ.
        /// </summary>
        public string GetCircularThumbBG() {
            return "#3D5AFE";
        }
        public string GetButtonBG() {
            return "#3D5AFE";
        }
        public string GetButtonTextColor() {
            return "#ffffff";
        }
        public string GetPopupTextColor() {
            return "#ffffff";
        }
    }
}
