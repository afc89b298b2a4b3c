/*
 * Drives the leave, hover and click images of a row of image buttons on the live window, and
 * listens for window messages. Mouse down dispatches on the image's Name to the matching playback
 * handler. Leave, move and up pick an image variant for the button and store it in the shared
 * ImageVariant field. They then build a resource string with BuildLanguageArg and convert it into
 * the image's Source. The message hook reads copy-data messages and two adjacent message codes,
 * and passes matching ones for this window's DeviceId to UpdateItem.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Threading;
using UsbLibrary;
using AlarmServerModule;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Media;
using System.Windows.Media.Animation;
using App.Holders;

namespace WpfApplication1
{
    unsafe public partial class sub_live_window : System.Windows.Window
    {
        /// <summary>
        /// Sender must be an Image: the as cast yields null for anything else, and reading Name
        /// then throws. Names not listed in the switch are ignored.
        /// </summary>
        private void func_key_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Image img_sel = sender as Image;
            string func_btn_sel = img_sel.Name;

            switch (func_btn_sel)
            {
                case "func_first":
                    {
                        first_MouseDown(sender, e);
                        break;
                    }
                case "func_prev":
                    {
                        prev_MouseDown(sender, e);
                        break;
                    }
                case "func_play_or_pause":
                    {
                        play_or_pause_MouseDown(sender, e);
                        break;
                    }
                case "func_stop":
                    {
                        stop_MouseDown(sender, e);
                        break;
                    }
                case "func_next":
                    {
                        next_MouseDown(sender, e);
                        break;
                    }
                case "func_last":
                    {
                        last_MouseDown(sender, e);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Four buttons choose between two stored variants based on the current ActiveKind state,
        /// and three take a single fixed variant. One hands off entirely to
        /// play_or_pause_MouseLeave. An unmatched name leaves ImageVariant at whatever the last
        /// handler stored, so the rebuilt image reuses it.
        /// </summary>
        private void func_key_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img_sel = sender as Image;
            string func_btn_sel = img_sel.Name;
            string resourse_navigate_uri;

            if (func_btn_sel == StringTable.GetString(8489))
            {
                // The variant depends on whether the two state fields currently agree, so this
                // button's look follows that state.
                if (ActiveKindE == ActiveKindD)
                    ImageVariant = BlobReader.ReadInt32(4480);
                else
                    ImageVariant = BlobReader.ReadInt32(4484);
            }
            else if (func_btn_sel == StringTable.GetString(8500))
            {
                if (ActiveKindC == BlobReader.ReadInt32(4488))
                    ImageVariant = BlobReader.ReadInt32(4492);
                else
                    ImageVariant = BlobReader.ReadInt32(4496);
            }
            else if (func_btn_sel == StringTable.GetString(8534))
            {
                // Either of two stored ActiveKindA values maps to the same variant; any other
                // value takes the alternate one.
                if (ActiveKindA == BlobReader.ReadInt32(4500)
                    || ActiveKindA == BlobReader.ReadInt32(4504))
                    ImageVariant = BlobReader.ReadInt32(4508);
                else
                    ImageVariant = BlobReader.ReadInt32(4512);
            }
            else if (func_btn_sel == StringTable.GetString(8541))
            {
                if (ActiveKindB == BlobReader.ReadInt32(4516))
                    ImageVariant = BlobReader.ReadInt32(4520);
                else
                    ImageVariant = BlobReader.ReadInt32(4524);
            }
            else if (func_btn_sel == StringTable.GetString(8550))
            {
                ImageVariant = BlobReader.ReadInt32(4528);
            }
            else if (func_btn_sel == StringTable.GetString(8511))
            {
                ImageVariant = BlobReader.ReadInt32(4532);
            }
            else if (func_btn_sel == StringTable.GetString(8567))
            {
                this.play_or_pause_MouseLeave(sender, e);
            }
            else if (func_btn_sel == StringTable.GetString(8576))
            {
                ImageVariant = BlobReader.ReadInt32(4536);
            }

            // The button delegated to play_or_pause_MouseLeave above sets its own image, so the
            // source update is skipped for that same name and does not overwrite it.
            if (img_sel.Name != StringTable.GetString(8567))
            {
                resourse_navigate_uri = BuildLanguageArg(func_btn_sel.ToString(), ImageVariant,
                    BlobReader.ReadInt32(4540) != 0);
                img_sel.Source = (ImageSource)imageConverter.ConvertFrom(resourse_navigate_uri);
            }
        }

        /// <summary>
        /// Mirrors the leave handler branch for branch but reads a separate range of stored
        /// variants. Each button can therefore show a different hover image under the same state
        /// rules.
        /// </summary>
        private void func_key_MouseMove(object sender, MouseEventArgs e)
        {
            Image img_sel = sender as Image;
            string func_btn_sel = img_sel.Name;
            string resourse_navigate_uri;

            if (func_btn_sel == StringTable.GetString(8489))
            {
                if (ActiveKindE == ActiveKindD)
                    ImageVariant = BlobReader.ReadInt32(4580);
                else
                    ImageVariant = BlobReader.ReadInt32(4584);
            }
            else if (func_btn_sel == StringTable.GetString(8500))
            {
                if (ActiveKindC == BlobReader.ReadInt32(4588))
                    ImageVariant = BlobReader.ReadInt32(4592);
                else
                    ImageVariant = BlobReader.ReadInt32(4596);
            }
            else if (func_btn_sel == StringTable.GetString(8534))
            {
                if (ActiveKindA == BlobReader.ReadInt32(4600)
                    || ActiveKindA == BlobReader.ReadInt32(4604))
                    ImageVariant = BlobReader.ReadInt32(4608);
                else
                    ImageVariant = BlobReader.ReadInt32(4612);
            }
            else if (func_btn_sel == StringTable.GetString(8541))
            {
                if (ActiveKindB == BlobReader.ReadInt32(4616))
                    ImageVariant = BlobReader.ReadInt32(4620);
                else
                    ImageVariant = BlobReader.ReadInt32(4624);
            }
            else if (func_btn_sel == StringTable.GetString(8550))
            {
                ImageVariant = BlobReader.ReadInt32(4628);
            }
            else if (func_btn_sel == StringTable.GetString(8511))
            {
                ImageVariant = BlobReader.ReadInt32(4632);
            }
            else if (func_btn_sel == StringTable.GetString(8567))
            {
                this.play_or_pause_MouseMove(sender, e);
            }
            else if (func_btn_sel == StringTable.GetString(8576))
            {
                ImageVariant = BlobReader.ReadInt32(4636);
            }

            if (img_sel.Name != StringTable.GetString(8567))
            {
                resourse_navigate_uri = BuildLanguageArg(func_btn_sel.ToString(), ImageVariant,
                    BlobReader.ReadInt32(4640) != 0);
                img_sel.Source = (ImageSource)imageConverter.ConvertFrom(resourse_navigate_uri);
            }
        }

        /// <summary>
        /// Only two buttons get a fresh variant on release. Every other button rebuilds its image
        /// from the ImageVariant left by the last handler that set it. Unlike leave and move, no
        /// name is excluded from the update here.
        /// </summary>
        private void func_key_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Image img_sel = sender as Image;
            string func_btn_sel = img_sel.Name;
            string resourse_navigate_uri;

            if (func_btn_sel == StringTable.GetString(8550))
                ImageVariant = BlobReader.ReadInt32(4644);
            else if (func_btn_sel == StringTable.GetString(8576))
                ImageVariant = BlobReader.ReadInt32(4648);

            resourse_navigate_uri = BuildLanguageArg(func_btn_sel.ToString(), ImageVariant,
                BlobReader.ReadInt32(4652) != 0);

            img_sel.Source = (ImageSource)imageConverter.ConvertFrom(resourse_navigate_uri);

        }

        /// <summary>
        /// Has the HwndSourceHook shape. It never sets handled, so WPF keeps processing every
        /// message normally, and it always returns zero.
        /// </summary>
        private nint ProcessWindowMessage(nint hwnd, int msg, nint wParam, nint lParam, ref bool handled)
        {
            Win32API.COPYDATASTRUCT cds;
            int srcID, DVID;

            if (msg == BlobReader.ReadInt32(4656))
            {
                // lParam of a copy-data message points at the sender's structure; PtrToStructure
                // copies it into a managed COPYDATASTRUCT before lpData is read.
                cds = (Win32API.COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(Win32API.COPYDATASTRUCT));
                int iDVR_Uid = ResolveCodeValue(cds.lpData);
            }
            else if (msg == BlobReader.ReadInt32(4660))
            {
                // wParam carries the sending source's id and lParam the value forwarded to
                // UpdateItem; the int casts keep only the low 32 bits of each.
                srcID = (int)wParam;
                DVID = (int)lParam;

                // Messages from other sources are ignored; only ones carrying this window's
                // DeviceId update the item.
                if (srcID == DeviceId)
                {
                    UpdateItem(StringTable.GetString(7762), DeviceId, DVID);
                }
            }
            else if (msg == BlobReader.ReadInt32(4660) + 1)
            {
                srcID = (int)wParam;
                DVID = (int)lParam;

                if (srcID == DeviceId)
                {
                    UpdateItem(StringTable.GetString(7767), DeviceId, DVID);
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns one stored value without examining its argument, so every input, null included,
        /// yields the same result.
        /// </summary>
        private int ResolveCodeValue(string pSzString)
        {
            return BlobReader.ReadInt32(4664);
        }
    }
}
