/*
 * Lets the user pick part rows from the stock list of one store, chosen in a combo that starts at
 * the logged-in user's store code. Each store change reloads the grid from PartCls and adds a bool
 * "Select" column so rows can be ticked, and the search box filters the loaded table by part name.
 * On confirm, ticked rows go to _SelectRows, or, if none are ticked, the current row goes to
 * _SelectRow; the caller reads these public fields after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Anbar
{
    /// <summary>
    /// Picks parts with their stock in a store. Ticked rows return in _SelectRows, or,
    /// if none, the current row in _SelectRow
    /// </summary>
    public partial class UCSelectPartForAnbar : Form
    {
        public List<DataRow> _SelectRows = new List<DataRow>();
        public DataRow _SelectRow = null;
        /// <summary>
        /// Shows the tick column only when several rows may be chosen.
        /// </summary>
        bool _IsMultiSelect;

        public UCSelectPartForAnbar(bool IsMultiSelect)
        {
            InitializeComponent();
            _IsMultiSelect = IsMultiSelect;
        }

        private void UCSelectPartForAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPart.AutoGenerateColumns = false;
            Select.Visible = _IsMultiSelect;
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DataSource = AnbarCls.ShowAnbarInCombo();
            cmbAnbar.SelectedValue = AutenticationCls.anbarcode;
            ShowGrid();
            // Attached only after the first fill, so filling the combo and setting its start value
            // does not reload the grid extra times.
            cmbAnbar.SelectedIndexChanged += cmbAnbar_SelectedIndexChanged;
        }

        private void ShowGrid()
        {
            // With no store selected, SelectedValue is null and store 0 is queried.
            DataTable dt = PartCls.ShowPartInGridForAnbar(Convert.ToInt32(cmbAnbar.SelectedValue ?? 0));
            // Guarded so a table that already has a Select column does not get a duplicate, which
            // would throw.
            if (!dt.Columns.Contains("Select")) dt.Columns.Add("Select", typeof(bool));
            dgvPart.DataSource = dt;
        }

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = dgvPart.DataSource as DataTable;
            if (dt != null && dt.Columns.Contains("PartName"))
                dt.DefaultView.RowFilter = "PartName like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit so the last tick is counted.
            dgvPart.EndEdit();
            DataTable dt = dgvPart.DataSource as DataTable;
            // Reads dt.Rows rather than the filtered view, so ticked rows hidden by the search
            // still count; a null tick counts as unticked.
            _SelectRows = dt == null ? new List<DataRow>() : dt.Rows.OfType<DataRow>().Where(p => p["Select"] != DBNull.Value && (bool)p["Select"]).ToList();
            if (_SelectRows.Count == 0 && dgvPart.CurrentRow != null)
                _SelectRow = (dgvPart.CurrentRow.DataBoundItem as DataRowView).Row;
            Close();
        }

        private void dgvPart_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row -1) and double-clicks in the tick column do not confirm.
            if (e.RowIndex != -1 && e.ColumnIndex != Select.Index) btnSelect.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Clears both results so the caller sees no selection.
            _SelectRows = new List<DataRow>();
            _SelectRow = null;
            Close();
        }
    }
}
