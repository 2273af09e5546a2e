/*
 * Progress window with a percentage bar that is mirrored on the taskbar icon, a status text and up
 * to three buttons. Button clicks and the window closing are reported to a Callback object as
 * BUTTON_1 to BUTTON_3 or CLOSE_WINDOW. Most setters compare with the current value first, so
 * repeated calls with unchanged data leave the UI alone. SetProgressValue stores the percent that
 * SetTitle appends, so set the progress before the title for the title to show the latest figure.
 * Every SetButton overload recomputes the column widths so that the visible buttons share the row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ComponentModel;
using net.dalvoro.activity;

namespace net.dalvoro.windows
{
    public partial class MyProgressBarBox : Window
    {
        public static readonly int CLOSE_WINDOW = 0 ;
        public static readonly int BUTTON_1 = 1 ;
        public static readonly int BUTTON_2 = 2;
        public static readonly int BUTTON_3 = 3 ;
        /// <summary>
        /// May be null; every handler checks it before calling.
        /// </summary>
        private Callback callBack;
        /// <summary>
        /// -1 means no progress has been reported yet, so SetTitle adds no percentage.
        /// </summary>
        private int progressValue = -1;

        public MyProgressBarBox(Callback callBack)
        {
            InitializeComponent();
            this.callBack = callBack;
            // Closing is raised however the window is shut, so the callback always receives
            // CLOSE_WINDOW.
            this.Closing += new CancelEventHandler(Window_Closing);
        }

        public void SetTitle(string title)
        {
            if (this.progressValue != -1)
            {
                // For example, "Copying" with progressValue 40 becomes "Copying 40%".
                title += " " + this.progressValue + "%";
            }
            if (!String.Equals(title, this.Title))
            {
                this.Title = title;
            }
        }

        public void SetText(string text)
        {
            if (!Object.Equals(text, this.text))
            {
                this.text.Text = text;
            }
        }

        public void SetProgressValue(int value)
        {
            // Compares with the bar's current double value; the stored percent and the taskbar are
            // updated only when the value changes.
            if (progressbar.Value != value)
            {
                this.progressValue = value;
                progressbar.Value = value;
                // The taskbar expects a fraction from 0 to 1, so a percent of 40 becomes 0.4.
                this.TaskbarItemInfo.ProgressValue = (double)value / 100.0;
            }
        }

        public void IsProgressVisible(Boolean isVisible)
        {
            if (isVisible)
            {
                if (progressbar.Visibility != Visibility.Visible)
                {
                    progressbar.Visibility = Visibility.Visible;
                    progressbarValue.Visibility = Visibility.Visible;
                    this.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;
                }
            }
            else
            {
                if (progressbar.Visibility != Visibility.Hidden)
                {
                    // Hidden, not Collapsed, so the bar keeps its layout space.
                    progressbar.Visibility = Visibility.Hidden;
                    progressbarValue.Visibility = Visibility.Hidden;
                    this.TaskbarItemInfo.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }

        }

        /// <summary>
        /// type picks button1 to button3 by name. An unknown number makes FindName return null,
        /// which leads to a NullReferenceException.
        /// </summary>
        public void SetButton(int type, string text, Visibility visibility)
        {
            Button button = (Button)this.FindName("button" + type);
            if (!Object.Equals(text, button.Content))
            {
                button.Content = text;
            }
            if (button.Visibility != visibility)
            {
                button.Visibility = visibility;
            }

            SetColumns();
        }

        /// <summary>
        /// Changes only the label and leaves the button's visibility as it is.
        /// </summary>
        public void SetButton(int type, string text)
        {
            Button button = (Button)this.FindName("button" + type);
            if (!Object.Equals(text, button.Content))
            {
                button.Content = text;
            }
            SetColumns();
        }

        public void SetButton(int type, Visibility visibility)
        {
            Button button = (Button)this.FindName("button" + type);
            if (button.Visibility != visibility)
            {
                button.Visibility = visibility;
            }
            SetColumns();
        }

        private void SetColumns()
        {
            // Only Collapsed counts as absent; a Hidden button still keeps a column.
            int button1IsVisible = button1.Visibility == Visibility.Collapsed ? 0 : 1;
            int button2IsVisible = button2.Visibility == Visibility.Collapsed ? 0 : 1;
            int button3IsVisible = button3.Visibility == Visibility.Collapsed ? 0 : 1;

            // Each visible button starts at 100 and loses 33 for every other visible button, with
            // a floor of 0. One visible button gets 100, two get 67 each and three get 34 each. A
            // collapsed button gets 0, so its column takes no width.
            int button1Value = Math.Max((100 * button1IsVisible - (button2IsVisible * 33 + button3IsVisible * 33)), 0);
            int button2Value = Math.Max((100 * button2IsVisible - (button1IsVisible * 33 + button3IsVisible * 33)), 0);
            int button3Value = Math.Max((100 * button3IsVisible - (button1IsVisible * 33 + button2IsVisible * 33)), 0);

            column1.SetValue(ColumnDefinition.WidthProperty, new GridLength(button1Value, GridUnitType.Star));
            column2.SetValue(ColumnDefinition.WidthProperty, new GridLength(button2Value, GridUnitType.Star));
            column3.SetValue(ColumnDefinition.WidthProperty, new GridLength(button3Value, GridUnitType.Star));
        }

        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            if (callBack != null)
            {
                callBack.Callback(BUTTON_1);
            }
        }

        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            if (callBack != null)
            {
                callBack.Callback(BUTTON_2);
            }
        }

        private void Button3_Click(object sender, RoutedEventArgs e)
        {
            if (callBack != null)
            {
                callBack.Callback(BUTTON_3);
            }
        }

        /// <summary>
        /// Sends CLOSE_WINDOW (0) so the callback can tell a close apart from button presses 1 to
        /// 3.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (callBack != null)
            {
                callBack.Callback(CLOSE_WINDOW);
            }

        }
    }
}
