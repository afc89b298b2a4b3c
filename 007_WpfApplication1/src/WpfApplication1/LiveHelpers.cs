using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using App.Holders;

namespace WpfApplication1
{
    // Small helpers the live view's partial files call by these names: logging, message boxes,
    // number parsing, picture swapping and short waits.

    /// <summary>Debug trace of the tab and layout code.</summary>
    internal static class TLog
    {
        public static void D(string message)
        {
            Trace.WriteLine(message);
        }
    }

    /// <summary>The program log (App.Holders.Logger), under the sender's type name.</summary>
    internal static class Log4Debug
    {
        public static void Log(object sender, string message)
        {
            new Logger().LogMessage(sender.GetType().Name, message);
        }
    }

    internal static class Lib_Log
    {
        public static void WriteLogFile(string message)
        {
            new Logger().LogMessage("Live", message);
        }
    }

    internal sealed class LogWriter
    {
        public static readonly LogWriter Instance = new LogWriter();

        public void log(object sender, string type, string message)
        {
            new Logger().LogMessage(type, message);
        }
    }

    internal sealed class XMlConfigFile
    {
        public static readonly XMlConfigFile _Instance = new XMlConfigFile();

        public void write_console_message(string message)
        {
            Console.WriteLine(message);
        }
    }

    internal static class WPFImageChagneClass
    {
        public static void ImageChange(Image image, ImageSource source)
        {
            if (image != null)
                image.Source = source;
        }
    }

    internal static class General
    {
        public static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        public static double ToDouble(string text)
        {
            double value;
            return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    internal static class StringHelper
    {
        public static int StringToInt(string text)
        {
            return General.ToInt(text);
        }

        public static string IntToString(int value)
        {
            return value.ToString();
        }
    }

    internal static class StringHelpers
    {
        /// <summary>The number a name ends with ("Img9s5" gives 5); 0 when it has none.</summary>
        public static int parseInt(string text)
        {
            int start = text.Length;
            while (start > 0 && char.IsDigit(text[start - 1]))
                start--;
            return General.ToInt(text.Substring(start));
        }
    }

    internal static class dataUsefulFunctionClass
    {
        public static int str2int(string text)
        {
            return General.ToInt(text);
        }

        /// <summary>
        /// Address, port, user and password of the device (Device_Info_Index order), read from its
        /// record at the offsets the device menu's reboot reads them at to log into the device
        /// (Menu_reboot_device_Click).
        /// </summary>
        public static string[] getAuthInfo_device_subcode(Device_info deviceInfo, int deviceId)
        {
            string[] d = deviceInfo.get_device_info(deviceId);
            return new string[] { d[BlobReader.ReadInt32(21220)], d[BlobReader.ReadInt32(21224)], d[BlobReader.ReadInt32(21228)], d[BlobReader.ReadInt32(21232)] };
        }
    }

    internal static class Utility
    {
        public static string getExceptionMessage(Exception ex)
        {
            return ex.GetType().Name + ": " + ex.Message;
        }
    }

    internal static class WindowMsgClass
    {
        public static void delay(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }

    internal static class system
    {
        public static void Delay(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }

    /// <summary>Plain message boxes of the live view.</summary>
    internal static class OXMessageBox
    {
        public static MessageBoxResult Show(Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static MessageBoxResult Show(Window owner, string title, string text)
        {
            return MessageBox.Show(owner, text, title);
        }
    }

    internal static class CustomMessageBox
    {
        public static MessageBoxResult Show(Window owner, string title, string text)
        {
            return MessageBox.Show(owner, text, title);
        }

        public static MessageBoxResult ShowOK(Window owner, string text)
        {
            return MessageBox.Show(owner, text, "", MessageBoxButton.OK);
        }
    }

    internal static class CommonFunc
    {
        /// <summary>The channel number an e-map icon's resource key ends with.</summary>
        public static int rm_isu_type(string key)
        {
            return StringHelpers.parseInt(key ?? "");
        }

        /// <summary>The text of a hex byte string ("41-42" or "4142" gives "AB").</summary>
        public static string ByteArrayToString(string hex)
        {
            string digits = hex.Replace("-", "").Replace(" ", "");
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(digits.Substring(i * 2, 2), 16);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public static MessageBoxResult MessageBoxShow(Window owner, string title, string text)
        {
            return MessageBox.Show(owner, text, title);
        }
    }

    /// <summary>Device-store shortcuts of the live windows.</summary>
    internal static class Utils
    {
        /// <summary>The device's record (user, password, address, port ... as Device_info stores it).</summary>
        public static string[] GetArrayDeviceUserPassIpPort(Device_info deviceInfo, int id, int getXml, bool forceRenew)
        {
            return deviceInfo.get_device_info(id, getXml, forceRenew);
        }

        /// <summary>Writes a device's status (Device_info.deviceStatOp).</summary>
        public static int GetTestStationIndex(Device_info deviceInfo, int deviceId, int type, int stat)
        {
            return deviceInfo.deviceStatOp(deviceId, type, stat);
        }

        /// <summary>Loads the device store; the result is Device_info.load's.</summary>
        public static int GetTotalDeviceList(Device_info deviceInfo)
        {
            return deviceInfo.load();
        }

        public static void notyfy(Window owner, string category, string message)
        {
            new Logger().LogMessage(category, message);
        }

        public static void SetWinTitle(Window window, string title)
        {
            window.Title = title;
        }
    }
}
