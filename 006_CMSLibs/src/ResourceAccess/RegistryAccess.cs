/*
 * Reads and writes key–value pairs in an INI file through the Windows profile-string functions in
 * kernel32, with the file path set at construction and changeable through FilePath. Each call
 * names its section and key and works on whatever path is current at that moment.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Runtime.InteropServices;
namespace ResourceAccess
{
    //===> 外部動態連結Lib
    class RegistryAccess
    {
        //---> INI檔寫入
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        static extern long WritePrivateProfileString(string section
                    , string key
                    , string val
                    , string filePath);
        //---> INI檔讀取
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        static extern int GetPrivateProfileString(string section
                    , string key
                    , string def
                    , StringBuilder retVal
                    , int size
                    , string filePath);
        
        //----------------------建構子--------------------
        public RegistryAccess(string filePath)
        {
            this.filePath = filePath;
        }

        //----------------------封裝方法---------------------
        //-->   WriteValue:   Ini檔寫入
        //-->   ReadValue:   Ini檔讀取
        public void WriteValue(string section, string key, string value)
        {
            // Per the Windows API, the file, section and key are created if they do not yet exist.
            long result = WritePrivateProfileString(section, key, value.ToString(), filePath);
        }
        public string ReadValue(string section, string key)
        {
            // The buffer holds 255 characters, so longer values come back cut short; a missing
            // section or key yields the default, an empty string.
            StringBuilder temp = new StringBuilder(255);
            int size = GetPrivateProfileString(section, key, "", temp, 255, filePath);
            return temp.ToString();
        }

        //----------------------封裝屬性---------------------
        //-->   FilePath:   Ini路徑屬性值
        public string FilePath
        {
            set
            {
                // Changing the path redirects all later reads and writes; nothing is cached, since
                // every call goes through the API to the file.
                filePath = value;
            }
            get
            {
                return filePath;
            }
        }
        //--------------------私有成員-----------------------
        string filePath;   //ini路徑


        //----------------------錯誤記錄-------------------------
        void LogError(string title, string message)
        {
            // Same pattern as Device_info.LogError: one FileLogger per message, with title and
            // message passed straight to LogEvent.
            FileLogger logger = new FileLogger();
            logger.LogEvent(title, message);
            logger = null;
        }

    }

}
