/*
 * Shows a ledger grid for one account chosen through a parent combo (cmbKol) and a child combo
 * (cmbMoeen), and prints the shown rows through a Stimulsoft report. Picking a parent rebinds the
 * child list. Picking a child, typing in a voucher-number box, toggling the date check box or
 * completing both dates reruns BindDataSource. BindDataSource queries fresh rows and passes them
 * through the PersianDate, voucher-number and date steps in that order. The filter step shares
 * state with printing: FillWithSCode sets isFromSCode and isToSCode, which SetCalculationScope
 * reads later. ShowReport also takes its totals from the last grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using Controller;

namespace View.Sanad
{
    /// <summary>
    /// Ledger screen for one account chosen through two linked combo boxes. Grid rows are filtered
    /// on the client by voucher number and, optionally, by a Persian date range.
    /// </summary>
    public class FrmReportTafsili : Form
    {
        #region Controls

        private Label label1;
        private Panel panel1;
        private ComboBox cmbMoeen;
        private Label label4;
        private MyButton btnReturn;
        private MyButton btnPrint;
        private GroupBox groupBox1;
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
        private DataGridView gridMoeen;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn SCode;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Comment;
        private DataGridViewTextBoxColumn Bed;
        private DataGridViewTextBoxColumn Bes;
        private DataGridViewTextBoxColumn bb;
        private DataGridViewTextBoxColumn Remind;
        private ComboBox cmbKol;
        private Label label5;
        /// <summary>
        /// One report object is reused for every print. ResetReport clears it and reloads its
        /// layout before ShowReport fills it.
        /// </summary>
        private StiReport ReportA4;
        private IContainer components = null;

        #endregion

        #region Fileds

        private bool isFirst = false;
        private bool isTrue = false;
        /// <summary>
        /// Written only by FillWithSCode and read by SetCalculationScope, so the caption matches
        /// the voucher filter last applied to the grid.
        /// </summary>
        private bool isToSCode = false;
        private bool isFromSCode = false;
        /// <summary>
        /// Holds the latest unfiltered query result. FillWithPersianDate adds its column to this
        /// same table in place.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Built up piece by piece in SetCalculationScope and emptied at its end, so it is blank
        /// between prints.
        /// </summary>
        private string calculationScope = "";

        #endregion

        #region Constructors

        public FrmReportTafsili()
        {
            InitializeComponent();

            // Runs straight after InitializeComponent, so the permission check sees the controls
            // already built.
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.ReportMoeen, null, null, null, this, false);
        }

        #endregion

        #region Methods
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }
        #endregion

        #region Events
        private void ReportMoeen_Load(object sender, EventArgs e)
        {
            // Any failure while binding the combo boxes is reported through ErrorHandler instead
            // of ending the form load.
            try
            {
                UISetting();
                // Setting index 0 fires cmbKol_SelectedIndexChanged, which already fills cmbMoeen.
                // The call below fills it again.
                BindCmbKol();
                cmbKol.SelectedIndex = 0;
                BindCmbMoeen();
                // Starts with no account selected, so BindDataSource returns early and the grid
                // stays empty until the user picks one.
                cmbMoeen.SelectedIndex = -1;
                gridMoeen.DataSource = null;
                // Hooked up only after the combo boxes are set up, so that first fill doesn't
                // query rows through these handlers.
                txtFromDate.TextChanged += TxtFromDate_TextChanged;
                txtToDate.TextChanged += TxtFromDate_TextChanged;
                txtFromSCode.TextChanged += txtFromSCode_TextChanged;
                txtToSCode.TextChanged += txtFromSCode_TextChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("در بارگزاری اطلاعات مشکل پیش آمده است", ex, true, "ReportMoeen_Load");
            }
        }

        /// <summary>
        /// Order matters. The PersianDate column is added first, so the filtered copies made by
        /// CopyToDataTable carry it. When a filter matches no rows, CheckRows returns null and the
        /// next step receives null.
        /// </summary>
        private void BindDataSource()
        {
            // With no account selected, nothing is queried and the grid keeps what it already
            // shows.
            if (cmbMoeen.SelectedIndex > -1)
            {
                gridMoeen.AutoGenerateColumns = false;

                // Each rebind replaces dt with a fresh query, so the filters always start from the
                // full ledger.
                dt = ReportSanadCls.ShowReportMoeenInGrid(Convert.ToInt32(cmbMoeen.SelectedValue),
                    Convert.ToInt32(cmbKol.SelectedValue));

                var dtC = new DataTable();
                // Returns the same table it was given, so dtC and dt are one table until a filter
                // makes a copy.
                dtC = FillWithPersianDate(dt);
                // For example, voucher numbers 5 and 9 keep only rows whose SCode is 5 through 9,
                // both ends included.
                dtC = FillWithSCode(dtC);
                // Runs last, so the date range only narrows rows the voucher filter already kept.
                // A null from the previous step becomes an empty table here when chDate is
                // checked.
                dtC = FillWithDate(dtC);
                gridMoeen.DataSource = dtC;
            }
        }

        private void TxtFromDate_TextChanged(object sender, EventArgs e)
        {
            // A length of 10 means the "0000/00/00" mask is fully filled, e.g. "1399/09/15". The
            // range is only applied once both dates are complete.
            if (txtFromDate.Text.Length == 10 && txtToDate.Text.Length == 10)
                BindDataSource();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the first binding already
        /// uses the right columns. Assigning DataSource normally selects the first item, which
        /// fires cmbMoeen_SelectedIndexChanged and queries that account.
        /// </summary>
        private void BindCmbMoeen()
        {
            cmbMoeen.DisplayMember = "MoeenName";
            cmbMoeen.ValueMember = "MoeenCode";
            // The child list depends on the current parent value. A null SelectedValue is passed
            // as 0 by Convert.ToInt32.
            cmbMoeen.DataSource = SarfaslCls.ShowMoeenCode(Convert.ToInt32(cmbKol.SelectedValue));
        }

        private void BindCmbKol()
        {
            cmbKol.DisplayMember = "Name";
            cmbKol.ValueMember = "KolCode";
            cmbKol.DataSource = SarfaslCls.ShowSarfaslNameByType();
        }
        /// <summary>
        /// An index of -1 means no parent is selected, so the child list is left as it is.
        /// </summary>
        private void cmbKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbKol.SelectedIndex > -1)
            {
                BindCmbMoeen();
            }
        }

        private void cmbMoeen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMoeen.SelectedIndex > -1)
            {
                BindDataSource();
            }
        }

        /// <summary>
        /// The row number comes from the display position, not from the data. After filtering,
        /// numbering restarts at 1.
        /// </summary>
        private void gridMoeen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row, which gets no number.
            if (e.RowIndex != -1)
                if (gridMoeen.Columns[e.ColumnIndex].Index==gridMoeen.Columns["Row"].Index)
                {
                    // For example, the third visible row shows 3.
                    e.Value = e.RowIndex + 1 ;
                }
        }

        private DataTable FillWithPersianDate(DataTable dt)
        {
            if (dt != null)
            {
                // Adding a column that already exists would throw. Each call avoids this because
                // BindDataSource passes a freshly queried table.
                dt.Columns.Add(new DataColumn("PersianDate", typeof(string)));
                foreach (DataRow item in dt.Rows)
                    item["PersianDate"] = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(item["Date"], new System.Globalization.CultureInfo("en-US")), false);
            }
            return dt;
        }

        /// <summary>
        /// Unchecking turns the date filter off, because FillWithDate reads chDate.Checked at bind
        /// time.
        /// </summary>
        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chDate.Checked)
            {
                txtFromDate.Enabled = txtToDate.Enabled = true;
            }
            else
            {
                txtFromDate.Enabled = txtToDate.Enabled = false;
                // Both dates are reset to today. The masked TextChanged handler may rebind on this
                // change, and BindDataSource below rebinds anyway.
                txtFromDate.Text = txtToDate.Text = DateCls.Now.ConvertToPersianDateString();
            }
            // Rebinds in both branches, so checking applies the current range at once and
            // unchecking removes it.
            BindDataSource();
        }

        /// <summary>
        /// Shared by both voucher boxes, so each keystroke in either one queries the ledger again.
        /// </summary>
        private void txtFromSCode_TextChanged(object sender, EventArgs e)
        {
            BindDataSource();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // This guard ensures a last row exists for the totals read in ShowReport.
            if (gridMoeen.Rows.Count > 0)
                ShowReport();
        }

        /// <summary>
        /// Clearing data sources, variables and business objects before Reset keeps values
        /// registered by the previous print from staying behind.
        /// </summary>
        private void ResetReport()
        {
            var report = ReportA4;
            report.Dictionary.DataSources.Clear();
            report.Dictionary.Variables.Clear();
            report.BusinessObjectsStore.Clear();
            report.Reset();
            report.Dictionary.Synchronize();
            // The template is reloaded from FrmReportMoeen's resources, not this form's, so every
            // print starts from that clean layout.
            var resources = new ResourceManager(typeof(FrmReportMoeen));
            report.ReportSource = resources.GetString("ReportA4.ReportSource");
        }

        /// <summary>
        /// Builds a caption such as "از سند شماره 5 تا سند شماره 9". It relies on
        /// isFromSCode/isToSCode having been set by the latest FillWithSCode call.
        /// </summary>
        private void SetCalculationScope(StiReport Report)
        {
            // With only a start number of 5, the caption becomes "از سند شماره 5  به بعد ". With
            // only an end number of 9, it becomes "تا سند شماره 9 ".
            if (isFromSCode)
                calculationScope = "از سند شماره " + txtFromSCode.Text + " ";

            if (isToSCode)
                calculationScope += "تا سند شماره " + txtToSCode.Text + " ";
            else if (isFromSCode)
                calculationScope += " به بعد ";


            // The date part is added after any voucher part and depends only on chDate, not on the
            // voucher flags.
            if (chDate.Checked)
                calculationScope += "-از تاریخ " + txtFromDate.Text + " تا تاریخ " + txtToDate.Text + " ";

            // With no filter at all, the caption box in the template is blanked instead of showing
            // a leftover value.
            if (string.IsNullOrEmpty(calculationScope))
            {
                // Looked up by name, so a layout without this text box is skipped instead of
                // failing.
                if (Report.GetComponentByName("txtCalculationScope") != null)
                    (Report.GetComponentByName("txtCalculationScope") as Stimulsoft.Report.Components.StiText).Text = String.Empty;
            }
            else
                Report.Dictionary.Variables["CalculationScope"].Value = calculationScope;

            // Cleared so that the next print doesn't append onto this caption.
            calculationScope = string.Empty;

        }

        private void ShowReport()
        {
            // Must come first, because ResetReport clears the variables that the following lines
            // assign.
            ResetReport();
            var report = ReportA4;
            var dictionary = report.Dictionary;

            report.Dictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            report.Dictionary.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            (report.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image =
                Controller.Utility.ShowLogoPic();
            // Totals come from the last grid row, which holds the final running values after
            // filtering.
            dictionary.Variables["Bed"].Value = gridMoeen.Rows[gridMoeen.Rows.Count - 1].Cells["Bed"].Value.ToString();
            dictionary.Variables["Bes"].Value = gridMoeen.Rows[gridMoeen.Rows.Count - 1].Cells["Bes"].Value.ToString();
            dictionary.Variables["remind"].Value =
                gridMoeen.Rows[gridMoeen.Rows.Count - 1].Cells["Remind"].Value.ToString();
            dictionary.Variables["Date"].Value = DateCls.Now.ConvertToPersianDateString();

            // Uses the combos' display text, so the report shows the names rather than the codes.
            dictionary.Variables["Name"].Value = cmbKol.Text;
            dictionary.Variables["MoeenName"].Value = cmbMoeen.Text;
            Interfaces.GlobalReport(report);
            // Runs after FillWithSCode has set the flags for the rows currently shown.
            SetCalculationScope(report);
            // The report receives the grid's current filtered table, not the raw query result.
            report.RegBusinessObject("SanadList", gridMoeen.DataSource);
            // Opens the report viewer built from the layout and values set above.
            report.Show();
        }
        #endregion

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing closes the form directly. The DialogResult on the button only matters when
            // the form is shown modally.
            Dispose();
        }

        /// <summary>
        /// Both bounds are compared by calendar day and are inclusive. For example, from 1399/09/01
        /// to 1399/09/15 keeps a row dated 1399/09/15 at any time of day. Rows whose Date is DBNull
        /// are always kept.
        /// </summary>
        private DataTable FillWithDate(DataTable dt)
        {
            if (chDate.Checked)
            {
                var dtC = new DataTable();
                IEnumerable<DataRow> newDt = null;
                // Both bounds are read from the text boxes at bind time, so a later edit only
                // takes effect on the next bind.
                var fromDate = Controller.Utility.ConvertPersianToDateTime(txtFromDate.Text);
                var toDate = Controller.Utility.ConvertPersianToDateTime(txtToDate.Text);
                // When dt is null, newDt stays null and the method returns the empty dtC.
                if (dt != null)
                    newDt = from p in dt.Rows.OfType<DataRow>()
                            where (p["Date"] == DBNull.Value) ||
                                  (Convert.ToDateTime(p["Date"]).Date >= fromDate.Date &&
                                    Convert.ToDateTime(p["Date"]).Date <= toDate.Date)
                            select p;
                if (newDt != null) dtC = CheckRows(newDt);
                // When chDate is checked and the input is null, an empty table is returned instead
                // of null.
                return dtC;
            }
            return dt;
        }

        /// <summary>
        /// Returns a detached copy of the matching rows. Later changes to the copy do not reach dt.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence. That is why no match yields null here.
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// Returns dt unchanged when both boxes are blank. Otherwise it returns a filtered copy, an
        /// empty table for null input, or null when no row matches.
        /// </summary>
        private DataTable FillWithSCode(DataTable dt)
        {
            // These flags double as state read later by SetCalculationScope when printing. Blank
            // or whitespace text means there is no bound on that side.
            isFromSCode = txtFromSCode.Text.Trim() != string.Empty;
            isToSCode = txtToSCode.Text.Trim() != String.Empty;

            if (isFromSCode || isToSCode)
            {
                IEnumerable<DataRow> NewDt = null;
                if (dt != null)
                {
                    // Each bound is checked only when its box has text. With only a start number,
                    // any SCode at or above it passes.
                    NewDt = from p in dt.AsEnumerable()
                            where ((!isFromSCode || Convert.ToInt32(p["SCode"]) >= Convert.ToInt32(txtFromSCode.Text.Trim())) &&
                                (!isToSCode || Convert.ToInt32(p["SCode"]) <= Convert.ToInt32(txtToSCode.Text.Trim())))
                            select p;
                }
                var dtC = new DataTable();
                if (NewDt != null) dtC = CheckRows(NewDt);
                return dtC;

            }
            return dt;
        }

        /// <summary>
        /// Releases the designer container and then the form. btnReturn reaches this through
        /// Dispose().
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
        /// The designer hooks the combo, check box, grid, button and load events here. The
        /// text-change handlers for the date and voucher boxes are added later in ReportMoeen_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle bedCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle besCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bbCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle remindCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReportTafsili));
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.cmbMoeen = new ComboBox();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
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
            this.gridMoeen = new DataGridView();
            this.Row = new DataGridViewTextBoxColumn();
            this.SCode = new DataGridViewTextBoxColumn();
            this.Date = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            this.Bed = new DataGridViewTextBoxColumn();
            this.Bes = new DataGridViewTextBoxColumn();
            this.bb = new DataGridViewTextBoxColumn();
            this.Remind = new DataGridViewTextBoxColumn();
            this.cmbKol = new ComboBox();
            this.label5 = new Label();
            this.ReportA4 = new StiReport();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.gridMoeen)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(818, 31);
            this.label1.TabIndex = 6;
            this.label1.Text = "دفتر حســـاب های معین";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(820, 33);
            this.panel1.TabIndex = 7;
            // 
            // cmbMoeen
            // 
            this.cmbMoeen.Anchor = AnchorStyles.Top;
            this.cmbMoeen.FormattingEnabled = true;
            this.cmbMoeen.Location = new Point(330, 113);
            this.cmbMoeen.Margin = new Padding(4);
            this.cmbMoeen.Name = "cmbMoeen";
            this.cmbMoeen.Size = new Size(168, 28);
            this.cmbMoeen.TabIndex = 425;
            this.cmbMoeen.SelectedIndexChanged += new EventHandler(this.cmbMoeen_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(271, 117);
            this.label4.Margin = new Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 24);
            this.label4.TabIndex = 428;
            this.label4.Text = "کد معین :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtToSCode);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtFromSCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(6, 28);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(217, 99);
            this.groupBox1.TabIndex = 429;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "        شماره سند    ";
            // 
            // txtToSCode
            // 
            this.txtToSCode.AccessibleDescription = "کد";
            this.txtToSCode.AccessibleName = "1";
            this.txtToSCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtToSCode.Font = new Font("B Yekan", 11.25F);
            this.txtToSCode.Location = new Point(28, 61);
            this.txtToSCode.Margin = new Padding(6, 11, 6, 11);
            this.txtToSCode.Name = "txtToSCode";
            this.txtToSCode.Size = new Size(105, 30);
            this.txtToSCode.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(145, 28);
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
            this.txtFromSCode.Font = new Font("B Yekan", 11.25F);
            this.txtFromSCode.Location = new Point(28, 28);
            this.txtFromSCode.Margin = new Padding(6, 11, 6, 11);
            this.txtFromSCode.Name = "txtFromSCode";
            this.txtFromSCode.Size = new Size(105, 30);
            this.txtFromSCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(142, 64);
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
            this.groupBox3.Location = new Point(590, 28);
            this.groupBox3.Margin = new Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(4);
            this.groupBox3.Size = new Size(217, 99);
            this.groupBox3.TabIndex = 430;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "         تاریخ";
            // 
            // chDate
            // 
            this.chDate.AutoSize = true;
            this.chDate.Location = new Point(187, 7);
            this.chDate.Margin = new Padding(4);
            this.chDate.Name = "chDate";
            this.chDate.Size = new Size(15, 14);
            this.chDate.TabIndex = 0;
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new EventHandler(this.chDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(110, 61);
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
            this.txtFromDate.Location = new Point(21, 24);
            this.txtFromDate.Margin = new Padding(4);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = RightToLeft.No;
            this.txtFromDate.Size = new Size(88, 31);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Text = "13990915";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(113, 26);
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
            this.txtToDate.Location = new Point(21, 58);
            this.txtToDate.Margin = new Padding(4);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = RightToLeft.No;
            this.txtToDate.Size = new Size(88, 31);
            this.txtToDate.TabIndex = 2;
            this.txtToDate.Text = "13990915";
            // 
            // gridMoeen
            // 
            this.gridMoeen.AllowUserToAddRows = false;
            this.gridMoeen.AllowUserToDeleteRows = false;
            this.gridMoeen.AllowUserToResizeRows = false;
            this.gridMoeen.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridMoeen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMoeen.BackgroundColor = Color.White;
            this.gridMoeen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMoeen.Columns.AddRange(new DataGridViewColumn[] {
            this.Row,
            this.SCode,
            this.Date,
            this.Comment,
            this.Bed,
            this.Bes,
            this.bb,
            this.Remind});
            this.gridMoeen.Location = new Point(0, 148);
            this.gridMoeen.Margin = new Padding(9);
            this.gridMoeen.MultiSelect = false;
            this.gridMoeen.Name = "gridMoeen";
            this.gridMoeen.ReadOnly = true;
            this.gridMoeen.RightToLeft = RightToLeft.Yes;
            this.gridMoeen.RowHeadersVisible = false;
            this.gridMoeen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridMoeen.ShowEditingIcon = false;
            this.gridMoeen.Size = new Size(820, 375);
            this.gridMoeen.TabIndex = 431;
            this.gridMoeen.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridMoeen_CellFormatting);
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            this.Row.FillWeight = 20F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.FillWeight = 35F;
            this.SCode.HeaderText = "ش سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "PersianDate";
            this.Date.FillWeight = 35F;
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "شرح";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            bedCellStyle.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            bedCellStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            bedCellStyle.ForeColor = Color.Black;
            bedCellStyle.Format = "#,###";
            this.Bed.DefaultCellStyle = bedCellStyle;
            this.Bed.FillWeight = 40F;
            this.Bed.HeaderText = "بدهکار";
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            besCellStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            besCellStyle.Font = new Font("B Yekan", 11.25F);
            besCellStyle.ForeColor = Color.Black;
            besCellStyle.Format = "#,###";
            this.Bes.DefaultCellStyle = besCellStyle;
            this.Bes.FillWeight = 40F;
            this.Bes.HeaderText = "بستانکار";
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            // 
            // bb
            // 
            this.bb.DataPropertyName = "bb";
            bbCellStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.bb.DefaultCellStyle = bbCellStyle;
            this.bb.FillWeight = 15F;
            this.bb.HeaderText = "تش";
            this.bb.Name = "bb";
            this.bb.ReadOnly = true;
            // 
            // Remind
            // 
            this.Remind.DataPropertyName = "Remind";
            remindCellStyle.BackColor = Color.White;
            remindCellStyle.Font = new Font("B Yekan", 11.25F);
            remindCellStyle.ForeColor = Color.Red;
            remindCellStyle.Format = "#,###";
            this.Remind.DefaultCellStyle = remindCellStyle;
            this.Remind.FillWeight = 45F;
            this.Remind.HeaderText = "مانده";
            this.Remind.Name = "Remind";
            this.Remind.ReadOnly = true;
            // 
            // cmbKol
            // 
            this.cmbKol.Anchor = AnchorStyles.Top;
            this.cmbKol.FormattingEnabled = true;
            this.cmbKol.Location = new Point(330, 82);
            this.cmbKol.Margin = new Padding(4);
            this.cmbKol.Name = "cmbKol";
            this.cmbKol.Size = new Size(168, 28);
            this.cmbKol.TabIndex = 432;
            this.cmbKol.SelectedIndexChanged += new EventHandler(this.cmbKol_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(280, 85);
            this.label5.Margin = new Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 24);
            this.label5.TabIndex = 433;
            this.label5.Text = "کد کل :";
            // 
            // ReportA4
            // 
            this.ReportA4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportA4.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.ReportA4.ReportAlias = "Report";
            this.ReportA4.ReportGuid = "b4044168661141d98b2ef80ee5c76450";
            this.ReportA4.ReportName = "Report";
            this.ReportA4.ReportSource = resources.GetString("ReportA4.ReportSource");
            this.ReportA4.ReportUnit = StiReportUnitType.Centimeters;
            this.ReportA4.ScriptLanguage = StiReportLanguageType.CSharp;
            this.ReportA4.UseProgressInThread = false;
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
            this.btnReturn.Image = Resources._return;
            this.btnReturn.Location = new Point(418, 36);
            this.btnReturn.Margin = new Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 427;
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
            this.btnPrint.Image = Resources.print;
            this.btnPrint.Location = new Point(330, 36);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 426;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // FrmReportTafsili
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(820, 525);
            this.Controls.Add(this.cmbKol);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gridMoeen);
            this.Controls.Add(this.cmbMoeen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Font = new Font("B Nazanin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "FrmReportTafsili";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ReportMoeen_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.gridMoeen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
