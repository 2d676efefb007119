// Stand-in for the DevExpress.XtraEditors spin, date, time and memo editors (DevExpress is not served
// here): a spin edit holds a decimal stepped by its buttons and the arrow keys; a date edit holds a
// date typed in its mask or picked from a Windows Forms calendar; a time edit holds a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        private static readonly EditorButton[] spinButtons = { new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown) };

        protected override IList<EditorButton> GetShownButtons()
        {
            return spinButtons;
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp)
                Spin(true);
            else if (button.Kind == ButtonPredefines.SpinDown)
                Spin(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Modifiers != Keys.None || Properties.ReadOnly)
                return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Spin(e.KeyCode == Keys.Up);
                e.Handled = true;
            }
        }

        /// <summary>Steps the value one increment up or down.</summary>
        protected virtual void Spin(bool up)
        {
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
        }


        protected override void Spin(bool up)
        {
            decimal d = EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            // Each step is always one, with no bounds, whereas the DevExpress SpinEdit steps by
            // Properties.Increment and keeps the value within MinValue and MaxValue when those are
            // set.
            EditValue = d + (up ? 1m : -1m);
        }

        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0)
                return 0m;
            if (Properties.Mask.MaskType == MaskType.Numeric)
                return base.ParseText(text);
            if (decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d))
                return d;
            return EditValue;
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (Properties.Mask.MaskType == MaskType.None && !(value is string) && value != null && !(value is DBNull)
                && (editing ? Properties.EditFormat : Properties.DisplayFormat).FormatType == DevExpress.Utils.FormatType.None)
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            return base.FormatValue(value, editing);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override object ParseText(string text)
        {
            return ParseDate(text, Properties, EditValue);
        }

        protected override string FormatValue(object value, bool editing)
        {
            return FormatDate(value, Properties, editing);
        }

        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d)
                cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                DateTime time = EditValue is DateTime old ? old.TimeOfDay == TimeSpan.Zero ? DateTime.MinValue : old : DateTime.MinValue;
                ClosePopup();
                EditValue = e.Start.Date + (time == DateTime.MinValue ? TimeSpan.Zero : time.TimeOfDay);
                Focus();
            };
            return cal;
        }

        /// <summary>The date a text stands for, read by the mask, the edit format or the culture.</summary>
        internal static object ParseDate(string text, RepositoryItemTextEdit p, object old)
        {
            string s = text.Trim();
            if (s.Length == 0)
                return null;
            var formats = new List<string>();
            if (p.Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(p.Mask.EditMask))
                formats.Add(p.Mask.EditMask);
            if (p.EditFormat.FormatType == DevExpress.Utils.FormatType.DateTime && !string.IsNullOrEmpty(p.EditFormat.FormatString))
                formats.Add(p.EditFormat.FormatString);
            if (p.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime && !string.IsNullOrEmpty(p.DisplayFormat.FormatString))
                formats.Add(p.DisplayFormat.FormatString);
            foreach (string f in formats)
                if (DateTime.TryParseExact(s, ExpandFormat(f), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d))
                    return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime any))
                return any;
            return old;
        }

        internal static string FormatDate(object value, RepositoryItemTextEdit p, bool editing)
        {
            if (!(value is DateTime d))
                return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            string f = null;
            if (p.Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(p.Mask.EditMask) && (editing || p.Mask.UseMaskAsDisplayFormat))
                f = p.Mask.EditMask;
            else if (!editing && p.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime && !string.IsNullOrEmpty(p.DisplayFormat.FormatString))
                f = p.DisplayFormat.FormatString;
            else if (editing && p.EditFormat.FormatType == DevExpress.Utils.FormatType.DateTime && !string.IsNullOrEmpty(p.EditFormat.FormatString))
                f = p.EditFormat.FormatString;
            else if (p.Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(p.Mask.EditMask))
                f = p.Mask.EditMask;
            return f == null ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString(ExpandFormat(f), CultureInfo.CurrentCulture);
        }

        /// <summary>A one-letter standard format as a pattern, so that it parses as well.</summary>
        private static string ExpandFormat(string f)
        {
            if (f.Length != 1)
                return f;
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return dtf.ShortDatePattern;
                case "D": return dtf.LongDatePattern;
                case "t": return dtf.ShortTimePattern;
                case "T": return dtf.LongTimePattern;
                case "g": return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
                case "G": return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
                default: return f;
            }
        }
    }

    public class TimeEdit : BaseSpinEdit
    {
        protected override object ParseText(string text)
        {
            return DateEdit.ParseDate(text, Properties, EditValue);
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (value is DateTime d && Properties.Mask.MaskType == MaskType.None && Properties.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None)
                return d.ToString("T", CultureInfo.CurrentCulture);
            return DateEdit.FormatDate(value, Properties, editing);
        }

        protected override void Spin(bool up)
        {
            DateTime d = EditValue is DateTime t ? t : DateTime.Today;
            // Each step is always one hour, whereas the DevExpress TimeEdit steps the part of the
            // time (hours, minutes or seconds) that the caret is in.
            EditValue = d.AddHours(up ? 1 : -1);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.ScrollBars = ScrollBars.Vertical;
            MaskBox.AcceptsReturn = true;
            Height = 96;
        }
    }
}
