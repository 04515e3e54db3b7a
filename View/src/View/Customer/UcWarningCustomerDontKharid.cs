/*
 * A user control that shows a table of customers passed in by its creator, numbers each row and
 * shows the row count, and disposes itself when its close picture is clicked. The constructor only
 * stores the table and fills in the header; binding waits until Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace View.Customer
{
    /// <summary>
    /// Main window warning: customers not buying for some days
    /// </summary>
    public partial class UcWarningCustomerDontKharid : UserControl
    {
        DataTable dtCustomer = new DataTable();

        public UcWarningCustomerDontKharid(DataTable dt, int day)
        {
            InitializeComponent();
            dtCustomer = dt;
            // The header holds "@" for the day count, e.g. 30 gives "... 30 روز ...".
            lblHeaderDown.Text = lblHeaderDown.Text.Replace("@", day.ToString());
        }

        private void UcWarningCustomerDontKharid_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            gridCustomer.AutoGenerateColumns = false;
            gridCustomer.DataSource = dtCustomer;
            lblCount.Text = gridCustomer.Rows.Count.ToString();
        }

        private void gridCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row positions start at 0, so each value is overwritten with the position plus one,
            // e.g. the third row shows 3; RowIndex -1 is the header row.
            if (e.RowIndex != -1 && e.ColumnIndex == gridCustomer.Columns["Radif"].Index)
                e.Value = e.RowIndex + 1;
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            // Disposing the control, rather than hiding it, takes it off its parent.
            Dispose();
        }
    }
}
