namespace View.Part.ChangePrice
{
    partial class FrmShowChangePrice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            DgvAnbarGardani = new System.Windows.Forms.DataGridView();
            ChangePriceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            IsActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NumberStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StartDateStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EndDateStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PrintCal = new System.Windows.Forms.DataGridViewImageColumn();
            txtSearch = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            btnDel = new System.Windows.Forms.MyButton();
            btnUp = new System.Windows.Forms.MyButton();
            btnAdd = new System.Windows.Forms.MyButton();
            btnReturn = new System.Windows.Forms.MyButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvAnbarGardani).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(455, 30);
            panel1.TabIndex = 4;
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(453, 28);
            label1.TabIndex = 0;
            label1.Text = "مدیریت انبارگــــــردانی";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DgvAnbarGardani
            // 
            DgvAnbarGardani.AccessibleName = "";
            DgvAnbarGardani.AllowUserToAddRows = false;
            DgvAnbarGardani.AllowUserToDeleteRows = false;
            DgvAnbarGardani.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            DgvAnbarGardani.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DgvAnbarGardani.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DgvAnbarGardani.BackgroundColor = System.Drawing.Color.MintCream;
            DgvAnbarGardani.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(6, 165, 165);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(249, 244, 149);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DgvAnbarGardani.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DgvAnbarGardani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvAnbarGardani.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ChangePriceCode, IsActive, NumberStr, StartDateStr, EndDateStr, Status, PrintCal });
            DgvAnbarGardani.Dock = System.Windows.Forms.DockStyle.Bottom;
            DgvAnbarGardani.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            DgvAnbarGardani.EnableHeadersVisualStyles = false;
            DgvAnbarGardani.Location = new System.Drawing.Point(0, 80);
            DgvAnbarGardani.MultiSelect = false;
            DgvAnbarGardani.Name = "DgvAnbarGardani";
            DgvAnbarGardani.ReadOnly = true;
            DgvAnbarGardani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DgvAnbarGardani.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DgvAnbarGardani.RowHeadersVisible = false;
            DgvAnbarGardani.RowHeadersWidth = 10;
            DgvAnbarGardani.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DgvAnbarGardani.RowTemplate.Height = 23;
            DgvAnbarGardani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DgvAnbarGardani.ShowEditingIcon = false;
            DgvAnbarGardani.Size = new System.Drawing.Size(455, 275);
            DgvAnbarGardani.TabIndex = 10;
            DgvAnbarGardani.TabStop = false;
            DgvAnbarGardani.CellMouseClick += DgvAnbarGardani_CellMouseClick;
            DgvAnbarGardani.CellMouseDoubleClick += DgvAnbarGardani_CellMouseDoubleClick;
            // 
            // ChangePriceCode
            // 
            ChangePriceCode.DataPropertyName = "ChangePriceCode";
            ChangePriceCode.HeaderText = "AnbarGardaniCode";
            ChangePriceCode.Name = "ChangePriceCode";
            ChangePriceCode.ReadOnly = true;
            ChangePriceCode.Visible = false;
            // 
            // IsActive
            // 
            IsActive.DataPropertyName = "IsActive";
            IsActive.HeaderText = "IsActive";
            IsActive.Name = "IsActive";
            IsActive.ReadOnly = true;
            IsActive.Visible = false;
            // 
            // NumberStr
            // 
            NumberStr.DataPropertyName = "NumberStr";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            NumberStr.DefaultCellStyle = dataGridViewCellStyle3;
            NumberStr.FillWeight = 60F;
            NumberStr.HeaderText = "شماره";
            NumberStr.Name = "NumberStr";
            NumberStr.ReadOnly = true;
            // 
            // StartDateStr
            // 
            StartDateStr.DataPropertyName = "StartDateStr";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            StartDateStr.DefaultCellStyle = dataGridViewCellStyle4;
            StartDateStr.FillWeight = 40F;
            StartDateStr.HeaderText = "تاریخ شروع";
            StartDateStr.Name = "StartDateStr";
            StartDateStr.ReadOnly = true;
            // 
            // EndDateStr
            // 
            EndDateStr.DataPropertyName = "EndDateStr";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            EndDateStr.DefaultCellStyle = dataGridViewCellStyle5;
            EndDateStr.FillWeight = 40F;
            EndDateStr.HeaderText = "تاریخ پایان";
            EndDateStr.Name = "EndDateStr";
            EndDateStr.ReadOnly = true;
            // 
            // Status
            // 
            Status.DataPropertyName = "Status";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Status.DefaultCellStyle = dataGridViewCellStyle6;
            Status.FillWeight = 30F;
            Status.HeaderText = "وضعیت";
            Status.Name = "Status";
            Status.ReadOnly = true;
            // 
            // PrintCal
            // 
            PrintCal.FillWeight = 15F;
            PrintCal.HeaderText = "چاپ";
            PrintCal.Image = jalneTix.Properties.Resources.Print_50;
            PrintCal.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            PrintCal.Name = "PrintCal";
            PrintCal.ReadOnly = true;
            // 
            // txtSearch
            // 
            txtSearch.AccessibleDescription = "کد";
            txtSearch.AccessibleName = "1";
            txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            txtSearch.Location = new System.Drawing.Point(122, 162);
            txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(284, 30);
            txtSearch.TabIndex = 128;
            // 
            // label25
            // 
            label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label25.Location = new System.Drawing.Point(49, 164);
            label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(71, 24);
            label25.TabIndex = 129;
            label25.Text = "جست وجو :";
            // 
            // btnDel
            // 
            btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnDel.ID = -1L;
            btnDel.Image = jalneTix.Properties.Resources.del0;
            btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDel.Location = new System.Drawing.Point(234, 34);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(80, 40);
            btnDel.TabIndex = 130;
            btnDel.UseVisualStyleBackColor = false;
            btnDel.Click += btnDel_Click;
            // 
            // btnUp
            // 
            btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUp.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnUp.ID = -1L;
            btnUp.Image = jalneTix.Properties.Resources.f12;
            btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnUp.Location = new System.Drawing.Point(148, 34);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(80, 40);
            btnUp.TabIndex = 14;
            btnUp.UseVisualStyleBackColor = false;
            btnUp.Click += btnUp_Click;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnAdd.ID = -1L;
            btnAdd.Image = jalneTix.Properties.Resources.ins;
            btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd.Location = new System.Drawing.Point(62, 34);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(80, 40);
            btnAdd.TabIndex = 13;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnReturn
            // 
            btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnReturn.ID = -1L;
            btnReturn.Image = jalneTix.Properties.Resources._return;
            btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnReturn.Location = new System.Drawing.Point(320, 34);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new System.Drawing.Size(80, 40);
            btnReturn.TabIndex = 12;
            btnReturn.UseVisualStyleBackColor = false;
            // 
            // FrmShowChangePrice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.AliceBlue;
            ClientSize = new System.Drawing.Size(455, 355);
            Controls.Add(btnDel);
            Controls.Add(btnUp);
            Controls.Add(btnAdd);
            Controls.Add(btnReturn);
            Controls.Add(DgvAnbarGardani);
            Controls.Add(panel1);
            Controls.Add(txtSearch);
            Controls.Add(label25);
            Name = "FrmShowChangePrice";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += FrmNumberOfAnbarGardani_Load;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvAnbarGardani).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DgvAnbarGardani;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangePriceCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDateStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDateStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewImageColumn PrintCal;
    }
}
