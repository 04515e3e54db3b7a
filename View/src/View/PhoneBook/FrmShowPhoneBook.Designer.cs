namespace View.PhoneBook
{
    partial class FrmShowPhoneBook
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.PhoneBookCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPhoneBook = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoneBook)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(800, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(798, 28);
            this.lblTitle.Text = "دفتر تلفن";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtFName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtComment);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Size = new System.Drawing.Size(780, 150);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Text = "نام خانوادگی :";
            this.label1.Name = "label1";
            // 
            // txtLName
            // 
            this.txtLName.AccessibleDescription = "نام خانوادگی";
            this.txtLName.AccessibleName = "1";
            this.txtLName.Location = new System.Drawing.Point(110, 27);
            this.txtLName.Size = new System.Drawing.Size(165, 30);
            this.txtLName.TabIndex = 1;
            this.txtLName.Name = "txtLName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 30);
            this.label2.Text = "نام :";
            this.label2.Name = "label2";
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(330, 27);
            this.txtFName.Size = new System.Drawing.Size(165, 30);
            this.txtFName.TabIndex = 2;
            this.txtFName.Name = "txtFName";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(510, 30);
            this.label3.Text = "تلفن :";
            this.label3.Name = "label3";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(560, 27);
            this.txtTel.Size = new System.Drawing.Size(165, 30);
            this.txtTel.TabIndex = 3;
            this.txtTel.Name = "txtTel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 70);
            this.label4.Text = "موبایل :";
            this.label4.Name = "label4";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(110, 67);
            this.txtMobile.Size = new System.Drawing.Size(165, 30);
            this.txtMobile.TabIndex = 4;
            this.txtMobile.Name = "txtMobile";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 70);
            this.label5.Text = "آدرس :";
            this.label5.Name = "label5";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(340, 67);
            this.txtAddress.Size = new System.Drawing.Size(385, 30);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.Name = "txtAddress";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 110);
            this.label6.Text = "توضیحات :";
            this.label6.Name = "label6";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(110, 107);
            this.txtComment.Size = new System.Drawing.Size(615, 30);
            this.txtComment.TabIndex = 6;
            this.txtComment.Name = "txtComment";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1L;
            this.btnSave.Location = new System.Drawing.Point(10, 192);
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 7;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnNew.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.ID = -1L;
            this.btnNew.Location = new System.Drawing.Point(105, 192);
            this.btnNew.Size = new System.Drawing.Size(90, 40);
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.TabIndex = 8;
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Location = new System.Drawing.Point(200, 192);
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.TabIndex = 9;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(295, 192);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(500, 200);
            this.label25.Text = "جست وجو :";
            this.label25.Name = "label25";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(580, 197);
            this.txtSearch.Size = new System.Drawing.Size(205, 30);
            this.txtSearch.TabIndex = 11;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // PhoneBookCode
            // 
            this.PhoneBookCode.DataPropertyName = "PhoneBookCode";
            this.PhoneBookCode.HeaderText = "کد";
            this.PhoneBookCode.ReadOnly = true;
            this.PhoneBookCode.Visible = false;
            this.PhoneBookCode.Name = "PhoneBookCode";
            // 
            // Col
            // 
            this.Col.FillWeight = 15F;
            this.Col.HeaderText = "ردیف";
            this.Col.ReadOnly = true;
            this.Col.Name = "Col";
            // 
            // LName
            // 
            this.LName.DataPropertyName = "LName";
            this.LName.FillWeight = 40F;
            this.LName.HeaderText = "نام خانوادگی";
            this.LName.ReadOnly = true;
            this.LName.Name = "LName";
            // 
            // FName
            // 
            this.FName.DataPropertyName = "FName";
            this.FName.FillWeight = 30F;
            this.FName.HeaderText = "نام";
            this.FName.ReadOnly = true;
            this.FName.Name = "FName";
            // 
            // Tel
            // 
            this.Tel.DataPropertyName = "Tel";
            this.Tel.FillWeight = 30F;
            this.Tel.HeaderText = "تلفن";
            this.Tel.ReadOnly = true;
            this.Tel.Name = "Tel";
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.FillWeight = 30F;
            this.Mobile.HeaderText = "موبایل";
            this.Mobile.ReadOnly = true;
            this.Mobile.Name = "Mobile";
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.FillWeight = 60F;
            this.Address.HeaderText = "آدرس";
            this.Address.ReadOnly = true;
            this.Address.Name = "Address";
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.FillWeight = 40F;
            this.Comment.HeaderText = "توضیحات";
            this.Comment.ReadOnly = true;
            this.Comment.Name = "Comment";
            // 
            // UserIns
            // 
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.FillWeight = 25F;
            this.UserIns.HeaderText = "درج";
            this.UserIns.ReadOnly = true;
            this.UserIns.Name = "UserIns";
            // 
            // dgvPhoneBook
            // 
            this.dgvPhoneBook.AllowUserToAddRows = false;
            this.dgvPhoneBook.AllowUserToDeleteRows = false;
            this.dgvPhoneBook.AllowUserToResizeRows = false;
            this.dgvPhoneBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPhoneBook.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPhoneBook.BackgroundColor = System.Drawing.Color.White;
            this.dgvPhoneBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhoneBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PhoneBookCode,
            this.Col,
            this.LName,
            this.FName,
            this.Tel,
            this.Mobile,
            this.Address,
            this.Comment,
            this.UserIns});
            this.dgvPhoneBook.Location = new System.Drawing.Point(0, 242);
            this.dgvPhoneBook.MultiSelect = false;
            this.dgvPhoneBook.ReadOnly = true;
            this.dgvPhoneBook.RowHeadersVisible = false;
            this.dgvPhoneBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPhoneBook.Size = new System.Drawing.Size(800, 318);
            this.dgvPhoneBook.TabIndex = 12;
            this.dgvPhoneBook.Name = "dgvPhoneBook";
            this.dgvPhoneBook.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPhoneBook_CellFormatting);
            this.dgvPhoneBook.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPhoneBook_CellDoubleClick);
            // 
            // FrmShowPhoneBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.dgvPhoneBook);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Name = "FrmShowPhoneBook";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر تلفن";
            this.Load += new System.EventHandler(this.FrmShowPhoneBook_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoneBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhoneBookCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn LName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIns;
        private System.Windows.Forms.DataGridView dgvPhoneBook;
    }
}
