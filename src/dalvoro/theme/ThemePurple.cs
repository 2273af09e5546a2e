namespace net.dalvoro.theme
{
    /// <summary>
    /// Colour values for the purple theme, returned as hex strings the caller parses; entries with
    /// eight digits carry an alpha byte first.
    /// </summary>
    public class ThemePurple : ITheme
    {
        public string GetColorPrimary()
        {
            return "#9C27B0";
        }
        public string GetColorPrimaryDark() {
            return "#4A148C";
        }
        public string GetColorAccent() {
            return "#AA00FF";
        }
        public string GetMainBG() {
            return "#ffffff";
        }
        public string GetListItemBG() {
            return "#ffffff";
        }
        public string GetListItemTextColor() {
            // Eight hex digits: the first pair is alpha, so this is black with partial opacity
            // rather than a plain colour.
            return "#87000000";
        }
        public string GetListItemTextColor2() {
            // Same alpha-prefixed form as above; the second and third list text colours share one
            // value here.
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
            return "#E1BEE7";
        }
        public string GetMessageListLine() {
            return "#cccccc";
        }
        public string GetMessageMyBG() {
            return "#BDBDBD";
        }
        public string GetMessageOtherBG() {
            return "#CE93D8";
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
            return "#d500f9";
        }
        public string GetButtonBG() {
            return "#d500f9";
        }
        public string GetButtonTextColor() {
            return "#ffffff";
        }
        public string GetPopupTextColor() {
            return "#ffffff";
        }
    }
}
