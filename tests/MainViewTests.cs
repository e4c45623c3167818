/*
 * Checks the main window in three ways. Starting the program through its entry point registers two
 * skins and fills the product picker with 23 tiles. The filter box narrows those tiles by name
 * prefix. The online switch decides whether a tile click opens the serial link screen or the
 * product screen. Each test builds its own MainView and finds controls by name through Repo.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Q_Wiz_04;
using Q_Wiz_04.UI.Modules;
using Q_Wiz_04.UI.Modules.Products;
using Xunit;

namespace QWiz04.Tests
{
    public class MainViewTests
    {
        [Fact]
        public void StartRegistersTheSkinsAndShowsThePicker()
        {
            int tiles = 0;
            // The timer must start before the entry point is invoked, since Invoke runs the
            // program's message loop and returns only after the main window closes; the tick runs
            // on that loop, reads the tile count and closes the view to end it.
            Timer close = new Timer { Interval = 500 };
            close.Tick += (s, e) =>
            {
                // Stopping first keeps the tick from firing again while the window closes.
                close.Stop();
                MainView view = Application.OpenForms.OfType<MainView>().Single();
                tiles = Repo.Find<FlowLayoutPanel>(view, "flowPanelProducts").Controls.Count;
                view.Close();
            };
            close.Start();
            typeof(MainView).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal(23, tiles);
            Assert.True(DevExpress.Skins.SkinManager.Default.IsRegistered("WXIQWiz"));
            Assert.True(DevExpress.Skins.SkinManager.Default.IsRegistered("My WXI"));
        }

        [Fact]
        public void FilterKeepsTheTilesWhoseNameStartsWithTheText()
        {
            using (MainView view = new MainView())
            {
                ComboBoxEdit filter = Repo.Find<ComboBoxEdit>(view, "comboBoxEdit1");
                FlowLayoutPanel tiles = Repo.Find<FlowLayoutPanel>(view, "flowPanelProducts");
                Assert.Equal(23, tiles.Controls.Count);

                // The match ignores case: lower-case "qe-p" keeps the five upper-case QE-POWER
                // names, compared sorted so tile order does not matter.
                filter.Text = "qe-p";
                Assert.Equal(new[] { "QE-POWER-M-PLUS", "QE-POWER-M-STD", "QE-POWER-T-PLUS", "QE-POWER-T-PRO", "QE-POWER-T-STD" },
                    tiles.Controls.Cast<Control>().Select(c => c.Text).OrderBy(t => t));
                filter.Text = "qa";
                Assert.Equal(7, tiles.Controls.Count);
                // No tile name starts with "485", so the panel empties even though some names
                // contain it.
                filter.Text = "485";
                Assert.Empty(tiles.Controls);
                // Picking a list item filters like typed text: the prefix QI-POWER-485 leaves five
                // tiles.
                filter.SelectedIndex = filter.Properties.Items.IndexOf("QI-POWER-485");
                Assert.Equal(5, tiles.Controls.Count);
                filter.Text = "";
                Assert.Equal(23, tiles.Controls.Count);
            }
        }

        [Fact]
        public void SwitchChoosesWhatATileClickOpens()
        {
            using (MainView view = new MainView())
            {
                // Showing the form is needed for the Visible checks, since a WinForms control
                // reports Visible false while its parent form is hidden.
                view.Show();
                Button tile = Repo.Find<Button>(view, "btnQAPOWERM");
                Repo.Find<ToggleSwitch>(view, "tglOnline").IsOn = true;
                tile.PerformClick();
                Assert.Single(view.Controls.Find("ucSerialPortComm", true));
                Assert.False(view.ucProductSelection.Visible);

                view.showHome();
                Assert.True(view.ucProductSelection.Visible);
                Repo.Find<ToggleSwitch>(view, "tglOnline").IsOn = false;
                tile.PerformClick();
                Assert.Empty(view.Controls.Find("ucSerialPortComm", true));
                Assert.True(Repo.Find<QAPOWERMXX>(view, "QAPOWERMXX").Visible);
            }
        }
    }
}
