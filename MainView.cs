using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Q_Wiz_04.Resources.Classes;
using Q_Wiz_04.UI.Modules;
using Q_Wiz_04.UI.Modules.Products;

namespace Q_Wiz_04
{
    /// <summary>
    /// Main window: the online/offline switch and the device info on top, and below either the
    /// product picker or the screen opened from it.
    /// </summary>
    public partial class MainView : XtraForm
    {
        public ucProductSelection ucProductSelection;
        /// <summary>
        /// Set by ModbusRtuDevice.SetRTUSetting once a device answers.
        /// </summary>
        public bool comConnected = false;
        public ModbusRtuDevice device = null;
        private bool tcpConnection = false;
        private Control productScreen = null;
        private Form waitForm = null;

        public MainView()
        {
            InitializeComponent();
            ucProductSelection = new ucProductSelection(this, tglOnline.IsOn);
            ucProductSelection.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(ucProductSelection);
        }

        private void tglOnline_Toggled(object sender, EventArgs e)
        {
            ucProductSelection.updateAdvanced(tglOnline.IsOn);
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            showHome();
        }

        /// <summary>
        /// Closes the product screen and the device link, and brings the product picker back.
        /// </summary>
        public async void showHome()
        {
            if (productScreen != null)
            {
                pnlMain.Controls.Remove(productScreen);
                productScreen.Dispose();
                productScreen = null;
            }
            ucProductSelection.Visible = true;
            ucProductSelection.BringToFront();
            lblDevInfo.Text = "";

            ModbusRtuDevice closing = device;
            device = null;
            if (closing != null && comConnected)
            {
                comConnected = false;
                if (!tcpConnection)
                    await closing.StopMonitoringAsync();
                closing.modbusClient.Disconnect();
            }
        }

        /// <summary>
        /// Shows a screen in place of the product picker; showHome closes it.
        /// </summary>
        public void showProductScreen(Control screen)
        {
            if (productScreen != null)
            {
                pnlMain.Controls.Remove(productScreen);
                productScreen.Dispose();
            }
            productScreen = screen;
            screen.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(screen);
            ucProductSelection.Visible = false;
            screen.BringToFront();
        }

        /// <summary>
        /// Opens the connection screen with the tile's serial defaults.
        /// </summary>
        public void openSerialPortComm(bool tcpip, ModbusRTUSetting mbusSetting, int mid)
        {
            showProductScreen(new ucSerialPortComm(this, tcpip, mbusSetting));
        }

        /// <summary>
        /// Connects through ModbusRtuDevice, shows the device info and opens the product's screen.
        /// </summary>
        public bool connectDevice(ModbusRTUSetting mbusSetting, bool tcpip)
        {
            ModbusRtuDevice newDevice = new ModbusRtuDevice();
            bool connected = tcpip ? newDevice.SetRTUSetting(mbusSetting, this, true) : newDevice.SetRTUSetting(mbusSetting, this);
            if (!connected)
                return false;

            device = newDevice;
            tcpConnection = tcpip;
            try
            {
                // The TCP overload does not read the device info itself.
                if (tcpip)
                    device.getInfo();
            }
            catch (Exception ex)
            {
                showMessageBoxOKResult("Error", ex.Message, 0);
            }
            lblDevInfo.Text = device.prodInfo.prodName + "   FW: " + device.prodInfo.prodFW + "   HW: " + device.prodInfo.prodHW + "   " + device.prodInfo.prodTar;
            openProductScreen(device.prodInfo.MID);
            return true;
        }

        /// <summary>
        /// The screen of a connected device; a model without one keeps the connection screen.
        /// </summary>
        private void openProductScreen(int mid)
        {
            switch (mid)
            {
                // QE-POWER
                case 23:
                case 28:
                case 32:
                case 61:
                case 36:
                case 37:
                    showProductScreen(new UI.Modules.Products.ucRealQEPOWERX(new UI.Modules.Products.ParamQEPOWERX(this, device)));
                    break;

                case 3:
                case 33:
                    // QA-POWER-M
                    showProductScreen(new QAPOWERMXX());
                    break;
                case 5:
                case 10:
                case 11:
                    // QA-OMNI, QA-TEMP, QA-VI
                    showProductScreen(new QAOMNITEMPVI(mid));
                    break;
            }
        }

        /// <summary>
        /// Opens the offline settings of the product.
        /// </summary>
        public void openCommConf01(int mid)
        {
            switch (mid)
            {
                case 3:
                case 33:
                case 5:
                case 10:
                case 11:
                    openProductScreen(mid);
                    break;
                case 4:
                case 16:
                    ParamQIXXXV485 paramQIV = new ParamQIXXXV485 { MID = mid };
                    showProductScreen(new ucOfflineSettings(SettingRow.ofObject(paramQIV), paramQIV.ExportToConfigFile, path => paramQIV.ImportAndSetParametersFromConfigFile(path, paramQIV)));
                    break;
                case 50:
                    ParamQI50DO485 paramQIDO = new ParamQI50DO485 { MID = mid };
                    showProductScreen(new ucOfflineSettings(SettingRow.ofObject(paramQIDO), paramQIDO.ExportToConfigFile, path => paramQIDO.ImportAndSetParametersFromConfigFile(path, paramQIDO)));
                    break;
                case 7:
                case 48:
                case 18:
                case 19:
                case 22:
                    ParamQIPOWERXXX485 paramQIPOWER = new ParamQIPOWERXXX485 { MID = mid };
                    showProductScreen(new ucOfflineSettings(SettingRow.ofObject(paramQIPOWER), paramQIPOWER.ExportToConfigFile, path => paramQIPOWER.ImportAndSetParametersFromConfigFile(path, paramQIPOWER)));
                    break;
                case 23:
                case 28:
                case 32:
                case 36:
                case 37:
                    ParamQEPOWERX paramQEPOWER = new ParamQEPOWERX(this, null);
                    paramQEPOWER.modbusProduct.SetDefaultValue();
                    List<SettingRow> registers = paramQEPOWER.modbusProduct.Registers.Where(r => r.RW == "c").Select(r => new SettingRow(r.Name, () => r.Value, value => r.Value = value)).ToList();
                    showProductScreen(new ucOfflineSettings(registers, paramQEPOWER.ExportToConfigFile, path => paramQEPOWER.ImportAndSetParametersFromConfigFile(path, paramQEPOWER)));
                    break;
                default:
                    // QE-CURRENT-485 (15), -H (25), QA-12DI-4DO (9), QE-8DI (34) and QA-8DO (27).
                    showMessageBoxOKResult("Information", "This product has no offline settings in this program.", 1);
                    break;
            }
        }

        public void showWaitForm()
        {
            if (waitForm == null)
            {
                waitForm = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterParent, Size = new Size(220, 60), ShowInTaskbar = false };
                waitForm.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            }
            waitForm.Show(this);
            waitForm.Refresh();
        }

        /// <summary>
        /// Hides the wait window; harmless when it is not shown.
        /// </summary>
        public void closeWaitForm()
        {
            if (waitForm != null)
                waitForm.Hide();
        }

        /// <summary>
        /// Shows a message with an OK button; type 0 is an error, any other an information.
        /// </summary>
        public DialogResult showMessageBoxOKResult(string caption, string text, int type)
        {
            return XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, type == 0 ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }
}
