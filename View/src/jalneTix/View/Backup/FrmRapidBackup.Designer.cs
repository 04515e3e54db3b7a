namespace jalneTix.View.Backup
{
    partial class FrmRapidBackup
    {
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox txtBackUpPath;
        private global::System.Windows.Forms.Button btnBrowseBackUpPath;
        private global::System.Windows.Forms.Panel pnlLoading;
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.Label lblLoading;
        private global::System.Windows.Forms.PictureBox pictureBox2;
        private global::System.Windows.Forms.PictureBox picboxLoading;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmRapidBackup));
            this.label2 = new global::System.Windows.Forms.Label();
            this.txtBackUpPath = new global::System.Windows.Forms.TextBox();
            this.btnBrowseBackUpPath = new global::System.Windows.Forms.Button();
            this.pnlLoading = new global::System.Windows.Forms.Panel();
            this.lblLoading = new global::System.Windows.Forms.Label();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.picboxLoading = new global::System.Windows.Forms.PictureBox();
            this.pnlLoading.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picboxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new global::System.Drawing.Font("B Nazanin", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.label2.Location = new global::System.Drawing.Point(4, 32);
            this.label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(112, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "مسیر ذخیره فایل  :";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.AcceptsReturn = true;
            this.txtBackUpPath.AccessibleDescription = "نام خانوادگی / نام شرکت";
            this.txtBackUpPath.AccessibleName = "1";
            this.txtBackUpPath.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.txtBackUpPath.Location = new global::System.Drawing.Point(116, 29);
            this.txtBackUpPath.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBackUpPath.Name = "txtBackUpPath";
            this.txtBackUpPath.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.txtBackUpPath.Size = new global::System.Drawing.Size(311, 30);
            this.txtBackUpPath.TabIndex = 1;
            this.txtBackUpPath.Enter += new global::System.EventHandler(this.txtBackUpPath_Enter);
            // 
            // btnBrowseBackUpPath
            // 
            this.btnBrowseBackUpPath.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.btnBrowseBackUpPath.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnBrowseBackUpPath.FlatAppearance.BorderColor = global::System.Drawing.Color.CadetBlue;
            this.btnBrowseBackUpPath.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.DodgerBlue;
            this.btnBrowseBackUpPath.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.btnBrowseBackUpPath.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowseBackUpPath.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseBackUpPath.Location = new global::System.Drawing.Point(432, 25);
            this.btnBrowseBackUpPath.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBrowseBackUpPath.Name = "btnBrowseBackUpPath";
            this.btnBrowseBackUpPath.Size = new global::System.Drawing.Size(90, 36);
            this.btnBrowseBackUpPath.TabIndex = 2;
            this.btnBrowseBackUpPath.Text = "پشتیبان گیری";
            this.btnBrowseBackUpPath.UseVisualStyleBackColor = false;
            this.btnBrowseBackUpPath.Click += new global::System.EventHandler(this.btnBrowseBackUpPath_Click);
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.lblLoading);
            this.pnlLoading.Controls.Add(this.pictureBox2);
            this.pnlLoading.Location = new global::System.Drawing.Point(107, 69);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new global::System.Drawing.Size(328, 61);
            this.pnlLoading.TabIndex = 3;
            this.pnlLoading.Visible = false;
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoading.Font = new global::System.Drawing.Font("B Nazanin", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLoading.Location = new global::System.Drawing.Point(4, 15);
            this.lblLoading.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new global::System.Drawing.Size(320, 21);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "در حال ";
            this.lblLoading.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Image = global::jalneTix.Properties.Resources.Loading2;
            this.pictureBox2.Location = new global::System.Drawing.Point(84, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(162, 30);
            this.pictureBox2.TabIndex = 143;
            this.pictureBox2.TabStop = false;
            // 
            // picboxLoading
            // 
            this.picboxLoading.BackgroundImage = global::jalneTix.Properties.Resources.Loading1;
            this.picboxLoading.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.picboxLoading.Location = new global::System.Drawing.Point(443, 66);
            this.picboxLoading.Name = "picboxLoading";
            this.picboxLoading.Size = new global::System.Drawing.Size(66, 67);
            this.picboxLoading.TabIndex = 146;
            this.picboxLoading.TabStop = false;
            // 
            // FrmRapidBackup
            // 
            this.AcceptButton = this.btnBrowseBackUpPath;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.Color.AliceBlue;
            this.ClientSize = new global::System.Drawing.Size(530, 145);
            this.Controls.Add(this.picboxLoading);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBackUpPath);
            this.Controls.Add(this.btnBrowseBackUpPath);
            this.Font = new global::System.Drawing.Font("B Nazanin", 11.25F);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmRapidBackup";
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری سریع";
            this.Load += new global::System.EventHandler(this.FrmRapidBackup_Load);
            this.pnlLoading.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picboxLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
