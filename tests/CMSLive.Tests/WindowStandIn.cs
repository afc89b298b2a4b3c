// The main window snapshotToFTP.do_upload reports a failed transfer to, and the message box it
// shows it in: do_upload shows the message through the window's Dispatcher, which runs it at once
// here, and the message box keeps what was shown.
using System;
using System.Collections.Concurrent;

namespace App.Holders
{
}

namespace WpfApplication1
{
    public class MainWindow
    {
        public Dispatcher Dispatcher = new Dispatcher();
    }

    public class Dispatcher
    {
        public object Invoke(Delegate method, object[] args)
        {
            return method.DynamicInvoke(args);
        }
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1
    }

    public static class MessageBox
    {
        public static readonly ConcurrentQueue<string> Shown = new ConcurrentQueue<string>();

        public static MessageBoxResult Show(MainWindow owner, string text)
        {
            Shown.Enqueue(text);
            return MessageBoxResult.OK;
        }
    }
}
