// Stand-in for the DevExpress WinForms library, which no package registry here serves. Each
// editor derives from the nearest Windows Forms control; its Properties object acts on it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleLeft, MiddleCenter, MiddleRight }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// A modal message with an OK button, the only one the program asks for.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Buttons and icon are ignored here: the box always has one OK button and no icon, so it
        /// returns OK, or Cancel when closed from its frame. The DevExpress XtraMessageBox shows
        /// the buttons and icon asked for.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (XtraForm box = new XtraForm())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.ClientSize = new Size(380, 120);
                Label message = new Label { Text = text, Location = new Point(15, 15), Size = new Size(350, 55) };
                Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(290, 80) };
                box.Controls.Add(message);
                box.Controls.Add(okButton);
                box.AcceptButton = okButton;
                return box.ShowDialog();
            }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class SimpleButton : Button
    {
        private static readonly System.Windows.Forms.ToolTip toolTips = new System.Windows.Forms.ToolTip();
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public new AppearanceObject Appearance { get; }

        public string ToolTip
        {
            get { return toolTips.GetToolTip(this); }
            set { toolTips.SetToolTip(this, value); }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight
                    : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public bool AllowTouchScroll
        {
            get { return AutoScroll; }
            set { AutoScroll = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : PanelControl
    {
    }

    /// <summary>
    /// Two panels split at SplitterPosition: one above the other, or side by side when Horizontal.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private bool horizontal = true;
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            Appearance = new AppearanceObject(this);
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public AppearanceObject Appearance { get; }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        /// <summary>
        /// This stub only stores the value and draws no splitter the user can drag. In DevExpress
        /// the splitter can be dragged unless this is true.
        /// </summary>
        public bool IsSplitterFixed { get; set; }

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; layoutPanels(); }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; layoutPanels(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            layoutPanels();
        }

        /// <summary>
        /// Sets the panels' bounds at once, even while layout is suspended, so the anchors of
        /// their children are measured against their real size.
        /// </summary>
        private void layoutPanels()
        {
            Rectangle r = ClientRectangle;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(r.Left, r.Top, splitterPosition, r.Height);
                Panel2.Bounds = new Rectangle(r.Left + splitterPosition + 4, r.Top, Math.Max(0, r.Width - splitterPosition - 4), r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(r.Left, r.Top, r.Width, splitterPosition);
                Panel2.Bounds = new Rectangle(r.Left, r.Top + splitterPosition + 4, r.Width, Math.Max(0, r.Height - splitterPosition - 4));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set { SelectedItem = value; }
        }
    }

    /// <summary>
    /// A number box; EditValue holds its value, limited by Properties.MinValue and MaxValue.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>
    /// An on/off button showing Properties.OnText or OffText; Toggled is raised on each change.
    /// </summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Properties = new RepositoryItemToggleSwitch(this);
            CheckedChanged += (s, e) =>
            {
                Properties.ShowState();
                Toggled?.Invoke(this, EventArgs.Empty);
            };
        }

        public RepositoryItemToggleSwitch Properties { get; }
        public event EventHandler Toggled;

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }

    /// <summary>
    /// A set of radio buttons, one for each item of Properties.Items.
    /// </summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex < 0 ? null : Properties.Items[selectedIndex].Value; }
            // Here both the item values and the given value pass through Convert.ToInt32, so a
            // non-numeric value throws and null matches an item whose value is 0. DevExpress
            // RadioGroup compares the objects themselves.
            set { SelectedIndex = Properties.Items.FindIndex(item => Equals(Convert.ToInt32(item.Value), Convert.ToInt32(value))); }
        }

        internal void CreateButtons()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
                button.Click += (s, e) => SelectedIndex = index;
                Controls.Add(button);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            if (count == 0)
                return;
            bool across = Width > Height;
            for (int i = 0; i < count; i++)
            {
                Controls[i].Bounds = across
                    ? new Rectangle(i * Width / count, 0, Width / count, Height)
                    : new Rectangle(0, i * Height / count, Width, Height / count);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of one editor; ReadOnly acts on it: a read-only check box keeps its state
    /// when clicked.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem(Control owner)
        {
            Owner = owner;
        }

        protected Control Owner { get; }

        /// <summary>
        /// Here controls other than text boxes and check boxes are disabled, while a read-only
        /// DevExpress editor stays enabled and only refuses changes.
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (Owner is TextBoxBase box)
                    box.ReadOnly = value;
                else if (Owner is CheckBox check)
                    check.AutoCheck = !value;
                else
                    Owner.Enabled = !value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(Control owner) : base(owner) { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit(CheckBox owner) : base(owner) { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBox owner) : base(owner) { }

        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
        public System.Collections.Generic.List<EditorButton> Buttons { get; } = new System.Collections.Generic.List<EditorButton>();

        public bool AutoComplete
        {
            get { return ((ComboBox)Owner).AutoCompleteMode != AutoCompleteMode.None; }
            set { ((ComboBox)Owner).AutoCompleteMode = value ? AutoCompleteMode.Append : AutoCompleteMode.None; }
        }

        /// <summary>
        /// DisableTextEditor makes the box a pick list.
        /// </summary>
        public TextEditStyles TextEditStyle
        {
            get { return ((ComboBox)Owner).DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { ((ComboBox)Owner).DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public RepositoryItemSpinEdit(NumericUpDown owner) : base(owner) { }

        /// <summary>
        /// These are the NumericUpDown bounds themselves, so setting both to 0 holds the value at
        /// 0. In DevExpress, MinValue and MaxValue both at 0 mean no limit.
        /// </summary>
        public decimal MinValue
        {
            get { return ((NumericUpDown)Owner).Minimum; }
            set { ((NumericUpDown)Owner).Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return ((NumericUpDown)Owner).Maximum; }
            set { ((NumericUpDown)Owner).Maximum = value; }
        }

        public bool IsFloatValue
        {
            get { return ((NumericUpDown)Owner).DecimalPlaces > 0; }
            set { ((NumericUpDown)Owner).DecimalPlaces = value ? 2 : 0; }
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string onText = "On", offText = "Off";

        public RepositoryItemToggleSwitch(CheckBox owner) : base(owner)
        {
            ShowState();
        }

        public string OnText
        {
            get { return onText; }
            set { onText = value; ShowState(); }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; ShowState(); }
        }

        internal void ShowState()
        {
            Owner.Text = ((CheckBox)Owner).Checked ? onText : offText;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner) : base(owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }

    public class RadioGroupItemCollection : System.Collections.Generic.List<RadioGroupItem>
    {
        private readonly RadioGroup owner;

        public RadioGroupItemCollection(RadioGroup owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only this AddRange rebuilds the radio buttons. Items added through Add, Insert or Remove
        /// on the base list bring no button change here, unlike DevExpress, where any change to
        /// Items updates the group.
        /// </summary>
        public void AddRange(RadioGroupItem[] items)
        {
            base.AddRange(items);
            owner.CreateButtons();
        }
    }
}
