namespace jalneTix.View.Backup
{
    partial class FrmRestoreBrowse
    {
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox txtBackUpPath;
        private global::System.Windows.Forms.Button btnOk;
        private global::System.Windows.Forms.Button btnBrowseBackUpPath;
        private global::System.ComponentModel.IContainer components = null;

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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmRestoreBrowse));
            this.label2 = new global::System.Windows.Forms.Label();
            this.txtBackUpPath = new global::System.Windows.Forms.TextBox();
            this.btnOk = new global::System.Windows.Forms.Button();
            this.btnBrowseBackUpPath = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new global::System.Drawing.Font("B Nazanin", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.label2.Location = new global::System.Drawing.Point(9, 21);
            this.label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(70, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "مسیر فایل:";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.AcceptsReturn = true;
            this.txtBackUpPath.AccessibleDescription = "نام خانوادگی / نام شرکت";
            this.txtBackUpPath.AccessibleName = "1";
            this.txtBackUpPath.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.txtBackUpPath.Location = new global::System.Drawing.Point(81, 18);
            this.txtBackUpPath.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBackUpPath.Name = "txtBackUpPath";
            this.txtBackUpPath.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.txtBackUpPath.Size = new global::System.Drawing.Size(299, 30);
            this.txtBackUpPath.TabIndex = 1;
            this.txtBackUpPath.TextChanged += new global::System.EventHandler(this.txtBackUpPath_TextChanged);
            this.txtBackUpPath.Enter += new global::System.EventHandler(this.txtBackUpPath_Enter);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.btnOk.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.BorderColor = global::System.Drawing.Color.CadetBlue;
            this.btnOk.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.DodgerBlue;
            this.btnOk.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.btnOk.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new global::System.Drawing.Point(241, 52);
            this.btnOk.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new global::System.Drawing.Size(42, 36);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new global::System.EventHandler(this.btnOk_Click);
            // 
            // btnBrowseBackUpPath
            // 
            this.btnBrowseBackUpPath.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.btnBrowseBackUpPath.BackColor = global::System.Drawing.Color.SteelBlue;
            this.btnBrowseBackUpPath.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnBrowseBackUpPath.FlatAppearance.BorderColor = global::System.Drawing.Color.CadetBlue;
            this.btnBrowseBackUpPath.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.DodgerBlue;
            this.btnBrowseBackUpPath.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.btnBrowseBackUpPath.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseBackUpPath.Location = new global::System.Drawing.Point(388, 13);
            this.btnBrowseBackUpPath.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBrowseBackUpPath.Name = "btnBrowseBackUpPath";
            this.btnBrowseBackUpPath.Size = new global::System.Drawing.Size(74, 36);
            this.btnBrowseBackUpPath.TabIndex = 3;
            this.btnBrowseBackUpPath.Text = "مسیر";
            this.btnBrowseBackUpPath.UseVisualStyleBackColor = false;
            this.btnBrowseBackUpPath.Click += new global::System.EventHandler(this.btnBrowseBackUpPath_Click);
            // 
            // FrmRestoreBrowse
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.Color.AliceBlue;
            this.ClientSize = new global::System.Drawing.Size(475, 96);
            this.Controls.Add(this.btnBrowseBackUpPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBackUpPath);
            this.Controls.Add(this.btnOk);
            this.Font = new global::System.Drawing.Font("B Nazanin", 11.25F);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmRestoreBrowse";
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب مسیر فایل پشتیبان";
            this.Load += new global::System.EventHandler(this.FrmRestoreBrowse_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
