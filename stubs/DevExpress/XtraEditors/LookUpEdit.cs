// Stand-in for the DevExpress.XtraEditors lookup editors (DevExpress is not served here): the value is
// the ValueMember of a DataSource row and the text its DisplayMember; the drop-down lists the rows in
// a Windows Forms grid, and the search lookups filter them by what is typed in a search box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase()
        {
            // The box never takes typing here: a printable key opens the drop-down with that key
            // as its search text, whereas DevExpress's lookup editors with the standard text style
            // let the user type into the box.
            MaskBox.ReadOnly = true;
            MaskBox.KeyPress += (s, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !Properties.ReadOnly)
                {
                    initialSearch = e.KeyChar.ToString();
                    ShowPopup();
                    e.Handled = true;
                }
            };
            MaskBox.MouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && !Properties.ReadOnly && !IsPopupOpen)
                    ShowPopup();
            };
        }

        private string initialSearch = "";

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        public override string Text
        {
            get { return base.Text; }
            set { EditValue = ParseText(value ?? ""); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        /// <summary>The value of the row whose display text this is. An empty text is the null value: a value
        /// already empty (null, DBNull or "") stays as it is, so clearing it raises no EditValueChanged.</summary>
        protected override object ParseText(string text)
        {
            if (text.Length == 0)
                return EditValue == null || EditValue is DBNull || EditValue as string == "" ? EditValue : null;
            foreach (object row in Properties.GetRows())
                if (Convert.ToString(RepositoryItemLookUpEditBase.GetField(row, Properties.DisplayMember)) == text)
                    return RepositoryItemLookUpEditBase.GetField(row, Properties.ValueMember);
            return null;
        }

        protected override string FormatValue(object value, bool editing)
        {
            return Properties.GetDisplayText(value);
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox != null)
                MaskBox.ReadOnly = true;
        }

        /// <summary>Whether the drop-down has a search box.</summary>
        protected virtual bool HasSearch { get { return false; } }

        /// <summary>The fields that the drop-down shows, with their captions.</summary>
        protected virtual IList<KeyValuePair<string, string>> GetPopupFields()
        {
            var fields = new List<KeyValuePair<string, string>>();
            if (!string.IsNullOrEmpty(Properties.DisplayMember))
                fields.Add(new KeyValuePair<string, string>(Properties.DisplayMember, Properties.DisplayMember));
            return fields;
        }

        protected override Control CreatePopupContent()
        {
            IList rows = Properties.GetRows();
            IList<KeyValuePair<string, string>> fields = GetPopupFields();
            if (fields.Count == 0 && rows.Count > 0)
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(rows[0]))
                    fields.Add(new KeyValuePair<string, string>(pd.Name, pd.Name));

            var panel = new Panel { Size = new Size(Math.Max(Width, 300), 240), Font = Font };
            var grid = new PopupGrid
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            // Every column gets an equal share of the width, since Fill gives each the same
            // weight, and LookUpColumnInfo.Width is never read; DevExpress's LookUpEdit sizes its
            // columns from it.
            foreach (KeyValuePair<string, string> f in fields)
                grid.Columns.Add(f.Key, f.Value);
            var search = new TextBox { Dock = DockStyle.Top, Visible = HasSearch };
            panel.Controls.Add(grid);
            panel.Controls.Add(search);

            var shown = new List<object>();
            Action fill = () =>
            {
                shown.Clear();
                grid.Rows.Clear();
                string find = search.Text.Trim();
                foreach (object row in rows)
                {
                    var cells = new object[fields.Count];
                    bool match = find.Length == 0;
                    for (int i = 0; i < fields.Count; i++)
                    {
                        cells[i] = RepositoryItemLookUpEditBase.GetField(row, fields[i].Key);
                        if (!match && Convert.ToString(cells[i]).IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0)
                            match = true;
                    }
                    if (!match)
                        continue;
                    shown.Add(row);
                    grid.Rows.Add(cells);
                }
            };
            Action choose = () =>
            {
                int i = grid.CurrentRow == null ? -1 : grid.CurrentRow.Index;
                if (i < 0 || i >= shown.Count)
                    return;
                object value = RepositoryItemLookUpEditBase.GetField(shown[i], Properties.ValueMember);
                ClosePopup();
                Focus();
                SetUserValue(value);
            };
            search.TextChanged += (s, e) => fill();
            search.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down && grid.Rows.Count > 0)
                {
                    grid.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    choose();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    ClosePopup();
                }
            };
            grid.CellDoubleClick += (s, e) => choose();
            // With a search box a single click only moves the current row, and a double click or
            // Enter picks it; in DevExpress's SearchLookUpEdit a single click on a row already
            // picks it.
            grid.CellClick += (s, e) => { if (!HasSearch) choose(); };
            grid.EnterPressed += (s, e) => choose();
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    ClosePopup();
            };
            search.Text = initialSearch;
            initialSearch = "";
            fill();
            search.SelectionStart = search.Text.Length;
            panel.VisibleChanged += (s, e) =>
            {
                if (!panel.Visible)
                    return;
                int current = shown.FindIndex(r => RepositoryItemLookUpEditBase.SameValue(RepositoryItemLookUpEditBase.GetField(r, Properties.ValueMember), EditValue));
                if (current >= 0 && grid.Columns.Count > 0)
                    grid.CurrentCell = grid.Rows[current].Cells[0];
                // The drop-down's window shows after this: the focus goes to its box once it is there.
                panel.BeginInvoke((MethodInvoker)(() =>
                {
                    if (HasSearch)
                        search.Focus();
                    else
                        grid.Focus();
                }));
            };
            return panel;
        }
    }

    /// <summary>The drop-down's grid: Enter picks the current row instead of moving down.</summary>
    internal class PopupGrid : DataGridView
    {
        public event EventHandler EnterPressed;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                EnterPressed?.Invoke(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                EnterPressed?.Invoke(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override IList<KeyValuePair<string, string>> GetPopupFields()
        {
            if (Properties.Columns.Count == 0)
                return base.GetPopupFields();
            var fields = new List<KeyValuePair<string, string>>();
            foreach (LookUpColumnInfo c in Properties.Columns)
                fields.Add(new KeyValuePair<string, string>(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption));
            return fields;
        }
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        protected override bool HasSearch { get { return true; } }

        protected override IList<KeyValuePair<string, string>> GetPopupFields()
        {
            var columns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            if (Properties.View != null)
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns)
                    if (c.Visible && !string.IsNullOrEmpty(c.FieldName))
                        columns.Add(c);
            if (columns.Count == 0)
                return base.GetPopupFields();
            columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            var fields = new List<KeyValuePair<string, string>>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columns)
                fields.Add(new KeyValuePair<string, string>(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption));
            return fields;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
        }

        public string FieldName { get; set; }

        public int Width { get; set; }

        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }
}
