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
        public FrmDetailFactor(int UserCode, DateTime Date, bool Shift, TimeSpan FromTime, TimeSpan ToTime)
        {
            InitializeComponent();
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
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh);
            var rows = dt.Rows.OfType<DataRow>().Where(p => p["UserInsCode"] != DBNull.Value && Convert.ToInt32(p["UserInsCode"]) == _UserCode
                && p["CreationDate"] != DBNull.Value && Convert.ToDateTime(p["CreationDate"]).Date == _Date
                && (!_Shift || (Convert.ToDateTime(p["CreationDate"]).TimeOfDay >= _FromTime && Convert.ToDateTime(p["CreationDate"]).TimeOfDay <= _ToTime)));
            gridList.DataSource = rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }
        #endregion
    }
}
