/*
 * Builds the application's colour palette once, from the theme name stored in the settings. The
 * static constructor reads the theme, and when it is null or empty it substitutes defaultId and
 * saves it. It then parses the theme-independent colours and picks one branch by exact name to
 * fill the theme colours. The last branch serves Indigo and any unrecognised name. The constructor
 * runs only once per process, before the first use of any member, so a theme changed in the
 * settings afterwards shows only on the next start. The id and name arrays pair each branch's key
 * with a readable label.
 */
using net.jalvotor.setting;


namespace net.jalvotor.utils
{
    /// <summary>
    /// Every Gdk.Color field is a readonly struct filled in place by Gdk.Color.Parse through ref,
    /// which C# allows only inside this static constructor, so the parsing cannot move into another
    /// method such as Set while the fields stay readonly.
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Indigo has no branch of its own in the static constructor; like any unknown name, it
        /// gets its colours from the final else branch.
        /// </summary>
        public static readonly string defaultId = "Indigo";
        
        /// <summary>
        /// Theme keys exactly as compared in the static constructor, with underscores between
        /// words; index i pairs with name[i] (id[4] Light_Blue with name[4] Light Blue), so both
        /// arrays must keep the same order and length of 14.
        /// </summary>
        public static readonly string[] id = { defaultId, "Purple", "Deep_Purple", "Blue", "Light_Blue", "Green", "Lime", "Yellow", "Deep_Orange", "Red", "Pink", "Brown", "Grey", "Blue_Grey" };
        /// <summary>
        /// Readable labels in the same order as id, differing only by spaces in place of
        /// underscores.
        /// </summary>
        public static readonly string[] name = { "Indigo", "Purple", "Deep Purple", "Blue", "Light Blue", "Green", "Lime", "Yellow", "Deep Orange", "Red", "Pink", "Brown", "Grey", "Blue Grey" };
        
        //key colors used to compose the themes
        public static readonly Gdk.Color white = new Gdk.Color();
        public static readonly Gdk.Color black = new Gdk.Color();
        public static readonly Gdk.Color blue = new Gdk.Color();
        public static readonly Gdk.Color grey = new Gdk.Color();
        public static readonly Gdk.Color grey2 = new Gdk.Color();
        /// <summary>
        /// Every theme branch sets seven colours: colorPrimary, colorPrimaryDark, colorAccent,
        /// messageListSelectedBG, messageOtherBG, notificationBG and buttonBG; a new branch must
        /// set all seven or they keep the zeroed default of new Gdk.Color().
        /// </summary>
        public static readonly Gdk.Color colorPrimary = new Gdk.Color();
        public static readonly Gdk.Color colorPrimaryDark = new Gdk.Color();
        public static readonly Gdk.Color colorAccent = new Gdk.Color();
        public static readonly Gdk.Color messageListBG = new Gdk.Color();
        public static readonly Gdk.Color messageListSelectedBG = new Gdk.Color();
        public static readonly Gdk.Color messageListLine = new Gdk.Color();
        public static readonly Gdk.Color messageMyBG = new Gdk.Color();
        public static readonly Gdk.Color messageOtherBG = new Gdk.Color();
        public static readonly Gdk.Color tabSelectedTextColor = new Gdk.Color();
        public static readonly Gdk.Color tabUnselectedTextColor = new Gdk.Color();
        public static readonly Gdk.Color disabled = new Gdk.Color();
        public static readonly Gdk.Color notificationBG = new Gdk.Color();
        public static readonly Gdk.Color buttonBG = new Gdk.Color();
        public static readonly Gdk.Color buttonTextColor = new Gdk.Color();
        public static readonly Gdk.Color popupTextColor = new Gdk.Color();

