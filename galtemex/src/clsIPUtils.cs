using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace galtemex
{
    /// <summary>
    /// Reads this machine's IPv4 addresses, masks and gateways from its network interfaces.
    /// </summary>
    public class clsIPUtils
    {
        /// <summary>
        /// The first IPv4 address on an interface that is up and not loopback; "" when none.
        /// </summary>
        public string GetIP()
        {
            foreach (NetworkInterface oInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (oInterface.OperationalStatus != OperationalStatus.Up || oInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation oAddress in oInterface.GetIPProperties().UnicastAddresses)
                {
                    if (oAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return oAddress.Address.ToString();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// The hosts of ip's network as "first-last", e.g. "192.0.2.1-192.0.2.254"; null when no
        /// interface holds ip.
        /// </summary>
        public string GetSubnet(string ip)
        {
            UnicastIPAddressInformation oAddress = find_address(ip, out NetworkInterface oInterface);
            if (oAddress == null)
            {
                return null;
            }
            uint network = to_number(oAddress.Address) & to_number(oAddress.IPv4Mask);
            uint broadcast = network | ~to_number(oAddress.IPv4Mask);
            return to_text(network + 1) + "-" + to_text(broadcast - 1);
        }

        /// <summary>
        /// The network address of ip, e.g. "192.0.2.0"; null when no interface holds ip.
        /// </summary>
        public string GetScope(string ip)
        {
            UnicastIPAddressInformation oAddress = find_address(ip, out NetworkInterface oInterface);
            if (oAddress == null)
            {
                return null;
            }
            return to_text(to_number(oAddress.Address) & to_number(oAddress.IPv4Mask));
        }

        /// <summary>
        /// The IPv4 gateway of the interface that holds ip, or of any interface when ip is "";
        /// "" when there is none.
        /// </summary>
        public string GetGateway(string ip)
        {
            NetworkInterface oHolder = null;
            if (ip != "" && find_address(ip, out oHolder) == null)
            {
                return "";
            }
            foreach (NetworkInterface oInterface in oHolder != null ? new[] { oHolder } : NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (GatewayIPAddressInformation oGateway in oInterface.GetIPProperties().GatewayAddresses)
                {
                    if (oGateway.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return oGateway.Address.ToString();
                    }
                }
            }
            return "";
        }

        private UnicastIPAddressInformation find_address(string ip, out NetworkInterface oHolder)
        {
            foreach (NetworkInterface oInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation oAddress in oInterface.GetIPProperties().UnicastAddresses)
                {
                    if (oAddress.Address.AddressFamily == AddressFamily.InterNetwork && oAddress.Address.ToString() == ip)
                    {
                        oHolder = oInterface;
                        return oAddress;
                    }
                }
            }
            oHolder = null;
            return null;
        }

        private uint to_number(IPAddress oAddress)
        {
            byte[] b = oAddress.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        private string to_text(uint number)
        {
            return new IPAddress(new byte[] { (byte)(number >> 24), (byte)(number >> 16), (byte)(number >> 8), (byte)number }).ToString();
        }
    }
}
