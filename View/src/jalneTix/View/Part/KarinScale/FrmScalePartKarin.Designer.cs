namespace jalneTix.View.Part.KarinScale
{
    partial class FrmScalePartKarin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScalePartKarin));
            this.BtnReciveH1 = new System.Windows.Forms.MyButton();
            this.BtnReciveH2 = new System.Windows.Forms.MyButton();
            this.BtnReciveS1 = new System.Windows.Forms.MyButton();
            this.BtnReciveS2 = new System.Windows.Forms.MyButton();
            this.BtnSendH1 = new System.Windows.Forms.MyButton();
            this.BtnSendH2 = new System.Windows.Forms.MyButton();
            this.BtnSendS1 = new System.Windows.Forms.MyButton();
            this.BtnSendS2 = new System.Windows.Forms.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHeader1 = new System.Windows.Forms.TextBox();
            this.txtHeader2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFooter1 = new System.Windows.Forms.TextBox();
            this.txtFooter2 = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.BtnReciveDT = new System.Windows.Forms.MyButton();
            this.BtnSendDT = new System.Windows.Forms.MyButton();
            this.label6 = new System.Windows.Forms.Label();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.partControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            // 
            // btnSend
            // 
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // myButton1
            // 
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // myButton2
            // 
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnSend2
            // 
            this.BtnSend2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSend2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnShowPart
            // 
            this.BtnShowPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnShowAllPart
            // 
            this.BtnShowAllPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowAllPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowAllPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnRemoveSpecial1
            // 
            this.btnRemoveSpecial1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnRemoveSpecial2
            // 
            this.btnRemoveSpecial2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnReturn
            // 
            this.btnReturn.BackgroundImage = null;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            // 
            // btnMoving1
            // 
            this.btnMoving1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnMoving2
            // 
            this.btnMoving2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnReciveH1
            // 
            this.BtnReciveH1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReciveH1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReciveH1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReciveH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReciveH1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReciveH1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReciveH1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReciveH1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReciveH1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReciveH1.ID = ((long)(-1));
            this.BtnReciveH1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReciveH1.Location = new System.Drawing.Point(236, 25);
            this.BtnReciveH1.Name = "BtnReciveH1";
            this.BtnReciveH1.Size = new System.Drawing.Size(55, 32);
            this.BtnReciveH1.TabIndex = 18;
            this.BtnReciveH1.Text = "دریافت";
            this.BtnReciveH1.UseVisualStyleBackColor = false;
            this.BtnReciveH1.Click += new System.EventHandler(this.BtnRecive_Click);
            // 
            // BtnReciveH2
            // 
            this.BtnReciveH2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReciveH2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReciveH2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReciveH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReciveH2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReciveH2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReciveH2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReciveH2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReciveH2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReciveH2.ID = ((long)(-1));
            this.BtnReciveH2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReciveH2.Location = new System.Drawing.Point(236, 75);
            this.BtnReciveH2.Name = "BtnReciveH2";
            this.BtnReciveH2.Size = new System.Drawing.Size(55, 32);
            this.BtnReciveH2.TabIndex = 19;
            this.BtnReciveH2.Text = "دریافت";
            this.BtnReciveH2.UseVisualStyleBackColor = false;
            this.BtnReciveH2.Click += new System.EventHandler(this.BtnRecive_Click);
            // 
            // BtnReciveS1
            // 
            this.BtnReciveS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReciveS1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReciveS1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReciveS1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReciveS1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReciveS1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReciveS1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReciveS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReciveS1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReciveS1.ID = ((long)(-1));
            this.BtnReciveS1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReciveS1.Location = new System.Drawing.Point(236, 126);
            this.BtnReciveS1.Name = "BtnReciveS1";
            this.BtnReciveS1.Size = new System.Drawing.Size(55, 32);
            this.BtnReciveS1.TabIndex = 20;
            this.BtnReciveS1.Text = "دریافت";
            this.BtnReciveS1.UseVisualStyleBackColor = false;
            this.BtnReciveS1.Click += new System.EventHandler(this.BtnRecive_Click);
            // 
            // BtnReciveS2
            // 
            this.BtnReciveS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReciveS2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReciveS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReciveS2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReciveS2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReciveS2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReciveS2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReciveS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReciveS2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReciveS2.ID = ((long)(-1));
            this.BtnReciveS2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReciveS2.Location = new System.Drawing.Point(236, 177);
            this.BtnReciveS2.Name = "BtnReciveS2";
            this.BtnReciveS2.Size = new System.Drawing.Size(55, 32);
            this.BtnReciveS2.TabIndex = 21;
            this.BtnReciveS2.Text = "دریافت";
            this.BtnReciveS2.UseVisualStyleBackColor = false;
            this.BtnReciveS2.Click += new System.EventHandler(this.BtnRecive_Click);
            // 
            // BtnSendH1
            // 
            this.BtnSendH1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendH1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendH1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendH1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendH1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendH1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendH1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendH1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendH1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSendH1.ID = ((long)(-1));
            this.BtnSendH1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendH1.Location = new System.Drawing.Point(175, 25);
            this.BtnSendH1.Name = "BtnSendH1";
            this.BtnSendH1.Size = new System.Drawing.Size(55, 32);
            this.BtnSendH1.TabIndex = 22;
            this.BtnSendH1.Text = "ارسال";
            this.BtnSendH1.UseVisualStyleBackColor = false;
            this.BtnSendH1.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnSendH2
            // 
            this.BtnSendH2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendH2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendH2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendH2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendH2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendH2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendH2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendH2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendH2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSendH2.ID = ((long)(-1));
            this.BtnSendH2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendH2.Location = new System.Drawing.Point(175, 75);
            this.BtnSendH2.Name = "BtnSendH2";
            this.BtnSendH2.Size = new System.Drawing.Size(55, 32);
            this.BtnSendH2.TabIndex = 23;
            this.BtnSendH2.Text = "ارسال";
            this.BtnSendH2.UseVisualStyleBackColor = false;
            this.BtnSendH2.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnSendS1
            // 
            this.BtnSendS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendS1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendS1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendS1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendS1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendS1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendS1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendS1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSendS1.ID = ((long)(-1));
            this.BtnSendS1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendS1.Location = new System.Drawing.Point(175, 126);
            this.BtnSendS1.Name = "BtnSendS1";
            this.BtnSendS1.Size = new System.Drawing.Size(55, 32);
            this.BtnSendS1.TabIndex = 24;
            this.BtnSendS1.Text = "ارسال";
            this.BtnSendS1.UseVisualStyleBackColor = false;
            this.BtnSendS1.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnSendS2
            // 
            this.BtnSendS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendS2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendS2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendS2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendS2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendS2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendS2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSendS2.ID = ((long)(-1));
            this.BtnSendS2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendS2.Location = new System.Drawing.Point(175, 177);
            this.BtnSendS2.Name = "BtnSendS2";
            this.BtnSendS2.Size = new System.Drawing.Size(55, 32);
            this.BtnSendS2.TabIndex = 25;
            this.BtnSendS2.Text = "ارسال";
            this.BtnSendS2.UseVisualStyleBackColor = false;
            this.BtnSendS2.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "نام :";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(568, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 24);
            this.label1.TabIndex = 9;
            this.label1.Text = "تیتر، خط اول :";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "نام :";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(568, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 24);
            this.label2.TabIndex = 10;
            this.label2.Text = "تیتر، خط دوم :";
            // 
            // txtHeader1
            // 
            this.txtHeader1.AccessibleDescription = "کد";
            this.txtHeader1.AccessibleName = "1";
            this.txtHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtHeader1.Location = new System.Drawing.Point(298, 26);
            this.txtHeader1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtHeader1.Name = "txtHeader1";
            this.txtHeader1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeader1.Size = new System.Drawing.Size(267, 30);
            this.txtHeader1.TabIndex = 11;
            this.txtHeader1.Tag = "1";
            // 
            // txtHeader2
            // 
            this.txtHeader2.AccessibleDescription = "کد";
            this.txtHeader2.AccessibleName = "1";
            this.txtHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtHeader2.Location = new System.Drawing.Point(298, 77);
            this.txtHeader2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtHeader2.Name = "txtHeader2";
            this.txtHeader2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeader2.Size = new System.Drawing.Size(267, 30);
            this.txtHeader2.TabIndex = 12;
            this.txtHeader2.Tag = "2";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = "نام :";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(568, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 24);
            this.label5.TabIndex = 13;
            this.label5.Text = "پاورقی، خط اول :";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "نام :";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(568, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.TabIndex = 14;
            this.label3.Text = "پاورقی، خط دوم :";
            // 
            // txtFooter1
            // 
            this.txtFooter1.AccessibleDescription = "کد";
            this.txtFooter1.AccessibleName = "1";
            this.txtFooter1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFooter1.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtFooter1.Location = new System.Drawing.Point(298, 128);
            this.txtFooter1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtFooter1.Name = "txtFooter1";
            this.txtFooter1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooter1.Size = new System.Drawing.Size(267, 30);
            this.txtFooter1.TabIndex = 15;
            this.txtFooter1.Tag = "3";
            // 
            // txtFooter2
            // 
            this.txtFooter2.AccessibleDescription = "کد";
            this.txtFooter2.AccessibleName = "1";
            this.txtFooter2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFooter2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtFooter2.Location = new System.Drawing.Point(298, 179);
            this.txtFooter2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtFooter2.Name = "txtFooter2";
            this.txtFooter2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFooter2.Size = new System.Drawing.Size(267, 30);
            this.txtFooter2.TabIndex = 16;
            this.txtFooter2.Tag = "4";
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(9, 33);
            this.txtDate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(115, 31);
            this.txtDate.TabIndex = 0;
            this.txtDate.Text = "13960531";
            // 
            // BtnReciveDT
            // 
            this.BtnReciveDT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnReciveDT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReciveDT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReciveDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReciveDT.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReciveDT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReciveDT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReciveDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReciveDT.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReciveDT.ID = ((long)(-1));
            this.BtnReciveDT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReciveDT.Location = new System.Drawing.Point(69, 135);
            this.BtnReciveDT.Name = "BtnReciveDT";
            this.BtnReciveDT.Size = new System.Drawing.Size(55, 32);
            this.BtnReciveDT.TabIndex = 39;
            this.BtnReciveDT.Text = "دریافت";
            this.BtnReciveDT.UseVisualStyleBackColor = false;
            this.BtnReciveDT.Click += new System.EventHandler(this.BtnReciveDT_Click);
            // 
            // BtnSendDT
            // 
            this.BtnSendDT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSendDT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendDT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendDT.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendDT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendDT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendDT.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSendDT.ID = ((long)(-1));
            this.BtnSendDT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendDT.Location = new System.Drawing.Point(8, 135);
            this.BtnSendDT.Name = "BtnSendDT";
            this.BtnSendDT.Size = new System.Drawing.Size(55, 32);
            this.BtnSendDT.TabIndex = 40;
            this.BtnSendDT.Text = "ارسال";
            this.BtnSendDT.UseVisualStyleBackColor = false;
            this.BtnSendDT.Click += new System.EventHandler(this.BtnSendDT_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(9, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 27);
            this.label6.TabIndex = 38;
            this.label6.Text = "تاریخ ترازو";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timePicker
            // 
            this.timePicker.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.timePicker.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePicker.Location = new System.Drawing.Point(9, 92);
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size(115, 31);
            this.timePicker.TabIndex = 2;
            this.timePicker.Value = new System.DateTime(2017, 6, 12, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(9, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 21);
            this.label9.TabIndex = 1;
            this.label9.Text = "ساعت ترازو";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDate
            // 
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Controls.Add(this.timePicker);
            this.pnlDate.Controls.Add(this.label6);
            this.pnlDate.Controls.Add(this.BtnSendDT);
            this.pnlDate.Controls.Add(this.BtnReciveDT);
            this.pnlDate.Controls.Add(this.txtDate);
            this.pnlDate.Location = new System.Drawing.Point(24, 29);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(135, 177);
            this.pnlDate.TabIndex = 17;
            // 
            // FrmScalePartKarin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 615);
            this.Name = "FrmScalePartKarin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmScalePart_FormClosing);
            this.Load += new System.EventHandler(this.FrmScalePart_Load);
            this.panel1.ResumeLayout(false);
            this.partControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.MyButton BtnReciveH1;
        private System.Windows.Forms.MyButton BtnReciveH2;
        private System.Windows.Forms.MyButton BtnReciveS1;
        private System.Windows.Forms.MyButton BtnReciveS2;
        private System.Windows.Forms.MyButton BtnSendH1;
        private System.Windows.Forms.MyButton BtnSendH2;
        private System.Windows.Forms.MyButton BtnSendS1;
        private System.Windows.Forms.MyButton BtnSendS2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHeader1;
        private System.Windows.Forms.TextBox txtHeader2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFooter1;
        private System.Windows.Forms.TextBox txtFooter2;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.MyButton BtnReciveDT;
        private System.Windows.Forms.MyButton BtnSendDT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlDate;
    }
}
