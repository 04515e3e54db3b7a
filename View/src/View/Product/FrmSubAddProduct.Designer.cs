using System.ComponentModel;
using System.Windows.Forms;

namespace View.Product
{
    partial class FrmSubAddProduct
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
            this.btnSelectPart = new System.Windows.Forms.MyButton();
            this.lbltxtPart = new System.Windows.Forms.Label();
            this.txtPart = new System.Windows.Forms.TextBox();
            this.lbltxtAddition = new System.Windows.Forms.Label();
            this.txtAddition = new System.Windows.Forms.TextBox();
            this.lbltxtDeduction = new System.Windows.Forms.Label();
            this.txtDeduction = new System.Windows.Forms.TextBox();
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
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
            this.lblHeader.Text = "کسر و اضافه";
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
            // btnSelectPart
            // 
            this.btnSelectPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPart.ID = -1L;
            this.btnSelectPart.UseVisualStyleBackColor = false;
            this.btnSelectPart.Location = new System.Drawing.Point(340, 80);
            this.btnSelectPart.Name = "btnSelectPart";
            this.btnSelectPart.Size = new System.Drawing.Size(80, 40);
            this.btnSelectPart.TabIndex = 4;
            this.btnSelectPart.Text = "انتخاب";
            this.btnSelectPart.Click += new System.EventHandler(this.btnSelectPart_Click);
            // 
            // lbltxtPart
            // 
            this.lbltxtPart.AutoSize = true;
            this.lbltxtPart.Location = new System.Drawing.Point(12, 87);
            this.lbltxtPart.Name = "lbltxtPart";
            this.lbltxtPart.Size = new System.Drawing.Size(120, 24);
            this.lbltxtPart.TabIndex = 5;
            this.lbltxtPart.Text = "ماده اولیه :";
            // 
            // txtPart
            // 
            this.txtPart.ReadOnly = true;
            this.txtPart.Location = new System.Drawing.Point(137, 84);
            this.txtPart.Name = "txtPart";
            this.txtPart.Size = new System.Drawing.Size(200, 29);
            this.txtPart.TabIndex = 6;
            // 
            // lbltxtAddition
            // 
            this.lbltxtAddition.AutoSize = true;
            this.lbltxtAddition.Location = new System.Drawing.Point(12, 122);
            this.lbltxtAddition.Name = "lbltxtAddition";
            this.lbltxtAddition.Size = new System.Drawing.Size(120, 24);
            this.lbltxtAddition.TabIndex = 7;
            this.lbltxtAddition.Text = "اضافه :";
            // 
            // txtAddition
            // 
            this.txtAddition.Location = new System.Drawing.Point(137, 119);
            this.txtAddition.Name = "txtAddition";
            this.txtAddition.Size = new System.Drawing.Size(120, 29);
            this.txtAddition.TabIndex = 8;
            // 
            // lbltxtDeduction
            // 
            this.lbltxtDeduction.AutoSize = true;
            this.lbltxtDeduction.Location = new System.Drawing.Point(12, 157);
            this.lbltxtDeduction.Name = "lbltxtDeduction";
            this.lbltxtDeduction.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDeduction.TabIndex = 9;
            this.lbltxtDeduction.Text = "کسر :";
            // 
            // txtDeduction
            // 
            this.txtDeduction.Location = new System.Drawing.Point(137, 154);
            this.txtDeduction.Name = "txtDeduction";
            this.txtDeduction.Size = new System.Drawing.Size(120, 29);
            this.txtDeduction.TabIndex = 10;
            // 
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 192);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 11;
            this.lbltxtDate.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(137, 189);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 12;
            // 
            // FrmSubAddProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(460, 234);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.txtDeduction);
            this.Controls.Add(this.lbltxtDeduction);
            this.Controls.Add(this.txtAddition);
            this.Controls.Add(this.lbltxtAddition);
            this.Controls.Add(this.txtPart);
            this.Controls.Add(this.lbltxtPart);
            this.Controls.Add(this.btnSelectPart);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSubAddProduct";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کسر و اضافه";
            this.Load += new System.EventHandler(this.FrmSubAddProduct_Load);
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
        private System.Windows.Forms.MyButton btnSelectPart;
        private System.Windows.Forms.Label lbltxtPart;
        private System.Windows.Forms.TextBox txtPart;
        private System.Windows.Forms.Label lbltxtAddition;
        private System.Windows.Forms.TextBox txtAddition;
        private System.Windows.Forms.Label lbltxtDeduction;
        private System.Windows.Forms.TextBox txtDeduction;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
    }
}
