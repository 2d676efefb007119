// Stand-in for DevExpress.XtraEditors.RadioGroup (DevExpress is not served here): Windows Forms radio
// buttons, one a setting item, side by side; the edit value is the value of the checked item.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, where the radio group paints its items itself, this stub builds one
    /// Windows Forms radio button per item as child controls. It rebuilds them whenever the item
    /// list changes and lays them out in one row of equal widths across the client area. The edit
    /// value and the selected index are kept in step, and checking a button sets SelectedIndex from
    /// that button's item.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private int selectedIndex = -1;
        private bool updating;

        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => Rebuild();
            TabStop = false;
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                EditValue = value < 0 ? null : Properties.Items[value].Value;
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override void OnEditValueChanged()
        {
            int old = selectedIndex;
            selectedIndex = IndexOf(EditValue);
            CheckButtons();
            base.OnEditValueChanged();
            if (old != selectedIndex)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        // Laid out after the form's scaling too, which would otherwise widen each button past the group's edge.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        private int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value))
                    return i;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (value != null && Convert.ToString(Properties.Items[i].Value) == Convert.ToString(value))
                    return i;
            return -1;
        }

        private void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false, Enabled = Properties.Items[i].Enabled };
                rb.CheckedChanged += (s, e) =>
                {
                    if (!updating && rb.Checked && !Properties.ReadOnly)
                        SelectedIndex = index;
                };
                Controls.Add(rb);
            }
            selectedIndex = IndexOf(EditValue);
            CheckButtons();
            Arrange();
        }

        private void Arrange()
        {
            int n = Controls.Count;
            if (n == 0)
                return;
            int w = Math.Max(1, ClientSize.Width / n);
            for (int i = 0; i < n; i++)
                Controls[i].SetBounds(i * w, 0, w, ClientSize.Height);
        }

        private void CheckButtons()
        {
            updating = true;
            try
            {
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == selectedIndex;
            }
            finally
            {
                updating = false;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; } = "";

        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Items.Add(item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
