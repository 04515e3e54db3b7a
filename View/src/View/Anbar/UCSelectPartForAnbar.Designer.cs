using System.ComponentModel;
using System.Windows.Forms;

namespace View.Anbar
{
    partial class UCSelectPartForAnbar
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
            this.btnSelect = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lblcmbAnbar = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistFirst = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1.Size = new System.Drawing.Size(720, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "انتخاب کالا";
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.ID = -1L;
            this.btnSelect.Image = global::jalneTix.Properties.Resources._checked;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Location = new System.Drawing.Point(12, 36);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 40);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "تایید";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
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
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(350, 87);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(80, 24);
            this.lblSearch.TabIndex = 6;
            this.lblSearch.Text = "جست و جو :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(435, 84);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 29);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvPart
            // 
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.PCode,
            this.PCodeManual,
            this.PartName,
            this.Exist,
            this.ExistFirst});
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.MultiSelect = false;
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Location = new System.Drawing.Point(0, 125);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.Size = new System.Drawing.Size(720, 395);
            this.dgvPart.TabIndex = 8;
            this.dgvPart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellDoubleClick);
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.FillWeight = 15F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "کد";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 25F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 25F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // ExistFirst
            // 
            this.ExistFirst.DataPropertyName = "ExistFirst";
            this.ExistFirst.FillWeight = 25F;
            this.ExistFirst.HeaderText = "موجودی اول دوره";
            this.ExistFirst.Name = "ExistFirst";
            this.ExistFirst.ReadOnly = true;
            // 
            // UCSelectPartForAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.cmbAnbar);
            this.Controls.Add(this.lblcmbAnbar);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "UCSelectPartForAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کالا";
            this.Load += new System.EventHandler(this.UCSelectPartForAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnSelect;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lblcmbAnbar;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistFirst;
    }
}
