namespace View.Global
{
    partial class FrmShowAlarm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.AlarmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date_ns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeforeAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChRepeatInMonth = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvAlarm = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(700, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(698, 28);
            this.lblTitle.Text = "هشدارها";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = -1L;
            this.btnAdd.Location = new System.Drawing.Point(10, 36);
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.Text = "جدید";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = -1L;
            this.btnUp.Location = new System.Drawing.Point(105, 36);
            this.btnUp.Size = new System.Drawing.Size(90, 40);
            this.btnUp.Text = "ویرایش";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.TabIndex = 1;
            this.btnUp.Name = "btnUp";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Location = new System.Drawing.Point(200, 36);
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.TabIndex = 2;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(295, 36);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(400, 44);
            this.label25.Text = "جست وجو :";
            this.label25.Name = "label25";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(470, 41);
            this.txtSearch.Size = new System.Drawing.Size(220, 30);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // AlarmCode
            // 
            this.AlarmCode.DataPropertyName = "AlarmCode";
            this.AlarmCode.HeaderText = "کد";
            this.AlarmCode.ReadOnly = true;
            this.AlarmCode.Visible = false;
            this.AlarmCode.Name = "AlarmCode";
            // 
            // Date_ns
            // 
            this.Date_ns.DataPropertyName = "Date_ns";
            this.Date_ns.FillWeight = 20F;
            this.Date_ns.HeaderText = "تاریخ";
            this.Date_ns.ReadOnly = true;
            this.Date_ns.Name = "Date_ns";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 60F;
            this.Description.HeaderText = "شرح";
            this.Description.ReadOnly = true;
            this.Description.Name = "Description";
            // 
            // BeforeAlarm
            // 
            this.BeforeAlarm.DataPropertyName = "BeforeAlarm";
            this.BeforeAlarm.FillWeight = 12F;
            this.BeforeAlarm.HeaderText = "روز قبل";
            this.BeforeAlarm.ReadOnly = true;
            this.BeforeAlarm.Name = "BeforeAlarm";
            // 
            // ChRepeatInMonth
            // 
            this.ChRepeatInMonth.DataPropertyName = "ChRepeatInMonth";
            this.ChRepeatInMonth.FillWeight = 12F;
            this.ChRepeatInMonth.HeaderText = "تکرار ماهانه";
            this.ChRepeatInMonth.Name = "ChRepeatInMonth";
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.AllowUserToAddRows = false;
            this.dgvAlarm.AllowUserToDeleteRows = false;
            this.dgvAlarm.AllowUserToResizeRows = false;
            this.dgvAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dgvAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlarmCode,
            this.Date_ns,
            this.Description,
            this.BeforeAlarm,
            this.ChRepeatInMonth});
            this.dgvAlarm.Location = new System.Drawing.Point(0, 82);
            this.dgvAlarm.MultiSelect = false;
            this.dgvAlarm.ReadOnly = true;
            this.dgvAlarm.RowHeadersVisible = false;
            this.dgvAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlarm.Size = new System.Drawing.Size(700, 368);
            this.dgvAlarm.TabIndex = 5;
            this.dgvAlarm.Name = "dgvAlarm";
            this.dgvAlarm.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAlarm_CellDoubleClick);
            // 
            // FrmShowAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvAlarm);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmShowAlarm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "هشدارها";
            this.Load += new System.EventHandler(this.FrmShowAlarm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date_ns;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeforeAlarm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChRepeatInMonth;
        private System.Windows.Forms.DataGridView dgvAlarm;
    }
}
