/*
 * Shows the subsidiary balances under the general account picked in cmbKol: it sets ByKol, adds a
 * MoeenCode column, and routes the base form's ShowTaraz to ReportSanadCls.ShowTarazMoeen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The trial balance of the subsidiary accounts under one general account.
    /// </summary>
    public class FrmTarazMoeen : FrmTarazKol
    {
        public FrmTarazMoeen()
        {
            // Set before Load runs, since the base Load handler reads ByKol to show and fill
            // cmbKol.
            ByKol = true;
            Text = "تراز معین";
            dgvTaraz.Columns.Add(new DataGridViewTextBoxColumn { Name = "MoeenCode", DataPropertyName = "MoeenCode", HeaderText = "معین", ReadOnly = true });
        }

        protected override DataTable ShowTaraz(int fromSCode, int toSCode, DateTime fromDate, DateTime toDate)
        {
            // KolCode is -1 when nothing is selected, and that -1 is passed through unchanged.
            return ReportSanadCls.ShowTarazMoeen(KolCode, fromSCode, toSCode, fromDate, toDate);
        }
    }
}
