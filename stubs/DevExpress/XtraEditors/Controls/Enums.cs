// Stand-in for enumerations of DevExpress.XtraEditors.Controls (DevExpress is not served here).
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Named kinds of editor buttons, text-editor styles, borders and image placements.
    /// </summary>
    public enum ButtonPredefines { Ellipsis, Delete, Down, Close, Right, Left, Up, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Glyph, Search, Clear, Separator }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, LeftCenter, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}
