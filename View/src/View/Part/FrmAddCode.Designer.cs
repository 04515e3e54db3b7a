using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part
{
    partial class FrmAddCode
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
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lbltxtBarCode = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.btnPCodeManual = new System.Windows.Forms.MyButton();
            this.dgvBarCode = new System.Windows.Forms.DataGridView();
            this.PBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCode)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "بارکدهای کالا";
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
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Location = new System.Drawing.Point(108, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن";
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
            // lbltxtBarCode
            // 
            this.lbltxtBarCode.AutoSize = true;
            this.lbltxtBarCode.Location = new System.Drawing.Point(12, 87);
            this.lbltxtBarCode.Name = "lbltxtBarCode";
            this.lbltxtBarCode.Size = new System.Drawing.Size(120, 24);
            this.lbltxtBarCode.TabIndex = 6;
            this.lbltxtBarCode.Text = "بارکد :";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(137, 84);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(200, 29);
            this.txtBarCode.TabIndex = 7;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // btnPCodeManual
            // 
            this.btnPCodeManual.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPCodeManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPCodeManual.ID = -1L;
            this.btnPCodeManual.UseVisualStyleBackColor = false;
            this.btnPCodeManual.Location = new System.Drawing.Point(340, 80);
            this.btnPCodeManual.Name = "btnPCodeManual";
            this.btnPCodeManual.Size = new System.Drawing.Size(70, 40);
            this.btnPCodeManual.TabIndex = 8;
            this.btnPCodeManual.Text = "کد کالا";
            this.btnPCodeManual.Click += new System.EventHandler(this.btnPCodeManual_Click);
            // 
            // dgvBarCode
            // 
            this.dgvBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBarCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBarCode.BackgroundColor = System.Drawing.Color.White;
            this.dgvBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBarCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PBarCode});
            this.dgvBarCode.AllowUserToAddRows = false;
            this.dgvBarCode.AllowUserToDeleteRows = false;
            this.dgvBarCode.AllowUserToResizeRows = false;
            this.dgvBarCode.MultiSelect = false;
            this.dgvBarCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvBarCode.RowHeadersVisible = false;
            this.dgvBarCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBarCode.Location = new System.Drawing.Point(0, 125);
            this.dgvBarCode.Name = "dgvBarCode";
            this.dgvBarCode.Size = new System.Drawing.Size(420, 275);
            this.dgvBarCode.TabIndex = 9;
            // 
            // PBarCode
            // 
            this.PBarCode.DataPropertyName = "PBarCode";
            this.PBarCode.FillWeight = 80F;
            this.PBarCode.HeaderText = "بارکد";
            this.PBarCode.Name = "PBarCode";
            this.PBarCode.ReadOnly = true;
            // 
            // FrmAddCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.dgvBarCode);
            this.Controls.Add(this.btnPCodeManual);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.lbltxtBarCode);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmAddCode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بارکدهای کالا";
            this.Load += new System.EventHandler(this.FrmAddCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarCode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lbltxtBarCode;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.MyButton btnPCodeManual;
        private System.Windows.Forms.DataGridView dgvBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBarCode;
    }
}
