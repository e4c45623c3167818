/*
 * End-to-end tests drive MainView as a user would, against a Device that serves a register map
 * over TCP or a serial line. openConnection shows the view, switches it online, clicks a product
 * tile and returns the connection screen. Each test then fills that screen, connects, and checks
 * the device info label, the messages shown or the RTU client's connection state. The serial test
 * also drops and restores the line to watch the reconnect, then checks that disposing stops it.
 * GetInfoReadsEachRegisterLayout skips the screen and rewrites the model register to read each
 * layout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EasyModbus;
using Q_Wiz_04;
using Q_Wiz_04.Resources.Classes;
using Xunit;

namespace QWiz04.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// A QA-POWER-M: model 3, firmware 123, prodTar registers 72 to 74.
        /// </summary>
        private static readonly Dictionary<int, int> qaPowerM = new Dictionary<int, int> { { 0, 3 }, { 1, 123 }, { 72, 1234 }, { 73, 45 }, { 74, 7 } };

        /// <summary>
        /// Clicks the tile online and fills the connection screen as a user does.
        /// </summary>
        private static Control openConnection(MainView view, string tile)
        {
            view.Show();
            Repo.Find<ToggleSwitch>(view, "tglOnline").IsOn = true;
            Repo.Find<Button>(view, tile).PerformClick();
            return view.Controls.Find("ucSerialPortComm", true).Single();
        }

        [Fact]
        public void ConnectsOverTcpAndShowsTheDeviceInfo()
        {
            using (Device device = new Device(qaPowerM))
            using (MainView view = new MainView())
            {
                Control screen = openConnection(view, "btnQAPOWERM");
                // Index 1 is the TCP choice, as the IP address and port filled in next show; the
                // serial test keeps the default.
                Repo.Find<RadioGroup>(screen, "rdConnType").SelectedIndex = 1;
                Repo.Find<TextEdit>(screen, "txtIPAddress").Text = "127.0.0.1";
                Repo.Find<TextEdit>(screen, "txtTcpPort").Text = device.Port.ToString();
                Repo.Find<Button>(screen, "btnConnect").PerformClick();

                Assert.True(view.comConnected);
                // The HW field is registers 74, 73 and 72 (7, 45 and 1234), each padded to four
                // digits: 0007 0045 1234. Firmware 123 shows as 1.2.3.
                Assert.Equal("QA-POWER-M   FW: 1.2.3   HW:    000700451234", Repo.Find<LabelControl>(view, "lblDevInfo").Text);
                view.showHome();
                Assert.Equal("", Repo.Find<LabelControl>(view, "lblDevInfo").Text);
            }
        }

        [Fact]
        public void ConnectsOverTheSerialLineAndReconnectsADroppedLink()
        {
            // This is a device with id 1 on /dev/ttyUSB9, as the later asserts show. It is not in
            // a using block because it is replaced after the line drops, and finally disposes
            // whichever one is current.
            Device device = new Device(qaPowerM, 1, 9);
            try
            {
                using (MainView view = new MainView())
                {
                    Control screen = openConnection(view, "btnQAPOWERM");
                    ComboBoxEdit port = Repo.Find<ComboBoxEdit>(screen, "cmbPort");
                    Assert.Contains("/dev/ttyUSB9", port.Properties.Items.Cast<string>());
                    Assert.Equal("9600", Repo.Find<ComboBoxEdit>(screen, "cmbBaud").Text);
                    port.Text = "/dev/ttyUSB9";
                    Repo.Find<Button>(screen, "btnConnect").PerformClick();

                    Assert.True(view.comConnected);
                    Assert.StartsWith("QA-POWER-M   FW: 1.2.3", Repo.Find<LabelControl>(view, "lblDevInfo").Text);
                    ModbusRtuDevice rtu = view.device;
                    Assert.Equal("/dev/ttyUSB9", rtu.connSetting.COM);

                    // Connecting again closes the first client.
                    ModbusClient first = rtu.modbusClient;
                    Assert.True(rtu.SetRTUSetting(rtu.connSetting, view));
                    Assert.False(first.Connected);

                    // The line drops and its port, still listed, cannot be opened for a while.
                    device.Dispose();
                    rtu.modbusClient.Disconnect();
                    // First it waits up to 6 s for the RTU device to notice the loss. Then it
                    // waits a full 2.5 s, since a condition that is never true only runs out the
                    // time, and the client must still be closed afterwards. A new device on the
                    // same port must then be reconnected to within 12 s.
                    Assert.True(Repo.WaitFor(() => !rtu.isConnected, 6000));
                    Repo.WaitFor(() => false, 2500);
                    Assert.False(rtu.modbusClient.Connected);
                    device = new Device(qaPowerM, 1, 9);
                    Assert.True(Repo.WaitFor(() => rtu.modbusClient.Connected, 12000));

                    // Disposing closes the client, and no monitor loop is left to reconnect it.
                    rtu.Dispose();
                    Assert.False(rtu.modbusClient.Connected);
                    Assert.False(Repo.WaitFor(() => rtu.modbusClient.Connected, 8000));
                    view.showHome();
                }
            }
            finally
            {
                device.Dispose();
            }
        }

        [Fact]
        public void RefusesABadAddressAndReportsAPortWithoutDevice()
        {
            using (Device device = new Device(qaPowerM))
            using (MainView view = new MainView())
            {
                Control screen = openConnection(view, "btnQAPOWERM");
                Repo.Find<RadioGroup>(screen, "rdConnType").SelectedIndex = 1;
                // While answer lives, the texts of the messages shown are collected in
                // answer.Texts, which the asserts below read.
                using (DialogAnswer answer = new DialogAnswer())
                {
                    Repo.Find<TextEdit>(screen, "txtIPAddress").Text = "0.1.2.3";
                    Repo.Find<Button>(screen, "btnConnect").PerformClick();
                    Assert.Contains("Please enter a valid IP address", answer.Texts);

                    // This uses the port one above the device's, where it does not listen, so the
                    // connection is expected to fail with a message and leave the view
                    // disconnected.
                    ModbusRTUSetting nobody = new ModbusRTUSetting { ipAddress = "127.0.0.1", port = (device.Port + 1).ToString(), slaveID = 1 };
                    Assert.False(view.connectDevice(nobody, true));
                    Assert.Contains("Cannot connect to the selected configuration", answer.Texts);
                    Assert.False(view.comConnected);
                }
            }
        }

        [Fact]
        public void GetInfoReadsEachRegisterLayout()
        {
            // One register map serves every layout; only register 0, the model, is rewritten
            // before each getInfo.
            Dictionary<int, int> registers = new Dictionary<int, int> { { 0, 0 }, { 1, 786 }, { 2, 11 }, { 3, 22 }, { 33, 4 }, { 34, 5 }, { 35, 6 }, { 40, 26 }, { 49, 10 },
                { 56, 1 }, { 57, 20 }, { 58, 300 }, { 72, 1234 }, { 73, 45 }, { 74, 7 }, { 123, 5 }, { 124, 3 }, { 125, 24 }, { 196, 1 }, { 197, 2 }, { 198, 3 } };
            using (Device device = new Device(registers))
            using (MainView view = new MainView())
            {
                ModbusRtuDevice rtu = new ModbusRtuDevice();
                Assert.True(rtu.SetRTUSetting(new ModbusRTUSetting { ipAddress = "127.0.0.1", port = device.Port.ToString(), slaveID = 1 }, view, true));
                string info(int model)
                {
                    // Writes the model over Modbus into register 0 of the served map, so the next
                    // getInfo reads it as MID.
                    rtu.modbusClient.WriteSingleRegister(0, model);
                    Q_Wiz_04.UI.Modules.Products.prodInfo p = rtu.getInfo();
                    return string.Join("|", p.MID, p.prodName, p.prodFW, p.prodHW, p.prodTar);
                }
                Assert.Equal("4|QI-50-V-485|7.8.6|0|120300", info(4));
                // Model 19 shows register 1 as the plain number 786, where the other models show
                // 7.8.6.
                Assert.Equal("19|QI-POWER-485-LV|786|0|1AA1", info(19));
                Assert.Equal("28|QE-POWER-T-PLUS|1.8|3|123", info(28));
                Assert.Equal("3|QA-POWER-M|7.8.6|3|000700451234", info(3));
                Assert.Equal("5|QA-OMNI|7.8.6|3|1122", info(5));
                Assert.Equal("9|QA-12DI-4DO|7.8.6|3|202435", info(9));
                Assert.Equal("50|QI-50-DO-485|7.8.6|0|456", info(50));
                // Model 77 is expected to read like model 50, as QI-50-DO-485.
                Assert.Equal("77|QI-50-DO-485|7.8.6|0|456", info(77));
            }
        }
    }
}
