using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Q_Wiz_04.UI.Modules.Products
{
  public partial class QAOMNITEMPVI : XtraUserControl
  {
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

    /// <summary>
    /// Converts a filter value to a sample count, truncating toward zero: 100 gives 20000/100 =
    /// 200, halved to 100.
    /// </summary>
    private int getTotFilterSamples(float f)
    {
      f = 20000f / f;
      int num = (int) (f / 2.0);
      return num;
    }

    /// <summary>
    /// Inverse of getTotFilterSamples: 100 samples gives 20000/200 = 100. Zero samples yields
    /// positive infinity.
    /// </summary>
    private float setTotFilterSamples(int n)
    {
      float num = n * 2f;
      float tcFilter = 20000f / num;
      return tcFilter;
    }

    private void cmbAnalogInput_Validating(
      object sender,
      CancelEventArgs e)
    {
      // When ucMID is 10, indices 0 and 1 are refused; when it is 11, only they are allowed.
      // Cancelling keeps focus on the combo.
      if (this.ucMID == 10 && (this.cmbAnalogInput.SelectedIndex == 0 || this.cmbAnalogInput.SelectedIndex == 1))
      {
        e.Cancel = true;
        this.cmbAnalogInput.SelectedIndex = 2;
        XtraMessageBox.Show("Please select the correct input for the product (not voltage or current)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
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
