/*
 * Shows a bar that lists the cheque rows of a table passed in by the caller, along with their
 * count and total amount. On load, the grid is set up first and then bound to the table. Cell
 * formatting fills in row numbers and converts due dates to Persian dates. Clicking the close
 * picture disposes the control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace View.Cheque
{
    public partial class UcWarningChequeBar : UserControl
    {

        DataTable dtChequeBar = new DataTable();
        public UcWarningChequeBar(DataTable dt)
        {
            InitializeComponent();
            dtChequeBar = dt;

        }

        #region events

        private void UcWarningChequeBar_Load(object sender, EventArgs e)
        {
            UISetting();
            // UISetting must run first so that AutoGenerateColumns is already false when the table
            // is bound; otherwise the grid would add its own columns for the table fields.
            ShowCheques();
        }
        private void gridChequeD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridChequeD.Columns[e.ColumnIndex].Index == gridChequeD.Columns["Radif3"].Index)
            {

                // The row number is 1-based, so row index 0 shows 1.
                gridChequeD.Rows[e.RowIndex].Cells["Radif3"].Value = e.RowIndex + 1;
            }
            if (gridChequeD.Columns[e.ColumnIndex].Index == gridChequeD.Columns["SarResidDate3"].Index)
            {
                // A null due date is left as it is, since only real values can be converted to
                // dates.
                if (e.Value == DBNull.Value) { }
                else e.Value = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        #region function
        void ShowCheques()
        {
            gridChequeD.DataSource = dtChequeBar;
            lblSumD.Text = Controller.Utility.ConvertToPrice(SumGrid());
            // New-row placeholders are off, so this count equals the number of data rows.
            lblCountD.Text = gridChequeD.Rows.Count.ToString();
        }
        void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridChequeD.Columns["Value3"].DefaultCellStyle.Format = "#,###";
            gridChequeD.AutoGenerateColumns = false;
            ShowLable(lblHeaderDown);
        }
        void ShowLable(Label lbl)
        {
        }

        long SumGrid()
        {
            long tmp = 0;
            for (int i = 0; i < gridChequeD.Rows.Count; i++)
            {
                // Each amount is read back from the bound cell's text and added to the running
                // total.
                tmp += Controller.Utility.ConvertCommaToPrice(gridChequeD.Rows[i].Cells["Value3"].Value.ToString());
            }
            return tmp;
        }

        #endregion

    }
}
