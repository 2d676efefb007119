// Stand-in for the text and button editor settings of DevExpress.XtraEditors.Repository (DevExpress is
// not served here): formats, mask, length, button list and their events.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private CharacterCasing characterCasing;
        private char passwordChar;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public MaskProperties Mask { get; } = new MaskProperties();

        public string NullText { get; set; } = "";

        public string NullValuePrompt { get; set; } = "";

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public bool ShowNullValuePromptWhenFocused { get; set; }

        public bool ValidateOnEnterKey { get; set; }

        /// <summary>The mask's pattern (the same as Mask.EditMask).</summary>
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }

        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }

        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return NullText ?? "";
            FormatInfo format = DisplayFormat;
            // Here a mask stands in for an unset display format only when it is numeric. In
            // DevExpress, UseMaskAsDisplayFormat also applies other mask types, such as date-time
            // masks.
            if (format.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric)
                format = new FormatInfo { FormatType = FormatType.Numeric, FormatString = Mask.EditMask };
            return format.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        public event BeforeShowMenuEventHandler BeforeShowMenu;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
        }

        internal void RaiseBeforeShowMenu(object sender)
        {
            BeforeShowMenu?.Invoke(sender, new BeforeShowMenuEventArgs());
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class BeforeShowMenuEventArgs : EventArgs
    {
    }

    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);
}
