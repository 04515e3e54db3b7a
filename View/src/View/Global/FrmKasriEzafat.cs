using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Records the shortage and surplus of one cash desk and cashier on a day, with what the desk
    /// received in cash and by card; a record already made for that desk, cashier and day is
    /// updated.
    /// </summary>
    public partial class FrmKasriEzafat : Form
    {
        readonly int _CashCode, _CasherCode;
        readonly DateTime _Date;
        readonly long _DaryaftiCash, _DaryaftiCart;
        int _KasriEzafatCode = -1;

        /// <param name="Tasviye">true when opened to settle the desk from the branch report; otherwise
        /// the desk's record is only shown.</param>
        public FrmKasriEzafat(int CashCode, int CasherCode, string Date, bool Tasviye, long DaryaftiCash, long DaryaftiCart)
        {
            InitializeComponent();
            _CashCode = CashCode;
            _CasherCode = CasherCode;
            _Date = Utility.ConvertPersianToDateTime(Date);
            _DaryaftiCash = DaryaftiCash;
            _DaryaftiCart = DaryaftiCart;
            lblDate.Text = Date;
            btnSave.Visible = Tasviye;
        }

        private void FrmKasriEzafat_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtNumeric(txtKasri);
            ExtentionFunctions.TxtNumeric(txtEzafat);
            lblDaryaftiCash.Text = Utility.ConvertToPrice(_DaryaftiCash);
            lblDaryaftiCart.Text = Utility.ConvertToPrice(_DaryaftiCart);
            txtKasri.Text = txtEzafat.Text = "0";
            // The record is found as FrmReportBranch finds it to delete a settlement.
            _KasriEzafatCode = BranchCls.show_kasriezafat_bycode(_CashCode, _CasherCode, _Date);
            DataTable dt = KasriEzafatCls.GetKEByCode(_KasriEzafatCode);
            if (dt.Rows.Count > 0)
            {
                txtKasri.Text = dt.Rows[0]["Kasri"].ToString();
                txtEzafat.Text = dt.Rows[0]["Ezafat"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long kasri = Utility.ConvertCommaToPrice(txtKasri.Text), ezafat = Utility.ConvertCommaToPrice(txtEzafat.Text);
            if (_KasriEzafatCode == -1)
                KasriEzafatCls.Insert(_CasherCode, _CashCode, _Date, kasri, ezafat, _DaryaftiCart, _DaryaftiCash);
            else
                KasriEzafatCls.Update(_KasriEzafatCode, _CasherCode, _CashCode, _Date, kasri, ezafat, _DaryaftiCart, _DaryaftiCash);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
