/*
 * Keeps one shared instance holding a window, a page model and an application object. Each is
 * stored and read through a paired setter and getter with no checks. A getter returns null until
 * its setter has run, and each later set replaces the earlier value.
 */
namespace net.dalvoro.activity
{
    public class PageBroker
    {
        private static readonly PageBroker instance = new PageBroker();

        private System.Windows.Window page;
        private PageModel pageModel;
        private System.Windows.Application application;

        /// <summary>
        /// Private, so the static field holds the only instance.
        /// </summary>
        private PageBroker()
        {
        }

        public static PageBroker Instance => instance;

        public void SetPage(System.Windows.Window page)
        {
            this.page = page;
        }

        public System.Windows.Window GetPage()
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

        public void SetApplication(System.Windows.Application application)
        {
            this.application = application;
        }

        public System.Windows.Application GetApplication()
        {
            return this.application;
        }
    }
}
