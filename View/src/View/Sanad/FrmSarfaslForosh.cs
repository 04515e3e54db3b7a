/*
 * Edits the three default accounts for purchase invoices, sales invoices and delivery. On load,
 * each combo is filled with the account list and set to the stored default; Save writes the three
 * selected account codes back in one call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The accounts the invoices post to by default: purchases, sales and delivery.
    /// </summary>
    public partial class FrmSarfaslForosh : Form
    {
        public FrmSarfaslForosh()
        {
            InitializeComponent();
        }

        private void FrmSarfaslForosh_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Each combo gets its own ShowSarfaslInCombo call inside the loop.
            foreach (ComboBox cmb in new[] { cmbFactor, cmbSellFactor, cmbPeik })
            {
                cmb.DisplayMember = "Name";
                cmb.ValueMember = "SarfaslCode";
                cmb.DataSource = SarfaslCls.ShowSarfaslInCombo();
                // Starts with no selection, so a combo with no stored default shows blank instead
                // of the first account.
                cmb.SelectedIndex = -1;
            }
            DataTable dt = SarfaslCls.ShowDefaultSarfasl();
            // With no default row, all three combos stay blank.
            if (dt.Rows.Count > 0)
            {
                Select(cmbFactor, dt, "SarfaslCodeFactor");
                Select(cmbSellFactor, dt, "SarfaslCodeSellFactor");
                Select(cmbPeik, dt, "SarfaslCodePeik");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written when the requirements check fails.
            if (!Interfaces.Checkrequirements(this.Controls)) return;
            // The argument order is purchase, sales, delivery.
            SarfaslCls.UpDefaultSarfasl(Convert.ToInt64(cmbFactor.SelectedValue), Convert.ToInt64(cmbSellFactor.SelectedValue), Convert.ToInt64(cmbPeik.SelectedValue));
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads only the first row. A missing column or a DBNull value leaves the combo
        /// unselected.
        /// </summary>
        private static void Select(ComboBox cmb, DataTable dt, string column)
        {
            if (dt.Columns.Contains(column) && dt.Rows[0][column] != DBNull.Value)
                cmb.SelectedValue = Convert.ToInt64(dt.Rows[0][column]);
        }
    }
}