        static Colors()
        {
            // Reading any member of Colors triggers this lookup, so SettingManager must be usable
            // before the first colour is touched.
            Setting setting = SettingManager.Instance.Get();

            string theme = setting.Theme;
            
            // A null or empty theme becomes defaultId both locally and on the setting object
            // before Save is called; a non-empty name that matches no branch is not rewritten and
            // only gets the fallback colours.
            if (string.IsNullOrEmpty(theme))
            {
                theme = defaultId;
                setting.Theme = defaultId;
                SettingManager.Instance.Save();
            }
            
            // The theme-independent colours are parsed first so that single branches below can
            // overwrite a few of them; moving these lines after the if chain would undo those
            // overrides. For example, Yellow first gets white here for tabSelectedTextColor,
            // buttonTextColor and popupTextColor, then sets all three to black.
            Gdk.Color.Parse("#ffffff", ref white);
            Gdk.Color.Parse("#000000", ref black);
            Gdk.Color.Parse("#3F51B5", ref blue);
            Gdk.Color.Parse("#BDBDBD", ref grey);
            Gdk.Color.Parse("#616161", ref grey2);
            Gdk.Color.Parse("#EBEBEB", ref messageListBG);
            Gdk.Color.Parse("#cccccc", ref messageListLine);
            Gdk.Color.Parse("#BDBDBD", ref messageMyBG);
            Gdk.Color.Parse("#ffffff", ref tabSelectedTextColor);
            Gdk.Color.Parse("#BDBDBD", ref tabUnselectedTextColor);
            Gdk.Color.Parse("#F5F5F5", ref disabled);
            Gdk.Color.Parse("#ffffff", ref buttonTextColor);
            Gdk.Color.Parse("#ffffff", ref popupTextColor);
            
            // object.Equals on two strings compares ordinally and case-sensitively, so "purple" or
            // "Deep Purple" with a space matches no branch and falls through to the else colours.
            if (object.Equals("Purple", theme))
            {
                Gdk.Color.Parse("#9C27B0", ref colorPrimary);
                Gdk.Color.Parse("#4A148C", ref colorPrimaryDark);
                Gdk.Color.Parse("#AA00FF", ref colorAccent);
                Gdk.Color.Parse("#E1BEE7", ref messageListSelectedBG);
                Gdk.Color.Parse("#CE93D8", ref messageOtherBG);
                Gdk.Color.Parse("#4A148C", ref notificationBG);
                Gdk.Color.Parse("#d500f9", ref buttonBG);
            }
            else if (object.Equals("Deep_Purple", theme))
            {
                Gdk.Color.Parse("#673AB7", ref colorPrimary);
                Gdk.Color.Parse("#311B92", ref colorPrimaryDark);
                Gdk.Color.Parse("#6200EA", ref colorAccent);
                Gdk.Color.Parse("#D1C4E9", ref messageListSelectedBG);
                Gdk.Color.Parse("#B39DDB", ref messageOtherBG);
                Gdk.Color.Parse("#311B92", ref notificationBG);
                Gdk.Color.Parse("#651FFF", ref buttonBG);
            }
            else if (object.Equals("Blue", theme))
            {
                Gdk.Color.Parse("#2196F3", ref colorPrimary);
                Gdk.Color.Parse("#0D47A1", ref colorPrimaryDark);
                Gdk.Color.Parse("#2962FF", ref colorAccent);
                Gdk.Color.Parse("#BBDEFB", ref messageListSelectedBG);
                Gdk.Color.Parse("#90CAF9", ref messageOtherBG);
                Gdk.Color.Parse("#2979FF", ref notificationBG);
                Gdk.Color.Parse("#651FFF", ref buttonBG);
            }
            else if (object.Equals("Light_Blue", theme))
            {
                Gdk.Color.Parse("#03A9F4", ref colorPrimary);
                Gdk.Color.Parse("#01579B", ref colorPrimaryDark);
                Gdk.Color.Parse("#0091EA", ref colorAccent);
                Gdk.Color.Parse("#B3E5FC", ref messageListSelectedBG);
                Gdk.Color.Parse("#81D4FA", ref messageOtherBG);
                Gdk.Color.Parse("#01579B", ref notificationBG);
                Gdk.Color.Parse("#00B0FF", ref buttonBG);
                
                // Light_Blue raises unselected tab text from the base #BDBDBD to #E0E0E0.
                Gdk.Color.Parse("#E0E0E0", ref tabUnselectedTextColor);
            }
            else if (object.Equals("Green", theme))
            {
                Gdk.Color.Parse("#4CAF50", ref colorPrimary);
                Gdk.Color.Parse("#1B5E20", ref colorPrimaryDark);
                Gdk.Color.Parse("#00C853", ref colorAccent);
                Gdk.Color.Parse("#C8E6C9", ref messageListSelectedBG);
                Gdk.Color.Parse("#A5D6A7", ref messageOtherBG);
                Gdk.Color.Parse("#1B5E20", ref notificationBG);
                Gdk.Color.Parse("#00E676", ref buttonBG);
            }
            else if (object.Equals("Lime", theme))
            {
                Gdk.Color.Parse("#CDDC39", ref colorPrimary);
                Gdk.Color.Parse("#827717", ref colorPrimaryDark);
                Gdk.Color.Parse("#AFB42B", ref colorAccent);
                Gdk.Color.Parse("#F0F4C3", ref messageListSelectedBG);
                Gdk.Color.Parse("#E6EE9C", ref messageOtherBG);
                Gdk.Color.Parse("#827717", ref notificationBG);
                Gdk.Color.Parse("#C6FF00", ref buttonBG);
                
                Gdk.Color.Parse("#EEEEEE", ref tabUnselectedTextColor);
                
                // Lime also keeps button text black instead of the base white, on top of the
                // lighter unselected-tab text set just above.
                Gdk.Color.Parse("#000000", ref buttonTextColor);
            }
            else if (object.Equals("Yellow", theme))
            {
                Gdk.Color.Parse("#FFEB3B", ref colorPrimary);
                Gdk.Color.Parse("#F57F17", ref colorPrimaryDark);
                Gdk.Color.Parse("#F9A825", ref colorAccent);
                Gdk.Color.Parse("#FFF9C4", ref messageListSelectedBG);
                Gdk.Color.Parse("#FFF59D", ref messageOtherBG);
                Gdk.Color.Parse("#F57F17", ref notificationBG);
                Gdk.Color.Parse("#FFEA00", ref buttonBG);
                
                // Yellow switches popup, selected-tab and button text from the base white to
                // black; it is the only theme that overrides more than two base colours.
                Gdk.Color.Parse("#000000", ref popupTextColor);
                Gdk.Color.Parse("#000000", ref tabSelectedTextColor);
                Gdk.Color.Parse("#000000", ref buttonTextColor);
            }
            else if (object.Equals("Deep_Orange", theme))
            {
                Gdk.Color.Parse("#FF5722", ref colorPrimary);
                Gdk.Color.Parse("#BF360C", ref colorPrimaryDark);
                Gdk.Color.Parse("#DD2C00", ref colorAccent);
                Gdk.Color.Parse("#FFCCBC", ref messageListSelectedBG);
                Gdk.Color.Parse("#FFAB91", ref messageOtherBG);
                Gdk.Color.Parse("#BF360C", ref notificationBG);
                Gdk.Color.Parse("#FF3D00", ref buttonBG);
            }
            else if (object.Equals("Red", theme))
            {
                Gdk.Color.Parse("#F44336", ref colorPrimary);
                Gdk.Color.Parse("#B71C1C", ref colorPrimaryDark);
                Gdk.Color.Parse("#D50000", ref colorAccent);
                Gdk.Color.Parse("#FFCDD2", ref messageListSelectedBG);
                Gdk.Color.Parse("#EF9A9A", ref messageOtherBG);
                Gdk.Color.Parse("#B71C1C", ref notificationBG);
                Gdk.Color.Parse("#FF1744", ref buttonBG);
            }
            else if (object.Equals("Pink", theme))
            {
                Gdk.Color.Parse("#E91E63", ref colorPrimary);
                Gdk.Color.Parse("#880E4F", ref colorPrimaryDark);
                Gdk.Color.Parse("#C51162", ref colorAccent);
                Gdk.Color.Parse("#F8BBD0", ref messageListSelectedBG);
                Gdk.Color.Parse("#F48FB1", ref messageOtherBG);
                Gdk.Color.Parse("#880E4F", ref notificationBG);
                Gdk.Color.Parse("#F50057", ref buttonBG);
            }
            else if (object.Equals("Brown", theme))
            {
                Gdk.Color.Parse("#795548", ref colorPrimary);
                Gdk.Color.Parse("#3E2723", ref colorPrimaryDark);
                Gdk.Color.Parse("#A1887F", ref colorAccent);
                Gdk.Color.Parse("#D7CCC8", ref messageListSelectedBG);
                Gdk.Color.Parse("#BCAAA4", ref messageOtherBG);
                Gdk.Color.Parse("#3E2723", ref notificationBG);
                Gdk.Color.Parse("#8D6E63", ref buttonBG);
            }
            else if (object.Equals("Grey", theme))
            {
                Gdk.Color.Parse("#9E9E9E", ref colorPrimary);
                Gdk.Color.Parse("#212121", ref colorPrimaryDark);
                Gdk.Color.Parse("#757575", ref colorAccent);
                Gdk.Color.Parse("#F5F5F5", ref messageListSelectedBG);
                Gdk.Color.Parse("#9E9E9E", ref messageOtherBG);
                Gdk.Color.Parse("#212121", ref notificationBG);
                Gdk.Color.Parse("#BDBDBD", ref buttonBG);
                
                // Same unselected-tab override as Light_Blue.
                Gdk.Color.Parse("#E0E0E0", ref tabUnselectedTextColor);
            }
            else if (object.Equals("Blue_Grey", theme))
            {
                Gdk.Color.Parse("#607D8B", ref colorPrimary);
                Gdk.Color.Parse("#263238", ref colorPrimaryDark);
                Gdk.Color.Parse("#546E7A", ref colorAccent);
                Gdk.Color.Parse("#D1C4E9", ref messageListSelectedBG);
                Gdk.Color.Parse("#B0BEC5", ref messageOtherBG);
                Gdk.Color.Parse("#263238", ref notificationBG);
                Gdk.Color.Parse("#78909C", ref buttonBG);
            }
            else
            {
                // Indigo and fallback colours; colorPrimary here is the same #3F51B5 as the base
                // blue field.
                Gdk.Color.Parse("#3F51B5", ref colorPrimary);
                Gdk.Color.Parse("#1A237E", ref colorPrimaryDark);
                Gdk.Color.Parse("#304FFE", ref colorAccent);
                Gdk.Color.Parse("#C5CAE9", ref messageListSelectedBG);
                Gdk.Color.Parse("#9FA8DA", ref messageOtherBG);
                Gdk.Color.Parse("#1A237E", ref notificationBG);
                Gdk.Color.Parse("#3D5AFE", ref buttonBG);
            }
        }

        public static void Set()
        {
            
        }
    }
}
