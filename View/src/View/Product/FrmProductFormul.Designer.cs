using System.ComponentModel;
using System.Windows.Forms;

namespace View.Product
{
    partial class FrmProductFormul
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
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnAddPart = new System.Windows.Forms.MyButton();
            this.btnDelPart = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lblcmbProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.lbltxtPriceFinal = new System.Windows.Forms.Label();
            this.txtPriceFinal = new System.Windows.Forms.TextBox();
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "فرمول تولید";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = -1L;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Location = new System.Drawing.Point(12, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddPart
            // 
            this.btnAddPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPart.ID = -1L;
            this.btnAddPart.UseVisualStyleBackColor = false;
            this.btnAddPart.Location = new System.Drawing.Point(108, 36);
            this.btnAddPart.Name = "btnAddPart";
            this.btnAddPart.Size = new System.Drawing.Size(100, 40);
            this.btnAddPart.TabIndex = 3;
            this.btnAddPart.Text = "افزودن کالا";
            this.btnAddPart.Click += new System.EventHandler(this.btnAddPart_Click);
            // 
            // btnDelPart
            // 
            this.btnDelPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelPart.ID = -1L;
            this.btnDelPart.UseVisualStyleBackColor = false;
            this.btnDelPart.Location = new System.Drawing.Point(214, 36);
            this.btnDelPart.Name = "btnDelPart";
            this.btnDelPart.Size = new System.Drawing.Size(100, 40);
            this.btnDelPart.TabIndex = 4;
            this.btnDelPart.Text = "حذف کالا";
            this.btnDelPart.Click += new System.EventHandler(this.btnDelPart_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(320, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblcmbProduct
            // 
            this.lblcmbProduct.AutoSize = true;
            this.lblcmbProduct.Location = new System.Drawing.Point(12, 87);
            this.lblcmbProduct.Name = "lblcmbProduct";
            this.lblcmbProduct.Size = new System.Drawing.Size(120, 24);
            this.lblcmbProduct.TabIndex = 6;
            this.lblcmbProduct.Text = "محصول :";
            // 
            // cmbProduct
            // 
            this.cmbProduct.AccessibleDescription = "محصول";
            this.cmbProduct.AccessibleName = "1";
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(137, 84);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(200, 29);
            this.cmbProduct.TabIndex = 7;
            // 
            // lbltxtPriceFinal
            // 
            this.lbltxtPriceFinal.AutoSize = true;
            this.lbltxtPriceFinal.Location = new System.Drawing.Point(12, 122);
            this.lbltxtPriceFinal.Name = "lbltxtPriceFinal";
            this.lbltxtPriceFinal.Size = new System.Drawing.Size(120, 24);
            this.lbltxtPriceFinal.TabIndex = 8;
            this.lbltxtPriceFinal.Text = "قیمت تمام شده :";
            // 
            // txtPriceFinal
            // 
            this.txtPriceFinal.Location = new System.Drawing.Point(137, 119);
            this.txtPriceFinal.Name = "txtPriceFinal";
            this.txtPriceFinal.Size = new System.Drawing.Size(150, 29);
            this.txtPriceFinal.TabIndex = 9;
            // 
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 157);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 10;
            this.lbltxtDate.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(137, 154);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 11;
            // 
            // dgvPart
            // 
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.PartName,
            this.PUnitName,
            this.Count});
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.MultiSelect = false;
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Location = new System.Drawing.Point(0, 194);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.Size = new System.Drawing.Size(620, 326);
            this.dgvPart.TabIndex = 12;
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "کد";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // PUnitName
            // 
            this.PUnitName.DataPropertyName = "PUnitName";
            this.PUnitName.FillWeight = 25F;
            this.PUnitName.HeaderText = "واحد";
            this.PUnitName.Name = "PUnitName";
            this.PUnitName.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.FillWeight = 25F;
            this.Count.HeaderText = "مقدار";
            this.Count.Name = "Count";
            // 
            // FrmProductFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(620, 520);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.txtPriceFinal);
            this.Controls.Add(this.lbltxtPriceFinal);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.lblcmbProduct);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDelPart);
            this.Controls.Add(this.btnAddPart);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmProductFormul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرمول تولید";
            this.Load += new System.EventHandler(this.FrmProductFormul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnAddPart;
        private System.Windows.Forms.MyButton btnDelPart;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lblcmbProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.Label lbltxtPriceFinal;
        private System.Windows.Forms.TextBox txtPriceFinal;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
    }
}
