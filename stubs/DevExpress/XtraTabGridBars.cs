// Stand-in for the DevExpress WinForms library, which no package registry here serves. This
// file: tab pages (TabControl), the data grid (DataGridView) and the one bars class called.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public DefaultBoolean MultiLine
        {
            get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; }
            set { Multiline = value == DefaultBoolean.True; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            Appearance = new PageAppearance(this);
        }

        public PageAppearance Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PageAppearance
    {
        public PageAppearance(Control owner)
        {
            PageClient = new AppearanceObject(owner);
        }

        public AppearanceObject PageClient { get; }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid of the rows of DataSource, one column for each public property of a row.
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public Views.Base.BaseView MainView { get; set; }
        public List<Views.Base.BaseView> ViewCollection { get; } = new List<Views.Base.BaseView>();

        /// <summary>
        /// Shows the current values of the rows again.
        /// </summary>
        public void RefreshDataSource()
        {
            Refresh();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView
    {
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignFormContainer : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
