/*
 * Creates every control of a tabbed meter-reading panel, suspends their layout, configures the
 * energy fields, then hands the rest to helper steps.
 */
namespace Q_Wiz_04.UI.Modules.Products
{
    public partial class ucRealQEPOWERX : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Layout stays suspended until EndInitializeComponent, which runs after the three helpers.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabEnergies = new DevExpress.XtraTab.XtraTabPage();
            lblKVAhSum_VAh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVAh3_VAh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVAh2_VAh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVAh1_VAh10 = new DevExpress.XtraEditors.LabelControl();
            txtKVAhSum = new DevExpress.XtraEditors.TextEdit();
            txtKVAh3 = new DevExpress.XtraEditors.TextEdit();
            txtKVAh2 = new DevExpress.XtraEditors.TextEdit();
            txtKVAh1 = new DevExpress.XtraEditors.TextEdit();
            lblKVARhSum_C_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh3_C_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh2_C_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh1_C_VARh10 = new DevExpress.XtraEditors.LabelControl();
            txtKVARhSumCap = new DevExpress.XtraEditors.TextEdit();
            txtKVARh3Cap = new DevExpress.XtraEditors.TextEdit();
            txtKVARh2Cap = new DevExpress.XtraEditors.TextEdit();
            txtKVARh1Cap = new DevExpress.XtraEditors.TextEdit();
            lblKVARhSum_I_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh3_I_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh2_I_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh1_I_VARh10 = new DevExpress.XtraEditors.LabelControl();
            txtKVARhSumInd = new DevExpress.XtraEditors.TextEdit();
            txtKVARh3Ind = new DevExpress.XtraEditors.TextEdit();
            txtKVARh2Ind = new DevExpress.XtraEditors.TextEdit();
            txtKVARh1Ind = new DevExpress.XtraEditors.TextEdit();
            lblKVARhSum_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh3_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh2_VARh10 = new DevExpress.XtraEditors.LabelControl();
            lblKVARh1_VARh10 = new DevExpress.XtraEditors.LabelControl();
            txtKVARhSum = new DevExpress.XtraEditors.TextEdit();
            txtKVARh3 = new DevExpress.XtraEditors.TextEdit();
            txtKVARh2 = new DevExpress.XtraEditors.TextEdit();
            txtKVARh1 = new DevExpress.XtraEditors.TextEdit();
            lblKWhSum_N_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh3_N_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh2_N_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh1_N_Wh10 = new DevExpress.XtraEditors.LabelControl();
            txtKWhSumNeg = new DevExpress.XtraEditors.TextEdit();
            txtKWh3Neg = new DevExpress.XtraEditors.TextEdit();
            txtKWh2Neg = new DevExpress.XtraEditors.TextEdit();
            txtKWh1Neg = new DevExpress.XtraEditors.TextEdit();
            lblKWhSum_P_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh3_P_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh2_P_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh1_P_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWhSum_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh3_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh2_Wh10 = new DevExpress.XtraEditors.LabelControl();
            lblKWh1_Wh10 = new DevExpress.XtraEditors.LabelControl();
            txtKWhSumPlus = new DevExpress.XtraEditors.TextEdit();
            txtKWh3Plus = new DevExpress.XtraEditors.TextEdit();
            txtKWh2Plus = new DevExpress.XtraEditors.TextEdit();
            txtKWh1Plus = new DevExpress.XtraEditors.TextEdit();
            txtKWhSum = new DevExpress.XtraEditors.TextEdit();
            txtKWh3 = new DevExpress.XtraEditors.TextEdit();
            txtKWh2 = new DevExpress.XtraEditors.TextEdit();
            txtKWh1 = new DevExpress.XtraEditors.TextEdit();
            xtraTabRMSValues = new DevExpress.XtraTab.XtraTabPage();
            lblFreq = new DevExpress.XtraEditors.LabelControl();
            txtFrequency = new DevExpress.XtraEditors.TextEdit();
            lblCF_N = new DevExpress.XtraEditors.LabelControl();
            lblCF3 = new DevExpress.XtraEditors.LabelControl();
            lblCF2 = new DevExpress.XtraEditors.LabelControl();
            lblCF1 = new DevExpress.XtraEditors.LabelControl();
            txtCFN = new DevExpress.XtraEditors.TextEdit();
            txtCF3 = new DevExpress.XtraEditors.TextEdit();
            txtCF2 = new DevExpress.XtraEditors.TextEdit();
            txtCF1 = new DevExpress.XtraEditors.TextEdit();
            lblIAvg = new DevExpress.XtraEditors.LabelControl();
            txtIAvg = new DevExpress.XtraEditors.TextEdit();
            lblPF3PH = new DevExpress.XtraEditors.LabelControl();
            lblPF3 = new DevExpress.XtraEditors.LabelControl();
            lblPF2 = new DevExpress.XtraEditors.LabelControl();
            lblPF1 = new DevExpress.XtraEditors.LabelControl();
            txtPF3PH = new DevExpress.XtraEditors.TextEdit();
            txtPF3 = new DevExpress.XtraEditors.TextEdit();
            txtPF2 = new DevExpress.XtraEditors.TextEdit();
            txtPF1 = new DevExpress.XtraEditors.TextEdit();
            lblSSum = new DevExpress.XtraEditors.LabelControl();
            lblS3 = new DevExpress.XtraEditors.LabelControl();
            lblS2 = new DevExpress.XtraEditors.LabelControl();
            lblS1 = new DevExpress.XtraEditors.LabelControl();
            txtSSum = new DevExpress.XtraEditors.TextEdit();
            txtS3 = new DevExpress.XtraEditors.TextEdit();
            txtS2 = new DevExpress.XtraEditors.TextEdit();
            txtS1 = new DevExpress.XtraEditors.TextEdit();
            lblQSum = new DevExpress.XtraEditors.LabelControl();
            lblQ3 = new DevExpress.XtraEditors.LabelControl();
            lblQ2 = new DevExpress.XtraEditors.LabelControl();
            lblQ1 = new DevExpress.XtraEditors.LabelControl();
            txtQSum = new DevExpress.XtraEditors.TextEdit();
            txtQ3 = new DevExpress.XtraEditors.TextEdit();
            txtQ2 = new DevExpress.XtraEditors.TextEdit();
            txtQ1 = new DevExpress.XtraEditors.TextEdit();
            lblPSum = new DevExpress.XtraEditors.LabelControl();
            lblP3 = new DevExpress.XtraEditors.LabelControl();
            lblP2 = new DevExpress.XtraEditors.LabelControl();
            lblP1 = new DevExpress.XtraEditors.LabelControl();
            txtPSum = new DevExpress.XtraEditors.TextEdit();
            txtP3 = new DevExpress.XtraEditors.TextEdit();
            txtP2 = new DevExpress.XtraEditors.TextEdit();
            txtP1 = new DevExpress.XtraEditors.TextEdit();
            lblIN = new DevExpress.XtraEditors.LabelControl();
            lblIL3 = new DevExpress.XtraEditors.LabelControl();
            lblIL2 = new DevExpress.XtraEditors.LabelControl();
            lblIL1 = new DevExpress.XtraEditors.LabelControl();
            txtIN = new DevExpress.XtraEditors.TextEdit();
            txtIL3 = new DevExpress.XtraEditors.TextEdit();
            txtIL2 = new DevExpress.XtraEditors.TextEdit();
            txtIL1 = new DevExpress.XtraEditors.TextEdit();
            lblV1LineAvg = new DevExpress.XtraEditors.LabelControl();
            lblV1L3L1 = new DevExpress.XtraEditors.LabelControl();
            lblV1L2L3 = new DevExpress.XtraEditors.LabelControl();
            lblV1L1L2 = new DevExpress.XtraEditors.LabelControl();
            lblVStarAvgN = new DevExpress.XtraEditors.LabelControl();
            lblVL3N = new DevExpress.XtraEditors.LabelControl();
            lblVL2N = new DevExpress.XtraEditors.LabelControl();
            lblVL1N = new DevExpress.XtraEditors.LabelControl();
            txtVLineAvg = new DevExpress.XtraEditors.TextEdit();
            txtV1L3L1 = new DevExpress.XtraEditors.TextEdit();
            txtV1L2L3 = new DevExpress.XtraEditors.TextEdit();
            txtV1L1L2 = new DevExpress.XtraEditors.TextEdit();
            txtVStarAvg = new DevExpress.XtraEditors.TextEdit();
            txtVL3N = new DevExpress.XtraEditors.TextEdit();
            txtVL2N = new DevExpress.XtraEditors.TextEdit();
            txtVL1N = new DevExpress.XtraEditors.TextEdit();
            pnlPhaseCustomConf = new DevExpress.XtraEditors.PanelControl();
            btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            lblI3 = new DevExpress.XtraEditors.LabelControl();
            lblI2 = new DevExpress.XtraEditors.LabelControl();
            lblI1 = new DevExpress.XtraEditors.LabelControl();
            rdCurrentDirectionI3 = new DevExpress.XtraEditors.RadioGroup();
            rdCurrentDirectionI2 = new DevExpress.XtraEditors.RadioGroup();
            lblCTerminal = new DevExpress.XtraEditors.LabelControl();
            lblVTerminal = new DevExpress.XtraEditors.LabelControl();
            btnSavePhaseCustom = new DevExpress.XtraEditors.SimpleButton();
            lblCurrDirec = new DevExpress.XtraEditors.LabelControl();
            rdCurrentDirectionI1 = new DevExpress.XtraEditors.RadioGroup();
            lblPhaseConf = new DevExpress.XtraEditors.LabelControl();
            tglPhaseCustom = new DevExpress.XtraEditors.ToggleSwitch();
            rdPhaseConfCurrent = new DevExpress.XtraEditors.RadioGroup();
            rdPhaseConfVoltage = new DevExpress.XtraEditors.RadioGroup();
            xtraTabPeaks = new DevExpress.XtraTab.XtraTabPage();
            lblINPeak = new DevExpress.XtraEditors.LabelControl();
            txtINPeak = new DevExpress.XtraEditors.TextEdit();
            lblIL3Peak = new DevExpress.XtraEditors.LabelControl();
            lblIL2Peak = new DevExpress.XtraEditors.LabelControl();
            lblIL1Peak = new DevExpress.XtraEditors.LabelControl();
            txtIL3Peak = new DevExpress.XtraEditors.TextEdit();
            txtIL2Peak = new DevExpress.XtraEditors.TextEdit();
            txtIL1Peak = new DevExpress.XtraEditors.TextEdit();
            lblVL3L1Peak = new DevExpress.XtraEditors.LabelControl();
            lblVL2L3Peak = new DevExpress.XtraEditors.LabelControl();
            lblVL1L2Peak = new DevExpress.XtraEditors.LabelControl();
            lblVL3NPeak = new DevExpress.XtraEditors.LabelControl();
            lblVL2NPeak = new DevExpress.XtraEditors.LabelControl();
            txtVL3L1Peak = new DevExpress.XtraEditors.TextEdit();
            txtVL2L3Peak = new DevExpress.XtraEditors.TextEdit();
            txtVL1L2Peak = new DevExpress.XtraEditors.TextEdit();
            txtVL3NPeak = new DevExpress.XtraEditors.TextEdit();
            txtVL2NPeak = new DevExpress.XtraEditors.TextEdit();
            lblVL1NPeak = new DevExpress.XtraEditors.LabelControl();
            txtVL1NPeak = new DevExpress.XtraEditors.TextEdit();
            xtraTabDistorsion = new DevExpress.XtraTab.XtraTabPage();
            lblTDDIL3 = new DevExpress.XtraEditors.LabelControl();
            lblTDDIL2 = new DevExpress.XtraEditors.LabelControl();
            lblTDDIL1 = new DevExpress.XtraEditors.LabelControl();
            txtTDDIL3 = new DevExpress.XtraEditors.TextEdit();
            txtTDDIL2 = new DevExpress.XtraEditors.TextEdit();
            txtTDDIL1 = new DevExpress.XtraEditors.TextEdit();
            lblTHDIN = new DevExpress.XtraEditors.LabelControl();
            lblTHDIL3 = new DevExpress.XtraEditors.LabelControl();
            lblTHDIL2 = new DevExpress.XtraEditors.LabelControl();
            lblTHDIL1 = new DevExpress.XtraEditors.LabelControl();
            txtTHDILN = new DevExpress.XtraEditors.TextEdit();
            txtTHDIL3 = new DevExpress.XtraEditors.TextEdit();
            txtTHDIL2 = new DevExpress.XtraEditors.TextEdit();
            txtTHDIL1 = new DevExpress.XtraEditors.TextEdit();
            lblTHDVL31 = new DevExpress.XtraEditors.LabelControl();
            lblTHDV23 = new DevExpress.XtraEditors.LabelControl();
            lblTHDVL12 = new DevExpress.XtraEditors.LabelControl();
            txtTHDVL31 = new DevExpress.XtraEditors.TextEdit();
            txtTHDVL23 = new DevExpress.XtraEditors.TextEdit();
            txtTHDVL12 = new DevExpress.XtraEditors.TextEdit();
            lblTHDVL3 = new DevExpress.XtraEditors.LabelControl();
            lblTHDVL2 = new DevExpress.XtraEditors.LabelControl();
            lblTHDVL1 = new DevExpress.XtraEditors.LabelControl();
            txtTHDVL3 = new DevExpress.XtraEditors.TextEdit();
            txtTHDVL2 = new DevExpress.XtraEditors.TextEdit();
            txtTHDVL1 = new DevExpress.XtraEditors.TextEdit();
            lblKFactorI3 = new DevExpress.XtraEditors.LabelControl();
            lblKFactorI2 = new DevExpress.XtraEditors.LabelControl();
            lblKFactorI1 = new DevExpress.XtraEditors.LabelControl();
            txtKFactorI3 = new DevExpress.XtraEditors.TextEdit();
            txtKFactorI2 = new DevExpress.XtraEditors.TextEdit();
            txtKFactorI1 = new DevExpress.XtraEditors.TextEdit();
            lblTanPhiAvg = new DevExpress.XtraEditors.LabelControl();
            lblTanPhi3 = new DevExpress.XtraEditors.LabelControl();
            lblTanPhi2 = new DevExpress.XtraEditors.LabelControl();
            lblTabPhi1 = new DevExpress.XtraEditors.LabelControl();
            lblDPFN = new DevExpress.XtraEditors.LabelControl();
            lblDPF3 = new DevExpress.XtraEditors.LabelControl();
            lblDPF2 = new DevExpress.XtraEditors.LabelControl();
            lblDPF1 = new DevExpress.XtraEditors.LabelControl();
            txtTanPhiAvg = new DevExpress.XtraEditors.TextEdit();
            txtTanPhi3 = new DevExpress.XtraEditors.TextEdit();
            txtTanPhi2 = new DevExpress.XtraEditors.TextEdit();
            txtTanPhi1 = new DevExpress.XtraEditors.TextEdit();
            txtDPFN = new DevExpress.XtraEditors.TextEdit();
            txtDPF3 = new DevExpress.XtraEditors.TextEdit();
            txtDPF2 = new DevExpress.XtraEditors.TextEdit();
            txtDPF1 = new DevExpress.XtraEditors.TextEdit();
            xtraTabPOThresh = new DevExpress.XtraTab.XtraTabPage();
            lblTimePSumMax = new DevExpress.XtraEditors.LabelControl();
            lblTimeP3Max = new DevExpress.XtraEditors.LabelControl();
            lblTimeP2Max = new DevExpress.XtraEditors.LabelControl();
            lblTimeP1Max = new DevExpress.XtraEditors.LabelControl();
            txtTPSumMaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtTP3MaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtTP2MaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtTP1MaxDemand = new DevExpress.XtraEditors.TextEdit();
            btnResetMaxPThresh = new DevExpress.XtraEditors.SimpleButton();
            lblPSumMaxDemand = new DevExpress.XtraEditors.LabelControl();
            lblP3MaxDemand = new DevExpress.XtraEditors.LabelControl();
            lblP2MaxDemand = new DevExpress.XtraEditors.LabelControl();
            lblP1MaxDemand = new DevExpress.XtraEditors.LabelControl();
            lblPSumTOverThresh = new DevExpress.XtraEditors.LabelControl();
            lblP3TOverThresh = new DevExpress.XtraEditors.LabelControl();
            lblP2TOverThresh = new DevExpress.XtraEditors.LabelControl();
            lblP1TOverThresh = new DevExpress.XtraEditors.LabelControl();
            txtPSumMaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtP3MaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtP2MaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtP1MaxDemand = new DevExpress.XtraEditors.TextEdit();
            txtPSumTThresh = new DevExpress.XtraEditors.TextEdit();
            txtP3TThresh = new DevExpress.XtraEditors.TextEdit();
            txtP2TThresh = new DevExpress.XtraEditors.TextEdit();
            txtP1TThresh = new DevExpress.XtraEditors.TextEdit();
            xtraTabMaxMinAvg = new DevExpress.XtraTab.XtraTabPage();
            gridControlMinMaxAvg = new DevExpress.XtraGrid.GridControl();
            gridViewMinMaxAvg = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabSagEvent = new DevExpress.XtraTab.XtraTabPage();
            btnResetEventSAG = new DevExpress.XtraEditors.SimpleButton();
            btnReadPrevEventSAG = new DevExpress.XtraEditors.SimpleButton();
            lblSAGEventEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblMsSagEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblVSagEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblQuerySagEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtQuerySagEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDurationSagEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDurationSagEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDateSagEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblValueSagEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDateSagEEPROM = new DevExpress.XtraEditors.TextEdit();
            txtValueSagEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblMsSagRAM = new DevExpress.XtraEditors.LabelControl();
            lblVSagRAM = new DevExpress.XtraEditors.LabelControl();
            lblQuerySagRAM = new DevExpress.XtraEditors.LabelControl();
            txtQuerySagRAM = new DevExpress.XtraEditors.TextEdit();
            lblDurationSagRAM = new DevExpress.XtraEditors.LabelControl();
            txtDurationSagRAM = new DevExpress.XtraEditors.TextEdit();
            lblDateSagRAM = new DevExpress.XtraEditors.LabelControl();
            lblValueSagRAM = new DevExpress.XtraEditors.LabelControl();
            txtDateSagRAM = new DevExpress.XtraEditors.TextEdit();
            txtValueSagRAM = new DevExpress.XtraEditors.TextEdit();
            lblSagEventRAM = new DevExpress.XtraEditors.LabelControl();
            cmbSagEventRAM = new DevExpress.XtraEditors.ComboBoxEdit();
            xtraTabSwellEvent = new DevExpress.XtraTab.XtraTabPage();
            btnResetEventSwell = new DevExpress.XtraEditors.SimpleButton();
            btnReadPrevEventSwell = new DevExpress.XtraEditors.SimpleButton();
            lblSwellEventEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblMsSwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblVSwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblQuerySwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtQuerySwellEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDurationSwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDurationSwellEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDateSwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblValueSwellEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDateSwellEEPROM = new DevExpress.XtraEditors.TextEdit();
            txtValueSwellEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblMsSwellRAM = new DevExpress.XtraEditors.LabelControl();
            lblVSwellRAM = new DevExpress.XtraEditors.LabelControl();
            lblQuerySwellRAM = new DevExpress.XtraEditors.LabelControl();
            txtQuerySwellRAM = new DevExpress.XtraEditors.TextEdit();
            lblDurationSwellRAM = new DevExpress.XtraEditors.LabelControl();
            txtDurationSwellRAM = new DevExpress.XtraEditors.TextEdit();
            lblDateSwellRAM = new DevExpress.XtraEditors.LabelControl();
            lblValueSwellRAM = new DevExpress.XtraEditors.LabelControl();
            txtDateSwellRAM = new DevExpress.XtraEditors.TextEdit();
            txtValueSwellRAM = new DevExpress.XtraEditors.TextEdit();
            lblSwellEventRAM = new DevExpress.XtraEditors.LabelControl();
            cmbSwellEventRAM = new DevExpress.XtraEditors.ComboBoxEdit();
            xtraTabInterruptionEvent = new DevExpress.XtraTab.XtraTabPage();
            btnResetEventInter = new DevExpress.XtraEditors.SimpleButton();
            btnReadPrevEventInter = new DevExpress.XtraEditors.SimpleButton();
            lblInterEventEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblMsInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblVInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblQueryInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtQueryInterEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDurationInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDurationInterEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblDateInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            lblValueInterEEPROM = new DevExpress.XtraEditors.LabelControl();
            txtDateInterEEPROM = new DevExpress.XtraEditors.TextEdit();
            txtValueInterEEPROM = new DevExpress.XtraEditors.TextEdit();
            lblMsInterRAM = new DevExpress.XtraEditors.LabelControl();
            lblVInterRAM = new DevExpress.XtraEditors.LabelControl();
            lblQueryInterRAM = new DevExpress.XtraEditors.LabelControl();
            txtQueryInterRAM = new DevExpress.XtraEditors.TextEdit();
            lblDurationInterRAM = new DevExpress.XtraEditors.LabelControl();
            txtDurationInterRAM = new DevExpress.XtraEditors.TextEdit();
            lblDateInterRAM = new DevExpress.XtraEditors.LabelControl();
            lblValueInterRAM = new DevExpress.XtraEditors.LabelControl();
            txtDateInterRAM = new DevExpress.XtraEditors.TextEdit();
            txtValueInterRAM = new DevExpress.XtraEditors.TextEdit();
            lblInterEventRAM = new DevExpress.XtraEditors.LabelControl();
            cmbInterEventRAM = new DevExpress.XtraEditors.ComboBoxEdit();
            xtraTabHarmonics = new DevExpress.XtraTab.XtraTabPage();
            gridControlHarmonics = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            cmbHarmonics = new DevExpress.XtraEditors.ComboBoxEdit();
            xtraTabInterHarmonics = new DevExpress.XtraTab.XtraTabPage();
            gridControlInterharmonics = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            cmbInterharmonics = new DevExpress.XtraEditors.ComboBoxEdit();
            flowLayoutError = new System.Windows.Forms.FlowLayoutPanel();
            lblInfo = new DevExpress.XtraEditors.LabelControl();
            lblTemp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabEnergies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtKVAhSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVAh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVAh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVAh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARhSumCap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh3Cap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh2Cap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh1Cap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARhSumInd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh3Ind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh2Ind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh1Ind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARhSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKVARh1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWhSumNeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh3Neg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh2Neg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh1Neg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWhSumPlus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh3Plus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh2Plus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh1Plus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWhSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKWh1.Properties)).BeginInit();
            xtraTabRMSValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCFN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPF3PH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQ3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVLineAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtV1L3L1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtV1L2L3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtV1L1L2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVStarAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL3N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL2N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL1N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlPhaseCustomConf)).BeginInit();
            pnlPhaseCustomConf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(rdCurrentDirectionI3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rdCurrentDirectionI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rdCurrentDirectionI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tglPhaseCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rdPhaseConfCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rdPhaseConfVoltage.Properties)).BeginInit();
            xtraTabPeaks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtINPeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL3Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL2Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtIL1Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL3L1Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL2L3Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL1L2Peak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL3NPeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL2NPeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtVL1NPeak.Properties)).BeginInit();
            xtraTabDistorsion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTDDIL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTDDIL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTDDIL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDILN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDIL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDIL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDIL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTHDVL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKFactorI3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKFactorI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtKFactorI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTanPhiAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTanPhi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTanPhi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTanPhi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDPFN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDPF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDPF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDPF1.Properties)).BeginInit();
            xtraTabPOThresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTPSumMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTP3MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTP2MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTP1MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPSumMaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP3MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP2MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP1MaxDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPSumTThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP3TThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP2TThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtP1TThresh.Properties)).BeginInit();
            xtraTabMaxMinAvg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlMinMaxAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewMinMaxAvg)).BeginInit();
            xtraTabSagEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQuerySagEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationSagEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateSagEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueSagEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQuerySagRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationSagRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateSagRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueSagRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSagEventRAM.Properties)).BeginInit();
            xtraTabSwellEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQuerySwellEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationSwellEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateSwellEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueSwellEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQuerySwellRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationSwellRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateSwellRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueSwellRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSwellEventRAM.Properties)).BeginInit();
            xtraTabInterruptionEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQueryInterEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationInterEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateInterEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueInterEEPROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQueryInterRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDurationInterRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDateInterRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtValueInterRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbInterEventRAM.Properties)).BeginInit();
            xtraTabHarmonics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlHarmonics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbHarmonics.Properties)).BeginInit();
            xtraTabInterHarmonics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlInterharmonics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbInterharmonics.Properties)).BeginInit();
            flowLayoutError.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.AllowTouchScroll = true;
            panelControl1.Controls.Add(splitContainerControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(902, 691);
            panelControl1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(xtraTabControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(flowLayoutError);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(898, 687);
            splitContainerControl1.SplitterPosition = 521;
            splitContainerControl1.TabIndex = 74;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabEnergies;
            xtraTabControl1.Size = new System.Drawing.Size(898, 521);
            xtraTabControl1.TabIndex = 73;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabEnergies, xtraTabRMSValues, xtraTabPeaks, xtraTabDistorsion, xtraTabPOThresh, xtraTabMaxMinAvg, xtraTabSagEvent, xtraTabSwellEvent, xtraTabInterruptionEvent, xtraTabHarmonics, xtraTabInterHarmonics });
            // 
            // xtraTabEnergies
            // 
            xtraTabEnergies.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            xtraTabEnergies.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabEnergies.Controls.Add(lblKVAhSum_VAh10);
            xtraTabEnergies.Controls.Add(lblKVAh3_VAh10);
            xtraTabEnergies.Controls.Add(lblKVAh2_VAh10);
            xtraTabEnergies.Controls.Add(lblKVAh1_VAh10);
            xtraTabEnergies.Controls.Add(txtKVAhSum);
            xtraTabEnergies.Controls.Add(txtKVAh3);
            xtraTabEnergies.Controls.Add(txtKVAh2);
            xtraTabEnergies.Controls.Add(txtKVAh1);
            xtraTabEnergies.Controls.Add(lblKVARhSum_C_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh3_C_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh2_C_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh1_C_VARh10);
            xtraTabEnergies.Controls.Add(txtKVARhSumCap);
            xtraTabEnergies.Controls.Add(txtKVARh3Cap);
            xtraTabEnergies.Controls.Add(txtKVARh2Cap);
            xtraTabEnergies.Controls.Add(txtKVARh1Cap);
            xtraTabEnergies.Controls.Add(lblKVARhSum_I_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh3_I_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh2_I_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh1_I_VARh10);
            xtraTabEnergies.Controls.Add(txtKVARhSumInd);
            xtraTabEnergies.Controls.Add(txtKVARh3Ind);
            xtraTabEnergies.Controls.Add(txtKVARh2Ind);
            xtraTabEnergies.Controls.Add(txtKVARh1Ind);
            xtraTabEnergies.Controls.Add(lblKVARhSum_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh3_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh2_VARh10);
            xtraTabEnergies.Controls.Add(lblKVARh1_VARh10);
            xtraTabEnergies.Controls.Add(txtKVARhSum);
            xtraTabEnergies.Controls.Add(txtKVARh3);
            xtraTabEnergies.Controls.Add(txtKVARh2);
            xtraTabEnergies.Controls.Add(txtKVARh1);
            xtraTabEnergies.Controls.Add(lblKWhSum_N_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh3_N_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh2_N_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh1_N_Wh10);
            xtraTabEnergies.Controls.Add(txtKWhSumNeg);
            xtraTabEnergies.Controls.Add(txtKWh3Neg);
            xtraTabEnergies.Controls.Add(txtKWh2Neg);
            xtraTabEnergies.Controls.Add(txtKWh1Neg);
            xtraTabEnergies.Controls.Add(lblKWhSum_P_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh3_P_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh2_P_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh1_P_Wh10);
            xtraTabEnergies.Controls.Add(lblKWhSum_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh3_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh2_Wh10);
            xtraTabEnergies.Controls.Add(lblKWh1_Wh10);
            xtraTabEnergies.Controls.Add(txtKWhSumPlus);
            xtraTabEnergies.Controls.Add(txtKWh3Plus);
            xtraTabEnergies.Controls.Add(txtKWh2Plus);
            xtraTabEnergies.Controls.Add(txtKWh1Plus);
            xtraTabEnergies.Controls.Add(txtKWhSum);
            xtraTabEnergies.Controls.Add(txtKWh3);
            xtraTabEnergies.Controls.Add(txtKWh2);
            xtraTabEnergies.Controls.Add(txtKWh1);
            xtraTabEnergies.Name = "xtraTabEnergies";
            xtraTabEnergies.Size = new System.Drawing.Size(896, 461);
            xtraTabEnergies.Text = "Energies";
            // 
            // lblKVAhSum_VAh10
            // 
            lblKVAhSum_VAh10.Location = new System.Drawing.Point(470, 332);
            lblKVAhSum_VAh10.Name = "lblKVAhSum_VAh10";
            lblKVAhSum_VAh10.Size = new System.Drawing.Size(95, 13);
            lblKVAhSum_VAh10.TabIndex = 118;
            lblKVAhSum_VAh10.Text = "KVAh SUM [VAh/10]";
            // 
            // lblKVAh3_VAh10
            // 
            lblKVAh3_VAh10.Location = new System.Drawing.Point(320, 332);
            lblKVAh3_VAh10.Name = "lblKVAh3_VAh10";
            lblKVAh3_VAh10.Size = new System.Drawing.Size(77, 13);
            lblKVAh3_VAh10.TabIndex = 117;
            lblKVAh3_VAh10.Text = "KVAh3 [VAh/10]";
            // 
            // lblKVAh2_VAh10
            // 
            lblKVAh2_VAh10.Location = new System.Drawing.Point(170, 332);
            lblKVAh2_VAh10.Name = "lblKVAh2_VAh10";
            lblKVAh2_VAh10.Size = new System.Drawing.Size(77, 13);
            lblKVAh2_VAh10.TabIndex = 116;
            lblKVAh2_VAh10.Text = "KVAh2 [VAh/10]";
            // 
            // lblKVAh1_VAh10
            // 
            lblKVAh1_VAh10.Location = new System.Drawing.Point(19, 332);
            lblKVAh1_VAh10.Name = "lblKVAh1_VAh10";
            lblKVAh1_VAh10.Size = new System.Drawing.Size(77, 13);
            lblKVAh1_VAh10.TabIndex = 115;
            lblKVAh1_VAh10.Text = "KVAh1 [VAh/10]";
            // 
            // txtKVAhSum
            // 
            txtKVAhSum.Location = new System.Drawing.Point(470, 351);
            txtKVAhSum.Name = "txtKVAhSum";
            txtKVAhSum.Properties.ReadOnly = true;
            txtKVAhSum.Size = new System.Drawing.Size(100, 28);
            txtKVAhSum.TabIndex = 114;
            // 
            // txtKVAh3
            // 
            txtKVAh3.Location = new System.Drawing.Point(320, 351);
            txtKVAh3.Name = "txtKVAh3";
            txtKVAh3.Properties.ReadOnly = true;
            txtKVAh3.Size = new System.Drawing.Size(100, 28);
            txtKVAh3.TabIndex = 113;
            // 
            // txtKVAh2
            // 
            txtKVAh2.Location = new System.Drawing.Point(170, 351);
            txtKVAh2.Name = "txtKVAh2";
            txtKVAh2.Properties.ReadOnly = true;
            txtKVAh2.Size = new System.Drawing.Size(100, 28);
            txtKVAh2.TabIndex = 112;
            // 
            // txtKVAh1
            // 
            txtKVAh1.Location = new System.Drawing.Point(19, 351);
            txtKVAh1.Name = "txtKVAh1";
            txtKVAh1.Properties.ReadOnly = true;
            txtKVAh1.Size = new System.Drawing.Size(100, 28);
            txtKVAh1.TabIndex = 111;
            // 
            // lblKVARhSum_C_VARh10
            // 
            lblKVARhSum_C_VARh10.Location = new System.Drawing.Point(471, 279);
            lblKVARhSum_C_VARh10.Name = "lblKVARhSum_C_VARh10";
            lblKVARhSum_C_VARh10.Size = new System.Drawing.Size(162, 13);
            lblKVARhSum_C_VARh10.TabIndex = 110;
            lblKVARhSum_C_VARh10.Text = "KVARh SUM Capacitive [VARh/10]";
            // 
            // lblKVARh3_C_VARh10
            // 
            lblKVARh3_C_VARh10.Location = new System.Drawing.Point(321, 279);
            lblKVARh3_C_VARh10.Name = "lblKVARh3_C_VARh10";
            lblKVARh3_C_VARh10.Size = new System.Drawing.Size(144, 13);
            lblKVARh3_C_VARh10.TabIndex = 109;
            lblKVARh3_C_VARh10.Text = "KVARh3 Capacitive [VARh/10]";
            // 
            // lblKVARh2_C_VARh10
            // 
            lblKVARh2_C_VARh10.Location = new System.Drawing.Point(171, 279);
            lblKVARh2_C_VARh10.Name = "lblKVARh2_C_VARh10";
            lblKVARh2_C_VARh10.Size = new System.Drawing.Size(144, 13);
            lblKVARh2_C_VARh10.TabIndex = 108;
            lblKVARh2_C_VARh10.Text = "KVARh2 Capacitive [VARh/10]";
            // 
            // lblKVARh1_C_VARh10
            // 
            lblKVARh1_C_VARh10.Location = new System.Drawing.Point(20, 279);
            lblKVARh1_C_VARh10.Name = "lblKVARh1_C_VARh10";
            lblKVARh1_C_VARh10.Size = new System.Drawing.Size(144, 13);
            lblKVARh1_C_VARh10.TabIndex = 107;
            lblKVARh1_C_VARh10.Text = "KVARh1 Capacitive [VARh/10]";
            // 
            // txtKVARhSumCap
            // 
            txtKVARhSumCap.Location = new System.Drawing.Point(471, 298);
            txtKVARhSumCap.Name = "txtKVARhSumCap";
            txtKVARhSumCap.Properties.ReadOnly = true;
            txtKVARhSumCap.Size = new System.Drawing.Size(100, 28);
            txtKVARhSumCap.TabIndex = 106;
            // 
            // txtKVARh3Cap
            // 
            txtKVARh3Cap.Location = new System.Drawing.Point(321, 298);
            txtKVARh3Cap.Name = "txtKVARh3Cap";
            txtKVARh3Cap.Properties.ReadOnly = true;
            txtKVARh3Cap.Size = new System.Drawing.Size(100, 28);
            txtKVARh3Cap.TabIndex = 105;
            // 
            // txtKVARh2Cap
            // 
            txtKVARh2Cap.Location = new System.Drawing.Point(171, 298);
            txtKVARh2Cap.Name = "txtKVARh2Cap";
            txtKVARh2Cap.Properties.ReadOnly = true;
            txtKVARh2Cap.Size = new System.Drawing.Size(100, 28);
            txtKVARh2Cap.TabIndex = 104;
            // 
            // txtKVARh1Cap
            // 
            txtKVARh1Cap.Location = new System.Drawing.Point(20, 298);
            txtKVARh1Cap.Name = "txtKVARh1Cap";
            txtKVARh1Cap.Properties.ReadOnly = true;
            txtKVARh1Cap.Size = new System.Drawing.Size(100, 28);
            txtKVARh1Cap.TabIndex = 103;
            // 
            // lblKVARhSum_I_VARh10
            // 
            lblKVARhSum_I_VARh10.Location = new System.Drawing.Point(471, 226);
            lblKVARhSum_I_VARh10.Name = "lblKVARhSum_I_VARh10";
            lblKVARhSum_I_VARh10.Size = new System.Drawing.Size(157, 13);
            lblKVARhSum_I_VARh10.TabIndex = 102;
            lblKVARhSum_I_VARh10.Text = "KVARh SUM Inductive [VARh/10]";
            // 
            // lblKVARh3_I_VARh10
            // 
            lblKVARh3_I_VARh10.Location = new System.Drawing.Point(321, 226);
            lblKVARh3_I_VARh10.Name = "lblKVARh3_I_VARh10";
            lblKVARh3_I_VARh10.Size = new System.Drawing.Size(139, 13);
            lblKVARh3_I_VARh10.TabIndex = 101;
            lblKVARh3_I_VARh10.Text = "KVARh3 Inductive [VARh/10]";
            // 
            // lblKVARh2_I_VARh10
            // 
            lblKVARh2_I_VARh10.Location = new System.Drawing.Point(171, 226);
            lblKVARh2_I_VARh10.Name = "lblKVARh2_I_VARh10";
            lblKVARh2_I_VARh10.Size = new System.Drawing.Size(139, 13);
            lblKVARh2_I_VARh10.TabIndex = 100;
            lblKVARh2_I_VARh10.Text = "KVARh2 Inductive [VARh/10]";
            // 
            // lblKVARh1_I_VARh10
            // 
            lblKVARh1_I_VARh10.Location = new System.Drawing.Point(21, 226);
            lblKVARh1_I_VARh10.Name = "lblKVARh1_I_VARh10";
            lblKVARh1_I_VARh10.Size = new System.Drawing.Size(139, 13);
            lblKVARh1_I_VARh10.TabIndex = 99;
            lblKVARh1_I_VARh10.Text = "KVARh1 Inductive [VARh/10]";
            // 
            // txtKVARhSumInd
            // 
            txtKVARhSumInd.Location = new System.Drawing.Point(471, 245);
            txtKVARhSumInd.Name = "txtKVARhSumInd";
            txtKVARhSumInd.Properties.ReadOnly = true;
            txtKVARhSumInd.Size = new System.Drawing.Size(100, 28);
            txtKVARhSumInd.TabIndex = 98;
            // 
            // txtKVARh3Ind
            // 
            txtKVARh3Ind.Location = new System.Drawing.Point(321, 245);
            txtKVARh3Ind.Name = "txtKVARh3Ind";
            txtKVARh3Ind.Properties.ReadOnly = true;
            txtKVARh3Ind.Size = new System.Drawing.Size(100, 28);
            txtKVARh3Ind.TabIndex = 97;
            // 
            // txtKVARh2Ind
            // 
            txtKVARh2Ind.Location = new System.Drawing.Point(171, 245);
            txtKVARh2Ind.Name = "txtKVARh2Ind";
            txtKVARh2Ind.Properties.ReadOnly = true;
            txtKVARh2Ind.Size = new System.Drawing.Size(100, 28);
            InitializeEnergiesAndRmsValues();
            InitializePeaksDistortionAndThresholds();
            InitializeEventsAndHarmonics();
            EndInitializeComponent();
        }
    }
}
