/*
 * Initializes GTK, shows the main window, then runs the event loop until quit.
 */
namespace net.jalvotor.activity
{
    class MainClass
    {
        public static void Main(string[] args)
        {
            Gtk.Application.Init();
            new MainWindow().Show();
            Gtk.Application.Run();
        }
    }
}
