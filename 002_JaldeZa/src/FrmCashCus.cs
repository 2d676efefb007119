namespace JaldeZa
{
    /// <summary>
    /// Debts of retail (09) and wholesale (08) customers: the supplier debt screen with the
    /// customer ledgers in its ledger combo, whose handlers already hold the customers' codes,
    /// titles and vouchers. Opening debt, deductions and import stay on the supplier screen, as
    /// they write supplier codes.
    /// </summary>
    public class FrmCashCus : FrmCashSupp
    {
        public FrmCashCus()
        {
            foreach (string _name in new[] { "btn_start", "btn_out_dep", "btn_import" })
                Controls.Find(_name, true)[0].Visible = false;
            Cmb_cash.EditValue = "09 | Khách lẻ";
            Cmb_cash.Properties.Items.Clear();
            Cmb_cash.Properties.Items.AddRange(new object[] { "09 | Khách lẻ", "08 | Khách sỉ" });
        }
    }
}
