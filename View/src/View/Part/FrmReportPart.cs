/*
 * Fills a read-only grid with part rows from PartCls.ShowReportPart, then lets the user narrow,
 * sort, print and drill into them. RefreshGrid is the main path. It calls FillInGrid, which loads
 * the shared field dt and applies the search box. RefreshGrid then sorts by the checked sort
 * button and, when chDate is checked, keeps only rows inside the date range. In the mode opened by
 * rdRiz, the type radio buttons filter dt again by FMTypeCode, using each button's Tag as a flag
 * so that each selection is applied once. ShowReport prints whatever table the grid is showing,
 * and a double click or Enter in the search box opens FrmKardexPart for the current row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace View.Part
{
    public partial class FrmReportPart : Form
    {
        #region Construction

        public FrmReportPart()
        {
            // InitializeComponent wires the grid's SelectionChanged and CellFormatting events and
            // the from-date TextChanged event; the next three lines remove those subscriptions, so
            // these events do not reach their handlers unless they are subscribed again.
            InitializeComponent();
            gridPart.SelectionChanged -= gridPart_SelectionChanged;
            txtdateFrom.TextChanged -= dPickFrom_TextChanged;
            gridPart.CellFormatting -= gridPart_CellFormatting;
        }

        private void FrmReportPart_Load(object sender, EventArgs e)
        {
            // Existence is refreshed before anything else, so the first grid fill reads current
            // stock values.
            AnbarCls.RefreshExistence();
            // chDate starts unchecked, so this assignment raises chDate_CheckedChanged, which
            // enables the date boxes and performs the first RefreshGrid before UISetting runs.
            chDate.Checked = true;
            UISetting();
            BindGPart();
        }

        private void BindGPart()
        {
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with
            // them from the start.
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = GPartCls.ShowGPartInCombo();
        }

        private void BindGSPart()
        {
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GSPartCode";
            cmbGPart.DataSource = GSPartCls.ShowGSPartInCombo();
        }

        #endregion

        #region Method

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+P prints the table currently shown in the grid, the same as the print button.
            if (keyData == (Keys.Control | Keys.P))
            {
                ShowReport();
                return true;
            }
            else if (keyData == Keys.Enter && Utility.GetFocusedControl().Name == txtSearch.Name)
            {
                // Enter is consumed only while the search box has focus; the current row is
                // recorded before the kardex form opens.
                if (gridPart.CurrentRow != null)
                    row = gridPart.CurrentRow.Index;
                ShowFrmKardexPart();
                return true;
            }
            // Any other key goes to the shared shortcut handler; a true result means the key is
            // consumed and the base handling is skipped.
            if (Interfaces.DefaultShortCuts(keyData, "", false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gridPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["Radif"].Index)
            {
                // Writes the 1-based display position into the unbound Radif column, so the
                // numbering follows the grid's current order rather than the data.
                gridPart.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
            else if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["Exist"].Index)
            {
                // The rounding applies only when a '.' appears after the first character. For
                // example, "12.34567" has the dot at index 2 and is shown as 12.346, while "7" is
                // left unchanged.
                var posDotIndex = gridPart.Rows[e.RowIndex].Cells["Exist"].Value.ToString().IndexOf('.');
                if (posDotIndex > 0)
                    e.Value = Math.Round(Convert.ToDouble(e.Value), 3);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it; btnReturn is also the form's CancelButton, so Escape
            // reaches the same handler.
            Dispose();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void rbtnMinSell_CheckedChanged(object sender, EventArgs e)
        {
            // All five sort buttons share this handler. Switching from one button to another
            // raises it for the button being unchecked and again for the one being checked, so the
            // grid reloads both times.
            RefreshGrid();
        }

        private void btnShowChart_Click(object sender, EventArgs e)
        {
            // Passes the grid's bound table to the chart form; the cast yields null if the grid is
            // bound to anything other than a DataTable.
            var form = new FrmChartAll("گزارش خرید و فروش کالا", gridPart.DataSource as DataTable);
            form.ShowDialog();
        }

        private void dPickFrom_ClearButtonClick(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void ReLoad(object sender, EventArgs e)
        {
            // Any exception thrown by the refresh is caught and ignored here.
            try
            {
                // The timer is stopped first, so each burst of typing causes at most one refresh.
                // Clearing the search box refreshes the grid as well.
                disTimerRefresh.Stop();
                if (this.InvokeRequired)
                {
                }
                else
                {
                    RefreshGrid();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (disTimerRefresh == null)
            {
                // The timer is created on the first keystroke with a 50 ms interval and ReLoad as
                // its callback.
                disTimerRefresh = Utility.CreateDispatcherTimer(ReLoad, new TimeSpan(0, 0, 0, 0, 50));
            }
            else
            {
                if (disTimerRefresh.IsEnabled)
                {
                    // Stopping and then starting again restarts the 50 ms interval, so a refresh
                    // waits until typing has paused.
                    disTimerRefresh.Stop();
                    disTimerRefresh.Start();
                }
                else
                    disTimerRefresh.Start();

            }
        }

        private void gridPart_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowFrmKardexPart();
        }

        private void gridPart_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPart.CurrentRow != null)
                row = gridPart.CurrentRow.Index;
        }

        private void dPickFrom_TextChanged(object sender, EventArgs e)
        {
            // The grid refreshes only when both boxes hold a text of length 10, so a partly typed
            // date does not trigger a reload.
            if (txtdateFrom.Text.Length == 10 && txtDateTo.Text.Length == 10)
                RefreshGrid();
        }

        private void dPickTo_TextChanged(object sender, EventArgs e)
        {
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chDate.Checked)
                txtdateFrom.Enabled = txtDateTo.Enabled = true;
            else
            {
                txtdateFrom.Enabled = txtDateTo.Enabled = false;
                // Unchecking resets both boxes to today's Persian date and disables them, so
                // FillWithDate is not called for them while unchecked.
                txtdateFrom.Text = txtDateTo.Text = Utility.ConvertToPersianDate(DateTime.Now, false);
            }
            RefreshGrid();
        }

        #endregion

        #region Private

        private void UISetting()
        {
            // Hands the form, the search box and the grid to the shared permission, interface and
            // search helpers.
            Utility.CheckPermission(Enums.PermissionType.ReportPart, null, null, null, this, false);
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtSearch(txtSearch, gridPart);
        }

        private void FillInGrid(bool StateGrid = false)
        {
            IEnumerable<DataRow> temp = null;
            if (!StateGrid)
            {
                // When StateGrid is false, the date column is shown. Because its DataPropertyName
                // is "Date", a string column is added and filled with the Persian form of each
                // row's CreationDate, parsed with the en-US culture.
                gridPart.Columns["CreationDate"].Visible = true;
                dt = PartCls.ShowReportPart(false);
                dt.Columns.Add("Date", typeof(string));
                dt.AsEnumerable().ToList().ForEach(
                            x =>
                            {
                                x["Date"] = Utility.ConvertToPersianDate(
                                    Convert.ToDateTime(x["CreationDate"], CultureInfo.GetCultureInfo("en-US"))
                                    , false);
                            });
            }
            else
            {
                gridPart.Columns["CreationDate"].Visible = false;
                dt = PartCls.ShowReportPart(StateGrid);
            }
            //-----SearchBox---
            if (txtSearch.Text != "" && txtSearch.Text != String.Empty)
            {
                // With SearchWithStart, the search "ab" matches a Name or PCodeManual of "abc" but
                // not "xab"; the contains search matches both.
                if (Settings.Default.SearchWithStart)
                    temp = dt.Rows.OfType<DataRow>().Where(p => CheckStart(p));
                else
                    temp = dt.Rows.OfType<DataRow>().Where(p => CheckContain(p));
                // When nothing matches, CheckRows returns null, so dt becomes null and the grid is
                // cleared; RefreshGrid then returns early because dt is null.
                dt = CheckRows(temp);
            }
            //-----end SearchBox---
            gridPart.AutoGenerateColumns = false;
            gridPart.DataSource = dt;
        }

        private DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // Returns null instead of an empty table, because CopyToDataTable throws when the
            // sequence has no rows; every caller treats null as "no rows".
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        private bool CheckContain(DataRow p)
        {
            return p["Name"].ToString().Contains(txtSearch.Text) || p["PCodeManual"].ToString().Contains(txtSearch.Text);
        }

        private bool CheckStart(DataRow p)
        {
            return p["Name"].ToString().StartsWith(txtSearch.Text) || p["PCodeManual"].ToString().StartsWith(txtSearch.Text);
        }

        private void ShowReport()
        {
            //-------row number-
            var table = gridPart.DataSource as DataTable;
            if (table == null)
                return;
            // The Row column is added to the grid's own bound table, so it remains in that table
            // after printing.
            if (!table.Columns.Contains("Row"))
                table.Columns.Add("Row");
            // Numbers the shown table's rows 1..n in their stored order. The column is added only
            // once, so repeated prints just overwrite the numbers.
            var query = table.AsEnumerable().ToList();
            int i = 1;
            query.ForEach(x => x["Row"] = i++);
            //--------end row number-
            ResetReport();
            var dic = Report.Dictionary;
            // DateFromTo is set only while chDate is checked. ResetReport has just cleared the
            // dictionary variables, which are then restored from the template, so the variable
            // keeps the template's value otherwise.
            if (chDate.Checked)
                ((StiVariable)dic.Variables["DateFromTo"]).Value = "از تاریخ " + txtdateFrom.Text + " تا تاریخ " + txtDateTo.Text;
            ((StiVariable)dic.Variables["Date"]).Value = DateCls.Now.ConvertToPersianDateString();
            ((StiVariable)Report.Dictionary.Variables["CompanyName"]).Value = Settings.Default.CompanyName;
            ((StiVariable)Report.Dictionary.Variables["CompanyTel"]).Value = Settings.Default.CompanyTel;
            ((StiImage)Report.GetComponentByName("CompanyImage")).Image = Utility.ShowLogoPic();
            // The grid's current table, with its Row numbers, is registered as the PartList
            // business object that the report template reads.
            Report.RegBusinessObject("PartList", gridPart.DataSource);
            Report.Show();
        }

        private void ResetReport()
        {
            // The data sources, variables and business objects are cleared before the template is
            // reloaded, so nothing registered by a previous print carries into the next one.
            Report.Dictionary.DataSources.Clear();
            Report.Dictionary.Variables.Clear();
            Report.BusinessObjectsStore.Clear();
            Report.Reset();
            Report.Dictionary.Synchronize();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportPart));
            // The template is reloaded from the same resource that InitializeComponent used, so
            // each print starts from the stored layout.
            Report.ReportSource = resources.GetString("Report.ReportSource");
        }

        private void RefreshGrid()
        {
            if (rdKol.Checked)
                FillInGrid(true);
            else
                FillInGrid(false);
            // dt2 starts as an empty table rather than null. When chDate is unchecked it stays
            // empty, so the sorted view of dt is shown without any date filter.
            DataTable dt2 = new DataTable();
            if (dt == null)
                return;
            DataView dv = dt.DefaultView;
            // When no sort button is checked, dv.Sort stays as it was and the rows keep their
            // stored order.
            int count = dt.Rows.Count;
            if (rbtnMaxBuy.Checked)
            {
                dv.Sort = "CountBuy desc";
            }
            else if (rbtnMinBuy.Checked)
            {
                dv.Sort = "CountBuy Asc";
            }
            else if (rbtnMaxSell.Checked)
            {
                dv.Sort = "CountSell desc";
            }
            else if (rbtnMinSell.Checked)
            {
                dv.Sort = "CountSell Asc";
            }
            else if (rbtnExist.Checked)
            {
                dv.Sort = "Exist Asc";
            }
            if (chDate.Checked)
                dt2 = FillWithDate(dv.ToTable());
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                dv = dt2.DefaultView;
            }
            // A null dt2 means no row fell inside the date range, so the grid is emptied.
            if (dt2 == null)
                gridPart.DataSource = null;
            else
                gridPart.DataSource = dv.ToTable();
        }

        private void ShowFrmKardexPart()
        {
            // The guard checks CurrentRow, and row is taken from it before the cells are read.
            if (gridPart.CurrentRow != null && gridPart.CurrentRow.Index >= 0)
            {
                row = gridPart.CurrentRow.Index;
                Int64 PCode = 0;
                int GPartcode = 0;
                int GSPartCode = 0;
                // The keys are read from the hidden PCode, GPartCode and GSPartCode columns of the
                // selected row.
                PCode = Convert.ToInt64(gridPart.Rows[row].Cells["PCode"].Value);
                GPartcode = Convert.ToInt32(gridPart.Rows[row].Cells["GPartCode"].Value);
                GSPartCode = Convert.ToInt32(gridPart.Rows[row].Cells["GSPartCode"].Value);
                FrmKardexPart frm = new FrmKardexPart(PCode, GPartcode, GSPartCode, "", "");
                frm.ShowDialog();
            }
        }

        private DataTable FillWithDate(DataTable table)
        {
            bool correctDate = true;
            // A text of length 10 counts as a complete date. Either bound can be used alone, and
            // an incomplete bound imposes no limit.
            bool isFromDate = txtdateFrom.Text.Length == 10;
            bool isToDate = txtDateTo.Text.Length == 10;
            if (txtdateFrom.Text.Length == 10 && txtDateTo.Text.Length == 10)
            {
                // A range whose end is before its start, such as from 1399/09/20 to 1399/09/15,
                // sets correctDate to false. In that case a message is shown and the table is
                // returned unfiltered.
                if (Utility.ConvertPersianToDateTime(txtDateTo.Text) < Utility.ConvertPersianToDateTime(txtdateFrom.Text))
                    correctDate = false;
            }
            if (correctDate)
            {
                if (isFromDate || isToDate)
                {
                    DataTable dt_wdate = new DataTable();
                    IEnumerable<DataRow> temp = null;
                    DateTime fromDate = Utility.ConvertPersianToDateTime(txtdateFrom.Text);
                    DateTime toDate = Utility.ConvertPersianToDateTime(txtDateTo.Text);
                    // Only the date part of CreationDate is compared, so both bounds are inclusive
                    // for the whole day.
                    temp = from p in table.Rows.OfType<DataRow>()
                           where (!isFromDate || Convert.ToDateTime(p["CreationDate"]).Date >= fromDate.Date) &&
                           (!isToDate || Convert.ToDateTime(p["CreationDate"]).Date <= toDate.Date)
                           select p;
                    dt_wdate = CheckRows(temp);
                    if (dt_wdate != null)
                        return dt_wdate;
                    // Returns null when no row falls inside the range; RefreshGrid then clears the
                    // grid.
                    return null;
                }
                // When neither date is complete, the table is returned unchanged.
                return table;
            }
            MessageBox.Show("لطفا بازه تاریخ را اصلاح نمایید");
            return table;
        }

        #endregion

        private void rdRiz_CheckedChanged(object sender, EventArgs e)
        {
            if (rdRiz.Checked)
            {
                grBoxType.Visible = true;
                // This handler is subscribed only by rdRiz. Choosing rdKol unchecks rdRiz and
                // raises it, which leads to the rdKol branch below.
                btnShowChart.Enabled = true;
                // Setting Checked raises rdKharid_CheckedChanged. FillInGrid runs first, so the
                // sales filter is applied to dt as it was just reloaded.
                FillInGrid(false);
                // FillInGrid is called directly here, so neither the sort buttons nor the date
                // range apply to this load.
                rdForoosh.Checked = true;
                // Called directly because assigning true to a button that is already checked
                // raises no event. When the event did run, the same sales filter is applied a
                // second time.
                SetForoosh();
            }
            else if (rdKol.Checked)
            {
                grBoxType.Visible = false;
                btnShowChart.Enabled = true;
                FillInGrid(true);
            }
        }

        private void rdKharid_CheckedChanged(object sender, EventArgs e)
        {
            // The filter works on dt, the table FillInGrid last loaded, not on what the grid
            // currently shows.
            if (rdForoosh.Checked && rdForoosh.Tag == null)
            {
                SetForoosh();
            }
            else if (rdKharid.Checked && rdKharid.Tag == null)
            {
                // The Tag is set before filtering, so the next CheckedChanged in the same switch
                // does not run this branch again; the other buttons' tags are cleared so that each
                // can run again when chosen.
                rdKharid.Tag = 1;
                IEnumerable<DataRow> temp = null;
                // Keeps only the rows whose FMTypeCode is 15; CheckRows turns an empty match into
                // a null data source, which empties the grid.
                temp = from p in dt.AsEnumerable().ToList()
                       where Convert.ToInt16(p["FMTypeCode"]) == 15
                       select p;
                DataTable temp2 = CheckRows(temp);
                gridPart.DataSource = temp2;

                rdBargashtF.Tag = null;
                rdForoosh.Tag = null;
                rdBargashtKh.Tag = null;
                rdZayeaat.Tag = null;
            }
            else if (rdBargashtF.Checked && rdBargashtF.Tag == null)
            {
                rdBargashtF.Tag = 1;
                IEnumerable<DataRow> temp = null;
                temp = from p in dt.AsEnumerable().ToList()
                       where Convert.ToInt16(p["FMTypeCode"]) == 18
                       select p;
                DataTable temp2 = CheckRows(temp);
                gridPart.DataSource = temp2;
                rdKharid.Tag = null;
                rdForoosh.Tag = null;
                rdBargashtKh.Tag = null;
                rdZayeaat.Tag = null;
            }
            else if (rdBargashtKh.Checked && rdBargashtKh.Tag == null)
            {
                rdBargashtKh.Tag = 1;
                IEnumerable<DataRow> temp = null;
                temp = from p in dt.AsEnumerable().ToList()
                       where Convert.ToInt16(p["FMTypeCode"]) == 17
                       select p;
                DataTable temp2 = CheckRows(temp);
                gridPart.DataSource = temp2;
                rdKharid.Tag = null;
                rdBargashtF.Tag = null;
                rdForoosh.Tag = null;
                rdZayeaat.Tag = null;
            }
            else if (rdZayeaat.Checked && rdZayeaat.Tag == null)
            {
                // rdZayeaat has no CheckedChanged subscription of its own; this branch runs from
                // the event of whichever subscribed button in the group is being unchecked.
                rdZayeaat.Tag = 1;
                IEnumerable<DataRow> temp = null;
                temp = from p in dt.AsEnumerable().ToList()
                       where Convert.ToInt16(p["FMTypeCode"]) == 19
                       select p;
                DataTable temp2 = CheckRows(temp);
                gridPart.DataSource = temp2;
                rdKharid.Tag = null;
                rdBargashtF.Tag = null;
                rdForoosh.Tag = null;
                rdBargashtKh.Tag = null;
            }
        }

        private void SetForoosh()
        {
            // Keeps the rows whose FMTypeCode is 16 and clears the other four tags, matching the
            // branches in rdKharid_CheckedChanged.
            rdForoosh.Tag = 1;
            IEnumerable<DataRow> temp = null;
            temp = from p in dt.AsEnumerable().ToList()
                   where Convert.ToInt16(p["FMTypeCode"]) == 16
                   select p;
            DataTable temp2 = CheckRows(temp);
            gridPart.DataSource = temp2;
            rdKharid.Tag = null;
            rdBargashtF.Tag = null;
            rdBargashtKh.Tag = null;
            rdZayeaat.Tag = null;
        }

        private void chGPart_CheckedChanged(object sender, EventArgs e)
        {
            // The main-group combo and its label are enabled together, following the checkbox.
            cmbGPart.Enabled = lblGPart.Enabled = chGPart.Checked;
        }

        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub-group combo's enabled state follows its label's enabled state.
            cmbGSPart.Enabled = lblGSPart.Enabled;
        }

        private void FrmReportPart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utility.ReleaseMemory(this);
        }
    }
}
