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
        /// Product picker with one 160 × 100 tile per product in flowPanelProducts, filtered by the
        /// text of comboBoxEdit1. A tile click goes to MainView's live serial configuration when
        /// onlineConf is true, otherwise to its offline configuration, and always passes the
        /// product number. This helper supplies the tile image resizing and the back colour of the
        /// filter strip.
        /// </summary>
        private Resources.Assets.Common common = new Resources.Assets.Common();
        
        private MainView mainForm = null;

        /// <summary>
        /// This overload builds no tiles and leaves mainForm null and onlineConf false. Only the
        /// (Form, bool) overload produces a working picker.
        /// </summary>
        public ucProductSelection()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read at click time, not when the tiles are built, so a change made through
        /// updateAdvanced applies on the next click. When true, a click opens live serial
        /// configuration with the tile's Modbus RTU defaults. When false, it opens offline
        /// configuration with only the product number.
        /// </summary>
        private bool onlineConf = false;

        /// <summary>
        /// user control for Product selection
        /// </summary>
        /// <param name="callingForm"></param>
        /// <param name="pShowAdvanced"></param>
        public ucProductSelection(Form callingForm, bool pShowAdvanced)
        {
            // InitializeComponent must come first because it creates flowPanelProducts and
            // comboBoxEdit1. AddItem adds tiles to that panel and the filter reads that box.
            InitializeComponent();
            // callingForm must be a MainView. For any other form the as-cast yields null, and
            // every tile click then calls mainForm with no null check.
            mainForm = callingForm as MainView;
            onlineConf = pShowAdvanced;
            // AddItem must run only once per instance. It wires each Click with +=, so a second
            // call would attach every handler twice and a single click would open the
            // configuration twice.
            AddItem();
            // Runs after the tiles exist but receives only panelControl1, the strip holding the
            // filter box. flowPanelProducts is not passed.
            common.ApplyCustomBackColor(panelControl1);
        }
        /// <summary>
        /// method to update control properties
        /// </summary>
        /// <param name="pShowAdvanced"></param>
        public void updateAdvanced(bool pShowAdvanced)
        {
            // Only the flag changes; no tile is rebuilt and no handler is rewired.
            onlineConf = pShowAdvanced;
        }
        /// <summary>
        /// Each btnN/nameN pair belongs to one product, and N is the number its click handler
        /// passes to openSerialPortComm and openCommConf01. For example, btn48 passes 48 for
        /// QI-POWER-485-100. The numbers are not contiguous, and the order of these declarations
        /// does not set the display order; AddItem sets it. Adding a product needs a pair here, a
        /// block in AddItem, a click handler, a check in comboBoxEdit1_TextChanged, and a combo
        /// item if it should appear in the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn4 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name4 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn16 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name16 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn7 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name7 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn48 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name48 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn18 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name18 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn19 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name19 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn22 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name22 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn50 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name50 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn23 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name23 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn28 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name28 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn32 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name32 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn36 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name36 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn37 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name37 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn11 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name11 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn15 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name15 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn25 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name25 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn3 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name3 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn33 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name33 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn5 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name5 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn10 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name10 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn9 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name9 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn34 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name34 = new System.Windows.Forms.Label();
        private DevExpress.XtraEditors.SimpleButton btn27 = new DevExpress.XtraEditors.SimpleButton();
        private System.Windows.Forms.Label name27 = new System.Windows.Forms.Label();

        /// <summary>
        /// Method to generate the control items
        /// </summary>
        private void AddItem()
        {
            //QI-50-V-485
            btn4.Name = "btnQI50V485";
            // The button Text is the product name used by the filter. The label copies it and the
            // ToolTip repeats it. For a dropdown pick to keep the tile visible, this text must
            // start with the combo item's string.
            btn4.Text = "QI-50-V-485";
            btn4.ToolTip = "QI-50-V-485";
            // ResizeImage is given 160 × 100, the same size as the tile set below, so the picture
            // fills the button. The 13-pixel name strip docked at the bottom covers the lowest 13
            // of its 100 rows.
            btn4.Image = common.ResizeImage(Properties.Resources.QI_50_V_485_577, 160, 100);
            btn4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // Keep Height and Width equal to the size passed to ResizeImage, or the picture and
            // the tile drift apart.
            btn4.Height = 100;
            btn4.Width = 160;
            btn4.Click += new EventHandler(btnQI50V485_click);
            // The order of the AddControl calls in this method sets the initial order of tiles in
            // flowPanelProducts. It differs from the combo's item order: here QI-POWER-485 comes
            // before its -100, -300 and -LV variants, while in the dropdown list it comes after
            // them.
            flowPanelProducts.AddControl(btn4);
            name4.Text = btn4.Text;
            // Every name strip uses this same fill and white text. Change all blocks together to
            // keep the tiles uniform.
            name4.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name4.Dock = System.Windows.Forms.DockStyle.Bottom;
            name4.Height = 13;
            name4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name4.ForeColor = System.Drawing.Color.White;
            // The label is a child of the button, so removing the button from flowPanelProducts
            // during filtering takes the name strip with it, and re-adding the button brings it
            // back.
            btn4.Controls.Add(name4);

            //QI-300-V-485
            btn16.Name = "btnQI300V485";
            btn16.Text = "QI-300-V-485";
            btn16.ToolTip = "QI-300-V-485";
            btn16.Image = common.ResizeImage(Properties.Resources.QI_300_V_485_869, 160, 100);
            btn16.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn16.Height = 100;
            btn16.Width = 160;
            btn16.Click += new EventHandler(btnQI300V485_click);
            flowPanelProducts.AddControl(btn16);
            name16.Text = btn16.Text;
            name16.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name16.Dock = System.Windows.Forms.DockStyle.Bottom;
            name16.Height = 13;
            name16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name16.ForeColor = System.Drawing.Color.White;
            btn16.Controls.Add(name16);

            //QI-POWER-485
            btn7.Name = "btnQIPOWER485";
            btn7.Text = "QI-POWER-485";
            btn7.ToolTip = "QI-POWER-485";
            btn7.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_592, 160, 100);
            btn7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn7.Height = 100;
            btn7.Width = 160;
            btn7.Click += new EventHandler(btnQIPOWER485_click);
            flowPanelProducts.AddControl(btn7);
            name7.Text = btn7.Text;
            name7.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name7.Dock = System.Windows.Forms.DockStyle.Bottom;
            name7.Height = 13;
            name7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name7.ForeColor = System.Drawing.Color.White;
            btn7.Controls.Add(name7);

            //QI-POWER-485-100
            btn48.Name = "btnQIPOWER485100";
            btn48.Text = "QI-POWER-485-100";
            btn48.ToolTip = "QI-POWER-485-100";
            btn48.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_100_599, 160, 100);
            btn48.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn48.Height = 100;
            btn48.Width = 160;
            btn48.Click += new EventHandler(btnQIPOWER485100_click);
            flowPanelProducts.AddControl(btn48);
            name48.Text = btn48.Text;
            name48.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name48.Dock = System.Windows.Forms.DockStyle.Bottom;
            name48.Height = 13;
            name48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name48.ForeColor = System.Drawing.Color.White;
            btn48.Controls.Add(name48);

            //QI-POWER-485-300
            btn18.Name = "btnQIPOWER485300";
            btn18.Text = "QI-POWER-485-300";
            btn18.ToolTip = "QI-POWER-485-300";
            btn18.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_300_605, 160, 100);
            btn18.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn18.Height = 100;
            btn18.Width = 160;
            btn18.Click += new EventHandler(btnQIPOWER485300_click);
            flowPanelProducts.AddControl(btn18);
            name18.Text = btn18.Text;
            name18.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name18.Dock = System.Windows.Forms.DockStyle.Bottom;
            name18.Height = 13;
            name18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name18.ForeColor = System.Drawing.Color.White;
            btn18.Controls.Add(name18);

            //QI-POWER-485-LV
            btn19.Name = "btnQIPOWER485LV";
            btn19.Text = "QI-POWER-485-LV";
            btn19.ToolTip = "QI-POWER-485-LV";
            btn19.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_LV_596, 160, 100);
            btn19.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn19.Height = 100;
            btn19.Width = 160;
            btn19.Click += new EventHandler(btnQIPOWER485LV_click);
            flowPanelProducts.AddControl(btn19);
            name19.Text = btn19.Text;
            name19.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name19.Dock = System.Windows.Forms.DockStyle.Bottom;
            name19.Height = 13;
            name19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name19.ForeColor = System.Drawing.Color.White;
            btn19.Controls.Add(name19);

            //QI-POWER-485-300-LV
            btn22.Name = "btnQIPOWER485300LV";
            btn22.Text = "QI-POWER-485-300-LV";
            btn22.ToolTip = "QI-POWER-485-300-LV";
            btn22.Image = common.ResizeImage(Properties.Resources.QI_POWER_485_300_LV_609, 160, 100);
            btn22.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn22.Height = 100;
            btn22.Width = 160;
            btn22.Click += new EventHandler(btnQIPOWER485300LV_click);
            flowPanelProducts.AddControl(btn22);
            name22.Text = btn22.Text;
            name22.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name22.Dock = System.Windows.Forms.DockStyle.Bottom;
            name22.Height = 13;
            name22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name22.ForeColor = System.Drawing.Color.White;
            btn22.Controls.Add(name22);

            //QI-50-DO-485
            btn50.Name = "btnQI50DO485";
            // QI-50-DO-485 has a tile and a filter check but no entry in the combo's item list. It
            // can be reached only by typing, so the dropdown offers 22 names for 23 tiles.
            btn50.Text = "QI-50-DO-485";
            btn50.ToolTip = "QI-50-DO-485";
            btn50.Image = common.ResizeImage(Properties.Resources.QI_50_DO_485_854, 160, 100);
            btn50.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn50.Height = 100;
            btn50.Width = 160;
            btn50.Click += new EventHandler(btnQI50DO485_click);
            flowPanelProducts.AddControl(btn50);
            name50.Text = btn50.Text;
            name50.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name50.Dock = System.Windows.Forms.DockStyle.Bottom;
            name50.Height = 13;
            name50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name50.ForeColor = System.Drawing.Color.White;
            btn50.Controls.Add(name50);

            //QE-POWER-T-STD
            btn23.Name = "btnQEPOWERTSTD";
            btn23.Text = "QE-POWER-T-STD";
            btn23.ToolTip = "QE-POWER-T-STD";
            // STD, PLUS and PRO share this image, so only the name strip tells their tiles apart.
            // The same holds for the QE-POWER-M, QE-CURRENT-485 and QA-POWER-M pairs.
            btn23.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btn23.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn23.Height = 100;
            btn23.Width = 160;
            btn23.Click += new EventHandler(btnQEPOWERTSTD_click);
            flowPanelProducts.AddControl(btn23);
            name23.Text = btn23.Text;
            name23.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name23.Dock = System.Windows.Forms.DockStyle.Bottom;
            name23.Height = 13;
            name23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name23.ForeColor = System.Drawing.Color.White;
            btn23.Controls.Add(name23);

            //QE-POWER-T-PLUS
            btn28.Name = "btnQEPOWERTPLUS";
            btn28.Text = "QE-POWER-T-PLUS";
            btn28.ToolTip = "QE-POWER-T-PLUS";
            btn28.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btn28.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn28.Height = 100;
            btn28.Width = 160;
            btn28.Click += new EventHandler(btnQEPOWERTPLUS_click);
            flowPanelProducts.AddControl(btn28);
            name28.Text = btn28.Text;
            name28.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name28.Dock = System.Windows.Forms.DockStyle.Bottom;
            name28.Height = 13;
            name28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name28.ForeColor = System.Drawing.Color.White;
            btn28.Controls.Add(name28);

            //QE-POWER-T-PRO
            btn32.Name = "btnQEPOWERTPRO";
            btn32.Text = "QE-POWER-T-PRO";
            btn32.ToolTip = "QE-POWER-T-PRO";
            btn32.Image = common.ResizeImage(Properties.Resources.QE_POWER_T_707, 160, 100);
            btn32.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn32.Height = 100;
            btn32.Width = 160;
            btn32.Click += new EventHandler(btnQEPOWERTPRO_click);
            flowPanelProducts.AddControl(btn32);
            name32.Text = btn32.Text;
            name32.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name32.Dock = System.Windows.Forms.DockStyle.Bottom;
            name32.Height = 13;
            name32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name32.ForeColor = System.Drawing.Color.White;
            btn32.Controls.Add(name32);

            //QE-POWER-M-STD
            btn36.Name = "btnQEPOWERMSTD";
            btn36.Text = "QE-POWER-M-STD";
            btn36.ToolTip = "QE-POWER-M-STD";
            btn36.Image = common.ResizeImage(Properties.Resources.QE_POWER_M_524, 160, 100);
            btn36.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn36.Height = 100;
            btn36.Width = 160;
            btn36.Click += new EventHandler(btnQEPOWERMSTD_click);
            flowPanelProducts.AddControl(btn36);
            name36.Text = btn36.Text;
            name36.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name36.Dock = System.Windows.Forms.DockStyle.Bottom;
            name36.Height = 13;
            name36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name36.ForeColor = System.Drawing.Color.White;
            btn36.Controls.Add(name36);

            //QE-POWER-M-PLUS
            btn37.Name = "btnQEPOWERMPLUS";
            btn37.Text = "QE-POWER-M-PLUS";
            btn37.ToolTip = "QE-POWER-M-PLUS";
            btn37.Image = common.ResizeImage(Properties.Resources.QE_POWER_M_524, 160, 100);
            btn37.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn37.Height = 100;
            btn37.Width = 160;
            btn37.Click += new EventHandler(btnQEPOWERMPLUS_click);
            flowPanelProducts.AddControl(btn37);
            name37.Text = btn37.Text;
            name37.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name37.Dock = System.Windows.Forms.DockStyle.Bottom;
            name37.Height = 13;
            name37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name37.ForeColor = System.Drawing.Color.White;
            btn37.Controls.Add(name37);

            //QE-CURRENT-485
            btn15.Name = "btnQECURRENT485";
            btn15.Text = "QE-CURRENT-485";
            btn15.ToolTip = "QE-CURRENT-485";
            btn15.Image = common.ResizeImage(Properties.Resources.QE_CURRENT_485_521, 160, 100);
            btn15.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn15.Height = 100;
            btn15.Width = 160;
            btn15.Click += new EventHandler(btnQECURRENT485_click);
            flowPanelProducts.AddControl(btn15);
            name15.Text = btn15.Text;
            name15.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name15.Dock = System.Windows.Forms.DockStyle.Bottom;
            name15.Height = 13;
            name15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name15.ForeColor = System.Drawing.Color.White;
            btn15.Controls.Add(name15);

            //QE-CURRENT-485-H
            btn25.Name = "btnQECURRENT485H";
            btn25.Text = "QE-CURRENT-485-H";
            btn25.ToolTip = "QE-CURRENT-485-H";
            btn25.Image = common.ResizeImage(Properties.Resources.QE_CURRENT_485_521, 160, 100);
            btn25.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn25.Height = 100;
            btn25.Width = 160;
            btn25.Click += new EventHandler(btnQECURRENT485H_click);
            flowPanelProducts.AddControl(btn25);
            name25.Text = btn25.Text;
            name25.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name25.Dock = System.Windows.Forms.DockStyle.Bottom;
            name25.Height = 13;
            name25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name25.ForeColor = System.Drawing.Color.White;
            btn25.Controls.Add(name25);

            //QA-POWER-M
            btn3.Name = "btnQAPOWERM";
            btn3.Text = "QA-POWER-M";
            btn3.ToolTip = "QA-POWER-M";
            btn3.Image = common.ResizeImage(Properties.Resources.QA_POWER_M_545, 160, 100);
            btn3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn3.Height = 100;
            btn3.Width = 160;
            btn3.Click += new EventHandler(btnQAPOWERM_click);
            flowPanelProducts.AddControl(btn3);
            name3.Text = btn3.Text;
            name3.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name3.Dock = System.Windows.Forms.DockStyle.Bottom;
            name3.Height = 13;
            name3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name3.ForeColor = System.Drawing.Color.White;
            btn3.Controls.Add(name3);

            //QA-POWER-M-LV
            btn33.Name = "btnQAPOWERMLV";
            btn33.Text = "QA-POWER-M-LV";
            btn33.ToolTip = "QA-POWER-M-LV";
            btn33.Image = common.ResizeImage(Properties.Resources.QA_POWER_M_545, 160, 100);
            btn33.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn33.Height = 100;
            btn33.Width = 160;
            btn33.Click += new EventHandler(btnQAPOWERMLV_click);
            flowPanelProducts.AddControl(btn33);
            name33.Text = btn33.Text;
            name33.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name33.Dock = System.Windows.Forms.DockStyle.Bottom;
            name33.Height = 13;
            name33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name33.ForeColor = System.Drawing.Color.White;
            btn33.Controls.Add(name33);

            //QA-OMNI
            btn5.Name = "btnQAOMNI";
            btn5.Text = "QA-OMNI";
            btn5.ToolTip = "QA-OMNI";
            btn5.Image = common.ResizeImage(Properties.Resources.QA_OMNI_542, 160, 100);
            btn5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn5.Height = 100;
            btn5.Width = 160;
            btn5.Click += new EventHandler(btnQAOMNI_click);
            flowPanelProducts.AddControl(btn5);
            name5.Text = btn5.Text;
            name5.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name5.Dock = System.Windows.Forms.DockStyle.Bottom;
            name5.Height = 13;
            name5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name5.ForeColor = System.Drawing.Color.White;
            btn5.Controls.Add(name5);

            //QA-TEMP
            btn10.Name = "btnQATEMP";
            btn10.Text = "QA-TEMP";
            btn10.ToolTip = "QA-TEMP";
            btn10.Image = common.ResizeImage(Properties.Resources.QA_TEMP_551, 160, 100);
            btn10.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn10.Height = 100;
            btn10.Width = 160;
            btn10.Click += new EventHandler(btnQATEMP_click);
            flowPanelProducts.AddControl(btn10);
            name10.Text = btn10.Text;
            name10.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name10.Dock = System.Windows.Forms.DockStyle.Bottom;
            name10.Height = 13;
            name10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name10.ForeColor = System.Drawing.Color.White;
            btn10.Controls.Add(name10);

            //QA-VI
            btn11.Name = "btnQAVI";
            btn11.Text = "QA-VI";
            btn11.ToolTip = "QA-VI";
            btn11.Image = common.ResizeImage(Properties.Resources.QA_VI_554, 160, 100);
            btn11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn11.Height = 100;
            btn11.Width = 160;
            btn11.Click += new EventHandler(btnQAVI_click);
            flowPanelProducts.AddControl(btn11);
            name11.Text = btn11.Text;
            name11.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name11.Dock = System.Windows.Forms.DockStyle.Bottom;
            name11.Height = 13;
            name11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name11.ForeColor = System.Drawing.Color.White;
            btn11.Controls.Add(name11);

            //QA-12DI-4DO
            btn9.Name = "btnQA12DI4DO";
            btn9.Text = "QA-12DI-4DO";
            btn9.ToolTip = "QA-12DI-4DO";
            btn9.Image = common.ResizeImage(Properties.Resources.QA_12DI_4DO_536, 160, 100);
            btn9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn9.Height = 100;
            btn9.Width = 160;
            btn9.Click += new EventHandler(btnQA12DI4DO_click);
            flowPanelProducts.AddControl(btn9);
            name9.Text = btn9.Text;
            name9.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name9.Dock = System.Windows.Forms.DockStyle.Bottom;
            name9.Height = 13;
            name9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name9.ForeColor = System.Drawing.Color.White;
            btn9.Controls.Add(name9);

            //QE-8DI
            btn34.Name = "btnQE8DI";
            btn34.Text = "QE-8DI";
            btn34.ToolTip = "QE-8DI";
            btn34.Image = common.ResizeImage(Properties.Resources.QE_8DI_503, 160, 100);
            btn34.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn34.Height = 100;
            btn34.Width = 160;
            btn34.Click += new EventHandler(btnQE8DI_click);
            flowPanelProducts.AddControl(btn34);
            name34.Text = btn34.Text;
            name34.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name34.Dock = System.Windows.Forms.DockStyle.Bottom;
            name34.Height = 13;
            name34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name34.ForeColor = System.Drawing.Color.White;
            btn34.Controls.Add(name34);

            //QA-8DO
            btn27.Name = "btnQA8DO";
            btn27.Text = "QA-8DO";
            btn27.ToolTip = "QA-8DO";
            btn27.Image = common.ResizeImage(Properties.Resources.QA_8DO_533, 160, 100);
            btn27.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btn27.Height = 100;
            btn27.Width = 160;
            btn27.Click += new EventHandler(btnQA8DO_click);
            flowPanelProducts.AddControl(btn27);
            name27.Text = btn27.Text;
            name27.BackColor = System.Drawing.Color.FromArgb(0, 178, 148);
            name27.Dock = System.Windows.Forms.DockStyle.Bottom;
            name27.Height = 13;
            name27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            name27.ForeColor = System.Drawing.Color.White;
            btn27.Controls.Add(name27);
        }

        #region btn_click
        /// <summary>
        /// Click event handler for QI_50_V_485
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQI50V485_click(object sender, EventArgs e)
        {
            // These are the defaults handed to live configuration: 2400 baud, 8 data bits, no
            // parity, one stop bit and slave 1. With 8N1 each character is 10 bits on the wire, so
            // one character takes 10 / 2400 ≈ 4.17 ms and the Modbus RTU 3.5-character frame gap
            // is about 14.6 ms. At the 9600 baud used by most other tiles, these come to about
            // 1.04 ms and 3.65 ms.
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            // Only QI-50-V-485, QI-300-V-485 and QI-50-DO-485 use 2400 baud. Every other tile uses
            // 9600, and all other settings are identical across tiles.
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;

            // The settings object is built on both paths but used only in this branch. The offline
            // branch receives the product number alone, so changing a default has no effect there.
            if (onlineConf)
            {
                // This number must equal the one in the offline branch and the suffix of the btn
                // field. It is the only product identifier passed on, so a mismatch opens the
                // wrong product.
                mainForm.openSerialPortComm(false, mbusSetting, 4);
            }
            else
            {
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
            // Same defaults as QI-50-V-485; only the product number differs.
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                mainForm.openSerialPortComm(false, mbusSetting, 16);
            }
            else
            {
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
            // From here on every handler uses 9600 baud, except QI-50-DO-485, which returns to
            // 2400.
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                mainForm.openSerialPortComm(false, mbusSetting, 7);
            }
            else
            {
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
                mainForm.openSerialPortComm(false, mbusSetting, 18);
            }
            else
            {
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
            // QI-50-DO-485 shares the 2400-baud default with the two QI-…-V-485 tiles, not the
            // 9600 of the QI-POWER tiles added just before it.
            mbusSetting.baudrate = 2400;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
                mainForm.openSerialPortComm(false, mbusSetting, 50);
            }
            else
            {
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
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            mbusSetting.baudrate = 9600;
            mbusSetting.parity = System.IO.Ports.Parity.None;
            mbusSetting.stopBits = System.IO.Ports.StopBits.One;
            mbusSetting.dataBits = 8;
            mbusSetting.slaveID = 1;
            if (onlineConf)
            {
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
                mainForm.openSerialPortComm(false, mbusSetting, 34);
            }
            else
            {
                mainForm.openCommConf01(34);
            }
        }
        #endregion
        /// <summary>
        /// Filters the tiles by a case-insensitive prefix of the combo text. A tile that matches is
        /// added back with AddControl, and a tile that does not match is taken out of
        /// flowPanelProducts. Controls.Remove does not dispose the button, and the btn fields keep
        /// their references, so a removed tile can return on a later keystroke. An empty text is a
        /// prefix of every name, so clearing the box shows all 23 tiles again. Matching works on
        /// the start of the name only: "485" shows nothing, while "qe-p" shows the five QE-POWER
        /// tiles. Keep the checks below in the same product order as AddItem. A tile that comes
        /// back is re-added here, so its place in the flow is set by this sequence rather than by
        /// AddItem.
        /// </summary>
        private void comboBoxEdit1_TextChanged(object sender, EventArgs e)
        {

            //QI_50_V_485
            CultureInfo culture = CultureInfo.CurrentCulture;
            // StartsWith with ignoreCase set to true compares under the current culture, so upper
            // and lower case letters match according to that culture's casing rules. Picking a
            // name from the dropdown sets the text to the full name, but longer names with the
            // same prefix still pass. Picking QI-POWER-485 leaves five tiles: the plain one plus
            // -100, -300, -LV and -300-LV. Picking QA-POWER-M or QE-CURRENT-485 leaves two tiles
            // each.
            if ((btn4.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn4);
            else
                flowPanelProducts.Controls.Remove(btn4);
            //QI_300_V_485
            if ((btn16.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn16);
            else
                flowPanelProducts.Controls.Remove(btn16);
            //QI_POWER_485
            if ((btn7.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn7);
            else
                flowPanelProducts.Controls.Remove(btn7);
            //QI_POWER_485_100
            if ((btn48.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn48);
            else
                flowPanelProducts.Controls.Remove(btn48);
            //QI_POWER_485_300
            if ((btn18.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn18);
            else
                flowPanelProducts.Controls.Remove(btn18);
            //QI_POWER_485_LV
            if ((btn19.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn19);
            else
                flowPanelProducts.Controls.Remove(btn19);
            //QI_POWER_485_300_LV
            if ((btn22.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn22);
            else
                flowPanelProducts.Controls.Remove(btn22);
            //QI_50_DO_485
            if ((btn50.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn50);
            else
                flowPanelProducts.Controls.Remove(btn50);
            //QE_POWER_T_STD
            if ((btn23.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn23);
            else
                flowPanelProducts.Controls.Remove(btn23);
            //QE_POWER_T_PLUS
            if ((btn28.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn28);
            else
                flowPanelProducts.Controls.Remove(btn28);
            //QE_POWER_T_PRO
            if ((btn32.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn32);
            else
                flowPanelProducts.Controls.Remove(btn32);
            //QE_POWER_M_STD
            if ((btn36.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn36);
            else
                flowPanelProducts.Controls.Remove(btn36);
            //QE_POWER_M_PLUS
            if ((btn37.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn37);
            else
                flowPanelProducts.Controls.Remove(btn37);
            //QE_CURRENT_485
            if ((btn15.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn15);
            else
                flowPanelProducts.Controls.Remove(btn15);
            //QE_CURRENT_485_H
            if ((btn25.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn25);
            else
                flowPanelProducts.Controls.Remove(btn25);
            //QA_POWER_M
            if ((btn3.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn3);
            else
                flowPanelProducts.Controls.Remove(btn3);
            //QA_POWER_M_LV
            if ((btn33.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn33);
            else
                flowPanelProducts.Controls.Remove(btn33);
            //QA_OMNI
            if ((btn5.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn5);
            else
                flowPanelProducts.Controls.Remove(btn5);
            //QA_TEMP
            if ((btn10.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn10);
            else
                flowPanelProducts.Controls.Remove(btn10);
            //QA_VI
            if ((btn11.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn11);
            else
                flowPanelProducts.Controls.Remove(btn11);
            //QA_12DI_4DO
            if ((btn9.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn9);
            else
                flowPanelProducts.Controls.Remove(btn9);
            //QE_8DI
            if ((btn34.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn34);
            else
                flowPanelProducts.Controls.Remove(btn34);
            //QA_8DO
            if ((btn27.Text).StartsWith(comboBoxEdit1.Text, true, culture))
                flowPanelProducts.AddControl(btn27);
            else
                flowPanelProducts.Controls.Remove(btn27);
        }
    }
}
