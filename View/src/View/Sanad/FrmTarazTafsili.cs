/*
 * Shows a detailed trial balance in a grid and prints it through a Stimulsoft template. Each query
 * goes to ReportSanadCls.ShowTarazTafsiliInGrid with a voucher-number range, a date range and the
 * account codes, and replaces dt. SumBedBes then adds per-row remaining balances, a blank row and
 * a grand-total row before BindGrid shows dt. The check boxes, the number and date boxes and the
 * cmbMoeen choice all lead back to RefreshGrid, while btnRefresh queries without the account
 * codes. Load must set up the controls, fill cmbKol, select the stored codes and run FirsLoadGrid
 * before the cmbMoeen handler is attached. Printing uses the grid's table without its two extra
 * rows, plus the Sum fields, so it reflects the last query.
 */
using Controller;
using jalneTix;
using jalneTix.App_Data;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using View.BankAcc;
using System.Windows.Forms;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace View.Sanad
{
    public class FrmTarazTafsili : Form
    {
        private Panel panel1;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chScode;
        private TextBox txtToSCode;
        private Label label25;
        private TextBox txtFromSCode;
        private Label label2;
        private GroupBox groupBox3;
        private CheckBox chDate;
        private Label label3;
        private MyMaskedTextBox txtFromDate;
        private Label label6;
        private MyMaskedTextBox txtToDate;
        private MyButton btnReturn;
        private MyButton btnPrint;
        private DataGridView gridTaraz;
        private ComboBox cmbKol;
        private Label label5;
        private ComboBox cmbMoeen;
        private Label label4;
        private DataGridViewTextBoxColumn SarfaslCode;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn Sarfasl;
        private DataGridViewTextBoxColumn SarfaslName;
        private DataGridViewTextBoxColumn Bed;
        private DataGridViewTextBoxColumn Bes;
        private DataGridViewTextBoxColumn RemindBed;
        private DataGridViewTextBoxColumn RemindBes;
        private Button btnRefresh;

        bool isFirstLoaded = false;
        /// <summary>
        /// Filled only by the second constructor; FirsLoadGrid checks _fromdate to decide whether
        /// to tick chDate and copy both dates into the boxes.
        /// </summary>
        string _fromdate = "";
        string _todate = "";

        /// <summary>
        /// Index of the grid's current row, read by Showgardesh; -1 means no row has been selected
        /// yet.
        /// </summary>
        int row = -1;
        /// <summary>
        /// Rebuilt from scratch by SetCalculationScope on every print, so it never carries text
        /// from an earlier print.
        /// </summary>
        string calculationScope = "";
        /// <summary>
        /// Reset and recomputed by each SumBedBes run from the data rows only, then read by
        /// ShowReport for the report's Sum variables.
        /// </summary>
        long SumBed = 0, SumBes = 0, SumRemindBed = 0, SumRemindBes = 0;
        /// <summary>
        /// Replaced by every query and then changed in place by SumBedBes, which adds columns and
        /// rows; the grid and the print path both read this table.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Passed to every query except the one in btnRefresh_Click; CmbMoeen_SelectedValueChanged
        /// overwrites both with the combo values.
        /// </summary>
        int _KolCode = -1, _MoeenCode = -1;

        private IContainer components = null;

        /// <summary>
        /// Both constructors can be called with no arguments. A value of -1 for KolCode or
        /// MoeenCode is passed on to the query unchanged.
        /// </summary>
        public FrmTarazTafsili(int KolCode = -1,int MoeenCode =-1)
        {
            InitializeComponent();

            _MoeenCode = MoeenCode;
            _KolCode = KolCode;
        }

        public FrmTarazTafsili(int KolCode = -1, int MoeenCode = -1, string fromdate = "", string todate = "")
             
        {
            // Same as the first constructor, but also keeps a date range that FirsLoadGrid applies
            // on load.
            InitializeComponent();

            _fromdate = fromdate;
            _todate = todate;
            _MoeenCode = MoeenCode;
            _KolCode = KolCode;
        }

        void UISetting()
        {
            // Permissions are checked against the TarazKol type for this form.
            Utility.CheckPermission(Enums.PermissionType.TarazKol, null, null, null, this, false);
            Interfaces.GlobalInterface(this);

            txtFromSCode.TxtNumeric();
            txtToSCode.TxtNumeric();

            // Both date boxes share one handler that checks both lengths, so an edit in either box
            // refreshes once both dates are complete.
            txtFromDate.TextChanged += txtFromDate_TextChanged;
            txtToDate.TextChanged += txtFromDate_TextChanged;

            // Both number boxes share one handler, so the grid refreshes only when both boxes hold
            // text.
            txtFromSCode.TextChanged += TxtFromSCode_TextChanged;
            txtToSCode.TextChanged += TxtFromSCode_TextChanged;

            //خواندن و نمایش تراز کل حسابها
            gridTaraz.AutoGenerateColumns = false;

            //ستون مانده بدهکار و بستانکار
            gridTaraz.Columns["RemindBed"].DefaultCellStyle.Format = "#,###";
            // These repeat the format the designer already sets on the same four columns.
            gridTaraz.Columns["RemindBes"].DefaultCellStyle.Format = "#,###";

            //ستون بدهکار و بستانکار
            gridTaraz.Columns["Bes"].DefaultCellStyle.Format = "#,###";
            gridTaraz.Columns["Bed"].DefaultCellStyle.Format = "#,###";




        }



        void BindCmbMoeen()
        {
            // Display and value members are set before the data source, so the combo binds to
            // MoeenName and MoeenCode from its first fill.
            cmbMoeen.DisplayMember = "MoeenName";
            cmbMoeen.ValueMember = "MoeenCode";


            // Called only from CmbKol_SelectedIndexChanged when cmbKol has a selection, so
            // SelectedValue is the chosen KolCode.
            cmbMoeen.DataSource = SarfaslCls.ShowMoeenCode(Convert.ToInt32(cmbKol.SelectedValue));
        }









        /// <summary>
        /// Refreshes only when both number boxes have text, so typing the first box alone does not
        /// query.
        /// </summary>
        private void TxtFromSCode_TextChanged(object sender, EventArgs e)
        {
            // Even with both boxes filled, RefreshGrid uses their numbers only while chScode is
            // checked.
            if (txtFromSCode.Text != string.Empty && txtToSCode.Text != string.Empty)
                RefreshGrid();
        }

        /// <summary>
        /// Refreshes only when both dates have 10 characters, which is the full length of the
        /// 0000/00/00 mask with its slashes.
        /// </summary>
        private void txtFromDate_TextChanged(object sender, EventArgs e)
        {
            if (this.txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
                RefreshGrid();
        }

        /// <summary>
        /// Returns true for keys handled by the shared shortcuts or by Escape, so the form does not
        /// process them again.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // DefaultShortCuts returning true means the key was handled, and the method returns
            // true. Escape closes the form and also returns true. Any other key goes to the base
            // handling.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.Escape)
                {
                    Close();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        void FirsLoadGrid()
        {
            // An empty from-date means the form was opened without a date range, so the dates keep
            // the designer's default text and chDate stays unchecked.
            if (_fromdate != "")
            {
                // The date handlers are already attached in UISetting, so ticking chDate and
                // setting the two dates here can each run RefreshGrid before the final query
                // below.
                chDate.Checked = true;
                txtFromDate.Text = _fromdate;
                txtToDate.Text = _todate;
            }

            //مربوط می "-1" شماره سند که مقدار   
            //(آنز استفاده نموده ایم ReportSanadCls مشاهده سند شماره  برای قسمت)
            dt = ReportSanadCls.ShowTarazTafsiliInGrid(-1, -1, Utility.ConvertPersianToDateTime(txtFromDate.Text), Utility.ConvertPersianToDateTime(txtToDate.Text), _KolCode, _MoeenCode);


            // Unlike RefreshGrid, the query above passes the from-date box even when chDate is
            // unchecked, and it sends -1 for both voucher numbers.
            SumBedBes();
        }

        /// <summary>
        /// Unchecking disables the boxes, and RefreshGrid then ignores their text, so the number
        /// filter is dropped at once.
        /// </summary>
        private void chScode_CheckedChanged(object sender, EventArgs e)
        {
            //فعالیت انتخاب کد سند   
            txtFromSCode.Enabled = txtToSCode.Enabled = ((chScode.Checked)) ? true : false;
            RefreshGrid();
        }

        /// <summary>
        /// Rebuilds the balance columns of dt and appends one blank row and one grand-total row, so
        /// dt always ends with those two extra rows when it held any data.
        /// </summary>
        void SumBedBes()
        {
            // Zeroed on every call so the totals describe only the table just loaded.
            SumRemindBes = SumRemindBed = SumBes = SumBed = 0;

            #region جمع بدهکار و بستانکار در یک مجموع کلی کنار نوشتن سطر گرید

            int drNewRows = 1;

            // On a null or empty table no columns or rows are added, the sums stay 0, and the grid
            // is bound to that table as it is.
            if (dt != null && dt.Rows.Count > 0)
            {
                // The remaining columns are added only once, so running this again on the same
                // table reuses them.
                if (!dt.Columns.Contains("RemindBed"))
                {
                    //"جدید ستون2 "
                    dt.Columns.Add("RemindBed");
                    dt.Columns.Add("CommaRemindBed");
                    dt.Columns.Add("RemindBes");
                    dt.Columns.Add("CommaRemindBes");
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row's net is debit minus credit, and it goes to exactly one remaining
                    // column. For example, Bed 500 and Bes 800 give Running -300, so RemindBed is
                    // 0 and RemindBes is 300.
                    long Running = Convert.ToInt64(dt.Rows[i]["Bed"]) - Convert.ToInt64(dt.Rows[i]["Bes"]);

                    if (Running < 0)
                    {
                        dt.Rows[i]["RemindBed"] = 0;
                        dt.Rows[i]["RemindBes"] = Running * -1;

                        dt.Rows[i]["CommaRemindBed"] = 0;
                        dt.Rows[i]["CommaRemindBes"] = Utility.ConvertToPrice(Running * -1);
                    }
                    else
                    {
                        dt.Rows[i]["RemindBed"] = Running;
                        dt.Rows[i]["RemindBes"] = 0;

                        dt.Rows[i]["CommaRemindBes"] = 0;
                        dt.Rows[i]["CommaRemindBed"] = Utility.ConvertToPrice(Running);
                    }

                    // The totals are summed inside the loop, before the extra rows are inserted,
                    // so the blank and total rows never count toward SumBed, SumBes or the
                    // remaining sums.
                    SumBed += Convert.ToInt64(dt.Rows[i]["Bed"]);
                    SumBes += Convert.ToInt64(dt.Rows[i]["Bes"]);

                    // Each row adds to only one remaining sum, because the other remaining column
                    // of that row holds 0.
                    SumRemindBed += Convert.ToInt64(dt.Rows[i]["RemindBed"]);
                    SumRemindBes += Convert.ToInt64(dt.Rows[i]["RemindBes"]);
                }

                //-----------------------
                drNewRows = dt.Rows.Count;
                //دو سطر خالی در گرید
                dt.Rows.InsertAt(dt.NewRow(), drNewRows);
                // Both blank rows are inserted at the old row count, so the table ends with two
                // blank rows, and the last of them is then filled as the grand total.
                dt.Rows.InsertAt(dt.NewRow(), drNewRows);
                //-----------------
                int i2 = dt.Rows.Count - 1;
                //محاسبه جمع کل بدهکار و بستانکار و مانده بدهکار و بستانکار
                dt.Rows[i2]["SarfaslName"] = "جمع کل ";
                // SarfaslCode stays DBNull on the total row and on the blank row, which is what
                // makes Showgardesh ignore both.
                dt.Rows[i2]["Bed"] = SumBed;
                dt.Rows[i2]["Bes"] = SumBes;

                dt.Rows[i2]["CommaRemindBed"] = Utility.ConvertToPrice(SumRemindBed);
                dt.Rows[i2]["CommaRemindBes"] = Utility.ConvertToPrice(SumRemindBes);

                // Example: rows netting +200 and -300 give SumRemindBed 200 and SumRemindBes 300.
                // The two are kept apart and not netted against each other.
                dt.Rows[i2]["RemindBed"] = SumRemindBed;
                dt.Rows[i2]["RemindBes"] = SumRemindBes;
                //----------------------
            }
            //----------------

            #endregion



            gridTaraz.Invoke(new Action(() => BindGrid()));

        }

        void BindGrid()
        {

            // dt is a new table after each query, so this rebinding shows the new rows with their
            // added balance columns.
            this.gridTaraz.DataSource = dt;

            gridTaraz.Refresh();
            gridTaraz.Update();

            // Scrolls to the last row so the grand total is visible after every refresh.
            if (dt.Rows.Count > 0)
                gridTaraz.FirstDisplayedScrollingRowIndex = dt.Rows.Count - 1;



        }

        /// <summary>
        /// An empty start number becomes -1. An empty end number falls back to the start number, so
        /// both empty gives -1 to -1, which is the same range the first load uses for all vouchers.
        /// </summary>
        void RefreshGrid()
        {

            int FromSCode = -1; int ToSCode = -1;
            // Convert.ToInt32 throws on text that is not an integer or is outside the int range.
            if (chScode.Checked && !String.IsNullOrEmpty(txtFromSCode.Text))
                FromSCode = Convert.ToInt32(txtFromSCode.Text);

            // Example: chScode checked, from box 10 and to box empty give the range 10 to 10, so
            // only that voucher is read.
            if (chScode.Checked && !String.IsNullOrEmpty(txtToSCode.Text))
                ToSCode = Convert.ToInt32(txtToSCode.Text);
            else
                ToSCode = FromSCode;




            // When chDate is unchecked the end date is passed as both bounds, which the query
            // reads as no date filter.
            dt = ReportSanadCls.ShowTarazTafsiliInGrid(FromSCode, ToSCode, Utility.ConvertPersianToDateTime(chDate.Checked ? txtFromDate.Text : txtToDate.Text), Utility.ConvertPersianToDateTime(txtToDate.Text), _KolCode, _MoeenCode);

            // SumBedBes finishes by binding the grid, so no separate BindGrid call is needed here.
            SumBedBes();




        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chScode: the boxes follow the check box, and the refresh picks up
            // the new filter state right away.
            txtFromDate.Enabled = txtToDate.Enabled = ((chDate.Checked)) ? true : false;
            RefreshGrid();
        }


        void BindCmbKol()
        {
            cmbKol.DisplayMember = "Name";
            cmbKol.ValueMember = "KolCode";
            // Filled with the rows ShowSarfaslNameByType returns, shown by Name with KolCode as
            // the value.
            cmbKol.DataSource = SarfaslCls.ShowSarfaslNameByType();
            // The combo starts with no selection. The handler is attached after the data source is
            // set, so binding does not fill cmbMoeen.
            cmbKol.SelectedIndex = -1;

            // BindCmbKol runs only from Load, so this handler is attached once.
            cmbKol.SelectedIndexChanged += CmbKol_SelectedIndexChanged;
        }

        private void CmbKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the moment when the combo has no selection, such as right after binding sets
            // SelectedIndex to -1.
            if (cmbKol.SelectedIndex > -1)
            {
                BindCmbMoeen();
                // After load, if rebinding or this assignment changes cmbMoeen's value,
                // CmbMoeen_SelectedValueChanged stores both codes and refreshes the grid.
                cmbMoeen.SelectedValue = _MoeenCode;
            }
        }


        /// <summary>
        /// Setting cmbKol's value here raises its SelectedIndexChanged handler, which fills
        /// cmbMoeen and selects _MoeenCode. The cmbMoeen handler is attached only after
        /// FirsLoadGrid, so the initial selection does not query twice.
        /// </summary>
        private void FrmTarazTafsili_Load(object sender, EventArgs e)
        {
            // Runs first, so the text handlers, numeric boxes and column formats are in place
            // before any value is set.
            UISetting();
            BindCmbKol();
            cmbKol.SelectedValue = _KolCode;


            FirsLoadGrid();
            cmbMoeen.SelectedValueChanged += CmbMoeen_SelectedValueChanged;
        }

        /// <summary>
        /// Choosing a subsidiary account stores both codes in the fields, so later refreshes keep
        /// filtering by them.
        /// </summary>
        private void CmbMoeen_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbMoeen.SelectedIndex > -1)
            {

                // Both codes are read from the combos, so choosing a different cmbKol followed by
                // a subsidiary account replaces the stored cmbKol code too.
                _KolCode = Convert.ToInt32(cmbKol.SelectedValue);
                _MoeenCode = Convert.ToInt32(cmbMoeen.SelectedValue);
                RefreshGrid();


            }
        }

        private void SetCalculationScope(StiReport Report)
        {
            // Built in order: voucher range, then date range. Example: numbers 5 and 9 with dates
            // off give the from text, then the to text, then a dash.
            calculationScope = string.Empty;
            if (chScode.Checked && txtFromSCode.Text.Trim() != string.Empty)
                calculationScope = "از سند شماره " + txtFromSCode.Text + " ";

            // With only a start number, the text reads as "from number ... onward". With only an
            // end number, the text begins with "to number ...".
            if (chScode.Checked && txtToSCode.Text.Trim() != string.Empty)
                calculationScope = calculationScope + "تا سند شماره " + txtToSCode.Text + " - ";
            else if (!string.IsNullOrEmpty(calculationScope))
            {
                calculationScope += " به بعد - ";
            }

            if (chDate.Checked)
            {
                // The date part uses the raw masked text of both boxes.
                calculationScope = calculationScope + "از تاریخ " + txtFromDate.Text + " تا تاریخ " + txtToDate.Text + " ";

            }

            // When no filter is chosen, the scope text box in the template is blanked. Otherwise
            // the text goes into the CalculationScope variable, and the template must declare that
            // variable.
            if (string.IsNullOrEmpty(calculationScope))
            {
                // The text box is looked up by name; if the template has no such component,
                // nothing is blanked.
                if (Report.GetComponentByName("txtCalculationScope") != null)
                    (Report.GetComponentByName("txtCalculationScope") as StiText).Text = string.Empty;
            }
            else
                Report.Dictionary.Variables["CalculationScope"].Value = calculationScope;

        }
        void ShowReport()
        {

            StiReport Report = new StiReport();
            // The template path is relative to the executing assembly's folder.
            string path = Utility.GetExecutingAssemblyPath() + "\\Report\\Sanad\\FrmTarazTafsili\\ReportA4.mrt";
            // A missing template shows a message and stops before any report or table work.
            if (!File.Exists(path))
            {
                MyMessageBox.Show("فایل گزارش تراز کل پیدا نشد!", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            // The table is trimmed before Report.Load. The designer branch below registers
            // that same trimmed table.
            DataTable dataTable = FillDtForPrint(gridTaraz.DataSource as DataTable);
            Report.Load(path);
            Report.ResetReportMrt();
            Enums.UserType UserTypeName = (Enums.UserType)AutenticationCls.userTypeCode;
            // The designer opens only when the setting is on and the logged-in user type is Admin.
            // Either way the method then fills the variables and renders.
            if (jalneTix.Properties.Settings.Default.IsShowDesignReport && UserTypeName == Enums.UserType.Admin)
            {
                Report.BusinessObjectsStore.Clear();
                Report.RegBusinessObject("SanadList", dataTable);
                Report.Design();
            }
            StiDictionary StiDictionary = Report.Dictionary;

            // These are the totals from the last SumBedBes, formatted by ConvertToPrice. The
            // template must declare SumBed, SumBes, SumRemindBed, SumRemindBes and Date.
            StiDictionary.Variables["SumBed"].Value = Utility.ConvertToPrice(SumBed).ToString();
            StiDictionary.Variables["SumBes"].Value = Utility.ConvertToPrice(SumBes).ToString();
            StiDictionary.Variables["SumRemindBed"].Value = Utility.ConvertToPrice(SumRemindBed).ToString();
            StiDictionary.Variables["SumRemindBes"].Value = Utility.ConvertToPrice(SumRemindBes).ToString();

            StiDictionary.Variables["Date"].Value = DateCls.Now.ConvertToPersianDateString();

            Interfaces.GlobalReport(Report);
            // Runs after the Sum variables, so the scope text or the blanked text box is in place
            // before Render.
            SetCalculationScope(Report);
            // Registered under the name SanadList, which is the source name the template's data
            // bands read.
            Report.RegBusinessObject("SanadList", dataTable);
            Report.Render();


            // اگر فاکتور در چاپگاه گذاشتیم تنظیم برای چاپ
            StiPrinterSettings printerSettings = new StiPrinterSettings();
            // Printing goes to the printer GetDefaultPrinter returns, not one chosen in this form.
            printerSettings.PrinterName = Utility.GetDefaultPrinter();
            Report.PrinterSettings = printerSettings;

            // On the 8Cm setting the page grows by 0.5 for each row, so the whole table fits on
            // one long page.
            if (jalneTix.Properties.Settings.Default.PrintOnFactor == "8Cm")
            {
                var page = Report.Pages[0];
                // Example: 20 printed rows add 10 to the first page's height, in the report's page
                // units.
                page.Height += (dataTable.Rows.Count) * 0.5;
            }

            // The PrintPreviewFactor setting chooses between showing a preview and sending the
            // report straight to print.
            if (jalneTix.Properties.Settings.Default.PrintPreviewFactor)
                Report.Show(true);
            else
                Report.Print(false);
        }

        /// <summary>
        /// Drops the last two rows, which are the total row and the blank row that SumBedBes added.
        /// The report shows its totals through the Sum variables instead. The rows are removed from
        /// a copy of the table that is passed in, so the table the grid is bound to keeps them.
        /// </summary>
        DataTable FillDtForPrint(DataTable dataTable)
        {
            // A null or empty table is returned unchanged. A table that went through SumBedBes
            // with data always has the two extra rows, so removing two is sound for it.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                dataTable = dataTable.Copy();
                dataTable.Rows.RemoveAt(dataTable.Rows.Count - 1);
                dataTable.Rows.RemoveAt(dataTable.Rows.Count - 1);
            }

            return dataTable;

        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// The row column shows the grid row index plus one, whatever the bound Row field holds.
        /// The blank and total rows are numbered too.
        /// </summary>
        private void gridTaraz_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row, which keeps its header text.
            if (e.RowIndex == -1)
                return;
            if (gridTaraz.Columns[e.ColumnIndex].Index == gridTaraz.Columns["col"].Index)
            {
                // Example: grid row 0 shows 1, and the grand-total row of a table with 5 data rows
                // shows 7.
                int row = e.RowIndex;
                row++;
                e.Value = row;
            }




        }

        /// <summary>
        /// Remembers the current row for Showgardesh. It stays -1 until a row is selected.
        /// </summary>
        private void gridTaraz_SelectionChanged(object sender, EventArgs e)
        {


            // CurrentRow is null while the grid has no rows, and then the last remembered index is
            // kept.
            if (gridTaraz.CurrentRow != null)
            {
                //ست کردن ردیف تغییرات در حالت کلیک
                row = gridTaraz.CurrentRow.Index;
            }
        }

        /// <summary>
        /// Opens the turnover for the account code in the hidden SarfaslCode column of the
        /// remembered row.
        /// </summary>
        void Showgardesh()
        {
            if (row > -1)
            {
                // The blank and total rows have DBNull here, so double-clicking them opens
                // nothing.
                if (gridTaraz.Rows[row].Cells["SarfaslCode"].Value is DBNull)
                    return;
                var code = Convert.ToInt32(gridTaraz.Rows[row].Cells["SarfaslCode"].Value);

                FrmReportBankAcc selectAccount = new FrmReportBankAcc(code);
                // ShowDialog is modal, so this form waits until the turnover window is closed.
                selectAccount.ShowDialog();
            }
        }

        private void gridTaraz_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Showgardesh();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it. Escape reaches Close through ProcessCmdKey
            // instead.
            this.Dispose();
        }

        /// <summary>
        /// Queries with the account filters and the number range at -1, but keeps the date range
        /// while chDate is checked.
        /// The stored _KolCode and _MoeenCode are left unchanged.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dt = ReportSanadCls.ShowTarazTafsiliInGrid(-1, -1, Utility.ConvertPersianToDateTime(chDate.Checked ? txtFromDate.Text : txtToDate.Text), Utility.ConvertPersianToDateTime(txtToDate.Text), -1, -1);
            // Only this query uses -1 for both account codes, so it shows all accounts until a
            // combo choice or another refresh applies the stored codes again.
            SumBedBes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns bind by DataPropertyName to dt's columns, and
        /// UISetting turns off AutoGenerateColumns before any binding, so only these eight columns
        /// appear. The number and date boxes start disabled until their check boxes are ticked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.chScode = new CheckBox();
            this.txtToSCode = new TextBox();
            this.label25 = new Label();
            this.txtFromSCode = new TextBox();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.chDate = new CheckBox();
            this.label3 = new Label();
            this.txtFromDate = new MyMaskedTextBox();
            this.label6 = new Label();
            this.txtToDate = new MyMaskedTextBox();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.gridTaraz = new DataGridView();
            this.SarfaslCode = new DataGridViewTextBoxColumn();
            this.col = new DataGridViewTextBoxColumn();
            this.Sarfasl = new DataGridViewTextBoxColumn();
            this.SarfaslName = new DataGridViewTextBoxColumn();
            this.Bed = new DataGridViewTextBoxColumn();
            this.Bes = new DataGridViewTextBoxColumn();
            this.RemindBed = new DataGridViewTextBoxColumn();
            this.RemindBes = new DataGridViewTextBoxColumn();
            this.cmbKol = new ComboBox();
            this.label5 = new Label();
            this.cmbMoeen = new ComboBox();
            this.label4 = new Label();
            this.btnRefresh = new Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.gridTaraz)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(930, 34);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(928, 32);
            this.label1.TabIndex = 6;
            this.label1.Text = "تراز حساب های تفصیلی";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chScode);
            this.groupBox1.Controls.Add(this.txtToSCode);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtFromSCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(11, 29);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(212, 107);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "        شماره سند    ";
            // 
            // chScode
            // 
            this.chScode.AutoSize = true;
            this.chScode.Location = new Point(186, 5);
            this.chScode.Margin = new Padding(4);
            this.chScode.Name = "chScode";
            this.chScode.Size = new Size(15, 14);
            this.chScode.TabIndex = 1;
            this.chScode.UseVisualStyleBackColor = true;
            this.chScode.CheckedChanged += new EventHandler(this.chScode_CheckedChanged);
            // 
            // txtToSCode
            // 
            this.txtToSCode.AccessibleDescription = "کد";
            this.txtToSCode.AccessibleName = "1";
            this.txtToSCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtToSCode.Enabled = false;
            this.txtToSCode.Font = new Font("B Yekan", 11.25F);
            this.txtToSCode.Location = new Point(28, 69);
            this.txtToSCode.Margin = new Padding(6, 11, 6, 11);
            this.txtToSCode.Name = "txtToSCode";
            this.txtToSCode.Size = new Size(105, 30);
            this.txtToSCode.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(139, 29);
            this.label25.Margin = new Padding(6, 0, 6, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(60, 24);
            this.label25.TabIndex = 122;
            this.label25.Text = "از شماره :";
            // 
            // txtFromSCode
            // 
            this.txtFromSCode.AccessibleDescription = "کد";
            this.txtFromSCode.AccessibleName = "1";
            this.txtFromSCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtFromSCode.Enabled = false;
            this.txtFromSCode.Font = new Font("B Yekan", 11.25F);
            this.txtFromSCode.Location = new Point(28, 29);
            this.txtFromSCode.Margin = new Padding(6, 11, 6, 11);
            this.txtFromSCode.Name = "txtFromSCode";
            this.txtFromSCode.Size = new Size(105, 30);
            this.txtFromSCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(136, 72);
            this.label2.Margin = new Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 24);
            this.label2.TabIndex = 127;
            this.label2.Text = "تا شماره  :";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.chDate);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtFromDate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtToDate);
            this.groupBox3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new Point(730, 30);
            this.groupBox3.Margin = new Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(4);
            this.groupBox3.Size = new Size(187, 108);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "         تاریخ";
            // 
            // chDate
            // 
            this.chDate.AutoSize = true;
            this.chDate.Location = new Point(158, 5);
            this.chDate.Margin = new Padding(4);
            this.chDate.Name = "chDate";
            this.chDate.Size = new Size(15, 14);
            this.chDate.TabIndex = 1;
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new EventHandler(this.chDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(112, 71);
            this.label3.Margin = new Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 24);
            this.label3.TabIndex = 118;
            this.label3.Text = "تا تاریخ  :";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Enabled = false;
            this.txtFromDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtFromDate.Location = new Point(21, 29);
            this.txtFromDate.Margin = new Padding(4);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = RightToLeft.No;
            this.txtFromDate.Size = new Size(88, 31);
            this.txtFromDate.TabIndex = 2;
            this.txtFromDate.Text = "13990915";
            // 
            // label6
            // 
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(113, 31);
            this.label6.Margin = new Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 24);
            this.label6.TabIndex = 117;
            this.label6.Text = "از تاریخ  :";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtToDate
            // 
            this.txtToDate.Enabled = false;
            this.txtToDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtToDate.Location = new Point(23, 68);
            this.txtToDate.Margin = new Padding(4);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = RightToLeft.No;
            this.txtToDate.Size = new Size(88, 31);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Text = "13990915";
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(485, 37);
            this.btnReturn.Margin = new Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top;
            this.btnPrint.BackColor = Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.None;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new Point(397, 37);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // gridTaraz
            // 
            this.gridTaraz.AllowUserToAddRows = false;
            this.gridTaraz.AllowUserToDeleteRows = false;
            this.gridTaraz.AllowUserToOrderColumns = true;
            this.gridTaraz.AllowUserToResizeRows = false;
            this.gridTaraz.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTaraz.BackgroundColor = Color.White;
            this.gridTaraz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTaraz.Columns.AddRange(new DataGridViewColumn[] {
            this.SarfaslCode,
            this.col,
            this.Sarfasl,
            this.SarfaslName,
            this.Bed,
            this.Bes,
            this.RemindBed,
            this.RemindBes});
            this.gridTaraz.Dock = DockStyle.Bottom;
            this.gridTaraz.Location = new Point(0, 148);
            this.gridTaraz.Margin = new Padding(9);
            this.gridTaraz.MultiSelect = false;
            this.gridTaraz.Name = "gridTaraz";
            this.gridTaraz.ReadOnly = true;
            this.gridTaraz.RightToLeft = RightToLeft.Yes;
            this.gridTaraz.RowHeadersVisible = false;
            this.gridTaraz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridTaraz.ShowEditingIcon = false;
            this.gridTaraz.Size = new Size(930, 466);
            this.gridTaraz.TabIndex = 11;
            this.gridTaraz.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridTaraz_CellFormatting);
            this.gridTaraz.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridTaraz_CellMouseDoubleClick);
            this.gridTaraz.SelectionChanged += new EventHandler(this.gridTaraz_SelectionChanged);
            // 
            // SarfaslCode
            // 
            this.SarfaslCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SarfaslCode.DataPropertyName = "SarfaslCode";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SarfaslCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.SarfaslCode.FillWeight = 50F;
            this.SarfaslCode.HeaderText = "SarfaslCode";
            this.SarfaslCode.Name = "SarfaslCode";
            this.SarfaslCode.ReadOnly = true;
            this.SarfaslCode.Visible = false;
            this.SarfaslCode.Width = 5;
            // 
            // col
            // 
            this.col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.col.DataPropertyName = "Row";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.col.DefaultCellStyle = dataGridViewCellStyle2;
            this.col.FillWeight = 18F;
            this.col.HeaderText = "ردیف";
            this.col.MinimumWidth = 20;
            this.col.Name = "col";
            this.col.ReadOnly = true;
            this.col.Width = 38;
            // 
            // Sarfasl
            // 
            this.Sarfasl.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Sarfasl.DataPropertyName = "Sarfasl";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Sarfasl.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sarfasl.FillWeight = 18F;
            this.Sarfasl.HeaderText = "کد حساب";
            this.Sarfasl.MinimumWidth = 30;
            this.Sarfasl.Name = "Sarfasl";
            this.Sarfasl.ReadOnly = true;
            this.Sarfasl.Width = 90;
            // 
            // SarfaslName
            // 
            this.SarfaslName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SarfaslName.DataPropertyName = "SarfaslName";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.SarfaslName.DefaultCellStyle = dataGridViewCellStyle4;
            this.SarfaslName.FillWeight = 80F;
            this.SarfaslName.HeaderText = "نام حساب";
            this.SarfaslName.MinimumWidth = 50;
            this.SarfaslName.Name = "SarfaslName";
            this.SarfaslName.ReadOnly = true;
            this.SarfaslName.Width = 264;
            // 
            // Bed
            // 
            this.Bed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Bed.DataPropertyName = "Bed";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.Format = "#,###";
            this.Bed.DefaultCellStyle = dataGridViewCellStyle5;
            this.Bed.FillWeight = 70F;
            this.Bed.HeaderText = "بدهکار";
            this.Bed.MinimumWidth = 50;
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            this.Bed.Width = 140;
            // 
            // Bes
            // 
            this.Bes.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Bes.DataPropertyName = "Bes";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.Format = "#,###";
            this.Bes.DefaultCellStyle = dataGridViewCellStyle6;
            this.Bes.FillWeight = 70F;
            this.Bes.HeaderText = "بستانکار";
            this.Bes.MinimumWidth = 50;
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            this.Bes.Width = 140;
            // 
            // RemindBed
            // 
            this.RemindBed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.RemindBed.DataPropertyName = "RemindBed";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("B Yekan", 12F);
            dataGridViewCellStyle7.ForeColor = Color.Red;
            dataGridViewCellStyle7.Format = "#,###";
            this.RemindBed.DefaultCellStyle = dataGridViewCellStyle7;
            this.RemindBed.FillWeight = 65F;
            this.RemindBed.HeaderText = "مانده بدهکار";
            this.RemindBed.MinimumWidth = 50;
            this.RemindBed.Name = "RemindBed";
            this.RemindBed.ReadOnly = true;
            this.RemindBed.Width = 130;
            // 
            // RemindBes
            // 
            this.RemindBes.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.RemindBes.DataPropertyName = "RemindBes";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new Font("B Yekan", 12F);
            dataGridViewCellStyle8.Format = "#,###";
            this.RemindBes.DefaultCellStyle = dataGridViewCellStyle8;
            this.RemindBes.FillWeight = 65F;
            this.RemindBes.HeaderText = "مانده بستانکار";
            this.RemindBes.MinimumWidth = 50;
            this.RemindBes.Name = "RemindBes";
            this.RemindBes.ReadOnly = true;
            this.RemindBes.Width = 130;
            // 
            // cmbKol
            // 
            this.cmbKol.Anchor = AnchorStyles.Top;
            this.cmbKol.FormattingEnabled = true;
            this.cmbKol.Location = new Point(397, 85);
            this.cmbKol.Margin = new Padding(4);
            this.cmbKol.Name = "cmbKol";
            this.cmbKol.Size = new Size(168, 28);
            this.cmbKol.TabIndex = 436;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(347, 88);
            this.label5.Margin = new Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 24);
            this.label5.TabIndex = 437;
            this.label5.Text = "کد کل :";
            // 
            // cmbMoeen
            // 
            this.cmbMoeen.Anchor = AnchorStyles.Top;
            this.cmbMoeen.FormattingEnabled = true;
            this.cmbMoeen.Location = new Point(397, 115);
            this.cmbMoeen.Margin = new Padding(4);
            this.cmbMoeen.Name = "cmbMoeen";
            this.cmbMoeen.Size = new Size(168, 28);
            this.cmbMoeen.TabIndex = 438;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(338, 117);
            this.label4.Margin = new Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 24);
            this.label4.TabIndex = 439;
            this.label4.Text = "کد معین :";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Image = jalneTix.Properties.Resources.Refresh;
            this.btnRefresh.Location = new Point(572, 107);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(35, 36);
            this.btnRefresh.TabIndex = 440;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // FrmTarazTafsili
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(930, 614);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cmbMoeen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbKol);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gridTaraz);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("B Nazanin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "FrmTarazTafsili";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmTarazTafsili_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.gridTaraz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
