using galtemex;
using Xunit;

namespace VelneVia.Tests
{
    /// <summary>
    /// The address rules and the ARP lookup that scan ranges, scopes and the device list rest on.
    /// </summary>
    public class NetworkTests : IClassFixture<Network>
    {
        [Fact]
        public void RangeAndScope_FollowTheInterfaceMask()
        {
            clsIPUtils oIPUtil = new clsIPUtils();

            Assert.Equal("198.51.100.1-198.51.100.254", oIPUtil.GetSubnet("198.51.100.1"));
            Assert.Equal("198.51.100.0", oIPUtil.GetScope("198.51.100.1"));
            Assert.Equal("203.0.113.5-203.0.113.6", oIPUtil.GetSubnet("203.0.113.5"));
            Assert.Equal("203.0.113.4", oIPUtil.GetScope("203.0.113.5"));
            Assert.Equal("", oIPUtil.GetGateway("198.51.100.1"));
            Assert.Null(oIPUtil.GetSubnet("198.51.100.200"));
        }

        [Fact]
        public void SingleArp_ReadsTheMacFromTheArpTable()
        {
            Assert.Equal(new[] { Network.NeighbourIP, "", Network.NeighbourMac }, new SingleArp { ip = Network.NeighbourIP }.DoWork());
            Assert.Equal("", new SingleArp { ip = "198.51.100.200" }.DoWork()[2]);
        }
    }
}
