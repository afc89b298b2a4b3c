using System;
using System.Threading;
using AlarmServerModule;

namespace AlarmReceiverExample
{
    /// <summary>
    /// AlarmReceiverExample PORT          : receive alarms on PORT and print them.
    /// AlarmReceiverExample encrypt JSON  : print the as_v2 hex of JSON, to post as form field "data".
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length == 2 && args[0] == "encrypt")
            {
                Console.WriteLine(new AsEncrypt_v2().Encrypt(args[1]));
                return 0;
            }
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: AlarmReceiverExample PORT | AlarmReceiverExample encrypt JSON");
                return 2;
            }

            AlarmReceiver receiver = new AlarmReceiver() { port = port };
            receiver.OnAlarmReceived += (sender, e) =>
            {
                AlarmMessageParserContainer msg = new AlarmMessageParser(AlarmTypeEnum.A001).ParseJson(e.DecryptedString);
                if (msg.is_error)
                    Console.WriteLine("{0} unparsed alarm: {1}", e.SenderIPEndPoint, e.DecryptedString);
                else
                    Console.WriteLine("{0} {1} ({2}) mac={3} p1={4} p2={5} txt={6} utc={7}",
                        e.SenderIPEndPoint, msg.Type, msg.TypeDesc, msg.mac, msg.p1, msg.p2, msg.txt, msg.utc);
            };

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            receiver.StartReciver();
            Console.WriteLine("Receiving alarms on port {0}. Ctrl+C stops.", port);
            stop.WaitOne();
            receiver.StopReciver();
            return 0;
        }
    }
}
