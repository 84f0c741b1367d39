using System;
using System.Windows.Forms;

namespace galtemex
{
    /// <summary>
    /// Modal dialog for one scan range. OK copies the fields into the caller's object and closes
    /// with DialogResult.OK; Cancel closes with DialogResult.Cancel and changes nothing.
    /// </summary>
    public class frmSubnet : Form
    {
        private clsSubnet oSubnet;

        private Label lblIPRange;
        private TextBox txtIPRange;
        private Label lblGatewayIP;
        private TextBox txtGatewayIP;
        private Label lblGatewayMac;
        private TextBox txtGatewayMac;
        private CheckBox chkScan;
        private Button cmdOK;
        private Button cmdCancel;

        public frmSubnet(clsSubnet oSubnet)
        {
            this.oSubnet = oSubnet;
            InitializeComponent();

            this.txtIPRange.Text = oSubnet.iprange;
            this.txtGatewayIP.Text = oSubnet.gatewayip;
            this.txtGatewayMac.Text = oSubnet.gatewaymac;
            this.chkScan.Checked = oSubnet.scan;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.oSubnet.iprange = this.txtIPRange.Text;
            this.oSubnet.gatewayip = this.txtGatewayIP.Text;
            this.oSubnet.gatewaymac = this.txtGatewayMac.Text;
            this.oSubnet.scan = this.chkScan.Checked;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblIPRange = new System.Windows.Forms.Label();
            this.txtIPRange = new System.Windows.Forms.TextBox();
            this.lblGatewayIP = new System.Windows.Forms.Label();
            this.txtGatewayIP = new System.Windows.Forms.TextBox();
            this.lblGatewayMac = new System.Windows.Forms.Label();
            this.txtGatewayMac = new System.Windows.Forms.TextBox();
            this.chkScan = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIPRange
            // 
            this.lblIPRange.AutoSize = true;
            this.lblIPRange.Location = new System.Drawing.Point(12, 15);
            this.lblIPRange.Name = "lblIPRange";
            this.lblIPRange.Size = new System.Drawing.Size(90, 13);
            this.lblIPRange.Text = "IP Range:";
            // 
            // txtIPRange
            // 
            this.txtIPRange.Location = new System.Drawing.Point(108, 12);
            this.txtIPRange.MaxLength = 31;
            this.txtIPRange.Name = "txtIPRange";
            this.txtIPRange.Size = new System.Drawing.Size(200, 20);
            this.txtIPRange.TabIndex = 0;
            // 
            // lblGatewayIP
            // 
            this.lblGatewayIP.AutoSize = true;
            this.lblGatewayIP.Location = new System.Drawing.Point(12, 41);
            this.lblGatewayIP.Name = "lblGatewayIP";
            this.lblGatewayIP.Size = new System.Drawing.Size(90, 13);
            this.lblGatewayIP.Text = "Gateway IP:";
            // 
            // txtGatewayIP
            // 
            this.txtGatewayIP.Location = new System.Drawing.Point(108, 38);
            this.txtGatewayIP.MaxLength = 15;
            this.txtGatewayIP.Name = "txtGatewayIP";
            this.txtGatewayIP.Size = new System.Drawing.Size(200, 20);
            this.txtGatewayIP.TabIndex = 1;
            // 
            // lblGatewayMac
            // 
            this.lblGatewayMac.AutoSize = true;
            this.lblGatewayMac.Location = new System.Drawing.Point(12, 67);
            this.lblGatewayMac.Name = "lblGatewayMac";
            this.lblGatewayMac.Size = new System.Drawing.Size(90, 13);
            this.lblGatewayMac.Text = "Gateway MAC:";
            // 
            // txtGatewayMac
            // 
            this.txtGatewayMac.Location = new System.Drawing.Point(108, 64);
            this.txtGatewayMac.MaxLength = 17;
            this.txtGatewayMac.Name = "txtGatewayMac";
            this.txtGatewayMac.Size = new System.Drawing.Size(200, 20);
            this.txtGatewayMac.TabIndex = 2;
            // 
            // chkScan
            // 
            this.chkScan.Location = new System.Drawing.Point(108, 90);
            this.chkScan.Name = "chkScan";
            this.chkScan.Size = new System.Drawing.Size(200, 17);
            this.chkScan.TabIndex = 3;
            this.chkScan.Text = "Scan";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(164, 118);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(69, 27);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(239, 118);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(69, 27);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmSubnet
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(320, 157);
            this.Controls.Add(this.lblIPRange);
            this.Controls.Add(this.txtIPRange);
            this.Controls.Add(this.lblGatewayIP);
            this.Controls.Add(this.txtGatewayIP);
            this.Controls.Add(this.lblGatewayMac);
            this.Controls.Add(this.txtGatewayMac);
            this.Controls.Add(this.chkScan);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubnet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IP Range";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
