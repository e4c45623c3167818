using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using EasyModbus;
using Q_Wiz_04.Resources.Assets;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading;



using DevExpress.XtraTab;


using static System.Windows.Forms.VisualStyles.VisualStyleElement;








namespace Q_Wiz_04.UI.Modules.Products {
    public partial class ucRealQEPOWERX : DevExpress.XtraEditors.XtraUserControl {



        MainView mainForm = null;
        /// <summary>
        /// One Common instance per control. Here it applies the tab and panel back colors.
        /// </summary>
        Q_Wiz_04.Resources.Assets.Common common = new Q_Wiz_04.Resources.Assets.Common();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly. A slow handler also blocks the screen while it runs.
        /// </summary>
        public System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();


        /// <summary>
        /// These check boxes are created in code, not in the designer. The numbers in the names
        /// have gaps (there is no 14, 17, 18, or 20 to 27), so only the names declared here exist
        /// as fields.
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
        CheckEdit errorPhaseOrder = new CheckEdit();

        ToggleSwitch zxDetected = new ToggleSwitch();

        IContainer components = null;
        







        /// <summary>
        /// Builds the live-readings screen for one device. callingParam and its
        /// modbusProduct.prod.prodInfo must not be null, because setVisibilityMID near the end
        /// reads the MID through that chain. A null anywhere in it throws NullReferenceException
        /// and the control is never created. InitializeComponent has to stay first, because every
        /// designer control used below is created there.
        /// </summary>
        public ucRealQEPOWERX(ParamQEPOWERX callingParam) {
            InitializeComponent();
            // Stored before the init calls, so anything they read from param is already set.
            this.param = callingParam;
            initDevInfo();
            initTimer();
            initTask();
            initPhaseConf();

            // Each selector starts on its first entry. These lines must run after
            // InitializeComponent, which creates the combo boxes.
            cmbInterEventRAM.SelectedIndex = 0;
            cmbSagEventRAM.SelectedIndex = 0;
            cmbSwellEventRAM.SelectedIndex = 0;
            cmbHarmonics.SelectedIndex = 0;
            cmbInterharmonics.SelectedIndex = 0;


            // Called once for each tab page and once for pnlPhaseCustomConf. All of these exist
            // only after InitializeComponent has run.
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


            // One row per measured quantity: three phases, neutral, sums, and the line and star
            // averages, 29 rows in all. Min, Max and Avg are held as strings and start as "0"
            // until a reading replaces them.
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

            // The same row shape, cut down to six quantities for L1 and L1-N. It has no L2, L3,
            // neutral or sum rows.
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
            // Row position equals Id, so harmonic order n lives at dataListHarmonics[n]. The 64
            // rows cover orders 0 to 63, and an index of 64 throws ArgumentOutOfRangeException. A
            // List<T> raises no list-change events, so the grid does not see rows added or removed
            // after binding until it is refreshed.
            gridControlHarmonics.DataSource = dataListHarmonics;

            // A separate list with the same 64-row shape and row 0 for DC, so the interharmonics
            // grid never shares row objects with the harmonics grid.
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
            // The same binding rules apply as for the harmonics grid: row index equals Id, and the
            // plain list gives the grid no change notifications.
            gridControlInterharmonics.DataSource = dataListInterharmonics;
            //////////////////////////////////////////////////////////////////////////////////////////////////////// HARMONICS   ///////////////////////////////////////////////////////////////







            setVisibilityMID(this.param.modbusProduct.prod.prodInfo.MID);

            // Runs last, after both harmonic grids are bound and setVisibilityMID has run. The
            // error CheckEdit fields and zxDetected already exist at this point, because field
            // initializers run before the constructor body.
            createErrorFlags();

        }






    }
}
