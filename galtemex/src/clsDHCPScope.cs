namespace galtemex
{
    /// <summary>
    /// One row of the scope table: a DHCP scope to read devices from.
    /// </summary>
    public class clsDHCPScope
    {
        public int scopeid;
        public string scope;
        public string scopedesc;
        public bool ipv4;
        public bool ipv6;
        public bool scan;
    }
}
