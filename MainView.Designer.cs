namespace Q_Wiz_04
{
    partial class MainView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnHome = new DevExpress.XtraEditors.SimpleButton();
            this.lblOnline = new DevExpress.XtraEditors.LabelControl();
            this.tglOnline = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblDevInfo = new DevExpress.XtraEditors.LabelControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglOnline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnHome);
            this.pnlTop.Controls.Add(this.lblOnline);
            this.pnlTop.Controls.Add(this.tglOnline);
            this.pnlTop.Controls.Add(this.lblDevInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(920, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnHome
            // 
            this.btnHome.Location = new System.Drawing.Point(5, 7);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(75, 26);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "Home";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // lblOnline
            // 
            this.lblOnline.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOnline.Appearance.Options.UseForeColor = true;
            this.lblOnline.Location = new System.Drawing.Point(95, 13);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(64, 13);
            this.lblOnline.TabIndex = 1;
            this.lblOnline.Text = "Configuration";
            // 
            // tglOnline
            // 
            this.tglOnline.Location = new System.Drawing.Point(170, 7);
            this.tglOnline.Name = "tglOnline";
            this.tglOnline.Properties.OffText = "Offline";
            this.tglOnline.Properties.OnText = "Online";
            this.tglOnline.Size = new System.Drawing.Size(95, 26);
            this.tglOnline.TabIndex = 2;
            this.tglOnline.Toggled += new System.EventHandler(this.tglOnline_Toggled);
            // 
            // lblDevInfo
            // 
            this.lblDevInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDevInfo.Appearance.Options.UseForeColor = true;
            this.lblDevInfo.Location = new System.Drawing.Point(290, 13);
            this.lblDevInfo.Name = "lblDevInfo";
            this.lblDevInfo.Size = new System.Drawing.Size(0, 13);
            this.lblDevInfo.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 40);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(920, 700);
            this.pnlMain.TabIndex = 1;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(920, 740);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Q-Wiz 04";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglOnline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnHome;
        private DevExpress.XtraEditors.LabelControl lblOnline;
        private DevExpress.XtraEditors.ToggleSwitch tglOnline;
        private DevExpress.XtraEditors.LabelControl lblDevInfo;
        private DevExpress.XtraEditors.PanelControl pnlMain;
    }
}
