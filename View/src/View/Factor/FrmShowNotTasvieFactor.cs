using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// A receipt or payment of TasvieValue settles unsettled credit invoices of the customer: the
    /// ticked invoices are settled in list order, each up to its unpaid (Nesie) amount, until the
    /// value runs out. dtSelect holds the invoice codes and amounts; it stays null when the dialog
    /// is closed without saving.
    /// </summary>
    public partial class FrmShowNotTasvieFactor : Form
    {
        #region Fields
        private readonly int _CCode;
        private readonly int _FMTypeCode;
        private readonly long _TasvieValue;
        public DataTable dtSelect = null;
        #endregion

        public FrmShowNotTasvieFactor(int CCode, int FMTypeCode, long TasvieValue)
        {
            InitializeComponent();
            _CCode = CCode;
            _FMTypeCode = FMTypeCode;
            _TasvieValue = TasvieValue;
            lblTasvie.Text = "مبلغ تسویه : " + Utility.ConvertToPrice(TasvieValue);
        }

        #region Events
        private void FrmShowNotTasvieFactor_Load(object sender, EventArgs e)
        {
            DataTable dt = FacCls.ShowFactorList(_CCode, _FMTypeCode);
            dt.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in dt.Rows)
                row["Select"] = false;
            gridList.DataSource = dt;
            foreach (DataGridViewColumn column in gridList.Columns)
                column.ReadOnly = column.Name != "Select";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridList.EndEdit();
            dtSelect = SelectFactors(gridList.DataSource as DataTable, _TasvieValue);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// The settled part of each ticked invoice, in list order, while the value lasts.
        /// </summary>
        private DataTable SelectFactors(DataTable dt, long TasvieValue)
        {
            DataTable dtSelect = new DataTable();
            dtSelect.Columns.Add("FacMaliCode", typeof(int));
            dtSelect.Columns.Add("Price", typeof(long));
            long remain = TasvieValue;
            foreach (DataRow row in dt.Rows.OfType<DataRow>().Where(p => p["Select"] is bool b && b))
            {
                if (remain <= 0)
                    break;
                long price = Math.Min(remain, Utility.ConvertCommaToPrice(row["Nesie"].ToString()));
                dtSelect.Rows.Add(Convert.ToInt32(row["FacMaliCode"]), price);
                remain -= price;
            }
            return dtSelect;
        }
    }
}
