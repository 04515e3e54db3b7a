/*
 * Lets a user pick a visitor and mark which catalogue parts are linked to that visitor in a part
 * grid. The chosen visitor's PersonnelCode is kept in _PersonnelCode, and every link read
 * (ShowPartVisitor) and write (InsertPartVisitor / DeletePartVisitor) uses it. The grid is bound
 * to the full catalogue. FilterVisitor ticks the unbound IsActive column for linked parts, while
 * InActives can narrow the grid to linked parts only. A cell click writes one link, and CheckAll
 * writes links for every row shown. The Flag and FlagClick fields decide whether a change to
 * CheckAll's state becomes a bulk write or is only a display update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Personnel
{
    public partial class FrmPermissionVisitor : Form
    {
        /// <summary>
        /// 0 until a visitor is selected; it is set from the combo's SelectedValue.
        /// </summary>
        int _PersonnelCode = 0;
        /// <summary>
        /// Index of the grid's current row, kept by gridPart_SelectionChanged. The cell click
        /// handler reads this rather than the event's row index, so it stays -1 until a row has
        /// been selected.
        /// </summary>
        int row = -1;
        DataTable dt = new DataTable();
        /// <summary>
        /// When true, CheckAll_CheckedChanged does no database writes. Handlers set it to true
        /// after code changes CheckAll, so those changes are not treated as user requests.
        /// </summary>
        bool Flag = false;
        /// <summary>
        /// Set by CheckAll_Click. While true, CheckAll_CheckedChanged forces CheckAll back to
        /// unchecked.
        /// </summary>
        bool FlagClick = false;

        public FrmPermissionVisitor()
        {
            InitializeComponent();
        }

        #region Method

        void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
        }
        #endregion

        #region Event

        private void FrmPermissionVisitor_Load(object sender, EventArgs e)
        {
            txtVisitorCode.Visible = false;
            UISetting();
            BindCmbVisitor();
            // Clears the selection that binding leaves, so no visitor starts selected.
            cmbVisitor.SelectedIndex = -1;
            // Only the designer columns appear, filled through DataPropertyName. IsActive has no
            // property name, so its ticks are set only by code.
            gridPart.AutoGenerateColumns = false;

            // The combo and code-box handlers are attached only after binding and clearing the
            // selection, so setting up the form never runs the visitor filter.
            cmbVisitor.SelectedIndexChanged -= cmbVisitor_SelectedIndexChanged;
            txtVisitorCode.TextChanged -= txtVisitorCode_TextChanged;

            BindDataSource();

            cmbVisitor.SelectedIndexChanged += cmbVisitor_SelectedIndexChanged;
            txtVisitorCode.TextChanged += txtVisitorCode_TextChanged;
        }

        private void txtVisitorCode_TextChanged(object sender, EventArgs e)
        {
            string VisitorName = string.Empty;
            DataTable dt = new DataTable();

            // Compares the typed number with each visitor's PersonnelCodeManual. A match selects
            // that visitor's PersonnelCode, e.g. manual code 12 on a row with PersonnelCode 5 sets
            // SelectedValue 5. Every matching row is applied and the last one wins. Empty text
            // clears the selection.
            if (txtVisitorCode.Text != string.Empty)
            {
                long code = 0;
                int x = 0;
                dt = PersonnelCls.ShowVisitorInCombo();
                foreach (DataRow r in dt.Rows)
                {
                    code = Convert.ToInt64(r["PersonnelCodeManual"].ToString());
                    if (code == Convert.ToInt64(txtVisitorCode.Text))
                    {
                        x = Convert.ToInt32(r["PersonnelCode"].ToString());
                        cmbVisitor.SelectedValue = x;
                        cmbVisitor.Text = r["LNameFName"].ToString();
                    }
                }
            }
            else cmbVisitor.SelectedIndex = -1;
        }

        private void cmbVisitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CountTrue = 0;
            _PersonnelCode = Convert.ToInt32(cmbVisitor.SelectedValue);

            // With the linked-only view on, the catalogue is reloaded and ticked, then narrowed to
            // the new visitor's linked parts.
            if (cmbVisitor.SelectedIndex > -1 && chActive.Checked)
            {
                BindDataSource();
                FilterVisitor();
                InActives();
                Flag = true;
            }
            else
            {
                // Otherwise the current rows are re-ticked for the new visitor and the two
                // checkboxes are enabled; with no visitor they are disabled.
                if (cmbVisitor.SelectedIndex > -1)
                {
                    FilterVisitor();
                    chActive.Enabled = CheckAll.Enabled = true;
                    Flag = true;
                }
                else
                    chActive.Enabled = CheckAll.Enabled = false;
            }

            // If every shown row is ticked (e.g. 3 of 3), CheckAll is checked. FlagClick is
            // cleared first so the handler does not force it back off. An empty grid never checks
            // it.
            for (int i = 0; i < gridPart.Rows.Count; i++)
                if (Convert.ToBoolean(gridPart.Rows[i].Cells["IsActive"].Value) == true)
                    CountTrue++;

            if (CountTrue == gridPart.Rows.Count && gridPart.Rows.Count != 0)
            {
                FlagClick = false;
                CheckAll.Checked = true;
            }
        }

        private void gridPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // For a checkbox column, the cell's Value still holds the state from before this
                // click. So false means the part is being ticked, and a link is inserted.
                string PCode = Convert.ToString(gridPart.Rows[row].Cells["PCode"].Value);

                if (e.ColumnIndex == gridPart.Columns["IsActive"].Index)
                    if (Convert.ToBoolean(gridPart.Rows[row].Cells["IsActive"].Value) == false)
                        UpActived(PCode, true);
                    else
                        UpActived(PCode, false);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Errors are shown, not rethrown, so a failing row does not stop the bulk loops in
        /// CheckAll_CheckedChanged.
        /// </summary>
        private void UpActived(string PCode, Boolean Check)
        {
            try
            {
                if (Check)
                    PartCls.InsertPartVisitor(PCode, _PersonnelCode);
                else
                    PartCls.DeletePartVisitor(PCode, _PersonnelCode);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
        }
        private void gridPart_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPart.CurrentRow != null)
            {
                row = gridPart.CurrentRow.Index;
            }
        }


        private void txtSearchCN_TextChanged(object sender, EventArgs e)
        {
            // Reloads the full catalogue on every keystroke, so the search always starts from
            // unfiltered data. Any blocked-only view is not reapplied here; the selected visitor's
            // ticks are.
            dt = PartCls.ShowPartInGrid(-1, -1);
            DataTable dt1 = dt.Copy();
            if (dt1 != null)
            {
                if (txtSearchCN.Text.Trim() != string.Empty)
                {
                    // The SearchWithStart setting chooses between prefix matching and substring
                    // matching. Either way the match is on part name or manual code, using the
                    // trimmed search text.
                    var query = from p in dt.AsEnumerable()
                                where
                       (jalneTix.Properties.Settings.Default.SearchWithStart  && CheckStart(p))||(!jalneTix.Properties.Settings.Default.SearchWithStart && CheckContain(p))
                                select p;
                    // If nothing matches, the grid is unbound and shows no rows.
                    gridPart.DataSource = query.Any() == false ? null : query.CopyToDataTable();
                }
                else
                    gridPart.DataSource = dt;
                if (cmbVisitor.SelectedIndex > -1)
                    FilterVisitor();
            }
        }
        private bool CheckContain(DataRow p)
        {
            return (p["PartName"].ToString().Contains(txtSearchCN.Text.Trim()) || p["PCodeManual"].ToString().Contains(txtSearchCN.Text.Trim()));
        }
        private bool CheckStart(DataRow p)
        {
            return (p["PartName"].ToString().StartsWith(txtSearchCN.Text.Trim()) || p["PCodeManual"].ToString().StartsWith(txtSearchCN.Text.Trim()));
        }

        private void ckActive_CheckedChanged(object sender, EventArgs e)
        {
            int CountTrue = 0;
            // Flag is raised before InActives, so the CheckAll.Checked changes it makes cause no
            // writes.
            Flag = true;
            InActives();

            for (int i = 0; i < gridPart.Rows.Count; i++)
                if (Convert.ToBoolean(gridPart.Rows[i].Cells["IsActive"].Value) == true)
                    CountTrue++;

            if (CountTrue == gridPart.Rows.Count && gridPart.Rows.Count != 0)
                CheckAll.Checked = true;
            Flag = true;
        }
        /// <summary>
        /// Example: if the visitor has links for PCodes 4 and 9, the checked view keeps just those
        /// two catalogue rows, all ticked. An empty link list unbinds the grid.
        /// </summary>
        private void InActives()
        {
            int x = 0;
            dt = PartCls.ShowPartInGrid(-1, -1);
            DataTable dt1 = dt.Copy();
            if (dt1 != null)
            {
                if (chActive.Checked)
                {
                    // Flag gates this change, so unchecking here only deletes links when Flag is
                    // false.
                    CheckAll.Checked = false;
                    // This local dt holds the visitor's links and hides the field within this
                    // block.
                    DataTable dt = PartCls.ShowPartVisitor(_PersonnelCode);
                    List<int> listPcodes = dt.Rows.OfType<DataRow>().Select(p => Convert.ToInt32(p["PCode"])).ToList();
                    if (listPcodes.Count != 0)
                    {
                        gridPart.DataSource = dt1.Rows.OfType<DataRow>().Where(p => listPcodes.Contains(Convert.ToInt32(p["PCode"]))).ToList().CopyToDataTable();
                        // The ticks are set after binding because IsActive is unbound and a new
                        // DataSource creates fresh rows.
                        gridPart.Rows.OfType<DataGridViewRow>().ToList().ForEach(p => { p.Cells["IsActive"].Value = "True"; });
                    }
                    else
                        gridPart.DataSource = null;
                }
                else
                {
                    gridPart.DataSource = dt;
                    FilterVisitor();
                }
            }
        }

        private void CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (FlagClick)
                CheckAll.Checked = false;

            // With the blocked-only view off, ticking CheckAll while it has focus counts as a user
            // action and triggers the bulk write, even when Flag was set earlier.
            if (chActive.Checked == false && CheckAll.Checked == true && CheckAll.Focused)
                Flag = false;

            // Writes one link per shown row, so a search showing 5 rows makes 5 insert or delete
            // calls. FilterVisitor then re-reads the stored links, and Flag is raised so the next
            // change made by code does not write again.
            if (Flag == false)
            {
                if (CheckAll.Checked)
                {
                    for (int i = 0; i < gridPart.Rows.Count; i++)
                    {
                        string PCode = Convert.ToString(gridPart.Rows[i].Cells["PCode"].Value);
                        UpActived(PCode, true);
                        gridPart.Rows[i].Cells["IsActive"].Value = true;
                    }
                }
                else
                {
                    for (int i = 0; i < gridPart.Rows.Count; i++)
                    {
                        string PCode = Convert.ToString(gridPart.Rows[i].Cells["PCode"].Value);
                        UpActived(PCode, false);
                        gridPart.Rows[i].Cells["IsActive"].Value = false;
                    }
                }
                FilterVisitor();
                Flag = true;
            }
        }

        private void CheckAll_Click(object sender, EventArgs e)
        {
            // Clears Flag so the forced Checked = true below can write. FlagClick makes the
            // handler switch CheckAll back off.
            Flag = false;
            FlagClick = true;
            CheckAll.Checked = true;
        }
        #endregion

        #region Data
        private void BindCmbVisitor()
        {
            cmbVisitor.DisplayMember = "LNameFName";
            // The combo's value member is PersonnelCode. The selected value that reaches
            // _PersonnelCode is therefore PersonnelCode, not the manual code.
            cmbVisitor.ValueMember = "PersonnelCode";
            cmbVisitor.DataSource = PersonnelCls.ShowVisitorInCombo();
        }
        /// <summary>
        /// The field dt keeps the full catalogue that the grid is bound to.
        /// </summary>
        private void BindDataSource()
        {
            dt = PartCls.ShowPartInGrid(-1, -1);
            gridPart.DataSource =dt;
        }

        /// <summary>
        /// Clears every tick, then ticks rows whose PCode appears in the visitor's links. The
        /// string "True" is read back as true by Convert.ToBoolean. If all rows end up ticked,
        /// CheckAll is checked, and whether that writes depends on Flag at that moment.
        /// </summary>
        private void FilterVisitor()
        {
            try
            {
                int CountTrue = 0;
                foreach (DataGridViewRow row in gridPart.Rows)
                {
                    row.Cells["IsActive"].Value = false;
                }
                DataTable dt = PartCls.ShowPartVisitor(_PersonnelCode);
                List<int> listIDs = dt.Rows.OfType<DataRow>().Select(p => Convert.ToInt32(p["PCode"])).ToList();
                gridPart.Rows.OfType<DataGridViewRow>().Where(p => listIDs.Contains(Convert.ToInt32(p.Cells["PCode"].Value))).ToList().ForEach(p =>
                {
                    p.Cells["IsActive"].Value = "True";
                });

                for (int i = 0; i < gridPart.Rows.Count; i++)
                    if (Convert.ToBoolean(gridPart.Rows[i].Cells["IsActive"].Value) == true)
                        CountTrue++;

                if (CountTrue == gridPart.Rows.Count && gridPart.Rows.Count != 0)
                {
                    CheckAll.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا" + ex.Message);
            }
        }

        #endregion
    }
}
