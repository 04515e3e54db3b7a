using System.ComponentModel;
using System.Windows.Forms;

namespace View.Anbar
{
    partial class FrmShowAnbar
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
            this.dgvAnbar = new System.Windows.Forms.DataGridView();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnbar)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "انبارها";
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
            // dgvAnbar
            // 
            this.dgvAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAnbar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnbar.BackgroundColor = System.Drawing.Color.White;
            this.dgvAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnbar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnbarCode,
            this.AnbarName,
            this.AnbarTel,
            this.AnbarAddress});
            this.dgvAnbar.AllowUserToAddRows = false;
            this.dgvAnbar.AllowUserToDeleteRows = false;
            this.dgvAnbar.AllowUserToResizeRows = false;
            this.dgvAnbar.MultiSelect = false;
            this.dgvAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvAnbar.RowHeadersVisible = false;
            this.dgvAnbar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnbar.Location = new System.Drawing.Point(0, 84);
            this.dgvAnbar.Name = "dgvAnbar";
            this.dgvAnbar.Size = new System.Drawing.Size(640, 336);
            this.dgvAnbar.TabIndex = 6;
            this.dgvAnbar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnbar_CellDoubleClick);
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.FillWeight = 20F;
            this.AnbarCode.HeaderText = "کد";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 60F;
            this.AnbarName.HeaderText = "نام انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // AnbarTel
            // 
            this.AnbarTel.DataPropertyName = "AnbarTel";
            this.AnbarTel.FillWeight = 30F;
            this.AnbarTel.HeaderText = "تلفن";
            this.AnbarTel.Name = "AnbarTel";
            this.AnbarTel.ReadOnly = true;
            // 
            // AnbarAddress
            // 
            this.AnbarAddress.DataPropertyName = "AnbarAddress";
            this.AnbarAddress.FillWeight = 60F;
            this.AnbarAddress.HeaderText = "آدرس";
            this.AnbarAddress.Name = "AnbarAddress";
            this.AnbarAddress.ReadOnly = true;
            // 
            // FrmShowAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dgvAnbar);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انبارها";
            this.Load += new System.EventHandler(this.FrmShowAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnbar)).EndInit();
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
        private System.Windows.Forms.DataGridView dgvAnbar;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarAddress;
    }
}
