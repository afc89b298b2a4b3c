namespace cp
{
    /// <summary>
    /// Port naming shared by the group-channel code of Device_info (CMS_Libs.dll.cs): turns the
    /// zero-based index of a COMn key into its display name, and gives the marker that blanks a
    /// channel.
    /// </summary>
    public static class GSS_Function
    {
        /// <summary>
        /// Written into a channel's port and FuncName when its COM device is gone; it is parsed
        /// back with Convert.ToInt32, and 0 in both fields marks an unused channel.
        /// </summary>
        public static string signal_out = "0";

        /// <summary>
        /// Index 0 gives "COM1", index 2 gives "COM3"; a negative index (an unused channel) gives
        /// an empty name.
        /// </summary>
        public static string unpack(ref int index)
        {
            if (index < 0)
            {
                return "";
            }
            return "COM" + (index + 1);
        }
    }
}
