namespace View.SMS
{
    partial class FrmPishnahadat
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
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SmsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSms = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSms)).BeginInit();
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
            this.lblTitle.Text = "پیشنهادات";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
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
            this.btnReturn.Location = new System.Drawing.Point(10, 36);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // SmsCode
            // 
            this.SmsCode.DataPropertyName = "SmsCode";
            this.SmsCode.HeaderText = "کد";
            this.SmsCode.ReadOnly = true;
            this.SmsCode.Visible = false;
            this.SmsCode.Name = "SmsCode";
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "وضعیت";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            this.Status.Name = "Status";
            // 
            // Col
            // 
            this.Col.FillWeight = 12F;
            this.Col.HeaderText = "ردیف";
            this.Col.ReadOnly = true;
            this.Col.Name = "Col";
            // 
            // LName
            // 
            this.LName.DataPropertyName = "Name";
            this.LName.FillWeight = 35F;
            this.LName.HeaderText = "نام";
            this.LName.ReadOnly = true;
            this.LName.Name = "LName";
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.FillWeight = 30F;
            this.Mobile.HeaderText = "موبایل";
            this.Mobile.ReadOnly = true;
            this.Mobile.Name = "Mobile";
            // 
            // SmsText
            // 
            this.SmsText.DataPropertyName = "Text";
            this.SmsText.FillWeight = 80F;
            this.SmsText.HeaderText = "متن پیامک";
            this.SmsText.ReadOnly = true;
            this.SmsText.Name = "SmsText";
            // 
            // SentStatus
            // 
            this.SentStatus.DataPropertyName = "SentStatus";
            this.SentStatus.FillWeight = 25F;
            this.SentStatus.HeaderText = "وضعیت ارسال";
            this.SentStatus.ReadOnly = true;
            this.SentStatus.Name = "SentStatus";
            // 
            // dgvSms
            // 
            this.dgvSms.AllowUserToAddRows = false;
            this.dgvSms.AllowUserToDeleteRows = false;
            this.dgvSms.AllowUserToResizeRows = false;
            this.dgvSms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSms.BackgroundColor = System.Drawing.Color.White;
            this.dgvSms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SmsCode,
            this.Status,
            this.Col,
            this.LName,
            this.Mobile,
            this.SmsText,
            this.SentStatus});
            this.dgvSms.Location = new System.Drawing.Point(0, 82);
            this.dgvSms.MultiSelect = false;
            this.dgvSms.ReadOnly = true;
            this.dgvSms.RowHeadersVisible = false;
            this.dgvSms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSms.Size = new System.Drawing.Size(700, 338);
            this.dgvSms.TabIndex = 1;
            this.dgvSms.Name = "dgvSms";
            this.dgvSms.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSms_CellFormatting);
            // 
            // FrmPishnahadat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.dgvSms);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPishnahadat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیشنهادات";
            this.Load += new System.EventHandler(this.FrmPishnahadat_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn LName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmsText;
        private System.Windows.Forms.DataGridViewTextBoxColumn SentStatus;
        private System.Windows.Forms.DataGridView dgvSms;
    }
}
