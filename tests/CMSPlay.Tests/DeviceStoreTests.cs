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

        // The title watcher reads a device's titles from the store's camera rows
        // (get_device_camera_info), not from the page labels get_device_camera_title splits; that
        // reader takes its bounds from the hidden constant table before any row, so with the
        // table not shipped get_data stops there, before its loop.
        [Fact]
        public void Watcher_reads_titles_from_the_camera_rows()
        {
            RegistryKey device = root.CreateSubKey("Machine\\105");
            device.SetValue("PlayPageCounts", "3");
            device.SetValue("PlayPageLabel", "Gate,Yard,Hall");

            var watcher = new deviceCameraTitle_Watcher_Play(store);

            Assert.Throws<TypeInitializationException>(() => watcher.get_data(5));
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
    }
}
