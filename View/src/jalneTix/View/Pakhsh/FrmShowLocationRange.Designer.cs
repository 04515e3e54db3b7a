namespace jalneTix.View.Pakhsh
{
    partial class FrmShowLocationRange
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvRange = new System.Windows.Forms.DataGridView();
            this.lblRangeName = new System.Windows.Forms.Label();
            this.txtRangeName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.CmbState = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.CmbCity = new System.Windows.Forms.ComboBox();
            this.btnDraw = new System.Windows.Forms.MyButton();
            this.lblArea = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnDelete = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(660, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(90, 20);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "جستجو :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(440, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(210, 21);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvRange
            // 
            this.dgvRange.Location = new System.Drawing.Point(12, 42);
            this.dgvRange.Name = "dgvRange";
            this.dgvRange.Size = new System.Drawing.Size(736, 270);
            this.dgvRange.TabIndex = 2;
            this.dgvRange.AllowUserToAddRows = false;
            this.dgvRange.AllowUserToDeleteRows = false;
            this.dgvRange.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRange.ReadOnly = true;
            this.dgvRange.Columns.Add("RangeCode", "");
            this.dgvRange.Columns["RangeCode"].DataPropertyName = "RangeCode";
            this.dgvRange.Columns["RangeCode"].Visible = false;
            this.dgvRange.Columns.Add("RangeName", "نام محدوده");
            this.dgvRange.Columns["RangeName"].DataPropertyName = "RangeName";
            this.dgvRange.Columns.Add("Address", "آدرس");
            this.dgvRange.Columns["Address"].DataPropertyName = "Address";
            this.dgvRange.Columns.Add("AreaInKM2", "مساحت (km2)");
            this.dgvRange.Columns["AreaInKM2"].DataPropertyName = "AreaInKM2";
            this.dgvRange.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRange_CellDoubleClick);
            // 
            // lblRangeName
            // 
            this.lblRangeName.Location = new System.Drawing.Point(660, 325);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(90, 20);
            this.lblRangeName.TabIndex = 3;
            this.lblRangeName.Text = "نام محدوده :";
            // 
            // txtRangeName
            // 
            this.txtRangeName.Location = new System.Drawing.Point(440, 322);
            this.txtRangeName.Name = "txtRangeName";
            this.txtRangeName.Size = new System.Drawing.Size(210, 21);
            this.txtRangeName.TabIndex = 4;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(660, 355);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(90, 20);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "آدرس :";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(240, 352);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(410, 21);
            this.txtAddress.TabIndex = 6;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(660, 385);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(90, 20);
            this.lblState.TabIndex = 7;
            this.lblState.Text = "استان :";
            // 
            // CmbState
            // 
            this.CmbState.Location = new System.Drawing.Point(440, 382);
            this.CmbState.Name = "CmbState";
            this.CmbState.Size = new System.Drawing.Size(210, 21);
            this.CmbState.TabIndex = 8;
            this.CmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbState.SelectedIndexChanged += new System.EventHandler(this.CmbState_SelectedIndexChanged);
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(340, 385);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(90, 20);
            this.lblCity.TabIndex = 9;
            this.lblCity.Text = "شهرستان :";
            // 
            // CmbCity
            // 
            this.CmbCity.Location = new System.Drawing.Point(130, 382);
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(200, 21);
            this.CmbCity.TabIndex = 10;
            this.CmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnDraw
            // 
            this.btnDraw.Location = new System.Drawing.Point(530, 415);
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new System.Drawing.Size(120, 30);
            this.btnDraw.TabIndex = 11;
            this.btnDraw.Text = "محدوده روی نقشه";
            this.btnDraw.UseVisualStyleBackColor = false;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(340, 420);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(180, 20);
            this.lblArea.TabIndex = 12;
            this.lblArea.Text = "";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(658, 474);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 30);
            this.btnNew.TabIndex = 13;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(562, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(466, 474);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(12, 474);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 16;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowLocationRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.btnDraw);
            this.Controls.Add(this.CmbCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.CmbState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtRangeName);
            this.Controls.Add(this.lblRangeName);
            this.Controls.Add(this.dgvRange);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmShowLocationRange";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محدوده های پخش";
            this.Load += new System.EventHandler(this.FrmShowLocationRange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvRange;
        private System.Windows.Forms.Label lblRangeName;
        private System.Windows.Forms.TextBox txtRangeName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox CmbState;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox CmbCity;
        private System.Windows.Forms.MyButton btnDraw;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnDelete;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
