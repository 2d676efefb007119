using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JaldeZa.Tests
{
    public class GoodsEditorDialogsTests
    {
        /// <summary>
        /// The goods editor's price-level button passes its price DataSet, clears its own
        /// table after the dialog and merges the dialog's copy back, so the copy must hold the
        /// edited levels and the caller's table must stay untouched until then.
        /// </summary>
        [Fact]
        public void EditedLevelsAreWrittenIntoTheCopyOnSave()
        {
            var caller = new DataSet();
            DataTable t = caller.Tables.Add("Table1");
            foreach (string u in new[] { "wsprice", "medwsprice", "packwsprice" })
                for (int i = 1; i <= 5; i++) t.Columns.Add(u + i, typeof(decimal)).DefaultValue = 0m;

            var frm = new FrmLevelWsPrice(caller, true, true, true);
            try
            {
                frm.Show();
                DataTable levels = (DataTable)typeof(FrmLevelWsPrice).GetField("dataTable1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal(5, levels.Rows.Count);
                levels.Rows[1]["wsprice"] = 15000m;
                levels.Rows[4]["packwsprice"] = 300000m;
                ((Button)typeof(FrmLevelWsPrice).GetField("btn_Save", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();

                Assert.True(frm.IsDisposed);
                Assert.Equal(15000m, frm.dataSet2.Tables["Table1"].Rows[0]["wsprice2"]);
                Assert.Equal(300000m, frm.dataSet2.Tables["Table1"].Rows[0]["packwsprice5"]);
                Assert.Equal(0m, frm.dataSet2.Tables["Table1"].Rows[0]["medwsprice1"]);
                Assert.Equal(0, caller.Tables["Table1"].Rows.Count);
            }
            finally
            {
                frm.Dispose();
            }
        }
        /// <summary>The picture picker returns the index of the picture clicked.</summary>
        [Fact]
        public void PicturePickerReturnsTheClickedIndex()
        {
            var frm = new FrmImage("Sữa tươi");
            try
            {
                frm.Show();
                var panel = (FlowLayoutPanel)typeof(FrmImage).GetField("flowLayoutPanel1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal(27, panel.Controls.Count);
                Assert.Equal("Sữa tươi", panel.Controls[5].Text);
                ((Button)panel.Controls[5]).PerformClick();
                Assert.Equal("5", frm._id);
                Assert.True(frm.IsDisposed);
            }
            finally
            {
                frm.Dispose();
            }
        }
    }
}
