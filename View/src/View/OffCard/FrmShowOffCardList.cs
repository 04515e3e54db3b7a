/*
 * Lists the entries of one discount card in a grid, lets the user mark entries for barcode
 * printing, and switches an entry between active and inactive. The constructor stores the card
 * code, and Load fills the card combo, resets both filter combos and binds the grid through
 * OffCardCls.ShowOffCardListGrid. Marked entries live in _SelectedItems, keyed by entry code, and
 * dgvOffCard_DataSourceChanged re-ticks them after every rebind. The NoChange flag stops the
 * filter handlers from reloading while Load sets the combos. Keyboard shortcuts in ProcessCmdKey
 * drive marking and activation, and btnPrint_Click sends the marked barcodes to a Stimulsoft
 * report.
 */
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

using System.Collections.Generic;
using System.Linq;
using PocoClass;
using System;

namespace View.OffCard
{
    public partial class FrmShowOffCardList : Form
    {

        #region Prop
        /// <summary>
        /// While true, the handlers that call ShowGrid do nothing. Load sets it so that its own
        /// combo assignments don't each reload the grid, and CellFormatting sets it around its
        /// Radif write.
        /// </summary>
        bool NoChange = false;
        bool NoChangeCellFormating = false;
        /// <summary>
        /// -1 means no row picked. ShowGrid and txtSearch_TextChanged reset it to -1, so a reload
        /// never leaves it pointing at a stale row index.
        /// </summary>
        int SelectedRow = -1;
        int SelectedColumn = -1;
        DataTable dtData = new DataTable();
        DataTable dtCmb = new DataTable();
        /// <summary>
        /// Marks are kept by OffCardListCode text rather than by row index, so they outlive grid
        /// reloads and filter changes. Printing reads this list, not the tick cells.
        /// </summary>
        List<SelectedItem> _SelectedItems;
        /// <summary>
        /// Code of the card whose entries are shown; -1 when none is given.
        /// DeleteOffCardListAndOffCard can change it through its ref parameter.
        /// </summary>
        long _OffCard_Code = -1;
        bool _IsRiseEvent = true;
        #endregion
        public FrmShowOffCardList(long OffCard_Code = -1)
        {
            InitializeComponent();
            _OffCard_Code = OffCard_Code;
            _SelectedItems = new List<SelectedItem>();
        }
        /// <summary>
        /// keyData carries the modifier bits, so each test matches one exact combination.
        /// Ctrl+Shift+A does not match Ctrl+A because the Shift bit differs. Returning true keeps
        /// the key from the grid, so its own Ctrl+A cell selection does not also run. Escape closes
        /// the form and then still falls through to base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                Close();
            }
            else if (keyData == (Keys.Control | Keys.Space)) //ctrl+Space
            {
                SelectCurrentRow();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A)) // Ctrl + A
            {
                SelectAllRow();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.A)) // Ctrl + Shift + A
            {
                UnSelectAllRow();
                return true;
            }
            else if (keyData == (Keys.F4))
            {
                SetActiveOrDeActive();
                return true;
            }
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
                return base.ProcessCmdKey(ref msg, keyData);
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The order matters. ShowCMB must bind the combo before SelectedValue can match a card
        /// code, and ShowGrid runs once, after both filters are at index 0. The DataSourceChanged
        /// hook is added after that first bind, while _SelectedItems is still empty.
        /// </summary>
        private void FrmShowOffCardList_Load(object sender, System.EventArgs e)
        {
            NoChange = true;
            UISetting();
            ShowCMB();
            cmbIsActive.SelectedIndex = 0;
            cmbIsUse.SelectedIndex = 0;
            CmbOffCard.SelectedValue = _OffCard_Code;
            ShowGrid();
            dgvOffCard.DataSourceChanged += new EventHandler(dgvOffCard_DataSourceChanged);
            txtSearch.TxtSearch(dgvOffCard);
            dgvOffCard.GridSaveSelectedRow(true);
            txtSearch.Focus();
            NoChange = false;

        }
        /// <summary>
        /// Reads the current row's active flag and entry code and builds the question from the
        /// current state. Only on Yes does it store the inverse, so an active row is stored with
        /// false. The reload drops the tick cells, and the DataSourceChanged handler puts them
        /// back.
        /// </summary>
        private void SetActiveOrDeActive()
        {
            if (dgvOffCard.CurrentRow == null) return;
            bool IsActive = dgvOffCard.CurrentRow.Cells["IsActive"].Value.toBoolean();
            int OffCardList_Code = dgvOffCard.CurrentRow.Cells[OffCardListCode.Name].Value.toInt32();
            var answer = MyMessageBox.Show("آیا بن انتخابی " + (IsActive ? "غیر" : "") + " فعال شود؟ ", "پیغام",
                                            MyMessageBox.Icon.Question,
                                            MyMessageBox.MessageType.YesNo);
            if (answer == MyMessageBox.Result.No) return;
            OffCardCls.SetOffCardListActive(OffCardList_Code, !IsActive);
            ShowGrid();
        }
        /// <summary>
        /// Clears every tick cell that is null or non-empty. The list is replaced rather than
        /// filtered, so marks on entries hidden by the current filters are dropped as well.
        /// </summary>
        private void UnSelectAllRow()
        {
            dgvOffCard.Rows.OfType<DataGridViewRow>().Where(p => p.Cells[SelectRow.Name].Value == null || p.Cells[SelectRow.Name].Value.ToString() != "").ToList().ForEach(p =>
            {
                p.Cells[SelectRow.Name].Value = "";
            });
            _SelectedItems = new List<SelectedItem>();
        }
        private void SelectAllRow()
        {
            // Every row is ticked; rows not listed yet are added, and marks kept for rows outside
            // the current grid stay listed.
            dgvOffCard.Rows.OfType<DataGridViewRow>().ToList().ForEach(p =>
            {
                p.Cells[SelectRow.Name].Value = "✓";
                // The Any check keeps one entry per code, so pressing Ctrl+A again adds no
                // duplicate barcodes to the print.
                if (!_SelectedItems.Any(k => k.OffCardListCode == p.Cells[OffCardListCode.Name].Value.ToString()))
                    _SelectedItems.Add(new SelectedItem()
                    {
                        OffCardListCode = p.Cells[OffCardListCode.Name].Value.ToString(),
                        BarCode = p.Cells[Barcode.Name].Value.ToString(),
                    });
            });
        }
        /// <summary>
        /// Toggles the current row's mark in both the cell and _SelectedItems, then moves down one
        /// row, so repeated Ctrl+Space walks down the grid. On the last row the selection stays
        /// put.
        /// </summary>
        private void SelectCurrentRow()
        {
            if (dgvOffCard.CurrentRow == null) return;
            if (dgvOffCard.CurrentRow.Cells[SelectRow.Name].Value != null && dgvOffCard.CurrentRow.Cells[SelectRow.Name].Value.ToString() == "✓")
            {
                dgvOffCard.CurrentRow.Cells[SelectRow.Name].Value = "";
                // The entry is found by code, not by row, so the correct entry leaves the list
                // even after a reload has reordered the rows.
                _SelectedItems.Remove(_SelectedItems.FirstOrDefault(p => p.OffCardListCode == dgvOffCard.CurrentRow.Cells[OffCardListCode.Name].Value.ToString()));
            }
            else
            {
                dgvOffCard.CurrentRow.Cells[SelectRow.Name].Value = "✓";
                _SelectedItems.Add(new SelectedItem()
                {
                    OffCardListCode = dgvOffCard.CurrentRow.Cells[OffCardListCode.Name].Value.ToString(),
                    BarCode = dgvOffCard.CurrentRow.Cells[Barcode.Name].Value.ToString()
                });
            }
            if (dgvOffCard.CurrentRow.Index + 1 < dgvOffCard.RowCount)
            {
                dgvOffCard.Rows[dgvOffCard.CurrentRow.Index + 1].Selected = true;
                dgvOffCard.CurrentCell = dgvOffCard.Rows[dgvOffCard.CurrentRow.Index + 1].Cells[Barcode.Name];
            }
        }
        /// <summary>
        /// SelectRow has no DataPropertyName, so its cells come back blank after each rebind. This
        /// handler re-ticks every row whose code is still in _SelectedItems.
        /// </summary>
        private void dgvOffCard_DataSourceChanged(object sender, EventArgs e)
        {
            var result = dgvOffCard.Rows.OfType<DataGridViewRow>().Where(p => _SelectedItems.Any(k => k.OffCardListCode == p.Cells[OffCardListCode.Name].Value.ToString())).ToList();
            dgvOffCard.Rows.OfType<DataGridViewRow>().Where(p => _SelectedItems.Any(k => k.OffCardListCode == p.Cells[OffCardListCode.Name].Value.ToString())).ToList().ForEach(p =>
            {
                p.Cells[SelectRow.Name].Value = "✓";
            });
        }
        private void DgvOffCard_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary> تنظیمات ظاهری فرم </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }

        /// <summary>پرکردن سی ام بی </summary>
        private void ShowCMB()
        {
            dtCmb = new DataTable();
            CmbOffCard.DataSource = null;
            dtCmb = OffCardCls.ShowOffCardCmb();
            DataRow dr = dtCmb.NewRow();
            dr["NameOffCard"] = "";
            dr["OffCardCode"] = -1;
            dtCmb.Rows.InsertAt(dr, 0);
            CmbOffCard.DisplayMember = "NameOffCard";
            CmbOffCard.ValueMember = "OffCardCode";
            CmbOffCard.DataSource = dtCmb;
            CmbOffCard.SelectedIndex = 0;
        }

        /// <summary> پرکردن گرید </summary>
        private void ShowGrid()
        {
            SelectedRow = -1;
            OffCardList ofc = new OffCardList();
            ofc.OffCardCode = _OffCard_Code;
            ofc.OffCard = new PocoClass.OffCard();
            int versionSearch = 0;


            if (cmbIsActive.SelectedIndex == 0) versionSearch = 1;
            if (cmbIsActive.SelectedIndex == 1) ofc.IsActive = true;
            if (cmbIsActive.SelectedIndex == 2) ofc.IsActive = false;


            if (cmbIsUse.SelectedIndex == 0) versionSearch = 2;
            if (cmbIsUse.SelectedIndex == 0 && cmbIsActive.SelectedIndex == 0) versionSearch = 3;
            if (cmbIsUse.SelectedIndex == 1) ofc.IsUse = true;
            if (cmbIsUse.SelectedIndex == 2) ofc.IsUse = false;

            // False only while the card combo sits on the blank row at index 0.
            bool IsActive = true;
            if (CmbOffCard.SelectedIndex == 0)
            {
                IsActive = false;
            }

            dtData = OffCardCls.ShowOffCardListGrid(ofc, versionSearch, IsActive);

            dgvOffCard.AutoGenerateColumns = false;
            dgvOffCard.DataSource = dtData;
            // Radif is numbered by position after binding, so it follows grid order and not the
            // table's keys.
            for (int i = 0; i < dgvOffCard.RowCount; i++)
            {
                dgvOffCard.Rows[i].Cells["Radif"].Value = i + 1;
            }
            // The header takes the card name, percent and dates from the first row only. An empty
            // result leaves the previous header text. DBNull.Value is not null, but its ToString
            // is empty, so missing fields print blank.
            DataRow dr = dtData.AsEnumerable().FirstOrDefault();
            if (dr != null)
            {
                lblNameOffCard.Text = (dr["NameOffCard"] != null ? dr["NameOffCard"].ToString() : string.Empty) + " ";
                lblNameOffCard.Text += " | " + (dr["OffPercent"] != null ? dr["OffPercent"].ToString() : string.Empty) + " درصد | ";
                lblNameOffCard.Text += "تاریخ شروع :" + (dr["StartDatePersian"] != null ? dr["StartDatePersian"].ToString() : string.Empty) + "  ";
                lblNameOffCard.Text += "تاریخ انقضاء :" + (dr["ExpirationDatePersian"] != null ? dr["ExpirationDatePersian"].ToString() : string.Empty) + "  ";
            }

        }

        /// <summary> ذخیره و جدید </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            FrmRegisterOffCard frm = new FrmRegisterOffCard(true, new OffCardList());
            frm.ShowDialog();
            if (frm._Save)
            {
                ShowGrid();
                ShowCMB();

                CmbOffCard.SelectedValue = (frm.OffCard_Code).toInt32();
                cmbIsActive.SelectedIndex = 0;
                cmbIsUse.SelectedIndex = 0;
            }
        }
        /// <summary> ویرایش </summary>
        private void btnUp_Save_Click(object sender, System.EventArgs e)
        {
            if (SelectedRow != -1)
            {

                PocoClass.OffCardList ofc = new PocoClass.OffCardList();
                ofc.OffCard = new PocoClass.OffCard();
                ofc.OffCardCode = dgvOffCard.Rows[SelectedRow].Cells["OffCard_Code"].Value.toInt64();
                ofc.OffCard.NameOffCard = dgvOffCard.Rows[SelectedRow].Cells["NameOffCard"].Value.ToString();
                ofc.OffCard.OffPercent = dgvOffCard.Rows[SelectedRow].Cells["Discount_price"].Value.toInt64();
                ofc.OffCard.StartDatePersian = dgvOffCard.Rows[SelectedRow].Cells["StartDatePersian"].Value.ToString();
                ofc.OffCard.ExpirationDatePersian = dgvOffCard.Rows[SelectedRow].Cells["EndDatePersian"].Value.ToString();
                ofc.OffCard.CountCard = dgvOffCard.Rows[SelectedRow].Cells["Tadad"].Value.toInt32();
                ofc.OffCard.IsActive = dgvOffCard.Rows[SelectedRow].Cells["IsActive"].Value.toBoolean();
                long OffCard_Codecopy = dgvOffCard.Rows[SelectedRow].Cells["OffCard_Code"].Value.toInt64();

                FrmRegisterOffCard frm = new FrmRegisterOffCard(false, ofc);
                frm.ShowDialog();
                if (frm._Save)
                {
                    ShowGrid();
                    ShowCMB();
                    CmbOffCard.SelectedValue = OffCard_Codecopy;
                    cmbIsActive.SelectedValue = 0;
                }
            }
            else
            {
                MyMessageBox.ShowSelectionError();
            }

        }

        /// <summary> Close </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A header click gives e.RowIndex = -1. SelectedRow then stays -1, and editing shows the
        /// selection error.
        /// </summary>
        private void dgvOffCard_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The filters stay as the user set them, so the grid is not reloaded under the click.
            SelectedRow = e.RowIndex;
            SelectedColumn = e.ColumnIndex;
        }
        /// <summary>
        /// An empty grid and a grid with no ticked row both end with the selection error, the
        /// second only after the loop. Each ticked row is deleted one at a time. The reload then
        /// selects _OffCard_Code, which the delete calls may have changed.
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            bool IsSelectedRow = false;

            if (dgvOffCard.Rows.Count == 0)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }
            foreach (DataGridViewRow item in dgvOffCard.Rows)
            {
                if (Convert.ToBoolean(item.Cells["SelectRow"].Value) == true)
                {
                    IsSelectedRow = true;
                    long OffCardList_Code = item.Cells["OffCardList_Code"].Value.toInt64();
                    // شماره کد کارت تخفیف برای حالتی است که کارت تخفیف فقط یک بن داشته باشد و بعد از حذف فرم مجددا لود شود
                    OffCardCls.DeleteOffCardListAndOffCard(OffCardList_Code, ref _OffCard_Code);

                }
            }
            if (IsSelectedRow == false)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }
            ShowGrid();
            ShowCMB();
            CmbOffCard.SelectedValue = _OffCard_Code;

        }
        /// <summary>
        /// Renumbers Radif while its cells are formatted. NoChange is raised around the write so
        /// the formatting that the new value triggers returns at once instead of recursing.
        /// </summary>
        private void dgvOffCard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (NoChange) return;
            if (dgvOffCard.Rows.Count == 0) return;
            else if (dgvOffCard.Columns[e.ColumnIndex].Index == dgvOffCard.Columns["Radif"].Index)
            {
                NoChange = true;
                dgvOffCard.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
                NoChange = false;
            }


        }

        private void CmbOffCard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            ShowGrid();
        }
        /// <summary>
        /// Unlike ShowGrid, only index 1 of each combo sets a flag. Example: Active=1 and Use=2
        /// gives versionSearch 1 with only IsActive=true. The card code goes into ofc.OffCard, and
        /// the two-argument query is used.
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            SelectedRow = -1;
            OffCardList ofc = new OffCardList();
            CmbOffCard.SelectedValue = _OffCard_Code;
            ofc.OffCard = new PocoClass.OffCard();
            ofc.OffCard.OffCardCode = _OffCard_Code;
            int versionSearch = 0;

            if (cmbIsActive.SelectedIndex == 1) 
            {
                versionSearch = 1;
                ofc.IsActive = true;
            }
            if (cmbIsUse.SelectedIndex == 1)
            {
                versionSearch = 2;
                ofc.IsUse = true;
            }
            if (cmbIsActive.SelectedIndex == 1 && cmbIsUse.SelectedIndex == 1)
            {
                versionSearch = 3;
                ofc.IsActive = true;
                ofc.IsUse = true;
            }

            dtData = OffCardCls.ShowOffCardListGrid(ofc, versionSearch);

            // NoChangeCellFormating is raised only while the new table is bound.
            NoChangeCellFormating = true;
            dgvOffCard.DataSource = dtData;
            NoChangeCellFormating = false;

        }
        private void chkActive_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            ShowGrid();
        }
        private void chkIsUse_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            ShowGrid();
        }
        private void cmbIsActive_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            ShowGrid();

        }
        private void cmbIsUse_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (NoChange) return;
            ShowGrid();

        }

        /// <summary>
        /// Needs at least one mark. The report title comes from the current row's card, while the
        /// barcodes come from _SelectedItems in the order they were marked, so marks from other
        /// filters are printed too.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_SelectedItems.Count == 0)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }
            long OffCard_Code = Convert.ToInt64(dgvOffCard.CurrentRow.Cells["OffCardCode"].Value);
            DataTable dtOffCard = OffCardCls.GetOffCardListGrid(OffCard_Code);

            List<BarcodeItem<string>> barcodes = _SelectedItems.Select(p => new BarcodeItem<string>(p.BarCode)).ToList();

            // This local report takes the place of the designer-created field within this method.
            // Its layout is read from Report\OffCardBon under the executable's path.
            Stimulsoft.Report.StiReport ReportBarCode = new Stimulsoft.Report.StiReport();
            ReportBarCode.Load(Utility.GetExecutingAssemblyPath() + @"\Report\OffCardBon\ReportBarCodeOff.mrt");
            ReportBarCode.ResetReportMrt();
            // With IsShowDesignReport on, the report designer opens before the variables are
            // filled.
            if (Settings.Default.IsShowDesignReport)
            {
                ReportBarCode.Design();
            }
            // The title is built from the first row of the card query: the percent, a line break,
            // then the card name.
            ReportBarCode.Dictionary.Variables["DarsadName"].Value = "کارت تخفیف " + dtOffCard.Rows[0]["OffPercent"] + " درصدی \n" + dtOffCard.Rows[0]["NameOffCard"];
            ReportBarCode.Dictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            ReportBarCode.RegBusinessObject("Barcodes", barcodes);
            ReportBarCode.Show();
        }

        private void dgvOffCard_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Returns only when both flags are set; otherwise the edited row is
            // saved with its current active value.
            if (NoChange && NoChangeCellFormating) return;
            PocoClass.OffCardList _SaveOffCardList = new PocoClass.OffCardList();
            DataGridViewRow dr = dgvOffCard.Rows[e.RowIndex];
            // Only the code and the active flag are filled; every other field of the object keeps
            // its default.
            _SaveOffCardList.OffCardListCode = dr.Cells["OffCardList_Code"].Value.toInt64();
            _SaveOffCardList.IsActive = dr.Cells["IsActive"].Value.toBoolean();

            OffCardCls.UpdateOffCardList(_SaveOffCardList);
        }

        private void dgvOffCard_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors Ctrl+A and Ctrl+Shift+A, so clearing the box also drops marks on rows hidden by
        /// the current filters.
        /// </summary>
        private void CbSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (CbSelect.Checked) SelectAllRow();
            else UnSelectAllRow();
        }
    }
}
