using System.ComponentModel;
using System.Windows.Forms;

namespace View.Product
{
    partial class FrmProduction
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
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.lbltxtCountHours = new System.Windows.Forms.Label();
            this.txtCountHours = new System.Windows.Forms.TextBox();
            this.lbltxtCountPersonnel = new System.Windows.Forms.Label();
            this.txtCountPersonnel = new System.Windows.Forms.TextBox();
            this.lbltxtComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.dgvProduct = new System.Windows.Forms.DataGridView();
            this.pcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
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
            this.lblHeader.Text = "ثبت تولید";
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
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 87);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 4;
            this.lbltxtDate.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(137, 84);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 5;
            // 
            // lbltxtCountHours
            // 
            this.lbltxtCountHours.AutoSize = true;
            this.lbltxtCountHours.Location = new System.Drawing.Point(12, 122);
            this.lbltxtCountHours.Name = "lbltxtCountHours";
            this.lbltxtCountHours.Size = new System.Drawing.Size(120, 24);
            this.lbltxtCountHours.TabIndex = 6;
            this.lbltxtCountHours.Text = "ساعت کار :";
            // 
            // txtCountHours
            // 
            this.txtCountHours.Location = new System.Drawing.Point(137, 119);
            this.txtCountHours.Name = "txtCountHours";
            this.txtCountHours.Size = new System.Drawing.Size(80, 29);
            this.txtCountHours.TabIndex = 7;
            // 
            // lbltxtCountPersonnel
            // 
            this.lbltxtCountPersonnel.AutoSize = true;
            this.lbltxtCountPersonnel.Location = new System.Drawing.Point(12, 157);
            this.lbltxtCountPersonnel.Name = "lbltxtCountPersonnel";
            this.lbltxtCountPersonnel.Size = new System.Drawing.Size(120, 24);
            this.lbltxtCountPersonnel.TabIndex = 8;
            this.lbltxtCountPersonnel.Text = "تعداد نفرات :";
            // 
            // txtCountPersonnel
            // 
            this.txtCountPersonnel.Location = new System.Drawing.Point(137, 154);
            this.txtCountPersonnel.Name = "txtCountPersonnel";
            this.txtCountPersonnel.Size = new System.Drawing.Size(80, 29);
            this.txtCountPersonnel.TabIndex = 9;
            // 
            // lbltxtComment
            // 
            this.lbltxtComment.AutoSize = true;
            this.lbltxtComment.Location = new System.Drawing.Point(12, 192);
            this.lbltxtComment.Name = "lbltxtComment";
            this.lbltxtComment.Size = new System.Drawing.Size(120, 24);
            this.lbltxtComment.TabIndex = 10;
            this.lbltxtComment.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(137, 189);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(300, 29);
            this.txtComment.TabIndex = 11;
            // 
            // dgvProduct
            // 
            this.dgvProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcode,
            this.name,
            this.Count});
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToResizeRows = false;
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Location = new System.Drawing.Point(0, 229);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.Size = new System.Drawing.Size(620, 291);
            this.dgvProduct.TabIndex = 12;
            // 
            // pcode
            // 
            this.pcode.DataPropertyName = "PCode";
            this.pcode.HeaderText = "کد";
            this.pcode.Name = "pcode";
            this.pcode.ReadOnly = true;
            this.pcode.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "Name";
            this.name.FillWeight = 80F;
            this.name.HeaderText = "محصول";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.FillWeight = 30F;
            this.Count.HeaderText = "تعداد تولید";
            this.Count.Name = "Count";
            // 
            // FrmProduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(620, 520);
            this.Controls.Add(this.dgvProduct);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lbltxtComment);
            this.Controls.Add(this.txtCountPersonnel);
            this.Controls.Add(this.lbltxtCountPersonnel);
            this.Controls.Add(this.txtCountHours);
            this.Controls.Add(this.lbltxtCountHours);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmProduction";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت تولید";
            this.Load += new System.EventHandler(this.FrmProduction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label lbltxtCountHours;
        private System.Windows.Forms.TextBox txtCountHours;
        private System.Windows.Forms.Label lbltxtCountPersonnel;
        private System.Windows.Forms.TextBox txtCountPersonnel;
        private System.Windows.Forms.Label lbltxtComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
    }
}
