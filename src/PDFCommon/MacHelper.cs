/*
 * Returns the MAC address of the first network adapter that is up and not loopback, or an empty
 * string when none qualifies.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace PDFCommon
{
    /// <summary>
    /// 本机网卡信息
    /// </summary>
    public static class MacHelper
    {
        /// <summary>
        /// 取第一块已启用、非回环网卡的MAC地址，格式如 00-15-5D-01-02-03
        /// </summary>
        public static string GetMacByIpConfig()
        {
            // The result follows GetAllNetworkInterfaces order, so with several active adapters it
            // depends on that order.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            if (nic == null)
            {
                return string.Empty;
            }
            return string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }
}
