using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The last three sale prices of a part to a customer, for the cashier to compare.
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
            gridList.DataSource = FacCls.ShowLastPricesInfo(_CCode, _PCode);
        }
        #endregion
    }
}
