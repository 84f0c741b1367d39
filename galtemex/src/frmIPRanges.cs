using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace galtemex
{
    /// <summary>
    /// Modal dialog listing each interface that is up with an IPv4 address: its name, address,
    /// mask, range and gateway.
    /// </summary>
    public class frmIPRanges : Form
    {
        private ListView lvRanges;
        private ColumnHeader clmName;
        private ColumnHeader clmAddress;
        private ColumnHeader clmMask;
        private ColumnHeader clmRange;
        private ColumnHeader clmGateway;
        private Button cmdClose;

        public frmIPRanges()
        {
            InitializeComponent();

            clsIPUtils oIPUtil = new clsIPUtils();
            foreach (NetworkInterface oInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (oInterface.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation oAddress in oInterface.GetIPProperties().UnicastAddresses)
                {
                    if (oAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string ip = oAddress.Address.ToString();
                        this.lvRanges.Items.Add(new ListViewItem(new string[] { oInterface.Name, ip, oAddress.IPv4Mask.ToString(), oIPUtil.GetSubnet(ip), oIPUtil.GetGateway(ip) }));
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.lvRanges = new System.Windows.Forms.ListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmAddress = new System.Windows.Forms.ColumnHeader();
            this.clmMask = new System.Windows.Forms.ColumnHeader();
            this.clmRange = new System.Windows.Forms.ColumnHeader();
            this.clmGateway = new System.Windows.Forms.ColumnHeader();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvRanges
            // 
            this.lvRanges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmAddress,
            this.clmMask,
            this.clmRange,
            this.clmGateway});
            this.lvRanges.FullRowSelect = true;
            this.lvRanges.Location = new System.Drawing.Point(12, 12);
            this.lvRanges.Name = "lvRanges";
            this.lvRanges.Size = new System.Drawing.Size(560, 150);
            this.lvRanges.TabIndex = 0;
            this.lvRanges.View = System.Windows.Forms.View.Details;
            this.clmName.Text = "Interface";
            this.clmName.Width = 90;
            this.clmAddress.Text = "IP Address";
            this.clmAddress.Width = 100;
            this.clmMask.Text = "Mask";
            this.clmMask.Width = 100;
            this.clmRange.Text = "IP Range";
            this.clmRange.Width = 170;
            this.clmGateway.Text = "Gateway";
            this.clmGateway.Width = 95;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(503, 170);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(69, 27);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Close";
            // 
            // frmIPRanges
            // 
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(584, 209);
            this.Controls.Add(this.lvRanges);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIPRanges";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detect IP Ranges";
            this.ResumeLayout(false);

        }
    }
}
