/*
 * Event handlers for a form that lists parts in the grid dgvPart. They refill the grid from the
 * search boxes, sort the loaded table, load more rows when the user scrolls near the end, and open
 * dialogs for prices, price formulas, branches, grid setup and the per-row context menu. Search
 * boxes either query PartCls directly or, when cleared, reload through GridDataSource or
 * GridDataSourceKhadamat, chosen by _Iskhadamat. Shared state is the field dt, the row limit
 * _TopSelect, the paging switch _isReload, and SelectedRow, which right-click sets and the menu
 * items read. Column widths are saved to ConfigGrid_FrmShowPart as they change, and CreateGrid
 * reads the layout back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using jalneTix.App_Data;
using jalneTix;
using jalneTix.View.Part;

namespace View.Part
{
    public partial class FrmShowPart : Form
    {
        /// <summary>
        /// Returns null instead of an empty table because CopyToDataTable throws on a sequence with
        /// no rows, so callers must handle null.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }


        #region [ Events ]
        private void txtSearchPCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchPCode.Text != string.Empty)
                {
                    // Convert.ToInt64 throws on non-numeric text such as "12a", and the catch
                    // below shows that message instead of changing the grid.
                    DataTable dtResult = PartCls.ShowSearchPCode(Convert.ToInt64(txtSearchPCode.Text));
                    dgvPart.DataSource = dtResult;
                }
                else
                    if (!_Iskhadamat)
                        GridDataSource(true);
                    else if (_Iskhadamat)
                        GridDataSourceKhadamat(true);

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

            }
        }

        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            IEnumerable<DataRow> dtResult = null;
            
            // Setting _TopSelect back to 10000 also means the next scroll reload starts from this
            // limit and grows by 500 from there.
            _TopSelect = 10000;

            // Setting _isReload turns on the load-more check in dgvPart_Scroll.
            _isReload = true;
            // Take runs before OrderBy, so only the first _TopSelect rows of dt are sorted and
            // kept, in their current order. Index 0 sorts by PCode as a number, 1 by PartName, and
            // any other index by LastDateForosh as a date.
            if (cmbSort.SelectedIndex == 0)
                dtResult = dt.Rows.OfType<DataRow>().Take(_TopSelect).OrderBy(p => Convert.ToInt64(p["PCode"]));
            else if (cmbSort.SelectedIndex == 1)
                dtResult = dt.Rows.OfType<DataRow>().Take(_TopSelect).OrderBy(p => p["PartName"]);
            else
                dtResult = dt.Rows.OfType<DataRow>().Take(_TopSelect).OrderBy(p => Convert.ToDateTime(p["LastDateForosh"]));

            // An empty result keeps the current (empty) table, so dt is never null for the next
            // sort.
            dt = CheckRows(dtResult) ?? dt;
            dgvPart.DataSource = dt;
        }

        private void btnListPart_Click(object sender, EventArgs e)
        {
            FrmListPart frm = new FrmListPart();
            frm.ShowDialog();
            // The grid is reloaded after the list dialog closes, so changes made there are shown.
            GridDataSource(true);
        }

        private void txtPBarCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
               if (txtPBarCode.Text != string.Empty)
                {
                    string EnterdCode = txtPBarCode.Text.Trim();
                    // A 13-character code whose first two characters match a PriFix row is
                    // rewritten. For example, if "21" is listed and the code is 2112345678901,
                    // BarCodeVazniVS parses "2112345" and gives "0000002112345". Otherwise it
                    // parses "12345" and gives "0000000012345". Parsing drops leading zeros, so
                    // the result can be shorter than 13 characters. Any other code is looked up as
                    // trimmed.
                    if (EnterdCode.Length == 13)
                    {
                        if (AutenticationCls.PriFixies != null && AutenticationCls.PriFixies.Rows.Count > 0 && AutenticationCls.PriFixies.Rows.OfType<DataRow>().Any(p => p["PriFix"].ToString() == EnterdCode.Substring(0, 2)))
                        {
                            if (jalneTix.Properties.Settings.Default.BarCodeVazniVS)
                                EnterdCode = "000000" + Convert.ToInt64(EnterdCode.Substring(0, 7));
                            else
                                EnterdCode = "00000000" + Convert.ToInt64(EnterdCode.Substring(2, 5));

                        }
                    }

                    // This local dt hides the field dt, so a later cmbSort change sorts the field
                    // table, not this search result.
                    DataTable dt = PartCls.ShowPartF10(EnterdCode);
                    // Turning off AutoGenerateColumns keeps only the columns defined on the grid
                    // when the new table is bound.
                    dgvPart.AutoGenerateColumns = false;
                    dgvPart.DataSource = dt;
                }
                else
                    if (!_Iskhadamat)
                        GridDataSource(true);
                    else if (_Iskhadamat)
                        GridDataSourceKhadamat(true);

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

            }
        }

        private void dgvPart_Scroll(object sender, ScrollEventArgs e)
        {
            var granTotal = dgvPart.Rows[0].Height * dgvPart.RowCount;

            // Loads more rows when the scrolled offset passes the estimated content height minus
            // the grid height. For example, 100 rows of 22 px give 2200, so a 400 px grid triggers
            // past an offset of 1800.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && (granTotal - dgvPart.Height < dgvPart.VerticalScrollingOffset) && _isReload)
            {
                _TopSelect += 500;
                // Saves a row three above the old end, or row 0, so the selection stays near the
                // user's place after the reload.
                int LastRowIndex = Math.Max(dgvPart.RowCount - 3, 0);
                if (!_Iskhadamat)
                    GridDataSource(true);
                else if (_Iskhadamat)
                    GridDataSourceKhadamat(true);

                dgvPart.Rows[LastRowIndex].Selected = true;
                // Set the current cell to be the first visible in the new last row.
                dgvPart.CurrentCell = dgvPart.Rows[LastRowIndex].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible == true);
            }
        }
        #endregion
        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyData == Keys.Space)
            {

                // One handler serves all three search boxes. Space moves focus from txtSearch to
                // txtSearchSecond, then to txtSearchThird, then back to txtSearch. Select(0,0)
                // clears the selection in the box being left.
                Control c = sender as Control;
                if (c.Name == txtSearch.Name)
                {
                    txtSearch.Select(0, 0);
                    txtSearchSecond.Focus();
                    txtSearchSecond.SelectAll();
                }
                else if (c.Name == txtSearchSecond.Name)
                {
                    txtSearchSecond.Select(0, 0);
                    txtSearchThird.Focus();
                    txtSearchThird.SelectAll();
                    // Moving into the third box switches the keyboard layout to English or to
                    // Persian, depending on chEnglishSearch.
                    if (chEnglishSearch.Checked)
                    {


                        InputLanguage.CurrentInputLanguage =
                       InputLanguage.FromCulture(
                       CultureInfo.CreateSpecificCulture("en-us"));
                    }
                    else
                    {
                        InputLanguage.CurrentInputLanguage =
                        InputLanguage.FromCulture(
                        CultureInfo.CreateSpecificCulture("fa-IR"));
                    }
                }
                else if (c.Name == txtSearchThird.Name)
                {
                    txtSearchThird.Select(0, 0);
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The space is consumed here so it is not typed into the box. PreviewKeyDown already
            // uses it to move focus.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPart.Rows.Count > 0 && dgvPart.CurrentRow != null)
                {
                    // The row index is kept so the PartName cell can be selected again after the
                    // price dialog and reload.
                    int _Index = dgvPart.CurrentRow.Index;
                    // Permission code 122 decides whether the price button is enabled. When no
                    // such permission row exists, every user type except 2 is allowed. This check
                    // runs on click and stops here when the permission is missing.
                    var dr = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 122).FirstOrDefault();
                    if (dr != null)
                    {
                        if (dr["Show"] != DBNull.Value && Convert.ToBoolean(dr["Show"]))
                            myButton1.Enabled = true;
                        else
                            return;
                    }
                    else
                    {
                        // The user type code is cast to the enum, and only UserType.User is
                        // denied.
                        myButton1.Enabled = (Controller.Enums.UserType)AutenticationCls.userTypeCode != Controller.Enums.UserType.User;
                        if (!myButton1.Enabled)
                            return;
                    }

                    if (!string.IsNullOrEmpty(dgvPart.CurrentRow.Cells["PCode"].Value.ToString()))
                    {
                        string _Code = dgvPart.CurrentRow.Cells["PCode"].Value.ToString();
                        string _Name = dgvPart.CurrentRow.Cells["PartName"].Value.ToString();
                        FrmChangePartPrice frm = new FrmChangePartPrice(_Code, _Name);
                        frm.ShowDialog();
                        // The grid is reloaded so the new price shows. Any exception in this
                        // handler is caught and ignored.
                        GridDataSource(true);
                    }
                    dgvPart.Rows[_Index].Cells[PartName.Index].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            AnbarCls.RefreshExistence();
        }

        private void BtnBranch_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmSelectBranchDialog(1, null);
        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            if (dgvPart != null && dgvPart.Rows.Count > 0)
            {
                // Reads the current row's PCode as an int. Show is called only if the new form has
                // not already been disposed.
                int _PCode = Convert.ToInt32(dgvPart.Rows[dgvPart.CurrentRow.Index].Cells[PCode.Index].Value.ToString());
                FrmShowPriceFormuls frm = new FrmShowPriceFormuls(_PCode);
                if (!frm.IsDisposed)
                    frm.Show();
            }
        }

        private void txtSearchThird_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void chEnglishSearch_CheckedChanged(object sender, EventArgs e)
        {
            // The statement has no WHERE clause, so it sets EnglishSearch to 1 or 0 on every row
            // of UserSettings.
            string querystring = ($"update UserSettings set EnglishSearch={(chEnglishSearch.Checked ? 1 : 0)}");
            Connection.ExecuteMyQuery(querystring, null, true);


        }

        private void txtSearchThird_Leave(object sender, EventArgs e)
        {
            if (chEnglishSearch.Checked)
            {

                // When English search is on, leaving the third box switches the layout back to
                // Persian.
                InputLanguage.CurrentInputLanguage =
               InputLanguage.FromCulture(
               CultureInfo.CreateSpecificCulture("fa-IR"));
            }

        }

        private void txtSearchThird_MouseClick(object sender, MouseEventArgs e)
        {
            if (chEnglishSearch.Checked)
            {

                // When English search is on, a mouse click into the third box switches to English,
                // the same as arriving there with Space.
                InputLanguage.CurrentInputLanguage =
               InputLanguage.FromCulture(
               CultureInfo.CreateSpecificCulture("en-us"));
            }
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            FrmConfigGrid_FrmShowPart frm = new FrmConfigGrid_FrmShowPart();
            frm.ShowDialog();
            // CreateGrid reapplies the saved layout after the configuration dialog closes.
            CreateGrid();
        }

        private void ChangeGrid(int _ColumnIndex)
        {
            // This runs from ColumnWidthChanged, so each resize is written to the table right
            // away.
            int _Width = dgvPart.Columns[_ColumnIndex].Width;
            string _Name = dgvPart.Columns[_ColumnIndex].Name.ToString();
            // Single quotes in the column name are doubled so the SQL string literal stays valid.
            string querystring = "update ConfigGrid_FrmShowPart set Width=" + _Width.ToString() + " where Name = '" + _Name.Replace("'", "''") + "'";
            jalneTix.App_Data.Connection.ExecuteMyQuery(querystring, null, true);

        }
        private void CreateGrid()
        {
            string querystring = "select ROW_NUMBER() OVER(ORDER BY DisplayIndex ASC) AS Radif, * from ConfigGrid_FrmShowPart";
            System.Data.DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(querystring, null, true);
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // A null or DBNull field falls back to "", false or 0.
                string _Name = dt.Rows[i]["Name"] != DBNull.Value && dt.Rows[i]["Name"] != null ? dt.Rows[i]["Name"].ToString() : "";
                string _HeaderText = dt.Rows[i]["HeaderText"] != DBNull.Value && dt.Rows[i]["HeaderText"] != null ? dt.Rows[i]["HeaderText"].ToString() : "";
                bool _Visible = dt.Rows[i]["Visible"] != DBNull.Value && dt.Rows[i]["Visible"] != null ? Convert.ToBoolean(dt.Rows[i]["Visible"]) : false;
                bool _IsSys = dt.Rows[i]["IsSys"] != DBNull.Value && dt.Rows[i]["IsSys"] != null ? Convert.ToBoolean(dt.Rows[i]["IsSys"]) : false;
                int _DisplayIndex = dt.Rows[i]["DisplayIndex"] != DBNull.Value && dt.Rows[i]["DisplayIndex"] != null ? Convert.ToInt32(dt.Rows[i]["DisplayIndex"]) : 0;
                int _Width = dt.Rows[i]["Width"] != DBNull.Value && dt.Rows[i]["Width"] != null ? Convert.ToInt32(dt.Rows[i]["Width"]) : 0;
                string _Image = dt.Rows[i]["Image"] != DBNull.Value && dt.Rows[i]["Image"] != null ? dt.Rows[i]["Image"].ToString() : "";
                string _ColumnType = dt.Rows[i]["ColumnType"] != DBNull.Value && dt.Rows[i]["ColumnType"] != null ? dt.Rows[i]["ColumnType"].ToString() : "";


                dgvPart.Columns[_Name].Visible = _Visible;
                dgvPart.Columns[_Name].HeaderText = _HeaderText;
                // Assigning a different width raises ColumnWidthChanged, which writes that width
                // back through ChangeGrid.
                dgvPart.Columns[_Name].Width = _Width;
                dgvPart.Columns[_Name].DisplayIndex = _DisplayIndex;



            }

        }
        private void dgvPart_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ChangeGrid(e.Column.Index);
        }

        private void dgvPart_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data row counts, since header cells have RowIndex -1. The
            // row is selected and its index stored in SelectedRow for the context-menu handlers.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0) // if mouse button is right
            {
                dgvPart.Rows[e.RowIndex].Selected = true;
                SelectedRow = e.RowIndex;
                dgvPart.CurrentCell = dgvPart.Rows[e.RowIndex].Cells["PartName"];
                MenuGrid.Show(dgvPart, e.Location);
                // The second Show call places the menu at the cursor position in screen
                // coordinates.
                MenuGrid.Show(Cursor.Position);
            }
        }

        private void MenuGrid_Click(object sender, EventArgs e)
        {
            if (!dgvPart.Rows[SelectedRow].IsNewRow)
            {

            }
        }

        private void کاردکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the row from the last right-click, along with the current group and subgroup
            // combo values. long.Parse throws if PCode is not numeric.
            long PCode = long.Parse(dgvPart.Rows[SelectedRow].Cells["PCode"].Value.ToString());
            int _GPCode = Convert.ToInt32(cmbGPart.SelectedValue);
            int _GspCode = Convert.ToInt32(cmbGSPart.SelectedValue);
            FrmKardexPart frm = new FrmKardexPart(PCode, _GPCode, _GspCode, "", "");
            frm.ShowDialog();
        }

        private void درجکپیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string GeneralPCode = dgvPart.Rows[SelectedRow].Cells["PCode"].Value.ToString();
            int _GPCode = Convert.ToInt32(cmbGPart.SelectedValue);
            int _GspCode = Convert.ToInt32(cmbGSPart.SelectedValue);
            // Passes the right-clicked row's PCode as a string, along with the selected group and
            // subgroup values and -1.
            Controller.ShowForms.Part.FrmPartDialog(_GPCode, _GspCode, -1, GeneralPCode);
        }
    }
}
