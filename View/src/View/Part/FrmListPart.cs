/*
 * Shows the parts list in a read-only grid and lets the user search it, show only parts without a
 * sell price, delete a part and print the list. ShowPart loads the full table from PartCls into
 * the grid. Typing in the search box restarts a 500 ms timer whose Reload handler filters a fresh
 * copy of the list, while the zero-price checkbox filters whatever table the grid holds at that
 * moment. SelectionChanged keeps the selected row index in row, which DeletePart reads. Printing
 * hands the grid's current data source to the report, so the printout follows the current filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Utility = Controller.Utility;

namespace View.Part
{
    public partial class FrmListPart : Form
    {
        #region Constructor

        public FrmListPart()
        {
            // The two extension calls below must come after InitializeComponent, because the
            // search box and grid are null before it runs.
            InitializeComponent();

            txtSearch.TxtSearch(gridPart);
            gridPart.GridSaveSelectedRow();
        }

        #endregion
        #region Public Fields

        /// <summary>
        /// Debounce timer for the search box, created on the first keystroke; each Tick runs
        /// Reload, which stops it again.
        /// </summary>
        public DispatcherTimer disTimerRefresh;

        #endregion
        #region Private Fields

        /// <summary>
        /// Index of the grid's current row, kept by gridPart_SelectionChanged; it stays -1 until
        /// some row has been current.
        /// </summary>
        private int row = -1;

        #endregion

        #region Private Methods

        private void ShowPart()
        {
            try
            {
                // With column generation off, only the designer columns appear, each bound by its
                // DataPropertyName; for example, BarCode reads the PBarCode field.
                gridPart.AutoGenerateColumns = false;
                gridPart.DataSource = PartCls.ShowListPart();

            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        private bool DefaultShortCuts(Keys keyData)
        {
            return Interfaces.DefaultShortCuts(keyData);
        }

        #endregion


        #region Events

        private void FrmListPart_Load(object sender, EventArgs e)
        {
            this.GlobalInterface();
            ShowPart();
            // The checkbox handler is attached here, after the first load, rather than in the
            // designer.
            chZeroSellPrice.CheckedChanged += chZeroSellPrice_CheckedChanged;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (disTimerRefresh == null)
                    disTimerRefresh = Controller.Utility.CreateDispatcherTimer(Reload, new TimeSpan(0, 0, 0, 0, 500));
                else
                {
                    // Stopping and starting resets the 500 ms interval, so typing "abc" quickly
                    // runs Reload once, 500 ms after the last key.
                    if (disTimerRefresh.IsEnabled)
                    {
                        disTimerRefresh.Stop();
                        disTimerRefresh.Start();
                    }
                    else
                        disTimerRefresh.Start();
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام جست وجو" + "\n" + ex.Message + "\n SearchName\nFrmShowPart", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        private void Reload(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire once per burst of typing instead of
                // repeating.
                disTimerRefresh.Stop();

                if (InvokeRequired)
                {
                }
                else
                {
                    // An empty search box shows the full list again.
                    if (txtSearch.Text == string.Empty)
                        ShowPart();
                    else
                    {
                        var dt = PartCls.ShowListPart();

                        IEnumerable<DataRow> newDT = null;
                        // A row matches when its manual code equals the text exactly, or its name
                        // or barcode contains it, compared case-sensitively; searching "12"
                        // matches code "12" but not code "123", though a name containing "12"
                        // still matches.
                        newDT = dt.Rows.OfType<DataRow>().Where(
                            p => p["PCodeManual"].ToString() == txtSearch.Text || p["PartName"].ToString().Contains(txtSearch.Text) || p["PBarCode"].ToString().Contains(txtSearch.Text));
                        dt = CheckRows(newDT);
                        gridPart.DataSource = dt;
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        private DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence, so no matches return null instead; that
            // empties the grid and makes btnDel_Click and ZeroSellPrice skip their work.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Pressing Delete anywhere on the form acts like the delete button and consumes the
            // key.
            if (keyData == Keys.Delete)
            {
                btnDel.PerformClick();
                return true;
            }

            // The result of DefaultShortCuts does not change the outcome: both branches pass the
            // key to the base handler.
            return this.DefaultShortCuts(keyData) ? base.ProcessCmdKey(ref msg, keyData) : base.ProcessCmdKey(ref msg, keyData);

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (gridPart.DataSource != null)
            {
                DeletePart();
            }
        }

        private void DeletePart()
        {
            if (gridPart.Rows.Count > 0)
            {
                // The hidden PCode column holds the key passed to PartCls.Delete; the row comes
                // from the tracked index, not from the clicked cell.
                var id = Convert.ToString(gridPart.Rows[row].Cells["PCode"].Value.ToString());
                var deleted = false;
                if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    deleted = PartCls.Delete(id);
                    // A successful delete reloads the full list, dropping any search or zero-price
                    // filter.
                    if (deleted) ShowPart();
                }
            }
        }

        private void gridPart_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPart.CurrentRow != null)
            {
                row = gridPart.CurrentRow.Index;
            }
        }

        private void gridPart_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any click in the del column, once a row has been current, asks to delete that
            // tracked row.
            if (e.ColumnIndex == gridPart.Columns["del"].Index)
            {
                if (row > -1)
                {
                    DeletePart();
                }
            }
        }
        private void chZeroSellPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the search restarts the timer, so it is stopped here and cannot
            // overwrite the filter applied next.
            txtSearch.Text = "";
            if (disTimerRefresh != null) disTimerRefresh.Stop();
            if (chZeroSellPrice.Checked) ZeroSellPrice(); else ShowPart();

        }

        private void ZeroSellPrice()
        {
            IEnumerable<DataRow> newDT = null;

            // This filters the table the grid holds now instead of reloading, so an earlier search
            // result is narrowed further; with no data source, nothing changes.
            var dt = gridPart.DataSource as DataTable;
            if (dt != null)
            {
                newDT = dt.AsEnumerable().Where(p => Utility.ConvertCommaToPrice(p["SellPrice"]) == 0);
                dt = CheckRows(newDT);
                gridPart.DataSource = dt;
            }
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var report = new StiReport();
            // For this form the path is the assembly folder plus
            // \Report\Part\FrmListPart\ReportFrmListPart.mrt.
            var path = Utility.GetExecutingAssemblyPath() + @"\Report\Part\" + GetType().Name + @"\ReportFrmListPart.mrt";

            if (!File.Exists(path))
            {
                MyMessageBox.Show(@"فایل گزارش موجود نمیباشد.", @"خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;
            }

            report.Load(path);
            report.ResetReportMrt();
            // The report receives the grid's current data source, so it prints exactly the rows
            // left by any search or zero-price filter.
            report.RegBusinessObject("Parts", gridPart.DataSource);
            if (Settings.Default.IsShowDesignReport)
            {
                // The designer opens before the variables below are set.
                report.Design(true);
            }
            StiDictionary dic = report.Dictionary;
            ((StiExpression)dic.Variables["Date"]).Value = DateCls.Now.ConvertToPersianDateString();
            ((StiExpression)dic.Variables["CompanyName"]).Value = Settings.Default.CompanyName;
            ((StiExpression)dic.Variables["CompanyTel"]).Value = Settings.Default.CompanyTel;
            if (Settings.Default.PrintPreviewFactor)
            {
                report.Show(true);
            }
            // Printing runs whether or not the preview was shown.
            report.Print(true);
        }
    }
}
