using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part.ChangePrice
{
    partial class FrmAddChangePrice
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
            this.lbltxtDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rbBuy = new System.Windows.Forms.RadioButton();
            this.rbCustomer = new System.Windows.Forms.RadioButton();
            this.rbSell = new System.Windows.Forms.RadioButton();
            this.rbBase = new System.Windows.Forms.RadioButton();
            this.rbPrice1 = new System.Windows.Forms.RadioButton();
            this.rbPrice2 = new System.Windows.Forms.RadioButton();
            this.rbPrice3 = new System.Windows.Forms.RadioButton();
            this.rbPrice4 = new System.Windows.Forms.RadioButton();
            this.rbPrice5 = new System.Windows.Forms.RadioButton();
            this.rbLastSellPrice = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.gbType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "تغییر قیمت";
            // 
            // lbltxtDate
            // 
            this.lbltxtDate.AutoSize = true;
            this.lbltxtDate.Location = new System.Drawing.Point(12, 43);
            this.lbltxtDate.Name = "lbltxtDate";
            this.lbltxtDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtDate.TabIndex = 2;
            this.lbltxtDate.Text = "تاریخ شروع :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ شروع";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(137, 40);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(120, 29);
            this.txtDate.TabIndex = 3;
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Checked = true;
            this.chIsActive.Location = new System.Drawing.Point(137, 75);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(100, 28);
            this.chIsActive.TabIndex = 4;
            this.chIsActive.Text = "فعال";
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.rbBuy);
            this.gbType.Controls.Add(this.rbCustomer);
            this.gbType.Controls.Add(this.rbSell);
            this.gbType.Controls.Add(this.rbBase);
            this.gbType.Controls.Add(this.rbPrice1);
            this.gbType.Controls.Add(this.rbPrice2);
            this.gbType.Controls.Add(this.rbPrice3);
            this.gbType.Controls.Add(this.rbPrice4);
            this.gbType.Controls.Add(this.rbPrice5);
            this.gbType.Controls.Add(this.rbLastSellPrice);
            this.gbType.TabIndex = 20;
            this.gbType.Location = new System.Drawing.Point(12, 110);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(400, 160);
            this.gbType.Text = "قیمتی که تغییر می کند";
            // 
            // rbBuy
            // 
            this.rbBuy.AutoSize = true;
            this.rbBuy.TabIndex = 0;
            this.rbBuy.Location = new System.Drawing.Point(10, 25);
            this.rbBuy.Name = "rbBuy";
            this.rbBuy.Size = new System.Drawing.Size(120, 28);
            this.rbBuy.Text = "قیمت خرید";
            // 
            // rbCustomer
            // 
            this.rbCustomer.AutoSize = true;
            this.rbCustomer.TabIndex = 1;
            this.rbCustomer.Location = new System.Drawing.Point(140, 25);
            this.rbCustomer.Name = "rbCustomer";
            this.rbCustomer.Size = new System.Drawing.Size(120, 28);
            this.rbCustomer.Text = "مصرف کننده";
            // 
            // rbSell
            // 
            this.rbSell.AutoSize = true;
            this.rbSell.Checked = true;
            this.rbSell.TabIndex = 2;
            this.rbSell.Location = new System.Drawing.Point(270, 25);
            this.rbSell.Name = "rbSell";
            this.rbSell.Size = new System.Drawing.Size(120, 28);
            this.rbSell.Text = "قیمت فروش";
            // 
            // rbBase
            // 
            this.rbBase.AutoSize = true;
            this.rbBase.TabIndex = 3;
            this.rbBase.Location = new System.Drawing.Point(10, 57);
            this.rbBase.Name = "rbBase";
            this.rbBase.Size = new System.Drawing.Size(120, 28);
            this.rbBase.Text = "قیمت پایه";
            // 
            // rbPrice1
            // 
            this.rbPrice1.AutoSize = true;
            this.rbPrice1.TabIndex = 4;
            this.rbPrice1.Location = new System.Drawing.Point(140, 57);
            this.rbPrice1.Name = "rbPrice1";
            this.rbPrice1.Size = new System.Drawing.Size(120, 28);
            this.rbPrice1.Text = "قیمت 1";
            // 
            // rbPrice2
            // 
            this.rbPrice2.AutoSize = true;
            this.rbPrice2.TabIndex = 5;
            this.rbPrice2.Location = new System.Drawing.Point(270, 57);
            this.rbPrice2.Name = "rbPrice2";
            this.rbPrice2.Size = new System.Drawing.Size(120, 28);
            this.rbPrice2.Text = "قیمت 2";
            // 
            // rbPrice3
            // 
            this.rbPrice3.AutoSize = true;
            this.rbPrice3.TabIndex = 6;
            this.rbPrice3.Location = new System.Drawing.Point(10, 89);
            this.rbPrice3.Name = "rbPrice3";
            this.rbPrice3.Size = new System.Drawing.Size(120, 28);
            this.rbPrice3.Text = "قیمت 3";
            // 
            // rbPrice4
            // 
            this.rbPrice4.AutoSize = true;
            this.rbPrice4.TabIndex = 7;
            this.rbPrice4.Location = new System.Drawing.Point(140, 89);
            this.rbPrice4.Name = "rbPrice4";
            this.rbPrice4.Size = new System.Drawing.Size(120, 28);
            this.rbPrice4.Text = "قیمت 4";
            // 
            // rbPrice5
            // 
            this.rbPrice5.AutoSize = true;
            this.rbPrice5.TabIndex = 8;
            this.rbPrice5.Location = new System.Drawing.Point(270, 89);
            this.rbPrice5.Name = "rbPrice5";
            this.rbPrice5.Size = new System.Drawing.Size(120, 28);
            this.rbPrice5.Text = "قیمت 5";
            // 
            // rbLastSellPrice
            // 
            this.rbLastSellPrice.AutoSize = true;
            this.rbLastSellPrice.TabIndex = 9;
            this.rbLastSellPrice.Location = new System.Drawing.Point(10, 121);
            this.rbLastSellPrice.Name = "rbLastSellPrice";
            this.rbLastSellPrice.Size = new System.Drawing.Size(120, 28);
            this.rbLastSellPrice.Text = "آخرین فروش";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = -1L;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Location = new System.Drawing.Point(12, 280);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.TabIndex = 16;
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
            this.btnReturn.Location = new System.Drawing.Point(108, 280);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 17;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmAddChangePrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(430, 330);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbType);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lbltxtDate);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmAddChangePrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر قیمت";
            this.Load += new System.EventHandler(this.FrmAddChangePrice_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lbltxtDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.RadioButton rbBuy;
        private System.Windows.Forms.RadioButton rbCustomer;
        private System.Windows.Forms.RadioButton rbSell;
        private System.Windows.Forms.RadioButton rbBase;
        private System.Windows.Forms.RadioButton rbPrice1;
        private System.Windows.Forms.RadioButton rbPrice2;
        private System.Windows.Forms.RadioButton rbPrice3;
        private System.Windows.Forms.RadioButton rbPrice4;
        private System.Windows.Forms.RadioButton rbPrice5;
        private System.Windows.Forms.RadioButton rbLastSellPrice;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
