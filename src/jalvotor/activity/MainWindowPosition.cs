namespace net.jalvotor.activity
{
    /// <summary>
    /// Whether the main window is shown (Open) or hidden/minimized to the tray (Closed); kept as
    /// an int by MainWindow.
    /// </summary>
    public enum MainWindowPosition
    {
        Open,
        Closed
    }
}
