/*
 * Builds and drives one device's window, which has a toolbar and a notebook with four pages:
 * messages, SMS, info and settings. Init creates a sub-model for each page and lays it out,
 * leaving the SMS and info models null when the device does not qualify for them. A background
 * thread later loads their data on the GTK thread. SelectTab keeps the custom tab headers and the
 * toolbar buttons matched to the current notebook page. Exit saves the window size and the edited
 * device name into shared managers, then hands control back to the main page model.
 */
using System;
using System.Threading;
using Gtk;
using Gdk;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.utils;
using net.prilevan.activity;
using net.prilevan.utils;
using net.prilevan.view;

namespace net.jalvotor.activity
{
    public class DevicePageModel : PageModel
    {
        private readonly string className = typeof(DevicePageModel).Name;
        /// <summary>
        /// Edge length in pixels that every toolbar and tab icon is scaled to before being shown.
        /// </summary>
        private readonly int TAB_IMG_SIZE = 24;
        private readonly object forSynchronizeSettings = new object();
        private readonly DevicePage devicePage; 
        /// <summary>
        /// Always created by Init; SelectTab(0) and the delete and deselect handlers call into it,
        /// so Init must run before any of them.
        /// </summary>
        private MessageModel messageModel;
        /// <summary>
        /// Stays null unless the device is both enabled and set to receive phone calls and SMS; the
        /// SMS header is then hidden and Exit skips its contact page.
        /// </summary>
        private DeviceSMSModel deviceSMSModel;
        private DeviceSettingsModel deviceSettingsModel;
        /// <summary>
        /// Stays null unless Init's online, companion and capability test passes; SetSize and
        /// SetTabsLayout branch on this.
        /// </summary>
        private DeviceInfoModel deviceInfoModel;
        private Device device;
        /// <summary>
        /// Paired coloured and grey icons for each tab header; SelectTab gives the coloured one to
        /// the selected header and the grey ones to the rest.
        /// </summary>
        private Pixbuf messagesImg, messagesGreyImg, smsImg, smsGreyImg, settingsImg, settingsGreyImg, infoImg, infoGreyImg;
        /// <summary>
        /// Values 0 to 3 select the messages, SMS, info or settings page; -3 also opens settings,
        /// but asks the settings model to enable everything.
        /// </summary>
        private int tab2Show; //this activity will show the asked tab. 0: MESSAGES tab
        
        public DevicePageModel(DevicePage devicePage, Device device, int tab2Show)
        {
            this.devicePage = devicePage;
            this.device = device;
            this.tab2Show = tab2Show;
        }

        //this method performs all initialization that consists in instantiating and laying out gui components
        //some gui components will have to wait for network access to be populated with the proper values
        public void Init()
        {
            // The messages model is built unconditionally, so it is the one page that is always
            // present.
            messageModel = new MessageModel(devicePage, device);
            //there is no need to start a dedicated thread for the following, it's just gui components instantiation and layout
            messageModel.InitLayout();
            // The SMS page exists only when both flags are true; if either is false,
            // deviceSMSModel stays null.
            if (device.EnabledToReceivePhoneAndSMS && device.ReceivePhoneAndSMS)
            {
                deviceSMSModel = new DeviceSMSModel(devicePage, device);
                deviceSMSModel.InitLayout();
            }
            // Example: an online device with the companion present but BatteryLevel 0, no disk
            // names and remote control disabled gets no info page, so the window falls back to
            // 600x500.
            if (device.IsOnline && MyDeviceManager.Instance.ExistProCompanion() && (device.BatteryLevel > 0 ||
                (device.DisksName != null && device.DisksName.Count > 0) || device.EnabledToReceiveRemoteControl))
            {
                deviceInfoModel = new DeviceInfoModel(devicePage, device);
                deviceInfoModel.InitLayout();
            }
            // SetSize must run after deviceInfoModel has been decided, because its default width
            // depends on whether that model exists.
            SetSize();
            deviceSettingsModel = new DeviceSettingsModel(devicePage, device);
            deviceSettingsModel.InitLayout();
            //the idea is to display first the gui components, even if they are empty
            //the background threads will show them with the proper values
            //the thread is delayed 500ms in order to let windows layout places everything where it should be
            new System.Threading.Thread(() =>
            {
                // Init keeps running on the calling thread while this sleeps, so the toolbar and
                // tab setup below are normally done before any InitData call.
                System.Threading.Thread.Sleep(500);
                // Application.Invoke queues the delegate on the GTK main loop, so the InitData
                // calls touch widgets from the UI thread and run in a fixed order: messages, SMS,
                // info, then settings.
                Gtk.Application.Invoke(delegate
                {
                    messageModel.InitData();
                    if (deviceSMSModel != null)
                        deviceSMSModel.InitData();
                    if (deviceInfoModel != null)
                        deviceInfoModel.InitData();
                    // Settings data is loaded last and unconditionally, because
                    // deviceSettingsModel is always created in Init.
                    deviceSettingsModel.InitData();
                });
            })
            { IsBackground = true }.Start();
            // Runs synchronously after the loader thread starts, so the toolbar is styled and its
            // handlers attached without waiting for data.
            SetToolbarLayout();
            SetTabsLayout();
        }

