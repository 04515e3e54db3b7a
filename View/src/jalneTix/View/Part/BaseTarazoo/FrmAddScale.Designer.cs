namespace jalneTix.View.Part.BaseTarazoo
{
    partial class FrmAddScale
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.FLPMain = new System.Windows.Forms.FlowLayoutPanel();
            this.LblTarazoo = new System.Windows.Forms.Label();
            this.CmbGhorfeh = new System.Windows.Forms.ComboBox();
            this.lblBank2 = new System.Windows.Forms.Label();
            this.dgvScales = new System.Windows.Forms.DataGridView();
            this.ScaleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.BtnChangePrice = new System.Windows.Forms.MyButton();
            this.BtnAddghorfeh = new System.Windows.Forms.MyButton();
            this.BtnMultScale = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScales)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 30);
            this.panel1.TabIndex = 1013;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(789, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "اطـــــلاعات تـــــرازو رادین";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FLPMain
            // 
            this.FLPMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLPMain.AutoScroll = true;
            this.FLPMain.Location = new System.Drawing.Point(2, 140);
            this.FLPMain.Name = "FLPMain";
            this.FLPMain.Size = new System.Drawing.Size(787, 423);
            this.FLPMain.TabIndex = 0;
            // 
            // LblTarazoo
            // 
            this.LblTarazoo.AutoSize = true;
            this.LblTarazoo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblTarazoo.Location = new System.Drawing.Point(2, 113);
            this.LblTarazoo.Name = "LblTarazoo";
            this.LblTarazoo.Size = new System.Drawing.Size(56, 24);
            this.LblTarazoo.TabIndex = 1019;
            this.LblTarazoo.Text = "ترازو ها :";
            // 
            // CmbGhorfeh
            // 
            this.CmbGhorfeh.DropDownHeight = 220;
            this.CmbGhorfeh.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.CmbGhorfeh.FormattingEnabled = true;
            this.CmbGhorfeh.IntegralHeight = false;
            this.CmbGhorfeh.Location = new System.Drawing.Point(80, 85);
            this.CmbGhorfeh.Name = "CmbGhorfeh";
            this.CmbGhorfeh.Size = new System.Drawing.Size(194, 31);
            this.CmbGhorfeh.TabIndex = 0;
            this.CmbGhorfeh.TabStop = false;
            this.CmbGhorfeh.SelectedIndexChanged += new System.EventHandler(this.CmbGhorfeh_SelectedIndexChanged);
            // 
            // lblBank2
            // 
            this.lblBank2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBank2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBank2.Location = new System.Drawing.Point(8, 89);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Size = new System.Drawing.Size(69, 21);
            this.lblBank2.TabIndex = 1024;
            this.lblBank2.Text = "غـــرفه :";
            this.lblBank2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvScales
            // 
            this.dgvScales.AllowUserToAddRows = false;
            this.dgvScales.AllowUserToDeleteRows = false;
            this.dgvScales.AllowUserToOrderColumns = true;
            this.dgvScales.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvScales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvScales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScales.BackgroundColor = System.Drawing.Color.White;
            this.dgvScales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScaleCode,
            this.ScaleName,
            this.IP,
            this.ScaleNumber,
            this.Select});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvScales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvScales.Location = new System.Drawing.Point(0, 125);
            this.dgvScales.Margin = new System.Windows.Forms.Padding(4);
            this.dgvScales.MultiSelect = false;
            this.dgvScales.Name = "dgvScales";
            this.dgvScales.ReadOnly = true;
            this.dgvScales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvScales.RowHeadersVisible = false;
            this.dgvScales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScales.ShowEditingIcon = false;
            this.dgvScales.Size = new System.Drawing.Size(791, 412);
            this.dgvScales.TabIndex = 4;
            this.dgvScales.Visible = false;
            // 
            // ScaleCode
            // 
            this.ScaleCode.DataPropertyName = "ScaleCode";
            this.ScaleCode.HeaderText = "ScaleCode";
            this.ScaleCode.Name = "ScaleCode";
            this.ScaleCode.ReadOnly = true;
            this.ScaleCode.Visible = false;
            // 
            // ScaleName
            // 
            this.ScaleName.DataPropertyName = "ScaleName";
            this.ScaleName.HeaderText = "نام ترازو";
            this.ScaleName.Name = "ScaleName";
            this.ScaleName.ReadOnly = true;
            // 
            // IP
            // 
            this.IP.DataPropertyName = "IP";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.IP.DefaultCellStyle = dataGridViewCellStyle3;
            this.IP.HeaderText = "آی پی";
            this.IP.Name = "IP";
            this.IP.ReadOnly = true;
            // 
            // ScaleNumber
            // 
            this.ScaleNumber.DataPropertyName = "ScaleNumber";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ScaleNumber.DefaultCellStyle = dataGridViewCellStyle4;
            this.ScaleNumber.HeaderText = "شماره ترازو";
            this.ScaleNumber.Name = "ScaleNumber";
            this.ScaleNumber.ReadOnly = true;
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.FillWeight = 25F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            // 
            // lblDesc
            // 
            this.lblDesc.AccessibleDescription = "آی پی  :";
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesc.Location = new System.Drawing.Point(6, 541);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDesc.Size = new System.Drawing.Size(780, 22);
            this.lblDesc.TabIndex = 1027;
            this.lblDesc.Text = "(Ctrl + Space) انتخاب ,(Ctrl + A) انتخاب همه,(Ctrl + Shift + A) عدم انتخاب همه";
            this.lblDesc.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(295, 212);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(201, 30);
            this.txtSearch.TabIndex = 1;
            // 
            // BtnChangePrice
            // 
            this.BtnChangePrice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnChangePrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnChangePrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnChangePrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnChangePrice.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnChangePrice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnChangePrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnChangePrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnChangePrice.ID = ((long)(-1));
            this.BtnChangePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnChangePrice.Location = new System.Drawing.Point(320, 82);
            this.BtnChangePrice.Name = "BtnChangePrice";
            this.BtnChangePrice.Size = new System.Drawing.Size(193, 35);
            this.BtnChangePrice.TabIndex = 2;
            this.BtnChangePrice.Text = "تغییر قیمت کالا های غرفه";
            this.BtnChangePrice.UseVisualStyleBackColor = false;
            this.BtnChangePrice.Visible = false;
            this.BtnChangePrice.Click += new System.EventHandler(this.BtnChangePrice_Click);
            // 
            // BtnAddghorfeh
            // 
            this.BtnAddghorfeh.BackColor = System.Drawing.Color.Transparent;
            this.BtnAddghorfeh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAddghorfeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddghorfeh.FlatAppearance.BorderSize = 0;
            this.BtnAddghorfeh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddghorfeh.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnAddghorfeh.ForeColor = System.Drawing.Color.LightGray;
            this.BtnAddghorfeh.ID = ((long)(-1));
            this.BtnAddghorfeh.Image = global::jalneTix.Properties.Resources.add1;
            this.BtnAddghorfeh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAddghorfeh.Location = new System.Drawing.Point(280, 83);
            this.BtnAddghorfeh.Name = "BtnAddghorfeh";
            this.BtnAddghorfeh.Size = new System.Drawing.Size(34, 32);
            this.BtnAddghorfeh.TabIndex = 1;
            this.BtnAddghorfeh.TabStop = false;
            this.BtnAddghorfeh.UseVisualStyleBackColor = false;
            this.BtnAddghorfeh.Click += new System.EventHandler(this.BtnAddghorfeh_Click);
            // 
            // BtnMultScale
            // 
            this.BtnMultScale.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnMultScale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnMultScale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnMultScale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMultScale.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnMultScale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnMultScale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnMultScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMultScale.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnMultScale.ID = ((long)(-1));
            this.BtnMultScale.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnMultScale.Location = new System.Drawing.Point(519, 82);
            this.BtnMultScale.Name = "BtnMultScale";
            this.BtnMultScale.Size = new System.Drawing.Size(193, 35);
            this.BtnMultScale.TabIndex = 3;
            this.BtnMultScale.Text = "ارسال کالا های غرفه به ترازوها";
            this.BtnMultScale.UseVisualStyleBackColor = false;
            this.BtnMultScale.Visible = false;
            this.BtnMultScale.Click += new System.EventHandler(this.BtnMultScale_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(364, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 6;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(460, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = ((long)(-1));
            this.btnAdd.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(278, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 40);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmAddScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 566);
            this.Controls.Add(this.BtnChangePrice);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.dgvScales);
            this.Controls.Add(this.BtnAddghorfeh);
            this.Controls.Add(this.CmbGhorfeh);
            this.Controls.Add(this.lblBank2);
            this.Controls.Add(this.BtnMultScale);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.LblTarazoo);
            this.Controls.Add(this.FLPMain);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(807, 604);
            this.MinimumSize = new System.Drawing.Size(807, 604);
            this.Name = "FrmAddScale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.MyButton btnReturn;
        protected System.Windows.Forms.MyButton btnAdd;
        protected System.Windows.Forms.FlowLayoutPanel FLPMain;
        protected System.Windows.Forms.Label LblTarazoo;
        protected System.Windows.Forms.MyButton btnSave;
        protected System.Windows.Forms.MyButton BtnMultScale;
        protected System.Windows.Forms.MyButton BtnAddghorfeh;
        protected System.Windows.Forms.ComboBox CmbGhorfeh;
        protected System.Windows.Forms.Label lblBank2;
        protected System.Windows.Forms.DataGridView dgvScales;
        protected System.Windows.Forms.Label lblDesc;
        protected System.Windows.Forms.DataGridViewTextBoxColumn ScaleCode;
        protected System.Windows.Forms.DataGridViewTextBoxColumn ScaleName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn IP;
        protected System.Windows.Forms.DataGridViewTextBoxColumn ScaleNumber;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Select;
        protected System.Windows.Forms.TextBox txtSearch;
        protected System.Windows.Forms.MyButton BtnChangePrice;
    }
}
