/*
 * Lists per-item sales and return totals for the booth picked in a combo box, optionally limited
 * to a date range, and prints them as a report. Load binds the combo, then FillInGrid queries the
 * data layer, numbers the rows and sums the totals into the labels and fields. The date boxes, the
 * check box and the combo each call FillInGrid again, directly or through RefreshGrid. ShowReport
 * reads the same table and totals, so the printout matches the last fill, and a double-click opens
 * the kardex of the selected item.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using View.Part;

namespace jalneTix.View.Part
{
    public partial class FrmReportGroupPart_Ghorfeh : Form
    {
        /// <summary>
        /// Holds the last query result; FillInGrid replaces it and ShowReport reads it, so printing
        /// depends on a prior fill.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Data.DataTable dtPart = new System.Data.DataTable();

        /// <summary>
        /// Null on either bound is what FillInGrid passes when no date filter applies; RefreshGrid
        /// sets both together.
        /// </summary>
        DateTime? fromDate = null, toDate = null;

        int gsPartCode = -1;
        int gPartCode = -1;
        /// <summary>
        /// Index of the grid's current row, kept by gridPart_SelectionChanged; -1 means no row.
        /// </summary>
        int row = -1;

        long SumKahrid = 0;
        long SumForosh = 0;
        int CountKharid = 0;
        int CountForosh = 0;
        long SumPriceBarForosh = 0;
        int CounBarForosh = 0;

        /// <summary>
        /// Cleared while the combo is bound and while the item picker is open; only ShowSelectPart
        /// reads it, so a second call during the dialog does nothing.
        /// </summary>
        bool _isRiseEvent = true;
        public FrmReportGroupPart_Ghorfeh()
        {
            InitializeComponent();
        }

        private void FrmReportGroupPart_Load(object sender, EventArgs e)
        {
            // UISetting must run first so AutoGenerateColumns is off before any table is bound.
            UISetting();
            gridPart.GridSaveSelectedRow();
            // Binding the combo before the first fill gives FillInGrid a selected booth value to
            // query with.
            ShowGhorfeh();
            FillInGrid();
        }

        private void ShowGhorfeh()
        {
            _isRiseEvent = false;
            CmbGhorfeh.DisplayMember = "GhorfehName";
            CmbGhorfeh.ValueMember = "GhorfehCode";
            CmbGhorfeh.DataSource = ScaleCls.ShowScaleGhorfehInCombo();
            if (CmbGhorfeh.Items.Count > 0)
                CmbGhorfeh.SelectedIndex = 0;
            _isRiseEvent = true;
        }

        private void txtPCode_TextChanged(object sender, EventArgs e)
        {

        }

        void ShowSelectPart(string str)
        {
            if (_isRiseEvent)
            {
                _isRiseEvent = false;
                global::View.Part.FrmSelectPart FrmShowPart = new global::View.Part.FrmSelectPart(str);
                global::View.Part.FrmSelectPart.Enter(FrmShowPart);
                FrmShowPart.ShowDialog();
                if (FrmShowPart.dtSelectedPart != null)
                {
                    FillInGrid();
                    gridPart.Focus();
                }
                _isRiseEvent = true;
            }
        }

        private void txtPCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CmbGsPart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            // Length 10 means both masks are completely filled, four digits, two, two, plus the
            // two slashes; partial input is ignored.
            if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
            {
                fromDate = Controller.Utility.ConvertPersianToDateTime( txtFromDate.Text);
                toDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
                // A range with the start after the end is skipped, leaving the grid as it was.
                if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10 && fromDate <= toDate)
                {
                    // Both boxes are disabled while the grid reloads so further typing cannot
                    // start another refresh.
                    SetDateControl(false);
                    RefreshGrid();
                    SetDateControl(true);
                }
            }
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date boxes are usable only while the filter is on, and the grid reloads at once
            // with or without the range.
            GbDate.Enabled = chDate.Checked;
            RefreshGrid();
        }

        private void ChGroup_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void SetDateControl(bool state)
        {
            txtFromDate.Enabled = state;
            txtToDate.Enabled = state;
        }

        #region Under Controll

        void UISetting()
        {
            gridPart.AutoGenerateColumns = false;
            // The text and check handlers are attached here in code; this handler is used for both
            // date boxes, so a change in either re-evaluates the range.
            Interfaces.GlobalInterface(this);
            txtFromDate.TextChanged += txtFromDate_TextChanged;
            txtToDate.TextChanged += txtFromDate_TextChanged;
            chDate.CheckedChanged += chDate_CheckedChanged;
        }

        void RefreshGrid()
        {
            // Dates are re-read from the boxes each time so the filter reflects what is shown when
            // the check box is on.
            if (chDate.Checked)
            {
                fromDate = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
                toDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
            }
            else
            {
                fromDate = null;
                toDate = null;
            }
            FillInGrid();
        }

        void FillInGrid()
        {
            // The selected combo value picks the query: value 1 takes the query without a booth
            // argument, any other value is passed on, with -1 when nothing is selected.
            int ghoreh = Convert.ToInt16(CmbGhorfeh.SelectedValue);
            if (ghoreh == 1)
            {
                dt = FacCls.ShowForReportGroupPart_GhorfehHame(fromDate, toDate);
            }
            else
            {
                dt = FacCls.ShowForReportGroupPart_Ghorfeh(fromDate, toDate,                             CmbGhorfeh.SelectedValue == null ? -1 : Convert.ToInt16(CmbGhorfeh.SelectedValue));
            }

            // The two helper columns are added to each fresh table: Radif for numbering and
            // SumPriceForoshStr for the report's formatted price.
            dt.Columns.Add("Radif");
            dt.Columns.Add("SumPriceForoshStr");
            gridPart.DataSource = dt;

            lblCountForosh.Text = lblSumForosh.Text = string.Empty;
            if (dt != null)
            {
                // Totals restart at zero on each fill so they reflect only the current table.
                SumKahrid = SumForosh = CountKharid = CountForosh = CounBarForosh = 0;
                SumPriceBarForosh = 0;

                int i = 0;
                // Each row gets its number and adds to the sales and return totals; two rows with
                // SumPriceForosh 1000 and 2500 give Radif 1 and 2 and SumForosh 3500.
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    p["Radif"] = ++i;
                    SumForosh += Convert.ToInt64(p["SumPriceForosh"]);
                    CountForosh += Convert.ToInt32(p["CountForosh"]);
                    CounBarForosh += Convert.ToInt32(p["CountBarForosh"]);
                    SumPriceBarForosh += Convert.ToInt64(p["SumBarForosh"]);

                });
                lblCountForosh.Text = "تعداد فروش : " + CountForosh;
                lblSumForosh.Text = "جمع فروش : " + Controller.Utility.ConvertToPrice(SumForosh);

                lblCountBarForosh.Text = " تعداد برگشتی :" + CounBarForosh.ToString();
                lblSumBarForosh.Text = "جمع برگشتی :" + Controller.Utility.ConvertToPrice(SumPriceBarForosh);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void ShowReport()
        {
            // Rows are renumbered from 1 and their sale price formatted into the text column
            // before copying, so the report gets display-ready values.
            List<DataRow> rowList = dt.AsEnumerable().ToList();

            int i = 1;

            rowList.ForEach(x =>
            {
                x["Radif"] = i++;
                x["SumPriceForoshStr"] = Controller.Utility.ConvertToPrice(x["SumPriceForosh"].ToString());
            });

            // CopyToDataTable fails on an empty sequence, so an empty result uses a clone of the
            // table's schema instead.
            DataTable newDt = rowList.Count > 0 ? rowList.CopyToDataTable() : dt.Clone();
            ResetReport();
            var report = new StiReport();

            Interfaces.GlobalReport(report);
            // The layout is loaded from a file under the working directory, so it must exist
            // beside the program when it runs.
            report.Load(Environment.CurrentDirectory + @"\Report\Part\FrmReportGroupPart_Ghorfe\Report.mrt");
            report.CheckReport();
            var dic = report.Dictionary;

            // The booth variable is filled only when a real booth is selected; otherwise the
            // layout keeps its own value.
            if ((int)CmbGhorfeh.SelectedValue != -1)
            {
                dic.Variables["Ghorfe"].Value = CmbGhorfeh.Text;
            }
            // Without the date filter, the range lines are printed empty.
            dic.Variables["FromDate"].Value = chDate.Checked ? "از تاریخ : " + txtFromDate.Text : "";
            dic.Variables["ToDate"].Value = chDate.Checked ? "تا تاریخ : " + txtToDate.Text : "";
            dic.Variables["Date"].Value = Controller.Utility.ConvertToPersianDate(DateTime.Now);
            dic.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            dic.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;

            // Totals come from the fields set by the last FillInGrid, not recomputed from newDt.
            dic.Variables["SumCountForosh"].Value = CountForosh.ToString();
            dic.Variables["SumPriceForosh"].Value = Controller.Utility.ConvertToPrice(SumForosh);
            dic.Variables["CountBarForosh"].Value = CounBarForosh.ToString();
            dic.Variables["SumPriceBarForosh"].Value = Controller.Utility.ConvertToPrice(SumPriceBarForosh);
            (report.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image = Controller.Utility.ShowLogoPic();
            // The rows are handed to the layout under the name PartList, which the layout's bands
            // must reference.
            report.RegBusinessObject("PartList", newDt);
            // The designer opens only when the setting is on and the user is an admin. The report is
            // still shown afterwards.
            if (Settings.Default.IsShowDesignReport && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                report.Design();
            report.Show();
        }

        private void ResetReport()
        {
            // Clears the data sources, variables and business objects of the form-held report,
            // then reloads its layout text from resources.
            Report.Dictionary.DataSources.Clear();
            Report.Dictionary.Variables.Clear();
            Report.BusinessObjectsStore.Clear();
            Report.Reset();
            Report.Dictionary.Synchronize();
            ResourceManager resource = new ResourceManager(typeof(FrmReportGroupPart));
            Report.ReportSource = resource.GetString("Report.ReportSource");
        }


        private void gridPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the two price columns are rewritten as price strings; all other cells keep
            // their bound values.
            if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["LastBuyPrice"].Index)//خرید
            {
                e.Value = Controller.Utility.ConvertToPrice(e.Value.ToString());
            }
            else if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["LastSellPrice"].Index)//فروش
            {
                e.Value = Controller.Utility.ConvertToPrice(e.Value.ToString());

            }
        }

        private void gridPart_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row comes from the tracked selection rather than the clicked cell, and must be
            // in range; a header double-click has RowIndex -1 and is ignored.
            if (row > -1 && row < gridPart.Rows.Count && e.RowIndex > -1)
            {
                // PCode is read from the hidden column, so it stays available even though it is
                // not shown.
                long PCode = Convert.ToInt64(gridPart.Rows[row].Cells["PCode"].Value);
                FrmKardexPart frmKard = new FrmKardexPart(PCode, -1, -1, "", "");
                frmKard.ShowDialog();
            }
        }

        private void gridPart_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPart.CurrentRow != null)
            {
                row = gridPart.CurrentRow.Index;
            }
            else
            {
                row = -1;
            }
        }

        #endregion

        private void CmbGhorfeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each booth change reloads the grid and totals with the current date bounds.
            FillInGrid();
        }
    }
}
