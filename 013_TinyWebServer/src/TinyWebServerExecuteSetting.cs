namespace TinyWebServer
{
    public class TinyWebServerExecuteSetting
    {
        public int port { get; set; }
        public bool IsSSL { get; set; }
        public int SSLPort { get; set; }
    }
}
