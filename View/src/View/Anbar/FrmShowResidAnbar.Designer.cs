using System.ComponentModel;
using System.Windows.Forms;

namespace View.Anbar
{
    partial class FrmShowResidAnbar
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
            this.dgvResid = new System.Windows.Forms.DataGridView();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResid)).BeginInit();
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
            this.lblHeader.Text = "رسیدهای انبار";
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
            // dgvResid
            // 
            this.dgvResid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResid.BackgroundColor = System.Drawing.Color.White;
            this.dgvResid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Type});
            this.dgvResid.AllowUserToAddRows = false;
            this.dgvResid.AllowUserToDeleteRows = false;
            this.dgvResid.AllowUserToResizeRows = false;
            this.dgvResid.MultiSelect = false;
            this.dgvResid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvResid.RowHeadersVisible = false;
            this.dgvResid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResid.Location = new System.Drawing.Point(0, 84);
            this.dgvResid.Name = "dgvResid";
            this.dgvResid.Size = new System.Drawing.Size(800, 436);
            this.dgvResid.TabIndex = 6;
            this.dgvResid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResid_CellDoubleClick);
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "نوع";
            this.Type.Name = "Type";
            this.Type.Visible = false;
            // 
            // FrmShowResidAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.dgvResid);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowResidAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رسیدهای انبار";
            this.Load += new System.EventHandler(this.FrmShowResidAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResid)).EndInit();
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
        private System.Windows.Forms.DataGridView dgvResid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
    }
}
