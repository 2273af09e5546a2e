using System.ComponentModel;
using System.Windows;
using net.dalvoro.activity;

namespace JalvoTor
{
    /// <summary>
    /// The program's start: StartupUri opens MainWindow, which starts the server and the device
    /// search. A window hidden in its constructor (start minimized) is not shown by the start.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Hint texts the pages bind to; the models set them by the state of their input boxes.
        /// </summary>
        public MyBinding MyBinding { get; } = new MyBinding();

        /// <summary>
        /// The application is handed to PageBroker before any window is made, since the managers
        /// and the server reach the UI thread through its Dispatcher.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            PageBroker.Instance.SetApplication(this);
            base.OnStartup(e);
        }
    }

    /// <summary>
    /// Every change is announced, so a bound hint follows the text the model sets.
    /// </summary>
    public class MyBinding : INotifyPropertyChanged
    {
        private string messageTextHint;
        private string smsPhoneNumberHint;
        private string smsTextHint;

        public event PropertyChangedEventHandler PropertyChanged;

        public string MessageTextHint
        {
            get { return messageTextHint; }
            set { messageTextHint = value; OnPropertyChanged("MessageTextHint"); }
        }

        public string SMSPhoneNumberHint
        {
            get { return smsPhoneNumberHint; }
            set { smsPhoneNumberHint = value; OnPropertyChanged("SMSPhoneNumberHint"); }
        }

        public string SMSTextHint
        {
            get { return smsTextHint; }
            set { smsTextHint = value; OnPropertyChanged("SMSTextHint"); }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
