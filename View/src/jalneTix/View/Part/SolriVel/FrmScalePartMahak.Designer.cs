namespace jalneTix.View.Part.SolriVel
{
    partial class FrmScalePartMahak
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScalePartMahak));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel1 = new System.MyPanel();
            this.NUD_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_H = new System.Windows.Forms.NumericUpDown();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.BtnGetDate = new System.Windows.Forms.MyButton();
            this.BtnSentDate = new System.Windows.Forms.MyButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PanelSimple = new System.MyPanel();
            this.BtnGetDescription = new System.Windows.Forms.MyButton();
            this.BtnSendDescription = new System.Windows.Forms.MyButton();
            this.txtDescriptionDown = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescriptionUp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.partControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_H)).BeginInit();
            this.PanelSimple.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Text = "مدیــــــریــــت کـــــالا های تـــــــرازو مــحــک";
            // 
            // partControl
            // 
            this.partControl.Controls.Add(this.tabPage3);
            this.partControl.Controls.SetChildIndex(this.tabPage3, 0);
            this.partControl.Controls.SetChildIndex(this.tabPage2, 0);
            this.partControl.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(466, 86);
            this.pictureBox1.Size = new System.Drawing.Size(211, 190);
            // 
            // lblName
            // 
            this.lblName.Size = new System.Drawing.Size(201, 24);
            // 
            // LblNumber
            // 
            this.LblNumber.Location = new System.Drawing.Point(208, 99);
            this.LblNumber.Size = new System.Drawing.Size(223, 24);
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = "پورت :";
            this.lblIp.Size = new System.Drawing.Size(228, 24);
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
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.myPanel1);
            this.tabPage3.Controls.Add(this.PanelSimple);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(684, 322);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "سایر امکانات";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BottomLine = true;
            this.myPanel1.Controls.Add(this.NUD_M);
            this.myPanel1.Controls.Add(this.NUD_H);
            this.myPanel1.Controls.Add(this.txtDate);
            this.myPanel1.Controls.Add(this.BtnGetDate);
            this.myPanel1.Controls.Add(this.BtnSentDate);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.LeftLine = true;
            this.myPanel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.myPanel1.Location = new System.Drawing.Point(337, 119);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.RightLine = true;
            this.myPanel1.Size = new System.Drawing.Size(326, 85);
            this.myPanel1.TabIndex = 8;
            this.myPanel1.TextAlignment = System.TextAlignment.Left;
            this.myPanel1.TopLine = true;
            // 
            // NUD_M
            // 
            this.NUD_M.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_M.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NUD_M.Location = new System.Drawing.Point(195, 48);
            this.NUD_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_M.Name = "NUD_M";
            this.NUD_M.Size = new System.Drawing.Size(62, 29);
            this.NUD_M.TabIndex = 1021;
            this.NUD_M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NUD_H
            // 
            this.NUD_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NUD_H.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NUD_H.Location = new System.Drawing.Point(122, 48);
            this.NUD_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_H.Name = "NUD_H";
            this.NUD_H.Size = new System.Drawing.Size(62, 29);
            this.NUD_H.TabIndex = 1020;
            this.NUD_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(122, 9);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(135, 34);
            this.txtDate.TabIndex = 1019;
            this.txtDate.Text = "13990907";
            this.txtDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BtnGetDate
            // 
            this.BtnGetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGetDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnGetDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnGetDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGetDate.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnGetDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnGetDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnGetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGetDate.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.BtnGetDate.ID = ((long)(-1));
            this.BtnGetDate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnGetDate.Location = new System.Drawing.Point(8, 9);
            this.BtnGetDate.Name = "BtnGetDate";
            this.BtnGetDate.Size = new System.Drawing.Size(101, 32);
            this.BtnGetDate.TabIndex = 1018;
            this.BtnGetDate.Text = "دریافت";
            this.BtnGetDate.UseVisualStyleBackColor = false;
            this.BtnGetDate.Click += new System.EventHandler(this.BtnGetDate_Click);
            // 
            // BtnSentDate
            // 
            this.BtnSentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSentDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSentDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSentDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSentDate.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSentDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSentDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSentDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSentDate.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.BtnSentDate.ID = ((long)(-1));
            this.BtnSentDate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSentDate.Location = new System.Drawing.Point(8, 44);
            this.BtnSentDate.Name = "BtnSentDate";
            this.BtnSentDate.Size = new System.Drawing.Size(101, 32);
            this.BtnSentDate.TabIndex = 1017;
            this.BtnSentDate.Text = "ارسال";
            this.BtnSentDate.UseVisualStyleBackColor = false;
            this.BtnSentDate.Click += new System.EventHandler(this.BtnSentDate_Click);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "آی پی  :";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(254, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 24);
            this.label3.TabIndex = 129;
            this.label3.Text = "ساعت :";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = "آی پی  :";
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(255, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 24);
            this.label4.TabIndex = 127;
            this.label4.Text = "تاریخ :";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = "آی پی  :";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(181, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 24);
            this.label5.TabIndex = 1022;
            this.label5.Text = ":";
            // 
            // PanelSimple
            // 
            this.PanelSimple.BackColor = System.Drawing.Color.Transparent;
            this.PanelSimple.BottomLine = true;
            this.PanelSimple.Controls.Add(this.BtnGetDescription);
            this.PanelSimple.Controls.Add(this.BtnSendDescription);
            this.PanelSimple.Controls.Add(this.txtDescriptionDown);
            this.PanelSimple.Controls.Add(this.label2);
            this.PanelSimple.Controls.Add(this.txtDescriptionUp);
            this.PanelSimple.Controls.Add(this.label1);
            this.PanelSimple.LeftLine = true;
            this.PanelSimple.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.PanelSimple.Location = new System.Drawing.Point(22, 19);
            this.PanelSimple.Name = "PanelSimple";
            this.PanelSimple.RightLine = true;
            this.PanelSimple.Size = new System.Drawing.Size(642, 85);
            this.PanelSimple.TabIndex = 7;
            this.PanelSimple.TextAlignment = System.TextAlignment.Left;
            this.PanelSimple.TopLine = true;
            // 
            // BtnGetDescription
            // 
            this.BtnGetDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnGetDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnGetDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnGetDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGetDescription.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnGetDescription.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnGetDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnGetDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGetDescription.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.BtnGetDescription.ID = ((long)(-1));
            this.BtnGetDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnGetDescription.Location = new System.Drawing.Point(19, 9);
            this.BtnGetDescription.Name = "BtnGetDescription";
            this.BtnGetDescription.Size = new System.Drawing.Size(101, 32);
            this.BtnGetDescription.TabIndex = 1018;
            this.BtnGetDescription.Text = "دریافت";
            this.BtnGetDescription.UseVisualStyleBackColor = false;
            this.BtnGetDescription.Click += new System.EventHandler(this.BtnGetDescription_Click);
            // 
            // BtnSendDescription
            // 
            this.BtnSendDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnSendDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendDescription.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSendDescription.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSendDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSendDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendDescription.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.BtnSendDescription.ID = ((long)(-1));
            this.BtnSendDescription.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendDescription.Location = new System.Drawing.Point(19, 44);
            this.BtnSendDescription.Name = "BtnSendDescription";
            this.BtnSendDescription.Size = new System.Drawing.Size(101, 32);
            this.BtnSendDescription.TabIndex = 1017;
            this.BtnSendDescription.Text = "ارسال";
            this.BtnSendDescription.UseVisualStyleBackColor = false;
            this.BtnSendDescription.Click += new System.EventHandler(this.BtnSendDescription_Click);
            // 
            // txtDescriptionDown
            // 
            this.txtDescriptionDown.AccessibleDescription = "کد";
            this.txtDescriptionDown.AccessibleName = "1";
            this.txtDescriptionDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionDown.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescriptionDown.Location = new System.Drawing.Point(127, 44);
            this.txtDescriptionDown.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtDescriptionDown.Name = "txtDescriptionDown";
            this.txtDescriptionDown.Size = new System.Drawing.Size(381, 34);
            this.txtDescriptionDown.TabIndex = 130;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "آی پی  :";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(512, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 24);
            this.label2.TabIndex = 129;
            this.label2.Text = "تیتر پایین چاپ ترازو :";
            // 
            // txtDescriptionUp
            // 
            this.txtDescriptionUp.AccessibleDescription = "کد";
            this.txtDescriptionUp.AccessibleName = "1";
            this.txtDescriptionUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionUp.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescriptionUp.Location = new System.Drawing.Point(127, 8);
            this.txtDescriptionUp.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtDescriptionUp.Name = "txtDescriptionUp";
            this.txtDescriptionUp.Size = new System.Drawing.Size(381, 34);
            this.txtDescriptionUp.TabIndex = 128;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "آی پی  :";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(512, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 24);
            this.label1.TabIndex = 127;
            this.label1.Text = "تیتر بالای چاپ ترازو :";
            // 
            // FrmScalePartMahak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 615);
            this.Name = "FrmScalePartMahak";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmScalePart_FormClosing);
            this.Load += new System.EventHandler(this.FrmScalePart_Load);
            this.panel1.ResumeLayout(false);
            this.partControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_H)).EndInit();
            this.PanelSimple.ResumeLayout(false);
            this.PanelSimple.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabPage tabPage3;
        private System.MyPanel PanelSimple;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescriptionDown;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescriptionUp;
        protected System.Windows.Forms.MyButton BtnSendDescription;
        protected System.Windows.Forms.MyButton BtnGetDescription;
        private System.MyPanel myPanel1;
        protected System.Windows.Forms.MyButton BtnGetDate;
        protected System.Windows.Forms.MyButton BtnSentDate;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NUD_M;
        private System.Windows.Forms.NumericUpDown NUD_H;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        protected System.Windows.Forms.Label label5;
    }
}
