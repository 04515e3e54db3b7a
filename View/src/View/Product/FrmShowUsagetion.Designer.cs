using System.ComponentModel;
using System.Windows.Forms;

namespace View.Product
{
    partial class FrmShowUsagetion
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
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lblcmbProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.lbltxtCount = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.dgvUsagetion = new System.Windows.Forms.DataGridView();
            this.pcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countproduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsagetion)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "مصرف کالاها";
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
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "ثبت مصرف";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.ID = -1L;
            this.btnDel.Image = global::jalneTix.Properties.Resources.Delete1;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Location = new System.Drawing.Point(118, 36);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "حذف روز";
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
            this.btnReturn.Location = new System.Drawing.Point(214, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblcmbProduct
            // 
            this.lblcmbProduct.AutoSize = true;
            this.lblcmbProduct.Location = new System.Drawing.Point(12, 87);
            this.lblcmbProduct.Name = "lblcmbProduct";
            this.lblcmbProduct.Size = new System.Drawing.Size(120, 24);
            this.lblcmbProduct.TabIndex = 5;
            this.lblcmbProduct.Text = "کالای مصرفی :";
            // 
            // cmbProduct
            // 
            this.cmbProduct.AccessibleDescription = "کالای مصرفی";
            this.cmbProduct.AccessibleName = "1";
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(137, 84);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(200, 29);
            this.cmbProduct.TabIndex = 6;
            // 
            // lbltxtCount
            // 
            this.lbltxtCount.AutoSize = true;
            this.lbltxtCount.Location = new System.Drawing.Point(12, 122);
            this.lbltxtCount.Name = "lbltxtCount";
            this.lbltxtCount.Size = new System.Drawing.Size(120, 24);
            this.lbltxtCount.TabIndex = 7;
            this.lbltxtCount.Text = "مقدار :";
            // 
            // txtCount
            // 
            this.txtCount.AccessibleDescription = "مقدار";
            this.txtCount.AccessibleName = "1";
            this.txtCount.Location = new System.Drawing.Point(137, 119);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(100, 29);
            this.txtCount.TabIndex = 8;
            // 
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 157);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 9;
            this.lbltxtDate.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(137, 154);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 10;
            // 
            // dgvUsagetion
            // 
            this.dgvUsagetion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUsagetion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUsagetion.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsagetion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsagetion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcode,
            this.UseDate,
            this.PartName,
            this.countproduction,
            this.Exist});
            this.dgvUsagetion.AllowUserToAddRows = false;
            this.dgvUsagetion.AllowUserToDeleteRows = false;
            this.dgvUsagetion.AllowUserToResizeRows = false;
            this.dgvUsagetion.MultiSelect = false;
            this.dgvUsagetion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvUsagetion.RowHeadersVisible = false;
            this.dgvUsagetion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsagetion.Location = new System.Drawing.Point(0, 194);
            this.dgvUsagetion.Name = "dgvUsagetion";
            this.dgvUsagetion.Size = new System.Drawing.Size(760, 346);
            this.dgvUsagetion.TabIndex = 11;
            // 
            // pcode
            // 
            this.pcode.DataPropertyName = "pcode";
            this.pcode.HeaderText = "کد";
            this.pcode.Name = "pcode";
            this.pcode.ReadOnly = true;
            this.pcode.Visible = false;
            // 
            // UseDate
            // 
            this.UseDate.DataPropertyName = "date";
            this.UseDate.FillWeight = 30F;
            this.UseDate.HeaderText = "تاریخ";
            this.UseDate.Name = "UseDate";
            this.UseDate.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "Name";
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // countproduction
            // 
            this.countproduction.DataPropertyName = "countproduction";
            this.countproduction.FillWeight = 25F;
            this.countproduction.HeaderText = "مصرف";
            this.countproduction.Name = "countproduction";
            this.countproduction.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 25F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // FrmShowUsagetion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(760, 540);
            this.Controls.Add(this.dgvUsagetion);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.lbltxtCount);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.lblcmbProduct);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowUsagetion";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مصرف کالاها";
            this.Load += new System.EventHandler(this.FrmShowUsagetion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsagetion)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lblcmbProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.Label lbltxtCount;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.DataGridView dgvUsagetion;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn countproduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
    }
}
