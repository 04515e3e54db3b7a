/*
 * Shows two tables of returned parts side by side in one read-only grid and prints them through a
 * Stimulsoft report. The constructor stores both tables, and the Load event then calls ShowGrid.
 * On its first pass, ShowGrid replaces each non-empty table with a copy merged by PCode, then
 * fills one grid row per index up to the longer table's count. The print button registers whatever
 * the fields hold when it is clicked, so after Load it receives the merged tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace View.Personnel
{
    public class FrmPartVisitor_Tahvil : Form
    {
        private DataGridView gridParts;
        private Label lblHeader;
        private DataGridViewTextBoxColumn PartNameSalem;
        private DataGridViewTextBoxColumn PCodeSalem;
        private DataGridViewTextBoxColumn AmountSalem;
        private DataGridViewTextBoxColumn PartNameZayeaat;
        private DataGridViewTextBoxColumn PCodeZayeaat;
        private DataGridViewTextBoxColumn AmountZayeaat;
        
        /// <summary>
        /// Set by the constructor and replaced in ShowGrid by the grouped copy, so these fields
        /// change identity after Load.
        /// </summary>
        DataTable dtPartsSalem = null;
        DataTable dtPartsZayeaat = null;
        /// <summary>
        /// Once true, these flags stay true, so a second ShowGrid call would skip grouping and read
        /// the already grouped tables.
        /// </summary>
        bool flagS = false;
        bool flagZ = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Neither table may be null, or ShowGrid throws when the form loads.
        /// </summary>
        public FrmPartVisitor_Tahvil(DataTable dtSalem,DataTable dtZayeaat)
        {
            InitializeComponent();
            System.Interfaces.GlobalInterface(this);
            dtPartsSalem = dtSalem;
            dtPartsZayeaat = dtZayeaat;
        }
        void ShowGrid()
        {
            // Keeps the grid to the six designer columns; rows are added and filled by hand below.
            gridParts.AutoGenerateColumns = false;
            gridParts.Rows.Clear();
            // Runs to the longer of the two tables, leaving the shorter side's cells blank in
            // later rows. The bound is read again each pass, so it follows the grouped counts once
            // row 0 has grouped them.
            for (int i = 0; i < dtPartsSalem.Rows.Count || i < dtPartsZayeaat.Rows.Count; i++)
            {
                // The flag is set once row 0 is filled, so grouping runs on the first pass only.
                // An empty table is never grouped and never sets its flag.
                if (flagS == false )
                {
                    if (dtPartsSalem.Rows.Count != 0)
                    {
                        // Merges rows that share a PCode. For example, two rows of code 5 with
                        // counts 3 and 4 become one row with Count 7 and the first row's PartName.
                        // The field now holds the new table, which the print button also
                        // registers.
                        dtPartsSalem = dtPartsSalem.AsEnumerable()
                        .GroupBy(x => x["PCode"])
                        .Select(g =>
                        {
                            // NewRow on the pre-grouping table gives each merged row that table's
                            // columns, so CopyToDataTable keeps the schema. The query runs inside
                            // CopyToDataTable, before the field is reassigned, so this still reads
                            // the old table.
                            var row = dtPartsSalem.NewRow();

                            // A DBNull or non-numeric Count makes Convert.ToInt64 throw.
                            row["Count"] = g.Sum(r => Convert.ToInt64(r["Count"]));
                            row["PartName"] = g.Select(r => r["PartName"]).FirstOrDefault();

                            return row;
                        })
                        .CopyToDataTable();
                    }
                }
                if (flagZ == false)
                {
                    if (dtPartsZayeaat.Rows.Count != 0)
                    {
                        // Same merge as the first table: Count is summed per PCode, and PartName
                        // comes from the first row of each group.
                        dtPartsZayeaat = dtPartsZayeaat.AsEnumerable()
                        .GroupBy(x => x["PCode"])
                        .Select(g =>
                        {
                            var row = dtPartsZayeaat.NewRow();

                            row["Count"] = g.Sum(r => Convert.ToInt64(r["Count"]));
                            row["PartName"] = g.Select(r => r["PartName"]).FirstOrDefault();

                            return row;
                        })
                        .CopyToDataTable();
                    }
                }
                // Rows were cleared above, so the row just added has index i.
                gridParts.Rows.Add();
                if (dtPartsSalem.Rows.Count != 0 && i < dtPartsSalem.Rows.Count)
                {
                    // Cells are found by column Name. DataPropertyName plays no part, because the
                    // grid is filled by hand.
                    gridParts.Rows[i].Cells["PartNameSalem"].Value = dtPartsSalem.Rows[i]["PartName"].ToString();
                    // Count holds the Int64 sum from the merge, written as text.
                    gridParts.Rows[i].Cells["AmountSalem"].Value = dtPartsSalem.Rows[i]["Count"].ToString();
                    flagS = true;
                }
                if (dtPartsZayeaat.Rows.Count != 0 && i < dtPartsZayeaat.Rows.Count)
                {
                    gridParts.Rows[i].Cells["PartNameZayeaat"].Value = dtPartsZayeaat.Rows[i]["PartName"].ToString();
                    gridParts.Rows[i].Cells["AmountZayeaat"].Value = dtPartsZayeaat.Rows[i]["Count"].ToString();
                    flagZ = true;
                }
            }
        }
        private MyButton btnPrint;
        /// <summary>
        /// Loads a new report from the .mrt file under the folder returned by
        /// GetExecutingAssemblyPath on each click, so a missing file fails here rather than at
        /// startup.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            report.Load(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\Personnel\FrmReportRialiVisitor_Tahvil\ReportKala.mrt");
            // These names must match the data sources that the .mrt file uses.
            report.RegBusinessObject("PartsZayeaat", dtPartsZayeaat);
            report.RegBusinessObject("PartsSalem", dtPartsSalem);
            // When this setting is on, the designer opens first, and the preview is shown after it
            // closes.
            if (jalneTix.Properties.Settings.Default.IsShowDesignReport)
                report.Design(true);
            report.Show(true);
        }

        Stimulsoft.Report.StiReport ReportKala;

        /// <summary>
        /// Runs once when the form is first shown, so the grid is filled before the user can click
        /// Print.
        /// </summary>
        private void FrmPartVisitor_Tahvil_Load_1(object sender, EventArgs e)
        {
            ShowGrid();
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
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
        /// Builds a right-to-left, read-only grid whose two PCode columns are hidden, so each side
        /// shows only name and amount. This method also wires the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPartVisitor_Tahvil));
            this.gridParts = new System.Windows.Forms.DataGridView();
            this.PartNameSalem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeSalem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountSalem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNameZayeaat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeZayeaat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountZayeaat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHeader = new System.Windows.Forms.Label();
            this.ReportKala = new Stimulsoft.Report.StiReport();
            this.btnPrint = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridParts)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParts
            // 
            this.gridParts.AllowUserToAddRows = false;
            this.gridParts.AllowUserToDeleteRows = false;
            this.gridParts.AllowUserToOrderColumns = true;
            this.gridParts.AllowUserToResizeRows = false;
            this.gridParts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridParts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParts.BackgroundColor = System.Drawing.Color.White;
            this.gridParts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartNameSalem,
            this.PCodeSalem,
            this.AmountSalem,
            this.PartNameZayeaat,
            this.PCodeZayeaat,
            this.AmountZayeaat});
            this.gridParts.EnableHeadersVisualStyles = false;
            this.gridParts.Location = new System.Drawing.Point(0, 86);
            this.gridParts.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.gridParts.MultiSelect = false;
            this.gridParts.Name = "gridParts";
            this.gridParts.ReadOnly = true;
            this.gridParts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridParts.RowHeadersVisible = false;
            this.gridParts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParts.ShowEditingIcon = false;
            this.gridParts.Size = new System.Drawing.Size(595, 244);
            this.gridParts.TabIndex = 4;
            // 
            // PartNameSalem
            // 
            this.PartNameSalem.DataPropertyName = "PartName";
            this.PartNameSalem.HeaderText = "کالاهای برگشتی سالم";
            this.PartNameSalem.Name = "PartNameSalem";
            this.PartNameSalem.ReadOnly = true;
            // 
            // PCodeSalem
            // 
            this.PCodeSalem.DataPropertyName = "PCode";
            this.PCodeSalem.HeaderText = "کد کالا";
            this.PCodeSalem.Name = "PCodeSalem";
            this.PCodeSalem.ReadOnly = true;
            this.PCodeSalem.Visible = false;
            // 
            // AmountSalem
            // 
            this.AmountSalem.DataPropertyName = "Amount";
            this.AmountSalem.HeaderText = "تعداد";
            this.AmountSalem.Name = "AmountSalem";
            this.AmountSalem.ReadOnly = true;
            // 
            // PartNameZayeaat
            // 
            this.PartNameZayeaat.DataPropertyName = "PartName";
            this.PartNameZayeaat.HeaderText = "کالاهای برگشتی ضایعات";
            this.PartNameZayeaat.Name = "PartNameZayeaat";
            this.PartNameZayeaat.ReadOnly = true;
            // 
            // PCodeZayeaat
            // 
            this.PCodeZayeaat.DataPropertyName = "PCode";
            this.PCodeZayeaat.HeaderText = "کد کالا";
            this.PCodeZayeaat.Name = "PCodeZayeaat";
            this.PCodeZayeaat.ReadOnly = true;
            this.PCodeZayeaat.Visible = false;
            // 
            // AmountZayeaat
            // 
            this.AmountZayeaat.DataPropertyName = "Amount";
            this.AmountZayeaat.HeaderText = "تعداد";
            this.AmountZayeaat.Name = "AmountZayeaat";
            this.AmountZayeaat.ReadOnly = true;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.AliceBlue;
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(595, 39);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "فرم کالاهای تحویل دار";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ReportKala
            // 
            this.ReportKala.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportKala.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportKala.ReportAlias = "Report";
            this.ReportKala.ReportGuid = "45847912c90440db8a95e1e219e3668a";
            this.ReportKala.ReportName = "Report";
            this.ReportKala.ReportSource = resources.GetString("ReportKala.ReportSource");
            this.ReportKala.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportKala.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportKala.UseProgressInThread = false;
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
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = global::jalneTix.Properties.Resources.printPic;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(259, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 40);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmPartVisitor_Tahvil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(595, 330);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.gridParts);
            this.Name = "FrmPartVisitor_Tahvil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmPartVisitor_Tahvil_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.gridParts)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
