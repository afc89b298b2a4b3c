/*
 * Declares Windows message constants and User32.dll P/Invoke signatures for finding windows and
 * sending or posting messages. The overloads differ only in lParam, which is an int or a struct
 * passed by reference, and the two nested structs describe those struct payloads.
 */
using System;
using System.Runtime.InteropServices;

namespace WpfApplication1
{
    public class Win32API
    {
        public const int WM_GETTEXT = 0x000D;
        public const int WM_SETTEXT = 0x000C;
        public const int WM_SIZEING = 0x0214;
        public const int WM_COPYDATA = 0x004A;
        public const int WM_LBUTTONDBLCLK = 0x0203;
        private const int WM_USER = 0x0400;
        /// <summary>
        /// WM_USER is 0x0400, so these custom messages are 0x0401 and 0x0402; the sender and
        /// receiver must use the same values.
        /// </summary>
        public const int UM_DEVICESETTINGCHANGED = WM_USER + 1;
        public const int UM_GROUPSETTINGCHANGED = WM_USER + 2;

        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32.dll", EntryPoint = "FindWindowEx")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpClassName, string lpWindowName);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// A ref struct parameter is marshalled as a pointer to a native copy of the struct, which
        /// the receiving window reads as lParam.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref  USER_MSG lParam);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref  COPYDATASTRUCT lParam);


        [DllImport("User32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("User32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(IntPtr hWnd, int Msg, int wParam, ref  USER_MSG lParam);

        [DllImport("User32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(IntPtr hWnd, int Msg, int wParam, ref  COPYDATASTRUCT lParam);

        /// <summary>
        /// Payload for WM_COPYDATA: dwData is a caller-defined value, and cbData is the byte count
        /// the receiver reads from lpData.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            /// <summary>
            /// Marshalled as a pointer to a null-terminated ANSI string, so non-ANSI characters may
            /// not survive.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// msg has no MarshalAs attribute, so it uses the default string marshalling for struct
        /// fields.
        /// </summary>
        public struct USER_MSG
        {
            public int type;
            public string msg;
        }
    }
}
