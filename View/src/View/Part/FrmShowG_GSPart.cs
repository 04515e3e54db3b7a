/*
 * Shows main groups in dgvGPart and, beside them, the subgroups of whichever main group is current
 * in dgvGSPart. Load fills the main grid first, and every change of main-grid selection reloads
 * the subgroup grid for that row's GPartCode. The two search boxes filter the cached tables
 * _dtGPart and _dtGSPart in memory, by prefix or by substring as Settings.Default.SearchWithStart
 * decides. Add and edit open FrmGPart or FrmGSPart modally and reload afterwards. Delete asks for
 * confirmation, calls GPartCls or GSPartCls and reloads only when the call reports success.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using jalneTix;
using Controller;

using jalneTix.Properties;
using jalneTix.App_Data;


namespace View.Part
{
    public partial class FrmShowG_GSPart : Form
    {
        #region * متغیر ها*
        /// <summary>
        /// Full, unfiltered main-group table from the last reload; searches filter this table and
        /// rebind it when the search text is empty.
        /// </summary>
        DataTable _dtGPart = null;
        /// <summary>
        /// Subgroups of the main group that was current at the last reload; when the main grid has
        /// no current row it keeps the previous group's rows.
        /// </summary>
        DataTable _dtGSPart = null;
        #endregion

        #region * ایجاد *
        public FrmShowG_GSPart()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it uses the created controls, and turns
            // AutoGenerateColumns off before Load binds any data, so only the designer columns
            // appear.
            UISetting();
        }
        #endregion

        #region * متد های فرم *

        #region ProcessCmdKey
        /// <summary>
        /// Tab inside either grid jumps to that group's add button instead of moving between cells;
        /// returning true consumes the key. Other keys go to Interfaces.DefaultShortCuts first and
        /// reach the base class only when it returns false.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab && dgvGPart.Focused)
            {
                btnAddGPart.Focus();
                return true;
            }
            if (keyData == Keys.Tab && dgvGSPart.Focused)
            {
                btnAddGSPart.Focus();
                return true;
            }
            if (Interfaces.DefaultShortCuts(keyData, ""))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region FormEvents

        //بارگذاری فرم
        private void FrmShowG_GSPart2_Load(object sender, EventArgs e)
        {
            dgvGPart.GridSaveSelectedRow(true);
            dgvGSPart.GridSaveSelectedRow(true);
            // The main grid must be bound first, since RefreshGSPartGrid reads
            // dgvGPart.CurrentRow; with no main rows the subgroup grid is left unbound.
            RefreshGPartGrid();
            RefreshGSPartGrid();
        }

        //حذف گروه اصلی
        private void btnDelA_Click(object sender, EventArgs e)
        {
            DeleteGPart();
        }
        //حذف گروه فرعی
        private void btnDelF_Click(object sender, EventArgs e)
        {
            DeleteGSPart();
        }

        //گروه اصلی
        //بازگشت
        private void btnReturnGPart_Click(object sender, EventArgs e)
        {
            // Dispose closes the form; btnReturnGPart is also the form's CancelButton, so Escape
            // ends up here too.
            Dispose();
        }
        private void btnReturnGSPart_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnAddGPart_Click(object sender, EventArgs e)
        {
            FrmGPart fGPart = new FrmGPart();
            fGPart.ShowDialog();
            // Rebinds the full table, so any filter typed in txtNameGPart is no longer applied
            // until the text changes again.
            RefreshGPartGrid();
        }

        private void btnAddGSPart_Click(object sender, EventArgs e)
        {
            // A subgroup is always created under the current main-group row, so with no current
            // row nothing opens.
            if (dgvGPart.CurrentRow == null) return;

            int GPartCode = Convert.ToInt32(dgvGPart.CurrentRow.Cells["GPartCode"].Value.ToString());
            FrmGSPart fGSPart = new FrmGSPart(GPartCode);
            fGSPart.ShowDialog();
            RefreshGSPartGrid();
        }

        /// <summary>
        /// Edit, reload, then reapply the search text so the grid again shows only matching rows
        /// after the edit.
        /// </summary>
        private void btnUp_SaveGPart_Click(object sender, EventArgs e)
        {
            UpdateGPart();
            RefreshGPartGrid();
            SearchNameGPart();
        }

        private void btnUp_SaveGSPart_Click(object sender, EventArgs e)
        {
            UpdateGSPart();
            // Both grids are reloaded because rebinding the main grid can change its current row,
            // and the subgroup grid then follows whichever main row is current.
            RefreshGPartGrid();
            RefreshGSPartGrid();
            SearchNameGSPart();
        }

        //گروه اصلی
        private void dgvGPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Radif has no DataPropertyName, so its value is written while the cell is formatted:
            // the third displayed row shows 3. The number comes from the display index, so
            // filtered results are renumbered from 1.
            if (dgvGPart.Columns[e.ColumnIndex].Index == dgvGPart.Columns["Radif"].Index)
            {
                dgvGPart.Rows[e.RowIndex].Cells["Radif"].Value = (e.RowIndex + 1);
            }
        }

        //گروه فرعی
        private void dgvGSPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvGSPart.Columns[e.ColumnIndex].Index == dgvGSPart.Columns["Radif2"].Index)
            {
                dgvGSPart.Rows[e.RowIndex].Cells["Radif2"].Value = (e.RowIndex + 1);
            }
        }

        /// <summary>
        /// Keeps the subgroup grid in step with the main-group selection, including selection
        /// changes caused by rebinding.
        /// </summary>
        private void dgvGPart_SelectionChanged(object sender, EventArgs e)
        {
            RefreshGSPartGrid();
        }
        private void txtNameGPart_TextChanged(object sender, EventArgs e)
        {
            SearchNameGPart();
        }
        private void txtNameGPart_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow leaves the search box for the grid and selects its first row, if there is
            // one.
            if (e.KeyCode == Keys.Down)
            {
                dgvGPart.Focus();
                if (dgvGPart.Rows.Count > 0)
                    dgvGPart.Rows[0].Selected = true;
            }
        }
        private void txtNameGSPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvGSPart.Focus();
                if (dgvGSPart.Rows.Count > 0)
                    dgvGSPart.Rows[0].Selected = true;
            }
        }
        private void dgvGPart_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex == -1) return;

            // A click in the delete image column reuses the delete button, which acts on
            // CurrentRow; full-row selection makes that the clicked row.
            if (e.ColumnIndex == dgvGPart.Columns["Delete1"].Index)
            {
                btnDelA.PerformClick();
            }
        }
        private void dgvGSPart_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == dgvGSPart.Columns["Delete2"].Index)
            {
                btnDelF.PerformClick();
            }
        }

        /// <summary>
        /// Enter, like a double-click, opens the edit dialog for the current row.
        /// </summary>
        private void dgvGPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) btnUp_SaveGPart.PerformClick();
        }
        private void dgvGSPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) btnUp_SaveGSPart.PerformClick();
        }

        private void dgvGPart_DoubleClick(object sender, EventArgs e)
        {
            btnUp_SaveGPart.PerformClick();
        }

        private void dgvGSPart_DoubleClick(object sender, EventArgs e)
        {
            btnUp_SaveGSPart.PerformClick();
        }

        #endregion FormEvents

        //گروه فرعی
        private void txtNameGSPart_TextChanged(object sender, EventArgs e)
        {
            SearchNameGSPart();
        }

        #endregion

        #region *** متد های ***

        #region UISetting
        //تنظیمات رابط کاربری
        private void UISetting()
        {
            // Both button sets are checked against the same GSPart permission type, one call per
            // group box.
            Interfaces.GlobalInterface(this);

            Utility.CheckPermission(Enums.PermissionType.GSPart, btnAddGPart, btnUp_SaveGPart, btnDelA, this);
            Utility.CheckPermission(Enums.PermissionType.GSPart, btnAddGSPart, btnUp_SaveGSPart, btnDelF, this);

            dgvGPart.AutoGenerateColumns = false;
            dgvGSPart.AutoGenerateColumns = false;
        }
        #endregion

        #region گروه اصلی * جستجو *
        //چک کردن لیست برای generic PartName
        private bool CheckStartGPart(DataRow p)
        {
            // The text is trimmed before comparing. StartsWith(string) compares with the current
            // culture, while Contains compares ordinally.
            return p["GPartName"].ToString().StartsWith(txtNameGPart.Text.Trim());
        }
        private bool CheckContainGPart(DataRow p)
        {
            return p["GPartName"].ToString().Contains(txtNameGPart.Text.Trim());
        }
        //پیدا کردن قطعه
        private void SearchNameGPart()
        {
            if (!String.IsNullOrEmpty(txtNameGPart.Text.Trim()))
            {
                // Filtering always starts from _dtGPart, not the grid's current source, so
                // deleting characters widens the result again. With "ab" and SearchWithStart true,
                // only names beginning with "ab" match; with it false, any name containing "ab"
                // matches.
                var dtResult = _dtGPart.AsEnumerable().Where(p => (Settings.Default.SearchWithStart && CheckStartGPart(p)) || (!Settings.Default.SearchWithStart && CheckContainGPart(p)));

                // CopyToDataTable throws on an empty sequence, so an empty result binds null and
                // shows an empty grid.
                dgvGPart.DataSource = dtResult.Any() ? dtResult.CopyToDataTable() : null;
            }
            else
                dgvGPart.DataSource = _dtGPart;
        }
        #endregion

        #region گروه فرعی * جستجو *
        private bool CheckStartGSPart(DataRow p)
        {
            return p["GSPartName"].ToString().StartsWith(txtNameGSPart.Text.Trim());
        }
        private bool CheckContainGSPart(DataRow p)
        {
            return p["GSPartName"].ToString().Contains(txtNameGSPart.Text.Trim());
        }
        //پیدا کردن قطعه
        private void SearchNameGSPart()
        {
            if (!String.IsNullOrEmpty(txtNameGSPart.Text.Trim()))
            {
                var dtResult = _dtGSPart.AsEnumerable().Where(p => (Settings.Default.SearchWithStart && CheckStartGSPart(p)) || (!Settings.Default.SearchWithStart && CheckContainGSPart(p)));

                dgvGSPart.DataSource = dtResult.Any() ? dtResult.CopyToDataTable() : null;
            }
            else
                dgvGSPart.DataSource = _dtGSPart;
        }
        #endregion

        //**********************************************************

        #region WorkingWithDataBase

        #region گروه اصلی * آزاد سازی گرید گروه اصلی *
        //گروه اصلی
        private void RefreshGPartGrid()
        {
            // The same table is cached for searching and bound for display.
            _dtGPart = GPartCls.ShowGPartInGrid();
            dgvGPart.DataSource = _dtGPart;
        }
        #endregion

        #region گروه فرعی * آزاد سازی گرید گروه فرعی *
        private void RefreshGSPartGrid()
        {
            // With no current main row the subgroup grid keeps its old data, and _dtGSPart is not
            // cleared.
            if (dgvGPart.CurrentRow == null) return;

            // The code is read from the hidden GPartCode column, which is bound to the data's
            // GPartCode field.
            int GPartCode = Convert.ToInt32(dgvGPart.CurrentRow.Cells["GPartCode"].Value.ToString());
            _dtGSPart = GSPartCls.ShowGSPartInGrid(GPartCode);
            dgvGSPart.DataSource = _dtGSPart;
        }
        #endregion

        #region گروه اصلی * حذف *
        //گروه اصلی
        private void DeleteGPart()
        {
            if (dgvGPart.CurrentRow == null) return;

            // The code is read before the question; Delete runs only on Yes, and the grid reloads
            // only when Delete returns true.
            int GPartCode = Convert.ToInt32(dgvGPart.CurrentRow.Cells["GPartCode"].Value.ToString());//اخذ کد
            bool res = false;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                res = GPartCls.Delete(GPartCode);
                if (res) RefreshGPartGrid();
            }
        }
        #endregion

        #region گروه فرعی * حذف *
        private void DeleteGSPart()
        {
            if (dgvGSPart.CurrentRow == null)
                return;

            int GSPartCode = Convert.ToInt32(dgvGSPart.CurrentRow.Cells["GSPartCode"].Value.ToString());
            bool res = false;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                res = GSPartCls.Delete(GSPartCode);
                // Only the subgroup grid is reloaded, still for the same current main group.
                if (res) RefreshGSPartGrid();
            }
        }
        #endregion

        #region گروه اصلی * بروزرسانی و ذخیره سازی *
        //گروه اصلی
        private void UpdateGPart()
        {
            if (dgvGPart.CurrentRow == null) return;

            // The current row's cell values become the dialog's starting values; the discount
            // comes from the hidden column bound to DarsadTakhfif and is passed as text. The
            // caller reloads the grids after the dialog closes.
            bool isActive = Convert.ToBoolean(dgvGPart.CurrentRow.Cells[IsActive.Index].Value.ToString());
            int GPartCode = int.Parse(dgvGPart.CurrentRow.Cells["GPartCode"].Value.ToString());
            string GPartName = dgvGPart.CurrentRow.Cells["GPartName"].Value.ToString();
            string GPartDarsadTakhfif = dgvGPart.CurrentRow.Cells["GPartDarsadTakhfif"].Value.ToString();
            FrmGPart fGPart = new FrmGPart(GPartCode, GPartName, GPartDarsadTakhfif, isActive);
            fGPart.ShowDialog();
        }
        #endregion

        #region گروه فرعی * بروزرسانی و ذخیره سازی *
        private void UpdateGSPart()
        {
            if (dgvGSPart.CurrentRow == null) return;

            bool IsActive = Convert.ToBoolean(dgvGSPart.CurrentRow.Cells[IsActive1.Index].Value.ToString());
            int GSPartCode = int.Parse(dgvGSPart.CurrentRow.Cells["GSPartCode"].Value.ToString());
            string GSPartName = dgvGSPart.CurrentRow.Cells["GSPartName"].Value.ToString();
            // GPartCode2 is bound to GPartCode, giving the parent main group of the selected
            // subgroup.
            int GPartCode = Convert.ToInt32(dgvGSPart.CurrentRow.Cells["GPartCode2"].Value.ToString());
            string GSPartDarsadTakhfif = dgvGSPart.CurrentRow.Cells["GSPartDarsadTakhfif"].Value.ToString();
            FrmGSPart fGSPart = new FrmGSPart(GSPartCode, GSPartName, GSPartDarsadTakhfif, GPartCode, IsActive);
            fGSPart.ShowDialog();
        }

        #endregion

        #endregion

        #endregion
    }
}
