// Stand-in for DevExpress.XtraEditors.ButtonEdit (DevExpress is not served here): a text editor with
// its buttons as Windows Forms buttons beside the text box, raising ButtonPressed and ButtonClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            MaskBox.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    Properties.RaiseBeforeShowMenu(this);
            };
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>Presses a button as a click on it does.</summary>
        internal void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled)
                return;
            var e = new ButtonPressedEventArgs(button);
            // Both events fire here one after the other, and only on a completed click; in
            // DevExpress ButtonPressed comes when the mouse button goes down and ButtonClick after
            // it is released over the button.
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonPressed(button);
        }

        /// <summary>The buttons shown beside the text.</summary>
        protected virtual IList<EditorButton> GetShownButtons()
        {
            return Properties.Buttons;
        }

        /// <summary>What the editor itself does when one of its buttons is pressed (a drop-down opens).</summary>
        protected virtual void OnButtonPressed(EditorButton button)
        {
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonPanel == null)
                return;
            RepositoryItemButtonEdit p = Properties;
            // A combo box without its text editor still shows the chosen item, read-only.
            bool hideText = p.TextEditStyle == TextEditStyles.HideTextEditor && !(this is ComboBoxEdit);
            MaskBox.Visible = !hideText;
            MaskBox.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            if (!p.ReadOnly)
                MaskBox.BackColor = BackColor;
            buttonPanel.Controls.Clear();
            int width = 0;
            IList<EditorButton> buttons = GetShownButtons();
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                EditorButton eb = buttons[i];
                if (!eb.Visible)
                    continue;
                // A button whose Width is zero or less, such as the default -1, gets a fixed 20
                // pixels here, where DevExpress sizes it from its glyph and skin.
                var b = new Button
                {
                    Text = eb.Image == null ? ButtonText(eb) : eb.Caption,
                    Image = eb.Image,
                    Enabled = eb.Enabled && !p.ReadOnly,
                    Dock = DockStyle.Right,
                    Width = eb.Width > 0 ? eb.Width : 20,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Padding = Padding.Empty,
                    Font = new Font(FontFamily.GenericSansSerif, 7f),
                    Tag = eb,
                };
                b.Click += (s, e) => PerformClick((EditorButton)((Control)s).Tag);
                buttonPanel.Controls.Add(b);
                width += b.Width;
            }
            if (hideText && buttonPanel.Controls.Count > 0)
            {
                buttonPanel.Dock = DockStyle.Fill;
                foreach (Control c in buttonPanel.Controls)
                    c.Dock = buttonPanel.Controls.Count == 1 ? DockStyle.Fill : DockStyle.Right;
            }
            else
            {
                buttonPanel.Dock = DockStyle.Right;
                buttonPanel.Width = width;
            }
        }

        private static string ButtonText(EditorButton eb)
        {
            // Predefined kinds show here as plain text characters on a Windows Forms button, where
            // DevExpress draws a glyph for each kind.
            switch (eb.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Redo: return ">";
                case ButtonPredefines.Undo: return "<";
                case ButtonPredefines.SpinUp: return "+";
                case ButtonPredefines.SpinDown: return "-";
                default: return eb.Caption ?? "";
            }
        }
    }
}
