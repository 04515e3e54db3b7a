/*
 * Prints and exports the invoice list shown in gridFactor as Stimulsoft reports, filters that grid
 * by the user who entered each invoice, builds a SQL LIKE condition from the search box, and loads
 * more rows when the grid is scrolled near its end. The reports follow one pattern: load an .mrt
 * template, fill dictionary variables with header values and a title chosen by _FMType, add
 * display columns to a copied DataTable, register it under a business-object name, then show or
 * export it. Filtering and paging both go through ResetDataSource and then change
 * gridFactor.DataSource. Fields shared across methods include _FMType, SelectedRow, row,
 * _SelectTop and _isReload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix;
using System.Diagnostics;
using System.Configuration;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmShowFactor : Form
    {
        #region Methods

        /// <summary>
        /// Fits each rendered page to its content. The page height becomes the lowest component
        /// bottom plus the top and bottom margins. Example: components ending at 3.2 and 7.5 with
        /// margins of 1 and 1 give a height of 9.5. A page with no components starts from 0, so its
        /// height is just the two margins. The sender must be an StiReport, or the cast throws.
        /// </summary>
        private void Report_EndRender(object sender, EventArgs e)
        {
            foreach (Stimulsoft.Report.Components.StiPage page in ((Stimulsoft.Report.StiReport)sender).RenderedPages)
            {
                double height = 0;
                foreach (Stimulsoft.Report.Components.StiComponent comp in page.GetComponents())
                {
                    if (comp.Bottom > height)
                        height = comp.Bottom;
                }
                page.PageHeight = height + page.Margins.Top + page.Margins.Bottom;
            }
        }

        /// <summary>
        /// Prints one invoice. The item rows come from FacCls.ShowFacListForPrint(FacMaliCode), but
        /// the header values are read from the grid row at SelectedRow, so the caller must keep the
        /// two in step. Any exception is passed to ErrorHandler.ShowError.
        /// </summary>
        private void PrintAnbar(int FacMaliCode)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                string nameStore = Properties.Settings.Default.PrintTextFactor;
                string printOn = Properties.Settings.Default.PrintOnFactor;
                int countPrint = Properties.Settings.Default.PrintCountFactor;
                // Any value other than exactly "A4" picks the A5 template.
                if (Properties.Settings.Default.PrintOnFactor == "A4")
                    report.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportAnbarA4.mrt");
                else
                    report.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportAnbarA5.mrt");

                DataTable dt = new DataTable();
                dt = FacCls.ShowFacListForPrint(FacMaliCode);
                // The Row column is added untyped and is only filled after GlobalReport has run,
                // just before the table is registered as FacList.
                dt.Columns.Add("Row");
                List<DataRow> Listfacts = dt.AsEnumerable().ToList();
                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                if (_FMType == Enums.FacType.Forosh)
                {
                    myReport = report;
                }
                else
                {
                    myReport = report;
                }
                Stimulsoft.Report.Dictionary.StiDictionary dic = myReport.Dictionary;
                // These cell reads throw if a cell value is null, and control then goes to the
                // catch block.
                dic.Variables["LNameFName"].Value = gridFactor.Rows[SelectedRow].Cells["LNameFName"].Value.ToString();
                dic.Variables["SCode"].Value = gridFactor.Rows[SelectedRow].Cells["SCode"].Value.ToString();
                dic.Variables["Date"].Value = Utility.ConvertToPersianDate(Convert.ToDateTime((gridFactor.Rows[SelectedRow].Cells["CreationDate"].Value))).ToString();
                dic.Variables["FacNum"].Value = gridFactor.Rows[SelectedRow].Cells["FacMaliCodeManual"].Value.ToString();
                dic.Variables["Tel"].Value = gridFactor.Rows[SelectedRow].Cells["Tel"].Value.ToString();
                dic.Variables["Address"].Value = gridFactor.Rows[SelectedRow].Cells["Address"].Value.ToString();
                // Each known invoice type gets its own Persian title; any type not listed here
                // falls through to the final else.
                if (Enums.FacType.Forosh == _FMType)
                    dic.Variables["Type"].Value = "فاکتور فروش";
                else if (Enums.FacType.Kharid == _FMType)
                    dic.Variables["Type"].Value = "فاکتور خرید";
                else if (Enums.FacType.BargashtAzForosh == _FMType)
                    dic.Variables["Type"].Value = "فاکتور برگشت از فروش";
                else if (Enums.FacType.BargashtAzKharid == _FMType)
                    dic.Variables["Type"].Value = "فاکتور برگشت از خرید";
                else if (Enums.FacType.ForoshKhadamati == _FMType)
                    dic.Variables["Type"].Value = "فاکتور فروش خدماتی";
                else if (Enums.FacType.KharidKhadamati == _FMType)
                    dic.Variables["Type"].Value = "فاکتور خرید خدماتی";
                else
                    dic.Variables["Type"].Value = "فاکتور ضایعات";

                Interfaces.GlobalReport(myReport);
                int i = 1;
                // Listfacts holds the same DataRow objects as dt, so numbering through the list
                // writes 1, 2, 3 and so on into dt in table order.
                Listfacts.ForEach(x => x["Row"] = i++);
                myReport.RegBusinessObject("FacList", dt);
                // When the designer setting is on, the designer opens first and the preview is
                // still shown afterwards.
                if (Properties.Settings.Default.IsShowDesignReport)
                    myReport.Design(true);
                myReport.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }


        private void ShowSelectedFactor()
        {
            
            
        }

        /// <summary>
        /// Binds cmbUser to the users from UserCls.ShowInGrid, with an extra first row that stands
        /// for all users. The object array must match the column count and order of the returned
        /// table (eight values here), or setting ItemArray throws; that error is shown by the catch
        /// block.
        /// </summary>
        private void BindCmbUser()
        {
            try
            {
                DataTable dt = UserCls.ShowInGrid();
                object[] NameUrr = {"همه", "همه", "", -1, 1,"", "", 1}; // add an object 
                System.Data.DataRow rwi = dt.NewRow(); //create a new DataRow
                rwi.ItemArray = NameUrr;  //set the new datarow as that array
                dt.Rows.InsertAt(rwi, 0); // add as first element
                cmbUser.DisplayMember = "NameUr";
                cmbUser.ValueMember = "UserCode";
                // The handler is detached while DataSource is assigned, so binding the combo does
                // not run the filter halfway through setup. It is attached again before
                // SelectedValue is set, so that selection change can reach it.
                cmbUser.SelectedIndexChanged -= new EventHandler(cmbUser_SelectedIndexChanged);
                cmbUser.DataSource = dt;
                cmbUser.SelectedIndexChanged += new EventHandler(cmbUser_SelectedIndexChanged);
                // Selects the inserted row, so its value in the UserCode column must be -1.
                cmbUser.SelectedValue = -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("کاربران صندوق یافت نشد", ex, true);
            }
        }

        /// <summary>
        /// Always calls ResetDataSource first. Index -1 returns right after that, and index 0 (the
        /// all-users row) leaves the result unfiltered. Any other index keeps only rows whose
        /// UserInsCode equals the selected value; for example, picking UserCode 5 keeps rows with
        /// UserInsCode 5.
        /// </summary>
        void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbUser.SelectedIndex == -1)
                {
                    ResetDataSource();
                    return;
                }

                IEnumerable<DataRow> query = null;
                ResetDataSource();

                var dataSource = gridFactor.DataSource as DataTable;
                if (dataSource != null && cmbUser.SelectedIndex != 0)
                {
                    query = from row in (dataSource).AsEnumerable()
                            where (Convert.ToInt32(row["UserInsCode"]) == Convert.ToInt32(cmbUser.SelectedValue))
                            select row;
                    // CheckRows returns null when no row matches, so the grid is then bound to
                    // null and shows nothing.
                    dataSource = CheckRows(query);
                    gridFactor.DataSource = dataSource;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Splits the search text on spaces, drops empty pieces and doubles each single quote. For
        /// each word it appends an AND group that tests six columns with LIKE, so every word must
        /// match in at least one of those columns. IsStart set to true drops the leading %, which
        /// turns the test into a prefix match. Example: "ali 12" with IsStart false gives two
        /// groups, using N'%ali%' and N'%12%'. Blank text returns an empty string. The result
        /// begins with AND, so it must be appended after an existing WHERE condition.
        /// </summary>
        private string CreateTextCondition(bool IsStart = false)
        {

            List<string> ListSearch = txtSearch.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Replace("'", "''")).ToList();
            string StrSearch = "";
            string StrPercent = IsStart ? "" : "%";
            for (int i = 0; i < ListSearch.Count; i++)
            {
                StrSearch += @"
 AND 
(
    FacMali.LNameFName LIKE N'" + StrPercent + ListSearch[i] + @"%' or
    Personnel.LNameFName LIKE N'" + StrPercent + ListSearch[i] + @"%' or
    FacMali.Comment LIKE N'" + StrPercent + ListSearch[i] + @"%' or
    C.LNameFName LIKE N'" + StrPercent + ListSearch[i] + @"%' or
    CAST(FacMaliCodeManual as NVARCHAR(MAX)) LIKE N'" + StrPercent + ListSearch[i] + @"%' or
    CAST(FacMali.Price as NVARCHAR(MAX))  LIKE N'" + StrPercent + ListSearch[i] + @"%'
)
";
            }
            return StrSearch;
        }

        private void gridFactor_Scroll(object sender, ScrollEventArgs e)
        {
            // Estimates the full content height as the first row's height times the row count.
            var gridHeight = (gridFactor.Rows[0].Height * gridFactor.RowCount);
            // Fires near the bottom of the grid. Example: 20 rows of 22 px give 440; with a 300 px
            // grid, a vertical offset above 140 triggers the load, but only while _isReload is
            // true.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && gridHeight - gridFactor.Height < gridFactor.VerticalScrollingOffset
               && _isReload)
            {
                // Widens the loading window by 550 before ResetDataSource reloads.
                _SelectTop = _SelectTop + 550;
                // The index is taken before the reload; with fewer than three rows the first row
                // is used.
                var row = Math.Max(gridFactor.RowCount - 3, 0);
                ResetDataSource();
                gridFactor.Rows[row].Selected = true;
                // DataGridView rejects a hidden cell as CurrentCell, so the first visible cell of
                // the row is used. If none is found, CurrentCell becomes null.
                gridFactor.CurrentCell = (DataGridViewCell)gridFactor.Rows[row].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible == true);

            }
        }

        /// <summary>
        /// اگر داده ای موجود نباشد نال برگردانده می شود در صورت وجود داده ، دیتا بدون ردیف خالی بر میگردد
        /// </summary>
        /// <param name="newDt"></param>
        /// <returns></returns>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence, which is why Any is checked first. The
            // query is run once for Any and again for the copy.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        #endregion

        private void FillDeletedFactor()
        {
            string sql = "select *";
        }

        #region Events

        /// <summary>
        /// Any edit to the code box starts paging from 550 rows again and turns scroll loading back
        /// on before reloading.
        /// </summary>
        private void txtFacMaliCode_TextChanged(object sender, EventArgs e)
        {
            _SelectTop = 550;
            _isReload = true;
            ResetDataSource();
        }

        /// <summary>
        /// Prints the invoice list with the template shared with ExportToExcel. The date variable
        /// uses DateCls.Now in Persian form, and the FacQueryType variable uses the text of the
        /// selected query tab. If the designer setting is on, only the designer opens; otherwise
        /// the preview is shown. Any exception is discarded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                // The rows are copied into a new table, so the display columns added below never
                // reach the grid's own DataSource.
                DataTable dt = (gridFactor.DataSource as DataTable).Rows.OfType<DataRow>().CopyToDataTable();
                Stimulsoft.Report.StiReport repor = new Stimulsoft.Report.StiReport();
                repor.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportFactorList.mrt");
                repor.ResetReportMrt();
                List<DataRow> Listfacts = dt.AsEnumerable().ToList();
                Stimulsoft.Report.Dictionary.StiDictionary dic = repor.Dictionary;
                dic.Variables["Date"].Value = Utility.ConvertToPersianDate(DateCls.Now).ToString();
                dic.Variables["FacQueryType"].Value = tabQueryType.SelectedTab.Text;
                if (Enums.FacType.Forosh == _FMType)
                    dic.Variables["Type"].Value = "فروش";
                else if (Enums.FacType.ForoshKhadamati == _FMType)
                    dic.Variables["Type"].Value = "فروش خدماتی";
                else if (Enums.FacType.KharidKhadamati == _FMType)
                    dic.Variables["Type"].Value = "خرید خدماتی";
                else if (Enums.FacType.Kharid == _FMType)
                    dic.Variables["Type"].Value = "خرید";
                else if (Enums.FacType.BargashtAzForosh == _FMType)
                    dic.Variables["Type"].Value = "برگشت از فروش";
                else if (Enums.FacType.BargashtAzKharid == _FMType)
                    dic.Variables["Type"].Value = "برگشت از خرید";
                else
                    dic.Variables["Type"].Value = "ضایعات";
                Interfaces.GlobalReport(repor);
                int i = 1;
                dt.Columns.Add("Row");
                dt.Columns.Add("TimeDate");
                dt.Columns.Add("PriceStr");
                dt.Columns.Add("CreationDateStr");
                dt.Rows.OfType<DataRow>().ToList().ForEach(x =>
                {
                    x["Row"] = i++;
                    // Keeps the first five characters of the time of day, so 14:07:33 becomes
                    // "14:07".
                    x["TimeDate"] = Convert.ToDateTime(x["CreationDate"]).TimeOfDay.ToString().Substring(0, 5);
                    x["CreationDateStr"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["CreationDate"]));
                    x["PriceStr"] = Utility.ConvertToPrice(x["Price"].ToString());
                });
                repor.RegBusinessObject("FacsList", dt);
                if (Properties.Settings.Default.IsShowDesignReport)
                    repor.Design(true);
                else
                    repor.Show();
            }
            catch (Exception)
            { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ResetDataSource();
        }

        /// <summary>
        /// Stores the current row index in the row field. It shows the comment box and its label
        /// only when the row's Comment is not blank after trimming.
        /// </summary>
        private void gridFactor_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactor.CurrentRow != null)
                {
                    txtDes.Visible = true;
                    label2.Visible = true;
                    row = gridFactor.CurrentRow.Index;
                    txtDes.Text = gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Comment"].Value.ToString();
                    if (txtDes.Text.Trim() == "")
                    {
                        txtDes.Visible = false;
                        label2.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }

        private void FrmShowFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the refresh timer before the form closes, so its ticks no longer run against
            // this form.
            if (disTimerRefresh != null) disTimerRefresh.Stop();
        }

        private void FrmShowFactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controller.Utility.ReleaseMemory(this);
        }

        /// <summary>
        /// Only the sale and purchase types open the unsaved-invoice list; for any other _FMType,
        /// frm stays null and nothing is shown.
        /// </summary>
        private void btnUnSave_Click(object sender, EventArgs e)
        {
            frmShowUnSaveFactor frm = null;
            if (_FMType == Enums.FacType.Forosh)
            {
                frm = new frmShowUnSaveFactor((int)Enums.FacType.UnSaveForosh);
                
                
            }
            else if (_FMType == Enums.FacType.Kharid)
                frm = new frmShowUnSaveFactor((int)Enums.FacType.UnSaveKharid);
            if (frm != null)
                frm.ShowDialog();
        }

        private void chShowSumFactors_CheckedChanged_1(object sender, EventArgs e)
        {
            // Only toggles the totals panel; the count and sum are worked out in
            // chShowSumFactors_CheckedChanged.
            plSum.Visible = chShowSumFactors.Checked;
        }

        /// <summary>
        /// Opens the settings dialog, and once it closes copies the saved flags onto the total
        /// columns, the sums checkbox and four grid columns.
        /// </summary>
        private void LinkSettingShowFactor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            View.Setting.FrmSettingShowFactor frm = new View.Setting.FrmSettingShowFactor();
            frm.ShowDialog();
            AvarezKol.Visible = Properties.Settings.Default.IsAvarezKol;
            MaliatKol.Visible = Properties.Settings.Default.IsMaliatKol;
            chShowSumFactors.Checked = Properties.Settings.Default.chShowSumFactors;
            gridFactor.Columns["Anbar"].Visible = Properties.Settings.Default.ShowHavaleAnbarFactor;
            gridFactor.Columns["Visitor"].Visible = Properties.Settings.Default.RegisterVisitorFactor;
            gridFactor.Columns["Tahvildar"].Visible = Properties.Settings.Default.RegisterTahvildarFactor;
            gridFactor.Columns["Ranande"].Visible = Properties.Settings.Default.RegisterRanandeFactor;
        }

        /// <summary>
        /// With a non-empty DataTable source and the box checked, shows the row count and the sum
        /// of Price, each value passed through ConvertCommaToPrice first. Example: prices 1,200 and
        /// 800 give a count of 2 and a sum of 2000 before formatting. In any other case the whole
        /// panel is hidden. The checkbox state is written to Settings.Default here, but not saved.
        /// </summary>
        private void chShowSumFactors_CheckedChanged(object sender, EventArgs e)
        {
            var dt = gridFactor.DataSource as DataTable;
            if (dt != null && dt.Rows.Count > 0 && chShowSumFactors.Checked)
            {
                lblCountFactor.Text = Utility.ConvertToPrice(dt.AsEnumerable().Count());
                lblSumFactor.Text = Utility.ConvertToPrice(dt.AsEnumerable().Sum(p => Utility.ConvertCommaToPrice(p["Price"])));
                plSum.Visible = lblSumFactor.Visible = lblCountFactor.Visible = label5.Visible = label4.Visible = true;
            }
            else
                plSum.Visible = lblSumFactor.Visible = lblCountFactor.Visible = label5.Visible = label4.Visible = false;
            Properties.Settings.Default.chShowSumFactors = chShowSumFactors.Checked;
        }

        private void btnPishrafte_Click(object sender, EventArgs e)
        {
            // Passes the grid's current table; this is null if the source is not a DataTable.
            FrmPishrafteSearchFactor frm = new FrmPishrafteSearchFactor(gridFactor.DataSource as DataTable);
            frm.ShowDialog();
            
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Builds the same list report as btnPrint_Click and writes it as an .xls file in the
        /// Report folder next to the executable. It then shows a message and opens the file with
        /// its associated program. Errors are shown as a message box with the exception text.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                // The name joins year, month, day, hour and minute without zero padding; for
                // example, month 3 and minute 5 appear as _3_ and _5. Two exports in the same
                // minute produce the same path.
                string DocName = "listFactor_" + DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + "_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute;
               DataTable dt = (gridFactor.DataSource as DataTable).Rows.OfType<DataRow>().CopyToDataTable();
               Stimulsoft.Report.StiReport repor = new Stimulsoft.Report.StiReport();
               repor.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportFactorList.mrt");
               repor.ResetReportMrt();
               List<DataRow> Listfacts = dt.AsEnumerable().ToList();
               Stimulsoft.Report.Dictionary.StiDictionary dic = repor.Dictionary;
               dic.Variables["Date"].Value = Utility.ConvertToPersianDate(DateCls.Now).ToString();
               dic.Variables["FacQueryType"].Value = tabQueryType.SelectedTab.Text;
               if (Enums.FacType.Forosh == _FMType)
                   dic.Variables["Type"].Value = "فروش";
               else if (Enums.FacType.ForoshKhadamati == _FMType)
                   dic.Variables["Type"].Value = "فروش خدماتی";
               else if (Enums.FacType.KharidKhadamati == _FMType)
                   dic.Variables["Type"].Value = "خرید خدماتی";
               else if (Enums.FacType.Kharid == _FMType)
                   dic.Variables["Type"].Value = "خرید";
               else if (Enums.FacType.BargashtAzForosh == _FMType)
                   dic.Variables["Type"].Value = "برگشت از فروش";
               else if (Enums.FacType.BargashtAzKharid == _FMType)
                   dic.Variables["Type"].Value = "برگشت از خرید";
               else
                   dic.Variables["Type"].Value = "ضایعات";
               
               Interfaces.GlobalReport(repor);
               int i = 1;
               dt.Columns.Add("Row");
               dt.Columns.Add("TimeDate");
               dt.Columns.Add("PriceStr");
               dt.Columns.Add("CreationDateStr");
               dt.Rows.OfType<DataRow>().ToList().ForEach(x => { x["Row"] = i++;
               x["TimeDate"] = Convert.ToDateTime(x["CreationDate"]).TimeOfDay.ToString().Substring(0, 5);
               x["CreationDateStr"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["CreationDate"]));
               x["PriceStr"] = Utility.ConvertToPrice(x["Price"].ToString());
               
               });
               repor.RegBusinessObject("FacsList", dt);
               Stimulsoft.Report.Export.StiExcelExportService service = new Stimulsoft.Report.Export.StiExcelExportService();
               // Exports straight to Excel without showing a preview, so the report is rendered
               // here.
               repor.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel, Controller.Utility.GetExecutingAssemblyPath() + @"\Report\" + DocName + ".xls");
               MyMessageBox.Show("فایل اکسل با موفقیت در مسیر برنامه ذخیره گردید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
               System.Diagnostics.Process.Start(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\" + DocName + ".xls");
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }

        private void gridFactor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion

}
