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

        // The title watcher gives each camera of a device the label stored for it, and the
        // numbered default to a camera with none.
        [Fact]
        public void Watcher_gives_each_camera_its_stored_title()
        {
            RegistryKey device = root.CreateSubKey("Machine\\105");
            device.SetValue("PlayPageCounts", "3");
            device.SetValue("PlayPageLabel", "Gate,Yard,Hall");

            var watcher = new deviceCameraTitle_Watcher_Play(store);
            deviceCameraTitle_Container titles = watcher.get_data(5);

            Assert.Equal(new[] { "Gate", "Yard", "Hall" }, new[] { titles.camTitle[0], titles.camTitle[1], titles.camTitle[2] });
            Assert.Equal("Yard", watcher.get_cameraTitle(1, titles));
            Assert.Equal("Cam_4", watcher.get_cameraTitle(3, titles));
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
