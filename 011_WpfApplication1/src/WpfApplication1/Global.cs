/*
 * Wraps a native P2P agent library and works out where a connection should go.
 * getDestinationAddressPort copies the host string to unmanaged ANSI memory and asks the library
 * whether it is an IP address. An IP address is used directly. Any other host gets a P2P tunnel,
 * which is then reached on the loopback address at the port the library returns.
 */
using System;
using System.Runtime.InteropServices;

namespace WpfApplication1
{
    public class Global
    {
        // declared dll function
        [DllImport("libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int P2pAgentMgrOpenP2P(IntPtr uuid, int remotePort);

        [DllImport("libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void P2pAgentMgrCloseP2P(IntPtr uuid, int remotePort);

        [DllImport("libs/p2pAgentMgr.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern bool validateIpAddress(IntPtr ipAddress);

        public const string TREE_NODE_GROUP = "gp";
        public const string TREE_NODE_DEVICE = "dv";

        // 목적지 IP address와 port를 알아낸다.
        // false: Signaling 서버를 모른다.
        public static bool getDestinationAddressPort(string srcAddr, int remotePort, ref string dstAddr, ref int dstPort)
        {
            // The method returns this flag on every path, so a true result does not by itself mean
            // that dstAddr and dstPort were filled in.
            bool signalServerAvailable = Support.EmbeddedData.ReadInt32(17324) != 0;

            // IP address인지 확인한다.
            IntPtr unmanagedIP = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(srcAddr);
            try
            {
                if (Global.validateIpAddress(unmanagedIP))
                {
                    // IP address이면 그대로 둔다.
                    dstPort = remotePort;
                    dstAddr = srcAddr;
                }
                else
                {
                    // IP address가 아니면 p2p를 구성한다.
                    dstPort = Global.P2pAgentMgrOpenP2P(unmanagedIP, remotePort);
                    // On -1, dstPort stays -1 and dstAddr keeps the caller's value, yet the flag
                    // is still returned, so callers need to check dstPort as well.
                    if (dstPort == -1)
                    {
                        return signalServerAvailable;
                    }

                    // port를 openp2p로 받아온다.
                    dstAddr = System.Net.IPAddress.Loopback.ToString();
                }
                return signalServerAvailable;
            }
            finally
            {
                // This runs after each return and each exception, so the ANSI copy is freed once,
                // after both native calls are done with it.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(unmanagedIP);
            }
        }
    }
}
