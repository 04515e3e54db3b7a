/*
 * Shows a read-only grid of the LName, Mobile and Tadad values loaded through App_Data.SmsCls, and
 * lets the user narrow it by search text, print it or open a new message dialog. Load applies
 * permission and shared UI settings first, then binds the full list into dt and the grid. Search
 * and print share one piece of state, the grid's DataSource: each keystroke replaces it with a
 * fresh search result, and Print reads whatever table it holds at that moment. Insert, caught in
 * ProcessCmdKey, opens FrmSmsText modally and reloads the full list once it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Controller;
using jalneTix;
using Stimulsoft.Report;
using App_Data = jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// Lists walk-in customers' purchases, filters them as the search text changes, prints the
    /// shown rows and opens a new message on Insert.
    /// </summary>
    public class FrmBuyCustomersMtfzqh : Form
    {
        private DataGridView gridSms;
        private Panel panel1;
        private MyButton btnClose;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private MyButton btnPrint;
        private MyButton btnReturn;
        private TextBox txtSearch;
        private Label label25;
        private StiReport ReportAll;
        private DataGridViewTextBoxColumn row;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn Mobile;
        private DataGridViewTextBoxColumn Tadad;
        private Label label1;
        DataTable dt = new DataTable();
        private IContainer components = null;

        public FrmBuyCustomersMtfzqh()
        {
            InitializeComponent();
        }

        private void FrmShowSms_Load(object sender, EventArgs e)
        {
            UISetting();
            GridDataSource();
        }

        /// <summary>
        /// Keys that DefaultShortCuts accepts, and Insert, return true so they go no further; every
        /// other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // DefaultShortCuts is asked first, so a key it accepts never reaches the Insert check
            // below.
            if (!System.Interfaces.DefaultShortCuts(keyData))
            {
                if (keyData == Keys.Insert)
                {
                    ShowNewSms();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
           
        }

        /// <summary>
        /// The row column has no data property, so its number is written at paint time from the
        /// display index. For example, the third visible row shows 3, and the numbers stay in step
        /// after a search.
        /// </summary>
        private void gridSms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column positions are compared, so only cells of the row column are rewritten; the
            // three bound columns keep their data values.
            if (gridSms.Columns[e.ColumnIndex].Index == gridSms.Columns["row"].Index)
            {
                // e.RowIndex is zero-based, hence the + 1: row index 0 shows 1.
                gridSms.Rows[e.RowIndex].Cells["row"].Value = e.RowIndex + 1;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }

        private void gridSms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void UISetting()
        {
            Utility.CheckPermission(Enums.PermissionType.Sms, btnPrint, null, null, this);
            System.Interfaces.GlobalInterface(this);
            // Keeps the grid to its four designer columns; this must be set before GridDataSource
            // binds, which is why UISetting runs first in Load.
            gridSms.AutoGenerateColumns = false;
        }

        private void GridDataSource()
        {
            // Each call replaces dt and the grid source with a newly fetched table, so callers get
            // fresh data just by calling this again.
            dt = App_Data.SmsCls.ShowSmsTInGrid();
            gridSms.DataSource = dt;

        }

        private void ShowNewSms()
        {
            FrmSmsText a = new FrmSmsText();
            // ShowDialog blocks until FrmSmsText closes, so the reload below runs only after the
            // dialog is gone.
            a.ShowDialog();
            // Reloads so that changes made in the dialog show once it closes.
            GridDataSource();
        }

        private void CancelSms()
        {
            if (gridSms.Rows[gridSms.CurrentRow.Index].Cells["Status"].Value.ToString() != 3.ToString())
            {
                if (MyMessageBox.Show("آیا ارسال این پیامک لغو شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    App_Data.SmsCls.UpdateSmsStatus(Convert.ToInt32(gridSms.Rows[gridSms.CurrentRow.Index].Cells["SmsCode"].Value), 2);
                    GridDataSource();
                    MyMessageBox.Show("ارسال پیامک انتخابی لغو شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
            }
            else
                MyMessageBox.Show("این پیامک ارسال شده است و امکان لغو آن وجود ندارد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Rebinds on every keystroke without touching dt, so dt keeps the list from the last
            // full load.
            gridSms.DataSource = App_Data.SmsCls.ShowSmsTSearechInGrid(txtSearch.Text);
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so empty input returns null instead.
        /// </summary>
        private DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // Any stops at the first row, and CopyToDataTable then enumerates the sequence again
            // from the start.
            if (newDt.Any())
                return newDt.CopyToDataTable();
            return null;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void Print()
        {
            ExtentionFunctions.ResetReportMrt(ReportAll);
            // Takes the grid's current source, so a printout holds only the rows the search left.
            DataTable dt = gridSms.DataSource as DataTable;
            // Registers the table under the business-object name SmsList, the name the report
            // reads it by.
            ReportAll.RegBusinessObject("SmsList", dt);
            this.ReportAll.Show();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // btnReturn is also the form's CancelButton, so Escape can lead here too unless
            // ProcessCmdKey has already taken that key.
            this.Close();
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
        /// Lays out the right-to-left form: the title panel docked at the top, gridSms docked at
        /// the bottom with four read-only columns of which only three have a DataPropertyName, and
        /// the search box with the print and return buttons placed between them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBuyCustomersMtfzqh));
            this.gridSms = new DataGridView();
            this.row = new DataGridViewTextBoxColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.Mobile = new DataGridViewTextBoxColumn();
            this.Tadad = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnClose = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.txtSearch = new TextBox();
            this.label25 = new Label();
            this.ReportAll = new StiReport();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            ((ISupportInitialize)(this.gridSms)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSms
            // 
            this.gridSms.AllowUserToAddRows = false;
            this.gridSms.AllowUserToDeleteRows = false;
            this.gridSms.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.gridSms.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridSms.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSms.BackgroundColor = Color.White;
            this.gridSms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSms.Columns.AddRange(new DataGridViewColumn[] {
            this.row,
            this.Name1,
            this.Mobile,
            this.Tadad});
            this.gridSms.Dock = DockStyle.Bottom;
            this.gridSms.Location = new Point(0, 125);
            this.gridSms.Margin = new Padding(6);
            this.gridSms.MultiSelect = false;
            this.gridSms.Name = "gridSms";
            this.gridSms.ReadOnly = true;
            this.gridSms.RightToLeft = RightToLeft.Yes;
            this.gridSms.RowHeadersVisible = false;
            this.gridSms.RowTemplate.Height = 30;
            this.gridSms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSms.ShowEditingIcon = false;
            this.gridSms.Size = new Size(534, 448);
            this.gridSms.TabIndex = 1;
            this.gridSms.CellClick += new DataGridViewCellEventHandler(this.gridSms_CellClick);
            this.gridSms.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridSms_CellFormatting);
            // 
            // row
            // 
            this.row.FillWeight = 11.99206F;
            this.row.HeaderText = "ردیف";
            this.row.Name = "row";
            this.row.ReadOnly = true;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "LName";
            this.Name1.FillWeight = 55.48339F;
            this.Name1.HeaderText = "نام";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.FillWeight = 42.76747F;
            this.Mobile.HeaderText = "موبایل";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // Tadad
            // 
            this.Tadad.DataPropertyName = "Tadad";
            this.Tadad.FillWeight = 40.8789F;
            this.Tadad.HeaderText = "تعداد خرید";
            this.Tadad.Name = "Tadad";
            this.Tadad.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.ForeColor = Color.DarkSlateGray;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(534, 37);
            this.panel1.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(532, 35);
            this.label1.TabIndex = 4;
            this.label1.Text = "خرید مشتریان متفرقه";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Right;
            this.btnClose.BackColor = Color.MediumTurquoise;
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.ForeColor = Color.FromArgb(192, 192, 255);
            this.btnClose.ID = -1L;
            this.btnClose.ImageAlign = ContentAlignment.MiddleRight;
            this.btnClose.Location = new Point(-884, -6);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(48, 49);
            this.btnClose.TabIndex = 3;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 25F;
            this.dataGridViewImageColumn1.HeaderText = "لغو ارسال";
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 49;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(176, 90);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(200, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(102, 93);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 421;
            this.label25.Text = "جست وجو :";
            // 
            // ReportAll
            // 
            this.ReportAll.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportAll.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.ReportAll.ReportAlias = "Report";
            this.ReportAll.ReportGuid = "8d71dbfe2e984f0cb0612e7cbdccf18c";
            this.ReportAll.ReportName = "Report";
            this.ReportAll.ReportSource = resources.GetString("ReportAll.ReportSource");
            this.ReportAll.ReportUnit = StiReportUnitType.Centimeters;
            this.ReportAll.ScriptLanguage = StiReportLanguageType.CSharp;
            this.ReportAll.UseProgressInThread = false;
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
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new Point(276, 43);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(74, 40);
            this.btnReturn.TabIndex = 3;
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
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new Point(191, 43);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(74, 40);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // FrmBuyCustomersMtfzqh
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(534, 573);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridSms);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmBuyCustomersMtfzqh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowSms_Load);
            ((ISupportInitialize)(this.gridSms)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		   
        }
}
