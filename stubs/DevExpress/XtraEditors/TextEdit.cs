// Stand-in for DevExpress.XtraEditors.TextEdit (DevExpress is not served here): a control hosting a
// Windows Forms text box (MaskBox); its edit value follows the text, typed through the numeric or date mask.
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextBoxMaskBox : TextBox
    {
    }

    public class TextEdit : BaseEdit
    {
        private bool updating;
        private bool settingText;

        public TextEdit()
        {
            MaskBox = new TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            MaskBox.TextChanged += MaskBox_TextChanged;
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.KeyUp += (s, e) => OnKeyUp(e);
            MaskBox.KeyPress += MaskBox_KeyPress;
            MaskBox.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            MaskBox.GotFocus += (s, e) =>
            {
                ShowFocusedAppearance(true);
                ShowEditText();
            };
            MaskBox.LostFocus += (s, e) =>
            {
                ShowFocusedAppearance(false);
                ShowDisplayText();
            };
            MaskBox.Click += (s, e) => OnClick(e);
            MaskBox.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(MaskBox);
            BackColor = SystemColors.Window;
            Size = new Size(100, MaskBox.PreferredHeight);
        }

        public TextBoxMaskBox MaskBox { get; }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return MaskBox == null ? "" : MaskBox.Text; }
            set
            {
                if (MaskBox == null)
                    return;
                settingText = true;
                try
                {
                    MaskBox.Text = value ?? "";
                }
                finally
                {
                    settingText = false;
                }
                if (!MaskBox.Focused)
                    ShowDisplayText();
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                ShowText();
            }
        }

        public int SelectionStart { get { return MaskBox.SelectionStart; } set { MaskBox.SelectionStart = value; } }

        public int SelectionLength { get { return MaskBox.SelectionLength; } set { MaskBox.SelectionLength = value; } }

        public void SelectAll()
        {
            MaskBox.SelectAll();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            MaskBox.Focus();
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            MaskBox.TabStop = TabStop;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            MaskBox.Enabled = Enabled;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            MaskBox.BackColor = BackColor;
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemTextEdit p = Properties;
            MaskBox.ReadOnly = p.ReadOnly;
            // A MaxLength of zero means no limit in DevExpress, but this stub gives the box the
            // Windows Forms default of 32767 characters instead, so typing stops at that length.
            MaskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            MaskBox.CharacterCasing = p.CharacterCasing;
            MaskBox.PasswordChar = p.PasswordChar;
            MaskBox.Font = Font;
            MaskBox.BorderStyle = p.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty && p.Appearance.BackColor != Color.Transparent)
                MaskBox.BackColor = p.Appearance.BackColor;
            if (p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty)
                MaskBox.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseTextOptions)
                MaskBox.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            else if (p.Mask.MaskType == MaskType.Numeric)
                MaskBox.TextAlign = HorizontalAlignment.Right;
            ShowText();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (MaskBox != null)
            {
                MaskBox.Font = Font;
                if (Properties.AutoHeight)
                    Height = MaskBox.PreferredHeight;
            }
        }

        /// <summary>The value that the typed text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (text.Trim().Length == 0)
                    return null;
                string s = text.Replace("%", "").Trim();
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d))
                    return Properties.Mask.EditMask.StartsWith("p", StringComparison.OrdinalIgnoreCase) ? d / 100m : d;
                return base.EditValue;
            }
            if (Properties.Mask.MaskType == MaskType.DateTime && text.Trim().Length > 0)
            {
                // Typed, the date is read by the mask's pattern (dd/MM/yyyy, a day or month of one digit
                // too); set in code, by the machine's culture, in which the program writes dates.
                string pattern = Properties.Mask.EditMask.Replace("dd", "d").Replace("MM", "M");
                if (settingText ? DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)
                    : DateTime.TryParseExact(text.Trim(), pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return date;
            }
            return text;
        }

        /// <summary>The text shown for the value, formatted unless the user is typing in the box.</summary>
        protected virtual string FormatValue(object value, bool editing)
        {
            RepositoryItemTextEdit p = Properties;
            if (value == null || value is DBNull)
                return "";
            if (p.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (value is string s)
                {
                    if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                        return s;
                }
                else
                {
                    try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                    catch (Exception) { return Convert.ToString(value); }
                }
                string mask = string.IsNullOrEmpty(p.Mask.EditMask) ? "n0" : p.Mask.EditMask;
                try { return d.ToString(mask, CultureInfo.CurrentCulture); }
                catch (FormatException) { return d.ToString(CultureInfo.CurrentCulture); }
            }
            if (p.Mask.MaskType == MaskType.DateTime && value is DateTime dt && !string.IsNullOrEmpty(p.Mask.EditMask))
                return dt.ToString(p.Mask.EditMask, CultureInfo.CurrentCulture);
            FormatInfo f = editing ? p.EditFormat : p.DisplayFormat;
            if (f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString) && !(value is string))
                return f.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Shows the focused appearance's font and back colour while the box has the focus.</summary>
        private void ShowFocusedAppearance(bool focused)
        {
            AppearanceObject a = Properties.AppearanceFocused;
            bool font = focused && a.Options.UseFont && a.Font != null;
            bool back = focused && a.Options.UseBackColor && !a.BackColor.IsEmpty;
            MaskBox.Font = font ? a.Font : Font;
            MaskBox.BackColor = back ? a.BackColor : BackColor;
        }

        private bool typing;

        private void ShowText()
        {
            if (MaskBox.Focused)
                ShowEditText();
            else
                ShowDisplayText();
        }

        private void ShowEditText()
        {
            SetBoxText(FormatValue(base.EditValue, true));
        }

        private void ShowDisplayText()
        {
            SetBoxText(FormatValue(base.EditValue, false));
        }

        private void SetBoxText(string text)
        {
            if (MaskBox.Text == text)
                return;
            updating = true;
            try
            {
                MaskBox.Text = text;
            }
            finally
            {
                updating = false;
            }
            OnTextChanged(EventArgs.Empty);
        }

        private void MaskBox_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            typing = true;
            try
            {
                base.EditValue = ParseText(MaskBox.Text);
            }
            finally
            {
                typing = false;
            }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>A value set in code shows before EditValueChanged runs, so handlers read the new Text.</summary>
        protected override void OnEditValueChanged()
        {
            if (!typing)
                ShowText();
            base.OnEditValueChanged();
        }

        private void MaskBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
                return;
            MaskProperties m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
                string k = e.KeyChar.ToString();
                bool decimals = !Regex.IsMatch(m.EditMask ?? "", "^[nNfFpPcC]0$|^[dD]");
                if (!char.IsDigit(e.KeyChar) && k != nf.NegativeSign && !(decimals && k == nf.NumberDecimalSeparator))
                    e.Handled = true;
            }
        }
    }
}
