using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part
{
    partial class FrmReportRialiAnbar
    {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lblcmbAnbar = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.lblcmbGPart = new System.Windows.Forms.Label();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.rbAvg = new System.Windows.Forms.RadioButton();
            this.rbLastBuy = new System.Windows.Forms.RadioButton();
            this.rbDate = new System.Windows.Forms.RadioButton();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "گزارش ریالی انبار";
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.ID = -1L;
            this.btnShow.Image = global::jalneTix.Properties.Resources.show;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Location = new System.Drawing.Point(12, 36);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 40);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "نمایش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(108, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblcmbAnbar
            // 
            this.lblcmbAnbar.AutoSize = true;
            this.lblcmbAnbar.Location = new System.Drawing.Point(12, 87);
            this.lblcmbAnbar.Name = "lblcmbAnbar";
            this.lblcmbAnbar.Size = new System.Drawing.Size(120, 24);
            this.lblcmbAnbar.TabIndex = 4;
            this.lblcmbAnbar.Text = "انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(137, 84);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(200, 29);
            this.cmbAnbar.TabIndex = 5;
            // 
            // lblcmbGPart
            // 
            this.lblcmbGPart.AutoSize = true;
            this.lblcmbGPart.Location = new System.Drawing.Point(12, 122);
            this.lblcmbGPart.Name = "lblcmbGPart";
            this.lblcmbGPart.Size = new System.Drawing.Size(120, 24);
            this.lblcmbGPart.TabIndex = 6;
            this.lblcmbGPart.Text = "گروه :";
            // 
            // cmbGPart
            // 
            this.cmbGPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(137, 119);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(200, 29);
            this.cmbGPart.TabIndex = 7;
            // 
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 157);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 8;
            this.lbltxtDate.Text = "تا تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(137, 154);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 9;
            // 
            // rbAvg
            // 
            this.rbAvg.AutoSize = true;
            this.rbAvg.Checked = true;
            this.rbAvg.Location = new System.Drawing.Point(400, 87);
            this.rbAvg.Name = "rbAvg";
            this.rbAvg.Size = new System.Drawing.Size(120, 28);
            this.rbAvg.TabIndex = 10;
            this.rbAvg.Text = "میانگین خرید";
            // 
            // rbLastBuy
            // 
            this.rbLastBuy.AutoSize = true;
            this.rbLastBuy.Location = new System.Drawing.Point(400, 122);
            this.rbLastBuy.Name = "rbLastBuy";
            this.rbLastBuy.Size = new System.Drawing.Size(120, 28);
            this.rbLastBuy.TabIndex = 11;
            this.rbLastBuy.Text = "آخرین خرید";
            // 
            // rbDate
            // 
            this.rbDate.AutoSize = true;
            this.rbDate.Location = new System.Drawing.Point(400, 157);
            this.rbDate.Name = "rbDate";
            this.rbDate.Size = new System.Drawing.Size(160, 28);
            this.rbDate.TabIndex = 12;
            this.rbDate.Text = "میانگین خرید تا تاریخ";
            // 
            // dgvReport
            // 
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.MultiSelect = false;
            this.dgvReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Location = new System.Drawing.Point(0, 195);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(800, 365);
            this.dgvReport.TabIndex = 13;
            // 
            // FrmReportRialiAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.rbDate);
            this.Controls.Add(this.rbLastBuy);
            this.Controls.Add(this.rbAvg);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.cmbGPart);
            this.Controls.Add(this.lblcmbGPart);
            this.Controls.Add(this.cmbAnbar);
            this.Controls.Add(this.lblcmbAnbar);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmReportRialiAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش ریالی انبار";
            this.Load += new System.EventHandler(this.FrmReportRialiAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lblcmbAnbar;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label lblcmbGPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.RadioButton rbAvg;
        private System.Windows.Forms.RadioButton rbLastBuy;
        private System.Windows.Forms.RadioButton rbDate;
        private System.Windows.Forms.DataGridView dgvReport;
    }
}
