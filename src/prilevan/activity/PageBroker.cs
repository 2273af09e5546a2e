using Gtk;

namespace net.prilevan.activity
{
    /// <summary>
    /// Process-wide singleton holding the current page window and its model. Both start as null and
    /// are replaced by every set call without any locking.
    /// </summary>
    public class PageBroker
    {
        private static readonly PageBroker instance = new PageBroker();

        private Gtk.Window page;
        private PageModel pageModel;

        private PageBroker()
        {
        }

        public static PageBroker Instance => instance;

        public void SetPage(Gtk.Window page)
        {
            this.page = page;
        }

        public Gtk.Window GetPage()
        {
            return this.page;
        }
        
        public void SetPageModel(PageModel pageModel)
        {
            this.pageModel = pageModel;
        }

        public PageModel GetPageModel()
        {
            return this.pageModel;
        }
    }
}
