using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part
{
    partial class FrmShowPart
    {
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnRefresh = new System.Windows.Forms.MyButton();
            this.btnPrintLabel = new System.Windows.Forms.MyButton();
            this.btnListPart = new System.Windows.Forms.MyButton();
            this.myButton1 = new System.Windows.Forms.MyButton();
            this.myButton2 = new System.Windows.Forms.MyButton();
            this.myButton3 = new System.Windows.Forms.MyButton();
            this.BtnBranch = new System.Windows.Forms.MyButton();
            this.myButton4 = new System.Windows.Forms.MyButton();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.txtSearchSecond = new System.Windows.Forms.TextBox();
            this.txtSearchThird = new System.Windows.Forms.TextBox();
            this.chEnglishSearch = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnPCode = new System.Windows.Forms.RadioButton();
            this.rbtnPart = new System.Windows.Forms.RadioButton();
            this.rbtnGName = new System.Windows.Forms.RadioButton();
            this.rbtnGSName = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.txtGPartCode = new System.Windows.Forms.TextBox();
            this.btnGPart = new System.Windows.Forms.MyButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGSPart = new System.Windows.Forms.ComboBox();
            this.txtGSPartCode = new System.Windows.Forms.TextBox();
            this.btnGSPart = new System.Windows.Forms.MyButton();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPMaker = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSearchPCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPBarCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.chDontShowZero = new System.Windows.Forms.CheckBox();
            this.chSelectAll = new System.Windows.Forms.CheckBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MadeIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MojodiAnbar = new System.Windows.Forms.DataGridViewImageColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMakerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avgBuyPriceFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastDateForosh_str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastDateKharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastDateForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCodeCol = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picPart = new System.Windows.Forms.PictureBox();
            this.MenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.درجکپیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPart)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.MenuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 30);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Name = "label4";
            this.label4.TabIndex = 1;
            this.label4.Text = "نمایش کـــالا";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Location = new System.Drawing.Point(12, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 40);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.ID = -1L;
            this.btnUp.Image = global::jalneTix.Properties.Resources.Edit11;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Location = new System.Drawing.Point(98, 36);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(84, 40);
            this.btnUp.TabIndex = 3;
            this.btnUp.Text = "ویرایش";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.ID = -1L;
            this.btnDel.Image = global::jalneTix.Properties.Resources.Delete1;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Location = new System.Drawing.Point(184, 36);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(84, 40);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "حذف";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Location = new System.Drawing.Point(270, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(84, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(356, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(84, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.ID = -1L;
            this.btnRefresh.Image = global::jalneTix.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(442, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(84, 40);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "بروزرسانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintLabel.ID = -1L;
            this.btnPrintLabel.UseVisualStyleBackColor = false;
            this.btnPrintLabel.Location = new System.Drawing.Point(528, 36);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(84, 40);
            this.btnPrintLabel.TabIndex = 8;
            this.btnPrintLabel.Text = "برچسب";
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // btnListPart
            // 
            this.btnListPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnListPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnListPart.ID = -1L;
            this.btnListPart.UseVisualStyleBackColor = false;
            this.btnListPart.Location = new System.Drawing.Point(614, 36);
            this.btnListPart.Name = "btnListPart";
            this.btnListPart.Size = new System.Drawing.Size(84, 40);
            this.btnListPart.TabIndex = 9;
            this.btnListPart.Text = "لیست کالا";
            this.btnListPart.Click += new System.EventHandler(this.btnListPart_Click);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton1.ID = -1L;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Location = new System.Drawing.Point(700, 36);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(84, 40);
            this.myButton1.TabIndex = 10;
            this.myButton1.Text = "تغییر قیمت";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton2.ID = -1L;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Location = new System.Drawing.Point(786, 36);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(84, 40);
            this.myButton2.TabIndex = 11;
            this.myButton2.Text = "موجودی";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton3.ID = -1L;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.Location = new System.Drawing.Point(872, 36);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(84, 40);
            this.myButton3.TabIndex = 12;
            this.myButton3.Text = "فرمول قیمت";
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // BtnBranch
            // 
            this.BtnBranch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBranch.ID = -1L;
            this.BtnBranch.UseVisualStyleBackColor = false;
            this.BtnBranch.Location = new System.Drawing.Point(958, 36);
            this.BtnBranch.Name = "BtnBranch";
            this.BtnBranch.Size = new System.Drawing.Size(84, 40);
            this.BtnBranch.TabIndex = 13;
            this.BtnBranch.Text = "شعبه ها";
            this.BtnBranch.Click += new System.EventHandler(this.BtnBranch_Click);
            // 
            // myButton4
            // 
            this.myButton4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton4.ID = -1L;
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.Location = new System.Drawing.Point(1044, 36);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(84, 40);
            this.myButton4.TabIndex = 14;
            this.myButton4.Text = "ستون ها";
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 87);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 24);
            this.label25.TabIndex = 15;
            this.label25.Text = "جست وجو :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(90, 84);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(125, 29);
            this.txtSearch.TabIndex = 16;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.Location = new System.Drawing.Point(221, 84);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new System.Drawing.Size(125, 29);
            this.txtSearchSecond.TabIndex = 17;
            this.txtSearchSecond.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchSecond.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.Location = new System.Drawing.Point(352, 84);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new System.Drawing.Size(125, 29);
            this.txtSearchThird.TabIndex = 18;
            this.txtSearchThird.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchThird.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchThird_KeyPress);
            this.txtSearchThird.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            this.txtSearchThird.Leave += new System.EventHandler(this.txtSearchThird_Leave);
            this.txtSearchThird.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchThird_MouseClick);
            // 
            // chEnglishSearch
            // 
            this.chEnglishSearch.AutoSize = true;
            this.chEnglishSearch.Location = new System.Drawing.Point(483, 86);
            this.chEnglishSearch.Name = "chEnglishSearch";
            this.chEnglishSearch.Size = new System.Drawing.Size(120, 28);
            this.chEnglishSearch.TabIndex = 19;
            this.chEnglishSearch.Text = "جستجو انگلیسی";
            this.chEnglishSearch.CheckedChanged += new System.EventHandler(this.chEnglishSearch_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnAll);
            this.groupBox3.Controls.Add(this.rbtnPCode);
            this.groupBox3.Controls.Add(this.rbtnPart);
            this.groupBox3.Controls.Add(this.rbtnGName);
            this.groupBox3.Controls.Add(this.rbtnGSName);
            this.groupBox3.Location = new System.Drawing.Point(640, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(550, 40);
            this.groupBox3.TabIndex = 20;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(460, 10);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(80, 26);
            this.rbtnAll.TabIndex = 21;
            this.rbtnAll.Text = "همه";
            this.rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnPCode
            // 
            this.rbtnPCode.AutoSize = true;
            this.rbtnPCode.Location = new System.Drawing.Point(370, 10);
            this.rbtnPCode.Name = "rbtnPCode";
            this.rbtnPCode.Size = new System.Drawing.Size(80, 26);
            this.rbtnPCode.TabIndex = 22;
            this.rbtnPCode.Text = "کد کالا";
            this.rbtnPCode.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnPart
            // 
            this.rbtnPart.AutoSize = true;
            this.rbtnPart.Location = new System.Drawing.Point(280, 10);
            this.rbtnPart.Name = "rbtnPart";
            this.rbtnPart.Size = new System.Drawing.Size(80, 26);
            this.rbtnPart.TabIndex = 23;
            this.rbtnPart.Text = "نام کالا";
            this.rbtnPart.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnGName
            // 
            this.rbtnGName.AutoSize = true;
            this.rbtnGName.Location = new System.Drawing.Point(190, 10);
            this.rbtnGName.Name = "rbtnGName";
            this.rbtnGName.Size = new System.Drawing.Size(80, 26);
            this.rbtnGName.TabIndex = 24;
            this.rbtnGName.Text = "گروه";
            this.rbtnGName.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnGSName
            // 
            this.rbtnGSName.AutoSize = true;
            this.rbtnGSName.Location = new System.Drawing.Point(100, 10);
            this.rbtnGSName.Name = "rbtnGSName";
            this.rbtnGSName.Size = new System.Drawing.Size(80, 26);
            this.rbtnGSName.TabIndex = 25;
            this.rbtnGSName.Text = "زیر گروه";
            this.rbtnGSName.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "گروه :";
            // 
            // cmbGPart
            // 
            this.cmbGPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(90, 119);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(150, 29);
            this.cmbGPart.TabIndex = 27;
            this.cmbGPart.SelectedIndexChanged += new System.EventHandler(this.cmbGPart_SelectedIndexChanged);
            // 
            // txtGPartCode
            // 
            this.txtGPartCode.Enabled = false;
            this.txtGPartCode.Location = new System.Drawing.Point(246, 119);
            this.txtGPartCode.Name = "txtGPartCode";
            this.txtGPartCode.Size = new System.Drawing.Size(50, 29);
            this.txtGPartCode.TabIndex = 28;
            // 
            // btnGPart
            // 
            this.btnGPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGPart.ID = -1L;
            this.btnGPart.UseVisualStyleBackColor = false;
            this.btnGPart.Location = new System.Drawing.Point(302, 117);
            this.btnGPart.Name = "btnGPart";
            this.btnGPart.Size = new System.Drawing.Size(34, 32);
            this.btnGPart.TabIndex = 29;
            this.btnGPart.Text = "+";
            this.btnGPart.Click += new System.EventHandler(this.btnGPart_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 24);
            this.label2.TabIndex = 30;
            this.label2.Text = "زیر گروه :";
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGSPart.Enabled = false;
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new System.Drawing.Point(418, 119);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new System.Drawing.Size(150, 29);
            this.cmbGSPart.TabIndex = 31;
            this.cmbGSPart.SelectedIndexChanged += new System.EventHandler(this.cmbGSPart_SelectedIndexChanged);
            // 
            // txtGSPartCode
            // 
            this.txtGSPartCode.Enabled = false;
            this.txtGSPartCode.Location = new System.Drawing.Point(574, 119);
            this.txtGSPartCode.Name = "txtGSPartCode";
            this.txtGSPartCode.Size = new System.Drawing.Size(50, 29);
            this.txtGSPartCode.TabIndex = 32;
            // 
            // btnGSPart
            // 
            this.btnGSPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGSPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGSPart.ID = -1L;
            this.btnGSPart.UseVisualStyleBackColor = false;
            this.btnGSPart.Location = new System.Drawing.Point(630, 117);
            this.btnGSPart.Name = "btnGSPart";
            this.btnGSPart.Size = new System.Drawing.Size(34, 32);
            this.btnGSPart.TabIndex = 33;
            this.btnGSPart.Text = "+";
            this.btnGSPart.Click += new System.EventHandler(this.btnGSPart_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(680, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 24);
            this.label5.TabIndex = 34;
            this.label5.Text = "انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(728, 119);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(150, 29);
            this.cmbAnbar.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(890, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 24);
            this.label8.TabIndex = 36;
            this.label8.Text = "سازنده :";
            // 
            // cmbPMaker
            // 
            this.cmbPMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMaker.FormattingEnabled = true;
            this.cmbPMaker.Location = new System.Drawing.Point(958, 119);
            this.cmbPMaker.Name = "cmbPMaker";
            this.cmbPMaker.Size = new System.Drawing.Size(150, 29);
            this.cmbPMaker.TabIndex = 37;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 24);
            this.label6.TabIndex = 38;
            this.label6.Text = "کد کالا :";
            // 
            // txtSearchPCode
            // 
            this.txtSearchPCode.Location = new System.Drawing.Point(90, 154);
            this.txtSearchPCode.Name = "txtSearchPCode";
            this.txtSearchPCode.Size = new System.Drawing.Size(125, 29);
            this.txtSearchPCode.TabIndex = 39;
            this.txtSearchPCode.TextChanged += new System.EventHandler(this.txtSearchPCode_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 24);
            this.label3.TabIndex = 40;
            this.label3.Text = "بارکد :";
            // 
            // txtPBarCode
            // 
            this.txtPBarCode.Location = new System.Drawing.Point(290, 154);
            this.txtPBarCode.Name = "txtPBarCode";
            this.txtPBarCode.Size = new System.Drawing.Size(150, 29);
            this.txtPBarCode.TabIndex = 41;
            this.txtPBarCode.TextChanged += new System.EventHandler(this.txtPBarCode_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(460, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 24);
            this.label7.TabIndex = 42;
            this.label7.Text = "مرتب سازی :";
            // 
            // cmbSort
            // 
            this.cmbSort.Items.AddRange(new object[] {
            "کد کالا",
            "نام کالا",
            "تاریخ آخرین فروش"});
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Location = new System.Drawing.Point(540, 154);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(150, 29);
            this.cmbSort.TabIndex = 43;
            // 
            // chDontShowZero
            // 
            this.chDontShowZero.AutoSize = true;
            this.chDontShowZero.Location = new System.Drawing.Point(710, 156);
            this.chDontShowZero.Name = "chDontShowZero";
            this.chDontShowZero.Size = new System.Drawing.Size(150, 28);
            this.chDontShowZero.TabIndex = 44;
            this.chDontShowZero.Text = "عدم نمایش موجودی صفر";
            // 
            // chSelectAll
            // 
            this.chSelectAll.AutoSize = true;
            this.chSelectAll.Location = new System.Drawing.Point(880, 156);
            this.chSelectAll.Name = "chSelectAll";
            this.chSelectAll.Size = new System.Drawing.Size(100, 28);
            this.chSelectAll.TabIndex = 45;
            this.chSelectAll.Text = "انتخاب همه";
            // 
            // dgvPart
            // 
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.PicAddress,
            this.MadeIn,
            this.CreationDate,
            this.IsActive,
            this.MojodiAnbar,
            this.PCodeManual,
            this.FirstBarcode,
            this.PartName,
            this.BranchName,
            this.PMakerName,
            this.AnbarName,
            this.PUnitName,
            this.Exist,
            this.GPartName,
            this.GSPartName,
            this.Zarib1,
            this.AvgBuyPrice,
            this.LastBuyPrice,
            this.avgBuyPriceFactor,
            this.SellPrice,
            this.LastSellPrice,
            this.LastDateForosh_str,
            this.LastDateKharid,
            this.LastDateForosh,
            this.Price1,
            this.Price2,
            this.UserIns,
            this.UserUp,
            this.BarCodeCol,
            this.Delete,
            this.Select,
            this.CustomerPrice,
            this.BranchCode});
            this.dgvPart.ContextMenuStrip = this.MenuGrid;
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.MultiSelect = false;
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Location = new System.Drawing.Point(0, 192);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.Size = new System.Drawing.Size(1200, 470);
            this.dgvPart.TabIndex = 46;
            this.dgvPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellContentClick);
            this.dgvPart.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPart_CellMouseUp);
            this.dgvPart.DoubleClick += new System.EventHandler(this.dgvPart_DoubleClick);
            this.dgvPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPart_KeyDown);
            this.dgvPart.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPart_Scroll);
            this.dgvPart.SelectionChanged += new System.EventHandler(this.dgvPart_SelectionChanged);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "کد";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PicAddress
            // 
            this.PicAddress.DataPropertyName = "PicAddress";
            this.PicAddress.HeaderText = "PicAddress";
            this.PicAddress.Name = "PicAddress";
            this.PicAddress.ReadOnly = true;
            this.PicAddress.Visible = false;
            // 
            // MadeIn
            // 
            this.MadeIn.DataPropertyName = "MadeIn";
            this.MadeIn.HeaderText = "MadeIn";
            this.MadeIn.Name = "MadeIn";
            this.MadeIn.ReadOnly = true;
            this.MadeIn.Visible = false;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.HeaderText = "تاریخ ایجاد";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            this.CreationDate.Visible = false;
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 20F;
            this.IsActive.HeaderText = "غیرفعال";
            this.IsActive.Name = "IsActive";
            // 
            // MojodiAnbar
            // 
            this.MojodiAnbar.FillWeight = 25F;
            this.MojodiAnbar.HeaderText = "موجودی انبارها";
            this.MojodiAnbar.Image = global::jalneTix.Properties.Resources.mojoudi_jens;
            this.MojodiAnbar.Name = "MojodiAnbar";
            this.MojodiAnbar.ReadOnly = true;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 30F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // FirstBarcode
            // 
            this.FirstBarcode.DataPropertyName = "FirstBarcode";
            this.FirstBarcode.FillWeight = 40F;
            this.FirstBarcode.HeaderText = "بارکد";
            this.FirstBarcode.Name = "FirstBarcode";
            this.FirstBarcode.ReadOnly = true;
            this.FirstBarcode.Visible = false;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 90F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // BranchName
            // 
            this.BranchName.DataPropertyName = "BranchName";
            this.BranchName.FillWeight = 30F;
            this.BranchName.HeaderText = "شعبه";
            this.BranchName.Name = "BranchName";
            this.BranchName.ReadOnly = true;
            this.BranchName.Visible = false;
            // 
            // PMakerName
            // 
            this.PMakerName.DataPropertyName = "PMakerName";
            this.PMakerName.FillWeight = 30F;
            this.PMakerName.HeaderText = "سازنده";
            this.PMakerName.Name = "PMakerName";
            this.PMakerName.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 30F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            this.AnbarName.Visible = false;
            // 
            // PUnitName
            // 
            this.PUnitName.DataPropertyName = "PUnitName";
            this.PUnitName.FillWeight = 25F;
            this.PUnitName.HeaderText = "واحد";
            this.PUnitName.Name = "PUnitName";
            this.PUnitName.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 25F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // GPartName
            // 
            this.GPartName.DataPropertyName = "GPartName";
            this.GPartName.FillWeight = 35F;
            this.GPartName.HeaderText = "گروه";
            this.GPartName.Name = "GPartName";
            this.GPartName.ReadOnly = true;
            // 
            // GSPartName
            // 
            this.GSPartName.DataPropertyName = "GSPartName";
            this.GSPartName.FillWeight = 35F;
            this.GSPartName.HeaderText = "زیر گروه";
            this.GSPartName.Name = "GSPartName";
            this.GSPartName.ReadOnly = true;
            // 
            // Zarib1
            // 
            this.Zarib1.DataPropertyName = "Zarib1";
            this.Zarib1.FillWeight = 20F;
            this.Zarib1.HeaderText = "ضریب";
            this.Zarib1.Name = "Zarib1";
            this.Zarib1.ReadOnly = true;
            // 
            // AvgBuyPrice
            // 
            this.AvgBuyPrice.DataPropertyName = "AvgBuyPrice";
            this.AvgBuyPrice.FillWeight = 35F;
            this.AvgBuyPrice.HeaderText = "میانگین خرید";
            this.AvgBuyPrice.Name = "AvgBuyPrice";
            this.AvgBuyPrice.ReadOnly = true;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "LastBuyPrice";
            this.LastBuyPrice.FillWeight = 35F;
            this.LastBuyPrice.HeaderText = "آخرین خرید";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            // 
            // avgBuyPriceFactor
            // 
            this.avgBuyPriceFactor.DataPropertyName = "avgBuyPriceFactor";
            this.avgBuyPriceFactor.FillWeight = 35F;
            this.avgBuyPriceFactor.HeaderText = "میانگین خرید فاکتور";
            this.avgBuyPriceFactor.Name = "avgBuyPriceFactor";
            this.avgBuyPriceFactor.ReadOnly = true;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            this.SellPrice.FillWeight = 35F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "LastSellPrice";
            this.LastSellPrice.FillWeight = 35F;
            this.LastSellPrice.HeaderText = "آخرین فروش";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            // 
            // LastDateForosh_str
            // 
            this.LastDateForosh_str.DataPropertyName = "LastDateForosh_str";
            this.LastDateForosh_str.FillWeight = 35F;
            this.LastDateForosh_str.HeaderText = "تاریخ آخرین فروش";
            this.LastDateForosh_str.Name = "LastDateForosh_str";
            this.LastDateForosh_str.ReadOnly = true;
            // 
            // LastDateKharid
            // 
            this.LastDateKharid.DataPropertyName = "LastDateKharid";
            this.LastDateKharid.FillWeight = 35F;
            this.LastDateKharid.HeaderText = "تاریخ آخرین خرید";
            this.LastDateKharid.Name = "LastDateKharid";
            this.LastDateKharid.ReadOnly = true;
            // 
            // LastDateForosh
            // 
            this.LastDateForosh.DataPropertyName = "LastDateForosh";
            this.LastDateForosh.HeaderText = "LastDateForosh";
            this.LastDateForosh.Name = "LastDateForosh";
            this.LastDateForosh.ReadOnly = true;
            this.LastDateForosh.Visible = false;
            // 
            // Price1
            // 
            this.Price1.DataPropertyName = "Price1";
            this.Price1.FillWeight = 30F;
            this.Price1.HeaderText = "قیمت 1";
            this.Price1.Name = "Price1";
            this.Price1.ReadOnly = true;
            this.Price1.Visible = false;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "Price2";
            this.Price2.FillWeight = 30F;
            this.Price2.HeaderText = "قیمت 2";
            this.Price2.Name = "Price2";
            this.Price2.ReadOnly = true;
            this.Price2.Visible = false;
            // 
            // UserIns
            // 
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.FillWeight = 30F;
            this.UserIns.HeaderText = "کاربر ثبت";
            this.UserIns.Name = "UserIns";
            this.UserIns.ReadOnly = true;
            // 
            // UserUp
            // 
            this.UserUp.DataPropertyName = "UserUp";
            this.UserUp.FillWeight = 30F;
            this.UserUp.HeaderText = "کاربر ویرایش";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            // 
            // BarCodeCol
            // 
            this.BarCodeCol.FillWeight = 20F;
            this.BarCodeCol.HeaderText = "بارکد";
            this.BarCodeCol.Image = global::jalneTix.Properties.Resources.Barcode_Scanner_50;
            this.BarCodeCol.Name = "BarCodeCol";
            this.BarCodeCol.ReadOnly = true;
            // 
            // Delete
            // 
            this.Delete.FillWeight = 20F;
            this.Delete.HeaderText = "حذف";
            this.Delete.Image = global::jalneTix.Properties.Resources.Delete;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            // 
            // Select
            // 
            this.Select.FillWeight = 20F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            // 
            // CustomerPrice
            // 
            this.CustomerPrice.DataPropertyName = "CustomerPrice";
            this.CustomerPrice.FillWeight = 35F;
            this.CustomerPrice.HeaderText = "مصرف کننده";
            this.CustomerPrice.Name = "CustomerPrice";
            this.CustomerPrice.ReadOnly = true;
            // 
            // BranchCode
            // 
            this.BranchCode.DataPropertyName = "BranchCode";
            this.BranchCode.HeaderText = "BranchCode";
            this.BranchCode.Name = "BranchCode";
            this.BranchCode.ReadOnly = true;
            this.BranchCode.Visible = false;
            // 
            // picPart
            // 
            this.picPart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPart.Visible = false;
            this.picPart.Location = new System.Drawing.Point(400, 300);
            this.picPart.Name = "picPart";
            this.picPart.Size = new System.Drawing.Size(230, 130);
            this.picPart.TabIndex = 81;
            // 
            // MenuGrid
            // 
            this.MenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.درجکپیToolStripMenuItem,
            this.کاردکسToolStripMenuItem});
            this.MenuGrid.Name = "MenuGrid";
            this.MenuGrid.Size = new System.Drawing.Size(181, 48);
            // 
            // درجکپیToolStripMenuItem
            // 
            this.درجکپیToolStripMenuItem.Name = "درجکپیToolStripMenuItem";
            this.درجکپیToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.درجکپیToolStripMenuItem.Text = "درج کپی";
            this.درجکپیToolStripMenuItem.Click += new System.EventHandler(this.درجکپیToolStripMenuItem_Click);
            // 
            // کاردکسToolStripMenuItem
            // 
            this.کاردکسToolStripMenuItem.Name = "کاردکسToolStripMenuItem";
            this.کاردکسToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.کاردکسToolStripMenuItem.Text = "کاردکس";
            this.کاردکسToolStripMenuItem.Click += new System.EventHandler(this.کاردکسToolStripMenuItem_Click);
            // 
            // FrmShowPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1200, 662);
            this.Controls.Add(this.picPart);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.chSelectAll);
            this.Controls.Add(this.chDontShowZero);
            this.Controls.Add(this.cmbSort);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPBarCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSearchPCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbPMaker);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbAnbar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGSPart);
            this.Controls.Add(this.txtGSPartCode);
            this.Controls.Add(this.cmbGSPart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGPart);
            this.Controls.Add(this.txtGPartCode);
            this.Controls.Add(this.cmbGPart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chEnglishSearch);
            this.Controls.Add(this.txtSearchThird);
            this.Controls.Add(this.txtSearchSecond);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.BtnBranch);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.btnListPart);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش کالا";
            this.Load += new System.EventHandler(this.FrmShowPart2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.MenuGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
