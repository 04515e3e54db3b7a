/*
 * Creates or edits a voucher group. Load binds the prefix combo and sets both dates to today; in
 * edit mode it then copies the fields of the passed BonList's Bon into the controls and locks the
 * count and the prefix. Save checks the required controls, parses the count and the price, and
 * calls InsertBon or UpdateBon with Bon_Code passed by ref. It then sets _Save and closes, so the
 * caller reads _Save and Bon_Code after the form is gone.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using PocoClass;

namespace View.Bons
{
    /// <summary>
    /// Adds/edits a voucher group: name, voucher count, value of each, start/end date,
    /// active, barcode prefix, note. After saving, _Save and Bon_Code stay
    /// </summary>
    public partial class FrmRegisterBon : Form
    {
        public bool _Save = false;
        /// <summary>
        /// Stays -1 until edit mode copies the code in, or a save call writes it through ref.
        /// </summary>
        public long Bon_Code = -1;
        bool _IsNew;
        BonList _BonList;

        public FrmRegisterBon(bool IsNew, BonList bonList)
        {
            InitializeComponent();
            _IsNew = IsNew;
            _BonList = bonList;
        }

        private void FrmRegisterBon_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtTadad.TxtNumeric();
            txtPrice.TxtPrice();
            cmbPish.DisplayMember = "PishNameStr";
            cmbPish.ValueMember = "PishCode";
            cmbPish.DataSource = PishOffCardBonCls.ShowInCombo(false);
            txtStartDate.Text = txtEndDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            // In new mode, or when the BonList has no Bon, the fields stay blank and both dates
            // stay on today.
            if (_IsNew || _BonList.Bon == null) return;
            Bon_Code = _BonList.Bon_Code;
            txtName.Text = _BonList.Bon.NameBon;
            txtTadad.Text = _BonList.Bon.Tadad.ToString();
            // The price comes from the BonList's Discount_price, not from the Bon.
            txtPrice.Text = Utility.ConvertToPrice(_BonList.Discount_price);
            txtStartDate.Text = _BonList.Bon.StartDatePersian;
            txtEndDate.Text = _BonList.Bon.EndDatePersian;
            chIsActive.Checked = _BonList.Bon.IsActive;
            txtDescription.Text = _BonList.Bon.Description;
            cmbPish.SelectedValue = _BonList.Bon.PishCode;
            // The number of vouchers and their barcodes are fixed once they are made.
            txtTadad.Enabled = cmbPish.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            int Tadad = (int)Utility.CheckTxtLongZero(txtTadad.Text.Trim());
            float Price = Utility.ConvertCommaToPrice(txtPrice.Text);
            // Only an insert sends a prefix (0 when nothing is selected) and a BonType (the
            // existing Bon's, or 0).
            if (_IsNew)
                BonCls.InsertBon(txtName.Text.Trim(), Tadad, Price, txtStartDate.Text.Trim(), "", txtEndDate.Text.Trim(), "",
                    chIsActive.Checked, Convert.ToInt32(cmbPish.SelectedValue ?? 0), _BonList.Bon == null ? 0 : _BonList.Bon.BonType,
                    txtDescription.Text.Trim(), ref Bon_Code);
            else
                BonCls.UpdateBon(ref Bon_Code, txtName.Text.Trim(), Tadad, Price, txtStartDate.Text.Trim(), "", txtEndDate.Text.Trim(), "",
                    chIsActive.Checked, txtDescription.Text.Trim());
            // This is reached only after the save call returns, so the flag is never set if that
            // call throws.
            _Save = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
