/*
 * Shows a settlement dialog. The constructor shows the latest earlier settlement, or a note that
 * none exists, and fills in the amount and a Persian-formatted date. Save parses the edited date,
 * records the checkout through PakhshSellLineCls and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// Settles a person's share of a sell line's sales (SellLineCheckout): the amount since the
    /// last settlement, paid up to the given date (the cut-off FrmSellSummery found, or today).
    /// </summary>
    public partial class FrmAddCheckOut : Form
    {
        /// <summary>
        /// These fields are kept from the constructor so that the save handler records the checkout
        /// for the same person, amount and sell line.
        /// </summary>
        int _PersonnelCode;
        long _Price;
        long _SellLineCode;

        public FrmAddCheckOut(DataTable LastCheckout, int PersonnelCode, long Price, long SellLineCode, DateTime? CheckoutDate)
        {
            InitializeComponent();
            _PersonnelCode = PersonnelCode;
            _Price = Price;
            _SellLineCode = SellLineCode;
            // Only the first row of LastCheckout is shown, and a null or empty table gives the
            // no-settlement text.
            lblLastCheckout.Text = LastCheckout != null && LastCheckout.Rows.Count > 0
                ? "آخرین تسویه : " + LastCheckout.Rows[0]["CheckoutDateStr"] + "  مبلغ : " + Utility.ConvertToPrice(LastCheckout.Rows[0]["Price"].ToString())
                : "تسویه ای ثبت نشده است";
            txtPrice.Text = Utility.ConvertToPrice(Price);
            // A null CheckoutDate falls back to the current date from DateCls.
            txtDate.Text = Utility.ConvertToPersianDate(CheckoutDate ?? DateCls.GetDateNow(), false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DateTime Date;
            if (!Utility.MyTryParse(txtDate.Text.Trim(), out Date))
            {
                MyMessageBox.Show("تاریخ تسویه درست نیست", "", MyMessageBox.Icon.Warning);
                return;
            }
            // Both the parsed date and its typed text are passed, and the amount is the
            // constructor's Price rather than the txtPrice text.
            PakhshSellLineCls.InsertCheckOut(_PersonnelCode, Date, txtDate.Text.Trim(), _SellLineCode, _Price);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
