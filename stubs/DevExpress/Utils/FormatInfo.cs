// Stand-in for DevExpress.Utils.FormatInfo (DevExpress is not served here): a format type and string
// that turn a value into its display text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = "";

        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull)
                return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
                return Convert.ToString(val);
            string fmt = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try
            {
                if (FormatType == FormatType.Numeric && val is string s && decimal.TryParse(s, out decimal d))
                    val = d;
                return string.Format(fmt, val);
            }
            catch (FormatException)
            {
                return Convert.ToString(val);
            }
        }
    }
}