        private void SetSize()
        {
            // Saved preferences win over the defaults; a zero or negative stored value counts as
            // "not saved".
            Preference pref = PreferenceManager.Instance.Get();
            if (pref.MainWinTop > 0 && pref.MainWinLeft > 0)
                devicePage.Move(pref.MainWinTop, pref.MainWinLeft);
            // Width and height must both be positive to be used; otherwise a fixed default size
            // applies.
            if (pref.DeviceWinWidth > 0 && pref.DeviceWinHeight > 0)
                devicePage.Resize(pref.DeviceWinWidth, pref.DeviceWinHeight);
            else if (deviceInfoModel != null) //larger if info tab is present
                devicePage.Resize(700, 500);
            else
                devicePage.Resize(600, 500);
        }

        private void SetToolbarLayout()
        {
            devicePage.ModifyBg(StateType.Normal, Colors.colorPrimary);

            // The settings model fills in the device name before the toolbar label gets its font
            // and colour.
            deviceSettingsModel.SetDeviceName();
            devicePage.DeviceNameToolbar.ModifyFont(ViewUtils.font14B);
            devicePage.DeviceNameToolbar.ModifyFg(StateType.Normal, Colors.tabSelectedTextColor);
            devicePage.DeviceNameToolbarEB.ModifyBg(StateType.Normal, Colors.colorPrimary);

            //refresh button
            devicePage.RefreshImg.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.refresh_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.RefreshImg.SetPadding(4, 0);
            devicePage.RefreshImgEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // Refresh acts on the SMS model; SelectTab shows this button only on page 1, the SMS
            // tab.
            devicePage.RefreshImgEB.ButtonReleaseEvent += RefreshClicked;

            //delete button
            devicePage.DeleteImg.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.delete_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.DeleteImg.SetPadding(4, 0);
            devicePage.DeleteImgEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // Delete and deselect act on the messages model; SelectTab shows delete only on page
            // 0.
            devicePage.DeleteImgEB.ButtonReleaseEvent += DeleteClicked;

            //de-select button
            devicePage.DeselectImg.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.undo_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.DeselectImg.SetPadding(4, 0);
            devicePage.DeselectImgEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.DeselectImgEB.ButtonReleaseEvent += DeselectClicked;

            //spacer between un-select button and back button
            devicePage.ToolbarRightSpacerEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // Fixed 12-pixel gap that separates the back button from the action buttons.
            devicePage.ToolbarRightSpacerEB.WidthRequest = 12;

            //back button
            devicePage.BackImg.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.arrow_back_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.BackImg.SetPadding(4, 0);
            devicePage.BackImgEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // Back saves state through Exit before the window is destroyed.
            devicePage.BackImgEB.ButtonReleaseEvent += BackClicked;
        }

