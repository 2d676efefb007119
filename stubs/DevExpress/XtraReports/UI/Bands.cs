// Stand-in for the bands of DevExpress.XtraReports.UI (DevExpress is not served here): the horizontal
// strips a report is printed in, once, per page, per group or per data row.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, ReportFooter, PageFooter, BottomMargin
    }

    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    /// <summary>
    /// Group fields here sort only ascending or not at all, while XtraReports' XRColumnSortOrder
    /// also has Descending.
    /// </summary>
    public enum XRColumnSortOrder { None, Ascending }

    public abstract class Band : XRControl
    {
        public float HeightF { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public abstract BandKind BandKind { get; }
    }

    public class BandCollection : Collection<Band>
    {
        readonly XRControl owner;

        internal BandCollection(XRControl owner)
        {
            this.owner = owner;
        }

        /// <summary>The first band of the kind, or null.</summary>
        public Band this[BandKind kind]
        {
            get
            {
                foreach (Band b in this)
                    if (b.BandKind == kind) return b;
                return null;
            }
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands) Add(b);
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class TopMarginBand : Band
    {
        public override BandKind BandKind { get { return BandKind.TopMargin; } }
    }

    public class BottomMarginBand : Band
    {
        public override BandKind BandKind { get { return BandKind.BottomMargin; } }
    }

    public class ReportHeaderBand : Band
    {
        public override BandKind BandKind { get { return BandKind.ReportHeader; } }
    }

    public class ReportFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.ReportFooter; } }
    }

    public class PageHeaderBand : Band
    {
        public override BandKind BandKind { get { return BandKind.PageHeader; } }
    }

    public class PageFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.PageFooter; } }
    }

    /// <summary>How detail rows go side by side, as on sheets of labels.</summary>
    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;
        public float ColumnSpacing { get; set; }
        public float ColumnWidth { get; set; }
        /// <summary>
        /// Layout is stored but never read: detail rows always go across, then down, while
        /// XtraReports can also fill each column first with ColumnLayout.DownThenAcross.
        /// </summary>
        public ColumnLayout Layout { get; set; }
        public MultiColumnMode Mode { get; set; }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; private set; } = new MultiColumn();
        public override BandKind BandKind { get { return BandKind.Detail; } }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; private set; }
        public XRColumnSortOrder SortOrder { get; private set; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields)
        {
            foreach (GroupField f in fields) Add(f);
        }
    }

    /// <summary>Printed when the values of its group fields change; Level 0 is the innermost group.</summary>
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; private set; } = new GroupFieldCollection();
        public int Level { get; set; }
        public override BandKind BandKind { get { return BandKind.GroupHeader; } }
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
        public override BandKind BandKind { get { return BandKind.GroupFooter; } }
    }
}
