/*
 * Holds shared constants, a static user field and P/Invoke declarations for a native P2P agent
 * library, plus a helper that turns a source address and port into the address and port a
 * connection should use. The helper passes the address to native code as ANSI memory that it
 * allocates and frees itself.
 */
using System.Windows;
using System.Net.Sockets;
using System.Windows.Threading;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Diagnostics.CodeAnalysis;

namespace WpfApplication1
{
    public class Global
    {        
        public const string TREE_NODE_GROUP = "gp";
        public const string TREE_NODE_DEVICE = "dv";

        /// <summary>
        /// The library is loaded from the relative path libs/p2pAgentMgr.dll; string arguments are
        /// raw pointers to caller-allocated ANSI text, as getDestinationAddressPort prepares them.
        /// </summary>
        [DllImport(@"libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int P2pAgentMgrOpenP2P(IntPtr uuid, int remotePort);
        [DllImport(@"libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void P2pAgentMgrCloseP2P(IntPtr uuid, int remotePort);
        [DllImport(@"libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern bool validateIpAddress(IntPtr ipAddress);
        [DllImport(@"libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void P2pAgentMgrRecoverP2P(IntPtr uuid);
        
        public static String ExecuteUser = "";

        public static bool getDestinationAddressPort(string srcAddr, int remotePort,ref string dstAddr,ref int dstPort)
        {
            bool ret = false;

            // The memory is allocated before the try and released in the finally, so the early
            // return also frees it.
            IntPtr ip = Marshal.StringToHGlobalAnsi(srcAddr);
            try
            {
                if (validateIpAddress(ip) == false)
                {
                    dstPort = remotePort;
                    dstAddr = srcAddr;
                }
                else
                {
                    dstPort = P2pAgentMgrOpenP2P(ip, remotePort);
                    if (dstPort == 0)
                    {
                        return true;
                    }
                    dstAddr = "127.0.0.1";
                }
                return ret;
            }
            finally
            {
                Marshal.FreeHGlobal(ip);
            }
        }
    }
}
