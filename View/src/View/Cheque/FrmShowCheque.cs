/*
 * Lists cheques in a grid in one of two modes, chosen by the constructor's kharji flag. Outside
 * that mode, the grid shows the caller's table dtch with its sum, count and ras label, and the
 * user can edit, delete or print rows; each change ends in ShowCheques, which rebinds the grid and
 * recomputes the labels. In kharji mode, ShowCheques loads rows from
 * ChequeCls.ShowChequeInGrid(1), merges in any cheque listed in dtkharji that is missing from
 * them, and ticks the listed ones. The user then ticks rows, and AddCheque writes the ticked rows
 * back into dtkharji before closing. Searches swap the grid's DataSource; StorSelecteds before
 * each swap and GridCheque_DataSourceChanged after it carry ticks across through _Selecteds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix;
using jalneTix.App_Data;
using jalneTix.Properties;
using Microsoft.CSharp.RuntimeBinder;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace View.Cheque
{
    public partial class FrmShowCheque : Form
    {

        /// <summary>
        /// Scratch cheque code, reused by ShowCheques, DeleteCheque and AddCheque for the row they
        /// are working on.
        /// </summary>
        int chequecode = 0;
        /// <summary>
        /// Scratch index: set to a table's row count just before Rows.Add, so the new row can be
        /// addressed as Rows[count].
        /// </summary>
        int count;
        /// <summary>
        /// Reset and recounted on every CountKharji call.
        /// </summary>
        int countkharji;
        int chstate;
        /// <summary>
        /// Cheque type from the constructor; outside kharji mode, type 2 relabels two headers and
        /// hides CashName2.
        /// </summary>
        private int _ChType = 0;
        /// <summary>
        /// Starts at the constructor's remind. SelectChequeKharji subtracts a row's value when
        /// ticking and adds it back when unticking, e.g. 1,000,000 minus a 250,000 cheque gives
        /// 750,000. ShowEditState replaces it with the dialog's value.
        /// </summary>
        private long _Remind;
        /// <summary>
        /// Holds a ticked row's Value2 while AddCheque copies it into dtkharji.
        /// </summary>
        private long _Value;
        /// <summary>
        /// Reset to zero and refilled on each SumDt call; sumkharji likewise in SumKharji.
        /// </summary>
        long sum = 0;
        long sumkharji = 0;
        /// <summary>
        /// Running total of ticked values kept by SelectChequeKharji; when an untick would take it
        /// below zero, the absolute value is stored, e.g. 100 - 150 gives 50.
        /// </summary>
        long _SumKharji;
        /// <summary>
        /// Table shown outside kharji mode; replaced by the edit dialog's table and pruned by
        /// DeleteCheque.
        /// </summary>
        public DataTable dtch;
        /// <summary>
        /// Chosen cheques in kharji mode, addressed by position: 0 ChequeCode, 1 Value, 2
        /// ChstateCode. It is public, and AddCheque leaves the ticked rows in it before closing.
        /// </summary>
        public DataTable dtkharji;
        /// <summary>
        /// Mode flag read throughout; btnShowChKharji_Click can switch it on after construction.
        /// </summary>
        private bool _Kharji;
        /// <summary>
        /// Scratch tick state of the row being examined.
        /// </summary>
        private bool select = false;
        /// <summary>
        /// Index of the clicked or current grid row; -1 means none, and the edit, delete and Space
        /// paths check for it.
        /// </summary>
        int SelectedRow = -1;
        int SelectedColumn = -1;
        /// <summary>
        /// In ShowCheques, stays true while a dtkharji code has not yet been found among dtavekharj
        /// rows.
        /// </summary>
        private bool flag;
        DataTable dtfillgrid = null;
        /// <summary>
        /// Rows of the kharji grid and the source both text searches filter. Until ShowCheques
        /// fills it in kharji mode, it is an empty table with no columns.
        /// </summary>
        DataTable dtavekharj = new DataTable();
        /// <summary>
        /// Codes from dtkharji that ShowChequeInGrid(1) did not return; they are sent to
        /// ShowChequeKharji to fetch their details.
        /// </summary>
        DataTable dtkharjiupdate = new DataTable();
        /// <summary>
        /// Details of those extra cheques, merged into dtavekharj.
        /// </summary>
        DataTable dtkharjiinfo = new DataTable();
        /// <summary>
        /// ChCode values of ticked rows. They are kept across DataSource changes so the ticks can
        /// be put back. StorSelecteds adds ticked rows and removes codes of shown rows left unticked.
        /// </summary>
        List<int> _Selecteds = new List<int>();
        /// <summary>
        /// Date/Price pairs rebuilt by CreateDtRas before each fill and passed to
        /// Controller.Utility.RasGiri.
        /// </summary>
        DataTable dtRas = new DataTable();
        /// <summary>
        /// -1 means none was given; any larger value shows the PrintResid column outside kharji
        /// mode.
        /// </summary>
        private int _FacMaliCode = -1;
        /// <summary>
        /// dt becomes dtch or dtkharji depending on kharji. Grid data is not bound here;
        /// FrmShowCheque_Load does that.
        /// </summary>
        public FrmShowCheque(DataTable dt, long remind, bool kharji, int chtype, int FacMaliCode = -1)
        {
            InitializeComponent();
            _Remind = remind;
            _Kharji = kharji;
            // The row-number search box appears only in kharji mode; its handler is also attached
            // only then, in Load.
            if (kharji)
            {
                lblSRadif.Visible = txtSRadif.Visible = true;
            }
            _ChType = chtype;
            _FacMaliCode = FacMaliCode;
            // The permission for this cheque type is passed, with the save, edit and delete
            // buttons and the form, to Controller.Utility.CheckPermission.
            PermissionType per = ShowForms.ChequeFolder.CheckPermissionChequeType(Convert.ToByte(chtype));
            Controller.Utility.CheckPermission(per, btnSave, btnUp_Save, btnDel, this);
            // Outside kharji mode, the add button is hidden and the select button is disabled and
            // greyed.
            if (!_Kharji)
            {
                dtch = dt;
                btnSave.Visible = false;
                btnSave.BackColor = System.Drawing.Color.Silver;
                btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
                btnSave.FlatAppearance.MouseDownBackColor = Color.Silver;
                btnSave.FlatAppearance.MouseOverBackColor = Color.Silver;
                btnSelect.Enabled = false;
                btnSelect.BackColor = System.Drawing.Color.Silver;
                btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
                btnSelect.FlatAppearance.MouseDownBackColor = Color.Silver;
                btnSelect.FlatAppearance.MouseOverBackColor = Color.Silver;
                // Receipt printing is offered only when a FacMaliCode was given.
                if (_FacMaliCode > -1) gridCheque.Columns["PrintResid"].Visible = true;
                // For type 2 the bank column is retitled, the cash column is hidden, and the party
                // column is retitled.
                if (_ChType == 2)
                {
                    gridCheque.Columns["ChBankName2"].HeaderText = "دسته چک";
                    gridCheque.Columns["CashName2"].Visible = false;
                    gridCheque.Columns["DaryaftAz2"].HeaderText = "پرداخت به";
                }
            }
            else
            {
                // Kharji mode shows the tick column and hides every delete path.
                gridCheque.Columns["Delete2"].Visible = false;
                gridCheque.Columns["Select2"].Visible = true;
                gridCheque.Columns["ChBankName2"].HeaderText = "بانک";
                lblCountKharji.Visible = true;
                lblCountKharji1.Visible = true;
                lblSumKharji.Visible = true;
                lblSumKharji1.Visible = true;
                btnDel.Visible = false;
                dtkharji = dt;
                // A null dt is replaced by an empty three-column table, so ShowCheques and
                // AddCheque can still index columns 0 to 2.
                if(dtkharji == null)
                {
                    dtkharji = new System.Data.DataTable();
                    dtkharji.Columns.Add("ChequeCode");
                    dtkharji.Columns.Add("Value");
                    dtkharji.Columns.Add("ChstateCode");
                }
                // dtkharjiupdate gets its only column here, so it is usable only in kharji mode,
                // which is the only mode ShowCheques uses it in.
                dtkharjiupdate.Columns.Add("ChequeCode");
            }
        }

        /// <summary>
        /// Returning true consumes the key; keys not matched below fall through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shared shortcuts get first chance; when DefaultShortCuts returns true, nothing else
            // runs.
            if (Interfaces.DefaultShortCuts(keyData, ActiveControl.Name, true))
                return true;
            // Insert goes through btnSave; PerformClick raises Click only when the button can be
            // selected, so Insert does nothing while btnSave is hidden. F3 calls AddCheque
            // directly.
            if (keyData == Keys.Insert)
            {
                btnSave.PerformClick();
            }
            else if (keyData == Keys.F12)
            {
                this.btnUp_Save.PerformClick();
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Ctrl+F opens the advanced search on the grid's current table; a non-null result
                // replaces the DataSource, and DataSourceChanged re-ticks rows from _Selecteds.
                var f = new FrmPishrafteSearchCheque(gridCheque.DataSource as DataTable);
                f.ShowDialog();
                if (f.dt != null)
                    gridCheque.DataSource = f.dt;
            }
            else if(keyData ==Keys.Delete)
            {
                btnDel.PerformClick();
            }
            else if (keyData == Keys.F3)
            {
                AddCheque();
            }
            else if(keyData == Keys.Down)
            {
                // Down moves to the Vajh cell of the next row and stays put on the last row.
                if (gridCheque.Rows.Count > 0)
                {
                    int row = gridCheque.CurrentCell.RowIndex;
                    if (row < gridCheque.Rows.Count - 1)
                        gridCheque.CurrentCell = gridCheque["Vajh", row + 1];
                }
            }
            else if(_Kharji && SelectedRow != -1 && keyData == Keys.Space)
            {
                // Space toggles the current row's tick, refreshes the selected-ras label, then
                // steps down one row, so repeated presses tick consecutive rows.
                SelectChequeKharji();
                RasSelected();
                if (gridCheque.Rows.Count > 0)
                {
                    int row = gridCheque.CurrentCell.RowIndex;
                    if (row < gridCheque.Rows.Count - 1)
                        gridCheque.CurrentCell = gridCheque["Vajh", row + 1];
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Order matters: UISetting turns off column generation before ShowCheques binds. Handlers
        /// are attached only after the first bind. StorSelecteds then captures the ticks
        /// ShowCheques set as the starting _Selecteds.
        /// </summary>
        private void FrmShowCheque_Load(object sender, EventArgs e)
        {
            UISetting();
            ShowCheques();
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            gridCheque.DataSourceChanged += new EventHandler(GridCheque_DataSourceChanged);
            StorSelecteds();
            // Editing is offered only outside kharji mode.
            btnUp_Save.Visible = !_Kharji;
            lblRasKol.Visible = lblRasSelected.Visible = Settings.Default.chShowRas;
            if(_Kharji)
                txtSRadif.TextChanged += new EventHandler(txtSRadif_TextChanged);
        }

        /// <summary>
        /// Non-empty text keeps only rows whose IndexCh text equals it exactly, so "3" matches 3
        /// but not 13; no match binds null and empties the grid. Empty text reloads through
        /// ShowCheques.
        /// </summary>
        private void txtSRadif_TextChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dt = null;
            if(txtSRadif.Text!="")
            {
                if (dtavekharj != null)
                    dt = dtavekharj.Copy();
                if (dt != null)
                {
                    var newDt = from DataRow p in dtavekharj.Rows where p["IndexCh"].ToString() == txtSRadif.Text select p;
                    dt = CheckRows(newDt);
                }
                // Ticks are stored before the swap so GridCheque_DataSourceChanged can restore
                // them on the new rows.
                StorSelecteds();
                gridCheque.DataSource = dt;
            }
            else
            {
                ShowCheques();
            }
        }

        /// <summary>
        /// After every DataSource change, rows whose ChCode is in _Selecteds are ticked again;
        /// errors are shown rather than thrown.
        /// </summary>
        private void GridCheque_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                gridCheque.Rows.OfType<DataGridViewRow>().Where(p => _Selecteds.Contains(Convert.ToInt32(p.Cells["ChCode"].Value))).ToList().ForEach(p => p.Cells["Select2"].Value = "True");

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GridCheque_DataSourceChanged");
            }
        }
        
        /// <summary>
        /// Keeps SelectedRow in step with keyboard moves, as CellClick does for clicks.
        /// </summary>
        private void gridCheque_SelectionChanged(object sender, EventArgs e)
        {
            if (gridCheque.CurrentRow != null)
                SelectedRow = gridCheque.CurrentRow.Index;
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored. The tick column is read-only, so a click
        /// never toggles it by itself; SelectChequeKharji does it in code.
        /// </summary>
        private void gridCheque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectedRow = e.RowIndex;
            SelectedColumn = e.ColumnIndex;
            if (SelectedRow != -1)
            {
                if (SelectedColumn == gridCheque.Columns["Delete2"].Index)
                    DeleteCheque();
                else if (SelectedColumn == gridCheque.Columns["Select2"].Index)
                {
                    SelectChequeKharji();
                }
                else if(SelectedColumn == gridCheque.Columns["PrintResid"].Index)
                {
                    PrintCheque(SelectedRow);
                }
            }
        }

        /// <summary>
        /// Collects due date and amount of every ticked row, only while the tick column is visible,
        /// and shows RasGiri's result for them relative to now.
        /// </summary>
        private void RasSelected()
        {
            dtRas = CreateDtRas(dtRas);
            if(gridCheque.Columns["select2"].Visible)
            {
                for(int i = 0; i<gridCheque.Rows.Count;i++)
                {
                    if(Convert.ToBoolean(gridCheque.Rows[i].Cells["select2"].Value))
                        dtRas.Rows.Add(Convert.ToDateTime(gridCheque.Rows[i].Cells["SarresidDate2"].Value),Convert.ToInt64(gridCheque.Rows[i].Cells["Value2"].Value));
                }
            }
            lblRasSelected.Text = "راس چکهای انتخابی " + Controller.Utility.RasGiri(dtRas, DateTime.Now, false)+ " روز ";
        }

        /// <summary>
        /// Fills the report's dictionary variables from the bound DataTable row at the grid row's
        /// index. If the index is out of range, only Date is set and the report is still shown.
        /// </summary>
        private void PrintCheque(int row)
        {
            try
            {
                DataTable dt = gridCheque.DataSource as DataTable;
                // Variables are looked up by name and cast to StiVariable, so the report source
                // must define every name used here.
                StiDictionary dic = this.Report.Dictionary;
                (dic.Variables["Date"] as StiVariable).Value = DateCls.GetPersianDateTimeNow();
                // The due date is parsed with the en-US culture before conversion to a Persian
                // date.
                if (row >= 0 && row < dt.Rows.Count)
                {
                    (dic.Variables["Value"] as StiVariable).Value = Controller.Utility.ConvertToPrice(Convert.ToInt64(dt.Rows[row]["Value"]));
                    (dic.Variables["Serial"] as StiVariable).Value = Controller.Utility.ConvertToPrice(Convert.ToInt64(dt.Rows[row]["Serial"]));
                    (dic.Variables["SarResidDate"] as StiVariable).Value = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[row]["SarResidDate"], System.Globalization.CultureInfo.GetCultureInfo("en-US")));
                    (dic.Variables["ChBankName"] as StiVariable).Value = dt.Rows[row]["ChBankName"].ToString();
                    (dic.Variables["BankAcc"] as StiVariable).Value = "شماره حساب " +dt.Rows[row]["BankAccOther"].ToString();
                    (dic.Variables["DP"] as StiVariable).Value = dt.Rows[row]["DPName"].ToString();
                    (dic.Variables["Description"] as StiVariable).Value = "شرح چک " + dt.Rows[row]["Comment"].ToString();
                }
                    // The printer is set to the default printer, and the report passes through
                    // Interfaces.GlobalReport before it is shown.
                    StiPrinterSettings s = new StiPrinterSettings();
                    s.PrinterName = Controller.Utility.GetDefaultPrinter();
                    Report.PrinterSettings = s;
                Interfaces.GlobalReport(Report);

                    Report.Show(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "PrintCheque");
            }
        }

        /// <summary>
        /// Hand cursor only over the delete and tick columns.
        /// </summary>
        private void gridCheque_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gridCheque.Columns["Delete2"].Index || e.ColumnIndex == gridCheque.Columns["Select2"].Index)
                gridCheque.Cursor = Cursors.Hand;
            else
                gridCheque.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Editing by double click is limited to non-kharji mode.
        /// </summary>
        private void gridCheque_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!_Kharji)
            {
                    ShowEditState();
            }
        }

        /// <summary>
        /// Enter opens the edit path in both modes; ShowEditState reloads the grid only outside
        /// kharji mode.
        /// </summary>
        private void gridCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (SelectedRow != -1 && e.KeyCode == Keys.Enter)
                ShowEditState();
            if(_Kharji && SelectedRow != -1 && e.KeyCode == Keys.Space)
            {
                SelectChequeKharji();
                RasSelected();
            }
        }

        /// <summary>
        /// Radif2 is unbound, so its value is written here as a 1-based row number, e.g. row index
        /// 0 shows 1. Due dates are displayed as Persian dates, with DBNull left as is.
        /// </summary>
        private void gridCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["Radif2"].Index)
            {
                gridCheque.Rows[e.RowIndex].Cells["Radif2"].Value = e.RowIndex + 1;
            }
            if (gridCheque.Columns[e.ColumnIndex].Index == gridCheque.Columns["SarResidDate2"].Index)
            {
                if (e.Value != DBNull.Value)
                    e.Value = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value));

            }
        }

        private void gridCheque_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!_Kharji)
            {
                    ShowEditState();
            }
        }

        #region Button Handler
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (SelectedRow != -1)
                SelectChequeKharji();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddCheque();
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
                ShowEditState();
        }

        /// <summary>
        /// Also reached by Escape, since btnReturn is the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
                DeleteCheque();
        }
        #endregion
        /// <summary>
        /// Every pass of the loop tests the whole text, not the single word, against all of
        /// dtavekharj, so the result matches a single pass. Contains is case-sensitive: "12"
        /// matches serial 5123 and value 120000. Empty text keeps every row; no match binds null.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            var searchItems = txtSearch.Text.Split(' ');
            System.Data.DataTable dt = null;
            if (dtavekharj != null)
                dt = dtavekharj.Copy();
            foreach (string item in searchItems)
            {
                 if (dt != null)
                {
                    var newDt = (from DataRow p in dtavekharj.Rows
                                 where p["Serial"].ToString().Contains(txtSearch.Text) ||
                                 p["DPName"].ToString().Contains(txtSearch.Text) ||
                                 p["ChBankName"].ToString().Contains(txtSearch.Text) ||
                                 p["City"].ToString().Contains(txtSearch.Text) ||
                                 p["Branch"].ToString().Contains(txtSearch.Text) ||
                                 p["Value"].ToString().Contains(txtSearch.Text) ||
                                 p["CashName"].ToString().Contains(txtSearch.Text) ||
                                 p["SarresidDate"].ToString().Contains(txtSearch.Text) ||
                                 p["Comment"].ToString().Contains(txtSearch.Text)
                                 select p);
                    dt = CheckRows(newDt);
                }
            }

            StorSelecteds();
            gridCheque.DataSource = dt;
        }

        /// <summary>
        /// Merges the grid's tick state into _Selecteds without losing codes of rows not shown.
        /// E.g. {5,7}, with 7 shown unticked and 9 shown ticked, becomes {5,9}. Where the tick cell
        /// is empty, the row counts as unticked.
        /// </summary>
        private void StorSelecteds()
        {
            List<int> selecteds = gridCheque.Rows.OfType<DataGridViewRow>().Where(p => Convert.ToBoolean(p.Cells["Select2"].Value)).Select(p => Convert.ToInt32(p.Cells["ChCode"].Value)).ToList();
            List<int> unselecteds = gridCheque.Rows.OfType<DataGridViewRow>().Where(p => !Convert.ToBoolean(p.Cells["Select2"].Value)).Select(p => Convert.ToInt32(p.Cells["ChCode"].Value)).ToList();
            this._Selecteds.RemoveAll(p => unselecteds.Contains(p));
            this._Selecteds.AddRange(selecteds);
            this._Selecteds = _Selecteds.Distinct().ToList();
        }

        /// <summary>
        /// Opens FrmChequeKharji on dtkharji, then switches to kharji mode, reloads and clears
        /// every tick in the grid; the selected labels are not recomputed here.
        /// </summary>
        private void btnShowChKharji_Click(object sender, EventArgs e)
        {
            var f = new FrmChequeKharji(dtkharji);
            f.ShowDialog();
            _Kharji = true;
            ShowCheques();
            for (int i = 0; i < gridCheque.Rows.Count; i++)
                gridCheque.Rows[i].Cells["Select2"].Value = false;
        }

        private void gridCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtRemind_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnPishrafte_Click(object sender, EventArgs e)
        {
            var f = new FrmPishrafteSearchCheque(gridCheque.DataSource as DataTable);
            f.ShowDialog();
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty match returns null instead,
        /// which empties the grid when bound.
        /// </summary>
        DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            DataTable dt;
            if (newDt.Any())
                dt = (from n in newDt select n).CopyToDataTable<DataRow>();
            else
                dt = null;
            return dt;
        }
        /// <summary>
        /// "#,###" groups thousands for numeric values, e.g. 1500000 shows as 1,500,000, and shows
        /// zero as an empty string.
        /// </summary>
        private void UISetting()
        {
            gridCheque.Columns["Value2"].DefaultCellStyle.Format = "#,###";
            this.txtSearch.TxtSearch(gridCheque);
            this.txtSRadif.TxtSearch(gridCheque);
            gridCheque.GridSaveSelectedRow(true);
            Interfaces.GlobalInterface(this);
            gridCheque.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Sums Value2 over the rows currently in the grid, parsed from text by
        /// ConvertCommaToPrice.
        /// </summary>
        long SumDt()
        {
            sum = 0;
            for (int i = 0; i < gridCheque.Rows.Count; i++)
            {
                sum += Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[i].Cells["Value2"].Value.ToString());
            }
            return sum;
        }

        /// <summary>
        /// Same walk as SumDt, but over ticked rows only.
        /// </summary>
        long SumKharji()
        {
            sumkharji = 0;
            for (int i = 0; i < gridCheque.Rows.Count; i++)
            {
                select = Convert.ToBoolean(gridCheque.Rows[i].Cells["Select2"].Value);
                if (select)
                    sumkharji += Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[i].Cells["Value2"].Value.ToString());
            }
            return sumkharji;
        }
        long CountKharji()
        {
            countkharji = 0;
            for (int i = 0; i < gridCheque.Rows.Count; i++)
            {
                select = Convert.ToBoolean(gridCheque.Rows[i].Cells["Select2"].Value);
                if (select)
                    countkharji += 1;
            }
            return countkharji;
        }

        /// <summary>
        /// The argument is ignored; callers assign the returned Date/Price table back to dtRas.
        /// </summary>
        DataTable CreateDtRas(DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Price", typeof(long));
            return dt;
        }
        /// <summary>
        /// Rebinds the grid for the current mode and refreshes totals; an empty result shows a
        /// warning and closes the form.
        /// </summary>
        private void ShowCheques()
        {
            if (!_Kharji)
            {
                if (dtch.Rows.Count == 0)
                {
                    MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning);
                    Close();
                }
                StorSelecteds();
                gridCheque.DataSource = dtch;
                lblSum.Text = Controller.Utility.ConvertToPrice(SumDt());
                lblCount.Text = dtch.Rows.Count.ToString();
                dtRas = CreateDtRas(dtRas);
                
                for (int i = 0; i < dtch.Rows.Count; i++)
                {
                    dtRas.Rows.Add(Convert.ToDateTime(dtch.Rows[i]["SarresidDate"]), Convert.ToInt64(dtch.Rows[i]["Value"]));
                }
                lblRasKol.Text = "راس کلیه چک ها : " + Controller.Utility.RasGiri(dtRas, DateTime.Now, false)+ "روز ";
            }
            else
            {
                // E.g. dtkharji codes {4,8} with 4 among the loaded rows: only 8 goes to
                // dtkharjiupdate and is fetched through ShowChequeKharji.
                flag = true;
                dtavekharj = ChequeCls.ShowChequeInGrid(1);
                if (dtkharji.Rows.Count != 0)
                {
                    for (int i = 0; i < dtkharji.Rows.Count; i++)
                    {
                        flag = true;
                        for (int j = 0; j < dtavekharj.Rows.Count; j++)
                        {
                            if (Convert.ToInt32(dtkharji.Rows[i]["ChequeCode"]) == Convert.ToInt32(dtavekharj.Rows[j]["ChequeCode"]))
                            {
                                flag = false;
                            }
                        }
                        if (flag)
                        {
                            count = dtkharjiupdate.Rows.Count;
                            dtkharjiupdate.Rows.Add();
                            dtkharjiupdate.Rows[count][0] = Convert.ToInt32(dtkharji.Rows[i]["ChequeCode"]);
                        }
                    }
                    if (dtkharjiupdate.Rows.Count != 0)
                        dtkharjiinfo = ChequeCls.ShowChequeKharji(dtkharjiupdate);
                }
                // Fetched extra cheques are appended to the loaded rows so they appear in the grid
                // too.
                if (dtkharjiinfo.Rows.Count != 0)
                    dtavekharj.Merge(dtkharjiinfo);

                StorSelecteds();
                gridCheque.DataSource = dtavekharj;
                if (gridCheque.Rows.Count == 0)
                {
                    MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning);
                    Close();
                }
                // Ticks every grid row whose ChCode appears in dtkharji; this is the starting
                // selection that Load's StorSelecteds captures.
                for (int i = 0; i < gridCheque.Rows.Count; i++)
                {
                    for (int j = 0; j < (dtkharji.Rows.Count); j++)
                    {
                        chequecode = Convert.ToInt32(gridCheque.Rows[i].Cells["ChCode"].Value);

                        if (Convert.ToInt32(dtkharji.Rows[j]["ChequeCode"]) == chequecode)
                        {
                            try
                            {
                                gridCheque.Rows[i].Cells["Select2"].Value = "True";

                            }
                            catch (Exception exxx)
                            {
                                MessageBox.Show(exxx.ToString());
                            }
                        }
                    }
                }

                gridCheque.Columns["Delete2"].Visible = false;
                // Totals and ras cover all loaded rows; ShowSelectedSumCountRemind then recomputes
                // the ticked sum and count.
                lblSum.Text = Controller.Utility.ConvertToPrice(SumDt());
                lblCount.Text = (gridCheque.Rows.Count).ToString();
                dtRas = CreateDtRas(dtRas);
                for (int i = 0; i < dtavekharj.Rows.Count; i++)
                {
                    dtRas.Rows.Add(Convert.ToDateTime(dtavekharj.Rows[i]["SarresidDate"]), Convert.ToInt64(dtavekharj.Rows[i]["Value"]));
                }
                lblRasKol.Text = "راس کلیه چک ها : " + Controller.Utility.RasGiri(dtRas, DateTime.Now, false)+ "روز ";
                ShowSelectedSumCountRemind();
            }
        }

        /// <summary>
        /// Both labels are recounted from the grid's ticks, not from _SumKharji.
        /// </summary>
        void ShowSelectedSumCountRemind()
        {
            lblSumKharji.Text = Controller.Utility.ConvertToPrice(SumKharji());
            lblCountKharji.Text = Convert.ToString(CountKharji());
        }

        /// <summary>
        /// Fetches the cheque's current state again; only state codes "1" and "2" may be edited,
        /// and a ChCode of 0 skips that check. IsAvailable is then read from the bound table at the
        /// grid row's index. Outside kharji mode, the dialog's dtch and _Remind are taken back and
        /// the grid is reloaded.
        /// </summary>
        void ShowEditState()
        {
            if (SelectedRow != -1)
            {
                int chCode = Convert.ToInt32(gridCheque.Rows[SelectedRow].Cells["ChCode"].Value);
                if (chCode != 0)
                {
                    DataTable dtc = ChequeCls.ShowChByChequeCode(chCode);
                    if (dtc != null && dtc.Rows.Count > 0)
                    {
                        if ((dtc.Rows[0]["ChStateCode"].ToString() != "1") && (dtc.Rows[0]["ChStateCode"].ToString() != "2"))
                        {
                            MyMessageBox.Show("وضعیت چک تغییر کرده اجازه ویرایش ندارید", "", MyMessageBox.Icon.Info);
                            return;
                        }
                    }
                }
                DataTable dti = gridCheque.DataSource as DataTable;
                if (Convert.ToBoolean(dti.Rows[SelectedRow]["IsAvailable"]))
                {
                    var fcheque = ShowForms.ChequeFolder.FrmChequeDialog(_Kharji, Convert.ToByte(gridCheque.Rows[SelectedRow].Cells["ChTypeCode2"].Value), Convert.ToInt32(gridCheque.Rows[SelectedRow].Cells["ChCode"].Value), dti, _Remind);
                    if (!_Kharji)
                    {
                        dtch = fcheque.dtch;
                        _Remind = fcheque._Remind;
                        ShowCheques();
                    }
                }
                else
                    MyMessageBox.Show("چک انتخابی امکان ویرایش ندارد", "", MyMessageBox.Icon.Info);
            }
        }

        /// <summary>
        /// Works on CurrentRow rather than SelectedRow. Ticks are stored as the strings
        /// "True"/"False", which Convert.ToBoolean reads back.
        /// </summary>
        void SelectChequeKharji()
        {
            select = Convert.ToBoolean(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select2"].Value);
            if (!select)
            {
                gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select2"].Value = "True";
                _SumKharji += Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Value2"].Value.ToString());
                _Remind -= Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Value2"].Value.ToString());
            }
            else
            {
                gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Select2"].Value = "False";
                long sumtemp = _SumKharji - Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Value2"].Value.ToString());
                if (sumtemp < 0)
                    _SumKharji = -1 * (sumtemp);
                else
                    _SumKharji = sumtemp;
                _Remind += Controller.Utility.ConvertCommaToPrice(gridCheque.Rows[gridCheque.CurrentRow.Index].Cells["Value2"].Value.ToString());
            }
            ShowSelectedSumCountRemind();
        }

        /// <summary>
        /// Same state check as editing, then a confirmation. IsAvailable comes from
        /// ShowChByChequeCode(code, 1) and stays true when no row returns. Nothing changes in
        /// kharji mode.
        /// </summary>
        private void DeleteCheque()
        {
            bool IsAvailableCheque = true;
            if (gridCheque.Rows.Count > 0 && SelectedRow != -1)
            {
                int chCode = Convert.ToInt32(gridCheque.Rows[SelectedRow].Cells["ChCode"].Value);
                if (chCode != 0)
                {
                    DataTable dtc = ChequeCls.ShowChByChequeCode(chCode);
                    if ((dtc.Rows[0]["ChStateCode"].ToString() != "1") && (dtc.Rows[0]["ChStateCode"].ToString() != "2"))
                    {
                        MyMessageBox.Show("وضعیت چک تغییر کرده اجازه حذف ندارید", "", MyMessageBox.Icon.Info);
                        return;
                    }
                }
                if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    chequecode = Convert.ToInt32(gridCheque.Rows[SelectedRow].Cells["ChCode"].Value);
                    chstate = Convert.ToInt32(gridCheque.Rows[SelectedRow].Cells["ChState2"].Value);
                    DataTable dtISAvailableCH = ChequeCls.ShowChByChequeCode(chequecode, 1);
                    if (dtISAvailableCH.Rows.Count > 0)
                    {
                        IsAvailableCheque = Convert.ToBoolean(dtISAvailableCH.Rows[0]["IsAvailable"]);
                    }
                    if (!IsAvailableCheque)
                        MyMessageBox.Show("چک  قابل حذف نمی باشد", "خطا", MyMessageBox.Icon.Warning);
                    else if (!_Kharji)
                    {
                        // The bound row may belong to a search copy, so it is looked up again in
                        // dtch by ChCode. AcceptChanges removes it for good before the reload.
                        DataRow dr = ((DataRowView)gridCheque.Rows[SelectedRow].DataBoundItem).Row;
                        if (dr.Table != dtch)
                            dr = dtch.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt32(p["ChCode"]) == chequecode);
                        if (dr != null)
                            dr.Delete();
                        dtch.AcceptChanges();
                        ShowCheques();
                    }
                }
            }
        }

        /// <summary>
        /// Only in kharji mode. Clearing the search text fires txtSearch_TextChanged, which stores
        /// ticks. The grid is then rebound to the full dtavekharj, and DataSourceChanged re-ticks
        /// it, so no ticked row is hidden.
        /// </summary>
        void AddCheque()
        {
            if (_Kharji)
            {
                txtSearch.Text = string.Empty;
                StorSelecteds();
                gridCheque.DataSource = dtavekharj;
                count = dtkharji.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    // AcceptChanges after each Delete removes the row, so index 0 is always the
                    // next one; e.g. 3 rows take 3 passes.
                    dtkharji.Rows[0].Delete();
                    dtkharji.AcceptChanges();
                }
                // Every ticked row is appended with its code, its value and 3 in columns 0 to 2,
                // then the form closes.
                for (int i = 0; i < gridCheque.Rows.Count; i++)
                {
                    select = Convert.ToBoolean(gridCheque.Rows[i].Cells["Select2"].Value);
                    if (select)
                    {
                        chequecode = Convert.ToInt32(gridCheque.Rows[i].Cells["ChCode"].Value);
                        _Value = Convert.ToInt64(gridCheque.Rows[i].Cells["Value2"].Value);
                        count = dtkharji.Rows.Count;
                        dtkharji.Rows.Add();
                        dtkharji.Rows[count][0] = chequecode;
                        dtkharji.Rows[count][1] = _Value;
                        dtkharji.Rows[count][2] = 3;
                    }
                }
                StorSelecteds();
                Close();
            }
        }
    }
}
