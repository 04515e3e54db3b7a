using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.Properties;
using Controller;

namespace View.Cheque
{
    /// <summary>
    /// The paid cheques falling due in the next days, shown on the main window at start up beside
    /// the received ones (UcWarningChequeD).
    /// </summary>
    public partial class UcWarningChequeP : UserControl
    {
        DataTable dtChequeP = new DataTable();

        public UcWarningChequeP(DataTable dt)
        {
            InitializeComponent();
            this.dtChequeP = dt;
        }

        private void UcWarningChequeP_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblHeader.Text = lblHeader.Text.Replace("@", Settings.Default.ChequeWarningOnStartupDays.ToString());
            // Only the designer columns are shown, as in UcWarningChequeD.
            gridChequeP.AutoGenerateColumns = false;
            gridChequeP.DataSource = dtChequeP;
            lblCountP.Text = dtChequeP.Rows.Count.ToString();
            if (dtChequeP.Columns.Contains("Value"))
                lblSumP.Text = Utility.ConvertToPrice(dtChequeP.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Value"])));
        }

        private void gridChequeP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridChequeP.Columns["SarResidDate3"].Index)
            {
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
