/*
 * Shows a fixed-size toplevel window with a wrapped, centered message, a progress bar, a separator
 * and a row of up to three clickable labels. Clicks and close requests go to a caller-supplied
 * callback as a number: 1 to 3 for the labels, 0 for closing. Build creates the widget tree, and
 * the constructor shows it and then hides the bar and labels until the caller enables them.
 * SetProgressValue throttles bar updates and records the last two accepted values, and SetTitle
 * derives a percent suffix from that shared pair.
 */
using System;
using System.Data;

using Gdk;
using Gtk;
using Mono.Unix;
using Pango;

using net.jalvotor.utils;
using net.prilevan.utils;
using net.prilevan.utils.filter;
using net.prilevan.view;

namespace net.prilevan.windows
{
    public class MyProgressBarBox : Gtk.Window
    {
        /// <summary>
        /// May be null; every handler checks it before calling, so a box without a callback ignores
        /// clicks and close requests.
        /// </summary>
        private Callback callBack;

        /// <summary>
        /// Codes sent to the callback and accepted by SetButton to pick a label; CLOSE_WINDOW is
        /// sent when the window manager asks to delete the window.
        /// </summary>
        public static readonly int BUTTON_1 = 1;
        public static readonly int BUTTON_2 = 2;
        public static readonly int BUTTON_3 = 3;
        public static readonly int CLOSE_WINDOW = 0;

        public MyProgressBarBox(Callback callBack) : base(Gtk.WindowType.Toplevel)
        {
            // Order matters: Build creates the widgets that SetLayout styles. SetLayout must run
            // after ShowAll, or ShowAll would re-show the progress bar and the three labels that
            // SetLayout hides.
            this.Build();
            this.callBack = callBack;
            this.ShowAll();
            this.SetLayout();
            // Click handlers fire on mouse button release over each label's event box, because a
            // plain label receives no input events of its own.
            DeleteEvent += new DeleteEventHandler(this.OnDeleteEvent);
            this.button1EB.ButtonReleaseEvent += new Gtk.ButtonReleaseEventHandler(this.Button1_Click);
            this.button2EB.ButtonReleaseEvent += new Gtk.ButtonReleaseEventHandler(this.Button2_Click);
            this.button3EB.ButtonReleaseEvent += new Gtk.ButtonReleaseEventHandler(this.Button3_Click);
        }

        /// <summary>
        /// -1 means no progress has been accepted yet. Each accepted update moves the current value
        /// into sentinelProgressValue, so the pair holds the latest and the previous accepted
        /// values. The -2 start only keeps the initial pair unequal.
        /// </summary>
        private double progressValue = -1;
        private double sentinelProgressValue = -(2);
        /// <summary>
        /// Time of the last accepted update; once the refresh interval has passed, an update is
        /// accepted even if the whole percent is unchanged.
        /// </summary>
        private DateTime lastProgressUpdate = DateTime.Now;

        private void SetLayout()
        {
            this.mainContainerEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.white);
            this.textEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.white);
            this.text.ModifyFont(net.prilevan.view.ViewUtils.font11);

            // Relies on Build having set WidthRequest to 350, giving a 334-pixel width for the
            // wrapped message.
            this.text.WidthRequest = this.WidthRequest - 16;

