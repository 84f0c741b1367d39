namespace galtemex
{
    partial class frmSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTop2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlPgWelcome = new System.Windows.Forms.Panel();
            this.lblPgWelcomeLow = new System.Windows.Forms.Label();
            this.lblPgWelcomeMid = new System.Windows.Forms.Label();
            this.pnlPgProfile = new System.Windows.Forms.Panel();
            this.llPgProfileHelpChoose = new System.Windows.Forms.LinkLabel();
            this.rdoPgProfileGov = new System.Windows.Forms.RadioButton();
            this.rdoPgProfileBiz = new System.Windows.Forms.RadioButton();
            this.rdoPgProfileHome = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlPgSuccess = new System.Windows.Forms.Panel();
            this.lblPgSuccessMid = new System.Windows.Forms.Label();
            this.pnlPgReason = new System.Windows.Forms.Panel();
            this.llPgReasonHelpChoose = new System.Windows.Forms.LinkLabel();
            this.rdoPgReasonSecurity = new System.Windows.Forms.RadioButton();
            this.rdoPgReasonAnalytics = new System.Windows.Forms.RadioButton();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlPgWelcome.SuspendLayout();
            this.pnlPgProfile.SuspendLayout();
            this.pnlPgSuccess.SuspendLayout();
            this.pnlPgReason.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.lblTop2);
            this.pnlTop.Controls.Add(this.pictureBox1);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(469, 88);
            this.pnlTop.TabIndex = 0;
            // 
            // lblTop2
            // 
            this.lblTop2.AutoSize = true;
            this.lblTop2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop2.Location = new System.Drawing.Point(126, 43);
            this.lblTop2.Name = "lblTop2";
            this.lblTop2.Size = new System.Drawing.Size(25, 22);
            this.lblTop2.TabIndex = 5;
            this.lblTop2.Text = "...";
            this.lblTop2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::galtemex.Properties.Resources.Wifi_Owl_logo_Win_2;
            this.pictureBox1.Location = new System.Drawing.Point(3, -9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 94);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.Location = new System.Drawing.Point(126, 17);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(263, 22);
            this.lblTop.TabIndex = 3;
            this.lblTop.Text = "Welcome to the Setup Wizard";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlBottom.Controls.Add(this.btnContinue);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 294);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(469, 43);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnContinue
            // 
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.Location = new System.Drawing.Point(365, 4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(100, 35);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Text = "Next >>";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Visible = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(8, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlPgWelcome
            // 
            this.pnlPgWelcome.BackColor = System.Drawing.Color.White;
            this.pnlPgWelcome.Controls.Add(this.lblPgWelcomeLow);
            this.pnlPgWelcome.Controls.Add(this.lblPgWelcomeMid);
            this.pnlPgWelcome.Location = new System.Drawing.Point(3, 91);
            this.pnlPgWelcome.Name = "pnlPgWelcome";
            this.pnlPgWelcome.Size = new System.Drawing.Size(462, 13);
            this.pnlPgWelcome.TabIndex = 2;
            // 
            // lblPgWelcomeLow
            // 
            this.lblPgWelcomeLow.AutoSize = true;
            this.lblPgWelcomeLow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPgWelcomeLow.Location = new System.Drawing.Point(137, 48);
            this.lblPgWelcomeLow.Name = "lblPgWelcomeLow";
            this.lblPgWelcomeLow.Size = new System.Drawing.Size(205, 18);
            this.lblPgWelcomeLow.TabIndex = 2;
            this.lblPgWelcomeLow.Text = "Press Next >> to get started.";
            this.lblPgWelcomeLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPgWelcomeMid
            // 
            this.lblPgWelcomeMid.AutoSize = true;
            this.lblPgWelcomeMid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPgWelcomeMid.Location = new System.Drawing.Point(95, 15);
            this.lblPgWelcomeMid.Name = "lblPgWelcomeMid";
            this.lblPgWelcomeMid.Size = new System.Drawing.Size(314, 18);
            this.lblPgWelcomeMid.TabIndex = 1;
            this.lblPgWelcomeMid.Text = "This wizard will help you setup your software.";
            this.lblPgWelcomeMid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPgProfile
            // 
            this.pnlPgProfile.BackColor = System.Drawing.Color.White;
            this.pnlPgProfile.Controls.Add(this.llPgProfileHelpChoose);
            this.pnlPgProfile.Controls.Add(this.rdoPgProfileGov);
            this.pnlPgProfile.Controls.Add(this.rdoPgProfileBiz);
            this.pnlPgProfile.Controls.Add(this.rdoPgProfileHome);
            this.pnlPgProfile.Location = new System.Drawing.Point(3, 143);
            this.pnlPgProfile.Name = "pnlPgProfile";
            this.pnlPgProfile.Size = new System.Drawing.Size(462, 123);
            this.pnlPgProfile.TabIndex = 3;
            // 
            // llPgProfileHelpChoose
            // 
            this.llPgProfileHelpChoose.AutoSize = true;
            this.llPgProfileHelpChoose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPgProfileHelpChoose.Location = new System.Drawing.Point(127, 90);
            this.llPgProfileHelpChoose.Name = "llPgProfileHelpChoose";
            this.llPgProfileHelpChoose.Size = new System.Drawing.Size(125, 18);
            this.llPgProfileHelpChoose.TabIndex = 10;
            this.llPgProfileHelpChoose.TabStop = true;
            this.llPgProfileHelpChoose.Text = "Help Me Choose";
            this.llPgProfileHelpChoose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPgProfileHelpChoose_LinkClicked);
            // 
            // rdoPgProfileGov
            // 
            this.rdoPgProfileGov.AutoSize = true;
            this.rdoPgProfileGov.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPgProfileGov.Location = new System.Drawing.Point(112, 4);
            this.rdoPgProfileGov.Name = "rdoPgProfileGov";
            this.rdoPgProfileGov.Size = new System.Drawing.Size(110, 22);
            this.rdoPgProfileGov.TabIndex = 8;
            this.rdoPgProfileGov.Text = "Government";
            this.rdoPgProfileGov.UseVisualStyleBackColor = true;
            // 
            // rdoPgProfileBiz
            // 
            this.rdoPgProfileBiz.AutoSize = true;
            this.rdoPgProfileBiz.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPgProfileBiz.Location = new System.Drawing.Point(112, 30);
            this.rdoPgProfileBiz.Name = "rdoPgProfileBiz";
            this.rdoPgProfileBiz.Size = new System.Drawing.Size(90, 22);
            this.rdoPgProfileBiz.TabIndex = 7;
            this.rdoPgProfileBiz.Text = "Business";
            this.rdoPgProfileBiz.UseVisualStyleBackColor = true;
            // 
            // rdoPgProfileHome
            // 
            this.rdoPgProfileHome.AutoSize = true;
            this.rdoPgProfileHome.Checked = true;
            this.rdoPgProfileHome.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPgProfileHome.Location = new System.Drawing.Point(112, 56);
            this.rdoPgProfileHome.Name = "rdoPgProfileHome";
            this.rdoPgProfileHome.Size = new System.Drawing.Size(105, 22);
            this.rdoPgProfileHome.TabIndex = 6;
            this.rdoPgProfileHome.TabStop = true;
            this.rdoPgProfileHome.Text = "Home User";
            this.rdoPgProfileHome.UseVisualStyleBackColor = true;
            // 
            // pnlPgSuccess
            // 
            this.pnlPgSuccess.BackColor = System.Drawing.Color.White;
            this.pnlPgSuccess.Controls.Add(this.lblPgSuccessMid);
            this.pnlPgSuccess.Location = new System.Drawing.Point(3, 272);
            this.pnlPgSuccess.Name = "pnlPgSuccess";
            this.pnlPgSuccess.Size = new System.Drawing.Size(462, 16);
            this.pnlPgSuccess.TabIndex = 5;
            // 
            // lblPgSuccessMid
            // 
            this.lblPgSuccessMid.AutoSize = true;
            this.lblPgSuccessMid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPgSuccessMid.Location = new System.Drawing.Point(100, 4);
            this.lblPgSuccessMid.Name = "lblPgSuccessMid";
            this.lblPgSuccessMid.Size = new System.Drawing.Size(276, 72);
            this.lblPgSuccessMid.TabIndex = 5;
            this.lblPgSuccessMid.Text = "Your Windows Agent is now setup \r\nand detecting devices on your network \r\nevery " +
                "few minutes.\r\n\r\n";
            this.lblPgSuccessMid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPgSuccessMid.Click += new System.EventHandler(this.lblPgSuccessMid_Click);
            // 
            // pnlPgReason
            // 
            this.pnlPgReason.BackColor = System.Drawing.Color.White;
            this.pnlPgReason.Controls.Add(this.llPgReasonHelpChoose);
            this.pnlPgReason.Controls.Add(this.rdoPgReasonSecurity);
            this.pnlPgReason.Controls.Add(this.rdoPgReasonAnalytics);
            this.pnlPgReason.Location = new System.Drawing.Point(3, 110);
            this.pnlPgReason.Name = "pnlPgReason";
            this.pnlPgReason.Size = new System.Drawing.Size(462, 26);
            this.pnlPgReason.TabIndex = 10;
            // 
            // llPgReasonHelpChoose
            // 
            this.llPgReasonHelpChoose.AutoSize = true;
            this.llPgReasonHelpChoose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPgReasonHelpChoose.Location = new System.Drawing.Point(130, 65);
            this.llPgReasonHelpChoose.Name = "llPgReasonHelpChoose";
            this.llPgReasonHelpChoose.Size = new System.Drawing.Size(125, 18);
            this.llPgReasonHelpChoose.TabIndex = 8;
            this.llPgReasonHelpChoose.TabStop = true;
            this.llPgReasonHelpChoose.Text = "Help Me Choose";
            this.llPgReasonHelpChoose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPgReasonHelpChoose_LinkClicked);
            // 
            // rdoPgReasonSecurity
            // 
            this.rdoPgReasonSecurity.AutoSize = true;
            this.rdoPgReasonSecurity.Checked = true;
            this.rdoPgReasonSecurity.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPgReasonSecurity.Location = new System.Drawing.Point(113, 27);
            this.rdoPgReasonSecurity.Name = "rdoPgReasonSecurity";
            this.rdoPgReasonSecurity.Size = new System.Drawing.Size(82, 22);
            this.rdoPgReasonSecurity.TabIndex = 7;
            this.rdoPgReasonSecurity.TabStop = true;
            this.rdoPgReasonSecurity.Text = "Security";
            this.rdoPgReasonSecurity.UseVisualStyleBackColor = true;
            this.rdoPgReasonSecurity.CheckedChanged += new System.EventHandler(this.rdoPgReasonSecurity_CheckedChanged);
            // 
            // rdoPgReasonAnalytics
            // 
            this.rdoPgReasonAnalytics.AutoSize = true;
            this.rdoPgReasonAnalytics.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPgReasonAnalytics.Location = new System.Drawing.Point(113, 5);
            this.rdoPgReasonAnalytics.Name = "rdoPgReasonAnalytics";
            this.rdoPgReasonAnalytics.Size = new System.Drawing.Size(281, 22);
            this.rdoPgReasonAnalytics.TabIndex = 6;
            this.rdoPgReasonAnalytics.Text = "WiFi Analytics / Business Intelligence";
            this.rdoPgReasonAnalytics.UseVisualStyleBackColor = true;
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 337);
            this.Controls.Add(this.pnlPgReason);
            this.Controls.Add(this.pnlPgSuccess);
            this.Controls.Add(this.pnlPgProfile);
            this.Controls.Add(this.pnlPgWelcome);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Who\'s On VelneVia Setup Wizard";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlPgWelcome.ResumeLayout(false);
            this.pnlPgWelcome.PerformLayout();
            this.pnlPgProfile.ResumeLayout(false);
            this.pnlPgProfile.PerformLayout();
            this.pnlPgSuccess.ResumeLayout(false);
            this.pnlPgSuccess.PerformLayout();
            this.pnlPgReason.ResumeLayout(false);
            this.pnlPgReason.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlPgWelcome;
        private System.Windows.Forms.Label lblPgWelcomeLow;
        private System.Windows.Forms.Label lblPgWelcomeMid;
        private System.Windows.Forms.Panel pnlPgProfile;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.RadioButton rdoPgProfileGov;
        private System.Windows.Forms.RadioButton rdoPgProfileBiz;
        private System.Windows.Forms.RadioButton rdoPgProfileHome;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlPgSuccess;
        private System.Windows.Forms.Label lblPgSuccessMid;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlPgReason;
        private System.Windows.Forms.RadioButton rdoPgReasonSecurity;
        private System.Windows.Forms.RadioButton rdoPgReasonAnalytics;
        private System.Windows.Forms.Label lblTop2;
        private System.Windows.Forms.LinkLabel llPgProfileHelpChoose;
        private System.Windows.Forms.LinkLabel llPgReasonHelpChoose;
    }
}
