// Stand-in for DevExpress.XtraEditors.Mask (DevExpress is not served here): the kind of input mask
// and its pattern, which the text editors use to check and format what is typed.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = "";

        public bool UseMaskAsDisplayFormat { get; set; }

        public char PlaceHolder { get; set; } = '_';
    }
}
