/*
 * Holds the data-copy structure layout that window-message handling unmarshals.
 */
using System;
using System.Windows.Forms;

public class Win32API
{
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public string lpData;
    }

}
