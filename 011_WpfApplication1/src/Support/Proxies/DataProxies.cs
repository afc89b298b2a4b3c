namespace Support
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text;

    // Call proxies of the obfuscated build: each forwards one framework call on bytes, text and
    // numbers. The form names (Call, Invoke, ...) are the ones the call sites use.

    // Readers of the hidden tables (EmbeddedData, EmbeddedStrings), the same calls 007's
    // BlobReader and StringTable make.
    internal static class Base64Bytes
    {
        internal static byte[] Call(string text)
        {
            return Convert.FromBase64String(text);
        }

        internal static byte[] c4b4115dd4790e53f534b5dc9b0835ef0(string text)
        {
            return Convert.FromBase64String(text);
        }
    }

    internal static class SingletonHolder0892
    {
        internal static Encoding Call()
        {
            return Encoding.UTF8;
        }
    }

    internal static class SingletonHolder1242
    {
        internal static Encoding Call()
        {
            return Encoding.UTF8;
        }
    }

    internal static class SingletonHolder031
    {
        internal static string Invoke(Encoding encoding, byte[] bytes, int index, int count)
        {
            return encoding.GetString(bytes, index, count);
        }
    }

    internal static class AssemblyProvider
    {
        internal static Assembly Call()
        {
            return Assembly.GetExecutingAssembly();
        }
    }

    internal static class ResourceStreamOpener
    {
        internal static Stream Invoke(Assembly assembly, string name)
        {
            return assembly.GetManifestResourceStream(name);
        }
    }

    internal static class ByteArrayReader
    {
        /// <summary>
        /// Reads the whole stream into a new array; the first argument is not used.
        /// </summary>
        internal static byte[] ReadStreamBytes(long unused, Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            return bytes;
        }
    }

    internal static class Holder060
    {
        internal static int Call(byte[] bytes, int offset)
        {
            return BitConverter.ToInt32(bytes, offset);
        }
    }

    internal static class Int64Reader
    {
        internal static long Call(byte[] bytes, int offset)
        {
            return BitConverter.ToInt64(bytes, offset);
        }
    }

    internal static class SingleReader
    {
        internal static float Call(byte[] bytes, int offset)
        {
            return BitConverter.ToSingle(bytes, offset);
        }
    }

    internal static class Token67
    {
        internal static double Call(byte[] bytes, int offset)
        {
            return BitConverter.ToDouble(bytes, offset);
        }
    }

    internal static class SingletonHolder0382
    {
        internal static void Call(Array source, int sourceIndex, Array target, int targetIndex, int length)
        {
            Array.Copy(source, sourceIndex, target, targetIndex, length);
        }
    }

    internal static class SingletonHolder0562
    {
        internal static string Call(string text)
        {
            return string.Intern(text);
        }
    }

    // StringCodec and the machine id (the calls of 006 encrypt.cs and 007 TextCodec).
    internal static class Holder146
    {
        internal static Encoding Invoke()
        {
            return Encoding.UTF8;
        }

        internal static Encoding c4b4115dd4790e53f534b5dc9b0835ef0()
        {
            return Encoding.UTF8;
        }
    }

    internal static class Holder033
    {
        internal static byte[] Call(Encoding encoding, string text)
        {
            return encoding.GetBytes(text);
        }

        internal static byte[] c84388c5b6a6fa17a9a37c6153b8efcc9(Encoding encoding, string text)
        {
            return encoding.GetBytes(text);
        }
    }

    internal static class Holder104
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(Encoding encoding, byte[] bytes)
        {
            return encoding.GetString(bytes);
        }
    }

    internal static class SingletonHolder099
    {
        internal static string Invoke(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        internal static string c4b4115dd4790e53f534b5dc9b0835ef0(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }

    internal static class SingletonHolder015
    {
        internal static int c84388c5b6a6fa17a9a37c6153b8efcc9(string text)
        {
            return text.Length;
        }
    }

    internal static class SingletonHolder038
    {
        internal static Random c4b4115dd4790e53f534b5dc9b0835ef0()
        {
            return new Random();
        }
    }

    internal static class RandomInt
    {
        internal static int c84388c5b6a6fa17a9a37c6153b8efcc9(Random random, int minValue, int maxValue)
        {
            return random.Next(minValue, maxValue);
        }
    }

    internal static class Holder019
    {
        internal static byte c4b4115dd4790e53f534b5dc9b0835ef0(int value)
        {
            return Convert.ToByte(value);
        }
    }

    internal static class SingletonHolder137
    {
        internal static string c4b4115dd4790e53f534b5dc9b0835ef0(byte[] bytes)
        {
            return BitConverter.ToString(bytes);
        }
    }

    internal static class SingletonHolder0312
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }
    }

    internal static class Holder032
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(string text, int startIndex, int length)
        {
            return text.Substring(startIndex, length);
        }
    }

    internal static class SingletonHolder0762
    {
        internal static int c4b4115dd4790e53f534b5dc9b0835ef0(string text, NumberStyles style)
        {
            return int.Parse(text, style);
        }
    }

    internal static class SingletonHolder0792
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(string text, char[] trimChars)
        {
            return text.Trim(trimChars);
        }
    }

    internal static class SingletonHolder051
    {
        internal static string c84388c5b6a6fa17a9a37c6153b8efcc9(Exception ex)
        {
            return ex.ToString();
        }
    }

    internal static class StringEncoder
    {
        internal static string Call(string value)
        {
            return value.ToString();
        }
    }

    internal static class SingletonHolder0412
    {
        internal static StringBuilder Invoke(int capacity)
        {
            return new StringBuilder(capacity);
        }
    }

    // Text.
    internal static class Token09
    {
        internal static string Call(object value)
        {
            return value.ToString();
        }

        internal static string Invoke(object value)
        {
            return value.ToString();
        }

        internal static string Run(object value)
        {
            return value.ToString();
        }
    }

    internal static class StringFormatter
    {
        internal static string Call(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string Combine(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string Invoke(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string c4b4115dd4790e53f534b5dc9b0835ef0(string first, string second)
        {
            return string.Concat(first, second);
        }
    }

    internal static class SingletonHolder0622
    {
        internal static string Invoke(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }
    }

    internal static class SingletonHolder067
    {
        internal static string Call(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }
    }

    internal static class SingletonHolder089
    {
        internal static string Call(string[] parts)
        {
            return string.Concat(parts);
        }
    }

    internal static class ArgsPacker
    {
        internal static string Invoke(object[] args)
        {
            return string.Concat(args);
        }
    }

    internal static class SingletonHolder0812
    {
        internal static string Call(string format, object arg)
        {
            return string.Format(format, arg);
        }

        internal static string Format(string format, object arg)
        {
            return string.Format(format, arg);
        }

        internal static string Invoke(string format, object arg)
        {
            return string.Format(format, arg);
        }
    }

    internal static class StringEquality
    {
        internal static bool AreEqual(string a, string b)
        {
            return a == b;
        }

        internal static bool Call(string a, string b)
        {
            return a == b;
        }

        internal static bool Execute(string a, string b)
        {
            return a == b;
        }

        internal static bool Invoke(string a, string b)
        {
            return a == b;
        }
    }

    internal static class Holder128
    {
        internal static bool Invoke(string a, string b)
        {
            return a != b;
        }
    }

    /// <summary>
    /// string.Compare. Callers outside namespace Support name it Support.StringComparer, which
    /// keeps it apart from System.StringComparer.
    /// </summary>
    internal static class StringComparer
    {
        internal static int Call(string a, string b)
        {
            return string.Compare(a, b);
        }

        internal static int Invoke(string a, string b)
        {
            return string.Compare(a, b);
        }
    }

    internal static class SingletonHolder132
    {
        internal static bool Invoke(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }

    internal static class SingletonHolder0822
    {
        internal static int Invoke(string text, string value)
        {
            return text.IndexOf(value);
        }
    }

    internal static class StringSplitter
    {
        internal static string[] Call(string text, char[] separators)
        {
            return text.Split(separators);
        }

        internal static string[] Invoke(string text, char[] separators)
        {
            return text.Split(separators);
        }
    }

    internal static class SingletonHolder047
    {
        internal static char[] Call(string text)
        {
            return text.ToCharArray();
        }
    }

    internal static class TextAdjuster
    {
        internal static string Invoke(string text)
        {
            return text.Trim();
        }
    }

    internal static class SingletonHolder1202
    {
        internal static string Invoke(char value)
        {
            return char.ToString(value);
        }
    }

    // Numbers.
    internal static class StateMarkerNine
    {
        internal static int Call(string text)
        {
            return Convert.ToInt32(text);
        }

        internal static int GetValue(string text)
        {
            return Convert.ToInt32(text);
        }

        internal static int Invoke(string text)
        {
            return Convert.ToInt32(text);
        }

        internal static int ToInt(string text)
        {
            return Convert.ToInt32(text);
        }
    }

    internal static class StateMarkerTwelve
    {
        internal static int Invoke(string text)
        {
            return Convert.ToInt32(text);
        }
    }

    internal static class IntParser
    {
        internal static bool Invoke(string text, ref int value)
        {
            return int.TryParse(text, out value);
        }
    }

    internal static class IntParser2
    {
        internal static int Invoke(string text)
        {
            return int.Parse(text);
        }
    }

    internal static class IntFormatter
    {
        internal static string Call(ref int value)
        {
            return value.ToString();
        }

        internal static string Invoke(ref int value)
        {
            return value.ToString();
        }
    }

    internal static class SingletonHolder072
    {
        internal static string Invoke(int value)
        {
            return Convert.ToString(value);
        }
    }

    internal static class SingletonHolder076
    {
        internal static string Invoke(ref long value)
        {
            return value.ToString();
        }
    }

    internal static class Holder080
    {
        internal static string Invoke(int value, int toBase)
        {
            return Convert.ToString(value, toBase);
        }
    }

    internal static class Holder030
    {
        internal static int Call(double value)
        {
            return Convert.ToInt32(value);
        }
    }

    internal static class Holder124
    {
        internal static double Call(double value)
        {
            return Math.Round(value);
        }
    }

    internal static class SingletonHolder0012
    {
        internal static double Invoke(double value)
        {
            return Math.Sqrt(value);
        }
    }

    internal static class SingletonHolder101
    {
        internal static int Invoke(int value)
        {
            return Math.Abs(value);
        }
    }

    internal static class WeightCalculator
    {
        internal static double Invoke(double x, double y)
        {
            return Math.Pow(x, y);
        }
    }

    // Date and time.
    internal static class Holder047
    {
        internal static DateTime Call()
        {
            return DateTime.Now;
        }

        internal static DateTime Invoke()
        {
            return DateTime.Now;
        }
    }

    internal static class Holder053
    {
        internal static DateTime Invoke()
        {
            return DateTime.Now;
        }
    }

    internal static class SingletonHolder070
    {
        internal static DateTime Invoke(ref DateTime time)
        {
            return time.ToLocalTime();
        }
    }

    internal static class Holder036
    {
        internal static DateTime Call(ref DateTime time, double seconds)
        {
            return time.AddSeconds(seconds);
        }

        internal static DateTime Invoke(ref DateTime time, double seconds)
        {
            return time.AddSeconds(seconds);
        }
    }

    internal static class SingletonHolder021
    {
        internal static DateTime Invoke(ref DateTime time, TimeSpan span)
        {
            return time.Add(span);
        }
    }

    internal static class SingletonHolder1372
    {
        internal static DateTime c4b4115dd4790e53f534b5dc9b0835ef0(ref DateTime time, int months)
        {
            return time.AddMonths(months);
        }
    }

    internal static class SingletonHolder054
    {
        internal static long Invoke(ref DateTime time)
        {
            return time.ToFileTimeUtc();
        }
    }

    internal static class SingletonHolder1282
    {
        internal static int Invoke(ref DateTime time)
        {
            return time.Year;
        }
    }

    /// <summary>
    /// Month: the PlayTime text puts this value where 007's twin puts the month.
    /// </summary>
    internal static class DayNumberConverter
    {
        internal static int Invoke(ref DateTime time)
        {
            return time.Month;
        }
    }

    /// <summary>
    /// Day: the PlayTime text puts this value where 007's twin puts the day.
    /// </summary>
    internal static class MonthNumberConverter
    {
        internal static int Invoke(ref DateTime time)
        {
            return time.Day;
        }
    }

    internal static class Token17
    {
        internal static int Call(ref DateTime time)
        {
            return time.Hour;
        }

        internal static int Invoke(ref DateTime time)
        {
            return time.Hour;
        }
    }

    internal static class SingletonHolder091
    {
        internal static int Call(ref DateTime time)
        {
            return time.Minute;
        }

        internal static int Invoke(ref DateTime time)
        {
            return time.Minute;
        }
    }

    internal static class SingletonHolder0192
    {
        internal static int Call(ref DateTime time)
        {
            return time.Second;
        }

        internal static int Invoke(ref DateTime time)
        {
            return time.Second;
        }
    }
}
