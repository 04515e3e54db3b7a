/*
 * Edits one part's barcode list on a copy of the caller's table, so closing without saving leaves
 * the caller's rows untouched. Barcodes come in through the text box, where Enter runs the add
 * button. Adding rejects a blank entry, a barcode already in the list, and a barcode that
 * PartCls.ShowBarCodes returns under a different part code. Deleting marks the grid's current row
 * as deleted. Saving commits all changes, sets isSave and closes, while returning closes with
 * isSave still false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// A part's barcodes in a copy of the table; dtPCode and isSave stay for the part form
    /// after saving
    /// </summary>
    public partial class FrmAddCode : Form
    {
        public DataTable dtPCode;
        public bool isSave = false;
        /// <summary>
        /// The part's own code, offered as a barcode.
        /// </summary>
        public string PCodeManual = "";
        string _PCodeUpdate;

        public FrmAddCode(DataTable dt, string PCodeUpdate)
        {
            InitializeComponent();
            // The copy is what keeps a cancelled edit away from the caller's table.
            dtPCode = dt.Copy();
            _PCodeUpdate = PCodeUpdate;
            // Both columns are ensured so the add step can always write them and the grid's
            // PBarCode column binds even when the table comes without them.
            if (!dtPCode.Columns.Contains("PCode")) dtPCode.Columns.Add("PCode");
            if (!dtPCode.Columns.Contains("PBarCode")) dtPCode.Columns.Add("PBarCode");
        }

        private void FrmAddCode_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Turned off so the grid shows only the designer's PBarCode column and not PCode.
            dgvBarCode.AutoGenerateColumns = false;
            dgvBarCode.DataSource = dtPCode;
            txtBarCode.Focus();
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnAdd.PerformClick();
            }
        }

        private void btnPCodeManual_Click(object sender, EventArgs e)
        {
            txtBarCode.Text = PCodeManual;
        }

        /// <summary>
        /// A barcode is taken once per part and not when another part already has it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string BarCode = txtBarCode.Text.Trim();
            if (BarCode == "") return;
            // Deleted rows are skipped, since reading their fields throws, and a barcode removed
            // in this session may be added again.
            if (dtPCode.Rows.OfType<DataRow>().Any(p => p.RowState != DataRowState.Deleted && p["PBarCode"].ToString() == BarCode))
            {
                MyMessageBox.Show("این بارکد قبلا وارد شده", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            // Hits under this part's own code are allowed, so barcodes already stored for it are
            // not reported as belonging to another part.
            if (PartCls.ShowBarCodes(BarCode).Rows.OfType<DataRow>().Any(p => p["PBarCode"].ToString() == BarCode && p["PCode"].ToString() != _PCodeUpdate))
            {
                MyMessageBox.Show("این بارکد برای کالای دیگری ثبت شده", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            DataRow dr = dtPCode.NewRow();
            dr["PCode"] = _PCodeUpdate;
            dr["PBarCode"] = BarCode;
            dtPCode.Rows.Add(dr);
            txtBarCode.Clear();
            txtBarCode.Focus();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvBarCode.CurrentRow != null)
                (dgvBarCode.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // AcceptChanges drops deleted rows for good and marks added rows unchanged, so the
            // table the caller reads back holds only the final list.
            dtPCode.AcceptChanges();
            isSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