            // Hidden until the caller enables it through IsProgressVisible; the three labels below
            // likewise stay hidden until a SetButton overload makes them visible.
            this.progressbar.Visible = false;
            this.progressbar.HeightRequest = 24;
            this.progressbarExtEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.white);
            this.progressbarEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.white);

            this.lineSeparatorEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.white);
            this.lineSeparator.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.grey);

            this.buttonsContainerExtEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.messageListBG);
            this.buttonsContainerEB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.messageListBG);
            this.button1EB.Visible = false;
            this.button2EB.Visible = false;
            this.button3EB.Visible = false;
            this.button1EB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonBG);
            this.button2EB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonBG);
            this.button3EB.ModifyBg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonBG);
            this.button1.ModifyFont(net.prilevan.view.ViewUtils.font11B);
            this.button1.ModifyFg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonTextColor);
            this.button2.ModifyFont(net.prilevan.view.ViewUtils.font11B);
            this.button2.ModifyFg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonTextColor);
            this.button3.ModifyFont(net.prilevan.view.ViewUtils.font11B);
            this.button3.ModifyFg(Gtk.StateType.Normal, net.jalvotor.utils.Colors.buttonTextColor);
        }

        // in ui thread
        public void SetTitle(String title)
        {
            // The percent is appended only after a value has been accepted, and only while it
            // differs from the previously accepted one. A repeated value accepted on the refresh
            // timer therefore leaves the title without a percent.
            if (this.progressValue != -1 && this.sentinelProgressValue != this.progressValue)
            {
                // Truncates: with progressValue 0.459 a title of Copy becomes Copy 45%. The suffix
                // is added to the title exactly as passed in.
                title = title + " " + Math.Truncate(this.progressValue * 100) + "%";
            }

            if (!string.Equals(title, this.Title))
            {
                this.Title = title;
            }
        }

        // in ui thread
        public void SetText(String text2Set)
        {
            if (!string.Equals(text2Set, this.text.Text))
            {
                this.text.Text = text2Set;
            }
        }

        /// <summary>
        /// A value of -1 is ignored. Otherwise the bar updates when the whole percent changes or
        /// when notificationRefreshInterval milliseconds have passed since the last accepted
        /// update. The sizes and startTime only feed the speed and remaining-time text.
        /// </summary>
        public void SetProgressValue(double value, double partialSize, double totalSize, DateTime startTime)
        {
            DateTime now = DateTime.Now;
            if (value != -1)
            {
                // Compares truncated whole percents. With the bar at 0.451, a value of 0.459 gives
                // 45 against 45 and is dropped unless the interval has elapsed, while 0.46 is
                // accepted at once.
                if (Math.Truncate(this.progressbar.Fraction * 100) != Math.Truncate(value * 100) ||
                    (now - this.lastProgressUpdate).TotalMilliseconds >= net.jalvotor.utils.Constants.notificationRefreshInterval)
                {
                    this.sentinelProgressValue = this.progressValue;
                    this.progressValue = value;

                    // Fraction is the 0 to 1 share of the bar that is filled.
                    this.progressbar.Fraction = value;
                    // The bar text rounds rather than truncates, so 0.456 shows 46% here while
                    // SetTitle shows 45%.
                    String progressText = String.Format("{0:0}%", value * 100);
                    String transferValue = this.GetTransfer(partialSize, totalSize, startTime);
                    if (transferValue != null)
                    {
                        progressText = progressText + " - " + transferValue;
                    }

                    this.progressbar.Text = progressText;

                    this.lastProgressUpdate = now;
                }
            }
        }

        /// <summary>
        /// Returns text of the form speed/s, optionally followed by a remaining time. Returns null
        /// when either size is -1 or no time has passed since startTime, and SetProgressValue then
        /// shows only the percent.
        /// </summary>
        private String GetTransfer(double partialSize, double totalSize, DateTime startTime)
        {
            String output = null;

            if (partialSize != -1 && totalSize != -1)
            {
                double elapsedTime = (DateTime.Now - startTime).TotalMilliseconds;
                // Remaining time extrapolates linearly from the share done. After 10000 ms with 25
                // of 100 units done, speed is 0.0025 per ms and 10000 * 100 / 25 - 10000 = 30000
                // ms remain. Max clamps to 0 once partialSize reaches or passes totalSize.
                if (elapsedTime > 0)
                {
                    // per millisecond
                    double speed = partialSize / elapsedTime;
                    // per millisecond
                    double remainingTime = Math.Max((elapsedTime * totalSize / partialSize) - elapsedTime, 0);

                    System.Text.StringBuilder buffer = new System.Text.StringBuilder();
                    // Multiplied by 1000 to turn the per-millisecond rate into the per-second rate
                    // that the /s suffix names.
                    buffer.Append(net.jalvotor.utils.Utils.GetReadableSize(speed * 1000.0));
                    buffer.Append("/s");
                    // With under one millisecond left, the time part is omitted and only the speed
                    // is shown.
                    if (remainingTime >= 1)
                    {
                        String stringRemainingTime = net.prilevan.utils.DateUtils.MS2ViewTime((int)remainingTime, 1, false);
                        // Counts colons. With two or more, the first colon becomes hours and the
                        // rest minutes, so 1:05:30 ends as 1h 05m 30s; with one colon, 05:30 ends
                        // as 05m 30s.
                        if (stringRemainingTime.Split(':').Length - 1 >= 2)
                        {
                            // Regex.Replace with a count of 1 changes only the first colon, which
                            // string.Replace cannot do.
                            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(":"));
                            stringRemainingTime = rgx.Replace(stringRemainingTime, "h ", 1);
                        }
                        stringRemainingTime = stringRemainingTime.Replace(":", "m ");

                        // A bare 0 with no colon is left out instead of being shown as 0s.
                        if (!string.Equals("0", stringRemainingTime))
                        {
                            buffer.Append(" - ");
                            buffer.Append(stringRemainingTime);
                            buffer.Append("s");
                        }
                    }

                    output = buffer.ToString();
                }
            }

            return output;
        }

        // in ui thread
        public void IsProgressVisible(bool isVisible)
        {
            if (isVisible)
            {
                if (!this.progressbar.Visible)
                {
                    this.progressbar.Visible = true;
                }
            }
            else
            {
                if (this.progressbar.Visible)
                {
                    this.progressbar.Visible = false;
                }
            }
        }

        // in ui thread
        public void SetButton(int type, String text, bool isVisible)
        {
            // type must be BUTTON_1, BUTTON_2 or BUTTON_3; any other value yields null here, and
            // the text access below throws a NullReferenceException.
            Gtk.Label button = this.GetButtonByType(type);
            Gtk.EventBox buttonEB = this.GetButtonEBByType(type);

            if (!string.Equals(text, button.Text))
            {
                button.Text = text;
            }
            // Visibility is set on the event box, not the label, so the padded, colored click area
            // appears and disappears as one.
            if (buttonEB.Visible != isVisible)
            {
                buttonEB.Visible = isVisible;
            }

            this.SetColumns();
        }

        // in ui thread
        public void SetButton(int type, String text)
        {
            // Changes only the label text and leaves visibility as it is; the same rule on type
            // applies.
            Gtk.Label button = this.GetButtonByType(type);
            if (!string.Equals(text, button.Text))
            {
                button.Text = text;
            }

            this.SetColumns();
        }

        // in ui thread
        public void SetButton(int type, bool isVisible)
        {
            Gtk.Label button = this.GetButtonByType(type);
            Gtk.EventBox buttonEB = this.GetButtonEBByType(type);

            if (buttonEB.Visible != isVisible)
            {
                buttonEB.Visible = isVisible;
            }

            this.SetColumns();
        }

        // in ui thread
        private Gtk.Label GetButtonByType(int type)
        {
            // Maps a code to its label; GetButtonEBByType below uses the same mapping, and both
            // return null for CLOSE_WINDOW or any unknown code.
            if (type == BUTTON_1)
            {
                return this.button1;
            }
            else if (type == BUTTON_2)
            {
                return this.button2;
            }
            else if (type == BUTTON_3)
            {
                return this.button3;
            }

            return null;
        }

        private Gtk.EventBox GetButtonEBByType(int type)
        {
            if (type == BUTTON_1)
            {
                return this.button1EB;
            }
            else if (type == BUTTON_2)
            {
                return this.button2EB;
            }
            else if (type == BUTTON_3)
            {
                return this.button3EB;
            }

            return null;
        }

        // in ui thread
        private void SetColumns()
        {
        }

        // in ui thread
        private void Button1_Click(object sender, EventArgs e)
        {
            // Each click handler only forwards its fixed code; what the click means is up to the
            // callback.
            if (this.callBack != null)
            {
                this.callBack.Callback(BUTTON_1);
            }
        }

        // in ui thread
        private void Button2_Click(object sender, EventArgs e)
        {
            if (this.callBack != null)
            {
                this.callBack.Callback(BUTTON_2);
            }
        }

        // in ui thread
        private void Button3_Click(object sender, EventArgs e)
        {
            if (this.callBack != null)
            {
                this.callBack.Callback(BUTTON_3);
            }
        }

        // in ui thread
        protected void OnDeleteEvent(object sender, DeleteEventArgs a)
        {
            // Runs when the window manager asks to close the window, and reports CLOSE_WINDOW to
            // the callback.
            if (this.callBack != null)
            {
                this.callBack.Callback(CLOSE_WINDOW);
            }
        }

        /// <summary>
        /// Widgets created by Build. Each EventBox wraps a widget so it can take a background color
        /// in SetLayout or receive clicks.
        /// </summary>
        private Gtk.EventBox mainContainerEB;
        private Gtk.Table mainContainer;
        private Gtk.EventBox buttonsContainerExtEB;
        private Gtk.Table buttonsContainerExt;
        private Gtk.EventBox buttonsContainerEB;
        private Gtk.HBox buttonsContainer;
        private Gtk.EventBox button1EB;
        private Gtk.Label button1;
        private Gtk.EventBox button2EB;
        private Gtk.Label button2;
        private Gtk.EventBox button3EB;
        private Gtk.Label button3;
        private Gtk.EventBox lineSeparatorEB;
        private Gtk.HSeparator lineSeparator;
        private Gtk.EventBox progressbarExtEB;
        private Gtk.HBox progressbarContainerExt;
        private Gtk.EventBox progressbarEB;
        private Gtk.ProgressBar progressbar;
        private Gtk.EventBox textEB;
        private Gtk.HBox textContainer;
        private Gtk.Label text;

        protected virtual void Build()
        {
            Stetic.Gui.Initialize(this);
            // Widget net.prilevan.windows.MyProgressBarBox
            this.WidthRequest = 350;
            // Minimum size is 350 by 200, the default size set at the end is 400 by 300, and the
            // window cannot be resized by the user.
            this.HeightRequest = 200;
            this.Name = "net.prilevan.windows.MyProgressBarBox";
            // Title and label texts go through Catalog.GetString, the gettext lookup, so they can
            // be translated.
            this.Title = Mono.Unix.Catalog.GetString("JalvoTor");
            // Loaded from a resource embedded in the assembly.
            this.Icon = Gdk.Pixbuf.LoadFromResource("JalvoTor.Assets.JalvoTor.ico");
            this.Resizable = false;
            this.AllowGrow = false;
            // Container child net.prilevan.windows.MyProgressBarBox.Gtk.Container+ContainerChild
            this.mainContainerEB = new Gtk.EventBox();
            this.mainContainerEB.Name = "mainContainerEB";
            // Container child mainContainerEB.Gtk.Container+ContainerChild
            this.mainContainer = new Gtk.Table(((uint)(4)), ((uint)(1)), false);
            this.mainContainer.Name = "mainContainer";
            // Container child mainContainer.Gtk.Table+TableChild
            this.buttonsContainerExtEB = new Gtk.EventBox();
            this.buttonsContainerExtEB.Name = "buttonsContainerExtEB";
            // Container child buttonsContainerExtEB.Gtk.Container+ContainerChild
            this.buttonsContainerExt = new Gtk.Table(((uint)(1)), ((uint)(1)), false);
            this.buttonsContainerExt.Name = "buttonsContainerExt";
            // Container child buttonsContainerExt.Gtk.Table+TableChild
            this.buttonsContainerEB = new Gtk.EventBox();
            this.buttonsContainerEB.Name = "buttonsContainerEB";
            // Container child buttonsContainerEB.Gtk.Container+ContainerChild
            this.buttonsContainer = new Gtk.HBox();
            this.buttonsContainer.Name = "buttonsContainer";
            // Container child buttonsContainer.Gtk.Box+BoxChild
            this.button1EB = new Gtk.EventBox();
            this.button1EB.Name = "button1EB";
            // Container child button1EB.Gtk.Container+ContainerChild
            this.button1 = new Gtk.Label();
            this.button1.Name = "button1";
            this.button1.Xpad = 8;
            this.button1.Ypad = 8;
            this.button1.LabelProp = Mono.Unix.Catalog.GetString("label1");
            this.button1EB.Add(this.button1);
            this.buttonsContainer.Add(this.button1EB);
            // Fill false keeps each event box at its natural size, the label plus 8 pixels of
            // padding on each side, within the space the box gives it.
            Gtk.Box.BoxChild w6 = ((Gtk.Box.BoxChild)(this.buttonsContainer[this.button1EB]));
            w6.Position = 0;
            w6.Fill = false;
            // Container child buttonsContainer.Gtk.Box+BoxChild
            this.button2EB = new Gtk.EventBox();
            this.button2EB.Name = "button2EB";
            // Container child button2EB.Gtk.Container+ContainerChild
            this.button2 = new Gtk.Label();
            this.button2.Name = "button2";
            this.button2.Xpad = 8;
            this.button2.Ypad = 8;
            this.button2.LabelProp = Mono.Unix.Catalog.GetString("label2");
            this.button2EB.Add(this.button2);
            this.buttonsContainer.Add(this.button2EB);
            Gtk.Box.BoxChild w9 = ((Gtk.Box.BoxChild)(this.buttonsContainer[this.button2EB]));
            w9.Position = 1;
            w9.Fill = false;
            // Container child buttonsContainer.Gtk.Box+BoxChild
            this.button3EB = new Gtk.EventBox();
            this.button3EB.Name = "button3EB";
            // Container child button3EB.Gtk.Container+ContainerChild
            this.button3 = new Gtk.Label();
            this.button3.Name = "button3";
            this.button3.Xpad = 8;
            this.button3.Ypad = 8;
            this.button3.LabelProp = Mono.Unix.Catalog.GetString("label3");
            this.button3EB.Add(this.button3);
            this.buttonsContainer.Add(this.button3EB);
            Gtk.Box.BoxChild w12 = ((Gtk.Box.BoxChild)(this.buttonsContainer[this.button3EB]));
            w12.Position = 2;
            w12.Fill = false;
            this.buttonsContainerEB.Add(this.buttonsContainer);
            this.buttonsContainerExt.Add(this.buttonsContainerEB);
            Gtk.Table.TableChild w14 = ((Gtk.Table.TableChild)(this.buttonsContainerExt[this.buttonsContainerEB]));
            // Puts 16 pixels above and below the row of buttons.
            w14.YPadding = ((uint)(16));
            this.buttonsContainerExtEB.Add(this.buttonsContainerExt);
            this.mainContainer.Add(this.buttonsContainerExtEB);
            Gtk.Table.TableChild w16 = ((Gtk.Table.TableChild)(this.mainContainer[this.buttonsContainerExtEB]));
            w16.TopAttach = ((uint)(3));
            w16.BottomAttach = ((uint)(4));
            // Only the text row keeps the default Expand and Fill and so takes any spare height;
            // the button row fills just its own allocation.
            w16.XOptions = Gtk.AttachOptions.Fill;
            w16.YOptions = Gtk.AttachOptions.Fill;
            // Container child mainContainer.Gtk.Table+TableChild
            this.lineSeparatorEB = new Gtk.EventBox();
            // One pixel tall. With YOptions 0 this row neither expands nor fills, keeping the line
            // thin.
            this.lineSeparatorEB.HeightRequest = 1;
            this.lineSeparatorEB.Name = "lineSeparatorEB";
            // Container child lineSeparatorEB.Gtk.Container+ContainerChild
            this.lineSeparator = new Gtk.HSeparator();
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparatorEB.Add(this.lineSeparator);
            this.mainContainer.Add(this.lineSeparatorEB);
            Gtk.Table.TableChild w18 = ((Gtk.Table.TableChild)(this.mainContainer[this.lineSeparatorEB]));
            w18.TopAttach = ((uint)(2));
            w18.BottomAttach = ((uint)(3));
            w18.YOptions = 0;
            // Container child mainContainer.Gtk.Table+TableChild
            this.progressbarExtEB = new Gtk.EventBox();
            this.progressbarExtEB.Name = "progressbarExtEB";
            // Container child progressbarExtEB.Gtk.Container+ContainerChild
            this.progressbarContainerExt = new Gtk.HBox();
            this.progressbarContainerExt.Name = "progressbarContainerExt";
            // Container child progressbarContainerExt.Gtk.Box+BoxChild
            this.progressbarEB = new Gtk.EventBox();
            this.progressbarEB.Name = "progressbarEB";
            // Container child progressbarEB.Gtk.Container+ContainerChild
            this.progressbar = new Gtk.ProgressBar();
            this.progressbar.Name = "progressbar";
            this.progressbarEB.Add(this.progressbar);
            this.progressbarContainerExt.Add(this.progressbarEB);
            Gtk.Box.BoxChild w21 = ((Gtk.Box.BoxChild)(this.progressbarContainerExt[this.progressbarEB]));
            w21.Position = 0;
            // Adds 8 pixels on each side of the bar within its row; YPadding below adds 8 above
            // and below.
            w21.Padding = ((uint)(8));
            this.progressbarExtEB.Add(this.progressbarContainerExt);
            this.mainContainer.Add(this.progressbarExtEB);
            Gtk.Table.TableChild w24 = ((Gtk.Table.TableChild)(this.mainContainer[this.progressbarExtEB]));
            w24.TopAttach = ((uint)(1));
            w24.BottomAttach = ((uint)(2));
            w24.YPadding = ((uint)(8));
            w24.YOptions = 0;
            // Container child mainContainer.Gtk.Table+TableChild
            this.textEB = new Gtk.EventBox();
            this.textEB.Name = "textEB";
            // Container child textEB.Gtk.Container+ContainerChild
            this.textContainer = new Gtk.HBox();
            this.textContainer.Name = "textContainer";
            // Container child textContainer.Gtk.Box+BoxChild
            this.text = new Gtk.Label();
            this.text.Name = "text";
            // Wrapped, centered text; the wrap width comes from the WidthRequest set in SetLayout.
            this.text.Wrap = true;
            this.text.Justify = Gtk.Justification.Center;
            this.textContainer.Add(this.text);
            Gtk.Box.BoxChild w26 = ((Gtk.Box.BoxChild)(this.textContainer[this.text]));
            w26.Position = 0;
            this.textEB.Add(this.textContainer);
            this.mainContainer.Add(this.textEB);
            this.mainContainerEB.Add(this.mainContainer);
            this.Add(this.mainContainerEB);
            if ((this.Child != null))
            {
                this.Child.ShowAll();
            }
            this.DefaultWidth = 400;
            this.DefaultHeight = 300;
            // The window is shown with every child visible when Build returns, and stays that way
            // until SetLayout runs in the constructor.
            this.Show();
        }
    }
}
