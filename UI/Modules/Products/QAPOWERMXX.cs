/*
 * Keeps a DevExpress settings form for measurements and alarms consistent with the user's current
 * choices. Nearly all the logic sits in updateEnabled. It reads the energy/pulse radio group, the
 * analog mode and input selections, the two alarm toggles, the digital output type and the
 * threshold combos. From them it rewrites unit labels, spin-edit limits, enabled and checked
 * states, panel visibility, control x-positions and one panel width. The constructor and the
 * selection-change handlers all call that one method, so every rule is recomputed in full on each
 * change. Two Validating handlers refuse a long file name or a zero current ratio, and the two
 * alarm measurement handlers only relabel their threshold editors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Q_Wiz_04.UI.Modules.Products
{
    public partial class QAPOWERMXX : XtraUserControl
    {
        /// <summary>
        /// Builds the screen, then sets labels, limits and enabled states from its first choices.
        /// </summary>
        public QAPOWERMXX()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads and writes the controls created
            // there. Calling it here gives the initial selections the same labels, limits and
            // layout that a later change would give.
            updateEnabled();
        }

        #region "Functions"
        #region "Visibility"
        /// <summary>
        /// Recomputes the form's dependent state from the current selections in a fixed order:
        /// digital failure options, output-scale units, input units and limits, the digital output
        /// type, then the monitored-measurement layout and thresholds. The order matters because
        /// the digital output type can be forced to index 0 before it is read to choose the layout
        /// branch. Positions and sizes are set absolutely, so calling it again with unchanged
        /// selections gives the same result.
        /// </summary>
        private void updateEnabled()
        {
            // Only the first energy/pulse option keeps the digital failure checkboxes and the
            // failure output combo usable. Any other index, including -1 with nothing selected,
            // takes the else branch.
            if ((rdEnergyPulse.SelectedIndex == 0))
            {
                chkDigUnderRange.Enabled = true;
                chkDigOverRange.Enabled = true;
                chkDigFailHW.Enabled = true;
                chkDigFailLog.Enabled = true;
              chkDigFailRtc.Enabled = true;
              chkDigFailEEPROM.Enabled = true;
                cmbAlarmFailDigOut.Enabled = true;
            }
            else
            {
                // Each checkbox is unchecked as well as disabled, so no failure flag stays set
                // while it cannot be edited. The failure output combo is likewise reset to its
                // first entry.
                chkDigUnderRange.Enabled = false;
                chkDigUnderRange.Checked = false;

                chkDigOverRange.Enabled = false;
                chkDigOverRange.Checked = false;

                chkDigFailHW.Enabled = false;
                chkDigFailHW.Checked = false;

                chkDigFailLog.Enabled = false;
                chkDigFailLog.Checked = false;

                chkDigFailRtc.Enabled = false;
                chkDigFailRtc.Checked = false;

                chkDigFailEEPROM.Enabled = false;
                chkDigFailEEPROM.Checked = false;

                 cmbAlarmFailDigOut.Enabled = false;
                cmbAlarmFailDigOut.SelectedIndex = 0;

            }

            // Only indices 0 and 1 relabel the output scale editors, as mV and µA. Any other index
            // leaves the previous labels in place.
            switch (cmbAnalogMode.SelectedIndex)
            {
                case 0:
                    {
                        lblOutBeginScale.Text = "Output begin scale [mV]";
                        lblOutEndScale.Text = "Output end scale [mV]";

                        break;
                    }
                case 1:
                    {
                        lblOutBeginScale.Text = "Output begin scale [µA]";
                        lblOutEndScale.Text = "Output end scale [µA]";

                        break;
                    }
            }

            // Each input type sets the unit on five labels and the limits shared by the input
            // scale and threshold editors. The output scale limits stay 0 to 10000 in every case.
            switch (cmbAnaInputValue.SelectedIndex)
            {
                case 0:
                    {
                        lblInBeginScale.Text = "Input begin scale [V]";
                        lblInEndScale.Text = "Input end scale [V]";
                        lblLowThresh.Text = "Low threshold [V]";
                        lblHighThreshold.Text = "High threshold [V]";
                        lblHysteresis.Text = "Hysteresis [V]";
                        // The volt case uses a narrower range, -1000 to 1000, than the -1000000 to
                        // 1000000 used for mA, W, VAR, VA and the default.
                        setMinMaxValueInput(-1000, 1000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 1:
                    {
                        lblInBeginScale.Text = "Input begin scale [mA]";
                        lblInEndScale.Text = "Input end scale [mA]";
                        lblLowThresh.Text = "Low threshold [mA]";
                        lblHighThreshold.Text = "High threshold [mA]";
                        lblHysteresis.Text = "Hysteresis [mA]";
                        setMinMaxValueInput(-1000000, 1000000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 2:
                    {
                        lblInBeginScale.Text = "Input begin scale [W]";
                        lblInEndScale.Text = "Input end scale [W]";
                        lblLowThresh.Text = "Low threshold [W]";
                        lblHighThreshold.Text = "High threshold [W]";
                        lblHysteresis.Text = "Hysteresis [W]";
                        setMinMaxValueInput(-1000000, 1000000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 3:
                    {
                        lblInBeginScale.Text = "Input begin scale [VAR]";
                        lblInEndScale.Text = "Input end scale [VAR]";
                        lblLowThresh.Text = "Low threshold [VAR]";
                        lblHighThreshold.Text = "High threshold [VAR]";
                        lblHysteresis.Text = "Hysteresis [VAR]";
                        setMinMaxValueInput(-1000000, 1000000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 4:
                    {
                        lblInBeginScale.Text = "Input begin scale [VA]";
                        lblInEndScale.Text = "Input end scale [VA]";
                        lblLowThresh.Text = "Low threshold [VA]";
                        lblHighThreshold.Text = "High threshold [VA]";
                        lblHysteresis.Text = "Hysteresis [VA]";
                        setMinMaxValueInput(-1000000, 1000000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 5:
                    {
                        lblInBeginScale.Text = "Input begin scale";
                        lblInEndScale.Text = "Input end scale";
                        lblLowThresh.Text = "Low threshold";
                        lblHighThreshold.Text = "High threshold";
                        lblHysteresis.Text = "Hysteresis";
                        // This entry has no unit and the tightest range of all, -1 to 1.
                        setMinMaxValueInput(-1, 1);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                case 6:
                    {
                        lblInBeginScale.Text = "Input begin scale [Hz]";
                        lblInEndScale.Text = "Input end scale [Hz]";
                        lblLowThresh.Text = "Low threshold [Hz]";
                        lblHighThreshold.Text = "High threshold [Hz]";
                        lblHysteresis.Text = "Hysteresis [Hz]";
                        setMinMaxValueInput(-400, 400);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
                // An unmatched index such as -1 falls back to volt labels. It keeps the wide
                // -1000000 to 1000000 limits, not the volt case's -1000 to 1000.
                default:
                    {
                        lblInBeginScale.Text = "Input begin scale [V]";
                        lblInEndScale.Text = "Input end scale [V]";
                        lblLowThresh.Text = "Low threshold [V]";
                        lblHighThreshold.Text = "High threshold [V]";
                        lblHysteresis.Text = "Hysteresis [V]";
                        setMinMaxValueInput(-1000000, 1000000);
                        setMinMaxValueOutput(0, 10000);
                        break;
                    }
            }

            // Convert.ToBoolean returns false for a null EditValue, so an unset toggle counts as
            // off. With the digital alarm off, the output type is forced to its first entry, which
            // makes the next check take its first branch.
            if ((Convert.ToBoolean(tglDigitalAlarm.EditValue) == false))
            {
                cmbDigOutType.SelectedIndex = 0;
                cmbDigOutType.Enabled = false;
            }
            else
            {
                cmbDigOutType.Enabled = true;
            }

            // extraSize becomes the width of pnlMonitoreMeasAlarm, and extraPosition is added to a
            // base x of 14 for the monitored-measurement controls. Both are assigned on every path
            // below.
            int extraSize = 0;
            int extraPosition = 0;

            // Index 0, or no selection (-1), hides the three digital alarm panels and widens the
            // monitored-measurement group. Any higher index shows those panels and narrows the
            // group.
            if (cmbDigOutType.SelectedIndex <= 0)
            {
                //for analog out, digital out or both
                //group containing "Monitored measurement, Mode, Threshold and Hysteresis"

                if ((Convert.ToBoolean(tglAnalogAlarm.EditValue) == true) && Convert.ToBoolean(tglDigitalAlarm.EditValue) == true)
                {
                    lblMonitoredMeasurement.Text = "Monitored measurement on analog and digital output";
                    // With both toggles on, the controls move to x = 14 + 177 = 191. With only the
                    // digital alarm on, they move to 14 + 326 = 340. The other two combinations
                    // leave them at 14. The four branches cover every pair of toggle values, so
                    // exactly one of them runs.
                    extraPosition = 153 + 24;
                }
                else if ((Convert.ToBoolean(tglAnalogAlarm.EditValue) == true) && Convert.ToBoolean(tglDigitalAlarm.EditValue) == false)
                {
                    lblMonitoredMeasurement.Text = "Monitored measurement on analog output";
                    extraPosition = 0;
                }
                else if ((Convert.ToBoolean(tglAnalogAlarm.EditValue) == false) && Convert.ToBoolean(tglDigitalAlarm.EditValue) == true)
                {
                    lblMonitoredMeasurement.Text = "Monitored measurement on digital output";
                    extraPosition = 326;
                }
                else if ((Convert.ToBoolean(tglAnalogAlarm.EditValue) == false) && Convert.ToBoolean(tglDigitalAlarm.EditValue) == false)
                {
                    // With both toggles off, the controls keep the base position and the label
                    // names either output.
                    lblMonitoredMeasurement.Text = "Monitored measurement on analog and/or digital output";
                    extraPosition = 0;
                }

                // The wide layout sets the group width to 681, whichever toggle branch ran.
                extraSize = 681;
                pnlDigAlarm.Visible = false;
                pnlDigAlarm1.Visible = false;
                pnlDigAlarm2.Visible = false;
            }
            else
            {
                // Add group Digital alarm
                extraSize = 137 + 164 - 28 + 28;
                // In this branch extraSize works out to 137 + 164 - 28 + 28 = 301. Below, the
                // group label is set to the analog-output text with no shift, whatever the toggles
                // say.
                pnlDigAlarm.Visible = true;
                pnlDigAlarm1.Visible = true;
                pnlDigAlarm2.Visible = true;

                // Threshold combo index 0 enables only the minimum and zeroes the maximum, and 1
                // does the reverse. Indices 2 and 3 enable both and keep their values, and
                // anything else, including -1, disables and zeroes both. These combos are read
                // only while the digital alarm panels are shown; otherwise the editors keep their
                // previous state.
                switch (cmbComboThresh1.SelectedIndex)
                {
                    case 0:
                        spAlarm1ThreshMin.Enabled = true;
                        spAlarm1ThreshMax.Enabled = false;
                        spAlarm1ThreshMax.EditValue = 0;
                        break;
                    case 1:
                        spAlarm1ThreshMin.Enabled = false;
                        spAlarm1ThreshMin.EditValue = 0;
                        spAlarm1ThreshMax.Enabled = true;
                        break;
                    case 2:
                        spAlarm1ThreshMin.Enabled = true;
                        spAlarm1ThreshMax.Enabled = true;
                        break;
                    case 3:
                        spAlarm1ThreshMin.Enabled = true;
                        spAlarm1ThreshMax.Enabled = true;
                        break;
                    default:
                        spAlarm1ThreshMin.Enabled = false;
                        spAlarm1ThreshMin.EditValue = 0;
                        spAlarm1ThreshMax.Enabled = false;
                        spAlarm1ThreshMax.EditValue = 0;
                        break;
                }

                // Applies the same mapping as the first alarm to the second alarm's threshold
                // editors.
                switch (cmbComboThresh2.SelectedIndex)
                {
                    case 0:
                        spAlarm2ThreshMin.Enabled = true;
                        spAlarm2ThreshMax.Enabled = false;
                        spAlarm2ThreshMax.EditValue = 0;
                        break;
                    case 1:
                        spAlarm2ThreshMin.Enabled = false;
                        spAlarm2ThreshMin.EditValue = 0;
                        spAlarm2ThreshMax.Enabled = true;
                        break;
                    case 2:
                        spAlarm2ThreshMin.Enabled = true;
                        spAlarm2ThreshMax.Enabled = true;
                        break;
                    case 3:
                        spAlarm2ThreshMin.Enabled = true;
                        spAlarm2ThreshMax.Enabled = true;
                        break;
                    default:
                        spAlarm2ThreshMin.Enabled = false;
                        spAlarm2ThreshMin.EditValue = 0;
                        spAlarm2ThreshMax.Enabled = false;
                        spAlarm2ThreshMax.EditValue = 0;
                        break;
                }

                // The \r\n splits this label over two lines, unlike the one-line texts set in the
                // wide layout.
                lblMonitoredMeasurement.Text = "Monitored measurement\r\non analog output";
                extraPosition = 0;
            }

            // All eight controls get the same x, 14 + extraPosition, and keep their y positions,
            // so the labels and editors move together as a column.
            lblMonitoredMeasMode.Location = new Point(14 + extraPosition, lblMonitoredMeasMode.Location.Y);
            lblHysteresis.Location = new Point(14 + extraPosition, lblHysteresis.Location.Y);
            lblLowThresh.Location = new Point(14 + extraPosition, lblLowThresh.Location.Y);
            lblHighThreshold.Location = new Point(14 + extraPosition, lblHighThreshold.Location.Y);
            cmbMonitoredMeasMode.Location = new Point(14 + extraPosition, cmbMonitoredMeasMode.Location.Y);
            spLowThresh.Location = new Point(14 + extraPosition, spLowThresh.Location.Y);
            spHighThresh.Location = new Point(14 + extraPosition, spHighThresh.Location.Y);
            spHysteresis.Location = new Point(14 + extraPosition, spHysteresis.Location.Y);

            // Only the width changes; the group keeps its height.
            pnlMonitoreMeasAlarm.Size = new Size(extraSize, pnlMonitoreMeasAlarm.Size.Height);
            // Modes 0 and 1 disable the high threshold, and 2 and 3 enable it. Any other index,
            // such as -1, leaves its enabled state as an earlier call set it. Unlike the alarm
            // thresholds above, its value is not cleared when it is disabled.
            switch (cmbMonitoredMeasMode.SelectedIndex)
            {
                case 0:
                    spHighThresh.Enabled = false;
                    break;
                case 1:
                    spHighThresh.Enabled = false;
                    break;
                case 2:
                    spHighThresh.Enabled = true;
                    break;
                case 3:
                    spHighThresh.Enabled = true;
                    break;
            }
        }
        #endregion
        #region "minmax values setting"
        /// <summary>
        /// Applies one range to the four input-side spin editors: both thresholds and both input
        /// scale ends. spHysteresis is not included and keeps its own limits.
        /// </summary>
        private void setMinMaxValueInput(int _min, int _max)
        {
            spLowThresh.Properties.MinValue = _min;
            spLowThresh.Properties.MaxValue = _max;
            spHighThresh.Properties.MinValue = _min;
            spHighThresh.Properties.MaxValue = _max;
            spInBeginScale.Properties.MinValue = _min;
            spInBeginScale.Properties.MaxValue = _max;
            spInEndScale.Properties.MinValue = _min;
            spInEndScale.Properties.MaxValue = _max;
        }

        /// <summary>
        /// Applies one range to the two output scale editors. Every call in updateEnabled passes 0
        /// and 10000.
        /// </summary>
        private void setMinMaxValueOutput(int _min, int _max)
        {
            spOutBeginScale.Properties.MinValue = _min;
            spOutBeginScale.Properties.MaxValue = _max;
            spOutEndScale.Properties.MinValue = _min;
            spOutEndScale.Properties.MaxValue = _max;
        }
        #endregion



        #endregion
        #region "Event Handlers"
        #region "validated"
        /// <summary>
        /// Setting e.Cancel keeps focus in the editor until the text is 15 characters or fewer. A
        /// 15-character name passes, while 16 characters show the message and are refused. An empty
        /// name passes.
        /// </summary>
        private void txtFileName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtFileName.Text.Length > 15)
            {
                e.Cancel = true;
                XtraMessageBox.Show("Please enter a text maximum 15 characters length!");
            }
        }
        #endregion
        #region "cmb selected index"
        /// <summary>
        /// Like the other selection handlers below, recomputes the whole form rather than only the
        /// output scale labels.
        /// </summary>
        private void cmbAnalogMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateEnabled();
        }

        private void spCurrentRatio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToInt32 rounds to the nearest integer and returns 0 for null. An empty
            // editor or a fraction such as 0.4 therefore counts as 0 and is refused. 0.6 rounds to
            // 1 and passes, and negative values pass too.
            if (Convert.ToInt32(spCurrentRatio.EditValue) == 0)
            {
                e.Cancel = true;
                XtraMessageBox.Show("Insert a value different from 0");
            }
        }

        /// <summary>
        /// The digital output type chooses between the wide layout and the digital alarm panels, so
        /// the full recomputation is needed here.
        /// </summary>
        private void cmbDigOutType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateEnabled();
        }

        /// <summary>
        /// updateEnabled reads the threshold combos only in its digital alarm branch, so a change
        /// here has an effect only while those panels are shown.
        /// </summary>
        private void cmbComboThresh1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateEnabled();
        }

        private void cmbComboThresh2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateEnabled();
        }
        #endregion
        #region "their helpers"
        /// <summary>
        /// Relabels the first alarm's threshold editors with the unit of the chosen measurement. It
        /// does not change their limits or call updateEnabled, so their enabled state stays under
        /// the threshold combo's control.
        /// </summary>
        private void cmbAlarm1Meas_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Uses the same index-to-unit order as the input type switch in updateEnabled: V, mA,
            // W, VAR, VA, no unit, then Hz.
            switch (cmbAlarm1Meas.SelectedIndex)
            {
                case 0:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [V]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [V]";
                        break;
                    }
                case 1:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [mA]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [mA]";
                        break;
                    }
                case 2:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [W]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [W]";
                        break;
                    }
                case 3:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [VAR]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [VAR]";
                        break;
                    }
                case 4:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [VA]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [VA]";
                        break;
                    }
                // Index 5 and any unmatched index, including -1, give labels without a unit.
                case 5:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min.";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max.";
                        break;
                    }
                case 6:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min. [Hz]";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max. [Hz]";
                        break;
                    }
                default:
                    {
                        lblAlarm1ThreshMin.Text = "Alarm threshold min.";
                        lblAlarm1ThreshMax.Text = "Alarm threshold max.";
                        break;
                    }
            }
        }

        /// <summary>
        /// Mirrors the first alarm handler for the second alarm's labels; a change to the unit
        /// order must be made in both.
        /// </summary>
        private void cmbAlarm2Meas_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cmbAlarm2Meas.SelectedIndex)
            {
                case 0:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [V]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [V]";
                        break;
                    }
                case 1:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [mA]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [mA]";
                        break;
                    }
                case 2:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [W]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [W]";
                        break;
                    }
                case 3:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [VAR]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [VAR]";
                        break;
                    }
                case 4:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [VA]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [VA]";
                        break;
                    }
                case 5:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min.";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max.";
                        break;
                    }
                case 6:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min. [Hz]";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max. [Hz]";
                        break;
                    }
                default:
                    {
                        lblAlarm2ThreshMin.Text = "Alarm threshold min.";
                        lblAlarm2ThreshMax.Text = "Alarm threshold max.";
                        break;
                    }
            }
        }


        #endregion
        #endregion

        /// <summary>
        /// With disposing true, releases the components container, if it is not null, before the
        /// base cleanup runs. On a finalizer call (disposing false), only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
