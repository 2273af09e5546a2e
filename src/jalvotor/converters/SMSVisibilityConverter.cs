using net.jalvotor.activity;
using net.jalvotor.contact;
using net.dalvoro.activity;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace net.jalvotor.converters
{
    /// <summary>
    /// Shows an SMS (bound by its address) when the open device page's SMS filter is "all" or
    /// that address; SMSModel.SetFilter rebinds the list so this is worked out again.
    /// </summary>
    public class SMSVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
            if (devicePage != null && devicePage.GetSMSModel() != null)
            {
                MyContact selectedFilter = devicePage.GetSMSModel().GetSelectedFilter();
                if (selectedFilter != null && !string.Equals(selectedFilter.Id, (string)value))
                {
                    return Visibility.Collapsed;
                }
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
