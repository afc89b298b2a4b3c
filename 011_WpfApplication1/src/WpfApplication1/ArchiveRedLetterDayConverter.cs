namespace WpfApplication1
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Data;

    public class ArchiveRedLetterDayConverter : IValueConverter
    {
        /// <summary>
        /// Static, so every converter instance shares it, and clearDict on one clears them all.
        /// </summary>
        private static Dictionary<DateTime, string> dict = new Dictionary<DateTime, string>();
        /// <summary>
        /// The converter the archive calendar was last built with (BuildArchiveCalendar). Nothing
        /// reads it: the days it marks are in the shared dict, which every instance reads.
        /// </summary>
        public static ArchiveRedLetterDayConverter Instance { get; set; }
        public void clearDict()
        {
            dict.Clear();
        }
        public void setDict(DateTime dt, string str)
        {
            // A duplicate date throws ArgumentException. Keys include the time of day, so only
            // exact matches are found.
            dict.Add(dt, str);
        }
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // stylers need only convert DateTimes which are red letter days, so we'll break out just for them
            string s;
            // A null value, or one that is not a DateTime, throws here.
            if (!dict.TryGetValue((DateTime)value, out s))
            {
                s = null;
            }
            return s;
        }

        /// <summary>
        /// Works one way only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
