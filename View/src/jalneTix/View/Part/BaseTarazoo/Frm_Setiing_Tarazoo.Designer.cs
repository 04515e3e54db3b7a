namespace jalneTix.View.Part.BaseTarazoo
{
    partial class Frm_Setiing_Tarazoo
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

        private void InitializeComponent()
        {
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.chUseScaleBarcodeJam = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rbtnScalePand = new System.Windows.Forms.RadioButton();
            this.rbtnScaleKarin = new System.Windows.Forms.RadioButton();
            this.chUsePriceFromScale = new System.Windows.Forms.CheckBox();
            this.GbTarazoo = new System.Windows.Forms.GroupBox();
            this.CbConvertToToman = new System.Windows.Forms.CheckBox();
            this.btnMahakSetting = new System.Windows.Forms.MyButton();
            this.RbMahakMDS = new System.Windows.Forms.RadioButton();
            this.CbReadLastFactor = new System.Windows.Forms.CheckBox();
            this.CbRadinRealFactor = new System.Windows.Forms.CheckBox();
            this.btnRadinSetting = new System.Windows.Forms.MyButton();
            this.RbRadin = new System.Windows.Forms.RadioButton();
            this.btnKarinSetting = new System.Windows.Forms.MyButton();
            this.RbKarin = new System.Windows.Forms.RadioButton();
            this.rbIsSadrLSG = new System.Windows.Forms.RadioButton();
            this.rbIsSadrGroup = new System.Windows.Forms.RadioButton();
            this.PanelSadrSimpleCOM = new System.Windows.Forms.Panel();
            this.txtSadrSimpleCOM = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chIsUseTarazoo = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.GbTarazoo.SuspendLayout();
            this.PanelSadrSimpleCOM.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.groupBox22);
            this.groupBox21.Controls.Add(this.chUsePriceFromScale);
            this.groupBox21.Controls.Add(this.GbTarazoo);
            this.groupBox21.Controls.Add(this.chIsUseTarazoo);
            this.groupBox21.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox21.Location = new System.Drawing.Point(17, 82);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox21.Size = new System.Drawing.Size(979, 239);
            this.groupBox21.TabIndex = 2;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "تنظیمات ترازو";
            // 
            // chUseScaleBarcodeJam
            // 
            this.chUseScaleBarcodeJam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUseScaleBarcodeJam.AutoSize = true;
            this.chUseScaleBarcodeJam.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.chUseScaleBarcodeJam.Location = new System.Drawing.Point(72, 0);
            this.chUseScaleBarcodeJam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chUseScaleBarcodeJam.Name = "chUseScaleBarcodeJam";
            this.chUseScaleBarcodeJam.Size = new System.Drawing.Size(157, 28);
            this.chUseScaleBarcodeJam.TabIndex = 3;
            this.chUseScaleBarcodeJam.Text = "استفاده از بارکد جمع کل";
            this.chUseScaleBarcodeJam.UseVisualStyleBackColor = true;
            this.chUseScaleBarcodeJam.CheckedChanged += new System.EventHandler(this.chUseScaleBarcodeJam_CheckedChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox22.Controls.Add(this.chUseScaleBarcodeJam);
            this.groupBox22.Controls.Add(this.rbtnScalePand);
            this.groupBox22.Controls.Add(this.rbtnScaleKarin);
            this.groupBox22.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox22.Location = new System.Drawing.Point(722, 102);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox22.Size = new System.Drawing.Size(236, 127);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            // 
            // rbtnScalePand
            // 
            this.rbtnScalePand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnScalePand.AutoSize = true;
            this.rbtnScalePand.Enabled = false;
            this.rbtnScalePand.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.rbtnScalePand.Location = new System.Drawing.Point(84, 64);
            this.rbtnScalePand.Name = "rbtnScalePand";
            this.rbtnScalePand.Size = new System.Drawing.Size(133, 28);
            this.rbtnScalePand.TabIndex = 1;
            this.rbtnScalePand.Text = "ترازوی پنـــــــد";
            this.rbtnScalePand.UseVisualStyleBackColor = true;
            this.rbtnScalePand.Visible = false;
            // 
            // rbtnScaleKarin
            // 
            this.rbtnScaleKarin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnScaleKarin.AutoSize = true;
            this.rbtnScaleKarin.Enabled = false;
            this.rbtnScaleKarin.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.rbtnScaleKarin.Location = new System.Drawing.Point(106, 30);
            this.rbtnScaleKarin.Name = "rbtnScaleKarin";
            this.rbtnScaleKarin.Size = new System.Drawing.Size(111, 28);
            this.rbtnScaleKarin.TabIndex = 0;
            this.rbtnScaleKarin.Text = "ترازوی کــارین";
            this.rbtnScaleKarin.UseVisualStyleBackColor = true;
            // 
            // chUsePriceFromScale
            // 
            this.chUsePriceFromScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUsePriceFromScale.AutoSize = true;
            this.chUsePriceFromScale.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.chUsePriceFromScale.Location = new System.Drawing.Point(789, 64);
            this.chUsePriceFromScale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chUsePriceFromScale.Name = "chUsePriceFromScale";
            this.chUsePriceFromScale.Size = new System.Drawing.Size(168, 28);
            this.chUsePriceFromScale.TabIndex = 1;
            this.chUsePriceFromScale.Text = "خواندن قیمت واحد از ترازو";
            this.chUsePriceFromScale.UseVisualStyleBackColor = true;
            // 
            // GbTarazoo
            // 
            this.GbTarazoo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GbTarazoo.Controls.Add(this.CbConvertToToman);
            this.GbTarazoo.Controls.Add(this.btnMahakSetting);
            this.GbTarazoo.Controls.Add(this.RbMahakMDS);
            this.GbTarazoo.Controls.Add(this.CbReadLastFactor);
            this.GbTarazoo.Controls.Add(this.CbRadinRealFactor);
            this.GbTarazoo.Controls.Add(this.btnRadinSetting);
            this.GbTarazoo.Controls.Add(this.RbRadin);
            this.GbTarazoo.Controls.Add(this.btnKarinSetting);
            this.GbTarazoo.Controls.Add(this.RbKarin);
            this.GbTarazoo.Controls.Add(this.rbIsSadrLSG);
            this.GbTarazoo.Controls.Add(this.rbIsSadrGroup);
            this.GbTarazoo.Controls.Add(this.PanelSadrSimpleCOM);
            this.GbTarazoo.Enabled = false;
            this.GbTarazoo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.GbTarazoo.Location = new System.Drawing.Point(18, 18);
            this.GbTarazoo.Name = "GbTarazoo";
            this.GbTarazoo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GbTarazoo.Size = new System.Drawing.Size(685, 215);
            this.GbTarazoo.TabIndex = 4;
            this.GbTarazoo.TabStop = false;
            this.GbTarazoo.Text = "نوع ترازو";
            // 
            // CbConvertToToman
            // 
            this.CbConvertToToman.AutoSize = true;
            this.CbConvertToToman.Location = new System.Drawing.Point(36, 164);
            this.CbConvertToToman.Name = "CbConvertToToman";
            this.CbConvertToToman.Size = new System.Drawing.Size(308, 28);
            this.CbConvertToToman.TabIndex = 15;
            this.CbConvertToToman.Text = "تبدیل مبالغ به تومان (در صورتی که مبالغ ریال هستند)";
            this.CbConvertToToman.UseVisualStyleBackColor = true;
            this.CbConvertToToman.Visible = false;
            // 
            // btnMahakSetting
            // 
            this.btnMahakSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMahakSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMahakSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMahakSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMahakSetting.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMahakSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMahakSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnMahakSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMahakSetting.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMahakSetting.ID = ((long)(-1));
            this.btnMahakSetting.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnMahakSetting.Location = new System.Drawing.Point(417, 163);
            this.btnMahakSetting.Name = "btnMahakSetting";
            this.btnMahakSetting.Size = new System.Drawing.Size(63, 31);
            this.btnMahakSetting.TabIndex = 14;
            this.btnMahakSetting.Text = "تنظیمات";
            this.btnMahakSetting.UseVisualStyleBackColor = false;
            this.btnMahakSetting.Visible = false;
            this.btnMahakSetting.Click += new System.EventHandler(this.btnMahakSetting_Click);
            // 
            // RbMahakMDS
            // 
            this.RbMahakMDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RbMahakMDS.AutoSize = true;
            this.RbMahakMDS.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.RbMahakMDS.Location = new System.Drawing.Point(511, 167);
            this.RbMahakMDS.Name = "RbMahakMDS";
            this.RbMahakMDS.Size = new System.Drawing.Size(156, 28);
            this.RbMahakMDS.TabIndex = 9;
            this.RbMahakMDS.Text = "ترازو محک MDS14000";
            this.RbMahakMDS.UseVisualStyleBackColor = true;
            this.RbMahakMDS.CheckedChanged += new System.EventHandler(this.RbMahakMDS_CheckedChanged);
            // 
            // CbReadLastFactor
            // 
            this.CbReadLastFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbReadLastFactor.AutoSize = true;
            this.CbReadLastFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.CbReadLastFactor.Location = new System.Drawing.Point(36, 132);
            this.CbReadLastFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbReadLastFactor.Name = "CbReadLastFactor";
            this.CbReadLastFactor.Size = new System.Drawing.Size(140, 28);
            this.CbReadLastFactor.TabIndex = 8;
            this.CbReadLastFactor.Text = "خواندن آخرین فاکتور";
            this.CbReadLastFactor.UseVisualStyleBackColor = true;
            this.CbReadLastFactor.Visible = false;
            // 
            // CbRadinRealFactor
            // 
            this.CbRadinRealFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbRadinRealFactor.AutoSize = true;
            this.CbRadinRealFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.CbRadinRealFactor.Location = new System.Drawing.Point(184, 132);
            this.CbRadinRealFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbRadinRealFactor.Name = "CbRadinRealFactor";
            this.CbRadinRealFactor.Size = new System.Drawing.Size(226, 28);
            this.CbRadinRealFactor.TabIndex = 7;
            this.CbRadinRealFactor.Text = "خواندن لحظه ای فاکتور از طریق Wifi";
            this.CbRadinRealFactor.UseVisualStyleBackColor = true;
            this.CbRadinRealFactor.Visible = false;
            // 
            // btnRadinSetting
            // 
            this.btnRadinSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRadinSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRadinSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRadinSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRadinSetting.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRadinSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRadinSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnRadinSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRadinSetting.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRadinSetting.ID = ((long)(-1));
            this.btnRadinSetting.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRadinSetting.Location = new System.Drawing.Point(417, 129);
            this.btnRadinSetting.Name = "btnRadinSetting";
            this.btnRadinSetting.Size = new System.Drawing.Size(63, 31);
            this.btnRadinSetting.TabIndex = 6;
            this.btnRadinSetting.Text = "تنظیمات";
            this.btnRadinSetting.UseVisualStyleBackColor = false;
            this.btnRadinSetting.Visible = false;
            this.btnRadinSetting.Click += new System.EventHandler(this.btnRadinSetting_Click);
            // 
            // RbRadin
            // 
            this.RbRadin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RbRadin.AutoSize = true;
            this.RbRadin.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.RbRadin.Location = new System.Drawing.Point(546, 131);
            this.RbRadin.Name = "RbRadin";
            this.RbRadin.Size = new System.Drawing.Size(121, 28);
            this.RbRadin.TabIndex = 5;
            this.RbRadin.Text = "ترازو رادین 8800 ";
            this.RbRadin.UseVisualStyleBackColor = true;
            this.RbRadin.CheckedChanged += new System.EventHandler(this.RbRadin_CheckedChanged);
            // 
            // btnKarinSetting
            // 
            this.btnKarinSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKarinSetting.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnKarinSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnKarinSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarinSetting.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnKarinSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnKarinSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnKarinSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKarinSetting.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnKarinSetting.ID = ((long)(-1));
            this.btnKarinSetting.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnKarinSetting.Location = new System.Drawing.Point(416, 94);
            this.btnKarinSetting.Name = "btnKarinSetting";
            this.btnKarinSetting.Size = new System.Drawing.Size(63, 31);
            this.btnKarinSetting.TabIndex = 4;
            this.btnKarinSetting.Text = "تنظیمات";
            this.btnKarinSetting.UseVisualStyleBackColor = false;
            this.btnKarinSetting.Visible = false;
            this.btnKarinSetting.Click += new System.EventHandler(this.btnKarinSetting_Click);
            // 
            // RbKarin
            // 
            this.RbKarin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RbKarin.AutoSize = true;
            this.RbKarin.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.RbKarin.Location = new System.Drawing.Point(532, 97);
            this.RbKarin.Name = "RbKarin";
            this.RbKarin.Size = new System.Drawing.Size(135, 28);
            this.RbKarin.TabIndex = 3;
            this.RbKarin.Text = "ترازو کارین PC-100";
            this.RbKarin.UseVisualStyleBackColor = true;
            this.RbKarin.CheckedChanged += new System.EventHandler(this.RbKarin_CheckedChanged);
            // 
            // rbIsSadrLSG
            // 
            this.rbIsSadrLSG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbIsSadrLSG.AutoSize = true;
            this.rbIsSadrLSG.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.rbIsSadrLSG.Location = new System.Drawing.Point(502, 62);
            this.rbIsSadrLSG.Name = "rbIsSadrLSG";
            this.rbIsSadrLSG.Size = new System.Drawing.Size(165, 28);
            this.rbIsSadrLSG.TabIndex = 2;
            this.rbIsSadrLSG.Text = "گروه صنعتی صدر (LSG)";
            this.rbIsSadrLSG.UseVisualStyleBackColor = true;
            // 
            // rbIsSadrGroup
            // 
            this.rbIsSadrGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbIsSadrGroup.AutoSize = true;
            this.rbIsSadrGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.rbIsSadrGroup.Location = new System.Drawing.Point(508, 28);
            this.rbIsSadrGroup.Name = "rbIsSadrGroup";
            this.rbIsSadrGroup.Size = new System.Drawing.Size(159, 28);
            this.rbIsSadrGroup.TabIndex = 0;
            this.rbIsSadrGroup.Text = "گروه صنعتی صدر (ویستا)";
            this.rbIsSadrGroup.UseVisualStyleBackColor = true;
            this.rbIsSadrGroup.CheckedChanged += new System.EventHandler(this.rbIsSadrGroup_CheckedChanged);
            // 
            // PanelSadrSimpleCOM
            // 
            this.PanelSadrSimpleCOM.Controls.Add(this.txtSadrSimpleCOM);
            this.PanelSadrSimpleCOM.Controls.Add(this.label13);
            this.PanelSadrSimpleCOM.Location = new System.Drawing.Point(337, 26);
            this.PanelSadrSimpleCOM.Name = "PanelSadrSimpleCOM";
            this.PanelSadrSimpleCOM.Size = new System.Drawing.Size(160, 31);
            this.PanelSadrSimpleCOM.TabIndex = 13;
            // 
            // txtSadrSimpleCOM
            // 
            this.txtSadrSimpleCOM.AccessibleDescription = "نام خانوادگی / نام شرکت";
            this.txtSadrSimpleCOM.AccessibleName = "1";
            this.txtSadrSimpleCOM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSadrSimpleCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSadrSimpleCOM.Location = new System.Drawing.Point(7, 6);
            this.txtSadrSimpleCOM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSadrSimpleCOM.Name = "txtSadrSimpleCOM";
            this.txtSadrSimpleCOM.Size = new System.Drawing.Size(66, 21);
            this.txtSadrSimpleCOM.TabIndex = 1;
            this.txtSadrSimpleCOM.Text = "COM3";
            this.txtSadrSimpleCOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Location = new System.Drawing.Point(76, 5);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 21);
            this.label13.TabIndex = 1;
            this.label13.Text = "شماره پورت :";
            // 
            // chIsUseTarazoo
            // 
            this.chIsUseTarazoo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chIsUseTarazoo.AutoSize = true;
            this.chIsUseTarazoo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.chIsUseTarazoo.Location = new System.Drawing.Point(847, 32);
            this.chIsUseTarazoo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chIsUseTarazoo.Name = "chIsUseTarazoo";
            this.chIsUseTarazoo.Size = new System.Drawing.Size(110, 28);
            this.chIsUseTarazoo.TabIndex = 0;
            this.chIsUseTarazoo.Text = "استفاده از ترازو";
            this.chIsUseTarazoo.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label43);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1006, 37);
            this.panel9.TabIndex = 106;
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(1004, 35);
            this.label43.TabIndex = 4;
            this.label43.Text = "تنظــیــــمـــــــــات ترازو";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleName = ".";
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnReturn.Location = new System.Drawing.Point(451, 44);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(72, 40);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImage = global::jalneTix.Properties.Resources.save;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSave.Location = new System.Drawing.Point(539, 44);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 40);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Frm_Setiing_Tarazoo
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1006, 323);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.groupBox21);
            this.MaximumSize = new System.Drawing.Size(1087, 361);
            this.MinimumSize = new System.Drawing.Size(1022, 361);
            this.Name = "Frm_Setiing_Tarazoo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Setiing_Tarazoo_Load);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.GbTarazoo.ResumeLayout(false);
            this.GbTarazoo.PerformLayout();
            this.PanelSadrSimpleCOM.ResumeLayout(false);
            this.PanelSadrSimpleCOM.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckBox chUseScaleBarcodeJam;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton rbtnScalePand;
        private System.Windows.Forms.RadioButton rbtnScaleKarin;
        private System.Windows.Forms.CheckBox chUsePriceFromScale;
        private System.Windows.Forms.GroupBox GbTarazoo;
        private System.Windows.Forms.CheckBox CbReadLastFactor;
        private System.Windows.Forms.CheckBox CbRadinRealFactor;
        private System.Windows.Forms.MyButton btnRadinSetting;
        private System.Windows.Forms.RadioButton RbRadin;
        private System.Windows.Forms.MyButton btnKarinSetting;
        private System.Windows.Forms.RadioButton RbKarin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSadrSimpleCOM;
        private System.Windows.Forms.RadioButton rbIsSadrLSG;
        private System.Windows.Forms.RadioButton rbIsSadrGroup;
        private System.Windows.Forms.CheckBox chIsUseTarazoo;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.RadioButton RbMahakMDS;
        private System.Windows.Forms.Panel PanelSadrSimpleCOM;
        private System.Windows.Forms.MyButton btnMahakSetting;
        private System.Windows.Forms.CheckBox CbConvertToToman;
    }
}
