namespace Q_Wiz_04.UI.Modules
{
    partial class ucSerialPortComm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdConnType = new DevExpress.XtraEditors.RadioGroup();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.cmbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBaud = new DevExpress.XtraEditors.LabelControl();
            this.cmbBaud = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblParity = new DevExpress.XtraEditors.LabelControl();
            this.cmbParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStopBits = new DevExpress.XtraEditors.LabelControl();
            this.cmbStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataBits = new DevExpress.XtraEditors.LabelControl();
            this.cmbDataBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSlaveID = new DevExpress.XtraEditors.LabelControl();
            this.spSlaveID = new DevExpress.XtraEditors.SpinEdit();
            this.lblIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblTcpPort = new DevExpress.XtraEditors.LabelControl();
            this.txtTcpPort = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // rdConnType
            // 
            this.rdConnType.Location = new System.Drawing.Point(20, 15);
            this.rdConnType.Name = "rdConnType";
            this.rdConnType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Serial (Modbus RTU)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "TCP (Modbus TCP)")});
            this.rdConnType.Size = new System.Drawing.Size(330, 28);
            this.rdConnType.TabIndex = 0;
            this.rdConnType.SelectedIndexChanged += new System.EventHandler(this.rdConnType_SelectedIndexChanged);
            // 
            // lblPort
            // 
            this.lblPort.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPort.Appearance.Options.UseForeColor = true;
            this.lblPort.Location = new System.Drawing.Point(20, 59);
            this.lblPort.Name = "lblPort";
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Serial port";
            // 
            // cmbPort
            // 
            this.cmbPort.Location = new System.Drawing.Point(120, 55);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(230, 28);
            this.cmbPort.TabIndex = 2;
            // 
            // lblBaud
            // 
            this.lblBaud.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblBaud.Appearance.Options.UseForeColor = true;
            this.lblBaud.Location = new System.Drawing.Point(20, 93);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.TabIndex = 3;
            this.lblBaud.Text = "Baud rate";
            // 
            // cmbBaud
            // 
            this.cmbBaud.Location = new System.Drawing.Point(120, 89);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Properties.Items.AddRange(new object[] {
            "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"});
            this.cmbBaud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBaud.Size = new System.Drawing.Size(230, 28);
            this.cmbBaud.TabIndex = 4;
            // 
            // lblParity
            // 
            this.lblParity.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblParity.Appearance.Options.UseForeColor = true;
            this.lblParity.Location = new System.Drawing.Point(20, 127);
            this.lblParity.Name = "lblParity";
            this.lblParity.TabIndex = 5;
            this.lblParity.Text = "Parity";
            // 
            // cmbParity
            // 
            this.cmbParity.Location = new System.Drawing.Point(120, 123);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Properties.Items.AddRange(new object[] {
            "None", "Odd", "Even"});
            this.cmbParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbParity.Size = new System.Drawing.Size(230, 28);
            this.cmbParity.TabIndex = 6;
            // 
            // lblStopBits
            // 
            this.lblStopBits.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblStopBits.Appearance.Options.UseForeColor = true;
            this.lblStopBits.Location = new System.Drawing.Point(20, 161);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.TabIndex = 7;
            this.lblStopBits.Text = "Stop bits";
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.Location = new System.Drawing.Point(120, 157);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Properties.Items.AddRange(new object[] {
            "One", "Two"});
            this.cmbStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStopBits.Size = new System.Drawing.Size(230, 28);
            this.cmbStopBits.TabIndex = 8;
            // 
            // lblDataBits
            // 
            this.lblDataBits.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDataBits.Appearance.Options.UseForeColor = true;
            this.lblDataBits.Location = new System.Drawing.Point(20, 195);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.TabIndex = 9;
            this.lblDataBits.Text = "Data bits";
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.Location = new System.Drawing.Point(120, 191);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Properties.Items.AddRange(new object[] {
            "8", "7"});
            this.cmbDataBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataBits.Size = new System.Drawing.Size(230, 28);
            this.cmbDataBits.TabIndex = 10;
            // 
            // lblSlaveID
            // 
            this.lblSlaveID.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSlaveID.Appearance.Options.UseForeColor = true;
            this.lblSlaveID.Location = new System.Drawing.Point(20, 229);
            this.lblSlaveID.Name = "lblSlaveID";
            this.lblSlaveID.TabIndex = 11;
            this.lblSlaveID.Text = "Slave ID";
            // 
            // spSlaveID
            // 
            this.spSlaveID.Location = new System.Drawing.Point(120, 225);
            this.spSlaveID.Name = "spSlaveID";
            this.spSlaveID.Properties.MaxValue = new decimal(new int[] {247, 0, 0, 0});
            this.spSlaveID.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.spSlaveID.Size = new System.Drawing.Size(230, 28);
            this.spSlaveID.TabIndex = 12;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblIPAddress.Appearance.Options.UseForeColor = true;
            this.lblIPAddress.Location = new System.Drawing.Point(20, 263);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.TabIndex = 13;
            this.lblIPAddress.Text = "IP address";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(120, 259);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(230, 28);
            this.txtIPAddress.TabIndex = 14;
            // 
            // lblTcpPort
            // 
            this.lblTcpPort.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTcpPort.Appearance.Options.UseForeColor = true;
            this.lblTcpPort.Location = new System.Drawing.Point(20, 297);
            this.lblTcpPort.Name = "lblTcpPort";
            this.lblTcpPort.TabIndex = 15;
            this.lblTcpPort.Text = "TCP port";
            // 
            // txtTcpPort
            // 
            this.txtTcpPort.Location = new System.Drawing.Point(120, 293);
            this.txtTcpPort.Name = "txtTcpPort";
            this.txtTcpPort.Text = "502";
            this.txtTcpPort.Size = new System.Drawing.Size(230, 28);
            this.txtTcpPort.TabIndex = 16;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(120, 337);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 30);
            this.btnConnect.TabIndex = 18;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(250, 337);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucSerialPortComm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.rdConnType);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.cmbBaud);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.cmbStopBits);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.cmbDataBits);
            this.Controls.Add(this.lblSlaveID);
            this.Controls.Add(this.spSlaveID);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.lblTcpPort);
            this.Controls.Add(this.txtTcpPort);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnCancel);
            this.Name = "ucSerialPortComm";
            this.Size = new System.Drawing.Size(550, 379);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdConnType;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPort;
        private DevExpress.XtraEditors.LabelControl lblBaud;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBaud;
        private DevExpress.XtraEditors.LabelControl lblParity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbParity;
        private DevExpress.XtraEditors.LabelControl lblStopBits;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStopBits;
        private DevExpress.XtraEditors.LabelControl lblDataBits;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataBits;
        private DevExpress.XtraEditors.LabelControl lblSlaveID;
        private DevExpress.XtraEditors.SpinEdit spSlaveID;
        private DevExpress.XtraEditors.LabelControl lblIPAddress;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.LabelControl lblTcpPort;
        private DevExpress.XtraEditors.TextEdit txtTcpPort;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
