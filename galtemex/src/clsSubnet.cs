namespace galtemex
{
    /// <summary>
    /// One row of the subnet table: a range to scan and its gateway.
    /// </summary>
    public class clsSubnet
    {
        public int subnetid;
        public string iprange;
        public string gatewayip;
        public string gatewaymac;
        public bool scan;
    }
}
