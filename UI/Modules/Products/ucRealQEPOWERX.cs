/*
 * A user control that polls a power meter's registers through the product's Modbus link and shows
 * energies, RMS values, peaks, distortion, min/max/avg statistics, harmonics, error flags and
 * temperature. The constructor builds the lookup tables that pair controls with registers, binds
 * the grid row lists and starts a timer. Each tick runs refreshScreen, which reads every paired
 * register one after another and then copies the values into the controls. Event reads, resets and
 * the kWh write run on demand, and writes go through writeRegister under the product's modbusLock.
 * The phase_cust_conf register object is a working copy: initPhaseConf loads it, the panel's
 * handlers edit its bits and the save button writes it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using EasyModbus;
using Q_Wiz_04.Resources.Assets;
using DevExpress.XtraEditors;
using System.Threading;
using System;
using System.Linq;
using System.Threading.Tasks;
using Q_Wiz_04.Resources.Classes;





using static System.Windows.Forms.VisualStyles.VisualStyleElement;








namespace Q_Wiz_04.UI.Modules.Products {
    public partial class ucRealQEPOWERX : DevExpress.XtraEditors.XtraUserControl {



        MainView mainForm = null;
        /// <summary>
        /// Shared helper that tints the tab pages and panel and supplies ReadBit, which
        /// refreshScreen and initPhaseConf use to test single bits of the flag and configuration
        /// words.
        /// </summary>
        Q_Wiz_04.Resources.Assets.Common common = new Q_Wiz_04.Resources.Assets.Common();
        /// <summary>
        /// Public, but only initTimer sets it up; the tick handler stops and restarts it around
        /// each refresh.
        /// </summary>
        public System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();


        /// <summary>
        /// Error check boxes are built in code, not by the designer. createErrorFlags labels each
        /// one, pairs it with the bit of the same number and adds it to flowLayoutError. Bits 14,
        /// 17, 18, 20 to 27 and 31 have no box.
        /// </summary>
        CheckEdit error00 = new CheckEdit();
        CheckEdit error01 = new CheckEdit();
        CheckEdit error02 = new CheckEdit();
        CheckEdit error03 = new CheckEdit();
        CheckEdit error04 = new CheckEdit();
        CheckEdit error05 = new CheckEdit();
        CheckEdit error06 = new CheckEdit();
        CheckEdit error07 = new CheckEdit();
        CheckEdit error08 = new CheckEdit();
        CheckEdit error09 = new CheckEdit();
        CheckEdit error10 = new CheckEdit();
        CheckEdit error11 = new CheckEdit();
        CheckEdit error12 = new CheckEdit();
        CheckEdit error13 = new CheckEdit();
        CheckEdit error15 = new CheckEdit();
        CheckEdit error16 = new CheckEdit();
        CheckEdit error19 = new CheckEdit();
        CheckEdit error28 = new CheckEdit();
        CheckEdit error29 = new CheckEdit();
        CheckEdit error30 = new CheckEdit();
        /// <summary>
        /// Shows bit 0 of status_flags rather than an error bit, though it sits among the error
        /// boxes.
        /// </summary>
        CheckEdit errorPhaseOrder = new CheckEdit();

        /// <summary>
        /// Shows bit 1 of status_flags, set by each refresh.
        /// </summary>
        ToggleSwitch zxDetected = new ToggleSwitch();

        IContainer components = null;
        







        /// <summary>
        /// The order of the calls matters. param must be set before the init calls, because each
        /// looks registers up through it. initTask hooks the event combos before they get their
        /// first index. The row lists exist before setVisibilityMID binds one. The timer is started
        /// early, but a Windows Forms timer ticks through the UI message loop, so no refresh can
        /// start before this constructor returns and the grid is bound.
        /// </summary>
        public ucRealQEPOWERX(ParamQEPOWERX callingParam) {
            InitializeComponent();
            // Must come before the init calls, since each reaches the device's register map
            // through param.modbusProduct.
            this.param = callingParam;
            initDevInfo();
            initTimer();
            initTask();
            // The read in initPhaseConf finishes only after the constructor has returned. Until
            // then the phase panel shows whatever its controls held.
            initPhaseConf();

            // initTask has already hooked cmbEventRAM_SelectedIndexChanged to the three event
            // combos. When these assignments change the index, they start reads of event 0 in each
            // RAM log.
            cmbInterEventRAM.SelectedIndex = 0;
            cmbSagEventRAM.SelectedIndex = 0;
            cmbSwellEventRAM.SelectedIndex = 0;
            // These indexes select the entry of ParamQEPOWERX.harmonicChannels that refreshScreen
            // uses, so they must be valid before the first tick.
            cmbHarmonics.SelectedIndex = 0;
            cmbInterharmonics.SelectedIndex = 0;


            // Tints each tab page and the phase panel through the shared helper.
            common.ApplyCustomBackColor(xtraTabEnergies);
            common.ApplyCustomBackColor(xtraTabRMSValues);
            common.ApplyCustomBackColor(xtraTabPeaks);
            common.ApplyCustomBackColor(xtraTabDistorsion);
            common.ApplyCustomBackColor(xtraTabPOThresh);
            common.ApplyCustomBackColor(xtraTabMaxMinAvg);
            common.ApplyCustomBackColor(xtraTabSagEvent);
            common.ApplyCustomBackColor(xtraTabSwellEvent);
            common.ApplyCustomBackColor(xtraTabInterruptionEvent);
            common.ApplyCustomBackColor(xtraTabHarmonics);
            common.ApplyCustomBackColor(xtraTabInterHarmonics);
            common.ApplyCustomBackColor(pnlPhaseCustomConf);


            // Rows for the three-phase layout, 29 measurements with three registers each. For
            // example, I_L1_RMS leads refreshScreen to read 'I L1 RMS min', 'I L1 RMS MAX' and 'I
            // L1 RMS AVG'. The '0' strings show until the first refresh completes.
            dataListMinMaxAvgQEPOWERT = new List<MyData>() {
                new MyData() {    Variable  =   "I_AVG_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "I_L1_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "I_L2_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "I_L3_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "I_N_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "P_SUM_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "P1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "P2_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "P3_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "PF_SUM_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "PF1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "PF2_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "PF3_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "Q_SUM_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "Q1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "Q2_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "Q3_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "S_SUM_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "S1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "S2_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "S3_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L1_L2_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L1_N_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L2_L3_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L2_N_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L3_L1_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L3_N_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_LINE_AVG_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_STAR_AVG_RMS",  Min =    "0",                Max =    "0",                Avg =    "0"             },
            };

            // Rows for the single-phase layout: only the L1 measurements. That is six rows and 18
            // register reads per refresh, instead of 87.
            dataListMinMaxAvgQEPOWERM = new List<MyData>() {
                new MyData() {    Variable  =   "I_L1_RMS",      Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "P1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "PF1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "Q1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "S1_RMS",        Min =    "0",                Max =    "0",                Avg =    "0"             },
                new MyData() {    Variable  =   "V_L1_N_RMS",    Min =    "0",                Max =    "0",                Avg =    "0"             },
            };

            ///////////////////////////////////////////////////////////////////////////////////////////////////////// HARMONICS   ///////////////////////////////////////////////////////////////
            dataListHarmonics = new List<MyDataHarmonics>() {
                new MyDataHarmonics() {    Id  =   0,      Variable =    "",            Value =    "0"      },   //DC
                new MyDataHarmonics() {    Id  =   1,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   2,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   3,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   4,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   5,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   6,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   7,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   8,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   9,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   10,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   11,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   12,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   13,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   14,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   15,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   16,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   17,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   18,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   19,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   20,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   21,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   22,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   23,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   24,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   25,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   26,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   27,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   28,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   29,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   30,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   31,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   32,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   33,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   34,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   35,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   36,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   37,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   38,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   39,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   40,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   41,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   42,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   43,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   44,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   45,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   46,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   47,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   48,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   49,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   50,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   51,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   52,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   53,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   54,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   55,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   56,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   57,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   58,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   59,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   60,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   61,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   62,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   63,     Variable =    "",            Value =    "0"      },
            };
            // Orders 0 to 63, one row each. refreshScreen indexes this list by order, so it must
            // keep exactly 64 rows in that order. Variable stays empty until a refresh fills it
            // with the register's name.
            gridControlHarmonics.DataSource = dataListHarmonics;

            // Same 64-row layout for the interharmonics, indexed the same way by refreshScreen.
            dataListInterharmonics = new List<MyDataHarmonics>() {
                new MyDataHarmonics() {    Id  =   0,      Variable =    "",            Value =    "0"      },   //DC
                new MyDataHarmonics() {    Id  =   1,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   2,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   3,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   4,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   5,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   6,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   7,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   8,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   9,      Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   10,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   11,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   12,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   13,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   14,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   15,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   16,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   17,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   18,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   19,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   20,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   21,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   22,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   23,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   24,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   25,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   26,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   27,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   28,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   29,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   30,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   31,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   32,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   33,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   34,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   35,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   36,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   37,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   38,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   39,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   40,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   41,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   42,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   43,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   44,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   45,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   46,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   47,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   48,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   49,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   50,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   51,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   52,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   53,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   54,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   55,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   56,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   57,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   58,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   59,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   60,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   61,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   62,     Variable =    "",            Value =    "0"      },
                new MyDataHarmonics() {    Id  =   63,     Variable =    "",            Value =    "0"      },
            };
            // Bound once for the control's lifetime. refreshScreen edits these rows in place and
            // calls RefreshDataSource instead of rebinding.
            gridControlInterharmonics.DataSource = dataListInterharmonics;
            //////////////////////////////////////////////////////////////////////////////////////////////////////// HARMONICS   ///////////////////////////////////////////////////////////////







            setVisibilityMID(this.param.modbusProduct.prod.prodInfo.MID);

            // Needs no register data: it only builds, labels and places the flag controls, and
            // their states come from the first refresh.
            createErrorFlags();

        }

        /// <summary>
        /// The product's register map and link: every read and write of the screen goes
        /// through its modbusProduct.
        /// </summary>
        ParamQEPOWERX param = null;
        /// <summary>
        /// Both lists are kept so setVisibilityMID can bind either one. refreshScreen reads the
        /// bound list back from the grid, not from these fields.
        /// </summary>
        List<MyData> dataListMinMaxAvgQEPOWERT;
        List<MyData> dataListMinMaxAvgQEPOWERM;
        /// <summary>
        /// refreshScreen overwrites Variable and Value of each row on every pass, so the chosen
        /// channel's names follow a change of combo.
        /// </summary>
        List<MyDataHarmonics> dataListHarmonics;
        List<MyDataHarmonics> dataListInterharmonics;

        /// <summary>
        /// Each read-only box with the register whose value it shows; initTask fills it.
        /// </summary>
        Dictionary<TextEdit, ModbusRegister> boxRegisters;

        /// <summary>
        /// Each error check box with its bit in error_flags_low (0 to 15) and error_flags_high
        /// (16 to 31); createErrorFlags fills it.
        /// </summary>
        List<Tuple<CheckEdit, int>> errorFlags;

        /// <summary>
        /// The register of that name in the product's map, or null when there is none.
        /// </summary>
        private ModbusRegister register(string name)
        {
            // Find compares whole names, so case and spacing must match exactly: 'I L1 RMS min'
            // and 'I L1 RMS Min' are different registers. Find returns the element itself, so
            // every lookup of a name yields the same register object while the list is unchanged.
            // That is why a Value set by one handler is seen by the next lookup.
            return param.modbusProduct.Registers.Find(reg => reg.Name == name);
        }

        /// <summary>
        /// The device's name, firmware and hardware, as ModbusRtuDevice.getInfo read them.
        /// </summary>
        private void initDevInfo()
        {
            // Uses the info the product already holds, so no Modbus request is made here. The
            // label is set once and is not updated later.
            prodInfo info = param.modbusProduct.prod.prodInfo;
            lblInfo.Text = info.prodName + "   FW: " + info.prodFW + "   HW: " + info.prodHW;
        }

        /// <summary>
        /// Refreshes the screen each second; the timer is disposed, and so stopped, with the
        /// screen.
        /// </summary>
        private void initTimer()
        {
            // Because the tick handler stops the timer while a refresh runs, 1000 ms is the pause
            // between the end of one refresh and the start of the next, not a fixed period.
            myTimer.Interval = 1000;
            myTimer.Tick += myTimer_Tick;
            // Ties the timer to the control's lifetime, so no new tick starts a refresh on a
            // closed screen.
            Disposed += (sender, e) => myTimer.Dispose();
            myTimer.Start();
        }

        /// <summary>
        /// The timer waits out each refresh, so refreshes never pile up on a slow line.
        /// </summary>
        private async void myTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first matters because awaiting lets the message loop run. Without it,
            // further ticks would start overlapping refreshScreen calls while this one waits for
            // its reads.
            myTimer.Stop();
            await refreshScreen();
            // Restarts only while the control is alive. refreshScreen may have returned early
            // because the screen was closed during a read.
            if (!IsDisposed)
                myTimer.Start();
        }

        /// <summary>
        /// Sets up the reads of the screen: the register each box shows at every refresh, and
        /// the read of the RAM event chosen in each event combo.
        /// </summary>
        private void initTask()
        {
            // The register objects are looked up once, here. Every refresh reads these same 108
            // objects and copies their Value strings into the paired boxes. A name absent from the
            // map gives a null entry.
            boxRegisters = new Dictionary<TextEdit, ModbusRegister>
            {
                { txtKWh1, register("kWh L1") }, { txtKWh2, register("kWh L2") }, { txtKWh3, register("kWh L3") }, { txtKWhSum, register("kWh SUM") },
                { txtKWh1Plus, register("kWh L1 plus") }, { txtKWh2Plus, register("kWh L2 plus") }, { txtKWh3Plus, register("kWh L3 plus") }, { txtKWhSumPlus, register("kWh SUM plus") },
                { txtKWh1Neg, register("kWh L1 neg") }, { txtKWh2Neg, register("kWh L2 neg") }, { txtKWh3Neg, register("kWh L3 neg") }, { txtKWhSumNeg, register("kWh SUM neg") },
                { txtKVARh1, register("kVARh L1") }, { txtKVARh2, register("kVARh L2") }, { txtKVARh3, register("kVARh L3") }, { txtKVARhSum, register("kVARh SUM") },
                { txtKVARh1Ind, register("kVARh L1 ind") }, { txtKVARh2Ind, register("kVARh L2 ind") }, { txtKVARh3Ind, register("kVARh L3 ind") }, { txtKVARhSumInd, register("kVARh SUM ind") },
                { txtKVARh1Cap, register("kVARh L1 cap") }, { txtKVARh2Cap, register("kVARh L2 cap") }, { txtKVARh3Cap, register("kVARh L3 cap") }, { txtKVARhSumCap, register("kVARh SUM cap") },
                { txtKVAh1, register("kVAh L1") }, { txtKVAh2, register("kVAh L2") }, { txtKVAh3, register("kVAh L3") }, { txtKVAhSum, register("kVAh SUM") },

                { txtVL1N, register("V L1 N") }, { txtVL2N, register("V L2 N") }, { txtVL3N, register("V L3 N") }, { txtVStarAvg, register("V STAR AVG") },
                { txtV1L1L2, register("V L1 L2") }, { txtV1L2L3, register("V L2 L3") }, { txtV1L3L1, register("V L3 L1") }, { txtVLineAvg, register("V LINE AVG") },
                { txtIL1, register("I L1") }, { txtIL2, register("I L2") }, { txtIL3, register("I L3") }, { txtIN, register("I N") }, { txtIAvg, register("I AVG") },
                { txtP1, register("P1") }, { txtP2, register("P2") }, { txtP3, register("P3") }, { txtPSum, register("P SUM") },
                { txtQ1, register("Q1") }, { txtQ2, register("Q2") }, { txtQ3, register("Q3") }, { txtQSum, register("Q SUM") },
                { txtS1, register("S1") }, { txtS2, register("S2") }, { txtS3, register("S3") }, { txtSSum, register("S SUM") },
                { txtPF1, register("PF1") }, { txtPF2, register("PF2") }, { txtPF3, register("PF3") }, { txtPF3PH, register("PF 3PH") },
                { txtCF1, register("CF1") }, { txtCF2, register("CF2") }, { txtCF3, register("CF3") }, { txtCFN, register("CF N") },
                { txtFrequency, register("Frequency") },

                { txtVL1NPeak, register("V L1 N peak") }, { txtVL2NPeak, register("V L2 N peak") }, { txtVL3NPeak, register("V L3 N peak") },
                { txtVL1L2Peak, register("V L1 L2 peak") }, { txtVL2L3Peak, register("V L2 L3 peak") }, { txtVL3L1Peak, register("V L3 L1 peak") },
                { txtIL1Peak, register("I L1 peak") }, { txtIL2Peak, register("I L2 peak") }, { txtIL3Peak, register("I L3 peak") }, { txtINPeak, register("I N peak") },

                { txtDPF1, register("DPF1") }, { txtDPF2, register("DPF2") }, { txtDPF3, register("DPF3") }, { txtDPFN, register("DPF N") },
                { txtTanPhi1, register("TAN FI 1") }, { txtTanPhi2, register("TAN FI 2") }, { txtTanPhi3, register("TAN FI 3") }, { txtTanPhiAvg, register("TAN FI AVG") },
                { txtKFactorI1, register("K factor I1") }, { txtKFactorI2, register("K factor I2") }, { txtKFactorI3, register("K factor I3") },
                { txtTHDVL1, register("THD V L1") }, { txtTHDVL2, register("THD V L2") }, { txtTHDVL3, register("THD V L3") },
                { txtTHDVL12, register("THD V L12") }, { txtTHDVL23, register("THD V L23") }, { txtTHDVL31, register("THD V L31") },
                { txtTHDIL1, register("THD I L1") }, { txtTHDIL2, register("THD I L2") }, { txtTHDIL3, register("THD I L3") }, { txtTHDILN, register("THD I N") },
                { txtTDDIL1, register("TDD I L1") }, { txtTDDIL2, register("TDD I L2") }, { txtTDDIL3, register("TDD I L3") },

                { txtP1TThresh, register("P1 Time over threshold") }, { txtP2TThresh, register("P2 Time over threshold") },
                { txtP3TThresh, register("P3 Time over threshold") }, { txtPSumTThresh, register("P SUM Time over threshold") },
                { txtP1MaxDemand, register("P1 MaxDemand") }, { txtP2MaxDemand, register("P2 MaxDemand") },
                { txtP3MaxDemand, register("P3 MaxDemand") }, { txtPSumMaxDemand, register("P SUM MaxDemand") },
                { txtTP1MaxDemand, register("Time of P1 MaxDemand") }, { txtTP2MaxDemand, register("Time of P2 MaxDemand") },
                { txtTP3MaxDemand, register("Time of P3 MaxDemand") }, { txtTPSumMaxDemand, register("Time of P SUM MaxDemand") },
            };

            // All three combos share one handler, which tells them apart by sender.
            cmbSagEventRAM.SelectedIndexChanged += cmbEventRAM_SelectedIndexChanged;
            cmbSwellEventRAM.SelectedIndexChanged += cmbEventRAM_SelectedIndexChanged;
            cmbInterEventRAM.SelectedIndexChanged += cmbEventRAM_SelectedIndexChanged;
        }

        /// <summary>
        /// Reads every register the screen shows, one request at a time, then shows their
        /// values: the boxes, the Min, Max and Avg of the grid's rows, the 64 orders of the
        /// channels chosen for harmonics and interharmonics, the error flags and the temperature.
        /// Stops when the screen is closed meanwhile.
        /// </summary>
        private async Task refreshScreen()
        {
            // The list bound by setVisibilityMID decides which rows are read. Reading it back from
            // DataSource keeps the read set matched to the layout without a separate flag.
            List<MyData> rows = (List<MyData>)gridControlMinMaxAvg.DataSource;
            // The rows' names are those of the alarm table, with _ for the spaces.
            List<ModbusRegister[]> rowRegisters = rows.Select(row => new[] { " min", " MAX", " AVG" }.Select(statistic => register(row.Variable.Replace('_', ' ') + statistic)).ToArray()).ToList();
            // The channel is taken from the combo when the refresh starts, so a change made while
            // reads are pending shows on the next refresh. For channel C, order 5 reads the
            // register named 'C harmonic 5'.
            ModbusRegister[] harmonics = Enumerable.Range(0, 64).Select(order => register(ParamQEPOWERX.harmonicChannels[cmbHarmonics.SelectedIndex] + " harmonic " + order)).ToArray();
            ModbusRegister[] interharmonics = Enumerable.Range(0, 64).Select(order => register(ParamQEPOWERX.harmonicChannels[cmbInterharmonics.SelectedIndex] + " interharmonic " + order)).ToArray();
            // The positions are used after the reads: 0 and 1 are the low and high error words, 2
            // the status word and 3 the temperature.
            ModbusRegister[] flags = { register("error_flags_low"), register("error_flags_high"), register("status_flags"), register("Internal temperature") };

            // A single sequential pass that awaits each read before the next, so only one request
            // is in flight. It covers 108 boxes, 87 row registers (18 for the single-phase rows),
            // 128 harmonic registers and 4 flag registers. That is 327 reads in all, or 258 for
            // the single-phase rows.
            foreach (ModbusRegister reg in boxRegisters.Values.Concat(rowRegisters.SelectMany(statistics => statistics)).Concat(harmonics).Concat(interharmonics).Concat(flags))
            {
                await param.modbusProduct.ReadRegister(reg);
                // Checked after every read, so a screen closed mid-refresh stops sending requests
                // and never touches its disposed controls.
                if (IsDisposed)
                    return;
            }

            // The controls change only after every read has finished, so one refresh puts the
            // whole pass's values on screen together.
            foreach (KeyValuePair<TextEdit, ModbusRegister> box in boxRegisters)
                box.Key.Text = box.Value.Value;
            // Copies by position: indexes 0, 1 and 2 of each row's array are the min, MAX and AVG
            // registers built above.
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].Min = rowRegisters[i][0].Value;
                rows[i].Max = rowRegisters[i][1].Value;
                rows[i].Avg = rowRegisters[i][2].Value;
            }
            // 64 is the length of both row lists and both register arrays. The names are rewritten
            // too, because the chosen channel may differ from the last pass.
            for (int order = 0; order < 64; order++)
            {
                dataListHarmonics[order].Variable = harmonics[order].Name;
                dataListHarmonics[order].Value = harmonics[order].Value;
                dataListInterharmonics[order].Variable = interharmonics[order].Name;
                dataListInterharmonics[order].Value = interharmonics[order].Value;
            }
            // The rows were edited in place, so the grids need RefreshDataSource to redraw them.
            gridControlMinMaxAvg.RefreshDataSource();
            gridControlHarmonics.RefreshDataSource();
            gridControlInterharmonics.RefreshDataSource();

            // Shift binds tighter than OR, so this is low | (high << 16). For example, low 5 and
            // high 1 give 65541, with bits 0, 2 and 16 set. Convert.ToInt32 turns a null string
            // into 0 and throws on text that is not an integer.
            int errors = Convert.ToInt32(flags[0].Value) | Convert.ToInt32(flags[1].Value) << 16;
            // Only the 20 paired bits are shown; any other bit of the combined word has no
            // control.
            foreach (Tuple<CheckEdit, int> flag in errorFlags)
                flag.Item1.Checked = common.ReadBit(errors, flag.Item2);
            int status = Convert.ToInt32(flags[2].Value);
            errorPhaseOrder.Checked = common.ReadBit(status, 0);
            zxDetected.IsOn = common.ReadBit(status, 1);
            // The temperature string is shown exactly as read, with no scaling here.
            lblTemp.Text = "Internal temperature: " + flags[3].Value + " °C";
        }

        /// <summary>
        /// Reads phase_cust_conf from the device into tglPhaseCustom and the radio groups (bits
        /// as ParamQEPOWERX's register map gives them).
        /// </summary>
        private async void initPhaseConf()
        {
            // Called at start and by btnUpdate_Click. The Value read into this shared register
            // object is the working copy that the panel's handlers change and
            // btnSavePhaseCustom_Click writes.
            ModbusRegister conf = register("phase_cust_conf");
            await param.modbusProduct.ReadRegister(conf);
            // A screen closed during the read must not have its disposed controls set.
            if (IsDisposed)
                return;
            // The bit layout read here: bits 0 to 2 hold the voltage order code, bits 4 to 6 the
            // current order code, bits 8, 9 and 10 the direction of I1, I2 and I3, and bit 15 the
            // custom switch. For 0x8123 (33059) that gives voltage 3, current 2, I1 inverse, I2
            // and I3 normal, and custom on.
            int value = Convert.ToInt32(conf.Value);
            // If setting EditValue raises the group's change handler, that handler puts back the
            // same code just read, so the working copy stays as read.
            rdPhaseConfVoltage.EditValue = value & 7;
            rdPhaseConfCurrent.EditValue = value >> 4 & 7;
            rdCurrentDirectionI1.EditValue = common.ReadBit(value, 8) ? 1 : 0;
            rdCurrentDirectionI2.EditValue = common.ReadBit(value, 9) ? 1 : 0;
            rdCurrentDirectionI3.EditValue = common.ReadBit(value, 10) ? 1 : 0;
            tglPhaseCustom.IsOn = common.ReadBit(value, 15);
            // Toggled comes only with a change; the choices follow the switch either way.
            tglPhaseCustom_Toggled(tglPhaseCustom, EventArgs.Empty);
        }

        /// <summary>
        /// The single-phase models 36 and 37 hide the L2, L3 and sum parts and show the
        /// single-phase min/max/avg rows; the others show all and the three-phase rows.
        /// </summary>
        private void setVisibilityMID(int mid)
        {
            if (mid == 36 || mid == 37)
            {
                updateVisibleQEPOWERM(false);
                // Rebinding the grid is what makes refreshScreen read the matching row set, since
                // it takes its rows from this DataSource.
                gridControlMinMaxAvg.DataSource = dataListMinMaxAvgQEPOWERM;
            }
            else
            {
                updateVisibleQEPOWERM(true);
                gridControlMinMaxAvg.DataSource = dataListMinMaxAvgQEPOWERT;
            }
        }

        /// <summary>
        /// Adds the error check boxes, errorPhaseOrder and zxDetected below lblInfo and lblTemp,
        /// each showing the flag it stands for; only the refresh sets them.
        /// </summary>
        private void createErrorFlags()
        {
            // Each box pairs with the bit of its own number. The list's order is also the order in
            // which the boxes appear in the flow layout.
            errorFlags = new List<Tuple<CheckEdit, int>>
            {
                Tuple.Create(error00, 0), Tuple.Create(error01, 1), Tuple.Create(error02, 2), Tuple.Create(error03, 3),
                Tuple.Create(error04, 4), Tuple.Create(error05, 5), Tuple.Create(error06, 6), Tuple.Create(error07, 7),
                Tuple.Create(error08, 8), Tuple.Create(error09, 9), Tuple.Create(error10, 10), Tuple.Create(error11, 11),
                Tuple.Create(error12, 12), Tuple.Create(error13, 13), Tuple.Create(error15, 15), Tuple.Create(error16, 16),
                Tuple.Create(error19, 19), Tuple.Create(error28, 28), Tuple.Create(error29, 29), Tuple.Create(error30, 30),
            };
            foreach (Tuple<CheckEdit, int> flag in errorFlags)
                flag.Item1.Text = "Error " + flag.Item2.ToString("00");
            errorPhaseOrder.Text = "Wrong phase order";
            zxDetected.Properties.OnText = "Zero crossing detected";
            zxDetected.Properties.OffText = "No zero crossing";

            foreach (CheckEdit flag in errorFlags.Select(pair => pair.Item1).Concat(new[] { errorPhaseOrder }))
            {
                // Made read-only so a click cannot change a state that the refresh sets, and
                // auto-sized so each takes the width of its own text in the flow layout.
                flag.Properties.ReadOnly = true;
                flag.AutoSize = true;
                flowLayoutError.Controls.Add(flag);
            }
            zxDetected.Properties.ReadOnly = true;
            zxDetected.AutoSize = true;
            // The toggle is added last, after the phase-order box.
            flowLayoutError.Controls.Add(zxDetected);
        }

        /// <summary>
        /// Reads the RAM event chosen in the combo into the boxes beside it.
        /// </summary>
        private void cmbEventRAM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's index is the event number. Index 3 of the sag combo reads 'SAG RAM 3
            // value', 'SAG RAM 3 date' and 'SAG RAM 3 duration'. Any sender that is neither the
            // sag nor the swell combo is handled as the interruption combo.
            if (sender == cmbSagEventRAM)
                readEvent("SAG RAM", cmbSagEventRAM.SelectedIndex.ToString(), txtQuerySagRAM, txtValueSagRAM, txtDateSagRAM, txtDurationSagRAM);
            else if (sender == cmbSwellEventRAM)
                readEvent("SWELL RAM", cmbSwellEventRAM.SelectedIndex.ToString(), txtQuerySwellRAM, txtValueSwellRAM, txtDateSwellRAM, txtDurationSwellRAM);
            else
                readEvent("INTERRUPTION RAM", cmbInterEventRAM.SelectedIndex.ToString(), txtQueryInterRAM, txtValueInterRAM, txtDateInterRAM, txtDurationInterRAM);
        }

        /// <summary>
        /// Reads the EEPROM event whose number is in the query box.
        /// </summary>
        private void btnReadPrevEventSAG_Click(object sender, EventArgs e)
        {
            // The number is whatever was typed, trimmed, and it becomes part of the register
            // names. So ' 4 ' reads the 'SAG EEPROM 4' registers, and text that names no register
            // is refused by readEvent.
            readEvent("SAG EEPROM", txtQuerySagEEPROM.Text.Trim(), txtQuerySagEEPROM, txtValueSagEEPROM, txtDateSagEEPROM, txtDurationSagEEPROM);
        }

        private void btnReadPrevEventSwell_Click(object sender, EventArgs e)
        {
            // Same as the SAG button, for the swell log's EEPROM registers and boxes.
            readEvent("SWELL EEPROM", txtQuerySwellEEPROM.Text.Trim(), txtQuerySwellEEPROM, txtValueSwellEEPROM, txtDateSwellEEPROM, txtDurationSwellEEPROM);
        }

        private void btnReadPrevEventInter_Click(object sender, EventArgs e)
        {
            // Same as the SAG button, for the interruption log's EEPROM registers and boxes.
            readEvent("INTERRUPTION EEPROM", txtQueryInterEEPROM.Text.Trim(), txtQueryInterEEPROM, txtValueInterEEPROM, txtDateInterEEPROM, txtDurationInterEEPROM);
        }

        /// <summary>
        /// Reads the value, date and duration of the log's event of that number into their boxes
        /// and shows the number in the query box; a number the log does not hold is refused.
        /// </summary>
        private async void readEvent(string log, string number, TextEdit query, TextEdit value, TextEdit date, TextEdit duration)
        {
            // All three names are built first, but only the value register's presence is tested;
            // the date and duration registers are expected alongside it.
            ModbusRegister[] fields = { register(log + " " + number + " value"), register(log + " " + number + " date"), register(log + " " + number + " duration") };
            if (fields[0] == null)
            {
                // When the number is refused, nothing is read and the boxes keep their earlier
                // contents.
                XtraMessageBox.Show("The " + log + " log holds no event " + number, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TextEdit[] boxes = { value, date, duration };
            // Reads in the order value, date, duration, showing each as soon as it arrives. A
            // screen closed partway leaves the earlier boxes filled.
            for (int i = 0; i < fields.Length; i++)
            {
                await param.modbusProduct.ReadRegister(fields[i]);
                if (IsDisposed)
                    return;
                boxes[i].Text = fields[i].Value;
            }
            // Set last, once all three reads are done, so the query box names the event whose
            // values are shown. For EEPROM reads it also replaces the typed text with its trimmed
            // form.
            query.Text = number;
        }

        private void btnResetEventSAG_Click(object sender, EventArgs e)
        {
            // Each reset button maps to one command register; resetOnYes asks and writes.
            resetOnYes("Reset the SAG events?", "reset_sag_events");
        }

        private void btnResetEventSwell_Click(object sender, EventArgs e)
        {
            resetOnYes("Reset the SWELL events?", "reset_swell_events");
        }

        private void btnResetEventInter_Click(object sender, EventArgs e)
        {
            resetOnYes("Reset the interruption events?", "reset_interruption_events");
        }

        private void btnResetMaxPThresh_Click(object sender, EventArgs e)
        {
            // One command clears both the times over the power thresholds and the max demands.
            resetOnYes("Reset the times over the power thresholds and the max demands?", "reset_max_power_thresholds");
        }

        /// <summary>
        /// Asks the question and, on Yes only, writes 1 to the reset command register.
        /// </summary>
        private async void resetOnYes(string question, string command)
        {
            DialogResult answer;
            // The picture is needed only while the dialog is open and is disposed once it closes.
            using (System.Drawing.Image picture = Properties.Resources.QE_POWER_T_707)
                answer = CustomMessageBox.Show(question, picture);
            // Any answer other than Yes sends nothing to the device.
            if (answer == DialogResult.Yes)
                await writeRegister(register(command), 1);
        }

        /// <summary>
        /// Writes the phase_cust_conf value the panel's choices have set to the device.
        /// </summary>
        private async void btnSavePhaseCustom_Click(object sender, EventArgs e)
        {
            // No read happens here. conf.Value is written exactly as initPhaseConf loaded it and
            // the panel's handlers changed it.
            ModbusRegister conf = register("phase_cust_conf");
            await writeRegister(conf, conf.Value);
        }

        /// <summary>
        /// Shows the device's phase_cust_conf again, dropping choices that were not saved.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Reading again replaces the working copy with the device's value, so unsaved bit
            // edits are lost. The direct toggle call in initPhaseConf then reapplies the enabling.
            initPhaseConf();
        }

        /// <summary>
        /// Sets the direction bit of the group's current in phase_cust_conf (8 for I1, 9 for I2,
        /// 10 for I3), 1 when inverse.
        /// </summary>
        private void rdCurrentDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup group = (RadioGroup)sender;
            // Any group other than the I1 and I2 groups maps to bit 10.
            int bit = group == rdCurrentDirectionI1 ? 8 : group == rdCurrentDirectionI2 ? 9 : 10;
            ModbusRegister conf = register("phase_cust_conf");
            // Only the working copy changes; nothing reaches the device until the save button. An
            // EditValue of 1 sets the bit, and any other value, null included, clears it.
            conf.Value = param.modbusProduct.WriteBit(Convert.ToInt32(conf.Value), bit, Convert.ToInt32(group.EditValue) == 1).ToString();
        }

        private void rdPhaseConfCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Current order codes occupy bits 4 to 6 of phase_cust_conf.
            setPhaseOrder(4, rdPhaseConfCurrent.EditValue);
        }

        private void rdPhaseConfVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Voltage order codes occupy bits 0 to 2 of phase_cust_conf.
            setPhaseOrder(0, rdPhaseConfVoltage.EditValue);
        }

        /// <summary>
        /// Puts the order code chosen (the item's value) in the three bits of phase_cust_conf
        /// from shift on.
        /// </summary>
        private void setPhaseOrder(int shift, object code)
        {
            ModbusRegister conf = register("phase_cust_conf");
            // Clears the three bits, then ORs in the code. With 0x8123, shift 4 and code 5, the
            // mask ~0x70 leaves 0x8103, and OR 0x50 gives 0x8153. The code must be 0 to 7 to stay
            // within its three bits; a null EditValue converts to 0.
            conf.Value = (Convert.ToInt32(conf.Value) & ~(7 << shift) | Convert.ToInt32(code) << shift).ToString();
        }

        /// <summary>
        /// Switches the custom phase configuration (bit 15 of phase_cust_conf) on or off; the
        /// orders and directions can be chosen only while it is on.
        /// </summary>
        private void tglPhaseCustom_Toggled(object sender, EventArgs e)
        {
            // The enabling follows the switch whether the change came from the user or from
            // initPhaseConf's direct call.
            rdPhaseConfVoltage.Enabled = rdPhaseConfCurrent.Enabled = tglPhaseCustom.IsOn;
            rdCurrentDirectionI1.Enabled = rdCurrentDirectionI2.Enabled = rdCurrentDirectionI3.Enabled = tglPhaseCustom.IsOn;
            ModbusRegister conf = register("phase_cust_conf");
            // Bit 15 goes only into the working copy; the device sees it when the configuration is
            // saved.
            conf.Value = param.modbusProduct.WriteBit(Convert.ToInt32(conf.Value), 15, tglPhaseCustom.IsOn).ToString();
        }

        /// <summary>
        /// Asks a new kWh L1 count and writes it to the device; the float register holds every
        /// whole number up to 2^24 exactly.
        /// </summary>
        private async void txtKWh1_DoubleClick(object sender, EventArgs e)
        {
            // The label beside the box is the prompt. The upper limit 16777216 is 2^24; beyond it
            // a float cannot hold every count, for example 16777217 would round to 16777216.
            int value = UpdateValue.Show(lblKWh1_Wh10.Text, 0, 16777216, false);
            // Written straight to the device. The box shows the new count once a later refresh
            // reads it back.
            await writeRegister(register("kWh L1"), value);
        }

        /// <summary>
        /// Writes through ModbusProduct holding its modbusLock, so the write's request and answer
        /// cannot come between those of a refresh's reads; a failure is shown.
        /// </summary>
        private async Task writeRegister(ModbusRegister reg, object value)
        {
            string error = null;
            // WaitAsync does not block the UI thread; while another holder has the lock, the write
            // waits its turn.
            await param.modbusProduct.modbusLock.WaitAsync();
            try
            {
                param.modbusProduct.WriteRegister(reg, value);
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the dialog can be shown after the lock has been
                // released.
                error = ex.Message;
            }
            finally
            {
                // Released in finally so a failed write never leaves the lock held for later
                // holders.
                param.modbusProduct.modbusLock.Release();
            }
            // Shown after the release so the modal box does not keep the lock held while it waits
            // for the user.
            if (error != null)
                XtraMessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }






    }

    /// <summary>
    /// One row of the min/max/avg grid: a measurement named as in the alarm table, with _ for
    /// the spaces, and its three statistics.
    /// </summary>
    public class MyData
    {
        public string Variable { get; set; }
        /// <summary>
        /// Strings exactly as the registers give them; they start as '0' until the first refresh.
        /// </summary>
        public string Min { get; set; }
        public string Max { get; set; }
        public string Avg { get; set; }
    }

    /// <summary>
    /// One row of a harmonics grid: the order, the register it shows and its value.
    /// </summary>
    public class MyDataHarmonics
    {
        /// <summary>
        /// The order, 0 for DC, which equals the row's index in its list.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The name of the register last shown in this row, written by each refresh.
        /// </summary>
        public string Variable { get; set; }
        public string Value { get; set; }
    }
}
