namespace View.Cheque
{
    partial class UcWarningChequeBar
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.lblHeaderDown = new System.Windows.Forms.Label();
            this.gridChequeD = new System.Windows.Forms.DataGridView();
            this.ChequeCode3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaryaftAz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCountD = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSumD = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChequeD)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.picBoxClose);
            this.panel2.Controls.Add(this.lblHeaderDown);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 32);
            this.panel2.TabIndex = 93;
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.picBoxClose.BackgroundImage = global::jalneTix.Properties.Resources.X;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Location = new System.Drawing.Point(2, 0);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(30, 30);
            this.picBoxClose.TabIndex = 2;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // lblHeaderDown
            // 
            this.lblHeaderDown.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblHeaderDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderDown.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeaderDown.ForeColor = System.Drawing.Color.White;
            this.lblHeaderDown.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderDown.Name = "lblHeaderDown";
            this.lblHeaderDown.Size = new System.Drawing.Size(771, 30);
            this.lblHeaderDown.TabIndex = 0;
            this.lblHeaderDown.Text = "هشدار چک های برگشتی ";
            this.lblHeaderDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridChequeD
            // 
            this.gridChequeD.AllowUserToAddRows = false;
            this.gridChequeD.AllowUserToDeleteRows = false;
            this.gridChequeD.AllowUserToOrderColumns = true;
            this.gridChequeD.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridChequeD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridChequeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridChequeD.BackgroundColor = System.Drawing.Color.White;
            this.gridChequeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridChequeD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeCode3,
            this.Radif3,
            this.Serial3,
            this.ChBankName3,
            this.DaryaftAz3,
            this.Value3,
            this.SarResidDate3});
            this.gridChequeD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridChequeD.Location = new System.Drawing.Point(0, 60);
            this.gridChequeD.Margin = new System.Windows.Forms.Padding(4);
            this.gridChequeD.Name = "gridChequeD";
            this.gridChequeD.ReadOnly = true;
            this.gridChequeD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridChequeD.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridChequeD.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridChequeD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridChequeD.Size = new System.Drawing.Size(773, 220);
            this.gridChequeD.TabIndex = 88;
            this.gridChequeD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridChequeD_CellFormatting);
            // 
            // ChequeCode3
            // 
            this.ChequeCode3.DataPropertyName = "ChequeCode";
            this.ChequeCode3.HeaderText = "ChequeCode3";
            this.ChequeCode3.Name = "ChequeCode3";
            this.ChequeCode3.ReadOnly = true;
            this.ChequeCode3.Visible = false;
            // 
            // Radif3
            // 
            this.Radif3.FillWeight = 30F;
            this.Radif3.HeaderText = "ردیف";
            this.Radif3.Name = "Radif3";
            this.Radif3.ReadOnly = true;
            // 
            // Serial3
            // 
            this.Serial3.DataPropertyName = "Serial";
            this.Serial3.FillWeight = 70F;
            this.Serial3.HeaderText = "شماره سریال";
            this.Serial3.Name = "Serial3";
            this.Serial3.ReadOnly = true;
            // 
            // ChBankName3
            // 
            this.ChBankName3.DataPropertyName = "ChBankName";
            this.ChBankName3.FillWeight = 80F;
            this.ChBankName3.HeaderText = "بانک";
            this.ChBankName3.Name = "ChBankName3";
            this.ChBankName3.ReadOnly = true;
            // 
            // DaryaftAz3
            // 
            this.DaryaftAz3.DataPropertyName = "DP";
            this.DaryaftAz3.HeaderText = "دریافت از";
            this.DaryaftAz3.Name = "DaryaftAz3";
            this.DaryaftAz3.ReadOnly = true;
            // 
            // Value3
            // 
            this.Value3.DataPropertyName = "Value";
            this.Value3.FillWeight = 70F;
            this.Value3.HeaderText = "مبلغ";
            this.Value3.Name = "Value3";
            this.Value3.ReadOnly = true;
            // 
            // SarResidDate3
            // 
            this.SarResidDate3.DataPropertyName = "SarResidDate";
            this.SarResidDate3.HeaderText = "تاریخ سررسید";
            this.SarResidDate3.Name = "SarResidDate3";
            this.SarResidDate3.ReadOnly = true;
            // 
            // lblCountD
            // 
            this.lblCountD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCountD.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCountD.ForeColor = System.Drawing.Color.Maroon;
            this.lblCountD.Location = new System.Drawing.Point(533, 36);
            this.lblCountD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountD.Name = "lblCountD";
            this.lblCountD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCountD.Size = new System.Drawing.Size(120, 22);
            this.lblCountD.TabIndex = 92;
            this.lblCountD.Text = "0";
            this.lblCountD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label6.Location = new System.Drawing.Point(328, 36);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 22);
            this.label6.TabIndex = 89;
            this.label6.Text = "جمــع";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label4.Location = new System.Drawing.Point(665, 36);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 22);
            this.label4.TabIndex = 91;
            this.label4.Text = "تـعداد";
            // 
            // lblSumD
            // 
            this.lblSumD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSumD.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSumD.ForeColor = System.Drawing.Color.Maroon;
            this.lblSumD.Location = new System.Drawing.Point(34, 34);
            this.lblSumD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumD.Name = "lblSumD";
            this.lblSumD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSumD.Size = new System.Drawing.Size(282, 22);
            this.lblSumD.TabIndex = 90;
            this.lblSumD.Text = "0";
            this.lblSumD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcWarningChequeBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridChequeD);
            this.Controls.Add(this.lblCountD);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSumD);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Name = "UcWarningChequeBar";
            this.Size = new System.Drawing.Size(773, 280);
            this.Load += new System.EventHandler(this.UcWarningChequeBar_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChequeD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblHeaderDown;
        private System.Windows.Forms.DataGridView gridChequeD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaryaftAz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate3;
        private System.Windows.Forms.Label lblCountD;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSumD;
        private System.Windows.Forms.PictureBox picBoxClose;
    }
}
