using System;
using net.dalvoro.activity;
using net.dalvoro.utils;

namespace net.jalvotor.activity
{
    /// <summary>
    /// Lets the managers reach the message views: the main window's MessageModel and, while a
    /// device page is open, its MessageModel4Device, which show the same message and device lists.
    /// Before the main window's model exists nothing is done.
    /// </summary>
    public class MessageViewController
    {
        private static readonly string className = typeof(MessageViewController).Name;

        private const int SET_VIEW = 0;
        private const int SCROLL_2_BOTTOM = 1;
        private const int SET_DEVICES_LIST_VIEW = 2;
        private const int SELECT_DEFAULT_DEVICE = 3;

        public static void SetView()
        {
            Run(SET_VIEW);
        }

        public static void Scroll2Bottom()
        {
            Run(SCROLL_2_BOTTOM);
        }

        public static void SetDevicesListView()
        {
            Run(SET_DEVICES_LIST_VIEW);
        }

        public static void SelectDefaultDevice()
        {
            Run(SELECT_DEFAULT_DEVICE);
        }

        /// <summary>
        /// The open device page's messages tab when a device page is open, otherwise the main
        /// window's; false before the main window's model exists.
        /// </summary>
        public static bool IsMessageVisible()
        {
            try
            {
                return IsMessageVisibleOnPages();
            }
            catch (Exception e)
            {
                MyLog.E(className, "IsMessageVisible", e);
                return false;
            }
        }

        /// <summary>
        /// A failing view must not stop the manager that called: its error is only logged. The
        /// models are named only in RunOnPages, so a model type that fails to load is caught here too.
        /// </summary>
        private static void Run(int action)
        {
            try
            {
                RunOnPages(action);
            }
            catch (Exception e)
            {
                MyLog.E(className, "Run " + action, e);
            }
        }

        private static void RunOnPages(int action)
        {
            MainPageModel mainPageModel = (MainPageModel)PageBroker.Instance.GetPageModel();
            if (mainPageModel == null || mainPageModel.GetMessageModel() == null)
            {
                return;
            }
            MessageModel messageModel = mainPageModel.GetMessageModel();
            DevicePage devicePage = mainPageModel.GetDeviceModel().GetDevicePage();
            MessageModel4Device messageModel4Device = null;
            if (devicePage != null)
            {
                messageModel4Device = devicePage.GetMessageModel4Device();
            }
            switch (action)
            {
                case SET_VIEW:
                    messageModel.SetView();
                    if (messageModel4Device != null)
                    {
                        messageModel4Device.SetView();
                    }
                    break;
                case SCROLL_2_BOTTOM:
                    messageModel.Scroll2Bottom();
                    if (messageModel4Device != null)
                    {
                        messageModel4Device.Scroll2Bottom();
                    }
                    break;
                case SET_DEVICES_LIST_VIEW:
                    messageModel.SetDevicesListView();
                    if (messageModel4Device != null)
                    {
                        messageModel4Device.SetDevicesListView();
                    }
                    break;
                case SELECT_DEFAULT_DEVICE:
                    messageModel.SelectDefaultDevice();
                    if (messageModel4Device != null)
                    {
                        messageModel4Device.SelectDefaultDevice();
                    }
                    break;
            }
        }

        private static bool IsMessageVisibleOnPages()
        {
            MainPageModel mainPageModel = (MainPageModel)PageBroker.Instance.GetPageModel();
            if (mainPageModel == null)
            {
                return false;
            }
            DevicePage devicePage = mainPageModel.GetDeviceModel().GetDevicePage();
            if (devicePage != null)
            {
                return devicePage.IsMessageVisible();
            }
            return mainPageModel.IsMessageVisible();
        }
    }
}
