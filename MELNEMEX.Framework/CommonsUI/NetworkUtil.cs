/*
 * Identifies this machine on the network by its first non-loopback IPv4 address and the MAC
 * address of a network adapter. HardwareInfoHelper simply delegates to the MAC lookup.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 网络辅助类：本机IP和MAC地址
    /// </summary>
    public static class NetworkUtil
    {
        /// <summary>
        /// 本机的第一个IPv4地址（无网络时为127.0.0.1）
        /// </summary>
        public static string GetLocalIP()
        {
            try
            {
                // The candidates come from resolving the machine's own host name, so with several
                // adapters the result depends on the order DNS returns them. A resolution failure
                // gives 127.0.0.1.
                IPAddress address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                return address != null ? address.ToString() : "127.0.0.1";
            }
            catch (SocketException)
            {
                return "127.0.0.1";
            }
        }

        /// <summary>
        /// 本机第一块工作网卡的MAC地址，格式 XX-XX-XX-XX-XX-XX
        /// </summary>
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length == 6)
                .OrderByDescending(n => n.OperationalStatus == OperationalStatus.Up)
                .FirstOrDefault();
            if (nic == null)
            {
                return string.Empty;
            }
            // Each byte becomes two uppercase hex digits joined by hyphens. With no matching
            // adapter the result is empty.
            return string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }

    /// <summary>
    /// 硬件信息辅助类
    /// </summary>
    public static class HardwareInfoHelper
    {
        /// <summary>
        /// 本机网卡的MAC地址
        /// </summary>
        public static string GetMacAddress()
        {
            return NetworkUtil.GetMacAddress();
        }
    }
}
