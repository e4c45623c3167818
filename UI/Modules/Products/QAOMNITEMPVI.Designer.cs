namespace Q_Wiz_04.UI.Modules.Products
{
    partial class QAOMNITEMPVI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbAnalogInput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tglTempMeasUnit = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblInBeginScale = new DevExpress.XtraEditors.LabelControl();
            this.spInBeginScale = new DevExpress.XtraEditors.SpinEdit();
            this.lblInEndScale = new DevExpress.XtraEditors.LabelControl();
            this.spInEndScale = new DevExpress.XtraEditors.SpinEdit();
            this.cmbAnalogMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOutBeginScale = new DevExpress.XtraEditors.LabelControl();
            this.spOutBeginScale = new DevExpress.XtraEditors.SpinEdit();
            this.lblOutEndScale = new DevExpress.XtraEditors.LabelControl();
            this.spOutEndScale = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglTempMeasUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInBeginScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInEndScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutBeginScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutEndScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbAnalogInput
            // 
            this.cmbAnalogInput.Location = new System.Drawing.Point(14, 15);
            this.cmbAnalogInput.Name = "cmbAnalogInput";
            this.cmbAnalogInput.Properties.Items.AddRange(new object[] {
            "Voltage", "Current", "PT100", "PT1000", "Thermocouple"});
            this.cmbAnalogInput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalogInput.SelectedIndex = 0;
            this.cmbAnalogInput.Size = new System.Drawing.Size(200, 28);
            this.cmbAnalogInput.TabIndex = 0;
            this.cmbAnalogInput.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogInput_SelectedIndexChanged);
            this.cmbAnalogInput.Validating += new System.ComponentModel.CancelEventHandler(this.cmbAnalogInput_Validating);
            // 
            // tglTempMeasUnit
            // 
            this.tglTempMeasUnit.Location = new System.Drawing.Point(230, 15);
            this.tglTempMeasUnit.Name = "tglTempMeasUnit";
            this.tglTempMeasUnit.Properties.OffText = "Celsius";
            this.tglTempMeasUnit.Properties.OnText = "Fahrenheit";
            this.tglTempMeasUnit.Size = new System.Drawing.Size(150, 28);
            this.tglTempMeasUnit.TabIndex = 1;
            this.tglTempMeasUnit.Toggled += new System.EventHandler(this.tglTempMeasUnit_Toggled);
            // 
            // lblInBeginScale
            // 
            this.lblInBeginScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInBeginScale.Appearance.Options.UseForeColor = true;
            this.lblInBeginScale.Location = new System.Drawing.Point(14, 55);
            this.lblInBeginScale.Name = "lblInBeginScale";
            this.lblInBeginScale.TabIndex = 2;
            this.lblInBeginScale.Text = "Input begin scale [V]";
            // 
            // spInBeginScale
            // 
            this.spInBeginScale.Location = new System.Drawing.Point(14, 73);
            this.spInBeginScale.Name = "spInBeginScale";
            this.spInBeginScale.Size = new System.Drawing.Size(150, 28);
            this.spInBeginScale.TabIndex = 3;
            // 
            // lblInEndScale
            // 
            this.lblInEndScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInEndScale.Appearance.Options.UseForeColor = true;
            this.lblInEndScale.Location = new System.Drawing.Point(180, 55);
            this.lblInEndScale.Name = "lblInEndScale";
            this.lblInEndScale.TabIndex = 4;
            this.lblInEndScale.Text = "Input end scale [V]";
            // 
            // spInEndScale
            // 
            this.spInEndScale.Location = new System.Drawing.Point(180, 73);
            this.spInEndScale.Name = "spInEndScale";
            this.spInEndScale.Size = new System.Drawing.Size(150, 28);
            this.spInEndScale.TabIndex = 5;
            // 
            // cmbAnalogMode
            // 
            this.cmbAnalogMode.Location = new System.Drawing.Point(14, 115);
            this.cmbAnalogMode.Name = "cmbAnalogMode";
            this.cmbAnalogMode.Properties.Items.AddRange(new object[] {
            "Voltage output", "Current output"});
            this.cmbAnalogMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalogMode.SelectedIndex = 0;
            this.cmbAnalogMode.Size = new System.Drawing.Size(200, 28);
            this.cmbAnalogMode.TabIndex = 6;
            this.cmbAnalogMode.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // lblOutBeginScale
            // 
            this.lblOutBeginScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOutBeginScale.Appearance.Options.UseForeColor = true;
            this.lblOutBeginScale.Location = new System.Drawing.Point(14, 155);
            this.lblOutBeginScale.Name = "lblOutBeginScale";
            this.lblOutBeginScale.TabIndex = 7;
            this.lblOutBeginScale.Text = "Output begin scale [mV]";
            // 
            // spOutBeginScale
            // 
            this.spOutBeginScale.Location = new System.Drawing.Point(14, 173);
            this.spOutBeginScale.Name = "spOutBeginScale";
            this.spOutBeginScale.Size = new System.Drawing.Size(150, 28);
            this.spOutBeginScale.TabIndex = 8;
            // 
            // lblOutEndScale
            // 
            this.lblOutEndScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOutEndScale.Appearance.Options.UseForeColor = true;
            this.lblOutEndScale.Location = new System.Drawing.Point(180, 155);
            this.lblOutEndScale.Name = "lblOutEndScale";
            this.lblOutEndScale.TabIndex = 9;
            this.lblOutEndScale.Text = "Output end scale [mV]";
            // 
            // spOutEndScale
            // 
            this.spOutEndScale.Location = new System.Drawing.Point(180, 173);
            this.spOutEndScale.Name = "spOutEndScale";
            this.spOutEndScale.Size = new System.Drawing.Size(150, 28);
            this.spOutEndScale.TabIndex = 10;
            // 
            // QAOMNITEMPVI
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.cmbAnalogInput);
            this.Controls.Add(this.tglTempMeasUnit);
            this.Controls.Add(this.lblInBeginScale);
            this.Controls.Add(this.spInBeginScale);
            this.Controls.Add(this.lblInEndScale);
            this.Controls.Add(this.spInEndScale);
            this.Controls.Add(this.cmbAnalogMode);
            this.Controls.Add(this.lblOutBeginScale);
            this.Controls.Add(this.spOutBeginScale);
            this.Controls.Add(this.lblOutEndScale);
            this.Controls.Add(this.spOutEndScale);
            this.Name = "QAOMNITEMPVI";
            this.Size = new System.Drawing.Size(400, 215);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglTempMeasUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInBeginScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInEndScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutBeginScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutEndScale.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cmbAnalogInput;
        private DevExpress.XtraEditors.ToggleSwitch tglTempMeasUnit;
        private DevExpress.XtraEditors.LabelControl lblInBeginScale;
        private DevExpress.XtraEditors.SpinEdit spInBeginScale;
        private DevExpress.XtraEditors.LabelControl lblInEndScale;
        private DevExpress.XtraEditors.SpinEdit spInEndScale;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAnalogMode;
        private DevExpress.XtraEditors.LabelControl lblOutBeginScale;
        private DevExpress.XtraEditors.SpinEdit spOutBeginScale;
        private DevExpress.XtraEditors.LabelControl lblOutEndScale;
        private DevExpress.XtraEditors.SpinEdit spOutEndScale;
    }
}
