// Stand-in for DevExpress.XtraEditors.PopupBaseEdit and ComboBoxEdit (DevExpress is not served here):
// a button editor that drops down a Windows Forms list; the combo's value is the chosen item.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private readonly EditorButton defaultButton = new EditorButton(ButtonPredefines.Combo);
        private ToolStripDropDown dropDown;

        public PopupBaseEdit()
        {
            MaskBox.MouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && Properties.TextEditStyle != TextEditStyles.Standard && !Properties.ReadOnly && !IsPopupOpen)
                    ShowPopup();
            };
        }

        public event EventHandler Popup
        {
            add { Properties.Popup += value; }
            remove { Properties.Popup -= value; }
        }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        internal bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        /// <summary>A drop-down editor made in code, without buttons, still shows its drop-down button.</summary>
        protected override IList<EditorButton> GetShownButtons()
        {
            return Properties.Buttons.Count > 0 ? Properties.Buttons : (IList<EditorButton>)new[] { defaultButton };
        }

        public void ShowPopup()
        {
            if (IsPopupOpen)
                return;
            ClosePopup();
            Control content = CreatePopupContent();
            if (content == null)
                return;
            content.Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            // Popup is raised here before the drop-down is shown, whereas DevExpress raises its
            // Popup event after the popup window has opened.
            Properties.RaisePopup(this);
            if (IsHandleCreated && Visible)
                dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        internal void ClosePopup()
        {
            if (dropDown == null)
                return;
            ToolStripDropDown d = dropDown;
            dropDown = null;
            d.Close();
            // Mono keeps a drop-down closed by code as the keyboard's target and sends it the next keys
            // (a disposed one throws); a drop-down that lets go, as one closed by Escape does, frees them.
            System.Reflection.PropertyInfo keyboard = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (keyboard != null)
                keyboard.SetValue(d, false, null);
            d.Dispose();
        }

        /// <summary>The control that drops down (none: nothing to show).</summary>
        protected virtual Control CreatePopupContent()
        {
            return null;
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen)
                    ClosePopup();
                else
                    ShowPopup();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        /// <summary>A list box for the drop-down, in the editor's font and width.</summary>
        internal ListBox CreateListBox()
        {
            var list = new ListBox { IntegralHeight = false, Width = Math.Max(Width, 80), Font = Font };
            if (Properties.AppearanceDropDown.Options.UseFont && Properties.AppearanceDropDown.Font != null)
                list.Font = Properties.AppearanceDropDown.Font;
            return list;
        }

        internal static void SizeList(ListBox list)
        {
            // The list grows to at most 12 rows and offers no setting for this, whereas DevExpress
            // sizes its combo list by Properties.DropDownRows, seven by default.
            list.Height = Math.Max(1, Math.Min(list.Items.Count, 12)) * list.ItemHeight + 4;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public ComboBoxEdit()
        {
            Properties.Items.CollectionChanged += (s, e) => CheckIndexChanged();
        }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : IndexOf(EditValue); }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                EditValue = value < 0 ? null : Properties.Items[value];
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndexChanged();
        }

        protected override Control CreatePopupContent()
        {
            ListBox list = CreateListBox();
            foreach (object item in Properties.Items)
                list.Items.Add(item ?? "");
            SizeList(list);
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => Choose(list);
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Choose(list);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    ClosePopup();
                }
            };
            return list;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Modifiers != Keys.None || Properties.ReadOnly || Properties.Items.Count == 0)
                return;
            if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1)
            {
                SelectedIndex++;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0)
            {
                SelectedIndex--;
                e.Handled = true;
            }
        }

        private void Choose(ListBox list)
        {
            int i = list.SelectedIndex;
            ClosePopup();
            if (i >= 0)
                SelectedIndex = i;
            Focus();
        }

        private int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i], value))
                    return i;
            string s = Convert.ToString(value);
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]) == s)
                    return i;
            return -1;
        }

        private void CheckIndexChanged()
        {
            int i = SelectedIndex;
            if (i == lastIndex)
                return;
            lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this);
        }
    }
}
