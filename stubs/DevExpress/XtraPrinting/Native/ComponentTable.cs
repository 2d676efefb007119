// Stand-in part of DevExpress printing (DevExpress is not served here): reads the column captions and
// the displayed cell texts of the grid that a PrintableComponentLink prints.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting.Native
{
    internal static class ComponentTable
    {
        /// <summary>The visible columns of the grid's main view in their order, and its rows as shown.</summary>
        public static bool TryRead(IComponent component, out string[] columns, out List<string[]> rows)
        {
            columns = new string[0];
            rows = new List<string[]>();
            var grid = component as GridControl;
            var view = grid != null ? grid.MainView as ColumnView : null;
            if (view == null) return false;
            List<GridColumn> visible = view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            columns = visible.Select(c => c.ToString()).ToArray();
            for (int i = 0; i < view.RowCount; i++)
            {
                int row = i;
                rows.Add(visible.Select(c => view.GetRowCellDisplayText(row, c)).ToArray());
            }
            return true;
        }
    }
}
