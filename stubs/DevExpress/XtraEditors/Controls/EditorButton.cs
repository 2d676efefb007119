// Stand-in for DevExpress.XtraEditors.Controls.EditorButton (DevExpress is not served here): a button
// of a button editor, its collection and the events it raises when pressed.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            Shortcut = shortcut;
            if (appearance != null)
                Appearance = appearance;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = "";

        public int Width { get; set; } = -1;

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool IsLeft { get; set; }

        public ImageLocation ImageLocation { get; set; }

        public Image Image { get; set; }

        public KeyShortcut Shortcut { get; set; }

        public AppearanceObject Appearance { get; set; } = new SerializableAppearanceObject();

        public string ToolTip { get; set; } = "";

        public object Tag { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Renumber();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Renumber();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Renumber();
        }

        protected override void SetItem(int index, EditorButton item)
        {
            base.SetItem(index, item);
            Renumber();
        }

        private void Renumber()
        {
            for (int i = 0; i < Count; i++)
                this[i].Index = i;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
