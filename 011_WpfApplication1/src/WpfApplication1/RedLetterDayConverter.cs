/*
 * Turns a DateTime into a label for WPF binding by looking it up in a table that setDict fills and
 * clearDict empties; a date with no entry converts to null.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace WpfApplication1
{
    public class RedLetterDayConverter :  IValueConverter
    {
        /// <summary>
        /// Static, so every converter instance shares one table. Keys must match exactly, including
        /// time of day.
        /// </summary>
        static Dictionary<DateTime, string> RedLetterDayDB=new Dictionary<DateTime,string>();

        public void clearDict()
        {
            RedLetterDayDB.Clear();
        }

        public void setDict(DateTime dt, String str)

        {
            // The indexer replaces any existing label for the same date instead of throwing as Add
            // would.
            RedLetterDayDB[dt] = str;
            return;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string ret = new string(new char[]{'\0'});
            // The cast throws if the bound value is not a DateTime, including when it is null.
            if(  RedLetterDayDB .TryGetValue( (DateTime)value,out ret))
            {
                return ret;
            }
            else
            {
            return null ;
            } 
        }

        /// <summary>
        /// Returns null, so this converter only suits one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }  


       };
    }
