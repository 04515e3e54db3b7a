/*
 * Works out the average due date of one customer's cheques. Load fills the customer list and
 * leaves nothing selected. Choosing a customer, or changing the paid/received radio, loads that
 * customer's cheques into dtCheque, binds them to the grid and recomputes. The button recomputes
 * from the same table after the base date is edited. ShowRas reads only dtCheque and txtBaseDate.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// The average due date (ras) of a customer's received or paid cheques, as the user picks:
    /// each cheque weighs its days from the base date by its amount, and the weighted mean is
    /// added to the base date.
    /// </summary>
    public partial class FrmRasGiriCheque : Form
    {
        /// <summary>
        /// Starts with no columns, so ShowRas returns at its column check until a customer has been
        /// loaded.
        /// </summary>
        DataTable dtCheque = new DataTable();

        public FrmRasGiriCheque()
        {
            InitializeComponent();
        }

        private void FrmRasGiriCheque_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtBaseDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
            // With no selection, the -1 guard in the handler keeps the grid empty until the user
            // picks a customer.
            cmbCustomer.SelectedIndex = -1;
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCustomer.SelectedIndex == -1) return;
            int ccode = Convert.ToInt32(cmbCustomer.SelectedValue);
            // The paid radio's CheckedChanged is also wired to this handler, so flipping direction
            // reloads the cheques for the current customer.
            dtCheque = rbPardakhti.Checked ? ChequeCls.ShowChequePar(ccode) : ChequeCls.ShowChequeDar(ccode);
            dgvCheque.DataSource = dtCheque;
            ShowRas();
        }

        private void dgvCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvCheque.Columns["SarResidDate"].Index)
            {
                // Null dates are left as they are; the others are shown as Persian dates.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void btnRas_Click(object sender, EventArgs e)
        {
            ShowRas();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowRas()
        {
            if (!dtCheque.Columns.Contains("Value") || !dtCheque.Columns.Contains("SarResidDate")) return;
            DateTime baseDate = Utility.ConvertPersianToDateTime(txtBaseDate.Text).Date;
            long sum = dtCheque.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Value"]));
            // Days before the base date count as negative. For example, 100 due in 10 days and 300
            // due in 30 give 100*10+300*30=10000 here and a sum of 400.
            decimal ticks = dtCheque.Rows.OfType<DataRow>().Sum(p => (decimal)Utility.ConvertCommaToPrice(p["Value"]) * (Convert.ToDateTime(p["SarResidDate"]).Date - baseDate).Days);
            lblSum.Text = Utility.ConvertToPrice(sum);
            // Continuing the example, 10000/400=25, so the base date plus 25 days is shown. A zero
            // sum leaves the label blank instead of dividing by zero; Math.Round on a decimal
            // rounds halves to even.
            lblRas.Text = sum == 0 ? "" : Utility.ConvertToPersianDate(baseDate.AddDays((double)Math.Round(ticks / sum)), false);
        }
    }
}
