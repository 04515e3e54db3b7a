/*
 * Filters a caller-supplied invoice table in memory and hands the matches back through dt. The
 * constructor stores the table and sets input masks on the four range boxes. The search button
 * runs Search over the stored rows and then closes, so the caller reads dt after the dialog
 * returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.Factor
{
    /// <summary>
    /// Advanced search over the invoices the list shows: customer name, invoice code range and
    /// amount range; an empty box does not filter. dt holds the rows found, or stays null when the
    /// dialog is closed without a search.
    /// </summary>
    public partial class FrmPishrafteSearchFactor : Form
    {
        private readonly DataTable _Source;
        public DataTable dt = null;

        public FrmPishrafteSearchFactor(DataTable Source)
        {
            InitializeComponent();
            _Source = Source;
            txtFromCode.TxtNumeric();
            txtToCode.TxtNumeric();
            txtFromPrice.TxtPrice();
            txtToPrice.TxtPrice();
        }

        private void FrmPishrafteSearchFactor_Load(object sender, EventArgs e)
        {
            txtName.Focus();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With no source table the button does nothing: the dialog stays open and dt stays
            // null.
            if (_Source == null)
                return;
            dt = Search(_Source, txtName.Text.Trim(), txtFromCode.Text, txtToCode.Text, txtFromPrice.Text, txtToPrice.Text);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataTable Search(DataTable Source, string Name, string FromCode, string ToCode, string FromPrice, string ToPrice)
        {
            // A row must pass every filled box. The bounds are inclusive, so codes 10 to 20 keep
            // 10 and 20 but drop 21. The name test is a substring match on the trimmed name.
            var rows = Source.Rows.OfType<DataRow>().Where(p =>
                (Name == "" || p["LNameFName"].ToString().Contains(Name))
                && (FromCode == "" || Utility.ConvertCommaToPrice(p["FacMaliCodeManual"].ToString()) >= Convert.ToInt64(FromCode))
                && (ToCode == "" || Utility.ConvertCommaToPrice(p["FacMaliCodeManual"].ToString()) <= Convert.ToInt64(ToCode))
                && (FromPrice == "" || Utility.ConvertCommaToPrice(p["Price"].ToString()) >= Utility.ConvertCommaToPrice(FromPrice))
                && (ToPrice == "" || Utility.ConvertCommaToPrice(p["Price"].ToString()) <= Utility.ConvertCommaToPrice(ToPrice)));
            // CopyToDataTable throws on an empty sequence, so an empty clone with the same columns
            // is returned instead.
            return rows.Any() ? rows.CopyToDataTable() : Source.Clone();
        }
    }
}
