using System.ComponentModel;
using System.Windows.Forms;

namespace View.Anbar.ResidHavaleh
{
    partial class FrmShowEnteghalAnbar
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
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lbltxtSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvTransfer = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransferNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterDatePersian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarNameSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarNameDestination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarnameNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransfer)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "انتقال بین انبارها";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Location = new System.Drawing.Point(12, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.ID = -1L;
            this.btnUp.Image = global::jalneTix.Properties.Resources.Edit11;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Location = new System.Drawing.Point(108, 36);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(90, 40);
            this.btnUp.TabIndex = 3;
            this.btnUp.Text = "ویرایش";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.ID = -1L;
            this.btnDel.Image = global::jalneTix.Properties.Resources.Delete1;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Location = new System.Drawing.Point(204, 36);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "حذف";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(300, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lbltxtSearch
            // 
            this.lbltxtSearch.AutoSize = true;
            this.lbltxtSearch.Location = new System.Drawing.Point(12, 87);
            this.lbltxtSearch.Name = "lbltxtSearch";
            this.lbltxtSearch.Size = new System.Drawing.Size(120, 24);
            this.lbltxtSearch.TabIndex = 6;
            this.lbltxtSearch.Text = "جست و جو :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(137, 84);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 29);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvTransfer
            // 
            this.dgvTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransfer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTransfer.BackgroundColor = System.Drawing.Color.White;
            this.dgvTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.TransferNumber,
            this.RegisterDatePersian,
            this.AnbarNameSource,
            this.AnbarNameDestination,
            this.CustomerName,
            this.BarnameNumber});
            this.dgvTransfer.AllowUserToAddRows = false;
            this.dgvTransfer.AllowUserToDeleteRows = false;
            this.dgvTransfer.AllowUserToResizeRows = false;
            this.dgvTransfer.MultiSelect = false;
            this.dgvTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransfer.RowHeadersVisible = false;
            this.dgvTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransfer.Location = new System.Drawing.Point(0, 125);
            this.dgvTransfer.Name = "dgvTransfer";
            this.dgvTransfer.Size = new System.Drawing.Size(880, 395);
            this.dgvTransfer.TabIndex = 8;
            this.dgvTransfer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransfer_CellDoubleClick);
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            this.Row.FillWeight = 15F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            // 
            // TransferNumber
            // 
            this.TransferNumber.DataPropertyName = "TransferNumber";
            this.TransferNumber.FillWeight = 25F;
            this.TransferNumber.HeaderText = "شماره انتقال";
            this.TransferNumber.Name = "TransferNumber";
            this.TransferNumber.ReadOnly = true;
            // 
            // RegisterDatePersian
            // 
            this.RegisterDatePersian.DataPropertyName = "RegisterDatePersian";
            this.RegisterDatePersian.FillWeight = 25F;
            this.RegisterDatePersian.HeaderText = "تاریخ";
            this.RegisterDatePersian.Name = "RegisterDatePersian";
            this.RegisterDatePersian.ReadOnly = true;
            // 
            // AnbarNameSource
            // 
            this.AnbarNameSource.DataPropertyName = "AnbarNameSource";
            this.AnbarNameSource.FillWeight = 40F;
            this.AnbarNameSource.HeaderText = "انبار مبدا";
            this.AnbarNameSource.Name = "AnbarNameSource";
            this.AnbarNameSource.ReadOnly = true;
            // 
            // AnbarNameDestination
            // 
            this.AnbarNameDestination.DataPropertyName = "AnbarNameDestination";
            this.AnbarNameDestination.FillWeight = 40F;
            this.AnbarNameDestination.HeaderText = "انبار مقصد";
            this.AnbarNameDestination.Name = "AnbarNameDestination";
            this.AnbarNameDestination.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.FillWeight = 40F;
            this.CustomerName.HeaderText = "طرف حساب";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // BarnameNumber
            // 
            this.BarnameNumber.DataPropertyName = "BarnameNumber";
            this.BarnameNumber.FillWeight = 25F;
            this.BarnameNumber.HeaderText = "بارنامه";
            this.BarnameNumber.Name = "BarnameNumber";
            this.BarnameNumber.ReadOnly = true;
            // 
            // FrmShowEnteghalAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(880, 520);
            this.Controls.Add(this.dgvTransfer);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lbltxtSearch);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowEnteghalAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال بین انبارها";
            this.Load += new System.EventHandler(this.FrmShowEnteghalAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransfer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lbltxtSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvTransfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransferNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterDatePersian;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarNameSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarNameDestination;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarnameNumber;
    }
}
