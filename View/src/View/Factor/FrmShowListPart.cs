/*
 * Lists, in a read-only grid, the rows FacCls.ShowListPartInFactor returns for one customer, part
 * and invoice type. The constructor stores the three codes in readonly fields and puts the
 * customer name in the title; Load reads the codes once to fill the grid. CreationDate cells are
 * shown as Persian dates.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Ctrl+F4 on an invoice: the invoices of this type in which the customer bought or sold the
    /// selected part.
    /// </summary>
    public partial class FrmShowListPart : Form
    {
        #region Fields
        private readonly int _CCode;
        private readonly int _FMTypeCode;
        private readonly long _PCode;
        #endregion

        #region Contructor
        public FrmShowListPart(int CCode, int FMTypeCode, long PCode, string CustomerName)
        {
            InitializeComponent();
            _CCode = CCode;
            _FMTypeCode = FMTypeCode;
            _PCode = PCode;
            lblTitle.Text = "سوابق کالا در فاکتورهای " + CustomerName;
        }
        #endregion

        #region Events
        private void FrmShowListPart_Load(object sender, EventArgs e)
        {
            // The query takes the part code before the type code, not in the constructor's order.
            gridList.DataSource = FacCls.ShowListPartInFactor(_CCode, _PCode, _FMTypeCode);
        }

        private void gridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Empty dates stay blank rather than being passed to Convert.ToDateTime.
            if (gridList.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }
        #endregion
    }
}
