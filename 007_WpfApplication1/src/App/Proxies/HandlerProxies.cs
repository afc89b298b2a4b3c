// Call proxies left by the obfuscator for the windows' own handlers and helpers. The targets are
// private members, so the proxies sit inside the window classes, where their call sites are.
namespace WpfApplication1
{
    using System.Windows.Input;

    public partial class MainWindow
    {
        // ---- PTZ pad (PTZ_LMD, PTZ_HOME): the direction buttons img9s_1 to img9s_9 ----

        static class InstanceHolder119
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_1_MouseDown(sender, e);
            }
        }

        static class SingletonHolder0782
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_2_MouseDown(sender, e);
            }
        }

        static class PtzLeftCommand
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_3_MouseDown(sender, e);
            }
        }

        static class SingletonHolder1152
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_4_MouseDown(sender, e);
            }
        }

        static class SingletonHolder1173
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_5_MouseDown(sender, e);
            }
        }

        static class InstanceHolder20
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_6_MouseDown(sender, e);
            }
        }

        static class PtzZoomOutCommand
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_7_MouseDown(sender, e);
            }
        }

        static class InstanceHolder23
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_8_MouseDown(sender, e);
            }
        }

        static class AspenHolder
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9s_9_MouseDown(sender, e);
            }
        }

        // ---- zoom, focus and iris buttons (PTZ_ZFI) ----

        static class InstanceHolder015
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgZdn_MouseDown(sender, e);
            }
        }

        static class ZoomOutStepCommand
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgZup_MouseDown(sender, e);
            }
        }

        static class SingletonHolder0722
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgFdn_MouseDown(sender, e);
            }
        }

        static class SingletonHolder1232
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgFup_MouseDown(sender, e);
            }
        }

        static class RivetHolder
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgIdn_MouseDown(sender, e);
            }
        }

        static class InstanceHolder0052
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgIup_MouseDown(sender, e);
            }
        }

        // ---- preset buttons (PTZ_PST) ----

        static class SingletonHolder1093
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.Preset_go_MouseDown(sender, e);
            }
        }

        static class InstanceHolder1383
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.Preset_set_MouseDown(sender, e);
            }
        }

        // ---- layout buttons (ApplyViewMode) ----

        static class SingletonHolder031
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img1ch_MouseDown(sender, e);
            }
        }

        static class SingletonHolder049
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img4ch_MouseDown(sender, e);
            }
        }

        static class InstanceHolder063
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img9ch_MouseDown(sender, e);
            }
        }

        static class InstanceHolder011
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img16ch_MouseDown(sender, e);
            }
        }

        static class HolderA006
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img25ch_MouseDown(sender, e);
            }
        }

        static class InstanceHolder16
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img36ch_MouseDown(sender, e);
            }
        }

        static class InstanceHolder1162
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.img64ch_MouseDown(sender, e);
            }
        }

        // ---- other handlers and helpers ----

        /// <summary>Closes every video after a device is deleted (MenuDeleteDeviceClick).</summary>
        static class InstanceHolder002
        {
            internal static void Invoke(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.imgVclose_all_MouseDown(sender, e);
            }
        }

        /// <summary>Opens the selected group (viewer button event on a group tab).</summary>
        static class SingletonHolder54
        {
            internal static void Execute(MainWindow w, object sender, MouseButtonEventArgs e)
            {
                w.gp_MouseDoubleClick(sender, e);
            }
        }

        /// <summary>Closes the viewer and clears its labels (viewer "remove all" event).</summary>
        static class InstanceHolder98
        {
            internal static void Execute(MainWindow w)
            {
                w.ClearViewerStatus();
            }
        }

        /// <summary>The selected tab's fields.</summary>
        static class IvoryHolder
        {
            internal static string[] Invoke(MainWindow w)
            {
                return w.GetSelectedTabInfo();
            }
        }
    }

    public partial class sub_live_window
    {
        // ---- the play/pause function key (func_key_MouseLeave, func_key_MouseMove) ----

        static class InstanceHolder066
        {
            internal static void Invoke(sub_live_window w, object sender, MouseEventArgs e)
            {
                w.play_or_pause_MouseLeave(sender, e);
            }
        }

        static class InstanceHolder0852
        {
            internal static void Invoke(sub_live_window w, object sender, MouseEventArgs e)
            {
                w.play_or_pause_MouseMove(sender, e);
            }
        }
    }
}
