namespace Q_Wiz_04.UI.Modules.Products
{
    partial class QAPOWERMXX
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
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentRatio = new DevExpress.XtraEditors.LabelControl();
            this.spCurrentRatio = new DevExpress.XtraEditors.SpinEdit();
            this.cmbAnalogMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInBeginScale = new DevExpress.XtraEditors.LabelControl();
            this.spInBeginScale = new DevExpress.XtraEditors.SpinEdit();
            this.lblInEndScale = new DevExpress.XtraEditors.LabelControl();
            this.spInEndScale = new DevExpress.XtraEditors.SpinEdit();
            this.lblOutBeginScale = new DevExpress.XtraEditors.LabelControl();
            this.spOutBeginScale = new DevExpress.XtraEditors.SpinEdit();
            this.lblOutEndScale = new DevExpress.XtraEditors.LabelControl();
            this.spOutEndScale = new DevExpress.XtraEditors.SpinEdit();
            this.tglAnalogAlarm = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglDigitalAlarm = new DevExpress.XtraEditors.ToggleSwitch();
            this.cmbDigOutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlMonitoreMeasAlarm = new DevExpress.XtraEditors.PanelControl();
            this.lblMonitoredMeasurement = new DevExpress.XtraEditors.LabelControl();
            this.cmbAnaInputValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMonitoredMeasMode = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonitoredMeasMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLowThresh = new DevExpress.XtraEditors.LabelControl();
            this.spLowThresh = new DevExpress.XtraEditors.SpinEdit();
            this.lblHighThreshold = new DevExpress.XtraEditors.LabelControl();
            this.spHighThresh = new DevExpress.XtraEditors.SpinEdit();
            this.lblHysteresis = new DevExpress.XtraEditors.LabelControl();
            this.spHysteresis = new DevExpress.XtraEditors.SpinEdit();
            this.pnlDigAlarm = new DevExpress.XtraEditors.PanelControl();
            this.pnlDigAlarm1 = new DevExpress.XtraEditors.PanelControl();
            this.lblAlarm1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlarm1Meas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComboThresh1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAlarm1ThreshMin = new DevExpress.XtraEditors.LabelControl();
            this.spAlarm1ThreshMin = new DevExpress.XtraEditors.SpinEdit();
            this.lblAlarm1ThreshMax = new DevExpress.XtraEditors.LabelControl();
            this.spAlarm1ThreshMax = new DevExpress.XtraEditors.SpinEdit();
            this.pnlDigAlarm2 = new DevExpress.XtraEditors.PanelControl();
            this.lblAlarm2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlarm2Meas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbComboThresh2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAlarm2ThreshMin = new DevExpress.XtraEditors.LabelControl();
            this.spAlarm2ThreshMin = new DevExpress.XtraEditors.SpinEdit();
            this.lblAlarm2ThreshMax = new DevExpress.XtraEditors.LabelControl();
            this.spAlarm2ThreshMax = new DevExpress.XtraEditors.SpinEdit();
            this.rdEnergyPulse = new DevExpress.XtraEditors.RadioGroup();
            this.chkDigUnderRange = new DevExpress.XtraEditors.CheckEdit();
            this.chkDigOverRange = new DevExpress.XtraEditors.CheckEdit();
            this.chkDigFailHW = new DevExpress.XtraEditors.CheckEdit();
            this.chkDigFailLog = new DevExpress.XtraEditors.CheckEdit();
            this.chkDigFailRtc = new DevExpress.XtraEditors.CheckEdit();
            this.chkDigFailEEPROM = new DevExpress.XtraEditors.CheckEdit();
            this.lblFailDigOut = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlarmFailDigOut = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMonitoreMeasAlarm)).BeginInit();
            this.pnlMonitoreMeasAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm)).BeginInit();
            this.pnlDigAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm1)).BeginInit();
            this.pnlDigAlarm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm2)).BeginInit();
            this.pnlDigAlarm2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrentRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInBeginScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInEndScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutBeginScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutEndScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglAnalogAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglDigitalAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigOutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnaInputValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonitoredMeasMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLowThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHighThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHysteresis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarm1Meas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboThresh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm1ThreshMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm1ThreshMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarm2Meas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboThresh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm2ThreshMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm2ThreshMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmFailDigOut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblFileName.Appearance.Options.UseForeColor = true;
            this.lblFileName.Location = new System.Drawing.Point(14, 19);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "File name";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(120, 15);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(200, 28);
            this.txtFileName.TabIndex = 1;
            this.txtFileName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFileName_Validating);
            // 
            // lblCurrentRatio
            // 
            this.lblCurrentRatio.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCurrentRatio.Appearance.Options.UseForeColor = true;
            this.lblCurrentRatio.Location = new System.Drawing.Point(350, 19);
            this.lblCurrentRatio.Name = "lblCurrentRatio";
            this.lblCurrentRatio.TabIndex = 2;
            this.lblCurrentRatio.Text = "Current ratio";
            // 
            // spCurrentRatio
            // 
            this.spCurrentRatio.Location = new System.Drawing.Point(450, 15);
            this.spCurrentRatio.Name = "spCurrentRatio";
            this.spCurrentRatio.EditValue = 1;
            this.spCurrentRatio.Size = new System.Drawing.Size(120, 28);
            this.spCurrentRatio.TabIndex = 3;
            this.spCurrentRatio.Validating += new System.ComponentModel.CancelEventHandler(this.spCurrentRatio_Validating);
            // 
            // cmbAnalogMode
            // 
            this.cmbAnalogMode.Location = new System.Drawing.Point(14, 55);
            this.cmbAnalogMode.Name = "cmbAnalogMode";
            this.cmbAnalogMode.Properties.Items.AddRange(new object[] {
            "Voltage output", "Current output"});
            this.cmbAnalogMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnalogMode.SelectedIndex = 0;
            this.cmbAnalogMode.Size = new System.Drawing.Size(200, 28);
            this.cmbAnalogMode.TabIndex = 4;
            this.cmbAnalogMode.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // lblInBeginScale
            // 
            this.lblInBeginScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInBeginScale.Appearance.Options.UseForeColor = true;
            this.lblInBeginScale.Location = new System.Drawing.Point(14, 95);
            this.lblInBeginScale.Name = "lblInBeginScale";
            this.lblInBeginScale.TabIndex = 5;
            this.lblInBeginScale.Text = "Input begin scale [V]";
            // 
            // spInBeginScale
            // 
            this.spInBeginScale.Location = new System.Drawing.Point(14, 113);
            this.spInBeginScale.Name = "spInBeginScale";
            this.spInBeginScale.Size = new System.Drawing.Size(150, 28);
            this.spInBeginScale.TabIndex = 6;
            // 
            // lblInEndScale
            // 
            this.lblInEndScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInEndScale.Appearance.Options.UseForeColor = true;
            this.lblInEndScale.Location = new System.Drawing.Point(180, 95);
            this.lblInEndScale.Name = "lblInEndScale";
            this.lblInEndScale.TabIndex = 7;
            this.lblInEndScale.Text = "Input end scale [V]";
            // 
            // spInEndScale
            // 
            this.spInEndScale.Location = new System.Drawing.Point(180, 113);
            this.spInEndScale.Name = "spInEndScale";
            this.spInEndScale.Size = new System.Drawing.Size(150, 28);
            this.spInEndScale.TabIndex = 8;
            // 
            // lblOutBeginScale
            // 
            this.lblOutBeginScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOutBeginScale.Appearance.Options.UseForeColor = true;
            this.lblOutBeginScale.Location = new System.Drawing.Point(346, 95);
            this.lblOutBeginScale.Name = "lblOutBeginScale";
            this.lblOutBeginScale.TabIndex = 9;
            this.lblOutBeginScale.Text = "Output begin scale [mV]";
            // 
            // spOutBeginScale
            // 
            this.spOutBeginScale.Location = new System.Drawing.Point(346, 113);
            this.spOutBeginScale.Name = "spOutBeginScale";
            this.spOutBeginScale.Size = new System.Drawing.Size(150, 28);
            this.spOutBeginScale.TabIndex = 10;
            // 
            // lblOutEndScale
            // 
            this.lblOutEndScale.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOutEndScale.Appearance.Options.UseForeColor = true;
            this.lblOutEndScale.Location = new System.Drawing.Point(512, 95);
            this.lblOutEndScale.Name = "lblOutEndScale";
            this.lblOutEndScale.TabIndex = 11;
            this.lblOutEndScale.Text = "Output end scale [mV]";
            // 
            // spOutEndScale
            // 
            this.spOutEndScale.Location = new System.Drawing.Point(512, 113);
            this.spOutEndScale.Name = "spOutEndScale";
            this.spOutEndScale.Size = new System.Drawing.Size(150, 28);
            this.spOutEndScale.TabIndex = 12;
            // 
            // tglAnalogAlarm
            // 
            this.tglAnalogAlarm.Location = new System.Drawing.Point(14, 155);
            this.tglAnalogAlarm.Name = "tglAnalogAlarm";
            this.tglAnalogAlarm.Properties.OffText = "Analog alarm off";
            this.tglAnalogAlarm.Properties.OnText = "Analog alarm on";
            this.tglAnalogAlarm.Size = new System.Drawing.Size(150, 28);
            this.tglAnalogAlarm.TabIndex = 13;
            this.tglAnalogAlarm.Toggled += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // tglDigitalAlarm
            // 
            this.tglDigitalAlarm.Location = new System.Drawing.Point(180, 155);
            this.tglDigitalAlarm.Name = "tglDigitalAlarm";
            this.tglDigitalAlarm.Properties.OffText = "Digital alarm off";
            this.tglDigitalAlarm.Properties.OnText = "Digital alarm on";
            this.tglDigitalAlarm.Size = new System.Drawing.Size(150, 28);
            this.tglDigitalAlarm.TabIndex = 14;
            this.tglDigitalAlarm.Toggled += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // cmbDigOutType
            // 
            this.cmbDigOutType.Location = new System.Drawing.Point(346, 155);
            this.cmbDigOutType.Name = "cmbDigOutType";
            this.cmbDigOutType.Properties.Items.AddRange(new object[] {
            "Digital output on the monitored measurement", "Digital output on two own alarms"});
            this.cmbDigOutType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigOutType.SelectedIndex = 0;
            this.cmbDigOutType.Size = new System.Drawing.Size(316, 28);
            this.cmbDigOutType.TabIndex = 15;
            this.cmbDigOutType.SelectedIndexChanged += new System.EventHandler(this.cmbDigOutType_SelectedIndexChanged);
            // 
            // pnlMonitoreMeasAlarm
            // 
            this.pnlMonitoreMeasAlarm.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlMonitoreMeasAlarm.Appearance.Options.UseBackColor = true;
            this.pnlMonitoreMeasAlarm.Controls.Add(this.lblMonitoredMeasurement);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.cmbAnaInputValue);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.lblMonitoredMeasMode);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.cmbMonitoredMeasMode);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.lblLowThresh);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.spLowThresh);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.lblHighThreshold);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.spHighThresh);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.lblHysteresis);
            this.pnlMonitoreMeasAlarm.Controls.Add(this.spHysteresis);
            this.pnlMonitoreMeasAlarm.Location = new System.Drawing.Point(14, 195);
            this.pnlMonitoreMeasAlarm.Name = "pnlMonitoreMeasAlarm";
            this.pnlMonitoreMeasAlarm.Size = new System.Drawing.Size(681, 282);
            this.pnlMonitoreMeasAlarm.TabIndex = 16;
            // 
            // lblMonitoredMeasurement
            // 
            this.lblMonitoredMeasurement.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMonitoredMeasurement.Appearance.Options.UseForeColor = true;
            this.lblMonitoredMeasurement.Location = new System.Drawing.Point(14, 8);
            this.lblMonitoredMeasurement.Name = "lblMonitoredMeasurement";
            this.lblMonitoredMeasurement.TabIndex = 17;
            this.lblMonitoredMeasurement.Text = "Monitored measurement on analog and/or digital output";
            // 
            // cmbAnaInputValue
            // 
            this.cmbAnaInputValue.Location = new System.Drawing.Point(14, 42);
            this.cmbAnaInputValue.Name = "cmbAnaInputValue";
            this.cmbAnaInputValue.Properties.Items.AddRange(new object[] {
            "Voltage", "Current", "Active power", "Reactive power", "Apparent power", "Power factor", "Frequency"});
            this.cmbAnaInputValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnaInputValue.SelectedIndex = 0;
            this.cmbAnaInputValue.Size = new System.Drawing.Size(150, 28);
            this.cmbAnaInputValue.TabIndex = 18;
            this.cmbAnaInputValue.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // lblMonitoredMeasMode
            // 
            this.lblMonitoredMeasMode.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMonitoredMeasMode.Appearance.Options.UseForeColor = true;
            this.lblMonitoredMeasMode.Location = new System.Drawing.Point(14, 76);
            this.lblMonitoredMeasMode.Name = "lblMonitoredMeasMode";
            this.lblMonitoredMeasMode.TabIndex = 19;
            this.lblMonitoredMeasMode.Text = "Threshold mode";
            // 
            // cmbMonitoredMeasMode
            // 
            this.cmbMonitoredMeasMode.Location = new System.Drawing.Point(14, 94);
            this.cmbMonitoredMeasMode.Name = "cmbMonitoredMeasMode";
            this.cmbMonitoredMeasMode.Properties.Items.AddRange(new object[] {
            "Over low threshold", "Under low threshold", "Inside thresholds", "Outside thresholds"});
            this.cmbMonitoredMeasMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonitoredMeasMode.SelectedIndex = 0;
            this.cmbMonitoredMeasMode.Size = new System.Drawing.Size(150, 28);
            this.cmbMonitoredMeasMode.TabIndex = 20;
            this.cmbMonitoredMeasMode.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // lblLowThresh
            // 
            this.lblLowThresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLowThresh.Appearance.Options.UseForeColor = true;
            this.lblLowThresh.Location = new System.Drawing.Point(14, 126);
            this.lblLowThresh.Name = "lblLowThresh";
            this.lblLowThresh.TabIndex = 21;
            this.lblLowThresh.Text = "Low threshold [V]";
            // 
            // spLowThresh
            // 
            this.spLowThresh.Location = new System.Drawing.Point(14, 144);
            this.spLowThresh.Name = "spLowThresh";
            this.spLowThresh.Size = new System.Drawing.Size(150, 28);
            this.spLowThresh.TabIndex = 22;
            // 
            // lblHighThreshold
            // 
            this.lblHighThreshold.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHighThreshold.Appearance.Options.UseForeColor = true;
            this.lblHighThreshold.Location = new System.Drawing.Point(14, 176);
            this.lblHighThreshold.Name = "lblHighThreshold";
            this.lblHighThreshold.TabIndex = 23;
            this.lblHighThreshold.Text = "High threshold [V]";
            // 
            // spHighThresh
            // 
            this.spHighThresh.Location = new System.Drawing.Point(14, 194);
            this.spHighThresh.Name = "spHighThresh";
            this.spHighThresh.Size = new System.Drawing.Size(150, 28);
            this.spHighThresh.TabIndex = 24;
            // 
            // lblHysteresis
            // 
            this.lblHysteresis.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHysteresis.Appearance.Options.UseForeColor = true;
            this.lblHysteresis.Location = new System.Drawing.Point(14, 226);
            this.lblHysteresis.Name = "lblHysteresis";
            this.lblHysteresis.TabIndex = 25;
            this.lblHysteresis.Text = "Hysteresis [V]";
            // 
            // spHysteresis
            // 
            this.spHysteresis.Location = new System.Drawing.Point(14, 244);
            this.spHysteresis.Name = "spHysteresis";
            this.spHysteresis.Size = new System.Drawing.Size(150, 28);
            this.spHysteresis.TabIndex = 26;
            // 
            // pnlDigAlarm
            // 
            this.pnlDigAlarm.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlDigAlarm.Appearance.Options.UseBackColor = true;
            this.pnlDigAlarm.Controls.Add(this.pnlDigAlarm1);
            this.pnlDigAlarm.Controls.Add(this.pnlDigAlarm2);
            this.pnlDigAlarm.Location = new System.Drawing.Point(325, 195);
            this.pnlDigAlarm.Name = "pnlDigAlarm";
            this.pnlDigAlarm.Size = new System.Drawing.Size(370, 282);
            this.pnlDigAlarm.TabIndex = 27;
            // 
            // pnlDigAlarm1
            // 
            this.pnlDigAlarm1.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlDigAlarm1.Appearance.Options.UseBackColor = true;
            this.pnlDigAlarm1.Controls.Add(this.lblAlarm1);
            this.pnlDigAlarm1.Controls.Add(this.cmbAlarm1Meas);
            this.pnlDigAlarm1.Controls.Add(this.cmbComboThresh1);
            this.pnlDigAlarm1.Controls.Add(this.lblAlarm1ThreshMin);
            this.pnlDigAlarm1.Controls.Add(this.spAlarm1ThreshMin);
            this.pnlDigAlarm1.Controls.Add(this.lblAlarm1ThreshMax);
            this.pnlDigAlarm1.Controls.Add(this.spAlarm1ThreshMax);
            this.pnlDigAlarm1.Location = new System.Drawing.Point(0, 0);
            this.pnlDigAlarm1.Name = "pnlDigAlarm1";
            this.pnlDigAlarm1.Size = new System.Drawing.Size(180, 282);
            this.pnlDigAlarm1.TabIndex = 28;
            // 
            // lblAlarm1
            // 
            this.lblAlarm1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm1.Appearance.Options.UseForeColor = true;
            this.lblAlarm1.Location = new System.Drawing.Point(8, 8);
            this.lblAlarm1.Name = "lblAlarm1";
            this.lblAlarm1.TabIndex = 29;
            this.lblAlarm1.Text = "Alarm 1";
            // 
            // cmbAlarm1Meas
            // 
            this.cmbAlarm1Meas.Location = new System.Drawing.Point(8, 42);
            this.cmbAlarm1Meas.Name = "cmbAlarm1Meas";
            this.cmbAlarm1Meas.Properties.Items.AddRange(new object[] {
            "Voltage", "Current", "Active power", "Reactive power", "Apparent power", "Power factor", "Frequency"});
            this.cmbAlarm1Meas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarm1Meas.SelectedIndex = 0;
            this.cmbAlarm1Meas.Size = new System.Drawing.Size(160, 28);
            this.cmbAlarm1Meas.TabIndex = 30;
            this.cmbAlarm1Meas.SelectedIndexChanged += new System.EventHandler(this.cmbAlarm1Meas_SelectedIndexChanged);
            // 
            // cmbComboThresh1
            // 
            this.cmbComboThresh1.Location = new System.Drawing.Point(8, 94);
            this.cmbComboThresh1.Name = "cmbComboThresh1";
            this.cmbComboThresh1.Properties.Items.AddRange(new object[] {
            "Below min", "Above max", "Inside min and max", "Outside min and max"});
            this.cmbComboThresh1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComboThresh1.SelectedIndex = 0;
            this.cmbComboThresh1.Size = new System.Drawing.Size(160, 28);
            this.cmbComboThresh1.TabIndex = 31;
            this.cmbComboThresh1.SelectedIndexChanged += new System.EventHandler(this.cmbComboThresh1_SelectedIndexChanged);
            // 
            // lblAlarm1ThreshMin
            // 
            this.lblAlarm1ThreshMin.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm1ThreshMin.Appearance.Options.UseForeColor = true;
            this.lblAlarm1ThreshMin.Location = new System.Drawing.Point(8, 126);
            this.lblAlarm1ThreshMin.Name = "lblAlarm1ThreshMin";
            this.lblAlarm1ThreshMin.TabIndex = 32;
            this.lblAlarm1ThreshMin.Text = "Alarm threshold min. [V]";
            // 
            // spAlarm1ThreshMin
            // 
            this.spAlarm1ThreshMin.Location = new System.Drawing.Point(8, 144);
            this.spAlarm1ThreshMin.Name = "spAlarm1ThreshMin";
            this.spAlarm1ThreshMin.Size = new System.Drawing.Size(160, 28);
            this.spAlarm1ThreshMin.TabIndex = 33;
            // 
            // lblAlarm1ThreshMax
            // 
            this.lblAlarm1ThreshMax.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm1ThreshMax.Appearance.Options.UseForeColor = true;
            this.lblAlarm1ThreshMax.Location = new System.Drawing.Point(8, 176);
            this.lblAlarm1ThreshMax.Name = "lblAlarm1ThreshMax";
            this.lblAlarm1ThreshMax.TabIndex = 34;
            this.lblAlarm1ThreshMax.Text = "Alarm threshold max. [V]";
            // 
            // spAlarm1ThreshMax
            // 
            this.spAlarm1ThreshMax.Location = new System.Drawing.Point(8, 194);
            this.spAlarm1ThreshMax.Name = "spAlarm1ThreshMax";
            this.spAlarm1ThreshMax.Size = new System.Drawing.Size(160, 28);
            this.spAlarm1ThreshMax.TabIndex = 35;
            // 
            // pnlDigAlarm2
            // 
            this.pnlDigAlarm2.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlDigAlarm2.Appearance.Options.UseBackColor = true;
            this.pnlDigAlarm2.Controls.Add(this.lblAlarm2);
            this.pnlDigAlarm2.Controls.Add(this.cmbAlarm2Meas);
            this.pnlDigAlarm2.Controls.Add(this.cmbComboThresh2);
            this.pnlDigAlarm2.Controls.Add(this.lblAlarm2ThreshMin);
            this.pnlDigAlarm2.Controls.Add(this.spAlarm2ThreshMin);
            this.pnlDigAlarm2.Controls.Add(this.lblAlarm2ThreshMax);
            this.pnlDigAlarm2.Controls.Add(this.spAlarm2ThreshMax);
            this.pnlDigAlarm2.Location = new System.Drawing.Point(190, 0);
            this.pnlDigAlarm2.Name = "pnlDigAlarm2";
            this.pnlDigAlarm2.Size = new System.Drawing.Size(180, 282);
            this.pnlDigAlarm2.TabIndex = 36;
            // 
            // lblAlarm2
            // 
            this.lblAlarm2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm2.Appearance.Options.UseForeColor = true;
            this.lblAlarm2.Location = new System.Drawing.Point(8, 8);
            this.lblAlarm2.Name = "lblAlarm2";
            this.lblAlarm2.TabIndex = 37;
            this.lblAlarm2.Text = "Alarm 2";
            // 
            // cmbAlarm2Meas
            // 
            this.cmbAlarm2Meas.Location = new System.Drawing.Point(8, 42);
            this.cmbAlarm2Meas.Name = "cmbAlarm2Meas";
            this.cmbAlarm2Meas.Properties.Items.AddRange(new object[] {
            "Voltage", "Current", "Active power", "Reactive power", "Apparent power", "Power factor", "Frequency"});
            this.cmbAlarm2Meas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarm2Meas.SelectedIndex = 0;
            this.cmbAlarm2Meas.Size = new System.Drawing.Size(160, 28);
            this.cmbAlarm2Meas.TabIndex = 38;
            this.cmbAlarm2Meas.SelectedIndexChanged += new System.EventHandler(this.cmbAlarm2Meas_SelectedIndexChanged);
            // 
            // cmbComboThresh2
            // 
            this.cmbComboThresh2.Location = new System.Drawing.Point(8, 94);
            this.cmbComboThresh2.Name = "cmbComboThresh2";
            this.cmbComboThresh2.Properties.Items.AddRange(new object[] {
            "Below min", "Above max", "Inside min and max", "Outside min and max"});
            this.cmbComboThresh2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbComboThresh2.SelectedIndex = 0;
            this.cmbComboThresh2.Size = new System.Drawing.Size(160, 28);
            this.cmbComboThresh2.TabIndex = 39;
            this.cmbComboThresh2.SelectedIndexChanged += new System.EventHandler(this.cmbComboThresh2_SelectedIndexChanged);
            // 
            // lblAlarm2ThreshMin
            // 
            this.lblAlarm2ThreshMin.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm2ThreshMin.Appearance.Options.UseForeColor = true;
            this.lblAlarm2ThreshMin.Location = new System.Drawing.Point(8, 126);
            this.lblAlarm2ThreshMin.Name = "lblAlarm2ThreshMin";
            this.lblAlarm2ThreshMin.TabIndex = 40;
            this.lblAlarm2ThreshMin.Text = "Alarm threshold min. [V]";
            // 
            // spAlarm2ThreshMin
            // 
            this.spAlarm2ThreshMin.Location = new System.Drawing.Point(8, 144);
            this.spAlarm2ThreshMin.Name = "spAlarm2ThreshMin";
            this.spAlarm2ThreshMin.Size = new System.Drawing.Size(160, 28);
            this.spAlarm2ThreshMin.TabIndex = 41;
            // 
            // lblAlarm2ThreshMax
            // 
            this.lblAlarm2ThreshMax.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAlarm2ThreshMax.Appearance.Options.UseForeColor = true;
            this.lblAlarm2ThreshMax.Location = new System.Drawing.Point(8, 176);
            this.lblAlarm2ThreshMax.Name = "lblAlarm2ThreshMax";
            this.lblAlarm2ThreshMax.TabIndex = 42;
            this.lblAlarm2ThreshMax.Text = "Alarm threshold max. [V]";
            // 
            // spAlarm2ThreshMax
            // 
            this.spAlarm2ThreshMax.Location = new System.Drawing.Point(8, 194);
            this.spAlarm2ThreshMax.Name = "spAlarm2ThreshMax";
            this.spAlarm2ThreshMax.Size = new System.Drawing.Size(160, 28);
            this.spAlarm2ThreshMax.TabIndex = 43;
            // 
            // rdEnergyPulse
            // 
            this.rdEnergyPulse.Location = new System.Drawing.Point(14, 490);
            this.rdEnergyPulse.Name = "rdEnergyPulse";
            this.rdEnergyPulse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Alarm output"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Energy pulse output")});
            this.rdEnergyPulse.EditValue = ((short)(0));
            this.rdEnergyPulse.Size = new System.Drawing.Size(330, 28);
            this.rdEnergyPulse.TabIndex = 44;
            this.rdEnergyPulse.SelectedIndexChanged += new System.EventHandler(this.cmbAnalogMode_SelectedIndexChanged);
            // 
            // chkDigUnderRange
            // 
            this.chkDigUnderRange.ForeColor = System.Drawing.Color.White;
            this.chkDigUnderRange.Location = new System.Drawing.Point(14, 528);
            this.chkDigUnderRange.Name = "chkDigUnderRange";
            this.chkDigUnderRange.Size = new System.Drawing.Size(150, 24);
            this.chkDigUnderRange.TabIndex = 45;
            this.chkDigUnderRange.Text = "Under range";
            // 
            // chkDigOverRange
            // 
            this.chkDigOverRange.ForeColor = System.Drawing.Color.White;
            this.chkDigOverRange.Location = new System.Drawing.Point(180, 528);
            this.chkDigOverRange.Name = "chkDigOverRange";
            this.chkDigOverRange.Size = new System.Drawing.Size(150, 24);
            this.chkDigOverRange.TabIndex = 46;
            this.chkDigOverRange.Text = "Over range";
            // 
            // chkDigFailHW
            // 
            this.chkDigFailHW.ForeColor = System.Drawing.Color.White;
            this.chkDigFailHW.Location = new System.Drawing.Point(346, 528);
            this.chkDigFailHW.Name = "chkDigFailHW";
            this.chkDigFailHW.Size = new System.Drawing.Size(150, 24);
            this.chkDigFailHW.TabIndex = 47;
            this.chkDigFailHW.Text = "Hardware fail";
            // 
            // chkDigFailLog
            // 
            this.chkDigFailLog.ForeColor = System.Drawing.Color.White;
            this.chkDigFailLog.Location = new System.Drawing.Point(14, 556);
            this.chkDigFailLog.Name = "chkDigFailLog";
            this.chkDigFailLog.Size = new System.Drawing.Size(150, 24);
            this.chkDigFailLog.TabIndex = 48;
            this.chkDigFailLog.Text = "Log fail";
            // 
            // chkDigFailRtc
            // 
            this.chkDigFailRtc.ForeColor = System.Drawing.Color.White;
            this.chkDigFailRtc.Location = new System.Drawing.Point(180, 556);
            this.chkDigFailRtc.Name = "chkDigFailRtc";
            this.chkDigFailRtc.Size = new System.Drawing.Size(150, 24);
            this.chkDigFailRtc.TabIndex = 49;
            this.chkDigFailRtc.Text = "RTC fail";
            // 
            // chkDigFailEEPROM
            // 
            this.chkDigFailEEPROM.ForeColor = System.Drawing.Color.White;
            this.chkDigFailEEPROM.Location = new System.Drawing.Point(346, 556);
            this.chkDigFailEEPROM.Name = "chkDigFailEEPROM";
            this.chkDigFailEEPROM.Size = new System.Drawing.Size(150, 24);
            this.chkDigFailEEPROM.TabIndex = 50;
            this.chkDigFailEEPROM.Text = "EEPROM fail";
            // 
            // lblFailDigOut
            // 
            this.lblFailDigOut.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblFailDigOut.Appearance.Options.UseForeColor = true;
            this.lblFailDigOut.Location = new System.Drawing.Point(14, 594);
            this.lblFailDigOut.Name = "lblFailDigOut";
            this.lblFailDigOut.TabIndex = 51;
            this.lblFailDigOut.Text = "Fail output";
            // 
            // cmbAlarmFailDigOut
            // 
            this.cmbAlarmFailDigOut.Location = new System.Drawing.Point(120, 590);
            this.cmbAlarmFailDigOut.Name = "cmbAlarmFailDigOut";
            this.cmbAlarmFailDigOut.Properties.Items.AddRange(new object[] {
            "Disabled", "Enabled"});
            this.cmbAlarmFailDigOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarmFailDigOut.SelectedIndex = 0;
            this.cmbAlarmFailDigOut.Size = new System.Drawing.Size(200, 28);
            this.cmbAlarmFailDigOut.TabIndex = 52;
            // 
            // QAPOWERMXX
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblCurrentRatio);
            this.Controls.Add(this.spCurrentRatio);
            this.Controls.Add(this.cmbAnalogMode);
            this.Controls.Add(this.lblInBeginScale);
            this.Controls.Add(this.spInBeginScale);
            this.Controls.Add(this.lblInEndScale);
            this.Controls.Add(this.spInEndScale);
            this.Controls.Add(this.lblOutBeginScale);
            this.Controls.Add(this.spOutBeginScale);
            this.Controls.Add(this.lblOutEndScale);
            this.Controls.Add(this.spOutEndScale);
            this.Controls.Add(this.tglAnalogAlarm);
            this.Controls.Add(this.tglDigitalAlarm);
            this.Controls.Add(this.cmbDigOutType);
            this.Controls.Add(this.pnlMonitoreMeasAlarm);
            this.Controls.Add(this.pnlDigAlarm);
            this.Controls.Add(this.rdEnergyPulse);
            this.Controls.Add(this.chkDigUnderRange);
            this.Controls.Add(this.chkDigOverRange);
            this.Controls.Add(this.chkDigFailHW);
            this.Controls.Add(this.chkDigFailLog);
            this.Controls.Add(this.chkDigFailRtc);
            this.Controls.Add(this.chkDigFailEEPROM);
            this.Controls.Add(this.lblFailDigOut);
            this.Controls.Add(this.cmbAlarmFailDigOut);
            this.Name = "QAPOWERMXX";
            this.Size = new System.Drawing.Size(710, 635);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMonitoreMeasAlarm)).EndInit();
            this.pnlMonitoreMeasAlarm.ResumeLayout(false);
            this.pnlMonitoreMeasAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm)).EndInit();
            this.pnlDigAlarm.ResumeLayout(false);
            this.pnlDigAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm1)).EndInit();
            this.pnlDigAlarm1.ResumeLayout(false);
            this.pnlDigAlarm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDigAlarm2)).EndInit();
            this.pnlDigAlarm2.ResumeLayout(false);
            this.pnlDigAlarm2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrentRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnalogMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInBeginScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInEndScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutBeginScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOutEndScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglAnalogAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglDigitalAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigOutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnaInputValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonitoredMeasMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLowThresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHighThresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHysteresis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarm1Meas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboThresh1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm1ThreshMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm1ThreshMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarm2Meas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboThresh2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm2ThreshMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spAlarm2ThreshMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmFailDigOut.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl lblCurrentRatio;
        private DevExpress.XtraEditors.SpinEdit spCurrentRatio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAnalogMode;
        private DevExpress.XtraEditors.LabelControl lblInBeginScale;
        private DevExpress.XtraEditors.SpinEdit spInBeginScale;
        private DevExpress.XtraEditors.LabelControl lblInEndScale;
        private DevExpress.XtraEditors.SpinEdit spInEndScale;
        private DevExpress.XtraEditors.LabelControl lblOutBeginScale;
        private DevExpress.XtraEditors.SpinEdit spOutBeginScale;
        private DevExpress.XtraEditors.LabelControl lblOutEndScale;
        private DevExpress.XtraEditors.SpinEdit spOutEndScale;
        private DevExpress.XtraEditors.ToggleSwitch tglAnalogAlarm;
        private DevExpress.XtraEditors.ToggleSwitch tglDigitalAlarm;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigOutType;
        private DevExpress.XtraEditors.PanelControl pnlMonitoreMeasAlarm;
        private DevExpress.XtraEditors.LabelControl lblMonitoredMeasurement;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAnaInputValue;
        private DevExpress.XtraEditors.LabelControl lblMonitoredMeasMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonitoredMeasMode;
        private DevExpress.XtraEditors.LabelControl lblLowThresh;
        private DevExpress.XtraEditors.SpinEdit spLowThresh;
        private DevExpress.XtraEditors.LabelControl lblHighThreshold;
        private DevExpress.XtraEditors.SpinEdit spHighThresh;
        private DevExpress.XtraEditors.LabelControl lblHysteresis;
        private DevExpress.XtraEditors.SpinEdit spHysteresis;
        private DevExpress.XtraEditors.PanelControl pnlDigAlarm;
        private DevExpress.XtraEditors.PanelControl pnlDigAlarm1;
        private DevExpress.XtraEditors.LabelControl lblAlarm1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarm1Meas;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComboThresh1;
        private DevExpress.XtraEditors.LabelControl lblAlarm1ThreshMin;
        private DevExpress.XtraEditors.SpinEdit spAlarm1ThreshMin;
        private DevExpress.XtraEditors.LabelControl lblAlarm1ThreshMax;
        private DevExpress.XtraEditors.SpinEdit spAlarm1ThreshMax;
        private DevExpress.XtraEditors.PanelControl pnlDigAlarm2;
        private DevExpress.XtraEditors.LabelControl lblAlarm2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarm2Meas;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComboThresh2;
        private DevExpress.XtraEditors.LabelControl lblAlarm2ThreshMin;
        private DevExpress.XtraEditors.SpinEdit spAlarm2ThreshMin;
        private DevExpress.XtraEditors.LabelControl lblAlarm2ThreshMax;
        private DevExpress.XtraEditors.SpinEdit spAlarm2ThreshMax;
        private DevExpress.XtraEditors.RadioGroup rdEnergyPulse;
        private DevExpress.XtraEditors.CheckEdit chkDigUnderRange;
        private DevExpress.XtraEditors.CheckEdit chkDigOverRange;
        private DevExpress.XtraEditors.CheckEdit chkDigFailHW;
        private DevExpress.XtraEditors.CheckEdit chkDigFailLog;
        private DevExpress.XtraEditors.CheckEdit chkDigFailRtc;
        private DevExpress.XtraEditors.CheckEdit chkDigFailEEPROM;
        private DevExpress.XtraEditors.LabelControl lblFailDigOut;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarmFailDigOut;
    }
}
