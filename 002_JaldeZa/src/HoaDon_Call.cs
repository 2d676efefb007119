using System.Drawing.Printing;

namespace JaldeZa
{
    /// <summary>The ticket of HoaDon80_Call with the branch logo.</summary>
    public class HoaDon80Logo_Call : HoaDon80_Call
    {
        public HoaDon80Logo_Call() : base(PaperKind.Custom, 800, true) { }
    }

    /// <summary>The ticket of HoaDon80_Call on a 58mm roll.</summary>
    public class HoaDon58_Call : HoaDon80_Call
    {
        public HoaDon58_Call() : base(PaperKind.Custom, 580, false) { }
    }

    public class HoaDon58Logo_Call : HoaDon80_Call
    {
        public HoaDon58Logo_Call() : base(PaperKind.Custom, 580, true) { }
    }

    /// <summary>The ticket of HoaDon80_Call on a 48mm roll.</summary>
    public class HoaDon48_Call : HoaDon80_Call
    {
        public HoaDon48_Call() : base(PaperKind.Custom, 480, false) { }
    }

    public class HoaDon48Logo_Call : HoaDon80_Call
    {
        public HoaDon48Logo_Call() : base(PaperKind.Custom, 480, true) { }
    }

    /// <summary>The ticket of HoaDon80_Call on an A4 sheet.</summary>
    public class HoaDonA4_Call : HoaDon80_Call
    {
        public HoaDonA4_Call() : base(PaperKind.A4, 0, false) { }
    }

    public class HoaDonA4Logo_Call : HoaDon80_Call
    {
        public HoaDonA4Logo_Call() : base(PaperKind.A4, 0, true) { }
    }

    /// <summary>The ticket of HoaDon80_Call on an A5 sheet.</summary>
    public class HoaDonA5_Call : HoaDon80_Call
    {
        public HoaDonA5_Call() : base(PaperKind.A5, 0, false) { }
    }
}
