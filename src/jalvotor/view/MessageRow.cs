/*
 * Builds and maintains one chat-message row inside a shared GTK Table that holds the whole message
 * list, with a mirrored layout for own messages and for messages from other devices. The
 * constructor appends the row and its spacer rows to the list, fills in the text, status icon,
 * info line and file or folder icon from the MyMessage, and then subscribes to the message's
 * PropertyChanged so later status changes redraw the icon on the GTK main thread. Clicking the row
 * toggles selection and raises PropertyChanged on this row, while clicks on a file or folder icon
 * or name open it instead. Subclasses only supply the bubble colour, the side margins and which
 * side the bubble sits on.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Gtk;
using Gdk;
using System.IO;
using System.Text;
using System.Globalization;
using Pango;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.jalvotor.device;
using net.prilevan.utils;
using net.prilevan.view;

namespace net.jalvotor.view
{
    /// <summary>
    /// Abstract row whose layout is fixed here. The four abstract members decide mirroring: IsMy
    /// swaps the bubble and filler columns and the info-row order, and the two spacer widths set
    /// the margins on each side.
    /// </summary>
    public abstract class MessageRow : System.ComponentModel.INotifyPropertyChanged
    {
        private readonly int IMG_SIZE = 50;  //only for images - all other files have a predefined size of 30
        private readonly int DEFAULT_SIZE = 30;

        /// <summary>
        /// One lock shared by the constructor, the IsSelected setter and the PropertyChanged
        /// callback, so a status refresh cannot interleave with construction or a selection change.
        /// </summary>
        private readonly object forSynchronize = new object();
        protected Table messagesList;
        protected MyMessage myMessage;

        private Table messageContainerExt;
        private EventBox messageContainerEB;
        private EventBox fillerEB;
        private EventBox messageIconEB;
        private Gtk.Image messageIcon;
        private EventBox messageTextEB;
        private Label messageText;
        private Label messageInfo;
        private Gtk.Image messageInfoStatusIcon;
        private Table spacerTopContainer;
        private bool isSelected;
        protected abstract Gdk.Color GetMessageBG();
        protected abstract int GetSpacerLeft();
        protected abstract int GetSpacerRight();
        protected abstract bool IsMy();
        /// <summary>
        /// Order matters: the widgets must exist (Add) before the click handler, SetData and
        /// ShowAll touch them. The PropertyChanged subscription comes last so no callback reaches a
        /// half-built row.
        /// </summary>
        public MessageRow(MyMessage myMessage, Table messagesList)
        {
            lock (forSynchronize)
            {
                this.messagesList = messagesList;
                this.myMessage = myMessage;
                // A fresh list table reports one row, so only the first message gets an extra
                // spacer above it. With NRows 1 the spacer lands on row 1, the message on row 2
                // and the trailing spacer on row 3.
                if (messagesList.NRows == 1)
                {
                    AddLineSpacer();
                }
                Add();
                // Selection toggles on button release anywhere in the row. Icon and text handlers
                // that set RetVal true stop the event first, so clicking a file opens it without
                // also selecting the row.
                messageContainerEB.ButtonReleaseEvent += delegate (object o, ButtonReleaseEventArgs args)
                {
                    IsSelected = !IsSelected;
                };
                SetData();
                GetWidget().ShowAll();
                AddLineSpacer();
                // The handler is never removed, so the message keeps a reference to this row for
                // as long as the message lives.
                myMessage.PropertyChanged += DevicePropertyChanged;
            }
        }
        private void SetData()
        {
            SetText();
            SetStatusIcon();
            SetInfo();
            SetFileImg();
        }
        /// <summary>
        /// Only file or directory messages get an icon, and plain text leaves messageIcon empty.
        /// Existing items also get an open-on-click handler, while missing ones only show the
        /// "missing" artwork.
        /// </summary>
        private void SetFileImg()
        {
            if (myMessage.IsFile && !myMessage.IsDirectory)
            {
                messageIcon.SetPadding(8, 8);
                if (System.IO.File.Exists(myMessage.Text))
                {
                    if (FileUtils.IsImage(myMessage.Text))
                    {
                        // The event box is sized to 50x50 before the image arrives, so the row
                        // does not change size when the pixbuf is set later.
                        messageIconEB.WidthRequest = IMG_SIZE;
                        messageIconEB.HeightRequest = IMG_SIZE;
                        // Loading and scaling the image runs on a background thread, and only the
                        // assignment to the widget is posted back to the GTK main loop through
                        // Application.Invoke. A file that cannot be decoded is silently ignored
                        // and leaves the icon blank.
                        new Thread(new ThreadStart(() =>
                        {
                            Thread.Sleep(500); //sleep to stabilize the sizing of the message cause image scaling has performance issues
                            try
                            {
                                Pixbuf scaled = new Pixbuf(myMessage.Text).ScaleSimple(IMG_SIZE, IMG_SIZE, InterpType.Hyper);
                                Application.Invoke(delegate (object o, EventArgs args)
                                {
                                    messageIcon.Pixbuf = scaled;
                                });
                            }
                            catch (Exception)
                            {
                            }
                        })) { IsBackground = true }.Start();
                    }
                    else
                    {
                        messageIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.file_white.png").ScaleSimple(DEFAULT_SIZE, DEFAULT_SIZE, InterpType.Bilinear);
                    }
                    OpenFileOnClick(messageIconEB);
                }
                else
                {
                    messageIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.file_missing_white.png").ScaleSimple(DEFAULT_SIZE, DEFAULT_SIZE, InterpType.Bilinear);
                }
            }
            else if (myMessage.IsDirectory)
            {
                messageIcon.SetPadding(8, 8);
                if (Directory.Exists(myMessage.Text))
                {
                    messageIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.folder_white.png").ScaleSimple(DEFAULT_SIZE, DEFAULT_SIZE, InterpType.Bilinear);
                    OpenFolderOnClick(messageIconEB);
                }
                else
                {
                    messageIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.folder_missing_white.png").ScaleSimple(DEFAULT_SIZE, DEFAULT_SIZE, InterpType.Bilinear);
                }
            }
        }
        /// <summary>
        /// File and directory messages show only the last path segment, taken from GetPath, and are
        /// not selectable. Clicking the name of an existing item runs OpenFolderOnClick, which for
        /// a file opens its containing folder rather than the file itself.
        /// </summary>
        private void SetText()
        {
            if (myMessage.IsFile || myMessage.IsDirectory)
            {
                GetPath(true);
                messageText.Selectable = false;
                if (myMessage.IsDirectory)
                {
                    if (System.IO.Directory.Exists(myMessage.Text))
                    {
                        OpenFolderOnClick(messageTextEB);
                    }
                }
                else
                {
                    if (System.IO.File.Exists(myMessage.Text))
                    {
                        OpenFolderOnClick(messageTextEB);
                    }
                }
            }
            else
            {
                messageText.Text = myMessage.Text;
            }
        }
        /// <summary>
        /// Splits the message text at the last '/' or '\\', whichever comes later, so mixed
        /// separators work. For "C:\docs\a.txt" lastIndex is 7: the label becomes "a.txt" and the
        /// return value is "C:\docs\". For a directory "/home/u/pics" the label is "pics" and the
        /// whole text is returned. Text with no separator is used unchanged for both.
        /// </summary>
        private string GetPath(bool isSetText)
        {
            string path = null;
            int firstIndex = myMessage.Text.LastIndexOf('/');
            int secondIndex = myMessage.Text.LastIndexOf('\\');
            int lastIndex = Math.Max(firstIndex, secondIndex);
            if (lastIndex != -1)
            {
                // isSetText false lets the click handlers reuse the path logic without touching
                // the label.
                if (isSetText)
                {
                    messageText.Text = myMessage.Text.Substring(lastIndex + 1);
                }
                if (myMessage.IsDirectory)
                {
                    path = myMessage.Text;
                }
                else
                {
                    path = myMessage.Text.Substring(0, lastIndex + 1);
                }
            }
            else
            {
                if (isSetText)
                {
                    messageText.Text = myMessage.Text;
                }
                path = myMessage.Text;
            }
            return path;
        }
        /// <summary>
        /// RetVal true marks the release as handled so it does not also reach the row's selection
        /// toggle. Unlike OpenFileOnClick, this handler does not catch exceptions from
        /// Process.Start.
        /// </summary>
        private void OpenFolderOnClick(Widget widget)
        {
            widget.ButtonReleaseEvent += delegate (object o, ButtonReleaseEventArgs args)
            {
                args.RetVal = true;
                System.Diagnostics.Process.Start(GetPath(false));
            };
        }
        /// <summary>
        /// Opens the file itself with Process.Start, and any failure to start it is swallowed.
        /// </summary>
        private void OpenFileOnClick(Widget widget)
        {
            widget.ButtonReleaseEvent += delegate (object o, ButtonReleaseEventArgs args)
            {
                args.RetVal = true;
                try
                {
                    System.Diagnostics.Process.Start(myMessage.Text);
                }
                catch (Exception)
                {
                }
            };
        }
        /// <summary>
        /// Own messages get one of three 12px icons: a note for the device id equal to the sixth
        /// Devices4Msg_VALUES entry, a check mark once IsSend is set, and an hourglass otherwise.
        /// Incoming messages show a star only when DeviceManager reports the sender as authorized.
        /// </summary>
        private void SetStatusIcon()
        {
            if (IsMy())  //this MyMessage 
            {
                // The "" + prefix turns the constant entry into a string so it can be compared
                // with DeviceId.
                if (string.Equals(myMessage.DeviceId, "" + Constants.Devices4Msg_VALUES[5]))
                {
                    messageInfoStatusIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.note.png").ScaleSimple(12, 12, InterpType.Bilinear);
                }
                else if (myMessage.IsSend)
                {
                    messageInfoStatusIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.done_grey.png").ScaleSimple(12, 12, InterpType.Bilinear);
                }
                else
                {
                    messageInfoStatusIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.hourglass_empty_grey.png").ScaleSimple(12, 12, InterpType.Bilinear);
                }
            }
            else
            {
                if (DeviceManager.Instance.IsAuthorized(myMessage.DeviceId))
                {
                    messageInfoStatusIcon.Pixbuf = Pixbuf.LoadFromResource("JalvoTor.Assets.star_grey.png").ScaleSimple(12, 12, InterpType.Bilinear);
                }
                else
                {
                    messageInfoStatusIcon.Pixbuf = null;
                    messageInfoStatusIcon.Visible = false;
                }
            }
            // This method also runs again from DevicePropertyChanged, and Show makes the refreshed
            // icon appear.
            messageInfoStatusIcon.Show();
        }
        /// <summary>
        /// Builds the grey line under the bubble as a name followed by a space and the received
        /// time. For own messages to the device matching the sixth Devices4Msg_VALUES entry no name
        /// is added, so the line starts with the space.
        /// </summary>
        private void SetInfo()
        {
            StringBuilder sb = new StringBuilder();
            if (IsMy())
            {
                if (!string.Equals(myMessage.DeviceId, "" + Constants.Devices4Msg_VALUES[5]))
                {
                    if (myMessage.Type == Constants.MessageTypes_MY)
                    {
                        // An empty ReceiverName on an own message is shown as the localized
                        // multi-receiver text.
                        if (string.Equals("", myMessage.ReceiverName))
                        {
                            sb.Append(Strings.Get("message_multi_receivers"));
                        }
                        else
                        {
                            sb.Append(myMessage.ReceiverName);
                        }
                    }
                    else
                    {
                        sb.Append(myMessage.DeviceName);
                    }
                }
            }
            else
            {
                sb.Append(myMessage.DeviceName);
            }
            sb.Append(" ");
            // The format gives abbreviated weekday, two-digit day, abbreviated month, four-digit
            // year and 24-hour time. Culture is fixed to en-US so day and month names do not
            // follow the system locale.
            sb.Append(myMessage.ReceivedTime.ToString("ddd dd MMM yyyy HH:mm:ss", CultureInfo.GetCultureInfo("en-US")));
            messageInfo.Text = sb.ToString();
        }
        public MyMessage GetMessage()
        {
            return myMessage;
        }
        public Widget GetWidget()
        {
            return messageContainerExt;
        }
        /// <summary>
        /// Recolours both the filler and the outer container so the whole row width, not only the
        /// empty side, shows the selection colour. The bubble keeps its own background.
        /// </summary>
        private void SetSelectedBg()
        {
            if (isSelected)
            {
                fillerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListSelectedBG);
                messageContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListSelectedBG);
            }
            else
            {
                fillerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListBG);
                messageContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListBG);
            }
        }
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            // Listeners learn the new state from the property name: "IsSelected" when it turns on
            // and "IsDeselected" when it turns off. Either event is raised even if the value did
            // not change.
            set
            {
                lock (forSynchronize)
                {
                    isSelected = value;
                    SetSelectedBg();
                    if (isSelected)
                    {
                        NotifyPropertyChanged("IsSelected");
                    }
                    else
                    {
                        NotifyPropertyChanged("IsDeselected");
                    }
                }
            }
        }
        /// <summary>
        /// Detaches the row widget and the spacer held in spacerTopContainer. After construction
        /// that field holds the spacer added after this row, because each AddLineSpacer call
        /// overwrites it.
        /// </summary>
        public void Remove()
        {
            messagesList.Remove(GetWidget());
            messagesList.Remove(spacerTopContainer);
        }
        /// <summary>
        /// Builds the widget tree. messageContainer has four columns: column 0 is the left margin,
        /// column 3 is the right margin, and columns 1 and 2 hold the bubble and an expanding
        /// filler, swapped by IsMy. The bubble has a top row with the icon and text and a bottom
        /// row with the info text and status icon.
        /// </summary>
        private void Add()
        {
            messageContainerExt = new Table(1, 1, false);
            // Table.Add attaches at cell (0,0), and the TopAttach assignment below moves the row
            // to the current row count, so each new row goes under the existing ones and the list
            // grows by one row.
            messagesList.Add(messageContainerExt);
            messageContainerEB = new EventBox();
            messageContainerExt.Add(messageContainerEB);
            messageContainerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListBG);
            Gtk.Table.TableChild messageContainerEBTable = (Gtk.Table.TableChild)messageContainerExt[messageContainerEB];
            Table messageContainer = new Table(1, 4, false);
            messageContainerEB.Add(messageContainer);
            messageContainer.Name = "messageContainer";
            Gtk.Table.TableChild messageContainerTable = (Gtk.Table.TableChild)messagesList[messageContainerExt];
            messageContainerTable.TopAttach = (uint)messagesList.NRows;
            // YOptions 0 keeps rows at their natural height instead of stretching to fill the
            // list.
            messageContainerTable.YOptions = 0;
            Label spacerLeft = new Label();
            messageContainer.Add(spacerLeft);
            spacerLeft.Name = "spacerLeft";
            Gtk.Table.TableChild spacerLeftTable = (Gtk.Table.TableChild)messageContainer[spacerLeft];
            spacerLeftTable.RightAttach = (uint)1;
            spacerLeftTable.XOptions = 0;
            spacerLeftTable.YOptions = 0;
            spacerLeft.WidthRequest = GetSpacerLeft();
            fillerEB = new EventBox();
            messageContainer.Add(fillerEB);
            fillerEB.Name = "fillerEB";
            fillerEB.ModifyBg(Gtk.StateType.Normal, Colors.messageListBG);
            Gtk.Table.TableChild fillerEBTable = (Gtk.Table.TableChild)messageContainer[fillerEB];
            // Own messages put the filler in column 1 and the bubble in column 2, pushing the
            // bubble right. Other messages do the reverse. GTK pushes the right edge along when
            // LeftAttach reaches it, so each child spans one column.
            if (IsMy())
            {
                fillerEBTable.LeftAttach = 1;
            }
            else
            {
                fillerEBTable.LeftAttach = 2;
            }
            // Only the filler expands horizontally, so it takes all spare width and the bubble
            // stays at its natural width.
            fillerEBTable.XOptions = AttachOptions.Expand;
            fillerEBTable.YOptions = 0;
            Label fillerText = new Label();
            fillerEB.Add(fillerText);
            fillerText.Name = "fillerText";
            EventBox messageTextContainerEB = new EventBox();
            messageContainer.Add(messageTextContainerEB);
            Gtk.Table.TableChild messageTextContainerEBTable = (Gtk.Table.TableChild)messageContainer[messageTextContainerEB];
            if (IsMy())
            {
                messageTextContainerEBTable.LeftAttach = 2;
            }
            else
            {
                messageTextContainerEBTable.LeftAttach = 1;
            }
            messageTextContainerEBTable.XOptions = AttachOptions.Fill;
            messageTextContainerEBTable.YOptions = AttachOptions.Fill;
            messageTextContainerEB.Name = "messageTextContainerEB";
            Table messageTextContainer = new Table(2, 1, false);
            messageTextContainerEB.Add(messageTextContainer);
            messageTextContainer.Name = "messageTextContainer";
            EventBox messageTextIconEB = new EventBox();
            messageTextContainer.Add(messageTextIconEB);
            messageTextIconEB.Name = "messageTextIconEB";
            Table messageTextIconContainer = new Table(1, 2, false);
            messageTextIconEB.Add(messageTextIconContainer);
            messageTextIconContainer.Name = "messageTextIconContainer";
            Gtk.Table.TableChild messageTextIconEBTable = (Gtk.Table.TableChild)messageTextContainer[messageTextIconEB];
            messageTextIconEBTable.XOptions = AttachOptions.Fill;
            messageTextIconEBTable.YOptions = AttachOptions.Fill;
            messageIconEB = new EventBox();
            messageTextIconContainer.Add(messageIconEB);
            messageIconEB.Name = "messageIconEB";
            messageIcon = new Gtk.Image();
            messageIconEB.Add(messageIcon);
            messageIcon.Name = "messageIcon";
            messageIcon.Xalign = 0.0f;
            messageIcon.Yalign = 0.0f;
            Gtk.Table.TableChild messageIconTable = (Gtk.Table.TableChild)messageTextIconContainer[messageIconEB];
            messageIconTable.RightAttach = (uint)1;
            messageIconTable.XOptions = AttachOptions.Fill;
            messageIconTable.YOptions = AttachOptions.Fill;
            messageIconEB.ModifyBg(Gtk.StateType.Normal, GetMessageBG());
            messageTextEB = new EventBox();
            messageTextIconContainer.Add(messageTextEB);
            messageTextEB.Name = "messageTextEB";
            messageText = new Label();
            messageText.Name = "messageText";
            messageText.Xalign = 0.0f;
            messageText.Yalign = 0.0f;
            messageText.Wrap = true;
            messageText.Selectable = true;
            messageTextEB.Add(messageText);
            Gtk.Table.TableChild messageTextTable = (Gtk.Table.TableChild)messageTextIconContainer[messageTextEB];
            messageTextTable.LeftAttach = 1;
            messageTextTable.RightAttach = 2;
            messageTextTable.YOptions = AttachOptions.Fill;
            messageText.SetPadding(8, 4);
            messageText.ModifyFg(Gtk.StateType.Normal, Colors.black);
            messageText.ModifyFont(ViewUtils.font11);
            messageText.Selectable = true;
            // Setting both cursor colours to the bubble background lets the caret of the
            // selectable label blend into the bubble.
            messageText.ModifyCursor(GetMessageBG(), GetMessageBG());
            messageTextEB.ModifyBg(Gtk.StateType.Normal, GetMessageBG());
            messageText.LineWrap = true;
            // WordChar wraps at word boundaries but breaks inside a word when one word is wider
            // than the line, which keeps long paths or URLs from widening the row.
            messageText.LineWrapMode = Pango.WrapMode.WordChar;
            EventBox messageInfoRowEB = new EventBox();
            messageTextContainer.Add(messageInfoRowEB);
            messageInfoRowEB.Name = "messageInfoRowEB";
            // The info row has two cells. For own messages the right-aligned info text sits in
            // column 0 and the status icon in column 1. For others the icon comes first and the
            // left-aligned text follows.
            Table messageInfoRowContainer = new Table(1, 2, false);
            messageInfoRowEB.Add(messageInfoRowContainer);
            messageInfoRowContainer.Name = "messageInfoRowContainer";
            Gtk.Table.TableChild messageInfoRowTable = (Gtk.Table.TableChild)messageTextContainer[messageInfoRowEB];
            messageInfoRowTable.TopAttach = (uint)1;
            EventBox messageInfoEB = new EventBox();
            messageInfoRowContainer.Add(messageInfoEB);
            messageInfoEB.Name = "messageInfoEB";
            Gtk.Table.TableChild messageInfoEBTable = (Gtk.Table.TableChild)messageInfoRowContainer[messageInfoEB];
            messageInfoEBTable.RightAttach = 1;
            messageInfoEB.ModifyBg(Gtk.StateType.Normal, GetMessageBG());
            messageInfo = new Label();
            messageInfo.Name = "messageInfo";
            if (IsMy())
            {
                messageInfo.Xalign = 1.0f;
            }
            else
            {
                messageInfo.Xalign = 0.0f;
                // Moves the info label to column 1; GTK extends its right edge so it spans one
                // column.
                messageInfoEBTable.LeftAttach = 1;
            }
            messageInfo.Yalign = 0.0f;
            messageInfo.Wrap = true;
            messageInfoEB.Add(messageInfo);
            messageInfo.SetPadding(8, 4);
            messageInfo.ModifyFg(Gtk.StateType.Normal, Colors.grey2);
            messageInfo.ModifyFont(ViewUtils.font9);
            EventBox messageInfoStatusIconEB = new EventBox();
            messageInfoRowContainer.Add(messageInfoStatusIconEB);
            messageInfoStatusIconEB.Name = "messageInfoStatusIconEB";
            Gtk.Table.TableChild messageInfoStatusIconEBTable = (Gtk.Table.TableChild)messageInfoRowContainer[messageInfoStatusIconEB];
            if (IsMy())
            {
                messageInfoStatusIconEBTable.XOptions = AttachOptions.Fill;
                messageInfoStatusIconEBTable.LeftAttach = 1;
            }
            else
            {
                // XOptions 0 keeps the icon cell at its natural width on the left of incoming
                // messages.
                messageInfoStatusIconEBTable.XOptions = 0;
                messageInfoStatusIconEBTable.RightAttach = 1;
            }
            messageInfoStatusIconEB.ModifyBg(Gtk.StateType.Normal, GetMessageBG());
            messageInfoStatusIcon = new Gtk.Image();
            messageInfoStatusIconEB.Add(messageInfoStatusIcon);
            messageInfoStatusIcon.Name = "messageInfoStatusIcon";
            messageInfoStatusIcon.Xalign = 0.0f;
            messageInfoStatusIcon.Yalign = 0.5f;
            messageInfoStatusIcon.SetPadding(8, 0);
            Label spacerRight = new Label();
            messageContainer.Add(spacerRight);
            spacerRight.Name = "spacerRight";
            Gtk.Table.TableChild spacerRightTable = (Gtk.Table.TableChild)messageContainer[spacerRight];
            spacerRightTable.LeftAttach = 3;
            spacerRightTable.XOptions = 0;
            spacerRightTable.YOptions = 0;
            spacerRight.WidthRequest = GetSpacerRight();
        }
        /// <summary>
        /// Appends an 8px empty row under the current last row to space messages apart. The field
        /// keeps only the latest spacer, which Remove uses.
        /// </summary>
        private void AddLineSpacer()
        {
            spacerTopContainer = new Table(1, 1, false);
            messagesList.Add(spacerTopContainer);
            Gtk.Table.TableChild spacerTopContainerTable = (Gtk.Table.TableChild)messagesList[spacerTopContainer];
            spacerTopContainerTable.TopAttach = (uint)messagesList.NRows;
            spacerTopContainerTable.YOptions = 0;
            spacerTopContainer.HeightRequest = 8;
            spacerTopContainer.ShowAll();
        }
        /// <summary>
        /// PropertyChanged may be raised off the GTK thread, so the work is posted to the main loop
        /// through Application.Invoke. Only the "SetStatusIcon" property name triggers an icon
        /// refresh, while every notification re-runs ShowAll on the row.
        /// </summary>
        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Application.Invoke(delegate (object o, EventArgs args)
            {
                lock (forSynchronize)
                {
                    if (string.Equals(e.PropertyName, "SetStatusIcon"))
                    {
                        SetStatusIcon();
                    }
                    GetWidget().ShowAll();
                }
            });
        }
        /// <summary>
        /// Raised with "IsSelected" or "IsDeselected" from the IsSelected setter, always on the
        /// caller's thread and while holding forSynchronize.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
    /// <summary>
    /// Own message: a 60px left margin and 8px right margin, together with IsMy true, push the
    /// bubble to the right of the list.
    /// </summary>
    public class MessageRowMy : MessageRow
    {
        private readonly int SPACER_LEFT = 60;
        private readonly int SPACER_RIGHT = 8;
        public MessageRowMy(MyMessage myMessage, Table messagesList) : base(myMessage, messagesList)
        {

        }
        protected override Gdk.Color GetMessageBG()
        {
            return Colors.messageMyBG;
        }
        protected override int GetSpacerLeft()
        {
            return SPACER_LEFT;
        }
        protected override int GetSpacerRight()
        {
            return SPACER_RIGHT;
        }
        protected override bool IsMy()
        {
            return true;
        }
    }
    /// <summary>
    /// Incoming message: the mirror of MessageRowMy, with an 8px left and 60px right margin and the
    /// bubble on the left.
    /// </summary>
    public class MessageRowOther : MessageRow
    {
        private readonly int SPACER_LEFT = 8;
        private readonly int SPACER_RIGHT = 60;
        public MessageRowOther(MyMessage myMessage, Table messagesList) : base(myMessage, messagesList)
        {

        }
        protected override Gdk.Color GetMessageBG()
        {
            return Colors.messageOtherBG;
        }
        protected override int GetSpacerLeft()
        {
            return SPACER_LEFT;
        }
        protected override int GetSpacerRight()
        {
            return SPACER_RIGHT;
        }
        protected override bool IsMy()
        {
            return false;
        }
    }
}
