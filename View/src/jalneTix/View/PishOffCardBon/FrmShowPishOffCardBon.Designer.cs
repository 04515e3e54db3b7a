namespace jalneTix.View.PishOffCardBon
{
    partial class FrmShowPishOffCardBon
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvPish = new System.Windows.Forms.DataGridView();
            this.lblPishName = new System.Windows.Forms.Label();
            this.txtPishName = new System.Windows.Forms.TextBox();
            this.lblPishShomare = new System.Windows.Forms.Label();
            this.txtPishShomare = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnDelete = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(436, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "";
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvPish
            // 
            this.dgvPish.Location = new System.Drawing.Point(12, 36);
            this.dgvPish.Name = "dgvPish";
            this.dgvPish.Size = new System.Drawing.Size(436, 260);
            this.dgvPish.TabIndex = 1;
            this.dgvPish.AllowUserToAddRows = false;
            this.dgvPish.AllowUserToDeleteRows = false;
            this.dgvPish.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPish.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPish.ReadOnly = true;
            this.dgvPish.Columns.Add("PishCode", "");
            this.dgvPish.Columns["PishCode"].DataPropertyName = "PishCode";
            this.dgvPish.Columns["PishCode"].Visible = false;
            this.dgvPish.Columns.Add("PishName", "نام");
            this.dgvPish.Columns["PishName"].DataPropertyName = "PishName";
            this.dgvPish.Columns.Add("PishShomare", "پیش شماره");
            this.dgvPish.Columns["PishShomare"].DataPropertyName = "PishShomare";
            this.dgvPish.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPish_CellDoubleClick);
            // 
            // lblPishName
            // 
            this.lblPishName.Location = new System.Drawing.Point(350, 309);
            this.lblPishName.Name = "lblPishName";
            this.lblPishName.Size = new System.Drawing.Size(90, 20);
            this.lblPishName.TabIndex = 2;
            this.lblPishName.Text = "نام :";
            // 
            // txtPishName
            // 
            this.txtPishName.Location = new System.Drawing.Point(140, 306);
            this.txtPishName.Name = "txtPishName";
            this.txtPishName.Size = new System.Drawing.Size(200, 21);
            this.txtPishName.TabIndex = 3;
            // 
            // lblPishShomare
            // 
            this.lblPishShomare.Location = new System.Drawing.Point(350, 339);
            this.lblPishShomare.Name = "lblPishShomare";
            this.lblPishShomare.Size = new System.Drawing.Size(90, 20);
            this.lblPishShomare.TabIndex = 4;
            this.lblPishShomare.Text = "پیش شماره :";
            // 
            // txtPishShomare
            // 
            this.txtPishShomare.Location = new System.Drawing.Point(140, 336);
            this.txtPishShomare.Name = "txtPishShomare";
            this.txtPishShomare.Size = new System.Drawing.Size(200, 21);
            this.txtPishShomare.TabIndex = 5;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(358, 394);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 30);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(262, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(166, 394);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(12, 394);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 9;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowPishOffCardBon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 440);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtPishShomare);
            this.Controls.Add(this.lblPishShomare);
            this.Controls.Add(this.txtPishName);
            this.Controls.Add(this.lblPishName);
            this.Controls.Add(this.dgvPish);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmShowPishOffCardBon";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmShowPishOffCardBon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView dgvPish;
        private System.Windows.Forms.Label lblPishName;
        private System.Windows.Forms.TextBox txtPishName;
        private System.Windows.Forms.Label lblPishShomare;
        private System.Windows.Forms.TextBox txtPishShomare;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnDelete;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