        private void SetTabsLayout()
        {
            // GTK's own tabs are hidden; the event-box headers below stand in for them, and
            // SelectTab switches the notebook page by index.
            devicePage.NotebookTabs.ShowTabs = false;
            //Messages tab
            messagesImg = Pixbuf.LoadFromResource("JalvoTor.Assets.messages.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            messagesGreyImg = Pixbuf.LoadFromResource("JalvoTor.Assets.messages_grey.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.TabMessagesEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // Header titles come from the localized string table and are upper-cased.
            devicePage.TabMessagesTitleText.Text = Strings.Get("message_title").ToUpper();
            devicePage.TabMessagesTitleText.SetPadding(8, 8);
            devicePage.TabMessagesTitleText.ModifyFont(ViewUtils.font12B);
            devicePage.TabMessagesTitleImg.SetPadding(8, 8);
            devicePage.TabMessagesTitleFillerLeftEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabMessagesTitleFillerRightEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            // The 2-pixel line under each header is the selection marker; SelectTab paints it
            // white when that header is selected and in the primary colour otherwise.
            devicePage.TabMessagesLineEB.HeightRequest = 2;
            //SMS tab
            smsImg = Pixbuf.LoadFromResource("JalvoTor.Assets.sms_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            smsGreyImg = Pixbuf.LoadFromResource("JalvoTor.Assets.sms_grey.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.TabSMSEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSMSTitleText.Text = Strings.Get("device_activity_tab_sms").ToUpper();
            devicePage.TabSMSTitleText.SetPadding(8, 8);
            devicePage.TabSMSTitleText.ModifyFont(ViewUtils.font12B);
            devicePage.TabSMSTitleImg.SetPadding(8, 8);
            devicePage.TabSMSTitleFillerLeftEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSMSTitleFillerRightEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSMSLineEB.HeightRequest = 2;
            //Info(rc) tab
            infoImg = Pixbuf.LoadFromResource("JalvoTor.Assets.device_remote_control_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            infoGreyImg = Pixbuf.LoadFromResource("JalvoTor.Assets.device_remote_control_grey.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.TabInfoEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabInfoTitleText.Text = Strings.Get("device_activity_tab_info").ToUpper();
            devicePage.TabInfoTitleText.SetPadding(8, 8);
            devicePage.TabInfoTitleText.ModifyFont(ViewUtils.font12B);
            devicePage.TabInfoTitleImg.SetPadding(8, 8);
            devicePage.TabInfoTitleFillerLeftEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabInfoTitleFillerRightEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabInfoLineEB.HeightRequest = 2;
            //Settings tab
            settingsImg = Pixbuf.LoadFromResource("JalvoTor.Assets.settings_white.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            settingsGreyImg = Pixbuf.LoadFromResource("JalvoTor.Assets.settings_grey.png").ScaleSimple(TAB_IMG_SIZE, TAB_IMG_SIZE, Gdk.InterpType.Bilinear);
            devicePage.TabSettingsEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSettingsTitleText.Text = Strings.Get("device_activity_tab_settings").ToUpper();
            devicePage.TabSettingsTitleText.SetPadding(8, 8);
            devicePage.TabSettingsTitleText.ModifyFont(ViewUtils.font12B);
            devicePage.TabSettingsTitleImg.SetPadding(8, 8);
            devicePage.TabSettingsTitleFillerLeftEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSettingsTitleFillerRightEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
            devicePage.TabSettingsLineEB.HeightRequest = 2;
            //select the tab to be shown
            SelectTab(Math.Abs(tab2Show));
            //hide the tabs that are not used
            if (deviceSMSModel == null)
                devicePage.TabSMSEB.Hide();
            // The info header is hidden on the same rule as the SMS header; hidden headers keep
            // their click handlers but cannot be clicked.
            if (deviceInfoModel == null)
                devicePage.TabInfoEB.Hide();

            // All four headers share one handler, which tells them apart by widget name.
            devicePage.TabMessagesEB.ButtonReleaseEvent += TabClicked;
            devicePage.TabSMSEB.ButtonReleaseEvent += TabClicked;
            devicePage.TabInfoEB.ButtonReleaseEvent += TabClicked;
            devicePage.TabSettingsEB.ButtonReleaseEvent += TabClicked;

            // Checked only after the settings page has been selected, so the enable-all prompt
            // appears over the settings tab; tab2Show is then stored as a plain 3.
            if (tab2Show == -3) //start with settings and select all options;
            {
                tab2Show = 3;
                deviceSettingsModel.AskEnableAll();
            }
        }

        private void TabClicked(object o, EventArgs args)
        {
            // The cast assumes the sender is an EventBox; its Name must equal one of the four
            // literals below, and any other name leaves the selection unchanged.
            string name = ((EventBox)o).Name;
            if (String.Equals(name, "tabMessagesEB"))
                SelectTab(0);
            else if (String.Equals(name, "tabSMSEB"))
                SelectTab(1);
            else if (String.Equals(name, "tabInfoEB"))
                SelectTab(2);
            else if (String.Equals(name, "tabSettingsEB"))
                SelectTab(3);
        }

        /// <summary>
        /// Position is a notebook page index from 0 to 3. For any other value, no header or button
        /// changes, but the notebook is still shown and the name label still loses its selection.
        /// </summary>
        public void SelectTab(int position)
        {
            if (position == 0)
            {
                // Every branch sets all four headers, so the result does not depend on which tab
                // was selected before.
                devicePage.TabMessagesTitleText.ModifyFg(StateType.Normal, Colors.tabSelectedTextColor);
                devicePage.TabMessagesTitleImg.Pixbuf = messagesImg;
                devicePage.TabMessagesLineEB.ModifyBg(StateType.Normal, Colors.white);
                devicePage.TabSMSTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSMSTitleImg.Pixbuf = smsGreyImg;
                devicePage.TabSMSLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabInfoTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabInfoTitleImg.Pixbuf = infoGreyImg;
                devicePage.TabInfoLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSettingsTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSettingsTitleImg.Pixbuf = settingsGreyImg;
                devicePage.TabSettingsLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.DeleteImgEB.Visible = true;
                // On the messages tab, the messages model decides whether the deselect button
                // shows; the other tabs simply hide it.
                messageModel.SetUndoVisibility();
                devicePage.RefreshImgEB.Visible = false;
                // The notebook page is switched after the headers and buttons are updated.
                devicePage.NotebookTabs.CurrentPage = 0;
            }
            else if (position == 1)
            {
                devicePage.TabMessagesTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabMessagesTitleImg.Pixbuf = messagesGreyImg;
                devicePage.TabMessagesLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSMSTitleText.ModifyFg(StateType.Normal, Colors.tabSelectedTextColor);
                devicePage.TabSMSTitleImg.Pixbuf = smsImg;
                devicePage.TabSMSLineEB.ModifyBg(StateType.Normal, Colors.white);
                devicePage.TabInfoTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabInfoTitleImg.Pixbuf = infoGreyImg;
                devicePage.TabInfoLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSettingsTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSettingsTitleImg.Pixbuf = settingsGreyImg;
                devicePage.TabSettingsLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.DeleteImgEB.Visible = false;
                devicePage.DeselectImgEB.Visible = false;
                // Refresh is visible only here, which keeps RefreshClicked tied to the SMS page.
                devicePage.RefreshImgEB.Visible = true;
                devicePage.NotebookTabs.CurrentPage = 1;
            }
            else if (position == 2)
            {
                devicePage.TabMessagesTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabMessagesTitleImg.Pixbuf = messagesGreyImg;
                devicePage.TabMessagesLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSMSTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSMSTitleImg.Pixbuf = smsGreyImg;
                devicePage.TabSMSLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabInfoTitleText.ModifyFg(StateType.Normal, Colors.tabSelectedTextColor);
                devicePage.TabInfoTitleImg.Pixbuf = infoImg;
                devicePage.TabInfoLineEB.ModifyBg(StateType.Normal, Colors.white);
                devicePage.TabSettingsTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSettingsTitleImg.Pixbuf = settingsGreyImg;
                devicePage.TabSettingsLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.DeleteImgEB.Visible = false;
                devicePage.DeselectImgEB.Visible = false;
                devicePage.RefreshImgEB.Visible = false;
                devicePage.NotebookTabs.CurrentPage = 2;
            }
            else if (position == 3)
            {
                devicePage.TabMessagesTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabMessagesTitleImg.Pixbuf = messagesGreyImg;
                devicePage.TabMessagesLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSMSTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabSMSTitleImg.Pixbuf = smsGreyImg;
                devicePage.TabSMSLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabInfoTitleText.ModifyFg(StateType.Normal, Colors.tabUnselectedTextColor);
                devicePage.TabInfoTitleImg.Pixbuf = infoGreyImg;
                devicePage.TabInfoLineEB.ModifyBg(StateType.Normal, Colors.colorPrimary);
                devicePage.TabSettingsTitleText.ModifyFg(StateType.Normal, Colors.tabSelectedTextColor);
                devicePage.TabSettingsTitleImg.Pixbuf = settingsImg;
                devicePage.TabSettingsLineEB.ModifyBg(StateType.Normal, Colors.white);
                devicePage.DeleteImgEB.Visible = false;
                devicePage.DeselectImgEB.Visible = false;
                devicePage.RefreshImgEB.Visible = false;
                devicePage.NotebookTabs.CurrentPage = 3;
            }
            // Runs for every position, so the notebook is shown even on the first call from
            // SetTabsLayout.
            devicePage.NotebookTabs.Show();
            //in order to remove any selected text on device name toolbar, set and take off the selectable attribute
            devicePage.DeviceNameToolbar.Selectable = true;
            // Focus is grabbed first; SelectRegion(0, 0) then collapses any selection to an empty
            // range at the start.
            devicePage.DeviceNameToolbar.GrabFocus();
            devicePage.DeviceNameToolbar.SelectRegion(0, 0);
            devicePage.DeviceNameToolbar.Selectable = false;
        }

        private void RefreshClicked(object o, ButtonReleaseEventArgs args)
        {
            // Reachable only when the SMS page is shown, since SelectTab(1) is the only place that
            // makes the refresh button visible.
            deviceSMSModel.Refresh();
            Utils.ShowToast(Strings.Get("refreshing"));
        }

        private void DeleteClicked(object o, ButtonReleaseEventArgs args)
        {
            // Delete and deselect are passed to the messages model, which owns the message
            // selection.
            messageModel.Delete();
        }

        private void DeselectClicked(object o, ButtonReleaseEventArgs args)
        {
            messageModel.DeselectAll();
        }

        private void BackClicked(object o, ButtonReleaseEventArgs args)
        {
            // Exit reads the window size, so it must run before Destroy removes the window.
            Exit();
            devicePage.Destroy();
        }

        /// <summary>
        /// Public so other models can toggle the deselect button, e.g. when a message selection
        /// changes.
        /// </summary>
        public void SetDeselectImgVisible(bool isVisible)
        {
            devicePage.DeselectImgEB.Visible = isVisible;
        }

        public MessageModel GetMessageModel()
        {
            return messageModel;
        }

        public DeviceSMSModel GetSMSModel()
        {
            return deviceSMSModel;
        }

        public bool IsSMSVisible()
        {
            // True only while notebook page 1, the SMS page, is current.
            return devicePage.NotebookTabs.CurrentPage == 1;
        }

        public void Exit()
        {
            int deviceWinWidth, deviceWinHeight;
            // The size is taken from the live window and written into the shared preference
            // object; a non-positive width or height leaves the saved values unchanged.
            devicePage.GetSize(out deviceWinWidth, out deviceWinHeight);
            Preference pref = PreferenceManager.Instance.Get();
            if (deviceWinWidth > 0 && deviceWinHeight > 0)
            {
                pref.DeviceWinWidth = deviceWinWidth;
                pref.DeviceWinHeight = deviceWinHeight;
            }
            // Any open contact-selection window belonging to the SMS model is destroyed so it does
            // not outlive the device page.
            if (deviceSMSModel != null && deviceSMSModel.GetContactSelectPage() != null)
                deviceSMSModel.GetContactSelectPage().Destroy();
            //update device name only when exiting the device page
            String deviceName = devicePage.DeviceNameEntry.Text;
            // The name typed in the entry is passed to the device manager as the authorized name
            // for this device's Id, so name edits are stored only on exit.
            DeviceManager.Instance.SetAuthorizedName(device.Id, deviceName);
            ((MainPageModel)PageBroker.Instance.GetPageModel()).ShowMainPage();
        }
    }
}
