/*
 * Fills and lays out a multi-column label report. The constructor builds the designer layout and
 * sets price visibility once. Just before printing, the handler stamps the store name, merges the
 * rows returned by GetGoodsLabel into dataSet1's Table1, then overrides margins, band height and
 * column geometry with integers read under the "_4" keys. Any exception ends the handler quietly,
 * and settings already applied stay in place.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.Design;

namespace JaldeZa
{
    public partial class Tem4 : DevExpress.XtraReports.UI.XtraReport
    {
        public Tem4()
        {
            InitializeComponent();
            lbl_rtprice.Visible = MyBranch.m_tem_price_show;
        }

        private void Labels108_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                Lbl_Name.Text = MyBranch.sName;

                DataSet ds1 = BOtblTransaction.GetGoodsLabel(dataSet1);

                // With no rows, nothing is merged and the configured sizes are never read, so the
                // designer values stay.
                if (ds1.Tables["Table1"].Rows.Count == 0)
                    return;

                dataSet1.Merge(ds1.Tables["Table1"]);

                Bands[BandKind.TopMargin].HeightF = int.Parse(cSystemLib.Readlabelinf("TOP_4", cSystemLib._config4));
                Bands[BandKind.BottomMargin].HeightF = int.Parse(cSystemLib.Readlabelinf("BOTTOM_4", cSystemLib._config4));
                Margins.Left = int.Parse(cSystemLib.Readlabelinf("LEFT_4", cSystemLib._config4));
                Margins.Right = int.Parse(cSystemLib.Readlabelinf("RIGHT_4", cSystemLib._config4));
                Detail.MultiColumn.ColumnCount = int.Parse(cSystemLib.Readlabelinf("COUNT_4", cSystemLib._config4));
                Detail.HeightF = int.Parse(cSystemLib.Readlabelinf("HEIGHT_4", cSystemLib._config4));
                Detail.MultiColumn.ColumnSpacing = int.Parse(cSystemLib.Readlabelinf("SPACE_4", cSystemLib._config4)); ;
                Detail.MultiColumn.ColumnWidth = int.Parse(cSystemLib.Readlabelinf("WIDTH_4", cSystemLib._config4));
            }
            catch (Exception)
            {
            }
        }
    }
}
