// Stand-in for DevExpress.Utils.SuperToolTip and its items (DevExpress is not served here): tooltip
// content kept as plain data.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ToolTipItem
    {
        public string Text { get; set; } = "";

        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }
}
