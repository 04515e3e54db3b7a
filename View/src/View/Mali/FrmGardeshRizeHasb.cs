using System;

namespace View.Mali
{
    /// <summary>
    /// The detailed statement of one account: FrmGardeshMoeen opened on its detail view
    /// (rbtnRizMali), from the menus and from the invoice and voucher forms (Ctrl+F8) for their
    /// customer.
    /// </summary>
    public class FrmGardeshRizeHasb : FrmGardeshMoeen
    {
        public FrmGardeshRizeHasb()
        {
            Text = "گردش ریز حساب";
        }

        public FrmGardeshRizeHasb(int CCode) : base(CCode)
        {
            Text = "گردش ریز حساب";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            rbtnRizMali.Checked = true;
        }
    }
}
