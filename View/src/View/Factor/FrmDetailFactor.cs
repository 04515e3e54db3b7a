using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// From the user's daily cash report: the sale invoices the user registered that day, or in
    /// the shift between FromTime and ToTime.
    /// </summary>
    public partial class FrmDetailFactor : Form
    {
        #region Fields
        private readonly int _UserCode;
        private readonly DateTime _Date;
        private readonly bool _Shift;
        private readonly TimeSpan _FromTime, _ToTime;
        #endregion

        #region Contructor
        /// <summary>
        /// The invoice list alone, for the lists that show other invoices in it.
        /// </summary>
        protected FrmDetailFactor()
        {
            InitializeComponent();
        }

        public FrmDetailFactor(int UserCode, DateTime Date, bool Shift, TimeSpan FromTime, TimeSpan ToTime) : this()
        {
            _UserCode = UserCode;
            _Date = Date.Date;
            _Shift = Shift;
            _FromTime = FromTime;
            _ToTime = ToTime;
            lblTitle.Text = "فاکتورهای فروش " + Utility.ConvertToPersianDate(_Date) + (Shift ? " از " + FromTime.ToString(@"hh\:mm") + " تا " + ToTime.ToString(@"hh\:mm") : "");
        }
        #endregion

        #region Events
        private void FrmDetailFactor_Load(object sender, EventArgs e)
        {
            gridList.DataSource = ShowFactors();
        }

        private void gridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridList.Columns["CreationDate"].Index)
            {
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        /// <summary>
        /// A double click opens the invoice for viewing, where a list wires it.
        /// </summary>
        protected void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridList.Rows[e.RowIndex].Cells["FacMaliCode"].Value), false, false, false, this);
        }
        #endregion

        #region Functions
        /// <summary>
        /// The invoices the list shows.
        /// </summary>
        protected virtual DataTable ShowFactors()
        {
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh);
            var rows = dt.Rows.OfType<DataRow>().Where(p => p["UserInsCode"] != DBNull.Value && Convert.ToInt32(p["UserInsCode"]) == _UserCode
                && p["CreationDate"] != DBNull.Value && Convert.ToDateTime(p["CreationDate"]).Date == _Date
                && (!_Shift || (Convert.ToDateTime(p["CreationDate"]).TimeOfDay >= _FromTime && Convert.ToDateTime(p["CreationDate"]).TimeOfDay <= _ToTime)));
            return rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }
        #endregion
    }
}
