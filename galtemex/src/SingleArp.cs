namespace galtemex
{
    /// <summary>
    /// Looks one IP address up in the ARP table.
    /// </summary>
    public class SingleArp
    {
        public string ip;

        /// <summary>
        /// Returns { ip, "", mac }; mac is "" when ip is not in the table.
        /// </summary>
        public string[] DoWork()
        {
            clsArpTable oArpTable = new clsArpTable();
            oArpTable.ReadArp();
            oArpTable.FillData();
            return new string[] { ip, "", oArpTable.GetMac(ip) };
        }
    }
}
