/*
 * Edits the settings of one QA-OMNI, QA-TEMP or QA-VI product, chosen by the model id passed to
 * the constructor. Each change to the analog mode, the analog input or the temperature unit toggle
 * calls updateEnabled, which rewrites the scale labels with matching units. On leaving the input
 * combo, the model id is checked to block inputs that model lacks. Two helpers convert between a
 * frequency and a filter sample count.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Q_Wiz_04.UI.Modules.Products
{
  public partial class QAOMNITEMPVI : XtraUserControl
  {
    /// <summary>
    /// The model shown: 5 (QA-OMNI) takes any input, 10 (QA-TEMP) only the temperature inputs
    /// and 11 (QA-VI) only voltage and current.
    /// </summary>
    private int ucMID;

    public QAOMNITEMPVI(int mid)
    {
      this.ucMID = mid;
      this.InitializeComponent();
      // QA-TEMP starts on its first temperature input, the others on voltage.
      if (this.ucMID == 10)
        this.cmbAnalogInput.SelectedIndex = 2;
      // Labels are set here as well, so they match the starting selections even when no selection
      // has changed.
      this.updateEnabled();
    }

    /// <summary>
    /// Sets the output labels by analog mode, as QAPOWERMXX does, and the input labels by the
    /// input; only a temperature input lets tglTempMeasUnit choose its unit.
    /// </summary>
    private void updateEnabled()
    {
      // Any mode other than 0 or 1 leaves the output labels as they were.
      switch (this.cmbAnalogMode.SelectedIndex)
      {
        case 0:
          this.lblOutBeginScale.Text = "Output begin scale [mV]";
          this.lblOutEndScale.Text = "Output end scale [mV]";
          break;
        case 1:
          this.lblOutBeginScale.Text = "Output begin scale [µA]";
          this.lblOutEndScale.Text = "Output end scale [µA]";
          break;
      }
      this.tglTempMeasUnit.Enabled = this.cmbAnalogInput.SelectedIndex >= 2;
      // Index 0 gives volts, 1 gives milliamps, and 2 or higher gives a temperature unit taken
      // from the toggle.
      string unit = this.cmbAnalogInput.SelectedIndex == 0 ? "V" : this.cmbAnalogInput.SelectedIndex == 1 ? "mA" : (this.tglTempMeasUnit.IsOn ? "°F" : "°C");
      this.lblInBeginScale.Text = "Input begin scale [" + unit + "]";
      this.lblInEndScale.Text = "Input end scale [" + unit + "]";
    }

    private void cmbAnalogMode_SelectedIndexChanged(
      object sender,
      EventArgs e)
    {
      updateEnabled();
    }

    private void cmbAnalogInput_SelectedIndexChanged(
      object sender,
      EventArgs e)
    {
      updateEnabled();
    }

    private int getTotFilterSamples(float f)
    {
      // The frequency is halved into samples and the result is truncated, so 50 gives 20000 / 50 =
      // 400 and then 200.
      f = 20000f / f;
      return (int) (f / 2.0);
    }

    private float setTotFilterSamples(int n)
    {
      // This inverts getTotFilterSamples: 200 gives 20000 / 400 = 50.
      return 20000f / (n * 2f);
    }

    private void cmbAnalogInput_Validating(
      object sender,
      CancelEventArgs e)
    {
      // Setting e.Cancel keeps focus on the combo and resets it to an allowed input.
      if (this.ucMID == 10 && (this.cmbAnalogInput.SelectedIndex == 0 || this.cmbAnalogInput.SelectedIndex == 1))
      {
        e.Cancel = true;
        this.cmbAnalogInput.SelectedIndex = 2;
        XtraMessageBox.Show("Please select the correct input for the product (not voltage or current)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      // Models other than 10 and 11 accept any input.
      if (this.ucMID != 11)
        return;
      if (this.cmbAnalogInput.SelectedIndex != 0 && this.cmbAnalogInput.SelectedIndex != 1)
      {
        e.Cancel = true;
        this.cmbAnalogInput.SelectedIndex = 0;
        XtraMessageBox.Show("Please select the correct input for the product (voltage or current)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void tglTempMeasUnit_Toggled(object sender, EventArgs e) => this.updateEnabled();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
