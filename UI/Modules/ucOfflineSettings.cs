using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Q_Wiz_04.Resources.Classes;

namespace Q_Wiz_04.UI.Modules
{
    /// <summary>
    /// Offline settings of a product: a grid of their names and values, with Save and Load buttons
    /// that write and read a settings file through the product's own export and import.
    /// </summary>
    public partial class ucOfflineSettings : XtraUserControl
    {
        private readonly Action<string> save;
        private readonly Action<string> load;

        public ucOfflineSettings(List<SettingRow> rows, Action<string> save, Action<string> load)
        {
            InitializeComponent();
            this.save = save;
            this.load = load;
            // A BindingList, as a plain list leaves the grid's columns read-only under Mono.
            gridSettings.DataSource = new BindingList<SettingRow>(rows);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                saveSettings(saveFileDialog1.FileName);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                loadSettings(openFileDialog1.FileName);
        }

        /// <summary>
        /// Ends an edit in progress first, so the value being typed is saved too.
        /// </summary>
        internal void saveSettings(string path)
        {
            gridSettings.EndEdit();
            save(path);
        }

        /// <summary>
        /// Loads the file into the settings, then shows their new values.
        /// </summary>
        internal void loadSettings(string path)
        {
            load(path);
            gridSettings.RefreshDataSource();
        }
    }

    /// <summary>
    /// One row of ucOfflineSettings: a setting's name, and its value as text, read and written
    /// through the given functions.
    /// </summary>
    public class SettingRow
    {
        private readonly Func<string> read;
        private readonly Action<string> write;

        public SettingRow(string name, Func<string> read, Action<string> write)
        {
            Name = name;
            this.read = read;
            this.write = write;
        }

        public string Name { get; }

        public string Value
        {
            get { return read(); }
            set { write(value); }
        }

        /// <summary>
        /// A row for each public field and writable property of simple type of the settings
        /// object and of its ModbusRTUSetting. Text is converted with the current culture, as the
        /// settings files are; an enum takes its member's name.
        /// </summary>
        public static List<SettingRow> ofObject(object settings)
        {
            List<SettingRow> rows = new List<SettingRow>();
            foreach (MemberInfo member in settings.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo field = member as FieldInfo;
                PropertyInfo property = member as PropertyInfo;
                if (field == null && (property == null || !property.CanWrite))
                    continue;
                Type type = field != null ? field.FieldType : property.PropertyType;
                Func<object> get = () => field != null ? field.GetValue(settings) : property.GetValue(settings);
                Action<object> set = value => { if (field != null) field.SetValue(settings, value); else property.SetValue(settings, value); };
                if (type == typeof(ModbusRTUSetting))
                    rows.AddRange(ofObject(get()));
                else if (type.IsPrimitive || type.IsEnum || type == typeof(string))
                    rows.Add(new SettingRow(member.Name, () => Convert.ToString(get()), text => set(type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type))));
            }
            return rows;
        }
    }
}
