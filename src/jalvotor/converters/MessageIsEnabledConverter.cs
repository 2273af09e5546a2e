/*
 * Converts a message id into whether the message belongs to the device on the open DevicePage. The
 * result is true when the message came from that device, or when it is a MessageTypes_MY message
 * whose receiver list holds the device's id. If no device page is open, the result is false. The
 * message is looked up through MessageManager on each conversion. ConvertBack returns null, so
 * only one-way binding is supported.
 */
using net.jalvotor.activity;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.dalvoro.activity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace net.jalvotor.converters
{
    public class MessageIsEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DevicePage devicePage = ((MainPageModel)PageBroker.Instance.GetPageModel()).GetDeviceModel().GetDevicePage();
            if (devicePage != null)
            {
                string deviceId = devicePage.GetDevice().Id;
                string messageId = (string)value;
                MyMessage message = MessageManager.Instance.Get(messageId);
                if (String.Equals(message.DeviceId, deviceId))
                {
                    return true;
                }
                else if (message.Type == Constants.MessageTypes_MY)
                {
                    IList<string> list = message.ReceiverDeviceIdList;
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (String.Equals(deviceId, list[i]))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
