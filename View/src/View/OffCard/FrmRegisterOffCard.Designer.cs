using System.ComponentModel;
using System.Windows.Forms;

namespace View.OffCard
{
    partial class FrmRegisterOffCard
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
            this.lbltxtName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbltxtTadad = new System.Windows.Forms.Label();
            this.txtTadad = new System.Windows.Forms.TextBox();
            this.lbltxtOffPercent = new System.Windows.Forms.Label();
            this.txtOffPercent = new System.Windows.Forms.TextBox();
            this.lbltxtStartDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.TextBox();
            this.lbltxtEndDate = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.TextBox();
            this.lblcmbPish = new System.Windows.Forms.Label();
            this.cmbPish = new System.Windows.Forms.ComboBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "کارت تخفیف";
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
            // lbltxtName
            // 
            this.lbltxtName.AutoSize = true;
            this.lbltxtName.Location = new System.Drawing.Point(12, 87);
            this.lbltxtName.Name = "lbltxtName";
            this.lbltxtName.Size = new System.Drawing.Size(120, 24);
            this.lbltxtName.TabIndex = 4;
            this.lbltxtName.Text = "نام :";
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام";
            this.txtName.AccessibleName = "1";
            this.txtName.Location = new System.Drawing.Point(137, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 29);
            this.txtName.TabIndex = 5;
            // 
            // lbltxtTadad
            // 
            this.lbltxtTadad.AutoSize = true;
            this.lbltxtTadad.Location = new System.Drawing.Point(12, 122);
            this.lbltxtTadad.Name = "lbltxtTadad";
            this.lbltxtTadad.Size = new System.Drawing.Size(120, 24);
            this.lbltxtTadad.TabIndex = 6;
            this.lbltxtTadad.Text = "تعداد کارت :";
            // 
            // txtTadad
            // 
            this.txtTadad.AccessibleDescription = "تعداد کارت";
            this.txtTadad.AccessibleName = "1";
            this.txtTadad.Location = new System.Drawing.Point(137, 119);
            this.txtTadad.Name = "txtTadad";
            this.txtTadad.Size = new System.Drawing.Size(100, 29);
            this.txtTadad.TabIndex = 7;
            // 
            // lbltxtOffPercent
            // 
            this.lbltxtOffPercent.AutoSize = true;
            this.lbltxtOffPercent.Location = new System.Drawing.Point(12, 157);
            this.lbltxtOffPercent.Name = "lbltxtOffPercent";
            this.lbltxtOffPercent.Size = new System.Drawing.Size(120, 24);
            this.lbltxtOffPercent.TabIndex = 8;
            this.lbltxtOffPercent.Text = "درصد تخفیف :";
            // 
            // txtOffPercent
            // 
            this.txtOffPercent.AccessibleDescription = "درصد تخفیف";
            this.txtOffPercent.AccessibleName = "1";
            this.txtOffPercent.Location = new System.Drawing.Point(137, 154);
            this.txtOffPercent.Name = "txtOffPercent";
            this.txtOffPercent.Size = new System.Drawing.Size(100, 29);
            this.txtOffPercent.TabIndex = 9;
            // 
            // lbltxtStartDate
            // 
            this.lbltxtStartDate.AutoSize = true;
            this.lbltxtStartDate.Location = new System.Drawing.Point(12, 192);
            this.lbltxtStartDate.Name = "lbltxtStartDate";
            this.lbltxtStartDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtStartDate.TabIndex = 10;
            this.lbltxtStartDate.Text = "از تاریخ :";
            // 
            // txtStartDate
            // 
            this.txtStartDate.AccessibleDescription = "از تاریخ";
            this.txtStartDate.AccessibleName = "1";
            this.txtStartDate.Location = new System.Drawing.Point(137, 189);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(120, 29);
            this.txtStartDate.TabIndex = 11;
            // 
            // lbltxtEndDate
            // 
            this.lbltxtEndDate.AutoSize = true;
            this.lbltxtEndDate.Location = new System.Drawing.Point(12, 227);
            this.lbltxtEndDate.Name = "lbltxtEndDate";
            this.lbltxtEndDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtEndDate.TabIndex = 12;
            this.lbltxtEndDate.Text = "تا تاریخ :";
            // 
            // txtEndDate
            // 
            this.txtEndDate.AccessibleDescription = "تا تاریخ";
            this.txtEndDate.AccessibleName = "1";
            this.txtEndDate.Location = new System.Drawing.Point(137, 224);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(120, 29);
            this.txtEndDate.TabIndex = 13;
            // 
            // lblcmbPish
            // 
            this.lblcmbPish.AutoSize = true;
            this.lblcmbPish.Location = new System.Drawing.Point(12, 262);
            this.lblcmbPish.Name = "lblcmbPish";
            this.lblcmbPish.Size = new System.Drawing.Size(120, 24);
            this.lblcmbPish.TabIndex = 14;
            this.lblcmbPish.Text = "پیش شماره :";
            // 
            // cmbPish
            // 
            this.cmbPish.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPish.FormattingEnabled = true;
            this.cmbPish.Location = new System.Drawing.Point(137, 259);
            this.cmbPish.Name = "cmbPish";
            this.cmbPish.Size = new System.Drawing.Size(200, 29);
            this.cmbPish.TabIndex = 15;
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Checked = true;
            this.chIsActive.Location = new System.Drawing.Point(137, 294);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(100, 28);
            this.chIsActive.TabIndex = 16;
            this.chIsActive.Text = "فعال";
            // 
            // FrmRegisterOffCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(460, 334);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.cmbPish);
            this.Controls.Add(this.lblcmbPish);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lbltxtEndDate);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.lbltxtStartDate);
            this.Controls.Add(this.txtOffPercent);
            this.Controls.Add(this.lbltxtOffPercent);
            this.Controls.Add(this.txtTadad);
            this.Controls.Add(this.lbltxtTadad);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbltxtName);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmRegisterOffCard";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارت تخفیف";
            this.Load += new System.EventHandler(this.FrmRegisterOffCard_Load);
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
        private System.Windows.Forms.Label lbltxtName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lbltxtTadad;
        private System.Windows.Forms.TextBox txtTadad;
        private System.Windows.Forms.Label lbltxtOffPercent;
        private System.Windows.Forms.TextBox txtOffPercent;
        private System.Windows.Forms.Label lbltxtStartDate;
        private System.Windows.Forms.TextBox txtStartDate;
        private System.Windows.Forms.Label lbltxtEndDate;
        private System.Windows.Forms.TextBox txtEndDate;
        private System.Windows.Forms.Label lblcmbPish;
        private System.Windows.Forms.ComboBox cmbPish;
        private System.Windows.Forms.CheckBox chIsActive;
    }
}
