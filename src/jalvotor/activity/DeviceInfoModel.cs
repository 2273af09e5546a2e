/*
 * Fills a device page's info tab from one Device object: it styles the widgets, wires the
 * remote-control buttons, and shows or hides the battery, disk and temperature sections according
 * to the values the device reports. InitData drives the work. SetView first styles every row and
 * attaches the click handler. The later Set methods then fill in text and icons and hide whatever
 * the device lacks. A click on a remote-control box is mapped from the widget's name to a command
 * code. The box is flashed from a background thread, and an XML message carrying that code is sent
 * to the device's IP.
 */
using Gdk;
using System;
using System.Threading;
using net.jalvotor.device;
using net.jalvotor.setting;
using net.jalvotor.status;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.prilevan.utils;
using net.prilevan.view;
namespace net.jalvotor.activity {
        /// <summary>
        /// Binds one DevicePage to one Device; both references are fixed at construction and read
        /// by the Set methods, so the page shows the Device's values as they are when InitData
        /// runs.
        /// </summary>
        public class DeviceInfoModel {
                private DevicePage devicePage;
                private Device device;
                /// <summary>
                /// Tag passed to MyLog.E so logged exceptions name this class.
                /// </summary>
                private string className=typeof(DeviceInfoModel).Name;
                /// <summary>
                /// Edge length in pixels for remote-control icons; ScaleSimple gets equal width and
                /// height, so every icon becomes a 36x36 square whatever its source proportions.
                /// </summary>
                private readonly int RC_IMG_SIZE=36;
                /// <summary>
                /// Edge length for the battery and temperature icons (56x56); disk icons are loaded
                /// without scaling.
                /// </summary>
                private readonly int INFO_IMG_SIZE=56;
                public DeviceInfoModel(DevicePage devicePage,Device device){
                        this.devicePage=devicePage;
                        this.device=device;
                }
                public void InitLayout(){}
                /// <summary>
                /// Call once per page: SetView adds a ButtonReleaseEvent handler each time it runs,
                /// so a second call would make each click send its command twice. SetView must come
                /// first because it styles rows that the later methods may hide.
                /// </summary>
                public void InitData(){
                        SetView();
                        SetRemoteControl();
                        SetBattery();
                        SetDisks();
                        SetTemperature();
                }
                private void SetView(){
                        devicePage.InfoTabContainerEB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        devicePage.InfoContainerEB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        // Boxes passed through SetRCItem get the click handler; ActionClicked does
                        // nothing for a box whose Name matches none of its cases.
                        SetRCItem(devicePage.RcPanelEB);
                        SetRCItem(devicePage.RcVolumeDownEB);
                        SetRCItem(devicePage.RcVolumeOffEB);
                        SetRCItem(devicePage.RcVolumeUpEB);
                        SetRCItem(devicePage.RcSkipPreviousEB);
                        SetRCItem(devicePage.RcPlayEB);
                        SetRCItem(devicePage.RcSkipNextEB);
                        SetRCItem(devicePage.RcShutdownEB);
                        SetRCItem(devicePage.RcStandbyEB);
                        SetRCItem(devicePage.RcHibernateEB);
                        SetRCItem(devicePage.RcRestartEB);
                        SetRCItem(devicePage.RcLockEB);
                        SetRCItem(devicePage.RcSpacerLeftEB);
                        // These spacers are painted directly rather than through SetRCItem, so
                        // they get no click handler.
                        devicePage.RcSpacerAudioEB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        devicePage.RcSpacerMMEB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        // The separator takes the list-line color rather than white, so it stays
                        // visible between the white boxes around it.
                        devicePage.RcLineSeparatorEB.ModifyBg(Gtk.StateType.Normal,Colors.messageListLine);
                        // Each icon comes from an embedded resource and is scaled with bilinear
                        // filtering to RC_IMG_SIZE.
                        devicePage.RcVolumeDownImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.volume_down.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcVolumeOffImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.volume_off.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcVolumeUpImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.volume_up.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcSkipPreviousImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.skip_previous.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcPlayImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.play_pause.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcSkipNextImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.skip_next.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcShutdownImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.power.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcStandbyImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.power_standby.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcHibernateImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.power_hibernate.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcRestartImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.power_restart.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.RcLockImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.screen_lock.png").ScaleSimple(RC_IMG_SIZE,RC_IMG_SIZE,InterpType.Bilinear);
                        devicePage.InfoPanelEB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        devicePage.InfoSpacerLeft1EB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        devicePage.InfoSpacerLeft2EB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        devicePage.InfoSpacerLeft5EB.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        // The battery row has no name label, so null is passed and SetInfoItem
                        // skips the name font.
                        SetInfoItem(
                                devicePage.InfoBatteryEB,
                                devicePage.InfoSpacerBatteryEB,
                                null,
                                devicePage.InfoBatteryLevelText
                        );
                        SetInfoItem(
                                devicePage.InfoDisk1EB,
                                devicePage.InfoSpacerDisk1EB,
                                devicePage.InfoDisk1NameText,
                                devicePage.InfoDisk1FillText
                        );
                        SetInfoItem(
                                devicePage.InfoDisk2EB,
                                devicePage.InfoSpacerDisk2EB,
                                devicePage.InfoDisk2NameText,
                                devicePage.InfoDisk2FillText
                        );
                        // Disk 3 passes no end spacer, as do disk 6 and the temperature row below;
                        // SetInfoItem only paints a spacer when one is given.
                        SetInfoItem(
                                devicePage.InfoDisk3EB,
                                null,
                                devicePage.InfoDisk3NameText,
                                devicePage.InfoDisk3FillText
                        );
                        SetInfoItem(
                                devicePage.InfoDisk4EB,
                                devicePage.InfoSpacerDisk4EB,
                                devicePage.InfoDisk4NameText,
                                devicePage.InfoDisk4FillText
                        );
                        SetInfoItem(
                                devicePage.InfoDisk5EB,
                                devicePage.InfoSpacerDisk5EB,
                                devicePage.InfoDisk5NameText,
                                devicePage.InfoDisk5FillText
                        );
                        SetInfoItem(
                                devicePage.InfoDisk6EB,
                                null,
                                devicePage.InfoDisk6NameText,
                                devicePage.InfoDisk6FillText
                        );
                        SetInfoItem(
                                devicePage.InfoTemperatureEB,
                                null,
                                null,
                                devicePage.InfoTemperatureText
                        );
                        // Disks 4 to 6 sit on a second row, so its spacer is hidden unless at
                        // least four disk names exist. For example, three names or a null list
                        // hide it.
                        if(device.DisksName==null || device.DisksName.Count<4)
                                devicePage.InfoSpacerRow2EB.Visible=false;
                }
                private void SetRCItem(Gtk.EventBox eventBox){
                        eventBox.ButtonReleaseEvent+=new Gtk.ButtonReleaseEventHandler(ActionClicked);
                        eventBox.ModifyBg(Gtk.StateType.Normal,Colors.white);
                }
                /// <summary>
                /// The fill label must not be null; the end spacer and the name label are optional
                /// and are skipped when null.
                /// </summary>
                private void SetInfoItem(Gtk.EventBox eventBox,Gtk.EventBox spacerEnd,Gtk.Label name,Gtk.Label fill){
                        eventBox.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        if(spacerEnd!=null)
                                spacerEnd.ModifyBg(Gtk.StateType.Normal,Colors.white);
                        if(name!=null)
                                name.ModifyFont(ViewUtils.font10);
                        fill.ModifyFont(ViewUtils.font10);
                }
                /// <summary>
                /// A device that cannot receive remote control loses the whole panel and its
                /// separator. An Android device keeps only the volume down, off and up boxes plus
                /// the left and audio spacers; every other button and the multimedia spacer are
                /// hidden.
                /// </summary>
                private void SetRemoteControl(){
                        if(device.EnabledToReceiveRemoteControl){
                                if(Utils.IsAndroid(device.Id)){
                                        devicePage.RcSkipPreviousEB.Visible=false;
                                        devicePage.RcPlayEB.Visible=false;
                                        devicePage.RcSkipNextEB.Visible=false;
                                        devicePage.RcShutdownEB.Visible=false;
                                        devicePage.RcStandbyEB.Visible=false;
                                        devicePage.RcHibernateEB.Visible=false;
                                        devicePage.RcRestartEB.Visible=false;
                                        devicePage.RcSpacerMMEB.Visible=false;
                                        devicePage.RcLockEB.Visible=false;
                                }
                        }
                        else{
                                devicePage.RcPanelEB.Visible=false;
                                devicePage.RcLineSeparatorEB.Visible=false;
                        }
                }
                /// <summary>
                /// A BatteryLevel of zero or below counts as absent and hides the box, spacer and
                /// text. Otherwise the level picks an icon: 100 gives full, 91 to 99 gives 90, 81
                /// to 90 gives 80, 61 to 80 gives 60, 51 to 60 gives 50, 31 to 50 gives 30, and 1
                /// to 30 gives 20. A value above 100 also takes the 90 icon.
                /// </summary>
                private void SetBattery(){
                        if(device.BatteryLevel>0){//present
                                string imageName=null;
                                int level=device.BatteryLevel;
                                if(level==100){
                                        imageName="JalvoTor.Assets.battery_$1_full_48.png";
                                }
                                else if(level>90){
                                        imageName="JalvoTor.Assets.battery_$1_90_48.png";
                                }
                                else if(level>80){
                                        imageName="JalvoTor.Assets.battery_$1_80_48.png";
                                }
                                else if(level>60){
                                        imageName="JalvoTor.Assets.battery_$1_60_48.png";
                                }
                                else if(level>50){
                                        imageName="JalvoTor.Assets.battery_$1_50_48.png";
                                }
                                else if(level>30){
                                        imageName="JalvoTor.Assets.battery_$1_30_48.png";
                                }
                                else{
                                        imageName="JalvoTor.Assets.battery_$1_20_48.png";
                                }
                                // The $1 placeholder selects the variant. For example, level 85
                                // charging becomes battery_charging_80_48.png; not charging, "$1_"
                                // is removed to give battery_80_48.png.
                                if(device.BatteryCharging)
                                        imageName=imageName.Replace("$1","charging");
                                else
                                        imageName=imageName.Replace("$1_","");
                                devicePage.InfoBatteryImg.Pixbuf=Pixbuf.LoadFromResource(imageName).ScaleSimple(INFO_IMG_SIZE,INFO_IMG_SIZE,InterpType.Bilinear);
                                // Shows the raw level with a percent sign, e.g. 85 becomes "85%".
                                devicePage.InfoBatteryLevelText.Text=device.BatteryLevel+"%";
                        }
                        else{
                                devicePage.InfoBatteryEB.Visible=false;
                                devicePage.InfoSpacerBatteryEB.Visible=false;
                                devicePage.InfoBatteryLevelText.Visible=false;
                        }
                }
                /// <summary>
                /// A Temperature of zero or below counts as absent. TemperatureUnit 0 shows Celsius
                /// as stored; any other unit converts with T*9/5+32, e.g. 40 becomes 360/5+32 =
                /// 104°F.
                /// </summary>
                private void SetTemperature(){
                        if(device.Temperature>0){//present
                                devicePage.InfoTemperatureImg.Pixbuf=Pixbuf.LoadFromResource("JalvoTor.Assets.temperature_48.png").
                                        ScaleSimple(INFO_IMG_SIZE,INFO_IMG_SIZE,InterpType.Bilinear);
                                if(SettingManager.Instance.Get().TemperatureUnit==0)
                                        devicePage.InfoTemperatureText.Text=device.Temperature+"°C";
                                else
                                        devicePage.InfoTemperatureText.Text=(((device.Temperature*9/5)+32))+"°F";
                        }
                        else{
                                devicePage.InfoTemperatureEB.Visible=false;
                                // Besides hiding the box, the image and text are cleared so no
                                // stale reading remains in the widgets.
                                devicePage.InfoTemperatureImg.Pixbuf=null;
                                devicePage.InfoTemperatureText.Text="";
                        }
                }
                /// <summary>
                /// There are six fixed slots for indices 0 to 5. A device reporting more than six
                /// disks shows only the first six, and slots past the list's end are hidden.
                /// </summary>
                private void SetDisks(){
                        SetDiskInfo(devicePage.InfoDisk1EB,devicePage.InfoDisk1Img,devicePage.InfoDisk1NameText,devicePage.InfoDisk1FillText,0);
                        SetDiskInfo(devicePage.InfoDisk2EB,devicePage.InfoDisk2Img,devicePage.InfoDisk2NameText,devicePage.InfoDisk2FillText,1);
                        SetDiskInfo(devicePage.InfoDisk3EB,devicePage.InfoDisk3Img,devicePage.InfoDisk3NameText,devicePage.InfoDisk3FillText,2);
                        SetDiskInfo(devicePage.InfoDisk4EB,devicePage.InfoDisk4Img,devicePage.InfoDisk4NameText,devicePage.InfoDisk4FillText,3);
                        SetDiskInfo(devicePage.InfoDisk5EB,devicePage.InfoDisk5Img,devicePage.InfoDisk5NameText,devicePage.InfoDisk5FillText,4);
                        SetDiskInfo(devicePage.InfoDisk6EB,devicePage.InfoDisk6Img,devicePage.InfoDisk6NameText,devicePage.InfoDisk6FillText,5);
                }
                /// <summary>
                /// A slot is present when DisksName has an entry at index. DisksFreeSize and
                /// DisksFill are read with the same index, so they must be at least as long as
                /// DisksName.
                /// </summary>
                private void SetDiskInfo(Gtk.EventBox deviceRowDiskContainerEB,
                 Gtk.Image deviceRowDiskImg,Gtk.Label deviceRowDiskName,Gtk.Label deviceRowDiskFill,int index){
                        if(device.DisksName!=null && device.DisksName.Count>index){//present
                                string diskName=device.DisksName[index];
                                string deviceRowDiskNameText=null;
                                // Internal storage and SD card entries get an empty name, and
                                // their label is hidden below. Any other disk shows its name
                                // followed by a space.
                                if(string.Equals(diskName,StatusManager.DISK_TYPE_INTERNAL) ||
                                        string.Equals(diskName,StatusManager.DISK_TYPE_SDCARD))
                                        deviceRowDiskNameText="";
                                else
                                        deviceRowDiskNameText=diskName+" ";
                                deviceRowDiskName.Text=deviceRowDiskNameText;
                                string imageName=null;
                                if(string.Equals(StatusManager.DISK_TYPE_INTERNAL,diskName)){
                                        imageName="JalvoTor.Assets.storage_48.png";
                                        deviceRowDiskName.Visible=false;
                                }
                                else if(string.Equals(StatusManager.DISK_TYPE_SDCARD,diskName)){
                                        imageName="JalvoTor.Assets.sdcard_48.png";
                                        deviceRowDiskName.Visible=false;
                                }
                                else
                                        imageName="JalvoTor.Assets.harddisk_48.png";
                                // Unlike the battery and temperature icons, the disk icon keeps
                                // its resource size.
                                deviceRowDiskImg.Pixbuf=Pixbuf.LoadFromResource(imageName);
                                string freeSpaceText=Strings.Get("file_browser_space_free");
                                string readableFreeSize=Utils.GetReadableSize(device.DisksFreeSize[index]);
                                // DisksFill is turned into a percentage free, e.g. a fill of 75
                                // shows "25%". The label then reads the localized free-space
                                // caption, a line break, the readable free size and that
                                // percentage.
                                string fill=(100-device.DisksFill[index])+"%";
                                deviceRowDiskFill.Text=freeSpaceText+"\n"+readableFreeSize+" "+fill;
                        }
                        else{
                                // A missing disk hides its container, name and fill labels.
                                deviceRowDiskContainerEB.Visible=false;
                                deviceRowDiskName.Visible=false;
                                deviceRowDiskFill.Visible=false;
                        }
                }
                /// <summary>
                /// The command is chosen by an exact, case-sensitive match on the widget's Name.
                /// The standby box sends the Sleep code, and a name matching no case sends nothing.
                /// </summary>
                private void ActionClicked(object o,Gtk.ButtonReleaseEventArgs args){
                        Gtk.EventBox eventBox=(Gtk.EventBox)o;
                        string name=eventBox.Name;
                        if(string.Equals("rcVolumeDownEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_VolumeDown,eventBox);
                                return;
                        }
                        if(string.Equals("rcVolumeUpEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_VolumeUp,eventBox);
                                return;
                        }
                        if(string.Equals("rcVolumeOffEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_VolumeOff,eventBox);
                                return;
                        }
                        if(string.Equals("rcPlayEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_PlayPause,eventBox);
                                return;
                        }
                        if(string.Equals("rcSkipPreviousEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_SkipPrev,eventBox);
                                return;
                        }
                        if(string.Equals("rcSkipNextEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_SkipNext,eventBox);
                                return;
                        }
                        if(string.Equals("rcShutdownEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_Shutdown,eventBox);
                                return;
                        }
                        if(string.Equals("rcStandbyEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_Sleep,eventBox);
                                return;
                        }
                        if(string.Equals("rcHibernateEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_Hibernate,eventBox);
                                return;
                        }
                        if(string.Equals("rcRestartEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_Restart,eventBox);
                                return;
                        }
                        if(string.Equals("rcLockEB",name)){
                                SendRemoteControl(Constants.RemoteControlTypes_Lock,eventBox);
                                return;
                        }
                }
                /// <summary>
                /// The flash starts before the message is built, so it shows even if sending fails.
                /// Any exception from building or sending is logged and not rethrown, so the click
                /// handler never throws.
                /// </summary>
                private void SendRemoteControl(int type,Gtk.EventBox eventBox){
                        try{
                                ActionPressed(eventBox);
                                RemoteControlXML xml=new RemoteControlXML(type,device.Id);
                                Utils.SendMessage(xml.Get(),device.Ip);
                        }catch(Exception ex){
                                MyLog.E(className,"SendRemoteControl",ex);
                        }
                }
                /// <summary>
                /// The 100 ms pause runs on a background thread so it does not block the GTK main
                /// loop. Both color changes go through Application.Invoke because widgets must be
                /// changed on that loop. IsBackground keeps this short-lived thread from holding
                /// the process open.
                /// </summary>
                private void ActionPressed(Gtk.EventBox eventBox){
                        new Thread(delegate(){
                                try{
                                        Gtk.Application.Invoke(delegate{
                                                eventBox.ModifyBg(Gtk.StateType.Normal,Colors.messageListBG);
                                        });
                                        Thread.Sleep(100);
                                        Gtk.Application.Invoke(delegate{
                                                eventBox.ModifyBg(Gtk.StateType.Normal,Colors.white);
                                        });
                                }catch(Exception ex){
                                        MyLog.E(className,"ActionPressed",ex);
                                }
                        }){IsBackground=true}.Start();
                }
        }
}
