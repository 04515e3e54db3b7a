/*
 * Shows a caller-supplied table of parts in a grid with its row count beside it, and removes
 * itself when the close picture is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace View.Part
{
    /// <summary>
    /// Warning: parts out of min-max stock, in the main window's warnings
    /// </summary>
    public partial class UcWarningPartScope : UserControl
    {
        DataTable dtPart = new DataTable();

        public UcWarningPartScope(DataTable dt)
        {
            InitializeComponent();
            dtPart = dt;
        }

        private void UcWarningPartScope_Load(object sender, EventArgs e)
        {
            gridPart.DataSource = dtPart;
            lblCount.Text = dtPart.Rows.Count.ToString();
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            // Disposing a control also takes it off its parent, so closing needs no reference to
            // the holder.
            Dispose();
        }
    }
}
