/*
 * Edits one raw-material addition and deduction entry on a date. Load shows today's date and, when
 * an entry code was passed, fills the fields from that stored row; the select button sets the part
 * through a picker dialog; save removes any existing row with that code and writes a one-row table
 * back through ProductCls. _SubAddProductCode and _PCodePrime carry the state between these steps,
 * with -1 in either meaning nothing set yet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View.Part;

namespace View.Product
{
    /// <summary>
    /// Deduct and add raw material on a date
    /// </summary>
    public partial class FrmSubAddProduct : Form
    {
        /// <summary>
        /// -1 means a new entry; any other value makes load fetch that row and makes save reuse the
        /// same code.
        /// </summary>
        int _SubAddProductCode = -1;
        /// <summary>
        /// Part code of the entry; stays -1 until loaded or picked, and save refuses to run while
        /// it is -1.
        /// </summary>
        long _PCodePrime = -1;

        public FrmSubAddProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the entry SubAddProductCode for editing.
        /// </summary>
        public FrmSubAddProduct(int SubAddProductCode) : this()
        {
            _SubAddProductCode = SubAddProductCode;
        }

        private void FrmSubAddProduct_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtAddition.TxtNumericFloat();
            txtDeduction.TxtNumericFloat();
            // Default for a new entry; overwritten below when an existing entry is loaded.
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            if (_SubAddProductCode == -1) return;
            DataTable dt = ProductCls.ShowSubAddProductByCode(_SubAddProductCode);
            // An unknown code leaves the form blank apart from today's date, but
            // _SubAddProductCode stays set, so save will still use that code.
            if (dt.Rows.Count == 0) return;
            _PCodePrime = Convert.ToInt64(dt.Rows[0]["PCodePrime"]);
            // Shows the numeric part code instead when the query returns no Name column.
            txtPart.Text = dt.Columns.Contains("Name") ? dt.Rows[0]["Name"].ToString() : _PCodePrime.ToString();
            txtAddition.Text = dt.Rows[0]["AdditionValue"].ToString();
            txtDeduction.Text = dt.Rows[0]["DeductionValue"].ToString();
            txtDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["Date"]));
        }

        private void btnSelectPart_Click(object sender, EventArgs e)
        {
            FrmSelectPart frm = new FrmSelectPart(true);
            FrmSelectPart.Enter(frm);
            frm.ShowDialog();
            // Closing the picker without a choice keeps the previously selected part.
            if (frm.dtSelectedPart == null) return;
            _PCodePrime = Convert.ToInt64(frm.dtSelectedPart["PCode"]);
            txtPart.Text = frm.dtSelectedPart["PartName"].ToString();
        }

        /// <summary>
        /// An edited entry is deleted and saved again under its own code.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_PCodePrime == -1 || !Interfaces.Checkrequirements(Controls))
            {
                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            // The old row goes first because the row added below reuses the same code.
            if (_SubAddProductCode != -1)
                ProductCls.DeleteSubAddProduct(_SubAddProductCode);
            DataTable dt = new DataTable();
            dt.Columns.Add("SubAddProductCode", typeof(int));
            dt.Columns.Add("PCodePrime", typeof(long));
            dt.Columns.Add("DeductionValue", typeof(double));
            dt.Columns.Add("AdditionValue", typeof(double));
            dt.Columns.Add("Date", typeof(DateTime));
            // Values follow column order, so deduction comes before addition; an amount that
            // CheckTxtDouble turns into null is stored as 0, e.g. addition left null and deduction
            // 2.5 save as 0 and 2.5.
            dt.Rows.Add(_SubAddProductCode != -1 ? _SubAddProductCode : ProductCls.GetMaxSubAddProductCode(), _PCodePrime,
                Utility.CheckTxtDouble(txtDeduction.Text.Trim()) ?? 0, Utility.CheckTxtDouble(txtAddition.Text.Trim()) ?? 0,
                Utility.ConvertPersianToDateTime(txtDate.Text.Trim()));
            ProductCls.SavSubAddProducte(dt);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
