/*
 * Decides whether a message row is shown for the device on the open DevicePage. It uses the same
 * rule as the enabled converter, but the message data comes straight from the bindings instead of
 * a MessageManager lookup. If no device page is open, the row is collapsed.
 */
using net.jalvotor.activity;
using net.jalvotor.utils;
using net.dalvoro.activity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace net.jalvotor.converters
{
    public class MessageVisibilityMultiBindConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
            if (devicePage != null)
            {
                string deviceId = devicePage.GetDevice().Id;
                string messageId = (string)value[0];
                string messageDeviceId = (string)value[1];
                // The binding order is fixed: index 1 is the sender id, 2 the receiver list and 3
                // the message type. Index 3 must be a boxed int, or the cast throws.
                IList<string> receiverDeviceIdList = (IList<string>)value[2];
                int messageType = (int)value[3];
                if (String.Equals(messageDeviceId, deviceId))
                {
                    return Visibility.Visible;
                }
                else if (messageType == Constants.MessageTypes_MY)
                {
                    if (receiverDeviceIdList != null)
                    {
                        for (int i = 0; i < receiverDeviceIdList.Count; i++)
                        {
                            if (String.Equals(deviceId, receiverDeviceIdList[i]))
                            {
                                return Visibility.Visible;
                            }
                        }
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
