/*
 * Exercises product screens without a device. It covers the offline settings grid opened from a
 * tile and saved to and loaded from a JSON-style file. It also covers the QE-POWER configuration
 * list built from the register map and the analog input check that depends on the model number.
 * The remaining tests cover the dependent controls of the QAPOWERMXX screen and the export and
 * import of three settings classes. Tests that click tiles show the MainView first and find
 * controls by name through Repo; temporary files are deleted at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Q_Wiz_04;
using Q_Wiz_04.Resources.Classes;
using Q_Wiz_04.UI.Modules;
using Q_Wiz_04.UI.Modules.Products;
using Xunit;

namespace QWiz04.Tests
{
    public class ProductScreenTests
    {
        [Fact]
        public void OfflineTileShowsItsSettingsOrSaysItHasNone()
        {
            string file = Path.GetTempFileName();
            using (MainView view = new MainView())
            {
                view.Show();
                Repo.Find<Button>(view, "btnQI50V485").PerformClick();
                ucOfflineSettings screen = Repo.Find<ucOfflineSettings>(view, "ucOfflineSettings");
                // Single also asserts that the grid lists inputEndScale exactly once.
                DataGridViewRow row = Repo.Find<GridControl>(screen, "gridSettings").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "inputEndScale");
                Assert.False(row.Cells["Value"].ReadOnly);
                row.Cells["Value"].Value = "20";
                screen.saveSettings(file);
                Assert.Contains("\"inputEndScale\": \"20\"", File.ReadAllText(file));

                // Editing the file itself to 35 shows that loadSettings takes values from the file
                // and not from the grid, which still holds 20.
                File.WriteAllText(file, File.ReadAllText(file).Replace("\"20\"", "\"35\""));
                screen.loadSettings(file);
                Assert.Equal("35", row.Cells["Value"].Value);

                view.showHome();
                // DialogAnswer answers the message box with OK and records its text; after the
                // message the picker is shown again instead of a screen.
                using (DialogAnswer answer = new DialogAnswer("OK"))
                {
                    Repo.Find<Button>(view, "btnQA8DO").PerformClick();
                    Assert.Contains("This product has no offline settings in this program.", answer.Texts);
                }
                Assert.True(view.ucProductSelection.Visible);
            }
            File.Delete(file);
        }

        [Fact]
        public void QEPowerTileShowsItsConfigurationRegistersAndTheirFileLoadsBack()
        {
            string file = Path.GetTempFileName();
            using (MainView view = new MainView())
            {
                view.Show();
                Repo.Find<Button>(view, "btnQEPOWERTSTD").PerformClick();
                ucOfflineSettings screen = Repo.Find<ucOfflineSettings>(view, "ucOfflineSettings");
                List<DataGridViewRow> rows = Repo.Find<GridControl>(screen, "gridSettings").Rows.Cast<DataGridViewRow>().ToList();
                // A ParamQEPOWERX built with null arguments supplies the expected register map and
                // later receives the saved file.
                ParamQEPOWERX loaded = new ParamQEPOWERX(null, null);
                List<ModbusRegister> configuration = loaded.modbusProduct.Registers.Where(r => r.RW == "c").ToList();
                Assert.Equal(34, rows.Count);
                // Rows follow the map's order of "c" registers, each starting at its DefValue, so
                // one ordered comparison checks the names, order and defaults of all 34.
                Assert.Equal(configuration.Select(r => r.Name + "=" + r.DefValue), rows.Select(r => r.Cells["Name"].Value + "=" + r.Cells["Value"].Value));

                rows.Single(r => (string)r.Cells["Name"].Value == "minute_max_demand").Cells["Value"].Value = "30";
                screen.saveSettings(file);
                // Importing sets every configuration register's Value to its saved row, the
                // changed minute_max_demand included.
                loaded.ImportAndSetParametersFromConfigFile(file, loaded);
                Assert.Equal(rows.Select(r => r.Cells["Name"].Value + "=" + r.Cells["Value"].Value), configuration.Select(r => r.Name + "=" + r.Value));
                Assert.Equal("30", loaded.modbusProduct.GetRegisterValueByName("minute_max_demand"));
            }
            File.Delete(file);
        }

        [Fact]
        public void InputCheckFollowsTheModel()
        {
            // The two screens differ only in the number passed, and the checks below show that
            // each refuses a different set of inputs.
            using (Form form = new Form())
            using (QAOMNITEMPVI temp = new QAOMNITEMPVI(10))
            using (QAOMNITEMPVI vi = new QAOMNITEMPVI(11))
            using (DialogAnswer answer = new DialogAnswer("OK"))
            {
                form.Controls.Add(temp);
                form.Controls.Add(vi);
                // The form is shown so that Focus can move between the boxes, as a hidden control
                // cannot take focus.
                form.Show();
                // The check runs when focus leaves the input box, so choose focuses it, sets the
                // index, moves focus to the mode box and returns the index that survived.
                int choose(QAOMNITEMPVI screen, int index)
                {
                    ComboBoxEdit input = Repo.Find<ComboBoxEdit>(screen, "cmbAnalogInput");
                    input.Focus();
                    input.SelectedIndex = index;
                    Repo.Find<ComboBoxEdit>(screen, "cmbAnalogMode").Focus();
                    return input.SelectedIndex;
                }

                // With 10, indexes 0 and 1 are refused and set to 2 while 3 stays; with 11, 0 and
                // 1 stay and 2 is refused and set to 0, not to the 1 chosen before it, so a
                // refusal falls back to a fixed index per model.
                Assert.Equal(new[] { 2, 2, 3 }, new[] { choose(temp, 0), choose(temp, 1), choose(temp, 3) });
                Assert.Equal(new[] { 0, 1, 0 }, new[] { choose(vi, 0), choose(vi, 1), choose(vi, 2) });
                // Each refusal shows one message, in order: two for 10 and one for 11.
                Assert.Equal(new[] { "Please select the correct input for the product (not voltage or current)",
                    "Please select the correct input for the product (not voltage or current)",
                    "Please select the correct input for the product (voltage or current)" }, answer.Texts);
            }
        }

        [Fact]
        public void PowerScreenFollowsItsChoices()
        {
            using (QAPOWERMXX screen = new QAPOWERMXX())
            {
                CheckEdit flag = Repo.Find<CheckEdit>(screen, "chkDigFailHW");
                ComboBoxEdit failOutput = Repo.Find<ComboBoxEdit>(screen, "cmbAlarmFailDigOut");
                // The fail flag and output are set first so the energy pulse choice below is seen
                // to clear them, not just disable them.
                flag.Checked = true;
                failOutput.SelectedIndex = 1;
                Repo.Find<RadioGroup>(screen, "rdEnergyPulse").SelectedIndex = 1;
                Assert.False(flag.Checked || flag.Enabled || failOutput.Enabled);
                Assert.Equal(0, failOutput.SelectedIndex);

                Repo.Find<ToggleSwitch>(screen, "tglAnalogAlarm").IsOn = true;
                Repo.Find<ToggleSwitch>(screen, "tglDigitalAlarm").IsOn = true;
                // Turning on both alarm switches moves the hysteresis label and the high threshold
                // box to the same X.
                Assert.Equal(191, Repo.Find<LabelControl>(screen, "lblHysteresis").Location.X);
                Assert.Equal(191, Repo.Find<SpinEdit>(screen, "spHighThresh").Location.X);

                Repo.Find<ComboBoxEdit>(screen, "cmbDigOutType").SelectedIndex = 1;
                ComboBoxEdit mode = Repo.Find<ComboBoxEdit>(screen, "cmbComboThresh1");
                SpinEdit max = Repo.Find<SpinEdit>(screen, "spAlarm1ThreshMax");
                // Mode 2 enables the maximum so it can take 5; going back to mode 0 disables it
                // and zeroes the value.
                mode.SelectedIndex = 2;
                max.EditValue = 5;
                mode.SelectedIndex = 0;
                Assert.False(max.Enabled);
                Assert.Equal(0m, max.Value);

                ComboBoxEdit quantity = Repo.Find<ComboBoxEdit>(screen, "cmbAnaInputValue");
                LabelControl begin = Repo.Find<LabelControl>(screen, "lblInBeginScale");
                SpinEdit beginScale = Repo.Find<SpinEdit>(screen, "spInBeginScale");
                // The input quantity sets both the unit in the begin scale label and the spin
                // range.
                quantity.SelectedIndex = 1;
                Assert.Equal(new object[] { "Input begin scale [mA]", -1000000m }, new object[] { begin.Text, beginScale.Properties.MinValue });
                quantity.SelectedIndex = 6;
                Assert.Equal(new object[] { "Input begin scale [Hz]", 400m }, new object[] { begin.Text, beginScale.Properties.MaxValue });
            }
        }

        [Fact]
        public void SettingsFilesRoundTripAndMissingKeysLoadTheCodesDefaults()
        {
            string file = Path.GetTempFileName();
            // One link with non-default parity and stop bits is shared by all three classes, so
            // the round trip also covers the embedded ModbusRTUSetting.
            ModbusRTUSetting link = new ModbusRTUSetting { baudrate = 2400, dataBits = 7, parity = Parity.Even, stopBits = StopBits.Two, slaveID = 5 };
            ParamQIXXXV485 qiv = new ParamQIXXXV485 { ModbusRTUSetting = link, delay = 3, inputBeginScale = 1.5f, inputEndScale = 20, outputBeginScale = 2, outputEndScale = 10, numSample = 8, filter = 2, cutOff = 1 };
            ParamQI50DO485 qido = new ParamQI50DO485 { ModbusRTUSetting = link, delay = 3, inputEndScale = 2.5f, confReg = 6, alarmHyst = 1, alarmDelay = 9, alarmLowThresh = -4, alarmHighThresh = 40, numSample = 8, filter = 2, cutOff = 1 };
            ParamQIPOWERXXX485 qipower = new ParamQIPOWERXXX485 { ModbusRTUSetting = link, delay = 3, measMode = 1, flashSave = 1, currFreq = 2, filter = 3, numMeas = 4, inVRatio = 1.5f, inCRatio = 60, currThresh = 7, powThresh = 8 };
            ParamQIXXXV485 qivBack = new ParamQIXXXV485();
            ParamQI50DO485 qidoBack = new ParamQI50DO485();
            ParamQIPOWERXXX485 qipowerBack = new ParamQIPOWERXXX485();

            qiv.ExportToConfigFile(file);
            qivBack.ImportAndSetParametersFromConfigFile(file, qivBack);
            Assert.Equal(values(qiv), values(qivBack));
            qido.ExportToConfigFile(file);
            qidoBack.ImportAndSetParametersFromConfigFile(file, qidoBack);
            Assert.Equal(values(qido), values(qidoBack));
            qipower.ExportToConfigFile(file);
            qipowerBack.ImportAndSetParametersFromConfigFile(file, qipowerBack);
            Assert.Equal(values(qipower), values(qipowerBack));

            // A file holding only delay, as a string, shows that a missing key resets its field to
            // the default instead of keeping the value just imported: numSample was 8 and reads 0,
            // parity Even becomes None and stopBits Two becomes One.
            File.WriteAllText(file, "{ \"delay\": \"4\" }");
            qivBack.ImportAndSetParametersFromConfigFile(file, qivBack);
            qidoBack.ImportAndSetParametersFromConfigFile(file, qidoBack);
            qipowerBack.ImportAndSetParametersFromConfigFile(file, qipowerBack);
            object[] missing = { 4, 0, Parity.None, StopBits.One };
            Assert.Equal(missing, new object[] { qivBack.delay, qivBack.numSample, qivBack.ModbusRTUSetting.parity, qivBack.ModbusRTUSetting.stopBits });
            Assert.Equal(missing, new object[] { qidoBack.delay, qidoBack.confReg, qidoBack.ModbusRTUSetting.parity, qidoBack.ModbusRTUSetting.stopBits });
            Assert.Equal(missing, new object[] { qipowerBack.delay, qipowerBack.measMode, qipowerBack.ModbusRTUSetting.parity, qipowerBack.ModbusRTUSetting.stopBits });
            Assert.Equal(0f, qipowerBack.inVRatio);
            File.Delete(file);
        }

        /// <summary>
        /// Lists each setting as name=value in SettingRow order, so two objects compare equal only
        /// if every field matches in the same order.
        /// </summary>
        private static string[] values(object settings)
        {
            return SettingRow.ofObject(settings).Select(r => r.Name + "=" + r.Value).ToArray();
        }
    }
}
