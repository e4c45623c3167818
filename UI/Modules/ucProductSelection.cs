/*
 * Shows one picture button per device product in a scrolling flow panel and passes the chosen
 * product on to the main form. The two-argument constructor keeps the calling form as MainView,
 * stores the online flag and runs AddItem, which sets up each button with a docked name label and
 * a click handler. A click builds Modbus RTU serial settings and then, depending on onlineConf at
 * that moment, calls mainForm.openSerialPortComm with the settings and a product number, or
 * mainForm.openCommConf01 with the number alone. Any change to the combo box text runs
 * comboBoxEdit1_TextChanged, which keeps only the buttons whose text starts with that text.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using Q_Wiz_04.Resources.Classes;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace Q_Wiz_04.UI.Modules
{
    public partial class ucProductSelection : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared helper used for two jobs only: ResizeImage scales each product picture to the 160
        /// by 100 button size in AddItem, and ApplyCustomBackColor styles panelControl1 in the
        /// two-argument constructor. Each instance of this control creates its own helper.
        /// </summary>
        private Resources.Assets.Common common = new Resources.Assets.Common();
        
        /// <summary>
        /// Receiver of every product click. Only the two-argument constructor sets it. If the
        /// calling form is not a MainView it stays null, and any product click then throws
        /// NullReferenceException at the openSerialPortComm or openCommConf01 call.
        /// </summary>
        private MainView mainForm = null;

        /// <summary>
        /// Builds only the designer layout. AddItem is not called, so the product buttons get no
        /// text, image or click handler and none are placed in flowPanelProducts. mainForm stays
        /// null.
        /// </summary>
        public ucProductSelection()
        {
            // Field initializers have already created every button and label instance before this
            // runs; InitializeComponent adds the split layout, the combo box and the empty flow
            // panel.
            InitializeComponent();
        }
        /// <summary>
        /// Picks the path a click takes. True sends the serial settings and the product number to
        /// openSerialPortComm; false sends only the number to openCommConf01. It starts false, the
        /// two-argument constructor and updateAdvanced set it, and each handler reads it at click
        /// time, not when the buttons are built.
        /// </summary>
        private bool onlineConf = false;

        /// <summary>
        /// user control for Product selection
        /// </summary>
        /// <param name="callingForm"></param>
        /// <param name="pShowAdvanced"></param>
        public ucProductSelection(Form callingForm, bool pShowAdvanced)
        {
            // Must come before AddItem, because AddItem places the buttons in flowPanelProducts,
            // and that panel only exists once InitializeComponent has created it.
            InitializeComponent();
            // The as cast gives null instead of throwing when callingForm is not a MainView.
            // Construction still succeeds in that case, but every later product click fails on the
            // null mainForm.
            mainForm = callingForm as MainView;
            // Sets the starting mode. updateAdvanced can change it later without rebuilding any
            // buttons.
            onlineConf = pShowAdvanced;
            // Call only once per instance. AddItem attaches Click handlers with +=, so a second
            // call would attach every handler again, and one click would then call the main form
            // twice.
            AddItem();
            // Runs after AddItem and touches only panelControl1, the strip docked at the top of
            // the lower split panel that holds the combo box.
            common.ApplyCustomBackColor(panelControl1);
        }
        /// <summary>
        /// method to update control properties
        /// </summary>
        /// <param name="pShowAdvanced"></param>
        public void updateAdvanced(bool pShowAdvanced)
        {
            // Only stores the flag; buttons and handlers stay as they were built. Each handler
            // reads onlineConf when it is clicked, so the next click follows the new value.
            onlineConf = pShowAdvanced;
        }
        /// <summary>
        /// Each button and name label pair belongs to one product, and its click handler passes
        /// the product number to openSerialPortComm and openCommConf01. For example,
        /// btnQIPOWER485100 passes 48 for QI-POWER-485-100. The numbers are not contiguous, and
        /// the order of these declarations does not set the display order; AddItem sets it. Adding a product needs a pair here, a
        /// block in AddItem, a click handler, a check in comboBoxEdit1_TextChanged, and a combo
        /// item if it should appear in the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnQI50V485 = new DevExpress.XtraEditors.SimpleButton();
        /// <summary>
        /// Each label is added to its own button's Controls, not to flowPanelProducts. When the
        /// filter removes or restores a button, the label goes with it and needs no handling of its
        /// own.
        /// </summary>
        private System.Windows.Forms.Label lblQI50V485 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQI300V485 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQI300V485 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQIPOWER485 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQIPOWER485 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQIPOWER485100 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQIPOWER485100 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQIPOWER485300 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQIPOWER485300 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQIPOWER485LV = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQIPOWER485LV = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQIPOWER485300LV = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQIPOWER485300LV = new System.Windows.Forms.Label();
        /// <summary>
        /// QI-50-DO-485 has a button, a handler and a filter check, but it has no entry in the
        /// combo box item list. It can be found by typing a prefix such as QI-50, but it cannot be
        /// picked from the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnQI50DO485 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQI50DO485 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQEPOWERTSTD = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQEPOWERTSTD = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQEPOWERTPLUS = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQEPOWERTPLUS = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQEPOWERTPRO = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQEPOWERTPRO = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQEPOWERMSTD = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQEPOWERMSTD = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQEPOWERMPLUS = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQEPOWERMPLUS = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQAVI = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQAVI = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQECURRENT485 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQECURRENT485 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQECURRENT485H = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQECURRENT485H = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQAPOWERM = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQAPOWERM = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQAPOWERMLV = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQAPOWERMLV = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQAOMNI = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQAOMNI = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQATEMP = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQATEMP = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQA12DI4DO = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQA12DI4DO = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQE8DI = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQE8DI = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btnQA8DO = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label lblQA8DO = new System.Windows.Forms.Label();

        /// <summary>
        /// Method to generate the control items
        /// </summary>
        private void AddItem()
        {
            //QI-50-V-485
            btnQI50V485.Name = "btnQI50V485";
            // Text does three jobs. It is the caption, it is copied into the name label, and
            // comboBoxEdit1_TextChanged compares the typed prefix against it. Renaming a product
            // here therefore also changes what the filter matches.
            btnQI50V485.Text = "QI-50-V-485";
            btnQI50V485.ToolTip = "QI-50-V-485";
            // The picture is scaled to 160 by 100, the size the button is given two lines below,
            // so it fills the button face. The docked name label then covers the bottom 13 pixels
            // of it.
            btnQI50V485.Image = common.ResizeImage(Properties.Resources.QI_50_V_485_577, 160, 100);
            btnQI50V485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQI50V485.Height = 100;
            btnQI50V485.Width = 160;
            // The handler is attached here and nowhere else, so a button does nothing until
            // AddItem has run.
            btnQI50V485.Click += new EventHandler(btnQI50V485_click);
            // The AddControl calls run in block order, and that order sets the first layout: the
            // QI products, then QE power and current, then QA, ending with QE-8DI and QA-8DO. Each
            // button takes 166 pixels with the default 3-pixel margins, so the designer width of
            // 550 fits three per row, since four would need 664.
            flowPanelProducts.AddControl(btnQI50V485);
            // Copied after Text was set above. Moving this line before that assignment would copy
            // an empty caption.
            lblQI50V485.Text = btnQI50V485.Text;
            lblQI50V485.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            // Docked to the bottom of its button, so the label spans the full 160-pixel width and
            // stays on the bottom edge if the button size changes.
            lblQI50V485.Dock = System.Windows.Forms.DockStyle.Bottom;
            // With Dock Bottom only the height matters: the label takes 13 of the button's 100
            // pixels.
            lblQI50V485.Height = 13;
            lblQI50V485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQI50V485.ForeColor = System.Drawing.Color.White;
            // Adding the label to the button rather than to the panel makes the pair one item in
            // the flow layout.
            btnQI50V485.Controls.Add(lblQI50V485);

            //QI-300-V-485
            btnQI300V485.Name = "btnQI300V485";
            btnQI300V485.Text = "QI-300-V-485";
            btnQI300V485.ToolTip = "QI-300-V-485";
            // Same pattern as the block above. Every block differs only in field names, text,
            // image resource and handler, so a new product copies a whole block and changes those
            // four things.
            btnQI300V485.Image = common.ResizeImage(Properties.Resources.QI_300_V_485_869, 160, 100);
            btnQI300V485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQI300V485.Height = 100;
            btnQI300V485.Width = 160;
            btnQI300V485.Click += new EventHandler(btnQI300V485_click);
            flowPanelProducts.AddControl(btnQI300V485);
            lblQI300V485.Text = btnQI300V485.Text;
            lblQI300V485.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQI300V485.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQI300V485.Height = 13;
            lblQI300V485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQI300V485.ForeColor = System.Drawing.Color.White;
            btnQI300V485.Controls.Add(lblQI300V485);

            //QI-POWER-485
            btnQIPOWER485.Name = "btnQIPOWER485";
            btnQIPOWER485.Text = "QI-POWER-485";
            btnQIPOWER485.ToolTip = "QI-POWER-485";
            // Each product block loads its resource image and scales it again when AddItem runs;
            // the scaled copy is held by the button for as long as the button lives.
            btnQIPOWER485.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_592, 160, 100);
            btnQIPOWER485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQIPOWER485.Height = 100;
            btnQIPOWER485.Width = 160;
            btnQIPOWER485.Click += new EventHandler(btnQIPOWER485_click);
            flowPanelProducts.AddControl(btnQIPOWER485);
            lblQIPOWER485.Text = btnQIPOWER485.Text;
            lblQIPOWER485.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQIPOWER485.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQIPOWER485.Height = 13;
            lblQIPOWER485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQIPOWER485.ForeColor = System.Drawing.Color.White;
            btnQIPOWER485.Controls.Add(lblQIPOWER485);

            //QI-POWER-485-100
            btnQIPOWER485100.Name = "btnQIPOWER485100";
            btnQIPOWER485100.Text = "QI-POWER-485-100";
            btnQIPOWER485100.ToolTip = "QI-POWER-485-100";
            btnQIPOWER485100.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_100_599, 160, 100);
            btnQIPOWER485100.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQIPOWER485100.Height = 100;
            btnQIPOWER485100.Width = 160;
            btnQIPOWER485100.Click += new EventHandler(btnQIPOWER485100_click);
            flowPanelProducts.AddControl(btnQIPOWER485100);
            lblQIPOWER485100.Text = btnQIPOWER485100.Text;
            lblQIPOWER485100.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQIPOWER485100.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQIPOWER485100.Height = 13;
            lblQIPOWER485100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQIPOWER485100.ForeColor = System.Drawing.Color.White;
            btnQIPOWER485100.Controls.Add(lblQIPOWER485100);

            //QI-POWER-485-300
            btnQIPOWER485300.Name = "btnQIPOWER485300";
            btnQIPOWER485300.Text = "QI-POWER-485-300";
            btnQIPOWER485300.ToolTip = "QI-POWER-485-300";
            btnQIPOWER485300.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_300_605, 160, 100);
            btnQIPOWER485300.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQIPOWER485300.Height = 100;
            btnQIPOWER485300.Width = 160;
            btnQIPOWER485300.Click += new EventHandler(btnQIPOWER485300_click);
            flowPanelProducts.AddControl(btnQIPOWER485300);
            lblQIPOWER485300.Text = btnQIPOWER485300.Text;
            lblQIPOWER485300.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQIPOWER485300.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQIPOWER485300.Height = 13;
            lblQIPOWER485300.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQIPOWER485300.ForeColor = System.Drawing.Color.White;
            btnQIPOWER485300.Controls.Add(lblQIPOWER485300);

            //QI-POWER-485-LV
            btnQIPOWER485LV.Name = "btnQIPOWER485LV";
            btnQIPOWER485LV.Text = "QI-POWER-485-LV";
            btnQIPOWER485LV.ToolTip = "QI-POWER-485-LV";
            btnQIPOWER485LV.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_LV_596, 160, 100);
            btnQIPOWER485LV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQIPOWER485LV.Height = 100;
            btnQIPOWER485LV.Width = 160;
            btnQIPOWER485LV.Click += new EventHandler(btnQIPOWER485LV_click);
            flowPanelProducts.AddControl(btnQIPOWER485LV);
            lblQIPOWER485LV.Text = btnQIPOWER485LV.Text;
            lblQIPOWER485LV.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQIPOWER485LV.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQIPOWER485LV.Height = 13;
            lblQIPOWER485LV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQIPOWER485LV.ForeColor = System.Drawing.Color.White;
            btnQIPOWER485LV.Controls.Add(lblQIPOWER485LV);

            //QI-POWER-485-300-LV
            btnQIPOWER485300LV.Name = "btnQIPOWER485300LV";
            btnQIPOWER485300LV.Text = "QI-POWER-485-300-LV";
            btnQIPOWER485300LV.ToolTip = "QI-POWER-485-300-LV";
            btnQIPOWER485300LV.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_300_LV_609, 160, 100);
            btnQIPOWER485300LV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQIPOWER485300LV.Height = 100;
            btnQIPOWER485300LV.Width = 160;
            btnQIPOWER485300LV.Click += new EventHandler(btnQIPOWER485300LV_click);
            flowPanelProducts.AddControl(btnQIPOWER485300LV);
            lblQIPOWER485300LV.Text = btnQIPOWER485300LV.Text;
            lblQIPOWER485300LV.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQIPOWER485300LV.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQIPOWER485300LV.Height = 13;
            lblQIPOWER485300LV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQIPOWER485300LV.ForeColor = System.Drawing.Color.White;
            btnQIPOWER485300LV.Controls.Add(lblQIPOWER485300LV);

            //QI-50-DO-485
            btnQI50DO485.Name = "btnQI50DO485";
            // Built and placed like the others. The filter reaches it by typed prefix, even though
            // the combo box list has no item for it.
            btnQI50DO485.Text = "QI-50-DO-485";
            btnQI50DO485.ToolTip = "QI-50-DO-485";
            btnQI50DO485.Image = common.ResizeImage(Properties.Resources.QI_50_DO_485_854, 160, 100);
            btnQI50DO485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQI50DO485.Height = 100;
            btnQI50DO485.Width = 160;
            btnQI50DO485.Click += new EventHandler(btnQI50DO485_click);
            flowPanelProducts.AddControl(btnQI50DO485);
            lblQI50DO485.Text = btnQI50DO485.Text;
            lblQI50DO485.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQI50DO485.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQI50DO485.Height = 13;
            lblQI50DO485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQI50DO485.ForeColor = System.Drawing.Color.White;
            btnQI50DO485.Controls.Add(lblQI50DO485);

            //QE-POWER-T-STD
            btnQEPOWERTSTD.Name = "btnQEPOWERTSTD";
            btnQEPOWERTSTD.Text = "QE-POWER-T-STD";
            btnQEPOWERTSTD.ToolTip = "QE-POWER-T-STD";
            // QE-POWER-T-STD, -PLUS and -PRO all use this same image resource. Only their text,
            // label and product number tell them apart.
            btnQEPOWERTSTD.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btnQEPOWERTSTD.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQEPOWERTSTD.Height = 100;
            btnQEPOWERTSTD.Width = 160;
            btnQEPOWERTSTD.Click += new EventHandler(btnQEPOWERTSTD_click);
            flowPanelProducts.AddControl(btnQEPOWERTSTD);
            lblQEPOWERTSTD.Text = btnQEPOWERTSTD.Text;
            lblQEPOWERTSTD.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQEPOWERTSTD.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQEPOWERTSTD.Height = 13;
            lblQEPOWERTSTD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQEPOWERTSTD.ForeColor = System.Drawing.Color.White;
            btnQEPOWERTSTD.Controls.Add(lblQEPOWERTSTD);

            //QE-POWER-T-PLUS
            btnQEPOWERTPLUS.Name = "btnQEPOWERTPLUS";
            btnQEPOWERTPLUS.Text = "QE-POWER-T-PLUS";
            btnQEPOWERTPLUS.ToolTip = "QE-POWER-T-PLUS";
            btnQEPOWERTPLUS.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btnQEPOWERTPLUS.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQEPOWERTPLUS.Height = 100;
            btnQEPOWERTPLUS.Width = 160;
            btnQEPOWERTPLUS.Click += new EventHandler(btnQEPOWERTPLUS_click);
            flowPanelProducts.AddControl(btnQEPOWERTPLUS);
            lblQEPOWERTPLUS.Text = btnQEPOWERTPLUS.Text;
            lblQEPOWERTPLUS.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQEPOWERTPLUS.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQEPOWERTPLUS.Height = 13;
            lblQEPOWERTPLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQEPOWERTPLUS.ForeColor = System.Drawing.Color.White;
            btnQEPOWERTPLUS.Controls.Add(lblQEPOWERTPLUS);

            //QE-POWER-T-PRO
            btnQEPOWERTPRO.Name = "btnQEPOWERTPRO";
            btnQEPOWERTPRO.Text = "QE-POWER-T-PRO";
            btnQEPOWERTPRO.ToolTip = "QE-POWER-T-PRO";
            btnQEPOWERTPRO.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btnQEPOWERTPRO.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQEPOWERTPRO.Height = 100;
            btnQEPOWERTPRO.Width = 160;
            btnQEPOWERTPRO.Click += new EventHandler(btnQEPOWERTPRO_click);
            flowPanelProducts.AddControl(btnQEPOWERTPRO);
            lblQEPOWERTPRO.Text = btnQEPOWERTPRO.Text;
            lblQEPOWERTPRO.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQEPOWERTPRO.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQEPOWERTPRO.Height = 13;
            lblQEPOWERTPRO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQEPOWERTPRO.ForeColor = System.Drawing.Color.White;
            btnQEPOWERTPRO.Controls.Add(lblQEPOWERTPRO);

            //QE-POWER-M-STD
            btnQEPOWERMSTD.Name = "btnQEPOWERMSTD";
            btnQEPOWERMSTD.Text = "QE-POWER-M-STD";
            btnQEPOWERMSTD.ToolTip = "QE-POWER-M-STD";
            // QE-POWER-M-STD and -M-PLUS share this image. So do the two QE-CURRENT-485 buttons
            // and the two QA-POWER-M buttons further down.
            btnQEPOWERMSTD.Image = common.ResizeImage(Properties.Resources.QE_POWER_M_524, 160, 100);
            btnQEPOWERMSTD.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQEPOWERMSTD.Height = 100;
            btnQEPOWERMSTD.Width = 160;
            btnQEPOWERMSTD.Click += new EventHandler(btnQEPOWERMSTD_click);
            flowPanelProducts.AddControl(btnQEPOWERMSTD);
            lblQEPOWERMSTD.Text = btnQEPOWERMSTD.Text;
            lblQEPOWERMSTD.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQEPOWERMSTD.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQEPOWERMSTD.Height = 13;
            lblQEPOWERMSTD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQEPOWERMSTD.ForeColor = System.Drawing.Color.White;
            btnQEPOWERMSTD.Controls.Add(lblQEPOWERMSTD);

            //QE-POWER-M-PLUS
            btnQEPOWERMPLUS.Name = "btnQEPOWERMPLUS";
            btnQEPOWERMPLUS.Text = "QE-POWER-M-PLUS";
            btnQEPOWERMPLUS.ToolTip = "QE-POWER-M-PLUS";
            btnQEPOWERMPLUS.Image = common.ResizeImage(Properties.Resources.QE_POWER_M_524, 160, 100);
            btnQEPOWERMPLUS.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQEPOWERMPLUS.Height = 100;
            btnQEPOWERMPLUS.Width = 160;
            btnQEPOWERMPLUS.Click += new EventHandler(btnQEPOWERMPLUS_click);
            flowPanelProducts.AddControl(btnQEPOWERMPLUS);
            lblQEPOWERMPLUS.Text = btnQEPOWERMPLUS.Text;
            lblQEPOWERMPLUS.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQEPOWERMPLUS.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQEPOWERMPLUS.Height = 13;
            lblQEPOWERMPLUS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQEPOWERMPLUS.ForeColor = System.Drawing.Color.White;
            btnQEPOWERMPLUS.Controls.Add(lblQEPOWERMPLUS);

            //QE-CURRENT-485
            btnQECURRENT485.Name = "btnQECURRENT485";
            btnQECURRENT485.Text = "QE-CURRENT-485";
            btnQECURRENT485.ToolTip = "QE-CURRENT-485";
            // The plain and -H current products look the same here; the label text and the numbers
            // 15 and 25 in their handlers are what separate them.
            btnQECURRENT485.Image = common.ResizeImage(Properties.Resources.QE_CURRENT_485_521, 160, 100);
            btnQECURRENT485.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQECURRENT485.Height = 100;
            btnQECURRENT485.Width = 160;
            btnQECURRENT485.Click += new EventHandler(btnQECURRENT485_click);
            flowPanelProducts.AddControl(btnQECURRENT485);
            lblQECURRENT485.Text = btnQECURRENT485.Text;
            lblQECURRENT485.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQECURRENT485.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQECURRENT485.Height = 13;
            lblQECURRENT485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQECURRENT485.ForeColor = System.Drawing.Color.White;
            btnQECURRENT485.Controls.Add(lblQECURRENT485);

            //QE-CURRENT-485-H
            btnQECURRENT485H.Name = "btnQECURRENT485H";
            btnQECURRENT485H.Text = "QE-CURRENT-485-H";
            btnQECURRENT485H.ToolTip = "QE-CURRENT-485-H";
            btnQECURRENT485H.Image = common.ResizeImage(Properties.Resources.QE_CURRENT_485_521, 160, 100);
            btnQECURRENT485H.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQECURRENT485H.Height = 100;
            btnQECURRENT485H.Width = 160;
            btnQECURRENT485H.Click += new EventHandler(btnQECURRENT485H_click);
            flowPanelProducts.AddControl(btnQECURRENT485H);
            lblQECURRENT485H.Text = btnQECURRENT485H.Text;
            lblQECURRENT485H.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQECURRENT485H.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQECURRENT485H.Height = 13;
            lblQECURRENT485H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQECURRENT485H.ForeColor = System.Drawing.Color.White;
            btnQECURRENT485H.Controls.Add(lblQECURRENT485H);

            //QA-POWER-M
            btnQAPOWERM.Name = "btnQAPOWERM";
            btnQAPOWERM.Text = "QA-POWER-M";
            btnQAPOWERM.ToolTip = "QA-POWER-M";
            // QA-POWER-M and QA-POWER-M-LV share this image and differ by label and by the numbers
            // 3 and 33 in their handlers.
            btnQAPOWERM.Image = common.ResizeImage(Properties.Resources.QA_POWER_M_545, 160, 100);
            btnQAPOWERM.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQAPOWERM.Height = 100;
            btnQAPOWERM.Width = 160;
            btnQAPOWERM.Click += new EventHandler(btnQAPOWERM_click);
            flowPanelProducts.AddControl(btnQAPOWERM);
            lblQAPOWERM.Text = btnQAPOWERM.Text;
            lblQAPOWERM.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQAPOWERM.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQAPOWERM.Height = 13;
            lblQAPOWERM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQAPOWERM.ForeColor = System.Drawing.Color.White;
            btnQAPOWERM.Controls.Add(lblQAPOWERM);

            //QA-POWER-M-LV
            btnQAPOWERMLV.Name = "btnQAPOWERMLV";
            btnQAPOWERMLV.Text = "QA-POWER-M-LV";
            btnQAPOWERMLV.ToolTip = "QA-POWER-M-LV";
            btnQAPOWERMLV.Image = common.ResizeImage(Properties.Resources.QA_POWER_M_545, 160, 100);
            btnQAPOWERMLV.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQAPOWERMLV.Height = 100;
            btnQAPOWERMLV.Width = 160;
            btnQAPOWERMLV.Click += new EventHandler(btnQAPOWERMLV_click);
            flowPanelProducts.AddControl(btnQAPOWERMLV);
            lblQAPOWERMLV.Text = btnQAPOWERMLV.Text;
            lblQAPOWERMLV.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQAPOWERMLV.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQAPOWERMLV.Height = 13;
            lblQAPOWERMLV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQAPOWERMLV.ForeColor = System.Drawing.Color.White;
            btnQAPOWERMLV.Controls.Add(lblQAPOWERMLV);

            //QA-OMNI
            btnQAOMNI.Name = "btnQAOMNI";
            btnQAOMNI.Text = "QA-OMNI";
            btnQAOMNI.ToolTip = "QA-OMNI";
            btnQAOMNI.Image = common.ResizeImage(Properties.Resources.QA_OMNI_542, 160, 100);
            btnQAOMNI.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQAOMNI.Height = 100;
            btnQAOMNI.Width = 160;
            btnQAOMNI.Click += new EventHandler(btnQAOMNI_click);
            flowPanelProducts.AddControl(btnQAOMNI);
            lblQAOMNI.Text = btnQAOMNI.Text;
            lblQAOMNI.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQAOMNI.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQAOMNI.Height = 13;
            lblQAOMNI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQAOMNI.ForeColor = System.Drawing.Color.White;
            btnQAOMNI.Controls.Add(lblQAOMNI);

            //QA-TEMP
            btnQATEMP.Name = "btnQATEMP";
            btnQATEMP.Text = "QA-TEMP";
            btnQATEMP.ToolTip = "QA-TEMP";
            btnQATEMP.Image = common.ResizeImage(Properties.Resources.QA_TEMP_551, 160, 100);
            btnQATEMP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQATEMP.Height = 100;
            btnQATEMP.Width = 160;
            btnQATEMP.Click += new EventHandler(btnQATEMP_click);
            flowPanelProducts.AddControl(btnQATEMP);
            lblQATEMP.Text = btnQATEMP.Text;
            lblQATEMP.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQATEMP.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQATEMP.Height = 13;
            lblQATEMP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQATEMP.ForeColor = System.Drawing.Color.White;
            btnQATEMP.Controls.Add(lblQATEMP);

            //QA-VI
            btnQAVI.Name = "btnQAVI";
            btnQAVI.Text = "QA-VI";
            btnQAVI.ToolTip = "QA-VI";
            btnQAVI.Image = common.ResizeImage(Properties.Resources.QA_VI_554, 160, 100);
            btnQAVI.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQAVI.Height = 100;
            btnQAVI.Width = 160;
            btnQAVI.Click += new EventHandler(btnQAVI_click);
            flowPanelProducts.AddControl(btnQAVI);
            lblQAVI.Text = btnQAVI.Text;
            lblQAVI.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQAVI.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQAVI.Height = 13;
            lblQAVI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQAVI.ForeColor = System.Drawing.Color.White;
            btnQAVI.Controls.Add(lblQAVI);

            //QA-12DI-4DO
            btnQA12DI4DO.Name = "btnQA12DI4DO";
            btnQA12DI4DO.Text = "QA-12DI-4DO";
            btnQA12DI4DO.ToolTip = "QA-12DI-4DO";
            btnQA12DI4DO.Image = common.ResizeImage(Properties.Resources.QA_12DI_4DO_536, 160, 100);
            btnQA12DI4DO.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQA12DI4DO.Height = 100;
            btnQA12DI4DO.Width = 160;
            btnQA12DI4DO.Click += new EventHandler(btnQA12DI4DO_click);
            flowPanelProducts.AddControl(btnQA12DI4DO);
            lblQA12DI4DO.Text = btnQA12DI4DO.Text;
            lblQA12DI4DO.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQA12DI4DO.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQA12DI4DO.Height = 13;
            lblQA12DI4DO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQA12DI4DO.ForeColor = System.Drawing.Color.White;
            btnQA12DI4DO.Controls.Add(lblQA12DI4DO);

            //QE-8DI
            btnQE8DI.Name = "btnQE8DI";
            btnQE8DI.Text = "QE-8DI";
            btnQE8DI.ToolTip = "QE-8DI";
            btnQE8DI.Image = common.ResizeImage(Properties.Resources.QE_8DI_503, 160, 100);
            btnQE8DI.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQE8DI.Height = 100;
            btnQE8DI.Width = 160;
            btnQE8DI.Click += new EventHandler(btnQE8DI_click);
            flowPanelProducts.AddControl(btnQE8DI);
            lblQE8DI.Text = btnQE8DI.Text;
            lblQE8DI.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQE8DI.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQE8DI.Height = 13;
            lblQE8DI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQE8DI.ForeColor = System.Drawing.Color.White;
            btnQE8DI.Controls.Add(lblQE8DI);

            //QA-8DO
            btnQA8DO.Name = "btnQA8DO";
            // Last block. All 23 buttons at three per row need 8 rows of about 106 pixels, roughly
            // 848 pixels, far more than the panel's 249-pixel designer height, so its AutoScroll
            // is what lets the user reach the lower rows.
            btnQA8DO.Text = "QA-8DO";
            btnQA8DO.ToolTip = "QA-8DO";
            btnQA8DO.Image = common.ResizeImage(Properties.Resources.QA_8DO_533, 160, 100);
            btnQA8DO.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnQA8DO.Height = 100;
            btnQA8DO.Width = 160;
            btnQA8DO.Click += new EventHandler(btnQA8DO_click);
            // This is the last button added, so at the first layout it sits alone in the eighth
            // row.
            flowPanelProducts.AddControl(btnQA8DO);
            lblQA8DO.Text = btnQA8DO.Text;
            lblQA8DO.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            lblQA8DO.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQA8DO.Height = 13;
            lblQA8DO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblQA8DO.ForeColor = System.Drawing.Color.White;
            btnQA8DO.Controls.Add(lblQA8DO);
        }

        #region btn_click
        /// <summary>
        /// Click event handler for QI_50_V_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQI50V485_click(object sender, EventArgs e)
        {
            // A new settings object is built on each click, so no state passes between clicks or
            // products. In the offline branch it is built but never passed on.
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            // 2400 baud is used by this product, QI-300-V-485 and QI-50-DO-485; every other
            // product uses 9600. The other fields are the same in every handler: no parity, one
            // stop bit, 8 data bits, slave ID 1.
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;

            // Read at click time. After updateAdvanced(true), this same button opens the serial
            // path without being rebuilt.
            if (onlineConf)
            {
                // This number must equal the one in the offline branch. It is the only product
                // identifier passed on, so a mismatch opens the wrong product.
                mainForm.openSerialPortComm(false, mbusSetting, 4);
            }
            else
            {
                // Offline path: only the number 4 is passed, and the serial settings above go
                // unused.
                mainForm.openCommConf01(4);
            }
        }
        /// <summary>
        /// Click event handler for QI_300_V_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQI300V485_click(object sender, EventArgs e)
        {
            // Same 2400-baud setup as QI-50-V-485: 8 data bits, no parity, one stop bit, slave 1.
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // Online trace: openSerialPortComm(false, 2400-baud settings, 16). The first
                // argument is false in every handler in this file.
                mainForm.openSerialPortComm(false, mbusSetting, 16);
            }
            else
            {
                // No other handler uses 16, so this button alone opens that product offline.
                mainForm.openCommConf01(16);
            }
        }
        /// <summary>
        /// Click event handler for QI_POWER_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQIPOWER485_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            // 9600 baud. This is the rate for all five QI-POWER-485 variants.
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // Online trace: openSerialPortComm(false, 9600-baud settings, 7).
                mainForm.openSerialPortComm(false, mbusSetting, 7);
            }
            else
            {
                // Offline, only 7 is passed, so the settings object goes unused.
                mainForm.openCommConf01(7);
            }
        }
        /// <summary>
        /// Click event handler for QI_POWER_485_100
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQIPOWER485100_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            // Same branch shape as every handler: one if on onlineConf, with nothing before or
            // after it that depends on which path ran.
            if (onlineConf)
            {
                mainForm.openSerialPortComm(false, mbusSetting, 48);
            }
            else
            {
                mainForm.openCommConf01(48);
            }
        }
        /// <summary>
        /// Click event handler for QI_POWER_485_300
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQIPOWER485300_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 18 for QI-POWER-485-300. QI-POWER-485-LV uses 19 and QI-POWER-485-300-LV uses
                // 22, so a name suffix does not map to a fixed step in the number.
                mainForm.openSerialPortComm(false, mbusSetting, 18);
            }
            else
            {
                // Offline with 18, the same number as the online call.
                mainForm.openCommConf01(18);
            }
        }
        /// <summary>
        /// Click event handler for QI_POWER_485_LV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQIPOWER485LV_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // Online with 19 at 9600 baud, like the other QI-POWER variants.
                mainForm.openSerialPortComm(false, mbusSetting, 19);
            }
            else
            {
                mainForm.openCommConf01(19);
            }
        }
        /// <summary>
        /// Click event handler for QI_POWER_485_300_LV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQIPOWER485300LV_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 22 for the 300-LV variant, passed with the same 9600-baud settings.
                mainForm.openSerialPortComm(false, mbusSetting, 22);
            }
            else
            {
                mainForm.openCommConf01(22);
            }
        }
        /// <summary>
        /// Click event handler for QI_50_DO_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQI50DO485_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            // Back to 2400 baud, the same as the two QI V-485 products at the top of this region.
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 50 is the highest number any handler passes. Across the 23 handlers the numbers
                // run from 3 to 50, with gaps and no repeats.
                mainForm.openSerialPortComm(false, mbusSetting, 50);
            }
            else
            {
                // Offline with 50; only this handler uses that number.
                mainForm.openCommConf01(50);
            }
        }
        /// <summary>
        /// Click event handler for QE_POWER_T_STD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEPOWERTSTD_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // Online trace: openSerialPortComm(false, 9600-baud settings, 23).
                mainForm.openSerialPortComm(false, mbusSetting, 23);
            }
            else
            {
                mainForm.openCommConf01(23);
            }
        }
        /// <summary>
        /// Click event handler for QE_POWER_T_PLUS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEPOWERTPLUS_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 28 for the PLUS variant. The three QE-POWER-T products share one image, so this
                // number is what makes them open differently.
                mainForm.openSerialPortComm(false, mbusSetting, 28);
            }
            else
            {
                mainForm.openCommConf01(28);
            }
        }
        /// <summary>
        /// Click event handler for QE_POWER_T_PRO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEPOWERTPRO_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 32 for the PRO variant, the last of the three QE-POWER-T numbers 23, 28 and 32.
                mainForm.openSerialPortComm(false, mbusSetting, 32);
            }
            else
            {
                mainForm.openCommConf01(32);
            }
        }
        /// <summary>
        /// Click event handler for QE_POWER_M_STD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEPOWERMSTD_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 36 for QE-POWER-M-STD; its PLUS variant below uses 37.
                mainForm.openSerialPortComm(false, mbusSetting, 36);
            }
            else
            {
                mainForm.openCommConf01(36);
            }
        }
        /// <summary>
        /// Click event handler for QE_POWER_M_PLUS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQEPOWERMPLUS_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 37, one more than QE-POWER-M-STD. This is the only adjacent pair of numbers
                // among products that share an image.
                mainForm.openSerialPortComm(false, mbusSetting, 37);
            }
            else
            {
                mainForm.openCommConf01(37);
            }
        }
        /// <summary>
        /// Click event handler for QE_CURRENT_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQECURRENT485_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 15 for QE-CURRENT-485 at 9600 baud.
                mainForm.openSerialPortComm(false, mbusSetting, 15);
            }
            else
            {
                mainForm.openCommConf01(15);
            }
        }
        /// <summary>
        /// Click event handler for QE_CURRENT_485_H
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQECURRENT485H_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 25 for the -H variant, which shares its image with the plain current product.
                mainForm.openSerialPortComm(false, mbusSetting, 25);
            }
            else
            {
                mainForm.openCommConf01(25);
            }
        }
        /// <summary>
        /// Click event handler for QA_POWER_M
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQAPOWERM_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 3 is the lowest number passed by any handler.
                mainForm.openSerialPortComm(false, mbusSetting, 3);
            }
            else
            {
                mainForm.openCommConf01(3);
            }
        }
        /// <summary>
        /// Click event handler for QA_POWER_M_LV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQAPOWERMLV_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 33 for QA-POWER-M-LV, compared with 3 for QA-POWER-M.
                mainForm.openSerialPortComm(false, mbusSetting, 33);
            }
            else
            {
                mainForm.openCommConf01(33);
            }
        }
        /// <summary>
        /// Click event handler for QA_OMNI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQAOMNI_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 5 for QA-OMNI, passed unchanged in both branches.
                mainForm.openSerialPortComm(false, mbusSetting, 5);
            }
            else
            {
                mainForm.openCommConf01(5);
            }
        }
        /// <summary>
        /// Click event handler for QA_TEMP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQATEMP_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 10 for QA-TEMP.
                mainForm.openSerialPortComm(false, mbusSetting, 10);
            }
            else
            {
                mainForm.openCommConf01(10);
            }
        }
        /// <summary>
        /// Click event handler for QA_VI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQAVI_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 11 for QA-VI. AddItem builds this button after QA-TEMP, although its fields are
                // declared much earlier; the AddItem order is what sets its place.
                mainForm.openSerialPortComm(false, mbusSetting, 11);
            }
            else
            {
                mainForm.openCommConf01(11);
            }
        }
        /// <summary>
        /// Click event handler for QA_12DI_4DO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQA12DI4DO_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 9 for QA-12DI-4DO.
                mainForm.openSerialPortComm(false, mbusSetting, 9);
            }
            else
            {
                mainForm.openCommConf01(9);
            }
        }
        /// <summary>
        /// Click event handler for QA_8DO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQA8DO_click(object sender, EventArgs e)
        {
            // This handler comes before QE-8DI's here, while AddItem builds the two the other way
            // round. Position in this region changes nothing, because each handler is attached by
            // name.
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 27 for QA-8DO.
                mainForm.openSerialPortComm(false, mbusSetting, 27);
            }
            else
            {
                mainForm.openCommConf01(27);
            }
        }
        /// <summary>
        /// Click event handler for QE_8DI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQE8DI_click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                // 34 for QE-8DI, the last handler in this region.
                mainForm.openSerialPortComm(false, mbusSetting, 34);
            }
            else
            {
                mainForm.openCommConf01(34);
            }
        }
        #endregion
        /// <summary>
        /// Runs on every text change of the combo box, whether the user types or picks a dropdown
        /// item, and rebuilds what is shown from scratch. Each of the 23 buttons is added or kept
        /// if its Text begins with the combo text, and removed otherwise. Nothing is kept between
        /// calls, so deleting characters brings buttons back.
        /// </summary>
        private void comboBoxEdit1_TextChanged(object sender, EventArgs e)
        {

            //QI_50_V_485
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Examples: QI-50 keeps QI-50-V-485 and QI-50-DO-485. QE-POWER-T keeps STD, PLUS and
            // PRO. Picking QI-POWER-485 from the list keeps it and its four longer variants, and
            // picking QA-POWER-M also keeps QA-POWER-M-LV. Only a prefix is matched, so 485 alone
            // matches nothing. Controls.Remove takes a button out of the panel without disposing
            // it, so the field still holds it with its image, label and handler for the next
            // AddControl.
            if ((btnQI50V485.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQI50V485);
            else
                flowPanelProducts.Controls.Remove(btnQI50V485);
            //QI_300_V_485
            if ((btnQI300V485.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQI300V485);
            else
                flowPanelProducts.Controls.Remove(btnQI300V485);
            //QI_POWER_485
            if ((btnQIPOWER485.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQIPOWER485);
            else
                flowPanelProducts.Controls.Remove(btnQIPOWER485);
            //QI_POWER_485_100
            if ((btnQIPOWER485100.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQIPOWER485100);
            else
                flowPanelProducts.Controls.Remove(btnQIPOWER485100);
            //QI_POWER_485_300
            if ((btnQIPOWER485300.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQIPOWER485300);
            else
                flowPanelProducts.Controls.Remove(btnQIPOWER485300);
            //QI_POWER_485_LV
            if ((btnQIPOWER485LV.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQIPOWER485LV);
            else
                flowPanelProducts.Controls.Remove(btnQIPOWER485LV);
            //QI_POWER_485_300_LV
            if ((btnQIPOWER485300LV.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQIPOWER485300LV);
            else
                flowPanelProducts.Controls.Remove(btnQIPOWER485300LV);
            //QI_50_DO_485
            if ((btnQI50DO485.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQI50DO485);
            else
                flowPanelProducts.Controls.Remove(btnQI50DO485);
            //QE_POWER_T_STD
            if ((btnQEPOWERTSTD.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQEPOWERTSTD);
            else
                flowPanelProducts.Controls.Remove(btnQEPOWERTSTD);
            //QE_POWER_T_PLUS
            if ((btnQEPOWERTPLUS.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQEPOWERTPLUS);
            else
                flowPanelProducts.Controls.Remove(btnQEPOWERTPLUS);
            //QE_POWER_T_PRO
            if ((btnQEPOWERTPRO.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQEPOWERTPRO);
            else
                flowPanelProducts.Controls.Remove(btnQEPOWERTPRO);
            //QE_POWER_M_STD
            if ((btnQEPOWERMSTD.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQEPOWERMSTD);
            else
                flowPanelProducts.Controls.Remove(btnQEPOWERMSTD);
            //QE_POWER_M_PLUS
            if ((btnQEPOWERMPLUS.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQEPOWERMPLUS);
            else
                flowPanelProducts.Controls.Remove(btnQEPOWERMPLUS);
            //QE_CURRENT_485
            if ((btnQECURRENT485.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQECURRENT485);
            else
                flowPanelProducts.Controls.Remove(btnQECURRENT485);
            //QE_CURRENT_485_H
            if ((btnQECURRENT485H.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQECURRENT485H);
            else
                flowPanelProducts.Controls.Remove(btnQECURRENT485H);
            //QA_POWER_M
            if ((btnQAPOWERM.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQAPOWERM);
            else
                flowPanelProducts.Controls.Remove(btnQAPOWERM);
            //QA_POWER_M_LV
            if ((btnQAPOWERMLV.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQAPOWERMLV);
            else
                flowPanelProducts.Controls.Remove(btnQAPOWERMLV);
            //QA_OMNI
            if ((btnQAOMNI.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQAOMNI);
            else
                flowPanelProducts.Controls.Remove(btnQAOMNI);
            //QA_TEMP
            if ((btnQATEMP.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQATEMP);
            else
                flowPanelProducts.Controls.Remove(btnQATEMP);
            //QA_VI
            if ((btnQAVI.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQAVI);
            else
                flowPanelProducts.Controls.Remove(btnQAVI);
            //QA_12DI_4DO
            if ((btnQA12DI4DO.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQA12DI4DO);
            else
                flowPanelProducts.Controls.Remove(btnQA12DI4DO);
            //QE_8DI
            if ((btnQE8DI.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQE8DI);
            else
                flowPanelProducts.Controls.Remove(btnQE8DI);
            //QA_8DO
            if ((btnQA8DO.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btnQA8DO);
            else
                flowPanelProducts.Controls.Remove(btnQA8DO);
        }
    }
}
