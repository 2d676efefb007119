// Stand-in for the DevExpress.XtraGrid summaries and format conditions (DevExpress is not served
// here): footer and group summaries computed over the view's rows, and conditional row styles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";

        /// <summary>The value computed over the view's rows at the last refresh.</summary>
        internal object SummaryValue { get; set; }

        internal string SummaryText
        {
            get
            {
                if (SummaryType == SummaryItemType.None) return "";
                if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(SummaryValue, CultureInfo.CurrentCulture);
                try { return string.Format(DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}", SummaryValue); }
                catch (FormatException) { return Convert.ToString(SummaryValue, CultureInfo.CurrentCulture); }
            }
        }

        /// <summary>Sum, Count, Min, Max or Average of the field over the given values.</summary>
        internal void Calculate(IList<object> values)
        {
            SummaryValue = Compute(SummaryType, values);
        }

        internal static object Compute(SummaryItemType type, IList<object> values)
        {
            switch (type)
            {
                case SummaryItemType.Count:
                    return values.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0; int n = 0;
                    foreach (object v in values)
                    {
                        if (v == null || v is DBNull) continue;
                        try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; }
                        catch (FormatException) { } catch (InvalidCastException) { } catch (OverflowException) { }
                    }
                    if (type == SummaryItemType.Sum) return sum;
                    return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    object best = null;
                    foreach (object v in values)
                    {
                        if (v == null || v is DBNull) continue;
                        if (best == null) { best = v; continue; }
                        int c = Comparer.Default.Compare(v, best);
                        if (type == SummaryItemType.Min ? c < 0 : c > 0) best = v;
                    }
                    return best;
                default:
                    return null;
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        internal GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn column;

        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public new void Add(GridColumnSummaryItem item)
        {
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            base.Add(item);
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items) Add((GridColumnSummaryItem)i);
        }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items) Add((GridGroupSummaryItem)i);
        }
    }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Gives the rows (or cells) of a column whose value meets the condition its appearance.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        {
            Condition = condition;
            Column = column;
            Tag = tag;
            Value1 = value1;
        }

        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get; } = DevExpress.XtraGrid.Views.Grid.GridViewAppearances.NewAppearance();

        internal bool IsFit(object value)
        {
            if (Condition == FormatConditionEnum.None) return false;
            int c1 = CompareTo(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.LessOrEqual: return c1 <= 0;
                case FormatConditionEnum.GreaterOrEqual: return c1 >= 0;
                // Between, NotBetween and Expression never match in this stub, because it keeps no
                // second value and evaluates no expression; DevExpress applies those conditions
                // too, using Value1 and Value2 as the range bounds for Between and NotBetween.
                default: return false;
            }
        }

        /// <summary>Compares a cell value with a condition value, turning the latter into the cell's type first.</summary>
        static int CompareTo(object value, object operand)
        {
            if (value is DBNull) value = null;
            if (operand is DBNull) operand = null;
            if (value == null || operand == null) return value == null ? (operand == null ? 0 : -1) : 1;
            if (value.GetType() != operand.GetType())
            {
                try { operand = Convert.ChangeType(operand, value.GetType(), CultureInfo.InvariantCulture); }
                catch (Exception) { return string.Compare(value.ToString(), operand.ToString(), StringComparison.OrdinalIgnoreCase); }
            }
            return Comparer.Default.Compare(value, operand);
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
    }
}
