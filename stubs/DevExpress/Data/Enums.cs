// Stand-in for enumerations of DevExpress.Data (DevExpress is not served here).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
