namespace jalneTix.View.Cheque.PrintCheque
{
    partial class FrmAddPrintTemplate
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
            this.lblPrintName = new System.Windows.Forms.Label();
            this.txtPrintName = new System.Windows.Forms.TextBox();
            this.lblMrtFile = new System.Windows.Forms.Label();
            this.txtMrtFile = new System.Windows.Forms.TextBox();
            this.lblImgFile = new System.Windows.Forms.Label();
            this.txtImgFile = new System.Windows.Forms.TextBox();
            this.lblSizeW = new System.Windows.Forms.Label();
            this.txtSizeW = new System.Windows.Forms.TextBox();
            this.lblSizeH = new System.Windows.Forms.Label();
            this.txtSizeH = new System.Windows.Forms.TextBox();
            this.btnBrowseMrt = new System.Windows.Forms.MyButton();
            this.btnBrowseImg = new System.Windows.Forms.MyButton();
            this.lblPaper = new System.Windows.Forms.Label();
            this.CmbPaper = new System.Windows.Forms.ComboBox();
            this.lblValueRight = new System.Windows.Forms.Label();
            this.txtValueRight = new System.Windows.Forms.TextBox();
            this.lblValueLeft = new System.Windows.Forms.Label();
            this.txtValueLeft = new System.Windows.Forms.TextBox();
            this.lblPherazhRight = new System.Windows.Forms.Label();
            this.txtPherazhRight = new System.Windows.Forms.TextBox();
            this.lblPherazhLeft = new System.Windows.Forms.Label();
            this.txtPherazhLeft = new System.Windows.Forms.TextBox();
            this.PnlOptions = new System.Windows.Forms.Panel();
            this.CbIsActive = new System.Windows.Forms.CheckBox();
            this.CbValueInWord = new System.Windows.Forms.CheckBox();
            this.CbValueInToman = new System.Windows.Forms.CheckBox();
            this.CbMixTomanInWord = new System.Windows.Forms.CheckBox();
            this.CbNegativePerPherzh = new System.Windows.Forms.CheckBox();
            this.CbNegativeValue = new System.Windows.Forms.CheckBox();
            this.CbPerPherzh = new System.Windows.Forms.CheckBox();
            this.CbNotHavaleh = new System.Windows.Forms.CheckBox();
            this.CbDateInWord = new System.Windows.Forms.CheckBox();
            this.CbTodayDate = new System.Windows.Forms.CheckBox();
            this.CbIsNewCheq = new System.Windows.Forms.CheckBox();
            this.CbIsPriceLeft = new System.Windows.Forms.CheckBox();
            this.PnlCheque = new System.Windows.Forms.Panel();
            this.PgField = new System.Windows.Forms.PropertyGrid();
            this.btnAddField = new System.Windows.Forms.MyButton();
            this.btnRemoveField = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblPrintName
            // 
            this.lblPrintName.Location = new System.Drawing.Point(880, 15);
            this.lblPrintName.Name = "lblPrintName";
            this.lblPrintName.Size = new System.Drawing.Size(100, 20);
            this.lblPrintName.TabIndex = 0;
            this.lblPrintName.Text = "نام قالب :";
            // 
            // txtPrintName
            // 
            this.txtPrintName.Location = new System.Drawing.Point(680, 12);
            this.txtPrintName.Name = "txtPrintName";
            this.txtPrintName.Size = new System.Drawing.Size(200, 21);
            this.txtPrintName.TabIndex = 1;
            // 
            // lblMrtFile
            // 
            this.lblMrtFile.Location = new System.Drawing.Point(880, 43);
            this.lblMrtFile.Name = "lblMrtFile";
            this.lblMrtFile.Size = new System.Drawing.Size(100, 20);
            this.lblMrtFile.TabIndex = 2;
            this.lblMrtFile.Text = "فایل گزارش :";
            // 
            // txtMrtFile
            // 
            this.txtMrtFile.Location = new System.Drawing.Point(700, 40);
            this.txtMrtFile.Name = "txtMrtFile";
            this.txtMrtFile.Size = new System.Drawing.Size(180, 21);
            this.txtMrtFile.TabIndex = 3;
            this.txtMrtFile.ReadOnly = true;
            // 
            // lblImgFile
            // 
            this.lblImgFile.Location = new System.Drawing.Point(880, 71);
            this.lblImgFile.Name = "lblImgFile";
            this.lblImgFile.Size = new System.Drawing.Size(100, 20);
            this.lblImgFile.TabIndex = 4;
            this.lblImgFile.Text = "تصویر چک :";
            // 
            // txtImgFile
            // 
            this.txtImgFile.Location = new System.Drawing.Point(700, 68);
            this.txtImgFile.Name = "txtImgFile";
            this.txtImgFile.Size = new System.Drawing.Size(180, 21);
            this.txtImgFile.TabIndex = 5;
            this.txtImgFile.ReadOnly = true;
            // 
            // lblSizeW
            // 
            this.lblSizeW.Location = new System.Drawing.Point(880, 99);
            this.lblSizeW.Name = "lblSizeW";
            this.lblSizeW.Size = new System.Drawing.Size(100, 20);
            this.lblSizeW.TabIndex = 6;
            this.lblSizeW.Text = "عرض چک (cm) :";
            // 
            // txtSizeW
            // 
            this.txtSizeW.Location = new System.Drawing.Point(680, 96);
            this.txtSizeW.Name = "txtSizeW";
            this.txtSizeW.Size = new System.Drawing.Size(200, 21);
            this.txtSizeW.TabIndex = 7;
            this.txtSizeW.TextChanged += new System.EventHandler(this.txtSize_TextChanged);
            // 
            // lblSizeH
            // 
            this.lblSizeH.Location = new System.Drawing.Point(880, 127);
            this.lblSizeH.Name = "lblSizeH";
            this.lblSizeH.Size = new System.Drawing.Size(100, 20);
            this.lblSizeH.TabIndex = 8;
            this.lblSizeH.Text = "ارتفاع چک (cm) :";
            // 
            // txtSizeH
            // 
            this.txtSizeH.Location = new System.Drawing.Point(680, 124);
            this.txtSizeH.Name = "txtSizeH";
            this.txtSizeH.Size = new System.Drawing.Size(200, 21);
            this.txtSizeH.TabIndex = 9;
            this.txtSizeH.TextChanged += new System.EventHandler(this.txtSize_TextChanged);
            // 
            // btnBrowseMrt
            // 
            this.btnBrowseMrt.Location = new System.Drawing.Point(650, 38);
            this.btnBrowseMrt.Name = "btnBrowseMrt";
            this.btnBrowseMrt.Size = new System.Drawing.Size(45, 23);
            this.btnBrowseMrt.TabIndex = 10;
            this.btnBrowseMrt.Text = "...";
            this.btnBrowseMrt.UseVisualStyleBackColor = false;
            this.btnBrowseMrt.Click += new System.EventHandler(this.btnBrowseMrt_Click);
            // 
            // btnBrowseImg
            // 
            this.btnBrowseImg.Location = new System.Drawing.Point(650, 66);
            this.btnBrowseImg.Name = "btnBrowseImg";
            this.btnBrowseImg.Size = new System.Drawing.Size(45, 23);
            this.btnBrowseImg.TabIndex = 11;
            this.btnBrowseImg.Text = "...";
            this.btnBrowseImg.UseVisualStyleBackColor = false;
            this.btnBrowseImg.Click += new System.EventHandler(this.btnBrowseImg_Click);
            // 
            // lblPaper
            // 
            this.lblPaper.Location = new System.Drawing.Point(880, 155);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(100, 20);
            this.lblPaper.TabIndex = 12;
            this.lblPaper.Text = "کاغذ :";
            // 
            // CmbPaper
            // 
            this.CmbPaper.Location = new System.Drawing.Point(680, 152);
            this.CmbPaper.Name = "CmbPaper";
            this.CmbPaper.Size = new System.Drawing.Size(200, 21);
            this.CmbPaper.TabIndex = 13;
            this.CmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblValueRight
            // 
            this.lblValueRight.Location = new System.Drawing.Point(880, 183);
            this.lblValueRight.Name = "lblValueRight";
            this.lblValueRight.Size = new System.Drawing.Size(100, 20);
            this.lblValueRight.TabIndex = 14;
            this.lblValueRight.Text = "پس از مبلغ :";
            // 
            // txtValueRight
            // 
            this.txtValueRight.Location = new System.Drawing.Point(680, 180);
            this.txtValueRight.Name = "txtValueRight";
            this.txtValueRight.Size = new System.Drawing.Size(200, 21);
            this.txtValueRight.TabIndex = 15;
            // 
            // lblValueLeft
            // 
            this.lblValueLeft.Location = new System.Drawing.Point(880, 211);
            this.lblValueLeft.Name = "lblValueLeft";
            this.lblValueLeft.Size = new System.Drawing.Size(100, 20);
            this.lblValueLeft.TabIndex = 16;
            this.lblValueLeft.Text = "پیش از مبلغ :";
            // 
            // txtValueLeft
            // 
            this.txtValueLeft.Location = new System.Drawing.Point(680, 208);
            this.txtValueLeft.Name = "txtValueLeft";
            this.txtValueLeft.Size = new System.Drawing.Size(200, 21);
            this.txtValueLeft.TabIndex = 17;
            // 
            // lblPherazhRight
            // 
            this.lblPherazhRight.Location = new System.Drawing.Point(880, 239);
            this.lblPherazhRight.Name = "lblPherazhRight";
            this.lblPherazhRight.Size = new System.Drawing.Size(100, 20);
            this.lblPherazhRight.TabIndex = 18;
            this.lblPherazhRight.Text = "پس از فرازه :";
            // 
            // txtPherazhRight
            // 
            this.txtPherazhRight.Location = new System.Drawing.Point(680, 236);
            this.txtPherazhRight.Name = "txtPherazhRight";
            this.txtPherazhRight.Size = new System.Drawing.Size(200, 21);
            this.txtPherazhRight.TabIndex = 19;
            // 
            // lblPherazhLeft
            // 
            this.lblPherazhLeft.Location = new System.Drawing.Point(880, 267);
            this.lblPherazhLeft.Name = "lblPherazhLeft";
            this.lblPherazhLeft.Size = new System.Drawing.Size(100, 20);
            this.lblPherazhLeft.TabIndex = 20;
            this.lblPherazhLeft.Text = "پیش از فرازه :";
            // 
            // txtPherazhLeft
            // 
            this.txtPherazhLeft.Location = new System.Drawing.Point(680, 264);
            this.txtPherazhLeft.Name = "txtPherazhLeft";
            this.txtPherazhLeft.Size = new System.Drawing.Size(200, 21);
            this.txtPherazhLeft.TabIndex = 21;
            // 
            // PnlOptions
            // 
            this.PnlOptions.Location = new System.Drawing.Point(680, 295);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.Size = new System.Drawing.Size(300, 160);
            this.PnlOptions.TabIndex = 22;
            this.PnlOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlOptions.Controls.Add(this.CbIsPriceLeft);
            this.PnlOptions.Controls.Add(this.CbIsNewCheq);
            this.PnlOptions.Controls.Add(this.CbTodayDate);
            this.PnlOptions.Controls.Add(this.CbDateInWord);
            this.PnlOptions.Controls.Add(this.CbNotHavaleh);
            this.PnlOptions.Controls.Add(this.CbPerPherzh);
            this.PnlOptions.Controls.Add(this.CbNegativeValue);
            this.PnlOptions.Controls.Add(this.CbNegativePerPherzh);
            this.PnlOptions.Controls.Add(this.CbMixTomanInWord);
            this.PnlOptions.Controls.Add(this.CbValueInToman);
            this.PnlOptions.Controls.Add(this.CbValueInWord);
            this.PnlOptions.Controls.Add(this.CbIsActive);
            // 
            // CbIsActive
            // 
            this.CbIsActive.Location = new System.Drawing.Point(150, 5);
            this.CbIsActive.Name = "CbIsActive";
            this.CbIsActive.Size = new System.Drawing.Size(140, 22);
            this.CbIsActive.TabIndex = 23;
            this.CbIsActive.Text = "فعال";
            this.CbIsActive.Tag = "IsActive";
            // 
            // CbValueInWord
            // 
            this.CbValueInWord.Location = new System.Drawing.Point(5, 5);
            this.CbValueInWord.Name = "CbValueInWord";
            this.CbValueInWord.Size = new System.Drawing.Size(140, 22);
            this.CbValueInWord.TabIndex = 24;
            this.CbValueInWord.Text = "مبلغ به حروف";
            this.CbValueInWord.Tag = "ValueInWord";
            // 
            // CbValueInToman
            // 
            this.CbValueInToman.Location = new System.Drawing.Point(150, 30);
            this.CbValueInToman.Name = "CbValueInToman";
            this.CbValueInToman.Size = new System.Drawing.Size(140, 22);
            this.CbValueInToman.TabIndex = 25;
            this.CbValueInToman.Text = "مبلغ به تومان";
            this.CbValueInToman.Tag = "ValueInToman";
            // 
            // CbMixTomanInWord
            // 
            this.CbMixTomanInWord.Location = new System.Drawing.Point(5, 30);
            this.CbMixTomanInWord.Name = "CbMixTomanInWord";
            this.CbMixTomanInWord.Size = new System.Drawing.Size(140, 22);
            this.CbMixTomanInWord.TabIndex = 26;
            this.CbMixTomanInWord.Text = "تومان کنار حروف";
            this.CbMixTomanInWord.Tag = "MixTomanInWord";
            // 
            // CbNegativePerPherzh
            // 
            this.CbNegativePerPherzh.Location = new System.Drawing.Point(150, 55);
            this.CbNegativePerPherzh.Name = "CbNegativePerPherzh";
            this.CbNegativePerPherzh.Size = new System.Drawing.Size(140, 22);
            this.CbNegativePerPherzh.TabIndex = 27;
            this.CbNegativePerPherzh.Text = "فرازه منفی";
            this.CbNegativePerPherzh.Tag = "NegativePerPherzh";
            // 
            // CbNegativeValue
            // 
            this.CbNegativeValue.Location = new System.Drawing.Point(5, 55);
            this.CbNegativeValue.Name = "CbNegativeValue";
            this.CbNegativeValue.Size = new System.Drawing.Size(140, 22);
            this.CbNegativeValue.TabIndex = 28;
            this.CbNegativeValue.Text = "مبلغ منفی";
            this.CbNegativeValue.Tag = "NegativeValue";
            // 
            // CbPerPherzh
            // 
            this.CbPerPherzh.Location = new System.Drawing.Point(150, 80);
            this.CbPerPherzh.Name = "CbPerPherzh";
            this.CbPerPherzh.Size = new System.Drawing.Size(140, 22);
            this.CbPerPherzh.TabIndex = 29;
            this.CbPerPherzh.Text = "فرازه";
            this.CbPerPherzh.Tag = "PerPherzh";
            // 
            // CbNotHavaleh
            // 
            this.CbNotHavaleh.Location = new System.Drawing.Point(5, 80);
            this.CbNotHavaleh.Name = "CbNotHavaleh";
            this.CbNotHavaleh.Size = new System.Drawing.Size(140, 22);
            this.CbNotHavaleh.TabIndex = 30;
            this.CbNotHavaleh.Text = "حواله کرد";
            this.CbNotHavaleh.Tag = "NotHavaleh";
            // 
            // CbDateInWord
            // 
            this.CbDateInWord.Location = new System.Drawing.Point(150, 105);
            this.CbDateInWord.Name = "CbDateInWord";
            this.CbDateInWord.Size = new System.Drawing.Size(140, 22);
            this.CbDateInWord.TabIndex = 31;
            this.CbDateInWord.Text = "تاریخ به حروف";
            this.CbDateInWord.Tag = "DateInWord";
            // 
            // CbTodayDate
            // 
            this.CbTodayDate.Location = new System.Drawing.Point(5, 105);
            this.CbTodayDate.Name = "CbTodayDate";
            this.CbTodayDate.Size = new System.Drawing.Size(140, 22);
            this.CbTodayDate.TabIndex = 32;
            this.CbTodayDate.Text = "تاریخ امروز";
            this.CbTodayDate.Tag = "TodayDate";
            // 
            // CbIsNewCheq
            // 
            this.CbIsNewCheq.Location = new System.Drawing.Point(150, 130);
            this.CbIsNewCheq.Name = "CbIsNewCheq";
            this.CbIsNewCheq.Size = new System.Drawing.Size(140, 22);
            this.CbIsNewCheq.TabIndex = 33;
            this.CbIsNewCheq.Text = "چک جدید";
            this.CbIsNewCheq.Tag = "IsNewCheq";
            // 
            // CbIsPriceLeft
            // 
            this.CbIsPriceLeft.Location = new System.Drawing.Point(5, 130);
            this.CbIsPriceLeft.Name = "CbIsPriceLeft";
            this.CbIsPriceLeft.Size = new System.Drawing.Size(140, 22);
            this.CbIsPriceLeft.TabIndex = 34;
            this.CbIsPriceLeft.Text = "مبلغ از چپ";
            this.CbIsPriceLeft.Tag = "IsPriceLeft";
            // 
            // PnlCheque
            // 
            this.PnlCheque.Location = new System.Drawing.Point(12, 12);
            this.PnlCheque.Name = "PnlCheque";
            this.PnlCheque.Size = new System.Drawing.Size(640, 300);
            this.PnlCheque.TabIndex = 35;
            this.PnlCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PnlCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlCheque.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // PgField
            // 
            this.PgField.Location = new System.Drawing.Point(12, 320);
            this.PgField.Name = "PgField";
            this.PgField.Size = new System.Drawing.Size(520, 180);
            this.PgField.TabIndex = 36;
            this.PgField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PgField.ToolbarVisible = false;
            this.PgField.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.PgField_PropertyValueChanged);
            // 
            // btnAddField
            // 
            this.btnAddField.Location = new System.Drawing.Point(540, 320);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(110, 30);
            this.btnAddField.TabIndex = 37;
            this.btnAddField.Text = "فیلد جدید";
            this.btnAddField.UseVisualStyleBackColor = false;
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // btnRemoveField
            // 
            this.btnRemoveField.Location = new System.Drawing.Point(540, 356);
            this.btnRemoveField.Name = "btnRemoveField";
            this.btnRemoveField.Size = new System.Drawing.Size(110, 30);
            this.btnRemoveField.TabIndex = 38;
            this.btnRemoveField.Text = "حذف فیلد";
            this.btnRemoveField.UseVisualStyleBackColor = false;
            this.btnRemoveField.Click += new System.EventHandler(this.btnRemoveField_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(890, 470);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(794, 470);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 40;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmAddPrintTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 512);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRemoveField);
            this.Controls.Add(this.btnAddField);
            this.Controls.Add(this.PgField);
            this.Controls.Add(this.PnlCheque);
            this.Controls.Add(this.PnlOptions);
            this.Controls.Add(this.txtPherazhLeft);
            this.Controls.Add(this.lblPherazhLeft);
            this.Controls.Add(this.txtPherazhRight);
            this.Controls.Add(this.lblPherazhRight);
            this.Controls.Add(this.txtValueLeft);
            this.Controls.Add(this.lblValueLeft);
            this.Controls.Add(this.txtValueRight);
            this.Controls.Add(this.lblValueRight);
            this.Controls.Add(this.CmbPaper);
            this.Controls.Add(this.lblPaper);
            this.Controls.Add(this.btnBrowseImg);
            this.Controls.Add(this.btnBrowseMrt);
            this.Controls.Add(this.txtSizeH);
            this.Controls.Add(this.lblSizeH);
            this.Controls.Add(this.txtSizeW);
            this.Controls.Add(this.lblSizeW);
            this.Controls.Add(this.txtImgFile);
            this.Controls.Add(this.lblImgFile);
            this.Controls.Add(this.txtMrtFile);
            this.Controls.Add(this.lblMrtFile);
            this.Controls.Add(this.txtPrintName);
            this.Controls.Add(this.lblPrintName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmAddPrintTemplate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قالب چاپ چک";
            this.Load += new System.EventHandler(this.FrmAddPrintTemplate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrintName;
        private System.Windows.Forms.TextBox txtPrintName;
        private System.Windows.Forms.Label lblMrtFile;
        private System.Windows.Forms.TextBox txtMrtFile;
        private System.Windows.Forms.Label lblImgFile;
        private System.Windows.Forms.TextBox txtImgFile;
        private System.Windows.Forms.Label lblSizeW;
        private System.Windows.Forms.TextBox txtSizeW;
        private System.Windows.Forms.Label lblSizeH;
        private System.Windows.Forms.TextBox txtSizeH;
        private System.Windows.Forms.MyButton btnBrowseMrt;
        private System.Windows.Forms.MyButton btnBrowseImg;
        private System.Windows.Forms.Label lblPaper;
        private System.Windows.Forms.ComboBox CmbPaper;
        private System.Windows.Forms.Label lblValueRight;
        private System.Windows.Forms.TextBox txtValueRight;
        private System.Windows.Forms.Label lblValueLeft;
        private System.Windows.Forms.TextBox txtValueLeft;
        private System.Windows.Forms.Label lblPherazhRight;
        private System.Windows.Forms.TextBox txtPherazhRight;
        private System.Windows.Forms.Label lblPherazhLeft;
        private System.Windows.Forms.TextBox txtPherazhLeft;
        private System.Windows.Forms.Panel PnlOptions;
        private System.Windows.Forms.CheckBox CbIsActive;
        private System.Windows.Forms.CheckBox CbValueInWord;
        private System.Windows.Forms.CheckBox CbValueInToman;
        private System.Windows.Forms.CheckBox CbMixTomanInWord;
        private System.Windows.Forms.CheckBox CbNegativePerPherzh;
        private System.Windows.Forms.CheckBox CbNegativeValue;
        private System.Windows.Forms.CheckBox CbPerPherzh;
        private System.Windows.Forms.CheckBox CbNotHavaleh;
        private System.Windows.Forms.CheckBox CbDateInWord;
        private System.Windows.Forms.CheckBox CbTodayDate;
        private System.Windows.Forms.CheckBox CbIsNewCheq;
        private System.Windows.Forms.CheckBox CbIsPriceLeft;
        private System.Windows.Forms.Panel PnlCheque;
        private System.Windows.Forms.PropertyGrid PgField;
        private System.Windows.Forms.MyButton btnAddField;
        private System.Windows.Forms.MyButton btnRemoveField;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
