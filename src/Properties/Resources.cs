namespace JalvoTor.Properties
{
    /// <summary>
    /// The program's own resources: the tray icon, read from Assets\JalvoTor.ico embedded in the
    /// program (the same file is the exe's ApplicationIcon).
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Icon JalvoTor
        {
            get
            {
                return new System.Drawing.Icon(typeof(Resources).Assembly.GetManifestResourceStream("JalvoTor.Assets.JalvoTor.ico"));
            }
        }
    }
}
