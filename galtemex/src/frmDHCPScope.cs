using System;
using System.Windows.Forms;

namespace galtemex
{
    /// <summary>
    /// Modal dialog for one DHCP scope. OK copies the fields into the caller's object and closes
    /// with DialogResult.OK; Cancel closes with DialogResult.Cancel and changes nothing.
    /// </summary>
    public class frmDHCPScope : Form
    {
        private clsDHCPScope oDhcpScope;

        private Label lblScope;
        private TextBox txtScope;
        private Label lblScopeDesc;
        private TextBox txtScopeDesc;
        private CheckBox chkIPv4;
        private CheckBox chkIPv6;
        private CheckBox chkScan;
        private Button cmdOK;
        private Button cmdCancel;

        public frmDHCPScope(clsDHCPScope oDhcpScope)
        {
            this.oDhcpScope = oDhcpScope;
            InitializeComponent();

            this.txtScope.Text = oDhcpScope.scope;
            this.txtScopeDesc.Text = oDhcpScope.scopedesc;
            this.chkIPv4.Checked = oDhcpScope.ipv4;
            this.chkIPv6.Checked = oDhcpScope.ipv6;
            this.chkScan.Checked = oDhcpScope.scan;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.oDhcpScope.scope = this.txtScope.Text;
            this.oDhcpScope.scopedesc = this.txtScopeDesc.Text;
            this.oDhcpScope.ipv4 = this.chkIPv4.Checked;
            this.oDhcpScope.ipv6 = this.chkIPv6.Checked;
            this.oDhcpScope.scan = this.chkScan.Checked;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblScope = new System.Windows.Forms.Label();
            this.txtScope = new System.Windows.Forms.TextBox();
            this.lblScopeDesc = new System.Windows.Forms.Label();
            this.txtScopeDesc = new System.Windows.Forms.TextBox();
            this.chkIPv4 = new System.Windows.Forms.CheckBox();
            this.chkIPv6 = new System.Windows.Forms.CheckBox();
            this.chkScan = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScope
            // 
            this.lblScope.AutoSize = true;
            this.lblScope.Location = new System.Drawing.Point(12, 15);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(90, 13);
            this.lblScope.Text = "Scope:";
            // 
            // txtScope
            // 
            this.txtScope.Location = new System.Drawing.Point(108, 12);
            this.txtScope.MaxLength = 31;
            this.txtScope.Name = "txtScope";
            this.txtScope.Size = new System.Drawing.Size(200, 20);
            this.txtScope.TabIndex = 0;
            // 
            // lblScopeDesc
            // 
            this.lblScopeDesc.AutoSize = true;
            this.lblScopeDesc.Location = new System.Drawing.Point(12, 41);
            this.lblScopeDesc.Name = "lblScopeDesc";
            this.lblScopeDesc.Size = new System.Drawing.Size(90, 13);
            this.lblScopeDesc.Text = "Description:";
            // 
            // txtScopeDesc
            // 
            this.txtScopeDesc.Location = new System.Drawing.Point(108, 38);
            this.txtScopeDesc.MaxLength = 31;
            this.txtScopeDesc.Name = "txtScopeDesc";
            this.txtScopeDesc.Size = new System.Drawing.Size(200, 20);
            this.txtScopeDesc.TabIndex = 1;
            // 
            // chkIPv4
            // 
            this.chkIPv4.Location = new System.Drawing.Point(108, 64);
            this.chkIPv4.Name = "chkIPv4";
            this.chkIPv4.Size = new System.Drawing.Size(60, 17);
            this.chkIPv4.TabIndex = 2;
            this.chkIPv4.Text = "IPv4";
            // 
            // chkIPv6
            // 
            this.chkIPv6.Location = new System.Drawing.Point(174, 64);
            this.chkIPv6.Name = "chkIPv6";
            this.chkIPv6.Size = new System.Drawing.Size(60, 17);
            this.chkIPv6.TabIndex = 3;
            this.chkIPv6.Text = "IPv6";
            // 
            // chkScan
            // 
            this.chkScan.Location = new System.Drawing.Point(240, 64);
            this.chkScan.Name = "chkScan";
            this.chkScan.Size = new System.Drawing.Size(60, 17);
            this.chkScan.TabIndex = 4;
            this.chkScan.Text = "Scan";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(164, 92);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(69, 27);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(239, 92);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(69, 27);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmDHCPScope
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(320, 131);
            this.Controls.Add(this.lblScope);
            this.Controls.Add(this.txtScope);
            this.Controls.Add(this.lblScopeDesc);
            this.Controls.Add(this.txtScopeDesc);
            this.Controls.Add(this.chkIPv4);
            this.Controls.Add(this.chkIPv6);
            this.Controls.Add(this.chkScan);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDHCPScope";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DHCP Scope";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
