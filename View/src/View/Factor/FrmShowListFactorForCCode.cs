/*
 * Shows, in a read-only grid, the rows FacCls.ShowFactorListForCCode returns for a customer code
 * and an invoice type code. The constructor stores both codes in readonly fields, and the Load
 * handler reads them just once to fill the grid. Each CreationDate cell is then shown as a Persian
 * date as it is painted.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// F4 on an invoice: the invoices of the selected customer that are of the invoice's type.
    /// </summary>
    public partial class FrmShowListFactorForCCode : Form
    {
        #region Fields
        private readonly int _CCode;
        private readonly int _FMTypeCode;
        #endregion

        #region Contructor
        public FrmShowListFactorForCCode(int CCode, int FMTypeCode)
        {
            InitializeComponent();
            _CCode = CCode;
            _FMTypeCode = FMTypeCode;
        }
        #endregion

        #region Events
        private void FrmShowListFactorForCCode_Load(object sender, EventArgs e)
        {
            gridList.DataSource = FacCls.ShowFactorListForCCode(_CCode, _FMTypeCode);
        }

        private void gridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DBNull cells are left as they are, since Convert.ToDateTime cannot turn DBNull into
            // a date.
            if (gridList.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }
        #endregion
    }
}
