using System;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Win32;
using Xunit;

namespace CMS_Libs.Tests
{
    // Device_info's field initializers read the hidden key table, which is not shipped, so the
    // store is made without its constructor and pointed at a registry key of the test's own.
    public sealed class DeviceGroupTests : IDisposable
    {
        readonly string keyName = "CMS_Libs.Tests." + Guid.NewGuid().ToString("N");
        readonly RegistryKey root;
        readonly Device_info store;

        public DeviceGroupTests()
        {
            root = Registry.CurrentUser.CreateSubKey(keyName);
            store = (Device_info)FormatterServices.GetUninitializedObject(typeof(Device_info));
            Set("appKey", root);
            Set("gpCount", 3);
        }

        public void Dispose()
        {
            root.Close();
            Registry.CurrentUser.DeleteSubKeyTree(keyName);
        }

        void Set(string field, object value)
        {
            typeof(Device_info).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(store, value);
        }

        // Mode 0 saves the group's slots one-based, padding the slots it is not given with "-1".
        [Fact]
        public void Group_slots_are_saved_as_multi_strings()
        {
            RegistryKey group = root.CreateSubKey("GPList\\Group1");

            Assert.Equal(0, store.directDoGpOp(0, new[] { new[] { 2, 5 } }, 0));
            Assert.Equal(new[] { "3", "-1", "-1" }, (string[])group.GetValue("Display_DV"));
            Assert.Equal(new[] { "6", "-1", "-1" }, (string[])group.GetValue("SDK_DV"));
        }
    }
}
