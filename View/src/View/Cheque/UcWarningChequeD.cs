/*
 * Shows a caller-supplied table of received cheques in a read-only grid, with a row count and a
 * summed amount beneath the header. The constructor only stores the table. On Load, UISetting
 * prepares the grid and header before ShowCheques binds the table and fills the totals. Cell
 * formatting numbers the rows and shows due dates as Persian dates, and the close image disposes
 * the control.
 */
using System;
using System.Windows.Forms;
using System.Data;
using jalneTix.Properties;
using Controller;

namespace View.Cheque
{
    public partial class UcWarningChequeD : UserControl
    {
        DataTable dtChequeD = new DataTable();

        #region اولویت 1 : فقط کنترلر قبل از باز شدن
        /// <summary>
        /// کنترلر قبل از باز شدن
        /// </summary>
        public UcWarningChequeD(DataTable dt)
        {
            InitializeComponent();
            // Replaces the empty field table; binding waits until Load.
            this.dtChequeD = dt;
        }

        private void UcWarningChequeD_Load(object sender, EventArgs e)
        {
            UISetting();
            // UISetting must run first so AutoGenerateColumns is off before binding, leaving only
            // the designer columns, matched by DataPropertyName.
            ShowCheques();
        }
        #endregion

        #region اولویت 2 : رویدادهای کنترل ها
        /// <summary>
        /// گرید چک های دریافتی
        /// </summary>
        private void gridChequeD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridChequeD.Columns["Radif3"].Index)
            {
                // Row number comes from the zero-based row index on each formatting pass: row 0
                // shows 1.
                gridChequeD.Rows[e.RowIndex].Cells["Radif3"].Value = e.RowIndex + 1;
            }
            if (e.ColumnIndex == gridChequeD.Columns["SarResidDate3"].Index)
            {
                // DBNull dates stay as they are; other values are changed for display only.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);

            }
        }

        /// <summary>
        /// رخداد بستن
        /// </summary>
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        #region اولویت 3 : متدهای کاربر
        /// <summary>
        /// گرید چک های دریافتی
        /// </summary>
        private void ShowCheques()
        {
            gridChequeD.DataSource = dtChequeD;
            lblSumD.Text = Utility.ConvertToPrice(SumGrid());
            // User row adding is off, so no empty new-row is included in this count.
            lblCountD.Text = gridChequeD.Rows.Count.ToString();
        }
        #endregion

        #region اولویت 4 : تکمیل و سفارشی سازی کنترل ها
        /// <summary>
        /// سفارشی سازی کنترل ها
        /// </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridChequeD.Columns["Value3"].DefaultCellStyle.Format = "#,###";
            gridChequeD.AutoGenerateColumns = false;
            ShowLable(lblHeaderDown);
        }

        /// <summary>
        /// پیام بالا سمت چپ
        /// </summary>
        private void ShowLable(Label lbl)
        {
            // Puts the configured day count in place of "@" in the header text.
            lbl.Text = lbl.Text.Replace("@", Settings.Default.ChequeWarningOnStartupDays.ToString());
        }
        #endregion

        #region اولویت 5 : متدهای عمومی
        /// <summary>
        /// جمع زدن ستون گرید
        /// </summary>
        private long SumGrid()
        {
            long sum = 0;
            for (int i = 0; i < gridChequeD.Rows.Count; i++)
            {
                // Each amount is read back from the cell's text, not from the table, and converted
                // by ConvertCommaToPrice before adding.
                sum += Utility.ConvertCommaToPrice(gridChequeD.Rows[i].Cells["Value3"].Value.ToString());
            }
            return sum;
        }
        #endregion
    }
}
