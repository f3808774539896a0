/*
 * Finds the machine's first usable IPv4 address, falling back to the loopback address as a string.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DorlaTo.Platform.Core.Service {
    /// <summary>
    /// 本机地址
    /// </summary>
    public class IPAddress {
        /// <summary>
        /// 第一个在用网卡的 IPv4 地址，没有时为回环地址
        /// </summary>
        public string GetLocalIP() {
            // Only interfaces that are up and not loopback are considered. Their unicast addresses
            // are flattened in enumeration order, and the first IPv4 one wins, so IPv6 addresses
            // are skipped.
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (address ?? System.Net.IPAddress.Loopback).ToString();
        }
    }
}
