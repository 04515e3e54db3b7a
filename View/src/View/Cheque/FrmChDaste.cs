/*
 * Creates or edits a cheque book record tied to a current bank account. The constructor stores the
 * book code and an update flag. Load uses that flag to choose between a blank form dated today and
 * a form filled from the stored row. Save checks the required fields, checks that the serial range
 * is ordered and does not overlap another book, then inserts or updates and closes the form. An
 * exception in either step is reported through ErrorHandler.ShowError, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// A cheque book of one of the shop's current accounts: its first and last serial, the date
    /// it was received and whether it is used up.
    /// </summary>
    public partial class FrmChDaste : Form
    {
        /// <summary>
        /// Code of the book being edited; it is used only when _Update is true.
        /// </summary>
        private int _ChDasteCode;
        private bool _Update;

        public FrmChDaste(int code, bool update)
        {
            InitializeComponent();
            _ChDasteCode = code;
            _Update = update;
        }

        private void FrmChDaste_Load(object sender, EventArgs e)
        {
            try
            {
                Interfaces.GlobalInterface(this);
                txtStartSerial.TxtNumeric();
                txtEndSerial.TxtNumeric();
                cmbBankAcc.DisplayMember = "AccBank";
                cmbBankAcc.ValueMember = "BankAccCode";
                cmbBankAcc.DataSource = BankCls.ShowBankAccIsJari();
                // Clears the selection that binding makes automatically, so a new book starts with
                // no account chosen.
                cmbBankAcc.SelectedIndex = -1;
                txtCreationDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
                // The finished flag is shown only when editing, and only Update receives it;
                // Insert does not take it.
                chIsFinish.Visible = _Update;
                if (_Update)
                {
                    DataTable dt = ChDasteCls.ShowChDasteByChDasteCode(_ChDasteCode);
                    // If no row matches the code, the fields keep their defaults: no account and
                    // today's date.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow r = dt.Rows[0];
                        cmbBankAcc.SelectedValue = Convert.ToInt32(r["BankAccCode"]);
                        txtStartSerial.Text = r["StartSerial"].ToString();
                        txtEndSerial.Text = r["EndSerial"].ToString();
                        txtCreationDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(r["CreationDate"]), false);
                        txtComment.Text = r["Comment"].ToString();
                        // A null IsFinish is treated as not finished.
                        chIsFinish.Checked = r["IsFinish"] != DBNull.Value && Convert.ToBoolean(r["IsFinish"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmChDaste_Load");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Interfaces.Checkrequirements(this.Controls))
                    return;
                // Non-numeric or empty text makes Convert.ToInt64 throw, and the catch below
                // reports it. Example: 100 and 150 pass this check, while 150 and 100 are
                // rejected.
                long start = Convert.ToInt64(txtStartSerial.Text), end = Convert.ToInt64(txtEndSerial.Text);
                if (start > end)
                {
                    MyMessageBox.Show("شماره سریال آغازی از پایانی بزرگتر است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                    return;
                }
                // Passes the book's own code when editing and 0 when inserting, together with the
                // new range.
                if (!ChDasteCls.CheckStartSerialEndSerial(_Update ? _ChDasteCode : 0, start, end))
                {
                    MyMessageBox.Show("شماره سریال های این دسته چک با دسته چک دیگری تداخل دارد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                    return;
                }
                DateTime date = Utility.ConvertPersianToDateTime(txtCreationDate.Text);
                if (_Update)
                    ChDasteCls.Update(_ChDasteCode, Convert.ToInt32(cmbBankAcc.SelectedValue), start, end, date, txtComment.Text, chIsFinish.Checked, AutenticationCls.usercode);
                else
                    ChDasteCls.Insert(Convert.ToInt32(cmbBankAcc.SelectedValue), start, end, date, txtComment.Text, AutenticationCls.usercode);
                // Reached only after a save that did not throw.
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت دسته چک انجام نشد", ex, true, "btnSave_Click");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
