using Properties = jalneTix.Properties;

namespace View.Sanad
{
    partial class FrmSanad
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSanad));
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.gridSanad = new System.Windows.Forms.DataGridView();
            this.txtSumBes = new System.Windows.Forms.TextBox();
            this.txtSumBed = new System.Windows.Forms.TextBox();
            this.txtSCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSanad = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTaraz = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.pnlLabels = new System.Windows.Forms.Panel();
            this.lblBedBes = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMoeen = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTafsili = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblremind = new System.Windows.Forms.Label();
            this.lblKol = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTaraz = new System.Windows.Forms.MyButton();
            this.btnRecoverFactor = new System.Windows.Forms.MyButton();
            this.btnRepeatRow = new System.Windows.Forms.MyButton();
            this.btnSwapColumns = new System.Windows.Forms.MyButton();
            this.btnChPar = new System.Windows.Forms.MyButton();
            this.btnChDar = new System.Windows.Forms.MyButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDes = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblSIndex = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TafsiliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoeenCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KolCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarfaslTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarfaslCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarfaslName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSanad)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlLabels.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHeader.Size = new System.Drawing.Size(921, 32);
            this.lblHeader.TabIndex = 418;
            this.lblHeader.Text = "سند حســــابداری";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(923, 34);
            this.panel1.TabIndex = 419;
            // 
            // cmbType
            // 
            this.cmbType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(225, 14);
            this.cmbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(164, 34);
            this.cmbType.TabIndex = 1;
            this.cmbType.TabStop = false;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // gridSanad
            // 
            this.gridSanad.AccessibleName = "";
            this.gridSanad.AllowUserToAddRows = false;
            this.gridSanad.AllowUserToDeleteRows = false;
            this.gridSanad.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridSanad.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSanad.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSanad.BackgroundColor = System.Drawing.Color.White;
            this.gridSanad.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(244)))), ((int)(((byte)(149)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSanad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.TafsiliCode,
            this.MoeenCode,
            this.KolCode,
            this.SarfaslTypeCode,
            this.ChCode,
            this.kind,
            this.SarfaslCode,
            this.SarfaslName,
            this.Comment,
            this.Bed,
            this.Bes,
            this.RemoveRow});
            this.gridSanad.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridSanad.EnableHeadersVisualStyles = false;
            this.gridSanad.Location = new System.Drawing.Point(1, 117);
            this.gridSanad.MultiSelect = false;
            this.gridSanad.Name = "gridSanad";
            this.gridSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSanad.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridSanad.RowHeadersVisible = false;
            this.gridSanad.RowHeadersWidth = 10;
            this.gridSanad.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridSanad.RowTemplate.Height = 40;
            this.gridSanad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridSanad.ShowEditingIcon = false;
            this.gridSanad.Size = new System.Drawing.Size(922, 380);
            this.gridSanad.TabIndex = 3;
            this.gridSanad.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridSanad_CellBeginEdit);
            this.gridSanad.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSanad_CellClick);
            this.gridSanad.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSanad_CellValueChanged);
            this.gridSanad.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSanad_EditingControlShowing);
            this.gridSanad.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridSanad_RowsAdded);
            this.gridSanad.SelectionChanged += new System.EventHandler(this.gridSanad_SelectionChanged);
            this.gridSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSanad_KeyDown);
            // 
            // txtSumBes
            // 
            this.txtSumBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumBes.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSumBes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBes.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumBes.ForeColor = System.Drawing.Color.Red;
            this.txtSumBes.Location = new System.Drawing.Point(754, 499);
            this.txtSumBes.Name = "txtSumBes";
            this.txtSumBes.ReadOnly = true;
            this.txtSumBes.Size = new System.Drawing.Size(132, 37);
            this.txtSumBes.TabIndex = 428;
            this.txtSumBes.TabStop = false;
            this.txtSumBes.TextChanged += new System.EventHandler(this.txtSumBed_TextChanged);
            // 
            // txtSumBed
            // 
            this.txtSumBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumBed.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSumBed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBed.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumBed.ForeColor = System.Drawing.Color.Blue;
            this.txtSumBed.Location = new System.Drawing.Point(616, 499);
            this.txtSumBed.Name = "txtSumBed";
            this.txtSumBed.ReadOnly = true;
            this.txtSumBed.Size = new System.Drawing.Size(132, 37);
            this.txtSumBed.TabIndex = 429;
            this.txtSumBed.TabStop = false;
            this.txtSumBed.TextChanged += new System.EventHandler(this.txtSumBed_TextChanged);
            // 
            // txtSCode
            // 
            this.txtSCode.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSCode.Location = new System.Drawing.Point(472, 14);
            this.txtSCode.Name = "txtSCode";
            this.txtSCode.ReadOnly = true;
            this.txtSCode.Size = new System.Drawing.Size(84, 33);
            this.txtSCode.TabIndex = 0;
            this.txtSCode.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(562, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 26);
            this.label4.TabIndex = 431;
            this.label4.Text = "شماره سند :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(146, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 26);
            this.label2.TabIndex = 433;
            this.label2.Text = "تاریخ سند :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(392, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 26);
            this.label3.TabIndex = 434;
            this.label3.Text = "نوع سند :";
            // 
            // lblSanad
            // 
            this.lblSanad.AutoSize = true;
            this.lblSanad.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSanad.Location = new System.Drawing.Point(320, 18);
            this.lblSanad.Name = "lblSanad";
            this.lblSanad.Size = new System.Drawing.Size(60, 24);
            this.lblSanad.TabIndex = 435;
            this.lblSanad.Text = "نوع سند :";
            this.lblSanad.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pnlLabels);
            this.panel2.Location = new System.Drawing.Point(0, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(922, 95);
            this.panel2.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblTaraz);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.btnReturn);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(321, 93);
            this.panel3.TabIndex = 0;
            // 
            // lblTaraz
            // 
            this.lblTaraz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaraz.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTaraz.Location = new System.Drawing.Point(35, 56);
            this.lblTaraz.Name = "lblTaraz";
            this.lblTaraz.Size = new System.Drawing.Size(242, 24);
            this.lblTaraz.TabIndex = 11;
            this.lblTaraz.Text = "اختلاف بدهی :";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(171, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(90, 6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // pnlLabels
            // 
            this.pnlLabels.Controls.Add(this.lblBedBes);
            this.pnlLabels.Controls.Add(this.label8);
            this.pnlLabels.Controls.Add(this.lblMoeen);
            this.pnlLabels.Controls.Add(this.label10);
            this.pnlLabels.Controls.Add(this.lblTafsili);
            this.pnlLabels.Controls.Add(this.label7);
            this.pnlLabels.Controls.Add(this.lblremind);
            this.pnlLabels.Controls.Add(this.lblKol);
            this.pnlLabels.Controls.Add(this.label5);
            this.pnlLabels.Controls.Add(this.label9);
            this.pnlLabels.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLabels.Location = new System.Drawing.Point(324, 0);
            this.pnlLabels.Name = "pnlLabels";
            this.pnlLabels.Size = new System.Drawing.Size(596, 93);
            this.pnlLabels.TabIndex = 6;
            this.pnlLabels.Visible = false;
            // 
            // lblBedBes
            // 
            this.lblBedBes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBedBes.AutoEllipsis = true;
            this.lblBedBes.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBedBes.ForeColor = System.Drawing.Color.Maroon;
            this.lblBedBes.Location = new System.Drawing.Point(3, 59);
            this.lblBedBes.Name = "lblBedBes";
            this.lblBedBes.Size = new System.Drawing.Size(179, 26);
            this.lblBedBes.TabIndex = 11;
            this.lblBedBes.Text = "0";
            this.lblBedBes.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(193, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 24);
            this.label8.TabIndex = 10;
            this.label8.Text = "اختلاف بدهی :";
            // 
            // lblMoeen
            // 
            this.lblMoeen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMoeen.AutoEllipsis = true;
            this.lblMoeen.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMoeen.ForeColor = System.Drawing.Color.Gray;
            this.lblMoeen.Location = new System.Drawing.Point(333, 30);
            this.lblMoeen.Name = "lblMoeen";
            this.lblMoeen.Size = new System.Drawing.Size(199, 26);
            this.lblMoeen.TabIndex = 9;
            this.lblMoeen.Text = "0";
            this.lblMoeen.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(538, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 24);
            this.label10.TabIndex = 8;
            this.label10.Text = "تفصیلی :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTafsili
            // 
            this.lblTafsili.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTafsili.AutoEllipsis = true;
            this.lblTafsili.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTafsili.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTafsili.Location = new System.Drawing.Point(294, 56);
            this.lblTafsili.Name = "lblTafsili";
            this.lblTafsili.Size = new System.Drawing.Size(238, 26);
            this.lblTafsili.TabIndex = 7;
            this.lblTafsili.Text = "0";
            this.lblTafsili.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(538, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 24);
            this.label7.TabIndex = 6;
            this.label7.Text = "معین :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblremind
            // 
            this.lblremind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblremind.AutoEllipsis = true;
            this.lblremind.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblremind.ForeColor = System.Drawing.Color.Red;
            this.lblremind.Location = new System.Drawing.Point(3, 8);
            this.lblremind.Name = "lblremind";
            this.lblremind.Size = new System.Drawing.Size(184, 26);
            this.lblremind.TabIndex = 5;
            this.lblremind.Text = "0";
            this.lblremind.Visible = false;
            // 
            // lblKol
            // 
            this.lblKol.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKol.AutoEllipsis = true;
            this.lblKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.lblKol.ForeColor = System.Drawing.Color.DimGray;
            this.lblKol.Location = new System.Drawing.Point(294, 4);
            this.lblKol.Name = "lblKol";
            this.lblKol.Size = new System.Drawing.Size(238, 23);
            this.lblKol.TabIndex = 1;
            this.lblKol.Text = "0";
            this.lblKol.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(538, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = " کل :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(193, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 24);
            this.label9.TabIndex = 4;
            this.label9.Text = "مانده حساب :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.lblSanad);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Location = new System.Drawing.Point(3, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(644, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(22, 14);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(122, 33);
            this.txtDate.TabIndex = 2;
            this.txtDate.Text = "13991128";
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // btnTaraz
            // 
            this.btnTaraz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTaraz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTaraz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTaraz.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnTaraz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnTaraz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnTaraz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaraz.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTaraz.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnTaraz.ID = ((long)(-1));
            this.btnTaraz.Image = Properties.Resources.Scales_50;
            this.btnTaraz.Location = new System.Drawing.Point(189, 12);
            this.btnTaraz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTaraz.Name = "btnTaraz";
            this.btnTaraz.Size = new System.Drawing.Size(38, 35);
            this.btnTaraz.TabIndex = 5;
            this.btnTaraz.TabStop = false;
            this.btnTaraz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnTaraz, "تراز کردن سند Ctrl+Q");
            this.btnTaraz.UseVisualStyleBackColor = false;
            this.btnTaraz.Click += new System.EventHandler(this.btnTaraz_Click);
            // 
            // btnRecoverFactor
            // 
            this.btnRecoverFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecoverFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRecoverFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecoverFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRecoverFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnRecoverFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRecoverFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecoverFactor.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btnRecoverFactor.ID = ((long)(-1));
            this.btnRecoverFactor.Image = Properties.Resources.Recover;
            this.btnRecoverFactor.Location = new System.Drawing.Point(4, 12);
            this.btnRecoverFactor.Name = "btnRecoverFactor";
            this.btnRecoverFactor.Size = new System.Drawing.Size(35, 35);
            this.btnRecoverFactor.TabIndex = 1;
            this.btnRecoverFactor.TabStop = false;
            this.btnRecoverFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnRecoverFactor, "برگردان اطلاعات آخرین سند Ctrl + H");
            this.btnRecoverFactor.UseVisualStyleBackColor = false;
            this.btnRecoverFactor.Click += new System.EventHandler(this.btnRecoverFactor_Click);
            // 
            // btnRepeatRow
            // 
            this.btnRepeatRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRepeatRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRepeatRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepeatRow.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnRepeatRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnRepeatRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnRepeatRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRepeatRow.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRepeatRow.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRepeatRow.ID = ((long)(-1));
            this.btnRepeatRow.Image = Properties.Resources.Todo_List_48_converted;
            this.btnRepeatRow.Location = new System.Drawing.Point(152, 12);
            this.btnRepeatRow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRepeatRow.Name = "btnRepeatRow";
            this.btnRepeatRow.Size = new System.Drawing.Size(35, 35);
            this.btnRepeatRow.TabIndex = 0;
            this.btnRepeatRow.TabStop = false;
            this.btnRepeatRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnRepeatRow, "تکرار سطر انتخابی Ctrl + R");
            this.btnRepeatRow.UseVisualStyleBackColor = false;
            this.btnRepeatRow.Click += new System.EventHandler(this.btnRepeatRow_Click);
            // 
            // btnSwapColumns
            // 
            this.btnSwapColumns.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSwapColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSwapColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSwapColumns.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnSwapColumns.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnSwapColumns.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSwapColumns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSwapColumns.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSwapColumns.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSwapColumns.ID = ((long)(-1));
            this.btnSwapColumns.Image = Properties.Resources.Split_Files_48_1_converted;
            this.btnSwapColumns.Location = new System.Drawing.Point(115, 12);
            this.btnSwapColumns.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSwapColumns.Name = "btnSwapColumns";
            this.btnSwapColumns.Size = new System.Drawing.Size(35, 35);
            this.btnSwapColumns.TabIndex = 2;
            this.btnSwapColumns.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSwapColumns, "جا به جایی بد / بس F4");
            this.btnSwapColumns.UseVisualStyleBackColor = false;
            this.btnSwapColumns.Click += new System.EventHandler(this.btnSwapCols_Click);
            // 
            // btnChPar
            // 
            this.btnChPar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChPar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChPar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChPar.Enabled = false;
            this.btnChPar.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnChPar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnChPar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnChPar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChPar.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChPar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChPar.ID = ((long)(-1));
            this.btnChPar.Image = Properties.Resources.Logout_Rounded_Up_48_converted;
            this.btnChPar.Location = new System.Drawing.Point(78, 12);
            this.btnChPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChPar.Name = "btnChPar";
            this.btnChPar.Size = new System.Drawing.Size(35, 35);
            this.btnChPar.TabIndex = 4;
            this.btnChPar.TabStop = false;
            this.toolTip1.SetToolTip(this.btnChPar, "چک پرداختی F6");
            this.btnChPar.UseVisualStyleBackColor = false;
            this.btnChPar.Click += new System.EventHandler(this.btnChPar_Click);
            // 
            // btnChDar
            // 
            this.btnChDar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChDar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChDar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChDar.Enabled = false;
            this.btnChDar.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnChDar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnChDar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnChDar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChDar.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChDar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChDar.ID = ((long)(-1));
            this.btnChDar.Image = Properties.Resources.Logout_Rounded_Down_48_converted;
            this.btnChDar.Location = new System.Drawing.Point(41, 12);
            this.btnChDar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChDar.Name = "btnChDar";
            this.btnChDar.Size = new System.Drawing.Size(35, 35);
            this.btnChDar.TabIndex = 3;
            this.btnChDar.TabStop = false;
            this.toolTip1.SetToolTip(this.btnChDar, "چک دریافتی F5");
            this.btnChDar.UseVisualStyleBackColor = false;
            this.btnChDar.Click += new System.EventHandler(this.btnChDar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnTaraz);
            this.groupBox2.Controls.Add(this.btnRecoverFactor);
            this.groupBox2.Controls.Add(this.btnRepeatRow);
            this.groupBox2.Controls.Add(this.btnSwapColumns);
            this.groupBox2.Controls.Add(this.btnChPar);
            this.groupBox2.Controls.Add(this.btnChDar);
            this.groupBox2.Location = new System.Drawing.Point(653, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(249, 52);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightCyan;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 650);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(923, 31);
            this.panel4.TabIndex = 438;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(923, 31);
            this.label6.TabIndex = 433;
            this.label6.Text = "چک دریافتی F5 , چک پرداختی F6 , جابجایی بد و بس F4 , تکرار سطر انتخابی Ctrl+R , تراز کردن سند Ctrl+Q ,  برگرداندن آخرین سند Ctrl+H";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.label1.Location = new System.Drawing.Point(5, 507);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 23);
            this.label1.TabIndex = 434;
            this.label1.Text = "شرح سند :";
            // 
            // txtDes
            // 
            this.txtDes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDes.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDes.Location = new System.Drawing.Point(82, 504);
            this.txtDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDes.Multiline = true;
            this.txtDes.Name = "txtDes";
            this.txtDes.Size = new System.Drawing.Size(515, 30);
            this.txtDes.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(388, 37);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Visible = false;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(315, 39);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 440;
            this.label25.Text = "جست وجو :";
            this.label25.Visible = false;
            // 
            // lblSIndex
            // 
            this.lblSIndex.AutoSize = true;
            this.lblSIndex.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSIndex.ForeColor = System.Drawing.Color.Red;
            this.lblSIndex.Location = new System.Drawing.Point(9, 41);
            this.lblSIndex.Name = "lblSIndex";
            this.lblSIndex.Size = new System.Drawing.Size(20, 24);
            this.lblSIndex.TabIndex = 441;
            this.lblSIndex.Text = "0";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 42;
            // 
            // Row
            // 
            this.Row.FillWeight = 20F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            // 
            // TafsiliCode
            // 
            this.TafsiliCode.DataPropertyName = "TafsiliCode";
            this.TafsiliCode.FillWeight = 20F;
            this.TafsiliCode.HeaderText = "تفصیلی";
            this.TafsiliCode.Name = "TafsiliCode";
            // 
            // MoeenCode
            // 
            this.MoeenCode.DataPropertyName = "MoeenCode";
            this.MoeenCode.FillWeight = 20F;
            this.MoeenCode.HeaderText = "معین";
            this.MoeenCode.Name = "MoeenCode";
            // 
            // KolCode
            // 
            this.KolCode.DataPropertyName = "KolCode";
            this.KolCode.FillWeight = 20F;
            this.KolCode.HeaderText = "کل";
            this.KolCode.Name = "KolCode";
            // 
            // SarfaslTypeCode
            // 
            this.SarfaslTypeCode.DataPropertyName = "SarfaslTypeCode";
            this.SarfaslTypeCode.HeaderText = "SarfaslTypeCode";
            this.SarfaslTypeCode.Name = "SarfaslTypeCode";
            this.SarfaslTypeCode.Visible = false;
            // 
            // ChCode
            // 
            this.ChCode.DataPropertyName = "ChCode";
            this.ChCode.HeaderText = "ChCode";
            this.ChCode.Name = "ChCode";
            this.ChCode.Visible = false;
            // 
            // kind
            // 
            this.kind.HeaderText = "kind";
            this.kind.Name = "kind";
            this.kind.Visible = false;
            // 
            // SarfaslCode
            // 
            this.SarfaslCode.DataPropertyName = "SarfaslCode";
            this.SarfaslCode.HeaderText = "SarfaslCode";
            this.SarfaslCode.Name = "SarfaslCode";
            this.SarfaslCode.Visible = false;
            // 
            // SarfaslName
            // 
            this.SarfaslName.DataPropertyName = "Sarfasl";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SarfaslName.DefaultCellStyle = dataGridViewCellStyle3;
            this.SarfaslName.HeaderText = "عنوان حساب";
            this.SarfaslName.Name = "SarfaslName";
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Nazanin", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Comment.DefaultCellStyle = dataGridViewCellStyle4;
            this.Comment.FillWeight = 110F;
            this.Comment.HeaderText = "شرح سند";
            this.Comment.Name = "Comment";
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 10.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Blue;
            this.Bed.DefaultCellStyle = dataGridViewCellStyle5;
            this.Bed.FillWeight = 60F;
            this.Bed.HeaderText = "بدهکاری";
            this.Bed.Name = "Bed";
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 10.75F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            this.Bes.DefaultCellStyle = dataGridViewCellStyle6;
            this.Bes.FillWeight = 60F;
            this.Bes.HeaderText = "بستانکاری";
            this.Bes.Name = "Bes";
            // 
            // RemoveRow
            // 
            this.RemoveRow.FillWeight = 15F;
            this.RemoveRow.HeaderText = "حذف";
            this.RemoveRow.Image = Properties.Resources.dialog_cancel;
            this.RemoveRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.RemoveRow.Name = "RemoveRow";
            // 
            // FrmSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(923, 681);
            this.Controls.Add(this.lblSIndex);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtSumBes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSumBed);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtDes);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridSanad);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Titr", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSanad_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSanad)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlLabels.ResumeLayout(false);
            this.pnlLabels.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.DataGridView gridSanad;
        private System.Windows.Forms.TextBox txtSumBes;
        private System.Windows.Forms.TextBox txtSumBed;
        private System.Windows.Forms.TextBox txtSCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.Label lblSanad;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblremind;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblKol;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.MyButton btnRecoverFactor;
        private System.Windows.Forms.MyButton btnSwapColumns;
        private System.Windows.Forms.MyButton btnRepeatRow;
        private System.Windows.Forms.MyButton btnChPar;
        private System.Windows.Forms.MyButton btnChDar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlLabels;
        private System.Windows.Forms.Label lblMoeen;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTafsili;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBedBes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MyButton btnTaraz;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDes;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblTaraz;
        private System.Windows.Forms.Label lblSIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn TafsiliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoeenCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn KolCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarfaslTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn kind;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarfaslCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarfaslName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.DataGridViewImageColumn RemoveRow;
    }
}
