using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.ShowForms;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// Enters one cheque into the caller's cheque table (dtch), which is saved later with the
    /// voucher, invoice or document that opened the form. A received cheque (type 1) names the
    /// payer's bank and the cash box that keeps it; a paid cheque (type 2, and 3 for bank to bank)
    /// names a cheque book of the shop's own bank account.
    /// </summary>
    public partial class FrmCheque : Form
    {
        #region Property
        private byte _ChType;
        private string _Customer = "";
        private int _DP;
        private string _Date = "";
        /// <summary>
        /// ChCode of the row of dtch being edited, or the code of the stored cheque being shown.
        /// </summary>
        private int _Code = -1;
        private bool _Edit = false;
        private bool _ShowOnly = false;
        private bool _Kharji = false;
        private long _Value = 0;
        private DataTable dtchdaste = new DataTable();
        public DataTable dtch;
        public long _Remind;
        public int _CCode = -1;
        /// <summary>
        /// The serial of the cheque entered; "@" when the form is closed without one.
        /// </summary>
        public string vajh = "@";
        /// <summary>
        /// Set by "save and next": the caller opens the form again for another cheque.
        /// </summary>
        public bool _chSaveNextInCheque = false;
        #endregion

        /// <summary>
        /// A new cheque from a voucher or an invoice; code is the customer code kept in DP and
        /// date the creation date the cheque starts with.
        /// </summary>
        public FrmCheque(byte type, string customer, long remind, DataTable dt, int code, string date)
        {
            InitializeComponent();
            _ChType = type;
            _Customer = customer;
            _Remind = remind;
            dtch = dt;
            _DP = code;
            _Date = date;
        }

        /// <summary>
        /// A cheque of an accounting document; the counterparty is chosen here and handed back in
        /// _CCode.
        /// </summary>
        public FrmCheque(byte type, DataTable dtC, int ChequeCode = -1)
        {
            InitializeComponent();
            _ChType = type;
            dtch = dtC;
            _Code = ChequeCode;
            _Edit = ChequeCode != -1;
            lblCustomer.Visible = cmbCustomer.Visible = true;
            lblRemind.Visible = txtRemind.Visible = false;
        }

        /// <summary>
        /// Shows a stored cheque and the text of its state, without saving.
        /// </summary>
        public FrmCheque(byte type, string customer, int chequecode, string state)
        {
            InitializeComponent();
            _ChType = type;
            _Customer = customer;
            _Code = chequecode;
            _ShowOnly = true;
            lblState.Text = state;
            lblRemind.Visible = txtRemind.Visible = false;
        }

        /// <summary>
        /// Edits the row of dt whose ChCode is code; a spent (kharji) cheque is only shown.
        /// </summary>
        public FrmCheque(bool kharji, byte type, int code, DataTable dt, long remind)
        {
            InitializeComponent();
            _Kharji = kharji;
            _ChType = type;
            _Code = code;
            dtch = dt;
            _Remind = remind;
            _Edit = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btnSave.PerformClick();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                btnCansel.PerformClick();
                return true;
            }
            else if (keyData == Keys.Enter && ActiveControl != btnSave && ActiveControl != btnSaveNext && !(ActiveControl == cmbChBank && cmbChBank.Text == string.Empty))
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmCheque_Load(object sender, EventArgs e)
        {
            try
            {
                UISetting();
                if (Pardakhti)
                {
                    lblType.Text = "چک پرداختی";
                    lblDP.Text = "دریافت کننده";
                    lblBank.Text = "دسته چک";
                    lblCash.Visible = cmbCash.Visible = lblIndexCh.Visible = txtIndexCh.Visible = false;
                    ShowChDastes();
                }
                else
                {
                    lblType.Text = "چک دریافتی";
                    lblDP.Text = "پرداخت کننده";
                    lblBank.Text = "بانک";
                    ShowBanks();
                    ShowCashes();
                    txtIndexCh.Text = ChequeCls.GetMaxIndex().ToString();
                }
                if (cmbCustomer.Visible)
                {
                    cmbCustomer.DisplayMember = "LNameFName";
                    cmbCustomer.ValueMember = "CCode";
                    cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
                    cmbCustomer.SelectedIndex = -1;
                }
                txtDP.Text = _Customer;
                txtCreationDate.Text = _Date != "" ? _Date : Utility.ConvertToPersianDate(DateCls.Now, false);
                txtSarResidDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
                if (_ShowOnly)
                    ShowRow(ChequeCls.ShowChByChequeCode(_Code, _ChType).Rows.OfType<DataRow>().FirstOrDefault());
                else if (_Edit && dtch != null && dtch.Columns.Contains("ChCode"))
                    ShowRow(dtch.Select("ChCode=" + _Code).FirstOrDefault());
                ShowRemind();
                btnSave.Enabled = btnSaveNext.Enabled = !_ShowOnly && !_Kharji;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmCheque_Load");
            }
            // A sealed financial year keeps the cheque from being saved, as on the other cheque
            // forms.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = btnSaveNext.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Add())
                Close();
        }

        private void btnSaveNext_Click(object sender, EventArgs e)
        {
            if (Add())
            {
                _chSaveNextInCheque = true;
                Close();
            }
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            vajh = "@";
            Close();
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            lblValue.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(txtValue.Text)) + " ریال";
            ShowRemind();
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Space fills in the amount still to be paid, for a new cheque.
            if (e.KeyCode == Keys.Space && !_Edit)
                txtValue.Text = Utility.ConvertToPrice(_Remind);
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCustomer.SelectedIndex != -1)
                txtDP.Text = cmbCustomer.Text;
        }

        private void cmbChBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (Pardakhti)
                {
                    ChequeFolder.FrmChDasteDialog(0, false);
                    ShowChDastes();
                }
                else
                {
                    BankAccFolder.FrmBankDialog(null);
                    ShowBanks();
                }
            }
            else if (e.KeyCode == Keys.Enter && !Pardakhti && cmbChBank.Text == string.Empty)
            {
                BankAcc.FrmShowBank frm = BankAccFolder.FrmShowBankDialog(this);
                if (frm != null && frm.SelectedBank != -1)
                    cmbChBank.SelectedValue = frm.SelectedBank;
            }
        }

        #region Functions
        /// <summary>
        /// Types 2 and 3 are the shop's own cheques.
        /// </summary>
        private bool Pardakhti
        {
            get { return _ChType != (byte)Enums.ChequeType.Daryafti; }
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            txtSerial.TxtNumeric();
            txtIndexCh.TxtNumeric();
            txtBankAccOther.TxtNumeric();
            txtValue.TxtPriceWithZero();
        }

        private void ShowBanks()
        {
            cmbChBank.DisplayMember = "NameBk";
            cmbChBank.ValueMember = "BankCode";
            cmbChBank.DataSource = BankCls.ShowInGrid();
            cmbChBank.SelectedIndex = -1;
        }

        private void ShowChDastes()
        {
            dtchdaste = ChDasteCls.ShowChDasteInComboSelect();
            cmbChBank.DisplayMember = "AccBank";
            cmbChBank.ValueMember = "ChDasteCode";
            cmbChBank.DataSource = dtchdaste;
            cmbChBank.SelectedIndex = -1;
        }

        private void ShowCashes()
        {
            cmbCash.DisplayMember = "CashName";
            cmbCash.ValueMember = "CashCode";
            DataTable _dt = CashCls.ShowCashInGrid();
            cmbCash.DataSource = Utility.FilterCashByUser(ref _dt);
            cmbCash.SelectedValue = AutenticationCls.cashcode;
        }

        /// <summary>
        /// What is left to pay once this cheque is counted; an edited cheque first gives its old
        /// amount back.
        /// </summary>
        private void ShowRemind()
        {
            txtRemind.Text = Utility.ConvertToPrice(_Remind + _Value - Utility.ConvertCommaToPrice(txtValue.Text));
        }

        private void ShowRow(DataRow r)
        {
            if (r == null) return;
            if (r.Table.Columns.Contains("DPName")) txtDP.Text = r["DPName"].ToString();
            cmbChBank.SelectedValue = Utility.CheckTxtInt(r["ChBank"].ToString());
            if (!Pardakhti && r["CashCode"].ToString() != string.Empty)
                cmbCash.SelectedValue = Utility.CheckTxtInt(r["CashCode"].ToString());
            txtSerial.Text = r["Serial"].ToString();
            txtCreationDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(r["CreationDate"]), false);
            txtSarResidDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(r["SarResidDate"]), false);
            _Value = Utility.ConvertCommaToPrice(r["Value"].ToString());
            txtValue.Text = Utility.ConvertToPrice(_Value);
            txtComment.Text = r["Comment"].ToString();
            txtBankAccOther.Text = r["BankAccOther"].ToString();
            if (r.Table.Columns.Contains("City")) txtCity.Text = r["City"].ToString();
            if (r.Table.Columns.Contains("Branch")) txtBranch.Text = r["Branch"].ToString();
            if (r.Table.Columns.Contains("IndexCh")) txtIndexCh.Text = r["IndexCh"].ToString();
            if (_ShowOnly) _Value = 0;
        }

        /// <summary>
        /// Checks the entry and writes it into dtch: a new row, or the edited row in place.
        /// </summary>
        private bool Add()
        {
            try
            {
                if (!Interfaces.Checkrequirements(this.Controls))
                    return false;
                long serial = Convert.ToInt64(txtSerial.Text.Trim());
                long value = Utility.ConvertCommaToPrice(txtValue.Text);
                if (!CheckSerial(serial))
                    return false;
                if (dtch == null || dtch.Columns.Count < 2)
                {
                    dtch = new DataTable();
                    View.Mali.FrmMaliFac.CreateDtCheque(dtch);
                }
                DataRow row = _Edit && dtch.Columns.Contains("ChCode") ? dtch.Select("ChCode=" + _Code).FirstOrDefault() : null;
                if (row == null)
                {
                    row = dtch.NewRow();
                    Set(row, "ChCode", NewChCode(dtch));
                    dtch.Rows.Add(row);
                }
                byte chType = Pardakhti ? (byte)Enums.ChequeType.Pardakhti : (byte)Enums.ChequeType.Daryafti;
                Set(row, "ChType", chType);
                Set(row, "ChBank", Convert.ToInt32(cmbChBank.SelectedValue));
                Set(row, "Serial", serial);
                Set(row, "CreationDate", Utility.ConvertPersianToDateTime(txtCreationDate.Text));
                Set(row, "SarResidDate", Utility.ConvertPersianToDateTime(txtSarResidDate.Text));
                Set(row, "Value", value);
                Set(row, "ChStateCode", chType);
                Set(row, "ChState", chType);
                Set(row, "CashCode", Pardakhti ? (object)DBNull.Value : Convert.ToInt32(cmbCash.SelectedValue));
                Set(row, "BankAccCode", Pardakhti ? BankAccOfChDaste() : (object)DBNull.Value);
                Set(row, "Comment", txtComment.Text);
                Set(row, "IsAvailable", true);
                _CCode = cmbCustomer.SelectedIndex != -1 ? Convert.ToInt32(cmbCustomer.SelectedValue) : _CCode;
                Set(row, "DP", (_DP > 0 ? _DP : _CCode > 0 ? _CCode : 0).ToString());
                Set(row, "ChTypeName", lblType.Text);
                Set(row, "ChBankName", cmbChBank.Text);
                Set(row, "ChStateName", Pardakhti ? "پرداختی" : "دریافتی");
                Set(row, "CashName", Pardakhti ? "" : cmbCash.Text);
                Set(row, "BankAccOther", txtBankAccOther.Text);
                Set(row, "City", txtCity.Text);
                Set(row, "Branch", txtBranch.Text);
                Set(row, "DPName", txtDP.Text);
                Set(row, "IndexCh", Utility.CheckTxtInt(txtIndexCh.Text) ?? 0);
                _Remind = _Remind + _Value - value;
                vajh = serial.ToString();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت چک انجام نشد", ex, true, "Add");
                return false;
            }
        }

        private static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
                row[column] = value;
        }

        /// <summary>
        /// A cheque not yet saved carries a code below zero, one lower than any in the table, so
        /// rows stay apart until the database numbers them.
        /// </summary>
        private static int NewChCode(DataTable dt)
        {
            if (!dt.Columns.Contains("ChCode")) return -1;
            int min = dt.Rows.OfType<DataRow>().Where(p => p["ChCode"] != DBNull.Value).Select(p => Convert.ToInt32(p["ChCode"])).DefaultIfEmpty(0).Min();
            return Math.Min(min, 0) - 1;
        }

        private object BankAccOfChDaste()
        {
            DataRow dr = dtchdaste.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChDasteCode"].ToString() == Convert.ToString(cmbChBank.SelectedValue));
            return dr == null ? (object)DBNull.Value : dr["BankAccCode"];
        }

        /// <summary>
        /// A serial may stand once for a bank or cheque book, in the database and in this table;
        /// a paid cheque's serial must lie inside its cheque book.
        /// </summary>
        private bool CheckSerial(long serial)
        {
            string msg = "";
            DataTable stored = ChequeCls.CheckSerial(serial, Pardakhti ? 2 : 1, _Edit ? _Code : -1);
            bool inTable = dtch != null && dtch.Columns.Contains("Serial") && dtch.Rows.OfType<DataRow>().Any(p =>
                p["Serial"].ToString() == serial.ToString() && p["ChBank"].ToString() == Convert.ToString(cmbChBank.SelectedValue)
                && !(_Edit && p["ChCode"].ToString() == _Code.ToString()));
            if (inTable || (stored != null && stored.Rows.OfType<DataRow>().Any(p => p["Serial"].ToString() == serial.ToString())))
                msg = "این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست";
            else if (Pardakhti)
            {
                DataRow dr = dtchdaste.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChDasteCode"].ToString() == Convert.ToString(cmbChBank.SelectedValue));
                if (dr != null && (serial < Convert.ToInt64(dr["StartSerial"]) || serial > Convert.ToInt64(dr["EndSerial"])))
                    msg = "شماره سریال وارد شده در بازه این دسته چک نیست";
            }
            if (msg == "") return true;
            MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
            return false;
        }
        #endregion
    }
}
