/*
 * Load sets numeric input on the count and percent boxes, fills the prefix combo and sets both
 * dates to today's Persian date. In edit mode it copies the card's values into the fields and
 * locks the count and the prefix. Save parses the fields and calls insert or update, with
 * OffCard_Code passed by ref. It then sets _Save and closes, so the caller reads both fields once
 * the form has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using PocoClass;

namespace View.OffCard
{
    /// <summary>
    /// Adds/edits a discount card group: name, card count, discount percent, start/end
    /// date, active, cards' barcode prefix. After saving, _Save and OffCard_Code stay
    /// </summary>
    public partial class FrmRegisterOffCard : Form
    {
        public bool _Save = false;
        /// <summary>
        /// Holds -1 until Load copies the code of an edited card or the insert writes the new code
        /// back through ref.
        /// </summary>
        public long OffCard_Code = -1;
        bool _IsNew;
        OffCardList _OffCardList;

        public FrmRegisterOffCard(bool IsNew, OffCardList offCardList)
        {
            InitializeComponent();
            _IsNew = IsNew;
            _OffCardList = offCardList;
        }

        private void FrmRegisterOffCard_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtTadad.TxtNumeric();
            txtOffPercent.TxtNumericFloat();
            cmbPish.DisplayMember = "PishNameStr";
            cmbPish.ValueMember = "PishCode";
            cmbPish.DataSource = PishOffCardBonCls.ShowInCombo(true);
            txtStartDate.Text = txtEndDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            // For a new card, or when the list item carries no card, the fields keep their
            // defaults and OffCard_Code stays -1.
            if (_IsNew || _OffCardList.OffCard == null) return;
            OffCard_Code = _OffCardList.OffCardCode;
            // The list hands no prefix over: the card's own is read back, and kept.
            DataTable dtOffCard = OffCardCls.GetOffCardListGrid(OffCard_Code);
            // When no row comes back, the card's PishCode is left as it was.
            if (dtOffCard.Rows.Count > 0)
                _OffCardList.OffCard.PishCode = Convert.ToInt32(dtOffCard.Rows[0]["PishCode"]);
            txtName.Text = _OffCardList.OffCard.NameOffCard;
            txtTadad.Text = _OffCardList.OffCard.CountCard.ToString();
            txtOffPercent.Text = _OffCardList.OffCard.OffPercent.ToString();
            txtStartDate.Text = _OffCardList.OffCard.StartDatePersian;
            txtEndDate.Text = _OffCardList.OffCard.ExpirationDatePersian;
            chIsActive.Checked = _OffCardList.OffCard.IsActive;
            cmbPish.SelectedValue = _OffCardList.OffCard.PishCode;
            // The number of cards and their barcodes are fixed once they are made.
            txtTadad.Enabled = cmbPish.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // The disabled count and prefix controls are still read, so an update gets back the
            // values that Load filled in.
            int Tadad = (int)Utility.CheckTxtLongZero(txtTadad.Text.Trim());
            // A null result from the percent check is stored as 0.
            float OffPercent = (float)(Utility.CheckTxtDouble(txtOffPercent.Text.Trim()) ?? 0);
            // With nothing selected, the prefix code becomes 0.
            int PishCode = Convert.ToInt32(cmbPish.SelectedValue ?? 0);
            if (_IsNew)
                OffCardCls.InsertOffCard(txtName.Text.Trim(), Tadad, OffPercent, txtStartDate.Text.Trim(), "", txtEndDate.Text.Trim(), "",
                    chIsActive.Checked, PishCode, ref OffCard_Code);
            else
                OffCardCls.UpdateOffCard(ref OffCard_Code, txtName.Text.Trim(), Tadad, OffPercent, txtStartDate.Text.Trim(), "",
                    txtEndDate.Text.Trim(), "", chIsActive.Checked, PishCode);
            // Set only after the insert or update call returns; a failed required-field check
            // returns earlier and leaves it false.
            _Save = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
