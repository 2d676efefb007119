using System.Reflection;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

// The forms tests open windows and message boxes and the database tests share the static connection
// string, so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaldeZa.Tests
{
    /// <summary>
    /// The sale screens' small dialogs that need no database: the price entry.
    /// </summary>
    public class SaleDialogsFormsTests
    {
        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, System.EventArgs.Empty });
        }

        [Fact]
        public void PriceDialogGivesTheNewPriceOnlyWhenAccepted()
        {
            // The sale screen writes txt_rtprice.EditValue into the line however the dialog closes.
            var left = new frmChoisePrice("Cà phê sữa", 25000);
            left.Show();
            left.txt_rtprice.EditValue = 30000;
            left.Close();
            Assert.Equal(25000.0, MyConvert.CVDouble(left.txt_rtprice.EditValue));

            var accepted = new frmChoisePrice("Cà phê sữa", 25000);
            accepted.Show();
            accepted.txt_rtprice.EditValue = 30000;
            Call(accepted, "btn_Save_Click");
            accepted.Close();
            Assert.Equal(30000.0, MyConvert.CVDouble(accepted.txt_rtprice.EditValue));
        }
    }
}
