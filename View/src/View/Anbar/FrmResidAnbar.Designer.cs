namespace View.Anbar
{
    partial class FrmResidAnbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResidAnbar));
            this.gridAnbar = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtRCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.ReportAnbar = new Stimulsoft.Report.StiReport();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridAnbar
            // 
            this.gridAnbar.AccessibleName = "";
            this.gridAnbar.AllowUserToAddRows = false;
            this.gridAnbar.AllowUserToDeleteRows = false;
            this.gridAnbar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridAnbar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAnbar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnbar.BackgroundColor = System.Drawing.Color.White;
            this.gridAnbar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(149)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnbar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnbar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.PCodeManual,
            this.PCode,
            this.PName,
            this.Unit,
            this.Zarib,
            this.Kol,
            this.PUnitCode,
            this.Count,
            this.Price,
            this.Comment,
            this.RemoveRow});
            this.gridAnbar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridAnbar.EnableHeadersVisualStyles = false;
            this.gridAnbar.Location = new System.Drawing.Point(0, 129);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAnbar.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.RowHeadersWidth = 10;
            this.gridAnbar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridAnbar.RowTemplate.Height = 40;
            this.gridAnbar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new System.Drawing.Size(878, 423);
            this.gridAnbar.TabIndex = 2;
            this.gridAnbar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnbar_CellClick);
            this.gridAnbar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnbar_CellValueChanged);
            this.gridAnbar.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridAnbar_EditingControlShowing);
            this.gridAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAnbar_KeyDown);
            // 
            // Row
            // 
            this.Row.FillWeight = 20F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.FillWeight = 40F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PCode
            // 
            this.PCode.FillWeight = 80F;
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.Visible = false;
            // 
            // PName
            // 
            this.PName.HeaderText = "نام کالا";
            this.PName.Name = "PName";
            // 
            // Unit
            // 
            this.Unit.FillWeight = 40F;
            this.Unit.HeaderText = "واحد ";
            this.Unit.Name = "Unit";
            // 
            // Zarib
            // 
            this.Zarib.HeaderText = "Zarib";
            this.Zarib.Name = "Zarib";
            this.Zarib.Visible = false;
            // 
            // Kol
            // 
            this.Kol.HeaderText = "Kol";
            this.Kol.Name = "Kol";
            this.Kol.Visible = false;
            // 
            // PUnitCode
            // 
            this.PUnitCode.FillWeight = 40F;
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.Name = "PUnitCode";
            this.PUnitCode.Visible = false;
            // 
            // Count
            // 
            this.Count.FillWeight = 50F;
            this.Count.HeaderText = "تعداد";
            this.Count.Name = "Count";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.FillWeight = 50F;
            this.Price.HeaderText = "ارزش ریالی";
            this.Price.Name = "Price";
            // 
            // Comment
            // 
            this.Comment.FillWeight = 60F;
            this.Comment.HeaderText = "توضیحات";
            this.Comment.Name = "Comment";
            // 
            // RemoveRow
            // 
            this.RemoveRow.FillWeight = 20F;
            this.RemoveRow.HeaderText = "حذف";
            this.RemoveRow.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.RemoveRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.RemoveRow.Name = "RemoveRow";
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHeader.Size = new System.Drawing.Size(876, 33);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "رسید انبار ";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 35);
            this.panel1.TabIndex = 420;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(737, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 425;
            this.label2.Text = "تاریخ ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.txtCCode);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblAnbar);
            this.groupBox1.Controls.Add(this.cmbAnbar);
            this.groupBox1.Controls.Add(this.cmbCustomer);
            this.groupBox1.Location = new System.Drawing.Point(6, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(804, 46);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtCCode
            // 
            this.txtCCode.AccessibleName = "";
            this.txtCCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCCode.Location = new System.Drawing.Point(469, 11);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCCode.Size = new System.Drawing.Size(58, 30);
            this.txtCCode.TabIndex = 1;
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            this.txtCCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCCode_KeyDown);
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(636, 12);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(95, 31);
            this.txtDate.TabIndex = 0;
            this.txtDate.Text = "13990906";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCustomer.Location = new System.Drawing.Point(525, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(86, 24);
            this.lblCustomer.TabIndex = 428;
            this.lblCustomer.Text = "تحویل دهنده :";
            // 
            // lblAnbar
            // 
            this.lblAnbar.AutoSize = true;
            this.lblAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAnbar.Location = new System.Drawing.Point(190, 12);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(50, 24);
            this.lblAnbar.TabIndex = 426;
            this.lblAnbar.Text = "به انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownHeight = 220;
            this.cmbAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.IntegralHeight = false;
            this.cmbAnbar.Location = new System.Drawing.Point(16, 10);
            this.cmbAnbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(168, 31);
            this.cmbAnbar.TabIndex = 2;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(273, 10);
            this.cmbCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(192, 31);
            this.cmbCustomer.TabIndex = 0;
            this.cmbCustomer.TabStop = false;
            this.cmbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCustomer_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.txtRCode);
            this.groupBox3.Controls.Add(this.lblCode);
            this.groupBox3.Location = new System.Drawing.Point(6, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 52);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // txtRCode
            // 
            this.txtRCode.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtRCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtRCode.Location = new System.Drawing.Point(6, 16);
            this.txtRCode.Name = "txtRCode";
            this.txtRCode.ReadOnly = true;
            this.txtRCode.Size = new System.Drawing.Size(95, 30);
            this.txtRCode.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCode.Location = new System.Drawing.Point(107, 17);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(61, 24);
            this.lblCode.TabIndex = 427;
            this.lblCode.Text = "کد رسید :";
            // 
            // ReportAnbar
            // 
            this.ReportAnbar.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportAnbar.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportAnbar.ReportAlias = "Report";
            this.ReportAnbar.ReportGuid = "b762a7df19a14bb6b5062b37441b9f6a";
            this.ReportAnbar.ReportName = "Report";
            this.ReportAnbar.ReportSource = resources.GetString("ReportAnbar.ReportSource");
            this.ReportAnbar.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportAnbar.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportAnbar.UseProgressInThread = false;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbType.DropDownHeight = 220;
            this.cmbType.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.IntegralHeight = false;
            this.cmbType.Location = new System.Drawing.Point(626, 45);
            this.cmbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(168, 31);
            this.cmbType.TabIndex = 430;
            this.cmbType.Visible = false;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtPrice.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.ForeColor = System.Drawing.Color.Red;
            this.txtPrice.Location = new System.Drawing.Point(130, 558);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(129, 30);
            this.txtPrice.TabIndex = 428;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(12, 561);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 24);
            this.label1.TabIndex = 429;
            this.label1.Text = "مجموع ارزش ریالی :";
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(437, 40);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(70, 35);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 52;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(350, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImage = global::jalneTix.Properties.Resources.print;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(720, 167);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmResidAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(878, 592);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridAnbar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmResidAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmResidAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridAnbar;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblAnbar;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtRCode;
        private System.Windows.Forms.Label lblCode;
        private Stimulsoft.Report.StiReport ReportAnbar;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewImageColumn RemoveRow;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCCode;
    }
}
