namespace jalneTix.View.Part.KarinScale.RealTimeFactor
{
    partial class FrmKarinFactors
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvFactors = new System.Windows.Forms.DataGridView();
            this.FactorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naghd = new System.Windows.Forms.DataGridViewImageColumn();
            this.POS = new System.Windows.Forms.DataGridViewImageColumn();
            this.Pishrafte = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSendToSellFactor = new System.Windows.Forms.MyButton();
            this.BtnRefresh = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 30);
            this.panel1.TabIndex = 1013;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(732, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "فــاکـــتور های لـــحظه ای تــــرازو";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvFactors
            // 
            this.dgvFactors.AllowUserToAddRows = false;
            this.dgvFactors.AllowUserToDeleteRows = false;
            this.dgvFactors.AllowUserToOrderColumns = true;
            this.dgvFactors.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvFactors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFactors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFactors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFactors.BackgroundColor = System.Drawing.Color.White;
            this.dgvFactors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFactors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FactorID,
            this.FacMaliCode,
            this.ScaleNumber,
            this.FactorNo,
            this.FactorDate,
            this.FactorTime,
            this.TotalItems,
            this.Naghd,
            this.POS,
            this.Pishrafte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFactors.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFactors.Location = new System.Drawing.Point(0, 79);
            this.dgvFactors.Margin = new System.Windows.Forms.Padding(4);
            this.dgvFactors.MultiSelect = false;
            this.dgvFactors.Name = "dgvFactors";
            this.dgvFactors.ReadOnly = true;
            this.dgvFactors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvFactors.RowHeadersVisible = false;
            this.dgvFactors.RowTemplate.Height = 25;
            this.dgvFactors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFactors.ShowEditingIcon = false;
            this.dgvFactors.Size = new System.Drawing.Size(733, 454);
            this.dgvFactors.TabIndex = 1014;
            this.dgvFactors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRadinFactor_CellDoubleClick);
            this.dgvFactors.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFactors_CellMouseClick);
            // 
            // FactorID
            // 
            this.FactorID.DataPropertyName = "FactorID";
            this.FactorID.HeaderText = "FactorID";
            this.FactorID.Name = "FactorID";
            this.FactorID.ReadOnly = true;
            this.FactorID.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // ScaleNumber
            // 
            this.ScaleNumber.DataPropertyName = "ScaleNumber";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ScaleNumber.DefaultCellStyle = dataGridViewCellStyle3;
            this.ScaleNumber.FillWeight = 45F;
            this.ScaleNumber.HeaderText = "شماره ترازو";
            this.ScaleNumber.Name = "ScaleNumber";
            this.ScaleNumber.ReadOnly = true;
            // 
            // FactorNo
            // 
            this.FactorNo.DataPropertyName = "FactorNo";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.FactorNo.FillWeight = 45F;
            this.FactorNo.HeaderText = "شماره فاکتور";
            this.FactorNo.Name = "FactorNo";
            this.FactorNo.ReadOnly = true;
            // 
            // FactorDate
            // 
            this.FactorDate.DataPropertyName = "FactorDate";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.FactorDate.FillWeight = 70F;
            this.FactorDate.HeaderText = "تاریخ فاکتور";
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.ReadOnly = true;
            // 
            // FactorTime
            // 
            this.FactorTime.DataPropertyName = "FactorTime";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.FactorTime.FillWeight = 45F;
            this.FactorTime.HeaderText = "ساعت فاکتور";
            this.FactorTime.Name = "FactorTime";
            this.FactorTime.ReadOnly = true;
            // 
            // TotalItems
            // 
            this.TotalItems.DataPropertyName = "TotalItems";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.TotalItems.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotalItems.FillWeight = 45F;
            this.TotalItems.HeaderText = "تعداد اقلام";
            this.TotalItems.Name = "TotalItems";
            this.TotalItems.ReadOnly = true;
            // 
            // Naghd
            // 
            this.Naghd.FillWeight = 25F;
            this.Naghd.HeaderText = "نقد";
            this.Naghd.Image = global::jalneTix.Properties.Resources.naghd_mamuli100;
            this.Naghd.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            this.Naghd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Naghd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // POS
            // 
            this.POS.FillWeight = 25F;
            this.POS.HeaderText = "کارتخوان";
            this.POS.Image = global::jalneTix.Properties.Resources.PosSell100;
            this.POS.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.POS.Name = "POS";
            this.POS.ReadOnly = true;
            // 
            // Pishrafte
            // 
            this.Pishrafte.FillWeight = 25F;
            this.Pishrafte.HeaderText = "پیشرفته";
            this.Pishrafte.Image = global::jalneTix.Properties.Resources.pishrafte31;
            this.Pishrafte.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Pishrafte.Name = "Pishrafte";
            this.Pishrafte.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "نام غرفه ";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new System.Drawing.Point(469, 206);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(162, 27);
            this.txtSearch.TabIndex = 1016;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(411, 519);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 14);
            this.label1.TabIndex = 1018;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = "آی پی  :";
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(12, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(207, 30);
            this.lblStatus.TabIndex = 1026;
            this.lblStatus.Text = "وضعیت اتصال : قطع";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendToSellFactor
            // 
            this.btnSendToSellFactor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSendToSellFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSendToSellFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSendToSellFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendToSellFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSendToSellFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSendToSellFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSendToSellFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendToSellFactor.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendToSellFactor.ID = ((long)(-1));
            this.btnSendToSellFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendToSellFactor.Location = new System.Drawing.Point(240, 35);
            this.btnSendToSellFactor.Name = "btnSendToSellFactor";
            this.btnSendToSellFactor.Size = new System.Drawing.Size(261, 40);
            this.btnSendToSellFactor.TabIndex = 1017;
            this.btnSendToSellFactor.Text = "ارسال به فاکتور فروشگاهی Enter";
            this.btnSendToSellFactor.UseVisualStyleBackColor = false;
            this.btnSendToSellFactor.Click += new System.EventHandler(this.btnSendToSellFactor_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnRefresh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnRefresh.ID = ((long)(-1));
            this.BtnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnRefresh.Location = new System.Drawing.Point(556, 42);
            this.BtnRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(166, 28);
            this.BtnRefresh.TabIndex = 1027;
            this.BtnRefresh.Text = "رفرش (همگام سازی) ترازو";
            this.BtnRefresh.UseVisualStyleBackColor = false;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // FrmKarinFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 533);
            this.Controls.Add(this.BtnRefresh);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvFactors);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSendToSellFactor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.Name = "FrmKarinFactors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRadinFactors_FormClosing);
            this.Load += new System.EventHandler(this.FrmGetMemoryNumberForRemove_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvFactors;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.MyButton btnSendToSellFactor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScaleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalItems;
        private System.Windows.Forms.DataGridViewImageColumn Naghd;
        private System.Windows.Forms.DataGridViewImageColumn POS;
        private System.Windows.Forms.DataGridViewImageColumn Pishrafte;
        protected System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.MyButton BtnRefresh;
    }
}
