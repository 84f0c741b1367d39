using System;

namespace VelneVia.Tests
{
    /// <summary>
    /// A veth pair for the tests: 198.51.100.1/24 and 203.0.113.5/30 on vvtest0, and a permanent
    /// neighbour 198.51.100.7 at 02:00:00:00:00:07 in the kernel's ARP table.
    /// </summary>
    public sealed class Network : IDisposable
    {
        public const string NeighbourIP = "198.51.100.7";
        public const string NeighbourMac = "02-00-00-00-00-07";

        public Network()
        {
            Ip("link del vvtest0");
            Ip("link add vvtest0 type veth peer name vvtest1");
            Ip("addr add 198.51.100.1/24 dev vvtest0");
            Ip("addr add 203.0.113.5/30 dev vvtest0");
            Ip("link set vvtest0 up");
            Ip("link set vvtest1 up");
            Ip("neigh add " + NeighbourIP + " lladdr 02:00:00:00:00:07 dev vvtest0 nud permanent");
        }

        private static void Ip(string args)
        {
            Ui.Exec("ip", args);
        }

        public void Dispose()
        {
            Ip("link del vvtest0");
        }
    }
}
