using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part
{
    partial class FrmChangePartPriceFormul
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
            this.lbltxtFormulName = new System.Windows.Forms.Label();
            this.txtFormulName = new System.Windows.Forms.TextBox();
            this.lblcmbLabel = new System.Windows.Forms.Label();
            this.cmbLabel = new System.Windows.Forms.ComboBox();
            this.lblcmbChType = new System.Windows.Forms.Label();
            this.cmbChType = new System.Windows.Forms.ComboBox();
            this.lblcmbMabna = new System.Windows.Forms.Label();
            this.cmbMabna = new System.Windows.Forms.ComboBox();
            this.lblcmbCalcuteType = new System.Windows.Forms.Label();
            this.cmbCalcuteType = new System.Windows.Forms.ComboBox();
            this.lbltxtCalcuteAmount = new System.Windows.Forms.Label();
            this.txtCalcuteAmount = new System.Windows.Forms.TextBox();
            this.lblcmbGPart = new System.Windows.Forms.Label();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.lblcmbGSPart = new System.Windows.Forms.Label();
            this.cmbGSPart = new System.Windows.Forms.ComboBox();
            this.lbltxtCountNum = new System.Windows.Forms.Label();
            this.txtCountNum = new System.Windows.Forms.TextBox();
            this.lbltxtFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.TextBox();
            this.lbltxtToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.TextBox();
            this.chIsRound = new System.Windows.Forms.CheckBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.lbldgvCountOff = new System.Windows.Forms.Label();
            this.dgvCountOff = new System.Windows.Forms.DataGridView();
            this.CountFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPercent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MainValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountOff)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "فرمول قیمت";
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
            // lbltxtFormulName
            // 
            this.lbltxtFormulName.AutoSize = true;
            this.lbltxtFormulName.Location = new System.Drawing.Point(12, 87);
            this.lbltxtFormulName.Name = "lbltxtFormulName";
            this.lbltxtFormulName.Size = new System.Drawing.Size(120, 24);
            this.lbltxtFormulName.TabIndex = 4;
            this.lbltxtFormulName.Text = "نام فرمول :";
            // 
            // txtFormulName
            // 
            this.txtFormulName.AccessibleDescription = "نام فرمول";
            this.txtFormulName.AccessibleName = "1";
            this.txtFormulName.Location = new System.Drawing.Point(137, 84);
            this.txtFormulName.Name = "txtFormulName";
            this.txtFormulName.Size = new System.Drawing.Size(220, 29);
            this.txtFormulName.TabIndex = 5;
            // 
            // lblcmbLabel
            // 
            this.lblcmbLabel.AutoSize = true;
            this.lblcmbLabel.Location = new System.Drawing.Point(12, 122);
            this.lblcmbLabel.Name = "lblcmbLabel";
            this.lblcmbLabel.Size = new System.Drawing.Size(120, 24);
            this.lblcmbLabel.TabIndex = 6;
            this.lblcmbLabel.Text = "قیمتی که می سازد :";
            // 
            // cmbLabel
            // 
            this.cmbLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabel.FormattingEnabled = true;
            this.cmbLabel.Location = new System.Drawing.Point(137, 119);
            this.cmbLabel.Name = "cmbLabel";
            this.cmbLabel.Size = new System.Drawing.Size(220, 29);
            this.cmbLabel.TabIndex = 7;
            // 
            // lblcmbChType
            // 
            this.lblcmbChType.AutoSize = true;
            this.lblcmbChType.Location = new System.Drawing.Point(12, 157);
            this.lblcmbChType.Name = "lblcmbChType";
            this.lblcmbChType.Size = new System.Drawing.Size(120, 24);
            this.lblcmbChType.TabIndex = 8;
            this.lblcmbChType.Text = "قیمت پایه از :";
            // 
            // cmbChType
            // 
            this.cmbChType.Items.AddRange(new object[] {
            "خرید",
            "فروش"});
            this.cmbChType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChType.FormattingEnabled = true;
            this.cmbChType.Location = new System.Drawing.Point(137, 154);
            this.cmbChType.Name = "cmbChType";
            this.cmbChType.Size = new System.Drawing.Size(220, 29);
            this.cmbChType.TabIndex = 9;
            // 
            // lblcmbMabna
            // 
            this.lblcmbMabna.AutoSize = true;
            this.lblcmbMabna.Location = new System.Drawing.Point(12, 192);
            this.lblcmbMabna.Name = "lblcmbMabna";
            this.lblcmbMabna.Size = new System.Drawing.Size(120, 24);
            this.lblcmbMabna.TabIndex = 10;
            this.lblcmbMabna.Text = "مبنا :";
            // 
            // cmbMabna
            // 
            this.cmbMabna.Items.AddRange(new object[] {
            "آخرین قیمت",
            "قیمت پایه / میانگین"});
            this.cmbMabna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMabna.FormattingEnabled = true;
            this.cmbMabna.Location = new System.Drawing.Point(137, 189);
            this.cmbMabna.Name = "cmbMabna";
            this.cmbMabna.Size = new System.Drawing.Size(220, 29);
            this.cmbMabna.TabIndex = 11;
            // 
            // lblcmbCalcuteType
            // 
            this.lblcmbCalcuteType.AutoSize = true;
            this.lblcmbCalcuteType.Location = new System.Drawing.Point(12, 227);
            this.lblcmbCalcuteType.Name = "lblcmbCalcuteType";
            this.lblcmbCalcuteType.Size = new System.Drawing.Size(120, 24);
            this.lblcmbCalcuteType.TabIndex = 12;
            this.lblcmbCalcuteType.Text = "افزایش به :";
            // 
            // cmbCalcuteType
            // 
            this.cmbCalcuteType.Items.AddRange(new object[] {
            "درصد",
            "مبلغ"});
            this.cmbCalcuteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcuteType.FormattingEnabled = true;
            this.cmbCalcuteType.Location = new System.Drawing.Point(137, 224);
            this.cmbCalcuteType.Name = "cmbCalcuteType";
            this.cmbCalcuteType.Size = new System.Drawing.Size(220, 29);
            this.cmbCalcuteType.TabIndex = 13;
            // 
            // lbltxtCalcuteAmount
            // 
            this.lbltxtCalcuteAmount.AutoSize = true;
            this.lbltxtCalcuteAmount.Location = new System.Drawing.Point(12, 262);
            this.lbltxtCalcuteAmount.Name = "lbltxtCalcuteAmount";
            this.lbltxtCalcuteAmount.Size = new System.Drawing.Size(120, 24);
            this.lbltxtCalcuteAmount.TabIndex = 14;
            this.lbltxtCalcuteAmount.Text = "مقدار افزایش :";
            // 
            // txtCalcuteAmount
            // 
            this.txtCalcuteAmount.Location = new System.Drawing.Point(137, 259);
            this.txtCalcuteAmount.Name = "txtCalcuteAmount";
            this.txtCalcuteAmount.Size = new System.Drawing.Size(120, 29);
            this.txtCalcuteAmount.TabIndex = 15;
            // 
            // lblcmbGPart
            // 
            this.lblcmbGPart.AutoSize = true;
            this.lblcmbGPart.Location = new System.Drawing.Point(12, 297);
            this.lblcmbGPart.Name = "lblcmbGPart";
            this.lblcmbGPart.Size = new System.Drawing.Size(120, 24);
            this.lblcmbGPart.TabIndex = 16;
            this.lblcmbGPart.Text = "گروه :";
            // 
            // cmbGPart
            // 
            this.cmbGPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(137, 294);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(220, 29);
            this.cmbGPart.TabIndex = 17;
            this.cmbGPart.SelectedIndexChanged += new System.EventHandler(this.cmbGPart_SelectedIndexChanged);
            // 
            // lblcmbGSPart
            // 
            this.lblcmbGSPart.AutoSize = true;
            this.lblcmbGSPart.Location = new System.Drawing.Point(12, 332);
            this.lblcmbGSPart.Name = "lblcmbGSPart";
            this.lblcmbGSPart.Size = new System.Drawing.Size(120, 24);
            this.lblcmbGSPart.TabIndex = 27;
            this.lblcmbGSPart.Text = "زیرگروه :";
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new System.Drawing.Point(137, 329);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new System.Drawing.Size(220, 29);
            this.cmbGSPart.TabIndex = 28;
            // 
            // lbltxtCountNum
            // 
            this.lbltxtCountNum.AutoSize = true;
            this.lbltxtCountNum.Location = new System.Drawing.Point(12, 367);
            this.lbltxtCountNum.Name = "lbltxtCountNum";
            this.lbltxtCountNum.Size = new System.Drawing.Size(120, 24);
            this.lbltxtCountNum.TabIndex = 18;
            this.lbltxtCountNum.Text = "رقم گرد کردن :";
            // 
            // txtCountNum
            // 
            this.txtCountNum.Location = new System.Drawing.Point(137, 364);
            this.txtCountNum.Name = "txtCountNum";
            this.txtCountNum.Size = new System.Drawing.Size(60, 29);
            this.txtCountNum.TabIndex = 19;
            // 
            // lbltxtFromDate
            // 
            this.lbltxtFromDate.AutoSize = true;
            this.lbltxtFromDate.Location = new System.Drawing.Point(12, 402);
            this.lbltxtFromDate.Name = "lbltxtFromDate";
            this.lbltxtFromDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtFromDate.TabIndex = 20;
            this.lbltxtFromDate.Text = "از تاریخ :";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(137, 399);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(120, 29);
            this.txtFromDate.TabIndex = 21;
            // 
            // lbltxtToDate
            // 
            this.lbltxtToDate.AutoSize = true;
            this.lbltxtToDate.Location = new System.Drawing.Point(12, 437);
            this.lbltxtToDate.Name = "lbltxtToDate";
            this.lbltxtToDate.Size = new System.Drawing.Size(120, 24);
            this.lbltxtToDate.TabIndex = 22;
            this.lbltxtToDate.Text = "تا تاریخ :";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(137, 434);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(120, 29);
            this.txtToDate.TabIndex = 23;
            // 
            // chIsRound
            // 
            this.chIsRound.AutoSize = true;
            this.chIsRound.Location = new System.Drawing.Point(360, 365);
            this.chIsRound.Name = "chIsRound";
            this.chIsRound.Size = new System.Drawing.Size(100, 28);
            this.chIsRound.TabIndex = 24;
            this.chIsRound.Text = "گرد شود";
            // 
            // chDate
            // 
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(360, 400);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(140, 28);
            this.chDate.TabIndex = 25;
            this.chDate.Text = "فقط در این تاریخ ها";
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Checked = true;
            this.chIsActive.Location = new System.Drawing.Point(360, 120);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(100, 28);
            this.chIsActive.TabIndex = 26;
            this.chIsActive.Text = "فعال";
            // 
            // lbldgvCountOff
            // 
            this.lbldgvCountOff.AutoSize = true;
            this.lbldgvCountOff.Location = new System.Drawing.Point(12, 472);
            this.lbldgvCountOff.Name = "lbldgvCountOff";
            this.lbldgvCountOff.Size = new System.Drawing.Size(120, 24);
            this.lbldgvCountOff.TabIndex = 29;
            this.lbldgvCountOff.Text = "تخفیف تعدادی :";
            // 
            // dgvCountOff
            // 
            this.dgvCountOff.BackgroundColor = System.Drawing.Color.White;
            this.dgvCountOff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCountOff.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCountOff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CountFrom,
            this.CountTo,
            this.IsPercent,
            this.MainValue});
            this.dgvCountOff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvCountOff.RowHeadersVisible = false;
            this.dgvCountOff.Location = new System.Drawing.Point(12, 500);
            this.dgvCountOff.Name = "dgvCountOff";
            this.dgvCountOff.Size = new System.Drawing.Size(496, 150);
            this.dgvCountOff.TabIndex = 30;
            // 
            // CountFrom
            // 
            this.CountFrom.DataPropertyName = "CountFrom";
            this.CountFrom.HeaderText = "از تعداد";
            this.CountFrom.Name = "CountFrom";
            // 
            // CountTo
            // 
            this.CountTo.DataPropertyName = "CountTo";
            this.CountTo.HeaderText = "تا تعداد";
            this.CountTo.Name = "CountTo";
            // 
            // IsPercent
            // 
            this.IsPercent.DataPropertyName = "IsPercent";
            this.IsPercent.HeaderText = "درصد";
            this.IsPercent.Name = "IsPercent";
            // 
            // MainValue
            // 
            this.MainValue.DataPropertyName = "MainValue";
            this.MainValue.HeaderText = "تخفیف";
            this.MainValue.Name = "MainValue";
            // 
            // FrmChangePartPriceFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(520, 660);
            this.Controls.Add(this.dgvCountOff);
            this.Controls.Add(this.lbldgvCountOff);
            this.Controls.Add(this.cmbGSPart);
            this.Controls.Add(this.lblcmbGSPart);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.chIsRound);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lbltxtToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lbltxtFromDate);
            this.Controls.Add(this.txtCountNum);
            this.Controls.Add(this.lbltxtCountNum);
            this.Controls.Add(this.cmbGPart);
            this.Controls.Add(this.lblcmbGPart);
            this.Controls.Add(this.txtCalcuteAmount);
            this.Controls.Add(this.lbltxtCalcuteAmount);
            this.Controls.Add(this.cmbCalcuteType);
            this.Controls.Add(this.lblcmbCalcuteType);
            this.Controls.Add(this.cmbMabna);
            this.Controls.Add(this.lblcmbMabna);
            this.Controls.Add(this.cmbChType);
            this.Controls.Add(this.lblcmbChType);
            this.Controls.Add(this.cmbLabel);
            this.Controls.Add(this.lblcmbLabel);
            this.Controls.Add(this.txtFormulName);
            this.Controls.Add(this.lbltxtFormulName);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmChangePartPriceFormul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرمول قیمت";
            this.Load += new System.EventHandler(this.FrmChangePartPriceFormul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountOff)).EndInit();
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
        private System.Windows.Forms.Label lbltxtFormulName;
        private System.Windows.Forms.TextBox txtFormulName;
        private System.Windows.Forms.Label lblcmbLabel;
        private System.Windows.Forms.ComboBox cmbLabel;
        private System.Windows.Forms.Label lblcmbChType;
        private System.Windows.Forms.ComboBox cmbChType;
        private System.Windows.Forms.Label lblcmbMabna;
        private System.Windows.Forms.ComboBox cmbMabna;
        private System.Windows.Forms.Label lblcmbCalcuteType;
        private System.Windows.Forms.ComboBox cmbCalcuteType;
        private System.Windows.Forms.Label lbltxtCalcuteAmount;
        private System.Windows.Forms.TextBox txtCalcuteAmount;
        private System.Windows.Forms.Label lblcmbGPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label lbltxtCountNum;
        private System.Windows.Forms.TextBox txtCountNum;
        private System.Windows.Forms.Label lbltxtFromDate;
        private System.Windows.Forms.TextBox txtFromDate;
        private System.Windows.Forms.Label lbltxtToDate;
        private System.Windows.Forms.TextBox txtToDate;
        private System.Windows.Forms.CheckBox chIsRound;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.Label lblcmbGSPart;
        private System.Windows.Forms.ComboBox cmbGSPart;
        private System.Windows.Forms.Label lbldgvCountOff;
        private System.Windows.Forms.DataGridView dgvCountOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountTo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainValue;
    }
}
