namespace View.Cheque
{
    partial class FrmShowChDaste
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvChDaste = new System.Windows.Forms.DataGridView();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnEdit = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChDaste)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvChDaste
            // 
            this.dgvChDaste.AllowUserToAddRows = false;
            this.dgvChDaste.AllowUserToDeleteRows = false;
            this.dgvChDaste.BackgroundColor = System.Drawing.Color.White;
            this.dgvChDaste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChDaste.Location = new System.Drawing.Point(12, 12);
            this.dgvChDaste.Name = "dgvChDaste";
            this.dgvChDaste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChDaste.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChDaste.MultiSelect = false;
            this.dgvChDaste.ReadOnly = true;
            this.dgvChDaste.RowHeadersVisible = false;
            this.dgvChDaste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChDaste.Size = new System.Drawing.Size(676, 372);
            this.dgvChDaste.TabIndex = 0;
            this.dgvChDaste.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChDaste_CellDoubleClick);
            this.dgvChDaste.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvChDaste_CellFormatting);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(588, 396);
            this.btnNew.Name = "btnNew";
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(482, 396);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(376, 396);
            this.btnDel.Name = "btnDel";
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(270, 396);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowChDaste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgvChDaste);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowChDaste";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسته چک ها";
            this.Load += new System.EventHandler(this.FrmShowChDaste_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChDaste)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvChDaste;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnEdit;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
