/*
 * Drives the payment keypad form through reflection: Press reads a private Button field by name
 * and clicks it. The test keys digits, checks the amount shown, and then presses exit while a
 * timer reads and accepts the modal warning box. With 150 keyed against a bill of 200, exit warns,
 * resets the amount to "0" and leaves the form open. Keying 200 afterwards lets exit close the
 * form, which disposes it.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace JaldeZa.Tests
{
    public class PayKeypadTests
    {
        private static void Press(Form form, string button)
        {
            ((Button)form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        [Fact]
        public void CashBelowTotalWarnsAndResetsWhileEnoughCloses()
        {
            var form = new frmPaygoods(200);
            try
            {
                form.Show();
                // Digits are keyed from a cleared amount, so btn_01, btn_5 and btn_0 build 150.
                Press(form, "btl_clear");
                foreach (string digit in new[] { "btn_01", "btn_5", "btn_0" })
                    Press(form, digit);
                Assert.Equal(150m, form.txt_paycus.EditValue);

                string warning = null;
                int ticks = 0;
                // The timer is started before the exit press, because the warning box is modal and
                // Press does not return until it closes. Its ticks run inside that box's message
                // loop on the same UI thread.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Whatever else opened modally is closed after a few seconds, so the test never hangs.
                    if (++ticks > 50)
                    {
                        timer.Stop();
                        // A copy of OpenForms is iterated because closing forms changes the
                        // collection.
                        foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                            if (open != form && open.Visible)
                                open.Close();
                        return;
                    }
                    foreach (Form open in Application.OpenForms)
                        if (open is XtraMessageBoxForm box)
                        {
                            timer.Stop();
                            foreach (Control c in box.Controls)
                                if (c is Label label)
                                    warning = label.Text;
                            // Accepting the box lets the exit press return, so the assertions
                            // below can run.
                            box.AcceptButton.PerformClick();
                            return;
                        }
                };
                timer.Start();
                Press(form, "btn_Exit");
                timer.Stop();
                Assert.Equal("Tiền nhận của khách nhỏ hơn tiền hàng", warning);
                Assert.Equal("0", form.txt_paycus.Text);
                Assert.False(form.IsDisposed);

                foreach (string digit in new[] { "btn_2", "btn_0", "btn_0" })
                    Press(form, digit);
                Press(form, "btn_Exit");
                Assert.True(form.IsDisposed);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
