/*
 * Message window that shows a text and one to three buttons and records which button was pressed.
 * The constructor places it relative to a parent window, or to the PageBroker page when the parent
 * is null, and splits the button row into one, two or three columns. Callers then fill it with
 * SetText and SetButton. A click stores 1, 2 or 3 in BUTTON_SELECTED and closes the window, so the
 * caller reads BUTTON_SELECTED after the window has closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using net.dalvoro.activity;

namespace net.dalvoro.windows
{
    public partial class MyMessageBox : Window
    {
        public static readonly int BUTTON_1 = 1 ;
        public static readonly int BUTTON_2 = 2 ;
        public static readonly int BUTTON_3 = 3 ;
        /// <summary>
        /// Stays -1 when the window closes without one of the three click handlers running.
        /// </summary>
        public int BUTTON_SELECTED = -1;

        public MyMessageBox(int buttonsNumber, Window parentWindow)
        {
            InitializeComponent();
            if (parentWindow == null)
            {
                parentWindow = PageBroker.Instance.GetPage();
            }
            // Offsets the box from the parent's top-left corner by a fifth of its width and a
            // third of its height. For example, a parent at Left 100 with Width 1000 gives Left
            // 300.
            this.Left = parentWindow.Left + parentWindow.Width / 5;
            this.Top = parentWindow.Top + parentWindow.Height / 3;
 
            // Any count other than 1 or 2, including 0 or more than 3, gets the three-column
            // layout; only the ratio of the star values matters.
            if (buttonsNumber == 1)
            {
                column1.SetValue(ColumnDefinition.WidthProperty, new GridLength(100, GridUnitType.Star));
            }
            else if (buttonsNumber == 2)
            {
                column1.SetValue(ColumnDefinition.WidthProperty, new GridLength(50, GridUnitType.Star));
                column2.SetValue(ColumnDefinition.WidthProperty, new GridLength(50, GridUnitType.Star));
            }
            else
            {
                column1.SetValue(ColumnDefinition.WidthProperty, new GridLength(33, GridUnitType.Star));
                column2.SetValue(ColumnDefinition.WidthProperty, new GridLength(33, GridUnitType.Star));
                column3.SetValue(ColumnDefinition.WidthProperty, new GridLength(33, GridUnitType.Star));
            }
        }

        public void SetText(String text)
        {
            this.text.Text = text;
        }

        public void SetButton(int position, string text)
        {
            // Finds the control named button1 to button3. Any other position makes FindName return
            // null, and the next line then throws NullReferenceException.
            Button button = (Button)this.FindName("button" + position);
            button.Content = text;
            // Setting a button's text is also what makes it visible.
            button.Visibility = Visibility.Visible;
        }

        void Button1_Click(object sender, RoutedEventArgs e)
        {
            this.BUTTON_SELECTED = BUTTON_1;
            this.Close();
        }

        void Button2_Click(object sender, RoutedEventArgs e)
        {
            this.BUTTON_SELECTED = BUTTON_2;
            this.Close();
        }

        void Button3_Click(object sender, RoutedEventArgs e)
        {
            this.BUTTON_SELECTED = BUTTON_3;
            this.Close();
        }
    }
}
