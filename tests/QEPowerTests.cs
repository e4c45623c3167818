/*
 * Runs the QE-POWER real-time screen against a local Device filled by registers, opening it
 * through MainView.connectDevice. It also checks the alarm look-up tables and the register map of
 * ParamQEPOWERX. Screen tests stop myTimer when they read on demand, so periodic refreshes do not
 * interleave with the reads they wait for. They bring a tab to the front before clicking its
 * buttons and return home at the end.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Q_Wiz_04;
using Q_Wiz_04.Resources.Assets;
using Q_Wiz_04.Resources.Classes;
using Q_Wiz_04.UI.Modules.Products;
using Xunit;

namespace QWiz04.Tests
{
    public class QEPowerTests
    {
        /// <summary>
        /// The registers of a QE-POWER model: its model number, firmware and hardware, and the
        /// given floats (address, value), least significant word first.
        /// </summary>
        internal static Dictionary<int, int> registers(int mid, params float[] floats)
        {
            // Words 0, 1 and 196 to 198 are always filled; floats come in address, value pairs,
            // and an odd count throws at floats[i + 1].
            Dictionary<int, int> result = new Dictionary<int, int> { { 0, mid }, { 1, 0x0312 }, { 196, 1 }, { 197, 2 }, { 198, 3 } };
            int[] words = new int[2];
            for (int i = 0; i < floats.Length; i += 2)
            {
                // Each float is split into two words, least significant first; addresses are
                // passed as floats, which hold these small integers exactly, so 818, 195.5f fills
                // 818 and 819.
                new Common().float_to_modbus_lsw(words, 0, floats[i + 1]);
                result[(int)floats[i]] = words[0];
                result[(int)floats[i] + 1] = words[1];
            }
            return result;
        }

        /// <summary>
        /// Connects the shown view to the device over TCP, which opens the model's screen.
        /// </summary>
        internal static ucRealQEPOWERX open(MainView view, Device device)
        {
            // The link goes over TCP to the local device at slave ID 1, and a failed connection
            // fails the test here.
            Assert.True(view.connectDevice(new ModbusRTUSetting { ipAddress = "127.0.0.1", port = device.Port.ToString(), slaveID = 1 }, true));
            // Single asserts that exactly one screen opened.
            return view.Controls.Find("ucRealQEPOWERX", true).OfType<ucRealQEPOWERX>().Single();
        }

        /// <summary>
        /// Brings the tab page to the front, as buttons click and boxes show only there.
        /// </summary>
        internal static void showTab(ucRealQEPOWERX screen, string page)
        {
            Repo.Find<XtraTabControl>(screen, "xtraTabControl1").SelectedTabPage = Repo.Find<XtraTabPage>(screen, page);
        }

        [Fact]
        public void AlarmLookUpsUseTheModelsTable()
        {
            ParamQEPOWERX param = new ParamQEPOWERX(null, null);
            // Models 28 and 23 name register 40359 "V L1 N" and models 36 and 37 name it "V"; a
            // name from the other table, a lower-case name or register 0 finds nothing, giving 0
            // or an empty string, and 40485 is found for 37 but not for 28.
            Assert.Equal(40359, param.getNRegAlarm("V L1 N", 28));
            Assert.Equal(40359, param.getNRegAlarm("V", 36));
            Assert.Equal("V L1 N", param.getNameAlarm(40359, 23));
            Assert.Equal("V", param.getNameAlarm(40359, 37));
            Assert.Equal(40485, param.getNRegAlarm("Internal temperature", 37));
            Assert.Equal("", param.getNameAlarm(40485, 28));
            Assert.Equal(0, param.getNRegAlarm("V", 28));
            Assert.Equal(0, param.getNRegAlarm("v l1 n", 61));
            Assert.Equal("", param.getNameAlarm(0, 36));
        }

        [Fact]
        public void RegisterMapHoldsTheAlarmTablesMeasurementsWithoutOverlaps()
        {
            ParamQEPOWERX param = new ParamQEPOWERX(null, null);
            List<ModbusRegister> map = param.modbusProduct.Registers;
            foreach (var alarm in param.myListQEPOWERT.Concat(param.myListQEPOWERM))
            {
                // Alarm register numbers count from 40001, so 40359 points at address 358, the V
                // L1 N float set in the screen test below; Single also rules out two registers at
                // one address.
                ModbusRegister measurement = map.Single(reg => reg.Address == alarm.Item1 - 40001);
                Assert.Equal("float", measurement.DataType);
            }
            // The 34 configuration registers match the 34 rows of the offline QE-POWER list.
            Assert.Equal(34, map.Count(reg => reg.RW == "c"));

            // Each register's words, the device info's (0, 1, 196 to 198) among them, are its own.
            var words = map.SelectMany(reg => Enumerable.Range(reg.Address, reg.DataType == "float" || reg.DataType == "u_long" ? 2 : 1)).Concat(new[] { 0, 1, 196, 197, 198 }).ToList();
            Assert.Equal(words.Count, words.Distinct().Count());
        }

        [Fact]
        public void ScreenShowsTheDevicesValuesAndTheModelsPhases()
        {
            // V L1 N, V L2 N, kWh L1, and orders 3 and 5 of the harmonics of I L1 (the seventh channel).
            float[] values = { 358, 230.5f, 360, 231.5f, 200, 1234.5f, 3000 + 6 * 128 + 3 * 2, 3.5f, 3000 + 6 * 128 + 5 * 2, 5.5f };
            // Both models get the same values; only the shown phases and the min/max/avg rows
            // differ.
            foreach (int mid in new[] { 28, 36 })
            {
                using (Device device = new Device(registers(mid, values)))
                using (MainView view = new MainView())
                {
                    view.Show();
                    ucRealQEPOWERX screen = open(view, device);
                    // Index 6 selects the seventh channel, matching the harmonic addresses set
                    // above.
                    Repo.Find<ComboBoxEdit>(screen, "cmbHarmonics").SelectedIndex = 6;
                    TextEdit vL1N = Repo.Find<TextEdit>(screen, "txtVL1N");
                    // A refresh makes some 330 reads, each resumed by WaitFor's 20 ms message pumping.
                    Assert.True(Repo.WaitFor(() => vL1N.Text == "230.5", 30000));
                    Assert.Equal("1234.5", Repo.Find<TextEdit>(screen, "txtKWh1").Text);
                    var harmonics = (List<MyDataHarmonics>)Repo.Find<DevExpress.XtraGrid.GridControl>(screen, "gridControlHarmonics").DataSource;
                    // Orders the file lacks are refused by the device and keep no value.
                    Assert.Equal(new[] { null, null, null, "3.5", null, "5.5" }, harmonics.Take(6).Select(row => row.Value));
                    // Row i of the harmonics grid holds order i, so row 5 names order 5.
                    Assert.Equal("I L1 harmonic 5", harmonics[5].Variable);

                    showTab(screen, "xtraTabRMSValues");
                    Assert.Equal(mid == 28, Repo.Find<TextEdit>(screen, "txtVL2N").Visible);
                    Assert.Equal(mid == 28, Repo.Find<TextEdit>(screen, "txtVL3N").Visible);
                    Assert.True(Repo.Find<TextEdit>(screen, "txtVL1N").Visible);
                    // Model 28 shows L2 N and L3 N and 29 min/max/avg rows, while model 36 hides
                    // them and lists 6.
                    Assert.Equal(mid == 28 ? 29 : 6, Repo.Find<DevExpress.XtraGrid.GridControl>(screen, "gridControlMinMaxAvg").Rows.Count);

                    view.showHome();
                    // Leaving the screen for home stops its refresh timer, so no reads continue
                    // afterwards.
                    Assert.False(screen.myTimer.Enabled);
                }
            }
        }

        [Fact]
        public void EventsReadFromRamByComboAndFromEepromByNumber()
        {
            // SAG RAM event 3 from 818 and SAG EEPROM event 5 from 1030: value, date, duration.
            Dictionary<int, int> regs = registers(28, 818, 195.5f, 1030, 180.5f);
            // Date and duration take two words each, low first: 7 + 1 × 65536 = 65543 and 120 for
            // the RAM event, and date 9 with duration 40 for the EEPROM event.
            foreach (var word in new Dictionary<int, int> { { 820, 7 }, { 821, 1 }, { 822, 120 }, { 823, 0 }, { 1032, 9 }, { 1033, 0 }, { 1034, 40 }, { 1035, 0 } })
                regs[word.Key] = word.Value;
            using (Device device = new Device(regs))
            using (MainView view = new MainView())
            {
                view.Show();
                ucRealQEPOWERX screen = open(view, device);
                // Stopping the timer keeps its periodic reads out of the way of the on-demand
                // event reads below.
                screen.myTimer.Stop();
                showTab(screen, "xtraTabSagEvent");
                Repo.Find<ComboBoxEdit>(screen, "cmbSagEventRAM").SelectedIndex = 3;
                // The read completes asynchronously, so the test waits for the duration box before
                // checking value, date and the echoed query number.
                Assert.True(Repo.WaitFor(() => Repo.Find<TextEdit>(screen, "txtDurationSagRAM").Text == "120"));
                Assert.Equal("195.5", Repo.Find<TextEdit>(screen, "txtValueSagRAM").Text);
                Assert.Equal("65543", Repo.Find<TextEdit>(screen, "txtDateSagRAM").Text);
                Assert.Equal("3", Repo.Find<TextEdit>(screen, "txtQuerySagRAM").Text);

                Repo.Find<TextEdit>(screen, "txtQuerySagEEPROM").Text = "5";
                Repo.Find<Button>(screen, "btnReadPrevEventSAG").PerformClick();
                Assert.True(Repo.WaitFor(() => Repo.Find<TextEdit>(screen, "txtDurationSagEEPROM").Text == "40"));
                Assert.Equal("180.5", Repo.Find<TextEdit>(screen, "txtValueSagEEPROM").Text);
                Assert.Equal("9", Repo.Find<TextEdit>(screen, "txtDateSagEEPROM").Text);

                using (DialogAnswer answer = new DialogAnswer())
                {
                    // A number past the log's events brings a message instead of values.
                    Repo.Find<TextEdit>(screen, "txtQuerySagEEPROM").Text = "100";
                    Repo.Find<Button>(screen, "btnReadPrevEventSAG").PerformClick();
                    Assert.Contains("The SAG EEPROM log holds no event 100", answer.Texts);
                }
                view.showHome();
            }
        }

        [Fact]
        public void PhaseConfigurationSavesTheChosenBitsAndUpdateReadsThemBack()
        {
            // Register 122 is added at 0 so the device answers the screen's read and write of the
            // phase bits.
            using (Device device = new Device(new Dictionary<int, int>(registers(28)) { { 122, 0 } }))
            using (MainView view = new MainView())
            {
                view.Show();
                ucRealQEPOWERX screen = open(view, device);
                screen.myTimer.Stop();
                showTab(screen, "xtraTabRMSValues");
                RadioGroup voltage = Repo.Find<RadioGroup>(screen, "rdPhaseConfVoltage");
                RadioGroup i3 = Repo.Find<RadioGroup>(screen, "rdCurrentDirectionI3");
                // phase_cust_conf 0 read: the switch off, so no choice.
                Assert.True(Repo.WaitFor(() => !voltage.Enabled));

                Repo.Find<ToggleSwitch>(screen, "tglPhaseCustom").IsOn = true;
                Assert.True(voltage.Enabled);
                voltage.SelectedIndex = 4;
                Repo.Find<RadioGroup>(screen, "rdPhaseConfCurrent").SelectedIndex = 2;
                i3.SelectedIndex = 1;
                Repo.Find<Button>(screen, "btnSavePhaseCustom").PerformClick();
                // Bit 15 on, voltage code 5 in bits 0-2, current code 2 in bits 4-6, I3 inverse in bit 10.
                Assert.True(device.Saw("write 122 = " + (0x8000 | 5 | 2 << 4 | 1 << 10)));

                // Resetting I3 locally and then pressing Update shows that the choice comes back
                // from register 122, which now holds 33829.
                i3.SelectedIndex = 0;
                Repo.Find<Button>(screen, "btnUpdate").PerformClick();
                Assert.True(Repo.WaitFor(() => i3.SelectedIndex == 1));
                Assert.Equal(4, voltage.SelectedIndex);
                view.showHome();
            }
        }

        [Fact]
        public void ResetsWriteOnlyOnYes()
        {
            Dictionary<int, int> regs = registers(28);
            // Preloading 270 to 273 lets the device accept the reset writes, since registers it
            // lacks are refused.
            for (int command = 270; command <= 273; command++)
                regs[command] = 0;
            using (Device device = new Device(regs))
            using (MainView view = new MainView())
            {
                view.Show();
                ucRealQEPOWERX screen = open(view, device);
                screen.myTimer.Stop();
                using (DialogAnswer answer = new DialogAnswer("No"))
                {
                    showTab(screen, "xtraTabSagEvent");
                    Repo.Find<Button>(screen, "btnResetEventSAG").PerformClick();
                    Assert.Contains("Reset the SAG events?", answer.Texts);
                }
                // After No, half a second passes with no write to 270.
                Assert.False(device.Saw("write 270", 500));
                using (new DialogAnswer("Yes"))
                {
                    // Each reset button sits on its own tab, which is brought to the front before
                    // the click; together they must write 1 to each of 270 to 273.
                    string[,] buttons = { { "xtraTabSagEvent", "btnResetEventSAG" }, { "xtraTabSwellEvent", "btnResetEventSwell" }, { "xtraTabInterruptionEvent", "btnResetEventInter" }, { "xtraTabPOThresh", "btnResetMaxPThresh" } };
                    for (int i = 0; i < buttons.GetLength(0); i++)
                    {
                        showTab(screen, buttons[i, 0]);
                        Repo.Find<Button>(screen, buttons[i, 1]).PerformClick();
                    }
                }
                for (int command = 270; command <= 273; command++)
                    Assert.True(device.Saw("write " + command + " = 1"));
                view.showHome();
            }
        }
    }
}
