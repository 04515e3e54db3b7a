/*
 * Lists unsaved invoices for one type code in a read-only grid and lets the user delete one or
 * reopen it for editing. The constructor stores the type code, and Load calls FillGrid, which
 * binds the table from FacCls.showUnSaveFactor. SelectionChanged keeps the row, FacMaliCode and
 * LnameFname fields in step with the current grid row. Cell clicks, double-click, Enter, F12 and
 * Delete then act on FacMaliCode through DelRow or UpdateRow, and both of those paths lead back to
 * FillGrid so the list is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Factor
{
    public partial class frmShowUnSaveFactor : Form
    {
        #region Variables

        /// <summary>
        /// Sent to showUnSaveFactor as the filter, and also used by UpdateRow to choose the invoice
        /// type.
        /// </summary>
        private int FMTypeCode = 0;
        /// <summary>
        /// Set from the selected row; -1 until a selection has happened.
        /// </summary>
        private int FacMaliCode = -1;
        /// <summary>
        /// Index of the current grid row; -1 means nothing has been selected yet, which blocks
        /// CellFormatting and the Enter key.
        /// </summary>
        private int row = -1;
        private string LnameFname = "";

        #endregion

        public frmShowUnSaveFactor(int fmtypecode)
        {
            InitializeComponent();
            // UISEtting only wires handlers, so it is safe before FMTypeCode is set; the grid is
            // not filled until Load.
            UISEtting();
            FMTypeCode = fmtypecode;

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shared shortcuts are tried first; the form's own keys apply only when
            // DefaultShortCuts returns false, and returning true marks the key as handled.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.F12)
                {
                    UpdateRow(FacMaliCode);
                }
                else if (keyData == Keys.Delete)
                {
                    DelRow(FacMaliCode);
                }
                else if (keyData == Keys.Escape)
                {
                    Dispose();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void gridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) return;
                // Takes the key from the row stored by SelectionChanged rather than from
                // e.RowIndex.
                FacMaliCode = Convert.ToInt32(gridFactors.Rows[row].Cells["FMCode"].Value);
                if (e.ColumnIndex == gridFactors.Columns["Delfactor"].Index)
                {
                    DelRow(FacMaliCode);
                }
                else if (e.ColumnIndex == gridFactors.Columns["editrow"].Index)
                {
                    UpdateRow(FacMaliCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "gridFactor_CellClick");
            }
        }

        private void UISEtting()
        {
            this.GlobalInterface();
            // Only designer columns are shown, bound by DataPropertyName; the hidden FMCode column
            // still carries each invoice key.
            gridFactors.AutoGenerateColumns = false;
            gridFactors.CellFormatting += gridFactors_CellFormatting;
            gridFactors.SelectionChanged += gridFactors_SelectionChanged;
        }

        void FillGrid()
        {
            // Rebinding replaces the whole list; this runs on Load, after a delete and when the
            // editor raises RefreshDgv.
            DataTable allFactors = FacCls.showUnSaveFactor(FMTypeCode);
            gridFactors.DataSource = allFactors;

        }

        private void frmShowUnSaveFactor_Load(object sender, EventArgs e)
        {
            FillGrid();
          
        }
        
        void gridFactors_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (row == -1) return;
            //تاریخ اسلامی
            if (gridFactors.Columns[e.ColumnIndex].Index == gridFactors.Columns["CreationDate"].Index)
            {
                // CreationDate cells are shown as a Persian calendar string instead of the raw
                // DateTime.
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }

        }

        void gridFactors_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactors.CurrentRow != null)
                {
                    row = gridFactors.CurrentRow.Index;
                    // The value from the Username cell is what UpdateRow later passes to
                    // FrmFactor.
                    LnameFname = gridFactors.Rows[gridFactors.CurrentRow.Index].Cells["Username"].Value.ToString();
                    FacMaliCode = Convert.ToInt32(gridFactors.Rows[gridFactors.CurrentRow.Index].Cells["FMCode"].Value);

                }
            }

            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "gridFactors_SelectionChanged");
            }

        }

        private void DelRow(int FacMaliCode)
        {
            try
            {
                // The invoice is deleted and the grid reloaded only when the user answers Yes.
                if (MyMessageBox.Show("آیا از حذف این سطر اطمینان دارید ؟", "پیغام",
                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "")==MyMessageBox.Result.Yes)
                {
                    FacCls.Delete(FacMaliCode);
                    FillGrid();

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "DelRow");
            }
           
        }

        private void UpdateRow(int FacMaliCode)
        {
            try
            {
                Enums.FacType fmType = Enums.FacType.UnSaveKharid;
                // A type code of 124 opens the editor as UnSaveForosh; any other code, for example
                // 0, opens it as UnSaveKharid.
                if (this.FMTypeCode == 124)
                    fmType = Enums.FacType.UnSaveForosh;

                var frm = new FrmFactor(FacMaliCode, true, false, false, this.LnameFname, "", fmType, false);
                // When the editor raises RefreshDgv, this list reloads.
                frm.RefreshDgv+=new FrmFactor.DoEvent(FillGrid);
                frm.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UpdateRow");
            }
        }

        private void gridFactors_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UpdateRow(this.FacMaliCode);
        }

        private void gridFactors_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (row != -1)
                    UpdateRow(this.FacMaliCode);
            }
        }
    }
}
