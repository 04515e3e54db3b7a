/*
 * Loads per-item purchase, sale and return rows from FacCls, shows them with row numbers and six
 * totals, and can print the same rows through a Stimulsoft report. The filters are held in shared
 * fields: fromDate and toDate for dates, gPartCode and gsPartCode for groups, plus the item
 * selected in cmbPart. The checkbox, date and group handlers go through RefreshGrid, which rereads
 * the controls and then calls FillInGrid. The item handlers call FillInGrid directly and use the
 * _isRiseEvent guard so that the code box and cmbPart can update each other. ShowReport reuses dt
 * and the totals from the last FillInGrid, so a printout always matches the last grid load.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using View.Part;

#endregion

namespace jalneTix.View.Part
{
    /// <summary>
    /// Lists per-item purchase, sale and return counts and amounts, filtered by date range,
    /// main/sub group or a single item, with overall totals and a printable report.
    /// </summary>
    public class FrmReportGroupPart : Form
    {
        #region Defind

        /// <summary>
        /// Designer component container. InitializeComponent does not assign it, so Dispose only
        /// disposes it when it has been set elsewhere.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The rows now in the grid. FillInGrid replaces it on every load, and ShowReport numbers,
        /// formats and prints it.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Item list behind cmbPart. Both item handlers search it to translate between the typed
        /// PCodeManual and the combo's PCode value.
        /// </summary>
        private DataTable dtPart = new DataTable();
        /// <summary>
        /// Start of the date filter. A null value, set while chDate is unchecked, means no date
        /// filter in FacCls.ShowForReportGroupPart.
        /// </summary>
        private DateTime? fromDate = null;
        /// <summary>
        /// Main-group filter passed to FacCls. -1 means all groups, either from the "all" row or
        /// from chGroup being unchecked.
        /// </summary>
        private int gPartCode = -1;
        /// <summary>
        /// Sub-group filter, with the same -1 meaning "all" as gPartCode.
        /// </summary>
        private int gsPartCode = -1;
        /// <summary>
        /// Guard shared by the item code box, the item combo and the item picker, so that one of
        /// them setting the other does not re-enter its handler and reload the grid twice.
        /// </summary>
        private bool _isRiseEvent = true;
        /// <summary>
        /// Index of the current grid row, kept by SelectionChanged; -1 until a row has been
        /// selected, and the double-click handler does nothing while it is -1.
        /// </summary>
        private int row = -1;
        /// <summary>
        /// End of the date filter. It is set and cleared together with fromDate.
        /// </summary>
        private DateTime? toDate = null;
        /// <summary>
        /// Sale count of the rows now shown. It is recomputed in FillInGrid and passed to the
        /// report. The purchase and return counts below follow the same rule.
        /// </summary>
        private int CountForosh;
        private int CountKharid;
        private int CounBarForosh = 0;


        /// <summary>
        /// Amount totals kept as long, so adding many rows of int-sized prices does not overflow an
        /// int. They are reset and summed in FillInGrid together with the counts.
        /// </summary>
        private long SumForosh;
        private long SumKahrid;
        private long SumPriceBarForosh = 0;

        #endregion

        #region New

        /// <summary>
        ///     سازنده کلاس
        /// </summary>
        public FrmReportGroupPart()
        {
            // Builds the controls and wires the grid, cmbPart, txtPCode, button and Load handlers.
            // The date, checkbox and group-combo handlers are attached later, in UISetting and the
            // bind methods.
            InitializeComponent();
        }

        #endregion

        #region Event

        /// <summary>
        ///     رویداد بارگذاری فرم
        /// </summary>
        private void FrmReportGroupPart_Load(object sender, EventArgs e)
        {
            // UISetting hooks the date and checkbox handlers here, before the checkboxes are set
            // below.
            UISetting();
            // Both checkboxes start unchecked, so the first fill is unfiltered, with gPartCode and
            // gsPartCode at -1 and both dates null.
            gridPart.GridSaveSelectedRow(true);
            // The group combos are bound before any grid fill, so RefreshGrid can already read a
            // selected value from each of them.
            BindGpartCombo();
            BindGsPartCombo();
            ShowPart();
            // Both checkboxes are unchecked by default, so these assignments raise no
            // CheckedChanged and no RefreshGrid. That is why FillInGrid is called explicitly on
            // the next line.
            chDate.Checked = chGroup.Checked = false;
            FillInGrid();
        }

        /// <summary>
        /// Loads the item list into cmbPart with the guard off, so binding the data source and
        /// clearing the selection do not run cmbPart_SelectedIndexChanged.
        /// </summary>
        private void ShowPart()
        {

            _isRiseEvent = false;
            cmbPart.DisplayMember = "Name";
            cmbPart.ValueMember = "PCode";
            // The returned table has to hold Name and PCode for the binding, and PCodeManual for
            // the code-box lookups.
            dtPart =  PartCls.ShowOnlyPartInCombo();

            cmbPart.DataSource =dtPart;
            cmbPart.SelectedIndex = -1;
            _isRiseEvent = true;
        }
        /// <summary>
        /// Resolves the typed manual code to an item in cmbPart. The guard is cleared first, so
        /// setting SelectedValue or SelectedIndex does not run cmbPart_SelectedIndexChanged, which
        /// would write back into this box.
        /// </summary>
        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            // Skipped while cmbPart_SelectedIndexChanged or ShowSelectPart is writing into the
            // box.
            if (!_isRiseEvent)
                return;
            _isRiseEvent = false;
            if (txtPCode.Text != string.Empty)
            {
                // Going through Int64 drops leading zeros, so "007" is compared as "7" against
                // PCodeManual.
                var value = Convert.ToInt64(txtPCode.Text);
                // The first matching row wins. Matching compares text, so a typed "7" finds an
                // item whose PCodeManual is stored as 7.
                var x = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCodeManual"].ToString() == value.ToString());
                if (x != null)
                    cmbPart.SelectedValue = x["PCode"];
                else
                    cmbPart.SelectedIndex = -1;
            }
            else
                cmbPart.SelectedIndex = -1;
            // The grid reloads only when the box and the combo agree: both empty means no item
            // filter, and both set means a matching item. A code that matches nothing leaves the
            // current grid as it is.
            if ((cmbPart.SelectedIndex == -1 && txtPCode.Text == "") || (cmbPart.SelectedIndex != -1 && txtPCode.Text != ""))
                FillInGrid();
            _isRiseEvent = true;

        }

        /// <summary>
        /// Opens the item picker with the typed text. A chosen item fills both the code box and the
        /// combo while the guard is off, then reloads the grid once.
        /// </summary>
        private void ShowSelectPart(string str)
        {
            if (!_isRiseEvent)
                return;
            _isRiseEvent = false;
            // The typed text is handed to the picker as its starting text. The result is read from
            // dtSelectedPart after the dialog closes.
            var frm = new FrmSelectPart(str, 0);

            FrmSelectPart.Enter(frm);

            frm.ShowDialog();
            // If the picker returns no row, the box, the combo and the grid all stay as they were.
            if (frm.dtSelectedPart != null)
            {
                txtPCode.Text = frm.dtSelectedPart["PCode"].ToString();
                cmbPart.SelectedValue = frm.dtSelectedPart["PCode"];
                FillInGrid();
                gridPart.Focus();
            }
            _isRiseEvent = true;
        }
        private void txtPCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter opens the picker only while no item is resolved, meaning the box is empty or
            // its code matched nothing.
            if (e.KeyData == Keys.Enter)
                if
                    ((cmbPart.SelectedIndex == -1) || (txtPCode.Text == ""))
                {
                    ShowSelectPart(txtPCode.Text);
                    // Focus ends on the code box even when ShowSelectPart has just moved it to the
                    // grid.
                    txtPCode.Focus();
                }
        }

        /// <summary>
        /// Writes the chosen item's manual code into the box and reloads the grid. The guard stops
        /// that box change from running the lookup in txtPCode_TextChanged.
        /// </summary>
        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isRiseEvent)
                return;
            _isRiseEvent = false;
            // Clearing the combo selection (index -1) neither changes the box nor reloads the
            // grid.
            if (cmbPart.SelectedIndex != -1)
            {
                // The row is found by comparing PCode as text with the combo's selected value.
                var x = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == cmbPart.SelectedValue.ToString());
                if (x != null && x["PCodeManual"] != null)
                    txtPCode.Text = x["PCodeManual"].ToString();
                else
                    txtPCode.Text = "";
                FillInGrid();
            }
            _isRiseEvent = true;
        }

        /// <summary>
        ///     رویداد تغییر ایندکس کمبو باکس گروه فرعی
        /// </summary>
        private void CmbGsPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs GSPartCode to be an int column. The "all" row inserted in
            // BindGsPartCombo holds -1.
            gsPartCode = (int) cmbGsPart.SelectedValue;
            // RefreshGrid reads both combos again itself, and resets both codes to -1 while
            // chGroup is unchecked. So the value stored above matters only while that box is
            // checked.
            RefreshGrid();
        }

        /// <summary>
        ///     رویداد تغییر ایندکس کمبو باکس گروه اصلی
        /// </summary>
        private void CmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as the sub-group handler: the stored code is overwritten by RefreshGrid
            // from the current checkbox state.
            gPartCode = (int) cmbGPart.SelectedValue;
            RefreshGrid();
        }

        /// <summary>
        ///     رویداد تغییر تکست باکس های تاریخ
        /// </summary>
        private void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            // Ten characters is the full "0000/00/00" mask. The grid is filtered only when both
            // dates are complete and from <= to.
            if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
            {
                // These parsed values serve only the range check here. RefreshGrid parses the
                // boxes again, or sets both to null while chDate is unchecked.
                fromDate = Utility.ConvertPersianToDateTime(txtFromDate.Text);
                toDate = Utility.ConvertPersianToDateTime(txtToDate.Text);
                if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10 &&
                    fromDate <= toDate)
                {
                    // Inputs are turned off while the grid reloads and turned back on afterwards.
                    SetDateControl(false);
                    RefreshGrid();
                    SetDateControl(true);
                }
            }
        }

        /// <summary>
        ///     رویداد تغییر چک باکس تاریخ
        /// </summary>
        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // GbDate starts disabled in the designer, so the date boxes can be edited only while
            // this box is checked.
            GbDate.Enabled = chDate.Checked;
            RefreshGrid();
        }

        /// <summary>
        ///     رویداد تغییر چک باکس گروه اصلی
        /// </summary>
        private void ChGroup_CheckedChanged(object sender, EventArgs e)
        {
            // GbGroup also starts disabled, so both group combos can be used only while chGroup is
            // checked.
            GbGroup.Enabled = chGroup.Checked;
            RefreshGrid();
        }
        

        /// <summary>
        ///     فعال و غیر فعال کردن گزینه های تاریخ
        /// </summary>
        private void SetDateControl(bool state)
        {
            txtFromDate.Enabled = state;
            txtToDate.Enabled = state;
            // Both group combos are locked as well, so no group change can start a second reload
            // while the date-driven reload is running.
            cmbGsPart.Enabled = state;
            cmbGPart.Enabled = state;
        }

        /// <summary>
        ///     پر کردن کمبو باکس گروه فرعی
        /// </summary>
        private void BindGsPartCombo()
        {
            DataTable dt;
            dt = GSPartCls.ShowGSPartInCombo();
            // The "all" row has the value -1, which FillInGrid passes on as "no sub-group filter".
            // It is inserted at index 0, so binding selects it by default.
            object[] arow = {-1, -1, "همه"};
            DataRow dr;
            dr = dt.NewRow();
            // ItemArray fills the columns by position, so the values in arow must line up with the
            // column order of the table from GSPartCls.
            dr.ItemArray = arow;
            dt.Rows.InsertAt(dr, 0);
            cmbGsPart.DisplayMember = "Name";
            cmbGsPart.ValueMember = "GSPartCode";
            cmbGsPart.DataSource = dt;
            // Subscribed after DataSource is set, so binding the list does not run the handler
            // during load.
            cmbGsPart.SelectedIndexChanged += CmbGsPart_SelectedIndexChanged;
        }

        /// <summary>
        ///     پر کردن کمبو باکس گروه اصلی
        /// </summary>
        private void BindGpartCombo()
        {
            DataTable dt;
            dt = GPartCls.ShowGPartInCombo();
            // Same "all" (-1) row as the sub-group combo, but with two columns to match this
            // table.
            object[] arow = {-1, "همه"};
            DataRow dr;
            dr = dt.NewRow();
            dr.ItemArray = arow;
            dt.Rows.InsertAt(dr, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dt;
            // Subscribed after binding, in the same order as the sub-group combo, so the initial
            // selection of the "all" row does not trigger RefreshGrid.
            cmbGPart.SelectedIndexChanged += CmbGPart_SelectedIndexChanged;
        }

        #endregion

        #region function

        /// <summary>
        ///     تنظیمات اولیه فرم
        /// </summary>
        private void UISetting()
        {
            // Only the designer columns are shown, each matched to dt through its
            // DataPropertyName. The extra Str columns added to dt stay out of the grid.
            gridPart.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
            txtFromDate.TextChanged += txtFromDate_TextChanged;
            // Both date boxes share one handler, because the range is checked whenever either end
            // changes.
            txtToDate.TextChanged += txtFromDate_TextChanged;
            chDate.CheckedChanged += chDate_CheckedChanged;
            txtPCode.TxtNumeric();

            chGroup.CheckedChanged += ChGroup_CheckedChanged;
        }

        /// <summary>
        ///     فیلتر کردن گرید
        /// </summary>
        private void RefreshGrid()
        {
            // When a checkbox is off, its filter is reset to -1 or null, whatever the controls
            // still show.
            if (chGroup.Checked)
            {
                // Convert.ToInt32 reads the bound value of the current row. While the "all" row is
                // selected, this yields -1.
                gPartCode = Convert.ToInt32(cmbGPart.SelectedValue);
                gsPartCode = Convert.ToInt32(cmbGsPart.SelectedValue);
            }
            else
            {
                gPartCode = -1;
                gsPartCode = -1;
            }
            if (chDate.Checked)
            {
                fromDate = Utility.ConvertPersianToDateTime(txtFromDate.Text);
                toDate = Utility.ConvertPersianToDateTime(txtToDate.Text);
            }
            else
            {
                fromDate = null;
                toDate = null;
            }
            FillInGrid();
        }

        /// <summary>
        ///     پر کردن گرید
        /// </summary>
        private void FillInGrid()
        {
            // Running row number. It is incremented before each assignment, so the first row gets
            // 1.
            var r = 0;
            // -1 means no item filter when no item is selected in cmbPart. The three added columns
            // are filled below and in ShowReport.
            dt = FacCls.ShowForReportGroupPart(fromDate, toDate, gPartCode, gsPartCode, cmbPart.SelectedValue != null?Convert.ToInt64(cmbPart.SelectedValue):-1);
            dt.Columns.Add("Radif");
            dt.Columns.Add("SumPriceKharidStr");
            dt.Columns.Add("SumPriceForoshStr");
            // The table is bound before the loop, so the Radif values written below show up in the
            // bound grid.
            gridPart.DataSource = dt;
            lblCountForosh.Text = lblCountKharid.Text = lblSumKharid.Text = lblSumForosh.Text = string.Empty;
            if (dt != null)
            {
                // Totals are zeroed on every fill, because they add up only the rows now shown.
                // Counts are int and amounts are long.
                SumKahrid = SumForosh = CountForosh = CountKharid = CounBarForosh = 0;
                SumPriceBarForosh = 0;
                // Example: two rows with SumPriceKharid 1000 and 2500 and CountKharid 2 and 3 give
                // Radif 1 and 2, SumKahrid 3500 and CountKharid 5.
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    // Row numbers start at 1 in the current row order.
                    p["Radif"] = ++r;
                    SumKahrid += Convert.ToInt64(p["SumPriceKharid"]);
                    SumForosh += Convert.ToInt64(p["SumPriceForosh"]);
                    CountKharid += Convert.ToInt32(p["CountKharid"]);
                    CountForosh += Convert.ToInt32(p["CountForosh"]);
                    CounBarForosh += Convert.ToInt32(p["CountBarForosh"]);
                    SumPriceBarForosh += Convert.ToInt64(p["SumBarForosh"]);
               
                });
                // The counts are shown as plain integers. The amounts go through ConvertToPrice
                // for display.
                lblCountForosh.Text = "تعداد فروش : " + CountForosh;
                lblCountKharid.Text = "تعداد خرید : " + CountKharid;
                lblSumForosh.Text = "جمع فروش : " + Utility.ConvertToPrice(SumForosh);
                lblSumKharid.Text = "جمع خرید : " + Utility.ConvertToPrice(SumKahrid);
                lblCountBarForosh.Text = " تعداد برگشتی :" + CounBarForosh;
                lblSumBarForosh.Text = "جمع برگشتی :" + Utility.ConvertToPrice(SumPriceBarForosh);
            }
        }

        /// <summary>
        ///     نمایش گزارش
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        ///     ارسال اطلاعات به گزارش
        /// </summary>
        private void ShowReport()
        {
            // The row numbers and the formatted price strings are filled in just before printing,
            // because FillInGrid leaves the Str columns empty.
            var z = dt.AsEnumerable().ToList();
            // The numbering restarts at 1 and follows the current order of dt, so the report's row
            // numbers match the grid's.
            var s = 1;
            z.ForEach(x =>
            {
                x["Radif"] = s++;
                x["SumPriceForoshStr"] = Utility.ConvertToPrice(x["SumPriceForosh"].ToString());
                x["SumPriceKharidStr"] = Utility.ConvertToPrice(x["SumPriceKharid"].ToString());
            });
            // This table is what gets registered as the report's data source further down.
            var table = z.CopyToDataTable(dt);

            // Clears the designer-held Report object back to the source stored in resources. The
            // report that is shown is the separate rp, loaded from the .mrt file.
            ResetReport();
            var rp = new StiReport();
            Interfaces.GlobalReport(rp);
            // The template path is built from the process working directory, not from the
            // executable's folder, so it is found only when the application runs with that
            // directory set.
            rp.Load(Environment.CurrentDirectory + "\\Report\\Part\\FrmReportGroupPart\\Report.mrt");
            rp.CheckReport();
            // The template is expected to define every variable that is set below.
            var dict = rp.Dictionary;
            // The filter captions are empty when the checkbox is off. When it is on, -1 prints
            // "all" instead of the combo text.
            dict.Variables["GPart"].Value = chGroup.Checked
                ? (int) cmbGPart.SelectedValue != -1 ? "کد گروه اصلی کالا : " + cmbGPart.Text : "کد گروه اصلی کالا : همه"
                : "";
            dict.Variables["GSPart"].Value = chGroup.Checked
                ? (int) cmbGsPart.SelectedValue != -1
                    ? "کد گروه فرعی کالا : " + cmbGsPart.Text
                    : "کد گروه فرعی کالا : همه"
                : "";
            dict.Variables["FromDate"].Value = chDate.Checked ? "از تاریخ : " + txtFromDate.Text : "";
            dict.Variables["ToDate"].Value = chDate.Checked ? "تا تاریخ : " + txtToDate.Text : "";
            // The print date comes from the current clock in Persian form, not from the filter
            // dates.
            dict.Variables["Date"].Value = Utility.ConvertToPersianDate(DateTime.Now, false);
            dict.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            dict.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            // The totals come from the last FillInGrid, so they match the rows being passed in.
            dict.Variables["SumCountForosh"].Value = CountForosh.ToString();
            dict.Variables["SumCountKharid"].Value = CountKharid.ToString();
            dict.Variables["SumPriceForosh"].Value =
                Utility.ConvertToPrice(SumForosh);
            dict.Variables["SumPriceKharid"].Value =
                Utility.ConvertToPrice(SumKahrid);

            dict.Variables["CountBarForosh"].Value =
            CounBarForosh.ToString();
            dict.Variables["SumPriceBarForosh"].Value =
                Utility.ConvertToPrice(SumPriceBarForosh);

            (rp.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image =
                Utility.ShowLogoPic();
            // The report template expects its data under the name "PartList".
            rp.RegBusinessObject("PartList", table);
            // The designer opens only when the setting is on and the user type code is 1. The
            // preview is shown in every case.
            if (Settings.Default.IsShowDesignReport && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
                rp.Design();
            // The preview is shown after the designer window returns, if the designer was opened
            // at all.
            rp.Show();
        }

        /// <summary>
        ///     ریست کردن گزارش
        /// </summary>
        private void ResetReport()
        {
            Report.Dictionary.DataSources.Clear();
            Report.Dictionary.Variables.Clear();
            Report.BusinessObjectsStore.Clear();
            Report.Reset();
            Report.Dictionary.Synchronize();
            // Reads the same resource key that InitializeComponent uses, so Report goes back to
            // its designer-time source.
            var resources = new ResourceManager(typeof(FrmReportGroupPart));
            Report.ReportSource = resources.GetString("Report.ReportSource");
        }

        /// <summary>
        /// Replaces the values of the two amount columns with the string from ConvertToPrice. The
        /// cell shows that string instead of the raw number.
        /// </summary>
        private void gridPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The price columns are bound to SumPriceKharid and SumPriceForosh, even though the
            // column names say LastBuyPrice and LastSellPrice.
            if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["LastBuyPrice"].Index)
            {

                e.Value = Utility.ConvertToPrice(e.Value.ToString());
            }
            else if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["LastSellPrice"].Index)
            {

                e.Value =
                    Utility.ConvertToPrice(
                        e.Value.ToString());
            }
        }

        /// <summary>
        /// Opens the ledger form for the item of the row remembered by SelectionChanged. The
        /// clicked e.RowIndex is used only to ignore header double-clicks, where it is -1.
        /// </summary>
        private void gridPart_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (row > -1 && row < gridPart.Rows.Count && e.RowIndex > -1)
            {
                // PCode is the hidden key column. The -1 and empty-string arguments are passed to
                // the ledger form unchanged.
                var id = Convert.ToInt64(gridPart.Rows[row].Cells["PCode"].Value);
                var frm = new FrmKardexPart(id, -1, -1, "", "");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Also runs when FillInGrid rebinds the grid. So row follows the new current row, or
        /// becomes -1 when the result is empty.
        /// </summary>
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

        #region ButtonClick

        /// <summary>
        ///     رویداد کلیک کید بازگشت
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // btnReturn is also the form's CancelButton, so pressing Esc runs this handler and
            // closes the form.
            Close();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the component container when it is set, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter groups, the totals bar and the grid. GbDate and GbGroup start
        /// disabled, and the date boxes start with preset text that the date handler parses once
        /// both are complete.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportGroupPart));
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBuy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.GbDate = new System.Windows.Forms.GroupBox();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.GbGroup = new System.Windows.Forms.GroupBox();
            this.cmbGsPart = new System.Windows.Forms.ComboBox();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chGroup = new System.Windows.Forms.CheckBox();
            this.Report = new Stimulsoft.Report.StiReport();
            this.lblSumForosh = new System.Windows.Forms.Label();
            this.lblCountForosh = new System.Windows.Forms.Label();
            this.lblCountKharid = new System.Windows.Forms.Label();
            this.lblSumKharid = new System.Windows.Forms.Label();
            this.lblSumBarForosh = new System.Windows.Forms.Label();
            this.lblCountBarForosh = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPart = new System.Windows.Forms.ComboBox();
            this.txtPCode = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
            this.GbDate.SuspendLayout();
            this.GbGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPart
            // 
            this.gridPart.AllowUserToAddRows = false;
            this.gridPart.AllowUserToDeleteRows = false;
            this.gridPart.AllowUserToOrderColumns = true;
            this.gridPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPart.BackgroundColor = System.Drawing.Color.White;
            this.gridPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.FMTypeCode,
            this.Radif,
            this.PCodeManual,
            this.Name1,
            this.CountBuy,
            this.LastBuyPrice,
            this.CountSell,
            this.LastSellPrice,
            this.CountBarForosh,
            this.SumBarForosh});
            this.gridPart.Location = new System.Drawing.Point(-6, 197);
            this.gridPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(1130, 332);
            this.gridPart.TabIndex = 5;
            this.gridPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridPart_CellFormatting);
            this.gridPart.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPart_CellMouseDoubleClick);
            this.gridPart.SelectionChanged += new System.EventHandler(this.gridPart_SelectionChanged);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.FillWeight = 10F;
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Radif";
            this.Radif.FillWeight = 15F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "PartName";
            this.Name1.FillWeight = 60F;
            this.Name1.HeaderText = "نام کالا";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // CountBuy
            // 
            this.CountBuy.DataPropertyName = "CountKharid";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountBuy.DefaultCellStyle = dataGridViewCellStyle2;
            this.CountBuy.FillWeight = 35F;
            this.CountBuy.HeaderText = "تعداد خرید";
            this.CountBuy.Name = "CountBuy";
            this.CountBuy.ReadOnly = true;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "SumPriceKharid";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle3.Format = "#,###";
            this.LastBuyPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.LastBuyPrice.FillWeight = 50F;
            this.LastBuyPrice.HeaderText = " قیمت خرید";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            // 
            // CountSell
            // 
            this.CountSell.DataPropertyName = "CountForosh";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.CountSell.DefaultCellStyle = dataGridViewCellStyle4;
            this.CountSell.FillWeight = 35F;
            this.CountSell.HeaderText = "تعداد فروش";
            this.CountSell.Name = "CountSell";
            this.CountSell.ReadOnly = true;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "SumPriceForosh";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle5.Format = "#,###";
            this.LastSellPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.LastSellPrice.FillWeight = 50F;
            this.LastSellPrice.HeaderText = " قیمت فروش";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            // 
            // CountBarForosh
            // 
            this.CountBarForosh.DataPropertyName = "CountBarForosh";
            this.CountBarForosh.FillWeight = 30F;
            this.CountBarForosh.HeaderText = "تعداد برگشتی";
            this.CountBarForosh.Name = "CountBarForosh";
            this.CountBarForosh.ReadOnly = true;
            // 
            // SumBarForosh
            // 
            this.SumBarForosh.DataPropertyName = "SumBarForosh";
            this.SumBarForosh.FillWeight = 35F;
            this.SumBarForosh.HeaderText = "قیمت برگشتی";
            this.SumBarForosh.Name = "SumBarForosh";
            this.SumBarForosh.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1130, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "کاردکس گروهی کالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(572, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = Resources.print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(489, 35);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // GbDate
            // 
            this.GbDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbDate.Controls.Add(this.txtToDate);
            this.GbDate.Controls.Add(this.txtFromDate);
            this.GbDate.Controls.Add(this.label4);
            this.GbDate.Controls.Add(this.label3);
            this.GbDate.Enabled = false;
            this.GbDate.Location = new System.Drawing.Point(62, 32);
            this.GbDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbDate.Name = "GbDate";
            this.GbDate.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbDate.Size = new System.Drawing.Size(243, 105);
            this.GbDate.TabIndex = 1;
            this.GbDate.TabStop = false;
            this.GbDate.Text = "      تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtToDate.Location = new System.Drawing.Point(38, 63);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToDate.Size = new System.Drawing.Size(109, 30);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Text = "13990908";
            // 
            // txtFromDate
            // 
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtFromDate.Location = new System.Drawing.Point(39, 23);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromDate.Size = new System.Drawing.Size(110, 30);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Text = "13990908";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "تا تاریخ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "از تاریخ :";
            // 
            // chDate
            // 
            this.chDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(75, 37);
            this.chDate.Margin = new System.Windows.Forms.Padding(4);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(15, 14);
            this.chDate.TabIndex = 2;
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // GbGroup
            // 
            this.GbGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbGroup.Controls.Add(this.cmbGsPart);
            this.GbGroup.Controls.Add(this.cmbGPart);
            this.GbGroup.Controls.Add(this.label6);
            this.GbGroup.Controls.Add(this.label5);
            this.GbGroup.Enabled = false;
            this.GbGroup.Location = new System.Drawing.Point(831, 32);
            this.GbGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbGroup.Name = "GbGroup";
            this.GbGroup.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbGroup.Size = new System.Drawing.Size(240, 105);
            this.GbGroup.TabIndex = 4;
            this.GbGroup.TabStop = false;
            this.GbGroup.Text = "     انتخاب گروه  ";
            // 
            // cmbGsPart
            // 
            this.cmbGsPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGsPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGsPart.DropDownHeight = 220;
            this.cmbGsPart.FormattingEnabled = true;
            this.cmbGsPart.IntegralHeight = false;
            this.cmbGsPart.Location = new System.Drawing.Point(10, 63);
            this.cmbGsPart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbGsPart.Name = "cmbGsPart";
            this.cmbGsPart.Size = new System.Drawing.Size(161, 31);
            this.cmbGsPart.TabIndex = 1;
            // 
            // cmbGPart
            // 
            this.cmbGPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGPart.DropDownHeight = 220;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.IntegralHeight = false;
            this.cmbGPart.Location = new System.Drawing.Point(9, 25);
            this.cmbGPart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(161, 31);
            this.cmbGPart.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "گروه فرعی :";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(170, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "گروه اصلی :";
            // 
            // chGroup
            // 
            this.chGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chGroup.AutoSize = true;
            this.chGroup.Location = new System.Drawing.Point(840, 36);
            this.chGroup.Margin = new System.Windows.Forms.Padding(4);
            this.chGroup.Name = "chGroup";
            this.chGroup.Size = new System.Drawing.Size(15, 14);
            this.chGroup.TabIndex = 3;
            this.chGroup.UseVisualStyleBackColor = true;
            // 
            // Report
            // 
            this.Report.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.Report.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.Report.ReportAlias = "Report";
            this.Report.ReportGuid = "40de0f75fbc54314b48107a50d696194";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // lblSumForosh
            // 
            this.lblSumForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumForosh.Location = new System.Drawing.Point(715, 19);
            this.lblSumForosh.Name = "lblSumForosh";
            this.lblSumForosh.Size = new System.Drawing.Size(205, 34);
            this.lblSumForosh.TabIndex = 13;
            this.lblSumForosh.Text = "1";
            this.lblSumForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountForosh
            // 
            this.lblCountForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountForosh.Location = new System.Drawing.Point(922, 19);
            this.lblCountForosh.Name = "lblCountForosh";
            this.lblCountForosh.Size = new System.Drawing.Size(202, 34);
            this.lblCountForosh.TabIndex = 12;
            this.lblCountForosh.Text = "1";
            this.lblCountForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountKharid
            // 
            this.lblCountKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountKharid.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountKharid.Location = new System.Drawing.Point(566, 19);
            this.lblCountKharid.Name = "lblCountKharid";
            this.lblCountKharid.Size = new System.Drawing.Size(147, 34);
            this.lblCountKharid.TabIndex = 10;
            this.lblCountKharid.Text = "1";
            this.lblCountKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSumKharid
            // 
            this.lblSumKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumKharid.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumKharid.Location = new System.Drawing.Point(353, 19);
            this.lblSumKharid.Name = "lblSumKharid";
            this.lblSumKharid.Size = new System.Drawing.Size(210, 34);
            this.lblSumKharid.TabIndex = 11;
            this.lblSumKharid.Text = "1";
            this.lblSumKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSumBarForosh
            // 
            this.lblSumBarForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumBarForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumBarForosh.Location = new System.Drawing.Point(6, 19);
            this.lblSumBarForosh.Name = "lblSumBarForosh";
            this.lblSumBarForosh.Size = new System.Drawing.Size(205, 34);
            this.lblSumBarForosh.TabIndex = 16;
            this.lblSumBarForosh.Text = "1";
            this.lblSumBarForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountBarForosh
            // 
            this.lblCountBarForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountBarForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountBarForosh.Location = new System.Drawing.Point(214, 19);
            this.lblCountBarForosh.Name = "lblCountBarForosh";
            this.lblCountBarForosh.Size = new System.Drawing.Size(136, 34);
            this.lblCountBarForosh.TabIndex = 15;
            this.lblCountBarForosh.Text = "1";
            this.lblCountBarForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.lblCountBarForosh);
            this.groupBox1.Controls.Add(this.lblSumBarForosh);
            this.groupBox1.Controls.Add(this.lblCountKharid);
            this.groupBox1.Controls.Add(this.lblCountForosh);
            this.groupBox1.Controls.Add(this.lblSumForosh);
            this.groupBox1.Controls.Add(this.lblSumKharid);
            this.groupBox1.Location = new System.Drawing.Point(0, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1130, 60);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cmbPart);
            this.groupBox2.Controls.Add(this.txtPCode);
            this.groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(311, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 65);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " جست وجو بر اساس کالا :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(178, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 24);
            this.label2.TabIndex = 44;
            this.label2.Text = "کالا :";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(300, 30);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 24);
            this.label8.TabIndex = 47;
            this.label8.Text = "کد کالا :";
            // 
            // cmbPart
            // 
            this.cmbPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPart.DropDownHeight = 220;
            this.cmbPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmbPart.FormattingEnabled = true;
            this.cmbPart.IntegralHeight = false;
            this.cmbPart.Location = new System.Drawing.Point(8, 25);
            this.cmbPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPart.Name = "cmbPart";
            this.cmbPart.Size = new System.Drawing.Size(169, 32);
            this.cmbPart.TabIndex = 1;
            this.cmbPart.SelectedIndexChanged += new System.EventHandler(this.cmbPart_SelectedIndexChanged);
            // 
            // txtPCode
            // 
            this.txtPCode.AccessibleDescription = "کد";
            this.txtPCode.AccessibleName = "1";
            this.txtPCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtPCode.Location = new System.Drawing.Point(224, 27);
            this.txtPCode.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtPCode.Name = "txtPCode";
            this.txtPCode.Size = new System.Drawing.Size(74, 31);
            this.txtPCode.TabIndex = 0;
            this.txtPCode.TextChanged += new System.EventHandler(this.txtPCode_TextChanged);
            this.txtPCode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPCode_PreviewKeyDown);
            // 
            // FrmReportGroupPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1130, 529);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.chGroup);
            this.Controls.Add(this.GbDate);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GbGroup);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmReportGroupPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportGroupPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.GbDate.ResumeLayout(false);
            this.GbDate.PerformLayout();
            this.GbGroup.ResumeLayout(false);
            this.GbGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.GroupBox GbDate;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox GbGroup;
        private System.Windows.Forms.CheckBox chGroup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbGsPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.Label lblSumForosh;
        private System.Windows.Forms.Label lblCountForosh;
        private System.Windows.Forms.Label lblCountKharid;
        private System.Windows.Forms.Label lblSumKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSell;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBarForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumBarForosh;
        private System.Windows.Forms.Label lblSumBarForosh;
        private System.Windows.Forms.Label lblCountBarForosh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// A DropDownList, so only listed items can be chosen. SelectedIndex -1 means FillInGrid
        /// applies no item filter.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPart;
        /// <summary>
        /// Holds the manual item code. It is kept in step with cmbPart through the shared
        /// _isRiseEvent guard.
        /// </summary>
        private System.Windows.Forms.TextBox txtPCode;

        #endregion
    }
}
