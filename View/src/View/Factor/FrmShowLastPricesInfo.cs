using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Factor
{
    /// <summary>
    /// What the cashier weighs a price by: the last three sale prices of a part to a customer,
    /// its last purchase prices, its units, its stock and average purchase price in the current
    /// store, and its net base price.
    /// </summary>
    public partial class FrmShowLastPricesInfo : Form
    {
        #region Fields
        private readonly int _CCode;
        private readonly long _PCode;
        #endregion

        #region Contructor
        public FrmShowLastPricesInfo(int CCode, long PCode, string CustomerName, string PartName)
        {
            InitializeComponent();
            _CCode = CCode;
            _PCode = PCode;
            lblTitle.Text = PartName + " - " + CustomerName;
        }
        #endregion

        #region Events
        private void FrmShowLastPricesInfo_Load(object sender, EventArgs e)
        {
            short anbarCode = (short)Settings.Default.DefaultAnbarCode;
            gridList.DataSource = FacCls.ShowLastPricesInfo(_CCode, _PCode);
            DataTable dtBuy = FacCls.ShowLastPricesInfoBuy(_PCode);
            gridBuy.DataSource = dtBuy;
            gridPUnit.DataSource = FacCls.ShowLastPricesInfoPunit(_PCode);
            DataTable dtExist = FacCls.ShowLastPricesInfoExist(_PCode, anbarCode);
            lblExist.Text = "موجودی : " + (dtExist.Rows.Count == 0 ? "0" : dtExist.Rows[0]["Exist"].ToString());
            lblAvgPrice.Text = "میانگین خرید : " + Utility.ConvertToPrice(AvgPrice(FacCls.ShowLastPricesInfoAvgPrice(_PCode, anbarCode)));
            // With no purchase on record the part's own average buying price stands in.
            lblLastBuy.Text = "آخرین خرید : " + (dtBuy.Rows.Count > 0 ? Price(dtBuy, "price") : Price(FacCls.ShowLastPricesInfoBuyLastNull(_PCode), "AvgBuyPrice"));
            lblBasePrice.Text = "فی خالص : " + Price(FacCls.ShowFiKhales(_PCode), "BasePrice");
        }
        #endregion

        #region Functions
        /// <summary>
        /// The mean price of the purchases into the store, each weighed by its count.
        /// </summary>
        private static long AvgPrice(DataTable dt)
        {
            decimal count = dt.Rows.OfType<DataRow>().Sum(p => Convert.ToDecimal(p["count"]));
            decimal sum = dt.Rows.OfType<DataRow>().Sum(p => Convert.ToDecimal(p["price"]) * Convert.ToDecimal(p["count"]));
            return count == 0 ? 0 : (long)Math.Round(sum / count);
        }

        private static string Price(DataTable dt, string column)
        {
            return Utility.ConvertToPrice(dt.Rows.Count == 0 ? 0 : (long)Math.Round(Utility.ConvertDoubleEmpty(dt.Rows[0][column].ToString())));
        }
        #endregion
    }
}
