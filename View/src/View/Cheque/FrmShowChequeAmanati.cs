/*
 * Shows cheques returned by ChequeCls.ShowChequeAmanati, keeping only rows whose ChTypeCode is 2
 * when the form is built with Pardakhti true and 1 otherwise. From the grid the user can add or
 * edit a cheque through FrmChequeAmanati, delete it, or tick it in the Select column. Editing and
 * deleting are allowed only while the cheque's state code, re-read from
 * ChequeCls.ShowChByChequeCode, is "13". Ticked cheque codes live in ChequeSelectedList, which
 * survives rebinds and searches; FillChequeSelected re-ticks them after each rebind. The
 * btnBargashtBe path asks for a date and a confirmation, then builds dtupdate from the ticked rows
 * it finds in the field dt and sends it to ChequeCls.Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    public partial class FrmShowChequeAmanati : Form
    {
        /// <summary>
        /// Set to Amanati by btnBargashtBe_Click and passed as an int to ChequeCls.Update.
        /// </summary>
        private Controller.Enums.ChequeType CType;
        /// <summary>
        /// flag reports whether anything is selected (set by CheckSelectedCheque and FillDtUpdate);
        /// up is cleared when FillDtUpdate throws, which stops UpdateState from calling
        /// ChequeCls.Update.
        /// </summary>
        private bool bargasht, flag, select, up, ave;
        private Controller.Enums.ChequeType ExCType;
        /// <summary>
        /// _BankAccCashCode and _ChTypeCode are written into each dtupdate row and passed to
        /// ChequeCls.Update.
        /// </summary>
        private int chequecode, count, _BankAccCashCode, _ChTypeCode;
        /// <summary>
        /// dt holds the direction-filtered rows from the last BindGrid and is where FillDtUpdate
        /// looks up selected cheques; dtupdate and dtnotupdate get their columns from
        /// CreateDtUpdate.
        /// </summary>
        private DataTable dt = new DataTable(), dtupdate = new DataTable(), dtnotupdate = new DataTable();
        /// <summary>
        /// Index of the last mouse-clicked grid row, or -1 for none; it is not reset on rebind, so
        /// DeleteRow also checks it against Rows.Count.
        /// </summary>
        private int row = -1;
        bool _Pardakhti = false;
        DateTime? date = null;
        /// <summary>
        /// Used as a set of ticked ChequeCode values; the stored long is always 0.
        /// </summary>
        private Dictionary<int, long> ChequeSelectedList = new Dictionary<int, long>();
        /// <summary>
        /// Pardakhti picks both the ChTypeCode filter (2 or 1) and the type handed to
        /// FrmChequeAmanati.
        /// </summary>
        public FrmShowChequeAmanati(bool Pardakhti)
        {
            InitializeComponent();
            _Pardakhti = Pardakhti;
        }
        //***************
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When DefaultShortCuts returns true, the key counts as handled and true is returned
            // without the base handler running.
            if (!Interfaces.DefaultShortCuts(keyData))
            {
                if (keyData == Keys.Delete)
                {
                    DeleteRow();
                }
                else if (keyData == Keys.F12)
                {
                    // F12 reuses the edit button, so it opens the detail form for the clicked row.
                    btnUp_Save.PerformClick();
                }
                else return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Wired to btnNew: opens the entry form modally, then rebinds so a newly added cheque
        /// shows up.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FrmChequeAmanati frmCheque = new FrmChequeAmanati(_Pardakhti);
            frmCheque.ShowDialog();
            BindGrid();
        }

        private void FrmShowChequeAmanati_Load(object sender, EventArgs e)
        {
                if (!_Pardakhti)
                {
                    label4.Text = "چک های امانتی  دریافتی";
                }
                else
                {
                    label4.Text = "چک های امانتی  پرداختی";
                }
                // Setup must run in this order: dtupdate needs its columns before any update, and
                // the search handler is attached only after the first bind.
                txtSearch.TxtSearch(gridCheque);
                gridCheque.GridSaveSelectedRow(true);
                Interfaces.GlobalInterface(this);

                gridCheque.AutoGenerateColumns = false;
                CreateDtUpdate();
                BindGrid();

                txtSearch.TextChanged += TxtSearch_TextChanged;
        }
        #region TxtSearch_TextChanged
        /// <summary>
        /// Reloads every cheque, keeps rows whose LNameFName or Serial contains the text
        /// (case-sensitive), then applies the direction filter. For example, "12" matches serial
        /// "3120". Empty text skips the first filter.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = ChequeCls.ShowChequeAmanati();
                IEnumerable<DataRow> newDt = null;
                if (txtSearch.Text != string.Empty)
                {
                    newDt = from p in dt.AsEnumerable()
                            where p["LNameFName"].ToString().Contains(txtSearch.Text) ||
                            p["Serial"].ToString().Contains(txtSearch.Text)
                            select p;
                    dt = CheckRows(newDt);
                    // No match for the search text leaves the grid empty; the direction filter
                    // returning nothing also makes the grid's data source null through CheckRows.
                    if (dt == null)
                    {
                        gridCheque.DataSource = null;
                        return;
                    }
                }
                if (_Pardakhti)
                    newDt = from p in dt.AsEnumerable() where Convert.ToInt32(p["ChTypeCode"]) == 2 select p;
                else
                    newDt = from p in dt.AsEnumerable() where Convert.ToInt32(p["ChTypeCode"]) == 1 select p;
                // Unlike BindGrid, this does not refresh the field dt, so a later return works on
                // the rows from the last BindGrid.
                gridCheque.DataSource = CheckRows(newDt);
                FillChequeSelected(gridCheque.DataSource as DataTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "TxtSearch_TextChanged");
            }
        }

        #endregion

        /// <summary>
        /// Reloads from ChequeCls, filters by direction, stores the result in dt (null when no rows
        /// match) and binds it, then re-ticks still-selected cheques.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                IEnumerable<DataRow> newDt = null;

                dt = ChequeCls.ShowChequeAmanati();
                if (_Pardakhti)
                    newDt = from p in dt.AsEnumerable() where Convert.ToInt32(p["ChTypeCode"]) == 2 select p;
                else
                    newDt = from p in dt.AsEnumerable() where Convert.ToInt32(p["ChTypeCode"]) == 1 select p;
                dt = CheckRows(newDt);
                gridCheque.DataSource = dt;
                FillChequeSelected(dt);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "BindGrid");
            }

        }
        /// <summary>
        /// Assumes grid row j shows table row j, as it does right after binding. Each cheque still
        /// in ChequeSelectedList gets the string "True", which SelectCheque later reads back with
        /// Convert.ToBoolean.
        /// </summary>
        private void FillChequeSelected(DataTable dtTemp)
        {
            try
            {
                if (ChequeSelectedList.Count > 0 && dtTemp != null)
                {
                    for (int j = 0; j < dtTemp.Rows.Count; j++)
                    {
                        if (ChequeSelectedList.ContainsKey(Convert.ToInt32(dtTemp.Rows[j]["ChequeCode"])))
                        {
                            gridCheque.Rows[j].Cells["Select"].Value = "True";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillChequeSelected");
            }
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty result is returned as null
        /// instead.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// Shows both date columns as Persian dates. The "SarresidDate" lookup finds the
        /// SarResidDate column because column names are matched case-insensitively.
        /// </summary>
        private void gridCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["CreationDate"].Index)
            {
                e.Value = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(gridCheque.Rows[e.RowIndex].Cells["CreationDate"].Value));
            }
            else if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["SarresidDate"].Index)
            {
                e.Value = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(gridCheque.Rows[e.RowIndex].Cells["SarresidDate"].Value));
            }

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// The state is read fresh from the database rather than from the grid, so a cheque whose
        /// state changed elsewhere cannot be deleted. The grid is rebound only when
        /// ChequeCls.Delete returns true.
        /// </summary>
        private void DeleteRow()
        {
            if (row > -1 && row < gridCheque.Rows.Count)
            {
                int value = Convert.ToInt32(gridCheque.Rows[row].Cells["ChequeCode"].Value);
                DataTable dt = ChequeCls.ShowChByChequeCode(value);
                if (dt.Rows[0]["ChStateCode"].ToString() != "13")
                {
                    MyMessageBox.Show("وضعیت چک تغییر کرده اجازه حذف ندارید");
                    return;
                }

                if (MyMessageBox.Show("آیا سطر انتخابی حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    if (ChequeCls.Delete(value))
                        BindGrid();
            }
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// Applies the same state-13 check as DeleteRow, then passes type 1 or 2 (matching the
        /// ChTypeCode filter), the cheque code, CCode and the displayed name to the edit form, and
        /// rebinds after it closes.
        /// </summary>
        private void ShowDetail()
        {
            try
            {
                if (row <= -1) return;
                int cheque = Convert.ToInt32(gridCheque.Rows[row].Cells["ChequeCode"].Value);
                DataTable dt = ChequeCls.ShowChByChequeCode(cheque);
                if (dt.Rows[0]["ChStateCode"].ToString() != "13")
                {
                    MyMessageBox.Show("وضعیت چک تغییر کرده اجازه ویرایش ندارید");
                    return;
                }
                int cCode = Convert.ToInt32(gridCheque.Rows[row].Cells["CCode"].Value);
                string dp = Convert.ToString(gridCheque.Rows[row].Cells["DP"].Value);
                byte tmpType = 1;
                if (_Pardakhti)
                    tmpType = 2;
                FrmChequeAmanati frmCH = new FrmChequeAmanati(tmpType, dp, cheque, cCode);
                frmCH.ShowDialog();
                BindGrid();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowDetail");
            }
        }

        /// <summary>
        /// row changes only on mouse clicks, so keyboard moves do not change which row Delete or
        /// F12 act on.
        /// </summary>
        private void gridCheque_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (gridCheque.CurrentRow != null)
                row = gridCheque.CurrentRow.Index;
        }

        private void gridCheque_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// Starts the state-change path: selection check, date, confirmation, then ChequeCls.Update
        /// with CType Amanati.
        /// </summary>
        private void btnBargashtBe_Click(object sender, EventArgs e)
        {
            CType = Controller.Enums.ChequeType.Amanati;
            bargasht = true;
            UpdateLevels();
        }

        /// <summary>
        /// Sets flag for the caller and warns when nothing is ticked.
        /// </summary>
        private void CheckSelectedCheque()
        {
            flag = false;
            if (ChequeSelectedList.Count > 0)
                flag = true;
            if (!flag)
                MyMessageBox.Show("موردی انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning);
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. Because the Select column is read-only, ticking
        /// is done in code here.
        /// </summary>
        private void gridCheque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == gridCheque.Columns["Select"].Index)
                {
                    SelectCheque();
                }
            }
        }

        /// <summary>
        /// Flips the Select cell of the current row and keeps ChequeSelectedList in step with it.
        /// Removing before adding prevents Dictionary.Add from throwing on a duplicate key.
        /// </summary>
        private void SelectCheque()
        {
            try
            {
                gridCheque.Focus();
                if (gridCheque.CurrentCell == null)
                    return;
                select = Convert.ToBoolean(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select"].Value);
                chequecode = Convert.ToInt32(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["ChequeCode"].Value);
                if (!select)
                {
                    gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select"].Value = "True";
                    if (ChequeSelectedList.ContainsKey(chequecode))
                        ChequeSelectedList.Remove(chequecode);
                    ChequeSelectedList.Add(chequecode, 0);
                }
                else
                {
                    gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select"].Value = "False";
                    if (ChequeSelectedList.ContainsKey(chequecode))
                        ChequeSelectedList.Remove(chequecode);
                }
                // Moves focus off the grid after the toggle.
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام انتخاب چک", ex, true, "SelectCheque");

            }
        }


        /// <summary>
        /// Shows a hand cursor only over the clickable Select column.
        /// </summary>
        private void gridCheque_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gridCheque.Columns["Select"].Index)
                gridCheque.Cursor = Cursors.Hand;
            else gridCheque.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each step can stop the flow: no selection, a null date from the date dialog, or a No
        /// answer. Exceptions here are swallowed without a message.
        /// </summary>
        private void UpdateLevels()
        {
            try
            {
                CheckSelectedCheque();
                if (!flag) return;
                View.Factor.FrmGetPreFactorDate frmDate = Controller.ShowForms.FactorFolder.FrmGetPreFactorDateDialog(null);

                if (frmDate.SelectedDate == null) return;
                date = frmDate.SelectedDate;

                if (flag)
                    if (MyMessageBox.Show("آیا از ادامه این روند مطمئن هستید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                        UpdateState();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Update runs only when FillDtUpdate produced rows and did not fail. The selection is
        /// cleared before BindGrid, so no ticks are restored afterwards.
        /// </summary>
        private void UpdateState()
        {
            try
            {
                FillDtUpdate();

                if (dtupdate.Rows.Count != 0 && up)
                {

                    ChequeCls.Update(dtupdate, (int)CType, _ChTypeCode, AutenticationCls.usercode, _BankAccCashCode, date);
                    ClearSelected();
                    BindGrid();
                    MyMessageBox.Show("عملیات با موفقیت انجام شد", "پیغام", MyMessageBox.Icon.Warning);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Iterates over a ToList copy because removing keys while enumerating the dictionary
        /// itself would throw.
        /// </summary>
        private void ClearSelected()
        {
            try
            {
                if (ChequeSelectedList != null && ChequeSelectedList.Count > 0)
                {
                    foreach (var item in ChequeSelectedList.ToList())
                    {
                        ChequeSelectedList.Remove(item.Key);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ClearSelected");
            }
        }
        /// <summary>
        /// Columns are added without a type, so they are string columns and the numbers
        /// FillDtUpdate assigns are stored as text.
        /// </summary>
        private void CreateDtUpdate()
        {
            if (dtupdate.Rows.Count == 0)
            {
                dtupdate.Columns.Add("ChequeCode");
                dtupdate.Columns.Add("Value");
                dtupdate.Columns.Add("BankAccCashCode");
                dtupdate.Columns.Add("ScodeState");
                dtupdate.Columns.Add("ChStateCode");
            }
            if (dtnotupdate.Rows.Count == 0)
            {
                dtnotupdate.Columns.Add("Serial");
            }
        }
        /// <summary>
        /// Rebuilds dtupdate and dtnotupdate from the selection. Each cheque is looked up in dt by
        /// comparing ChequeCode as strings, and selected codes not found in dt are skipped. For
        /// example, with selection {101, 102} where only 101 has IsAvailable true, dtupdate gets
        /// [101, value without commas, _BankAccCashCode, SCodeState, ChStateCode] and dtnotupdate
        /// gets 102's Serial.
        /// </summary>
        private void FillDtUpdate()
        {
            try
            {
                bool available = true;
                flag = false;
                up = true;
                dtupdate.Rows.Clear();
                dtupdate.AcceptChanges();
                dtnotupdate.Rows.Clear();
                dtnotupdate.AcceptChanges();
                foreach (var item in ChequeSelectedList.ToList())
                {
                    flag = true;
                    DataRow dr = (from p in dt.AsEnumerable()
                                  where p["ChequeCode"].ToString() == item.Key.ToString()
                                  select p).FirstOrDefault();
                    if (dr == null)
                        continue;
                    ave = Convert.ToBoolean(dr["IsAvailable"].ToString());
                    ExCType = (Controller.Enums.ChequeType)Convert.ToInt32(dr["ChStateCode"].ToString());



                    available = ave;
                    if (available)
                    {
                        count = dtupdate.Rows.Count;
                        dtupdate.Rows.Add();
                        dtupdate.Rows[count][0] = Convert.ToInt32(dr["ChequeCode"]);
                        dtupdate.Rows[count][1] = Convert.ToInt64(Controller.Utility.ConvertCommaToPrice(dr["Value"]));
                        dtupdate.Rows[count][2] = _BankAccCashCode;
                        dtupdate.Rows[count][3] = Convert.ToInt64(dr["SCodeState"]);
                        dtupdate.Rows[count][4] = Convert.ToInt64(dr["ChStateCode"]);
                    }
                    else
                    {
                        count = dtnotupdate.Rows.Count;
                        dtnotupdate.Rows.Add();
                        dtnotupdate.Rows[count][0] = Convert.ToInt64(dr["Serial"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Marks the build as failed so UpdateState skips the database update.
                up = false;
                ErrorHandler.ShowError("خطا", ex, true, "FillDtUpdate");
            }

        }
    }
}
