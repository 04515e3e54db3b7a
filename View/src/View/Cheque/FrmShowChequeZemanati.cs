/*
 * Lists guarantee cheques of one direction, chosen at construction: ChTypeCode 2 when Pardakhti is
 * true, otherwise 1. Every load and search re-reads all cheques through
 * ChequeCls.ShowChequeAmanati and filters them in memory. Ticks in the Select column go into
 * ChequeSelectedList, keyed by cheque code. That list survives searches and rebinds until a state
 * change is applied. The return button path runs through UpdateLevels, UpdateState and
 * FillDtUpdate. They share the flag, up, date and dt fields, so their order of calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using View.Factor;

namespace View.Cheque
{
    public partial class FrmShowChequeZemanati : Form
    {
        /// <summary>
        /// bargasht and CType are set by the return button before UpdateLevels runs. flag and up
        /// are set inside the update path and read by the next step.
        /// </summary>
        private ChequeType CType; bool bargasht, flag = false, select = false, up = false, ave;
        /// <summary>
        /// Grid index of the last row clicked with the mouse, or -1 when none is chosen. DeleteRow
        /// and ShowDetail act on this row, not on the keyboard's current row.
        /// </summary>
        int row = -1;
        ChequeType ExCType;
        int chequecode, count, _BankAccCashCode, _ChTypeCode;
        bool _Pardakhti = false;
        /// <summary>
        /// Last table bound by BindGrid, holding every cheque of this form's type without the
        /// search filter. FillDtUpdate looks selected codes up here.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Date picked in UpdateLevels and passed on to ChequeCls.Update.
        /// </summary>
        DateTime? date = null;
        DataTable dtupdate = new DataTable();
        DataTable dtnotupdate = new DataTable();
        /// <summary>
        /// Selected cheque codes. The values are always 0; only the keys matter.
        /// </summary>
        Dictionary<int, long> ChequeSelectedList = new Dictionary<int, long>();
        public FrmShowChequeZemanati(bool Pardakhti)
        {
            InitializeComponent();
            _Pardakhti = Pardakhti;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Delete and F12 are handled only when DefaultShortCuts returns false. Every key
            // except the default case reports itself handled by returning true.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                switch (keyData)
                {

                    case Keys.Delete: DeleteRow(); break;

                    case Keys.F12:
                        {
                            btnUp_Save.PerformClick();
                        } break;

                    default: return base.ProcessCmdKey(ref msg, keyData);
                }

            }
            return true;
        }
        /// <summary>
        /// Wired to btnNew. Opens the entry form modally, then rebinds so a newly added cheque
        /// appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FrmChequeAmanati frm = new FrmChequeAmanati(_Pardakhti);
            frm.ShowDialog();
            BindGrid();
        }

        private void FrmShowChequeZemanati_Load(object sender, EventArgs e)
        {
            // The same form serves received (false) and paid (true) cheques, so the title follows
            // the constructor flag.
            if (!_Pardakhti)
            {
                label4.Text = "چک های ضمانتی  دریافتی";
            }
            else
            {
                label4.Text = "چک های ضمانتی  پرداختی";
            }
            txtSearch.TxtSearch(gridCheque);
            gridCheque.GridSaveSelectedRow(true);
            this.GlobalInterface();
            gridCheque.AutoGenerateColumns = false;
            // The update tables need their columns before any update can run.
            CreateDtUpdate();
            BindGrid();
            // Subscribed after the first BindGrid, so the initial bind does not also run a search.
            txtSearch.TextChanged += TxtSearch_TextChanged;
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Loads the full list from the source again on every keystroke rather than
                // filtering the grid's current contents.
                DataTable dt = new DataTable();
                dt = ChequeCls.ShowChequeAmanati();
                IEnumerable<DataRow> query = null ;
                // An empty search box skips the text filter, so only the type filter applies. For
                // example, typing "12" keeps a row with Serial 1203 or a name containing "12".
                if (txtSearch.Text != string.Empty)
                {
                    query = dt.AsEnumerable().Where(p => p["LNameFName"].ToString().Contains(txtSearch.Text) || p["Serial"].ToString().Contains(txtSearch.Text));
                    dt = CheckRows(query);
                    // CheckRows returns null when nothing matches, and the type filter below
                    // cannot run on null, so the grid is cleared here.
                    if (dt == null)
                    {
                        gridCheque.DataSource = null;
                        return;
                    }
                }
                if (_Pardakhti)
                    query = dt.AsEnumerable().Where(p => Convert.ToInt32(p["ChTypeCode"]) == 2);
                else
                    query = dt.AsEnumerable().Where(p => Convert.ToInt32(p["ChTypeCode"]) == 1);

                // May bind null when no matching row has the right type. FillChequeSelected then
                // ignores it.
                gridCheque.DataSource = CheckRows(query);
                // Re-ticks rows already in the selection list, because rebinding drops the unbound
                // Select column's values.
                FillChequeSelected(gridCheque.DataSource as DataTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "TxtSearch_TextChanged");
            }
        }

        /// <summary>
        /// Fill Grid
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // BindGrid sets the dt field and does not apply the search text, so dt always
                // holds the whole list for this type.
                IEnumerable<DataRow> query = null;
                dt = ChequeCls.ShowChequeAmanati();
                if (_Pardakhti)
                    query = dt.AsEnumerable().Where(p => Convert.ToInt32(p["ChTypeCode"]) == 2);
                else
                    query = dt.AsEnumerable().Where(p => Convert.ToInt32(p["ChTypeCode"]) == 1);
                dt = CheckRows(query);
                gridCheque.DataSource = dt;
                FillChequeSelected(dt);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "BindGrid");
            }
        }
        private void FillChequeSelected(DataTable dtTemp)
        {
            try
            {
                // Assumes grid row i shows dtTemp row i, so it must run right after the table is
                // bound.
                if (ChequeSelectedList.Count > 0 && dtTemp != null)
                {
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        if (ChequeSelectedList.ContainsKey(Convert.ToInt32(dtTemp.Rows[i]["ChequeCode"])))
                        {
                            gridCheque.Rows[i].Cells["Select"].Value = "True";
                        }
                    }
                }
            }
            catch (Exception ex)
            { ErrorHandler.ShowError("خطا", ex, true, "FillChequeSelected"); }


        }

        /// <summary>
        /// Check DataTable
        /// </summary>
        /// <param name="newDt">New DataTable</param>
        /// <returns>New DataTable</returns>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // Returns null instead of an empty table, because CopyToDataTable throws on an empty
            // sequence. Callers must handle null.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        private void gridCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Shows both date columns as Persian calendar dates. The underlying values stay
            // DateTime.
            if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["CreationDate"].Index)
            {
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(gridCheque.Rows[e.RowIndex].Cells["CreationDate"].Value), false);
            }
            else if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["SarresidDate"].Index)
            {
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(gridCheque.Rows[e.RowIndex].Cells["SarresidDate"].Value), false);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        private void DeleteRow()
        {
            if (row > -1)
            {
                int code = Convert.ToInt32(gridCheque.Rows[row].Cells["ChequeCode"].Value);
                DataTable dt = ChequeCls.ShowChByChequeCode(code);
                // The state is read again from the source, not from the grid. Only state code "11"
                // may be deleted.
                if (dt.Rows[0]["ChStateCode"].ToString() != "11")
                {
                    MyMessageBox.Show("وضعیت چک تغییر کرده اجازه حذف ندارید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

                }
                else if (MyMessageBox.Show("آیا سطر انتخابی حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                {
                    if (ChequeCls.Delete(code))
                    {
                        // Row indices shift after a rebind, so the saved index is reset.
                        BindGrid();
                        row = -1;
                    }

                }

            }

        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void ShowDetail()
        {
            try
            {
                if (row > -1)
                {
                    int code = Convert.ToInt32(gridCheque.Rows[row].Cells["ChequeCode"].Value);
                    DataTable dt = ChequeCls.ShowChByChequeCode(code);
                    // Editing follows the same rule as deleting: only cheques still in state "11".
                    if (dt.Rows[0]["ChStateCode"].ToString() != "11")
                    {
                        MyMessageBox.Show("وضعیت چک تغییر کرده اجازه ویرایش ندارید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return;
                    }

                    int CCode = Convert.ToInt32(gridCheque.Rows[row].Cells["CCode"].Value);
                    string code2 = Convert.ToString(gridCheque.Rows[row].Cells["DP"].Value);
                    // 1 for received and 2 for paid, matching the ChTypeCode values used by the
                    // filters.
                    byte cType = 1;
                    if (_Pardakhti)
                        cType = 2;
                    FrmChequeZemanati frm = new FrmChequeZemanati(cType, code2, code, CCode);
                    frm.ShowDialog();
                    BindGrid();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowDetail");
            }

        }

        private void gridCheque_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only mouse clicks update row. Moving with the keyboard leaves it unchanged.
            row = gridCheque.CurrentRow.Index;
        }

        private void gridCheque_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowDetail();
        }


        /// <summary>
        /// Sets the target type and flag that the update path reads, then starts it.
        /// </summary>
        private void btnBargashtBe_Click(object sender, EventArgs e)
        {
            CType = ChequeType.Zemanati;
            bargasht = true;
            UpdateLevels();
        }
        /// <summary>
        /// Leaves flag true only when at least one cheque is ticked. UpdateLevels reads flag right
        /// after this call.
        /// </summary>
        private void CheckSelectedCheque()
        {
            flag = false;
            if (ChequeSelectedList.Count > 0)
                flag = true;
            if (!flag)
                MyMessageBox.Show("موردی انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
        }
        private void gridCheque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header, which has no cheque to toggle.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == gridCheque.Columns["Select"].Index)
                {
                    SelectCheque();
                }
            }
        }
        private void SelectCheque()
        {
            try
            {
                gridCheque.Focus();
                if (gridCheque.CurrentCell == null) return;
                // Toggles from the cell's current value. A never-ticked cell converts to false, so
                // the first click selects.
                select = Convert.ToBoolean(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select"].Value);
                chequecode = Convert.ToInt32(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["ChequeCode"].Value);
                if (!select)
                {
                    gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select"].Value = "True";
                    // Removing before adding avoids the exception Dictionary.Add throws on a
                    // duplicate key.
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
            else
                gridCheque.Cursor = Cursors.Arrow;
        }

        private void UpdateLevels()
        {
            try
            {
                // Order: require a selection, ask for a date, confirm, then update. Cancelling the
                // date dialog or answering No stops with no change.
                CheckSelectedCheque();
                if (!flag)
                    return;

                FrmGetPreFactorDate frm = ShowForms.FactorFolder.FrmGetPreFactorDateDialog(null);
                if (!frm.SelectedDate.HasValue)
                    return;
                date = frm.SelectedDate;
                if (flag)
                {
                    if (MyMessageBox.Show("آیا از ادامه این روند مطمئن هستید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                        UpdateState();

                }


            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Update State
        /// </summary>
        private void UpdateState()
        {
            try
            {
                // FillDtUpdate sets up to false if building the rows fails, so the guard below
                // skips the update.
                FillDtUpdate();

                if (dtupdate.Rows.Count != 0 && up)
                {
                    // The whole batch of available cheques goes in one call with the chosen date
                    // and the current user code.
                    ChequeCls.Update(dtupdate, (int)CType, _ChTypeCode, AutenticationCls.usercode, _BankAccCashCode, date);

                    // Clearing the selection before BindGrid keeps FillChequeSelected from ticking
                    // cheques already processed.
                    ClearSelected();
                    BindGrid();
                    MyMessageBox.Show("عملیات با موفقیت انجام شد", "پیغام", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                }

            }
            catch (Exception)
            { }
        }
        private void ClearSelected()
        {
            try
            {
                if (ChequeSelectedList != null && ChequeSelectedList.Count > 0)
                {
                    // Enumerates a copy, because removing keys from the dictionary while
                    // enumerating it directly throws.
                    foreach (var item in ChequeSelectedList.ToList())
                    {
                        ChequeSelectedList.Remove(item.Key);
                    }
                }
            }
            catch (Exception ex)
            { ErrorHandler.ShowError("خطا", ex, true, "ClearSelected"); }
        }
        /// <summary>
        /// Create DataTables
        /// </summary>
        private void CreateDtUpdate()
        {
            // FillDtUpdate writes cells by position, so these columns must stay in this order:
            // code, value, account, ScodeState, state.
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
        /// Fill DataTable
        /// </summary>
        private void FillDtUpdate()
        {
            try
            {
                bool varaize = true;
                flag = false;
                up = true;
                // Both tables are emptied on every run, so each update only sends the current
                // selection.
                dtupdate.Rows.Clear();
                dtupdate.AcceptChanges();
                dtnotupdate.Rows.Clear();
                dtnotupdate.AcceptChanges();
                foreach (var item in ChequeSelectedList.ToList())
                {
                    flag = true;
                    // Looks in the unfiltered dt, so cheques ticked and then hidden by a search
                    // are still found. Codes missing from dt are skipped.
                    DataRow dd = dt.AsEnumerable().Where(p => p["ChequeCode"].ToString() == item.Key.ToString()).FirstOrDefault();
                    if (dd == null)
                        continue;
                    ave = Convert.ToBoolean(dd["IsAvailable"].ToString());
                    ExCType = (ChequeType)(Convert.ToInt32(dd["ChStateCode"].ToString()));
                    varaize = ave;
                    // Available cheques become update rows, for example code 57 with its value,
                    // account, SCodeState and state. Unavailable ones only have their serial
                    // recorded in dtnotupdate.
                    if (varaize)
                    {
                        count = dtupdate.Rows.Count;
                        dtupdate.Rows.Add();
                        dtupdate.Rows[count][0] = Convert.ToInt32(dd["ChequeCode"]);
                        // The displayed value may contain thousands separators, so it is converted
                        // to a plain number before the Int64 conversion.
                        dtupdate.Rows[count][1] = Convert.ToInt64(Utility.ConvertCommaToPrice(dd["Value"]));
                        dtupdate.Rows[count][2] = _BankAccCashCode;
                        dtupdate.Rows[count][3] = Convert.ToInt64(dd["SCodeState"]);
                        dtupdate.Rows[count][4] = Convert.ToInt64(dd["ChStateCode"]);
                    }
                    else
                    {
                        count = dtnotupdate.Rows.Count;
                        dtnotupdate.Rows.Add();
                        dtnotupdate.Rows[count][0] = Convert.ToInt64(dd["Serial"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Marks the batch as unusable so UpdateState does not send a partly filled table.
                up = false;
                ErrorHandler.ShowError("خطا", ex, true, "FillDtUpdate");
            }
        }

    }
}
