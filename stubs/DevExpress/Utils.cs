// Stand-in for the DevExpress WinForms library, which no package registry here serves. Each
// class maps to the nearest Windows Forms control or plain holder, with only the members this
// program calls. This file: DevExpress.Utils (appearance, HTML templates, AddControl).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// Colours and font of a control; a colour or font set here is applied to the owning control.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor, foreColor;
        private Font font;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BorderColor { get; set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; owner.BackColor = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; owner.Font = value; }
        }
    }
}

namespace DevExpress.Utils.Html
{
    /// <summary>
    /// Holds an HTML/CSS template; nothing here renders it.
    /// </summary>
    public class HtmlTemplate
    {
        public string Name { get; set; }
        public string Styles { get; set; }
        public string Template { get; set; }
    }

    public class HtmlTemplateCollection : List<HtmlTemplate>
    {
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Adds the control to the parent's controls.
        /// </summary>
        public static void AddControl(this Control parent, Control control)
        {
            parent.Controls.Add(control);
        }
    }
}
