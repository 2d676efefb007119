using System;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Goods box of the "Auto" screens. While the user types, a list under the box shows the
    /// Values that contain the text, case ignored (at most 20). Up and Down move in the list; Enter
    /// or a click on a line puts into the box the part after the last " | " (the goods id of a
    /// "name | goods_id" entry) and Enter then goes on to the form's own KeyDown handler. Enter
    /// without a line chosen leaves the text as typed, so a scanned barcode goes through unchanged.
    /// </summary>
    public class AutoCompleteTextbox : TextBox
    {
        private const string Separator = " | ";
        private const int MaxItems = 20;
        private ListBox _list = new ListBox();
        private string[] _values = new string[0];

        public AutoCompleteTextbox()
        {
            _list.Visible = false;
            _list.TabStop = false;
            _list.Click += new EventHandler(List_Click);
        }

        public string[] Values
        {
            get { return _values; }
            set { _values = value ?? new string[0]; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_list.Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        if (_list.SelectedIndex < _list.Items.Count - 1) _list.SelectedIndex++;
                        e.Handled = true;
                        return;
                    case Keys.Up:
                        if (_list.SelectedIndex > 0) _list.SelectedIndex--;
                        e.Handled = true;
                        return;
                    case Keys.Escape:
                        HideList();
                        e.Handled = true;
                        return;
                    case Keys.Enter:
                        if (_list.SelectedIndex >= 0) Pick();
                        HideList();
                        break;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Enter)
                ShowList();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!_list.Focused) HideList();
        }

        private void ShowList()
        {
            string text = Text.Trim();
            _list.BeginUpdate();
            _list.Items.Clear();
            if (text.Length > 0)
            {
                foreach (string v in _values)
                {
                    if (v != null && v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _list.Items.Add(v);
                        if (_list.Items.Count == MaxItems) break;
                    }
                }
            }
            _list.EndUpdate();
            if (_list.Items.Count == 0 || Parent == null)
            {
                HideList();
                return;
            }
            if (_list.Parent != Parent) Parent.Controls.Add(_list);
            _list.Font = Font;
            _list.SetBounds(Left, Bottom, Width, Math.Min(_list.Items.Count, 8) * _list.ItemHeight + 4);
            _list.BringToFront();
            _list.Visible = true;
        }

        private void HideList()
        {
            _list.Visible = false;
        }

        private void Pick()
        {
            string v = (string)_list.SelectedItem;
            int i = v.LastIndexOf(Separator, StringComparison.Ordinal);
            Text = (i < 0 ? v : v.Substring(i + Separator.Length)).Trim();
            SelectionStart = Text.Length;
        }

        private void List_Click(object sender, EventArgs e)
        {
            if (_list.SelectedIndex < 0) return;
            Pick();
            HideList();
            Focus();
        }
    }
}
