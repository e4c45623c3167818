/*
 * Shows a connection screen for either serial Modbus RTU or Modbus TCP, prefilled from a given
 * setting, and hands a new setting to the main form on Connect. The constructor fills the combos
 * through Common's index helpers, the radio group enables one set of fields, and Connect reads
 * those fields back into a fresh ModbusRTUSetting.
 */
using System;
using System.IO.Ports;
using Q_Wiz_04.Resources.Classes;

namespace Q_Wiz_04.UI.Modules
{
    /// <summary>
    /// Connection screen: a serial port with the tile's Modbus RTU defaults, or an IP address
    /// and port for Modbus TCP.
    /// </summary>
    public partial class ucSerialPortComm : DevExpress.XtraEditors.XtraUserControl
    {
        private Resources.Assets.Common common = new Resources.Assets.Common();
        private MainView mainForm = null;

        public ucSerialPortComm(MainView callingForm, bool tcpip, ModbusRTUSetting mbusSetting)
        {
            InitializeComponent();
            mainForm = callingForm;
            // With no ports found the list stays empty and nothing is selected, so Connect sends
            // whatever cmbPort.Text then holds.
            cmbPort.Properties.Items.AddRange(SerialPort.GetPortNames());
            if (cmbPort.Properties.Items.Count > 0)
                cmbPort.SelectedIndex = 0;
            cmbBaud.SelectedIndex = common.retBaudIndex(mbusSetting.baudrate);
            cmbParity.SelectedIndex = common.retParityIndex(mbusSetting.parity);
            cmbStopBits.SelectedIndex = common.retStopBitIndex(mbusSetting.stopBits);
            cmbDataBits.SelectedIndex = common.retDataBitIndex(mbusSetting.dataBits);
            spSlaveID.EditValue = mbusSetting.slaveID;
            // Changing the index runs rdConnType_SelectedIndexChanged, which decides which fields
            // are editable.
            rdConnType.SelectedIndex = tcpip ? 1 : 0;
        }

        /// <summary>
        /// Builds the setting from the screen and connects; an invalid IP address is refused.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            ModbusRTUSetting mbusSetting = new ModbusRTUSetting();
            // Index 1 is the "TCP (Modbus TCP)" item in the designer list.
            bool tcpip = rdConnType.SelectedIndex == 1;
            if (tcpip)
            {
                if (!common.IsValidIP(txtIPAddress.Text))
                {
                    mainForm.showMessageBoxOKResult("Error", "Please enter a valid IP address", 0);
                    return;
                }
                mbusSetting.ipAddress = txtIPAddress.Text;
                // The port goes over as unparsed text, which starts as "502" from the designer.
                mbusSetting.port = txtTcpPort.Text;
            }
            else
            {
                // The combo indices are the register codes of retBaudFromReg and retParityFromReg.
                mbusSetting.COM = cmbPort.Text;
                mbusSetting.baudrate = common.retBaudFromReg(cmbBaud.SelectedIndex);
                mbusSetting.parity = (Parity)Enum.Parse(typeof(Parity), common.retParityFromReg(cmbParity.SelectedIndex));
                // Index 0 is the "One" item and index 1 is "Two", matching the designer's item
                // order.
                mbusSetting.stopBits = cmbStopBits.SelectedIndex == 0 ? StopBits.One : StopBits.Two;
                mbusSetting.dataBits = cmbDataBits.SelectedIndex == 0 ? 8 : 7;
            }
            // The spin edit is bounded to 1–247, so the byte conversion stays in range in both
            // modes.
            mbusSetting.slaveID = Convert.ToByte(spSlaveID.EditValue);
            mainForm.connectDevice(mbusSetting, tcpip);
        }

        private void rdConnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool tcpip = rdConnType.SelectedIndex == 1;
            // For example, picking TCP (index 1) disables all five serial combos and enables the
            // IP and port boxes.
            cmbPort.Enabled = cmbBaud.Enabled = cmbParity.Enabled = cmbStopBits.Enabled = cmbDataBits.Enabled = !tcpip;
            txtIPAddress.Enabled = txtTcpPort.Enabled = tcpip;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            mainForm.showHome();
        }
    }
}
