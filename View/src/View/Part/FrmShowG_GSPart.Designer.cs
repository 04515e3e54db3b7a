namespace View.Part
{
    partial class FrmShowG_GSPart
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowG_GSPart));
            this.lblG = new System.Windows.Forms.Label();
            this.MyButton1 = new System.Windows.Forms.MyButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDelA = new System.Windows.Forms.MyButton();
            this.btnReturnGPart = new System.Windows.Forms.MyButton();
            this.btnUp_SaveGPart = new System.Windows.Forms.MyButton();
            this.btnAddGPart = new System.Windows.Forms.MyButton();
            this.txtNameGPart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvGPart = new System.Windows.Forms.DataGridView();
            this.GPartCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartDarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Delete1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDelF = new System.Windows.Forms.MyButton();
            this.btnReturnGSPart = new System.Windows.Forms.MyButton();
            this.btnUp_SaveGSPart = new System.Windows.Forms.MyButton();
            this.btnAddGSPart = new System.Windows.Forms.MyButton();
            this.txtNameGSPart = new System.Windows.Forms.TextBox();
            this.dgvGSPart = new System.Windows.Forms.DataGridView();
            this.GPartCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartDarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Delete2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGPart)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGSPart)).BeginInit();
            this.SuspendLayout();
            // 
            // lblG
            // 
            this.lblG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblG.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblG.Location = new System.Drawing.Point(0, 0);
            this.lblG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG.Name = "lblG";
            this.lblG.Size = new System.Drawing.Size(772, 28);
            this.lblG.TabIndex = 4;
            this.lblG.Text = " ";
            this.lblG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MyButton1
            // 
            this.MyButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.MyButton1.BackColor = System.Drawing.Color.MediumTurquoise;
            this.MyButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MyButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MyButton1.FlatAppearance.BorderSize = 0;
            this.MyButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MyButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MyButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.MyButton1.ID = ((long)(-1));
            this.MyButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MyButton1.Location = new System.Drawing.Point(-1352, -27);
            this.MyButton1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.Size = new System.Drawing.Size(72, 86);
            this.MyButton1.TabIndex = 3;
            this.MyButton1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblG);
            this.panel1.Controls.Add(this.MyButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 30);
            this.panel1.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(772, 28);
            this.label4.TabIndex = 5;
            this.label4.Text = "گـــــروه ها";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDelA);
            this.groupBox2.Controls.Add(this.btnReturnGPart);
            this.groupBox2.Controls.Add(this.btnUp_SaveGPart);
            this.groupBox2.Controls.Add(this.btnAddGPart);
            this.groupBox2.Controls.Add(this.txtNameGPart);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dgvGPart);
            this.groupBox2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(5, 28);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox2.Size = new System.Drawing.Size(380, 400);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "گروه اصلی";
            // 
            // btnDelA
            // 
            this.btnDelA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDelA.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelA.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDelA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDelA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelA.ID = ((long)(-1));
            this.btnDelA.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDelA.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelA.Location = new System.Drawing.Point(115, 32);
            this.btnDelA.Name = "btnDelA";
            this.btnDelA.Size = new System.Drawing.Size(74, 40);
            this.btnDelA.TabIndex = 4;
            this.btnDelA.UseVisualStyleBackColor = false;
            this.btnDelA.Click += new System.EventHandler(this.btnDelA_Click);
            // 
            // btnReturnGPart
            // 
            this.btnReturnGPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturnGPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturnGPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturnGPart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturnGPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturnGPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturnGPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturnGPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturnGPart.ID = ((long)(-1));
            this.btnReturnGPart.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturnGPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturnGPart.Location = new System.Drawing.Point(31, 32);
            this.btnReturnGPart.Name = "btnReturnGPart";
            this.btnReturnGPart.Size = new System.Drawing.Size(74, 40);
            this.btnReturnGPart.TabIndex = 5;
            this.btnReturnGPart.UseVisualStyleBackColor = false;
            this.btnReturnGPart.Click += new System.EventHandler(this.btnReturnGPart_Click);
            // 
            // btnUp_SaveGPart
            // 
            this.btnUp_SaveGPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_SaveGPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_SaveGPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_SaveGPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_SaveGPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_SaveGPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_SaveGPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_SaveGPart.ID = ((long)(-1));
            this.btnUp_SaveGPart.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp_SaveGPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_SaveGPart.Location = new System.Drawing.Point(199, 32);
            this.btnUp_SaveGPart.Name = "btnUp_SaveGPart";
            this.btnUp_SaveGPart.Size = new System.Drawing.Size(74, 40);
            this.btnUp_SaveGPart.TabIndex = 3;
            this.btnUp_SaveGPart.UseVisualStyleBackColor = false;
            this.btnUp_SaveGPart.Click += new System.EventHandler(this.btnUp_SaveGPart_Click);
            // 
            // btnAddGPart
            // 
            this.btnAddGPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddGPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddGPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddGPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAddGPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAddGPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAddGPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddGPart.ID = ((long)(-1));
            this.btnAddGPart.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAddGPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGPart.Location = new System.Drawing.Point(281, 32);
            this.btnAddGPart.Name = "btnAddGPart";
            this.btnAddGPart.Size = new System.Drawing.Size(74, 40);
            this.btnAddGPart.TabIndex = 2;
            this.btnAddGPart.UseVisualStyleBackColor = false;
            this.btnAddGPart.Click += new System.EventHandler(this.btnAddGPart_Click);
            // 
            // txtNameGPart
            // 
            this.txtNameGPart.AccessibleDescription = "";
            this.txtNameGPart.AccessibleName = "";
            this.txtNameGPart.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtNameGPart.Location = new System.Drawing.Point(71, 85);
            this.txtNameGPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNameGPart.Name = "txtNameGPart";
            this.txtNameGPart.Size = new System.Drawing.Size(169, 30);
            this.txtNameGPart.TabIndex = 0;
            this.txtNameGPart.TextChanged += new System.EventHandler(this.txtNameGPart_TextChanged);
            this.txtNameGPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameGPart_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(235, 76);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 44);
            this.label1.TabIndex = 79;
            this.label1.Text = "نام گروه اصلی :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvGPart
            // 
            this.dgvGPart.AllowUserToAddRows = false;
            this.dgvGPart.AllowUserToDeleteRows = false;
            this.dgvGPart.AllowUserToOrderColumns = true;
            this.dgvGPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvGPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GPartCode,
            this.GPartDarsadTakhfif,
            this.Radif,
            this.GPartName,
            this.IsActive,
            this.Delete1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGPart.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGPart.Location = new System.Drawing.Point(6, 126);
            this.dgvGPart.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.dgvGPart.MultiSelect = false;
            this.dgvGPart.Name = "dgvGPart";
            this.dgvGPart.ReadOnly = true;
            this.dgvGPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvGPart.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGPart.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGPart.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGPart.ShowEditingIcon = false;
            this.dgvGPart.Size = new System.Drawing.Size(372, 262);
            this.dgvGPart.TabIndex = 1;
            this.dgvGPart.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGPart_CellClick);
            this.dgvGPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGPart_CellFormatting);
            this.dgvGPart.SelectionChanged += new System.EventHandler(this.dgvGPart_SelectionChanged);
            this.dgvGPart.DoubleClick += new System.EventHandler(this.dgvGPart_DoubleClick);
            this.dgvGPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGPart_KeyDown);
            // 
            // GPartCode
            // 
            this.GPartCode.DataPropertyName = "GPartCode";
            this.GPartCode.FillWeight = 1F;
            this.GPartCode.HeaderText = "GPartCode";
            this.GPartCode.Name = "GPartCode";
            this.GPartCode.ReadOnly = true;
            this.GPartCode.Visible = false;
            // 
            // GPartDarsadTakhfif
            // 
            this.GPartDarsadTakhfif.DataPropertyName = "DarsadTakhfif";
            this.GPartDarsadTakhfif.HeaderText = "GPartDarsadTakhfif";
            this.GPartDarsadTakhfif.Name = "GPartDarsadTakhfif";
            this.GPartDarsadTakhfif.ReadOnly = true;
            this.GPartDarsadTakhfif.Visible = false;
            // 
            // Radif
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Radif.DefaultCellStyle = dataGridViewCellStyle4;
            this.Radif.FillWeight = 34.2171F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // GPartName
            // 
            this.GPartName.DataPropertyName = "GPartName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GPartName.DefaultCellStyle = dataGridViewCellStyle5;
            this.GPartName.FillWeight = 114.057F;
            this.GPartName.HeaderText = "گروه اصلی";
            this.GPartName.Name = "GPartName";
            this.GPartName.ReadOnly = true;
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 20F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.MinimumWidth = 70;
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            this.IsActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Delete1
            // 
            this.Delete1.FillWeight = 30F;
            this.Delete1.HeaderText = "حذف";
            this.Delete1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.Delete1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Delete1.Name = "Delete1";
            this.Delete1.ReadOnly = true;
            this.Delete1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDelF);
            this.groupBox3.Controls.Add(this.btnReturnGSPart);
            this.groupBox3.Controls.Add(this.btnUp_SaveGSPart);
            this.groupBox3.Controls.Add(this.btnAddGSPart);
            this.groupBox3.Controls.Add(this.txtNameGSPart);
            this.groupBox3.Controls.Add(this.dgvGSPart);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new System.Drawing.Point(387, 28);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupBox3.Size = new System.Drawing.Size(380, 400);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "گروه فرعی";
            // 
            // btnDelF
            // 
            this.btnDelF.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDelF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelF.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDelF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDelF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDelF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelF.ID = ((long)(-1));
            this.btnDelF.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDelF.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelF.Location = new System.Drawing.Point(102, 34);
            this.btnDelF.Name = "btnDelF";
            this.btnDelF.Size = new System.Drawing.Size(73, 40);
            this.btnDelF.TabIndex = 4;
            this.btnDelF.UseVisualStyleBackColor = false;
            this.btnDelF.Click += new System.EventHandler(this.btnDelF_Click);
            // 
            // btnReturnGSPart
            // 
            this.btnReturnGSPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturnGSPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturnGSPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturnGSPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturnGSPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturnGSPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturnGSPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturnGSPart.ID = ((long)(-1));
            this.btnReturnGSPart.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturnGSPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturnGSPart.Location = new System.Drawing.Point(18, 34);
            this.btnReturnGSPart.Name = "btnReturnGSPart";
            this.btnReturnGSPart.Size = new System.Drawing.Size(73, 40);
            this.btnReturnGSPart.TabIndex = 5;
            this.btnReturnGSPart.UseVisualStyleBackColor = false;
            this.btnReturnGSPart.Click += new System.EventHandler(this.btnReturnGSPart_Click);
            // 
            // btnUp_SaveGSPart
            // 
            this.btnUp_SaveGSPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_SaveGSPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_SaveGSPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_SaveGSPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_SaveGSPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_SaveGSPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_SaveGSPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_SaveGSPart.ID = ((long)(-1));
            this.btnUp_SaveGSPart.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp_SaveGSPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_SaveGSPart.Location = new System.Drawing.Point(186, 34);
            this.btnUp_SaveGSPart.Name = "btnUp_SaveGSPart";
            this.btnUp_SaveGSPart.Size = new System.Drawing.Size(73, 40);
            this.btnUp_SaveGSPart.TabIndex = 3;
            this.btnUp_SaveGSPart.UseVisualStyleBackColor = false;
            this.btnUp_SaveGSPart.Click += new System.EventHandler(this.btnUp_SaveGSPart_Click);
            // 
            // btnAddGSPart
            // 
            this.btnAddGSPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddGSPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddGSPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddGSPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAddGSPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAddGSPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAddGSPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddGSPart.ID = ((long)(-1));
            this.btnAddGSPart.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAddGSPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGSPart.Location = new System.Drawing.Point(269, 34);
            this.btnAddGSPart.Name = "btnAddGSPart";
            this.btnAddGSPart.Size = new System.Drawing.Size(73, 40);
            this.btnAddGSPart.TabIndex = 2;
            this.btnAddGSPart.UseVisualStyleBackColor = false;
            this.btnAddGSPart.Click += new System.EventHandler(this.btnAddGSPart_Click);
            // 
            // txtNameGSPart
            // 
            this.txtNameGSPart.AccessibleDescription = "";
            this.txtNameGSPart.AccessibleName = "";
            this.txtNameGSPart.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtNameGSPart.Location = new System.Drawing.Point(65, 85);
            this.txtNameGSPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNameGSPart.Name = "txtNameGSPart";
            this.txtNameGSPart.Size = new System.Drawing.Size(169, 30);
            this.txtNameGSPart.TabIndex = 0;
            this.txtNameGSPart.TextChanged += new System.EventHandler(this.txtNameGSPart_TextChanged);
            this.txtNameGSPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameGSPart_KeyDown);
            // 
            // dgvGSPart
            // 
            this.dgvGSPart.AllowUserToAddRows = false;
            this.dgvGSPart.AllowUserToDeleteRows = false;
            this.dgvGSPart.AllowUserToOrderColumns = true;
            this.dgvGSPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGSPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGSPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGSPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGSPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvGSPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGSPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GPartCode2,
            this.GSPartCode,
            this.GSPartDarsadTakhfif,
            this.Radif2,
            this.GPartName2,
            this.GSPartName,
            this.IsActive1,
            this.Delete2});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGSPart.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGSPart.Location = new System.Drawing.Point(8, 126);
            this.dgvGSPart.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.dgvGSPart.MultiSelect = false;
            this.dgvGSPart.Name = "dgvGSPart";
            this.dgvGSPart.ReadOnly = true;
            this.dgvGSPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvGSPart.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGSPart.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGSPart.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvGSPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGSPart.ShowEditingIcon = false;
            this.dgvGSPart.Size = new System.Drawing.Size(364, 262);
            this.dgvGSPart.TabIndex = 1;
            this.dgvGSPart.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGSPart_CellClick);
            this.dgvGSPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGSPart_CellFormatting);
            this.dgvGSPart.DoubleClick += new System.EventHandler(this.dgvGSPart_DoubleClick);
            this.dgvGSPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGSPart_KeyDown);
            // 
            // GPartCode2
            // 
            this.GPartCode2.DataPropertyName = "GPartCode";
            this.GPartCode2.FillWeight = 1F;
            this.GPartCode2.HeaderText = "GPartCode";
            this.GPartCode2.Name = "GPartCode2";
            this.GPartCode2.ReadOnly = true;
            this.GPartCode2.Visible = false;
            // 
            // GSPartCode
            // 
            this.GSPartCode.DataPropertyName = "GSPartCode";
            this.GSPartCode.FillWeight = 1F;
            this.GSPartCode.HeaderText = "GSPartCode";
            this.GSPartCode.Name = "GSPartCode";
            this.GSPartCode.ReadOnly = true;
            this.GSPartCode.Visible = false;
            // 
            // GSPartDarsadTakhfif
            // 
            this.GSPartDarsadTakhfif.DataPropertyName = "GSPartDarsadTakhfif";
            this.GSPartDarsadTakhfif.HeaderText = "GSPartDarsadTakhfif";
            this.GSPartDarsadTakhfif.Name = "GSPartDarsadTakhfif";
            this.GSPartDarsadTakhfif.ReadOnly = true;
            this.GSPartDarsadTakhfif.Visible = false;
            // 
            // Radif2
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Radif2.DefaultCellStyle = dataGridViewCellStyle9;
            this.Radif2.FillWeight = 30F;
            this.Radif2.HeaderText = "ردیف";
            this.Radif2.Name = "Radif2";
            this.Radif2.ReadOnly = true;
            // 
            // GPartName2
            // 
            this.GPartName2.DataPropertyName = "GPartName";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GPartName2.DefaultCellStyle = dataGridViewCellStyle10;
            this.GPartName2.HeaderText = "گروه اصلی";
            this.GPartName2.Name = "GPartName2";
            this.GPartName2.ReadOnly = true;
            // 
            // GSPartName
            // 
            this.GSPartName.DataPropertyName = "GSPartName";
            this.GSPartName.FillWeight = 70F;
            this.GSPartName.HeaderText = "گروه فرعی";
            this.GSPartName.Name = "GSPartName";
            this.GSPartName.ReadOnly = true;
            // 
            // IsActive1
            // 
            this.IsActive1.DataPropertyName = "IsActive";
            this.IsActive1.FillWeight = 40F;
            this.IsActive1.HeaderText = "فعال";
            this.IsActive1.Name = "IsActive1";
            this.IsActive1.ReadOnly = true;
            this.IsActive1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsActive1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Delete2
            // 
            this.Delete2.FillWeight = 45F;
            this.Delete2.HeaderText = "حذف";
            this.Delete2.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.Delete2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Delete2.Name = "Delete2";
            this.Delete2.ReadOnly = true;
            this.Delete2.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(225, 76);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 44);
            this.label2.TabIndex = 59;
            this.label2.Text = "نام گروه فرعی :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 60;
            // 
            // FrmShowG_GSPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturnGPart;
            this.ClientSize = new System.Drawing.Size(774, 430);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmShowG_GSPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmShowG_GSPart2_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGPart)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGSPart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.MyButton MyButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvGSPart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvGPart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNameGPart;
        private System.Windows.Forms.TextBox txtNameGSPart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyButton btnAddGPart;
        private System.Windows.Forms.MyButton btnUp_SaveGPart;
        private System.Windows.Forms.MyButton btnReturnGPart;
        private System.Windows.Forms.MyButton btnUp_SaveGSPart;
        private System.Windows.Forms.MyButton btnAddGSPart;
        private System.Windows.Forms.MyButton btnReturnGSPart;
        private System.Windows.Forms.MyButton btnDelA;
        private System.Windows.Forms.MyButton btnDelF;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartDarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewImageColumn Delete1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartDarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive1;
        private System.Windows.Forms.DataGridViewImageColumn Delete2;
    }
}
