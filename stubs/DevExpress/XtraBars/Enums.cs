// Stand-in for enumerations of DevExpress.XtraBars (DevExpress is not served here).
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarItemLinkAlignment { Left, Right }

    public enum BarDockStyle { Top, Bottom }

    public enum BarCanDockStyle { Bottom }

    public enum BarItemPaintStyle { CaptionGlyph }

    public enum BarLinkUserDefines { PaintStyle }
}
