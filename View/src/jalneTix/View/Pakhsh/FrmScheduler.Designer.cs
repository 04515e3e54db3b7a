namespace jalneTix.View.Pakhsh
{
    partial class FrmScheduler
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.FLVVisitor = new System.Windows.Forms.FlowLayoutPanel();
            this.LblFName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmsNextWeek = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmsPreWeek = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FloMain = new System.Windows.Forms.FlowLayoutPanel();
            this.CmbSellLine = new System.Windows.Forms.ComboBox();
            this.LblSellLine = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSarparast = new System.Windows.Forms.Label();
            this.CmbSarparast = new System.Windows.Forms.ComboBox();
            this.BtnPasteWeek = new System.Windows.Forms.MyButton();
            this.BtnCopyWeek = new System.Windows.Forms.MyButton();
            this.BtnSave = new System.Windows.Forms.MyButton();
            this.BtnCurrentWeek = new System.Windows.Forms.MyButton();
            this.BtnNextWeek = new System.Windows.Forms.MyButton();
            this.BtnPreWeek = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 30);
            this.panel1.TabIndex = 1023;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(886, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "زمان بندی بازاریابان";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FLVVisitor
            // 
            this.FLVVisitor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.FLVVisitor.AutoScroll = true;
            this.FLVVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FLVVisitor.Location = new System.Drawing.Point(14, 142);
            this.FLVVisitor.Name = "FLVVisitor";
            this.FLVVisitor.Size = new System.Drawing.Size(235, 459);
            this.FLVVisitor.TabIndex = 1024;
            // 
            // LblFName
            // 
            this.LblFName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFName.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblFName.ForeColor = System.Drawing.Color.ForestGreen;
            this.LblFName.Location = new System.Drawing.Point(426, 79);
            this.LblFName.Name = "LblFName";
            this.LblFName.Size = new System.Drawing.Size(152, 35);
            this.LblFName.TabIndex = 1029;
            this.LblFName.Text = "صبح";
            this.LblFName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Goldenrod;
            this.label1.Location = new System.Drawing.Point(700, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 35);
            this.label1.TabIndex = 1030;
            this.label1.Text = "عصر";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(1008, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 35);
            this.label2.TabIndex = 1031;
            this.label2.Text = "شب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmsNextWeek
            // 
            this.CmsNextWeek.Name = "CmsPreWeek";
            this.CmsNextWeek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmsNextWeek.Size = new System.Drawing.Size(61, 4);
            // 
            // CmsPreWeek
            // 
            this.CmsPreWeek.Name = "CmsPreWeek";
            this.CmsPreWeek.Size = new System.Drawing.Size(61, 4);
            // 
            // FloMain
            // 
            this.FloMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FloMain.AutoScroll = true;
            this.FloMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FloMain.Location = new System.Drawing.Point(255, 117);
            this.FloMain.Name = "FloMain";
            this.FloMain.Size = new System.Drawing.Size(624, 484);
            this.FloMain.TabIndex = 1025;
            // 
            // CmbSellLine
            // 
            this.CmbSellLine.AccessibleDescription = "شهرستان";
            this.CmbSellLine.AccessibleName = "1";
            this.CmbSellLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbSellLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSellLine.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbSellLine.FormattingEnabled = true;
            this.CmbSellLine.IntegralHeight = false;
            this.CmbSellLine.Location = new System.Drawing.Point(91, 44);
            this.CmbSellLine.Name = "CmbSellLine";
            this.CmbSellLine.Size = new System.Drawing.Size(164, 28);
            this.CmbSellLine.TabIndex = 1035;
            this.CmbSellLine.SelectedIndexChanged += new System.EventHandler(this.CmbSellLine_SelectedIndexChanged);
            // 
            // LblSellLine
            // 
            this.LblSellLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.LblSellLine.AutoSize = true;
            this.LblSellLine.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblSellLine.Location = new System.Drawing.Point(19, 46);
            this.LblSellLine.Name = "LblSellLine";
            this.LblSellLine.Size = new System.Drawing.Size(70, 24);
            this.LblSellLine.TabIndex = 1036;
            this.LblSellLine.Text = "خط فروش :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(163, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 26);
            this.label5.TabIndex = 1037;
            this.label5.Text = "بازاریابان";
            // 
            // lblSarparast
            // 
            this.lblSarparast.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSarparast.AutoSize = true;
            this.lblSarparast.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSarparast.Location = new System.Drawing.Point(24, 81);
            this.lblSarparast.Name = "lblSarparast";
            this.lblSarparast.Size = new System.Drawing.Size(64, 24);
            this.lblSarparast.TabIndex = 1039;
            this.lblSarparast.Text = "سرپرست :";
            // 
            // CmbSarparast
            // 
            this.CmbSarparast.AccessibleDescription = "شهرستان";
            this.CmbSarparast.AccessibleName = "1";
            this.CmbSarparast.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbSarparast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSarparast.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbSarparast.FormattingEnabled = true;
            this.CmbSarparast.IntegralHeight = false;
            this.CmbSarparast.Location = new System.Drawing.Point(91, 79);
            this.CmbSarparast.Name = "CmbSarparast";
            this.CmbSarparast.Size = new System.Drawing.Size(164, 28);
            this.CmbSarparast.TabIndex = 1038;
            this.CmbSarparast.SelectedIndexChanged += new System.EventHandler(this.CmbSarparast_SelectedIndexChanged);
            // 
            // BtnPasteWeek
            // 
            this.BtnPasteWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnPasteWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnPasteWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPasteWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPasteWeek.Enabled = false;
            this.BtnPasteWeek.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnPasteWeek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnPasteWeek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnPasteWeek.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnPasteWeek.ID = ((long)(-1));
            this.BtnPasteWeek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPasteWeek.Location = new System.Drawing.Point(745, 36);
            this.BtnPasteWeek.Name = "BtnPasteWeek";
            this.BtnPasteWeek.Size = new System.Drawing.Size(100, 40);
            this.BtnPasteWeek.TabIndex = 1034;
            this.BtnPasteWeek.Text = "چسباندن هفته";
            this.BtnPasteWeek.UseVisualStyleBackColor = false;
            this.BtnPasteWeek.Click += new System.EventHandler(this.BtnPasteWeek_Click);
            // 
            // BtnCopyWeek
            // 
            this.BtnCopyWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnCopyWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCopyWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCopyWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCopyWeek.Enabled = false;
            this.BtnCopyWeek.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnCopyWeek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnCopyWeek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnCopyWeek.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnCopyWeek.ID = ((long)(-1));
            this.BtnCopyWeek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCopyWeek.Location = new System.Drawing.Point(639, 36);
            this.BtnCopyWeek.Name = "BtnCopyWeek";
            this.BtnCopyWeek.Size = new System.Drawing.Size(100, 40);
            this.BtnCopyWeek.TabIndex = 1033;
            this.BtnCopyWeek.Text = "کپی هفته";
            this.BtnCopyWeek.UseVisualStyleBackColor = false;
            this.BtnCopyWeek.Click += new System.EventHandler(this.BtnCopyWeek_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSave.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSave.ID = ((long)(-1));
            this.BtnSave.Image = global::jalneTix.Properties.Resources.save;
            this.BtnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.Location = new System.Drawing.Point(311, 37);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(77, 40);
            this.BtnSave.TabIndex = 1032;
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnCurrentWeek
            // 
            this.BtnCurrentWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnCurrentWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCurrentWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCurrentWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCurrentWeek.Enabled = false;
            this.BtnCurrentWeek.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnCurrentWeek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnCurrentWeek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnCurrentWeek.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnCurrentWeek.ID = ((long)(-1));
            this.BtnCurrentWeek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCurrentWeek.Location = new System.Drawing.Point(477, 36);
            this.BtnCurrentWeek.Name = "BtnCurrentWeek";
            this.BtnCurrentWeek.Size = new System.Drawing.Size(81, 40);
            this.BtnCurrentWeek.TabIndex = 1028;
            this.BtnCurrentWeek.Text = "هفته جاری";
            this.BtnCurrentWeek.UseVisualStyleBackColor = false;
            this.BtnCurrentWeek.Click += new System.EventHandler(this.BtnCurrentWeek_Click);
            // 
            // BtnNextWeek
            // 
            this.BtnNextWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnNextWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnNextWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNextWeek.ContextMenuStrip = this.CmsNextWeek;
            this.BtnNextWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnNextWeek.Enabled = false;
            this.BtnNextWeek.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnNextWeek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnNextWeek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnNextWeek.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnNextWeek.ID = ((long)(-1));
            this.BtnNextWeek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNextWeek.Location = new System.Drawing.Point(564, 37);
            this.BtnNextWeek.Name = "BtnNextWeek";
            this.BtnNextWeek.Size = new System.Drawing.Size(69, 40);
            this.BtnNextWeek.TabIndex = 1027;
            this.BtnNextWeek.Text = "هفته بعد";
            this.BtnNextWeek.UseVisualStyleBackColor = false;
            this.BtnNextWeek.Click += new System.EventHandler(this.BtnNextWeek_Click);
            // 
            // BtnPreWeek
            // 
            this.BtnPreWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnPreWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnPreWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPreWeek.ContextMenuStrip = this.CmsPreWeek;
            this.BtnPreWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPreWeek.Enabled = false;
            this.BtnPreWeek.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnPreWeek.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnPreWeek.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnPreWeek.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnPreWeek.ID = ((long)(-1));
            this.BtnPreWeek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPreWeek.Location = new System.Drawing.Point(394, 37);
            this.BtnPreWeek.Name = "BtnPreWeek";
            this.BtnPreWeek.Size = new System.Drawing.Size(77, 40);
            this.BtnPreWeek.TabIndex = 1026;
            this.BtnPreWeek.Text = "هفته قبل";
            this.BtnPreWeek.UseVisualStyleBackColor = false;
            this.BtnPreWeek.Click += new System.EventHandler(this.BtnPreWeek_Click);
            // 
            // FrmScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 601);
            this.Controls.Add(this.lblSarparast);
            this.Controls.Add(this.CmbSarparast);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.LblSellLine);
            this.Controls.Add(this.CmbSellLine);
            this.Controls.Add(this.BtnPasteWeek);
            this.Controls.Add(this.BtnCopyWeek);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblFName);
            this.Controls.Add(this.BtnCurrentWeek);
            this.Controls.Add(this.BtnNextWeek);
            this.Controls.Add(this.BtnPreWeek);
            this.Controls.Add(this.FloMain);
            this.Controls.Add(this.FLVVisitor);
            this.Controls.Add(this.panel1);
            this.Name = "FrmScheduler";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmGetName_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel FLVVisitor;
        private System.Windows.Forms.MyButton BtnPreWeek;
        private System.Windows.Forms.MyButton BtnNextWeek;
        private System.Windows.Forms.MyButton BtnCurrentWeek;
        private System.Windows.Forms.Label LblFName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MyButton BtnSave;
        private System.Windows.Forms.FlowLayoutPanel FloMain;
        private System.Windows.Forms.ContextMenuStrip CmsPreWeek;
        private System.Windows.Forms.ContextMenuStrip CmsNextWeek;
        private System.Windows.Forms.MyButton BtnCopyWeek;
        private System.Windows.Forms.MyButton BtnPasteWeek;
        private System.Windows.Forms.ComboBox CmbSellLine;
        private System.Windows.Forms.Label LblSellLine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSarparast;
        private System.Windows.Forms.ComboBox CmbSarparast;
    }
}
