using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.utils;
using Xunit;

namespace JalvoTor.Tests
{
    public class DevicePageTests
    {
        private static Device Saved(string deviceId)
        {
            DeviceContainer saved = (DeviceContainer)Serialize.Read(Constants.DATA_RELATIVE_PATH, "authorized_device_container");
            foreach (Device device in saved.Devices)
            {
                if (device.Id == deviceId)
                {
                    return device;
                }
            }
            return null;
        }

        [Fact]
        public void DeviceOptionsAndNamePersistForThatDeviceOnly()
        {
            SmsTests.InitDeviceManager();
            Device phone = new Device() { Id = "options-test-phone", Name = "Phone" };
            Device other = new Device() { Id = "options-test-other", Name = "Other" };
            DeviceManager.Instance.GetAuthorized().Add(phone);
            DeviceManager.Instance.GetAuthorized().Add(other);
            try
            {
                DeviceManager.Instance.SetReceiveNotifications(phone.Id, true);
                DeviceManager.Instance.SetAutoFileIn(phone.Id, true);
                DeviceManager.Instance.SetReceivePhoneAndSMS(phone.Id, true);
                DeviceManager.Instance.SetAuthorizedName(phone.Id, "Kitchen phone");

                Device savedPhone = Saved(phone.Id);
                Assert.True(savedPhone.ReceiveNotifications);
                Assert.True(savedPhone.AutoFileIn);
                Assert.True(savedPhone.ReceivePhoneAndSMS);
                Assert.Equal("Kitchen phone", savedPhone.EditedName);
                Assert.Equal("Phone", savedPhone.Name);
                Assert.True(DeviceManager.Instance.IsAutoFileIn(phone.Id));

                Device savedOther = Saved(other.Id);
                Assert.False(savedOther.ReceiveNotifications);
                Assert.False(savedOther.AutoFileIn);
                Assert.False(savedOther.ReceivePhoneAndSMS);
                Assert.Equal("Other", savedOther.EditedName);
                Assert.False(DeviceManager.Instance.IsAutoFileIn(other.Id));

                // the page stores "" when the name is set back to the device's own
                DeviceManager.Instance.SetAutoFileIn(phone.Id, false);
                DeviceManager.Instance.SetAuthorizedName(phone.Id, "");
                Assert.False(Saved(phone.Id).AutoFileIn);
                Assert.Equal("Phone", Saved(phone.Id).EditedName);
            }
            finally
            {
                DeviceManager.Instance.RemoveAuthorized(phone);
                DeviceManager.Instance.RemoveAuthorized(other);
            }
        }
    }
}
