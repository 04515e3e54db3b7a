namespace View.Personnel
{
    partial class FrmReportRialiVisitor_Tahvil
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
            this.LblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbVisitor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTahvildar = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.gridReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(900, 32);
            this.LblHeader.Text = "گزارش ریالی بازاریاب و تحویلدار";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 50);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbVisitor);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbTahvildar);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.btnReturn);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(60, 10);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 30);
            this.txtDate.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 14);
            this.label2.Name = "label2";
            this.label2.Text = "بازاریاب :";
            // 
            // cmbVisitor
            // 
            this.cmbVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisitor.FormattingEnabled = true;
            this.cmbVisitor.Location = new System.Drawing.Point(245, 10);
            this.cmbVisitor.Name = "cmbVisitor";
            this.cmbVisitor.Size = new System.Drawing.Size(180, 30);
            this.cmbVisitor.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(440, 14);
            this.label3.Name = "label3";
            this.label3.Text = "تحویلدار :";
            // 
            // cmbTahvildar
            // 
            this.cmbTahvildar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTahvildar.FormattingEnabled = true;
            this.cmbTahvildar.Location = new System.Drawing.Point(510, 10);
            this.cmbTahvildar.Name = "cmbTahvildar";
            this.cmbTahvildar.Size = new System.Drawing.Size(180, 30);
            this.cmbTahvildar.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.ID = ((long)(-1));
            this.btnShow.Location = new System.Drawing.Point(700, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 38);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(800, 6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 38);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gridReport
            // 
            this.gridReport.AllowUserToAddRows = false;
            this.gridReport.AllowUserToDeleteRows = false;
            this.gridReport.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReport.BackgroundColor = System.Drawing.Color.White;
            this.gridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                        this.gridReport.MultiSelect = false;
            this.gridReport.ReadOnly = true;
            this.gridReport.RowHeadersVisible = false;
            this.gridReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Name = "gridReport";
            this.gridReport.Size = new System.Drawing.Size(900, 450);
            this.gridReport.TabIndex = 1;
            // 
            // FrmReportRialiVisitor_Tahvil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Controls.Add(this.gridReport);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmReportRialiVisitor_Tahvil";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش ریالی بازاریاب و تحویلدار";
            this.Load += new System.EventHandler(this.FrmReportRialiVisitor_Tahvil_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbVisitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTahvildar;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.MyButton btnReturn;
        protected System.Windows.Forms.DataGridView gridReport;
    }
}

