/*
 * Serializable holder for a dictionary that maps string keys to observable collections of MySMS
 * objects, exposed through the SMS property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace net.jalvotor.sms
{
    [Serializable]
    public class SMSContainer
    {
        private Dictionary<string, ObservableCollection<MySMS>> sms;

        public Dictionary<string, ObservableCollection<MySMS>> SMS { get => sms; set => sms = value; }
    }
}
