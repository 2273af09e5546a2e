using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using net.dalvoro.utils;
using net.jalvotor.contact;
using net.jalvotor.device;
using net.jalvotor.digest;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.jalvotor.xml;
using Xunit;

namespace JalvoTor.Tests
{
    public class SmsTests
    {
        private const string PHONE_ID = "sms-test-phone";
        private const string STRANGER_ID = "sms-test-stranger";

        public SmsTests()
        {
            TestData.SeedMyDevice();
        }

        private static string SmsFrame(string deviceId)
        {
            return Constants.SMS_START +
                "<item><id>11</id><address>+39 333 1234</address><contactName>Anna</contactName><subject></subject>" +
                "<body>Hi there</body><date>05/03/2024 14:07:09</date><simId>0</simId><read>1</read><type>1</type><seen>1</seen></item>" +
                "<item><id>12</id><address>5555</address><contactName></contactName><subject></subject>" +
                "<body>Back at you</body><date>06/03/2024 09:00:00</date><simId>1</simId><read>0</read><type>2</type><seen>0</seen></item>" +
                Constants.DEVICE_ID_START + deviceId + Constants.DEVICE_ID_END + Constants.SMS_END;
        }

        private static string ContactFrame(string deviceId)
        {
            return Constants.CONTACT_ALL_START +
                "<contact><id>7</id><displayName>Anna</displayName>" +
                "<phoneNumberItem><id>7</id><phoneNumber>+39 333 1234</phoneNumber><phoneType>2</phoneType></phoneNumberItem>" +
                "<phoneNumberItem><id>7</id><phoneNumber>02 555</phoneNumber><phoneType>1</phoneType></phoneNumberItem></contact>" +
                "<contact><id>9</id><displayName>Bruno</displayName>" +
                "<phoneNumberItem><id>9</id><phoneNumber>5555</phoneNumber><phoneType>2</phoneType></phoneNumberItem></contact>" +
                Constants.DEVICE_ID_START + deviceId + Constants.DEVICE_ID_END + Constants.CONTACT_ALL_END;
        }

        [Fact]
        public void PhonesSmsAndContactFramesAreStoredOnlyForAnAuthorizedDevice()
        {
            TestData.InitDeviceManager();
            Device phone = new Device() { Id = PHONE_ID, Name = "Phone" };
            DeviceManager.Instance.GetAuthorized().Add(phone);
            try
            {
                SMSDigester.Instance.Digest(SmsFrame(PHONE_ID), "127.0.0.2");
                ContactAllDigester.Instance.Digest(ContactFrame(PHONE_ID), "127.0.0.2");
                SMSDigester.Instance.Digest(SmsFrame(STRANGER_ID), "127.0.0.2");
                ContactAllDigester.Instance.Digest(ContactFrame(STRANGER_ID), "127.0.0.2");
            }
            finally
            {
                // not RemoveAuthorized: saving a Device can't run here (its members name WPF types)
                DeviceManager.Instance.GetAuthorized().Remove(phone);
            }

            ObservableCollection<MySMS> sms = SMSViewerManager.Instance.Get(PHONE_ID);
            Assert.Equal(2, sms.Count);
            Assert.Equal("11", sms[0].Id);
            Assert.Equal("+39 333 1234", sms[0].Address);
            Assert.Equal("Hi there", sms[0].Body);
            Assert.Equal(Constants.SMSTypes_OTHER, sms[0].Type);
            // EU dates: day before month
            Assert.Equal(new DateTime(2024, 3, 5, 14, 7, 9), sms[0].Date);
            Assert.Equal("Anna", sms[0].FooterContactText);
            Assert.Equal(Constants.SMSTypes_MY, sms[1].Type);
            Assert.Equal(new DateTime(2024, 3, 6, 9, 0, 0), sms[1].Date);
            Assert.Equal("1", sms[1].SimId);
            // no contact name: the address is shown
            Assert.Equal("5555", sms[1].FooterContactText);

            List<MyContact> contacts = ContactViewerManager.Instance.Get(PHONE_ID);
            Assert.Equal(2, contacts.Count);
            Assert.Equal("7", contacts[0].Id);
            Assert.Equal("Anna", contacts[0].DisplayName);
            Assert.Equal(2, contacts[0].PhoneNumbers.Count);
            Assert.Equal("02 555", contacts[0].PhoneNumbers[1].Number);
            Assert.Equal("1", contacts[0].PhoneNumbers[1].Type);
            Assert.Equal("7", contacts[0].PhoneNumbers[1].ContactId);
            Assert.Equal("Bruno", contacts[1].DisplayName);
            Assert.Equal("5555", Assert.Single(contacts[1].PhoneNumbers).Number);

            Assert.Null(SMSViewerManager.Instance.Get(STRANGER_ID));
            Assert.Null(ContactViewerManager.Instance.Get(STRANGER_ID));
        }

        [Fact]
        public void SendFrameCarriesTheSmsAddressBodyAndSim()
        {
            Keys keys = new Keys();
            keys.MyKey = "sms-send-key";
            keys.ReceiverSecretKey = keys.MySecretKey;
            keys.ReceiverSecretKeyIV = keys.MySecretKeyIV;
            MyDeviceManager.Instance.Get().Keys[PHONE_ID] = keys;
            MySMS mySMS = new MySMS() { Address = "+39 333 1234", Body = "See you at 8", SimId = "1", Type = Constants.SMSTypes_MY };

            byte[] frame = new SMSSendXML(mySMS, PHONE_ID).Get();
            MyDeviceManager.Instance.Get().Keys.Remove(PHONE_ID);

            string text = Encoding.UTF8.GetString(frame);
            int headerBytes = Encoding.UTF8.GetByteCount(text.Substring(0, text.IndexOf(Constants.CONTAINER_END) + Constants.CONTAINER_END.Length));
            byte[] data = new byte[frame.Length - headerBytes];
            Array.Copy(frame, headerBytes, data, 0, data.Length);
            string sent = EncryptTools.Decrypt(keys, data);
            Assert.StartsWith(Constants.SMS_SEND_START, sent);
            Assert.Equal("+39 333 1234", TextUtils.GetSubstring(sent, Constants.SMS_ADDRESS_START, Constants.SMS_ADDRESS_END));
            Assert.Equal("See you at 8", TextUtils.GetSubstring(sent, Constants.SMS_BODY_START, Constants.SMS_BODY_END));
            Assert.Equal("1", TextUtils.GetSubstring(sent, Constants.SMS_SIM_ID_START, Constants.SMS_SIM_ID_END));
            Assert.Equal(MyDeviceManager.Instance.Get().Id, TextUtils.GetSubstring(sent, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END));
            Assert.EndsWith(Constants.SMS_SEND_END, sent);
        }
    }
}
