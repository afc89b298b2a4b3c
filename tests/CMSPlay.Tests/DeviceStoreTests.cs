using System;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Win32;
using WpfApplication1;
using Xunit;

namespace CMSPlay.Tests
{
    // Device_info's field initializers read the hidden constant table, which is not shipped, so the
    // store is made without its constructor and pointed at a registry key of the test's own; its
    // registry readers and writers below read no table.
    public sealed class DeviceStoreTests : IDisposable
    {
        readonly string keyName = "CMSPlay.Tests." + Guid.NewGuid().ToString("N");
        readonly RegistryKey root;
        readonly Device_info store;

        public DeviceStoreTests()
        {
            root = Registry.CurrentUser.CreateSubKey(keyName);
            store = (Device_info)FormatterServices.GetUninitializedObject(typeof(Device_info));
            typeof(Device_info).GetField("baseKey", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(store, root);
        }

        public void Dispose()
        {
            root.Close();
            Registry.CurrentUser.DeleteSubKeyTree(keyName);
        }

        // A device setting written in plain text is read back from the same device's key,
        // and a device with no key reads as null.
        [Fact]
        public void Device_setting_is_read_back_from_its_own_key()
        {
            root.CreateSubKey("SOFTWARE\\Microsoft\\PlayerDevice\\3");

            Assert.True(store.set_RegDV(2, "info", "10.0.0.7"));
            Assert.Equal("10.0.0.7", store.get_RegDV(2, "info"));
            Assert.Null(store.get_RegDV(7, "info"));
        }

        // Device ids are one less than their key number, so keys 1 and 3 list devices 0 and 2;
        // a key whose info is empty is left out.
        [Fact]
        public void All_device_ids_list_each_key_with_info()
        {
            foreach (int key in new[] { 1, 3, 5 })
                root.CreateSubKey("SOFTWARE\\Microsoft\\PlayerDevice\\" + key).SetValue("info", key == 5 ? "" : "10.0.0." + key);

            Assert.Equal(new[] { 0, 2 }, store.getAllDeviceID());
        }
    }
}
