/*
 * Sets the startup window from a stored relative URI and, at startup, copies command-line
 * arguments into Application.Properties under stored keys, where the rest of the program can read
 * them.
 */
using System;
using System.Linq;
using System.Windows;
using Support;

namespace WpfApplication1
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            StartupUri = new Uri(EmbeddedStrings.ReadString(17848), UriKind.Relative);
        }

        /// <summary>
        /// Saves the first two arguments only once the count reaches a stored minimum; below a
        /// second count, it saves a stored integer default under the third key and returns, and
        /// otherwise later arguments fill the third and fourth keys when present.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args != null)
            {
                if (e.Args.Count() >= EmbeddedData.ReadInt32(16860))
                {
                    this.Properties[EmbeddedStrings.ReadString(11138)] = e.Args[EmbeddedData.ReadInt32(16864)];
                    this.Properties[EmbeddedStrings.ReadString(11171)] = e.Args[EmbeddedData.ReadInt32(16868)];
                    if (e.Args.Count() < EmbeddedData.ReadInt32(16872))
                    {
                        this.Properties[EmbeddedStrings.ReadString(11192)] = EmbeddedData.ReadInt32(16876);
                        return;
                    }
                    if (e.Args.Count() >= EmbeddedData.ReadInt32(16880))
                        this.Properties[EmbeddedStrings.ReadString(11192)] = e.Args[EmbeddedData.ReadInt32(16884)];
                    if (e.Args.Count() >= EmbeddedData.ReadInt32(16888))
                        this.Properties[EmbeddedStrings.ReadString(10105)] = e.Args[EmbeddedData.ReadInt32(16892)];
                }
            }
        }
    }
}
