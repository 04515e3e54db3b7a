namespace jalneTix.View.Pakhsh.Location
{
    partial class FrmGetLocations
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.MainMap = new GMap.NET.WindowsForms.GMapControl();
            this.SubMap = new GMap.NET.WindowsForms.GMapControl();
            this.GbArea = new System.Windows.Forms.GroupBox();
            this.RbDirection = new System.Windows.Forms.RadioButton();
            this.RbArea = new System.Windows.Forms.RadioButton();
            this.CbShowCustomer = new System.Windows.Forms.CheckBox();
            this.BtnBack = new System.Windows.Forms.MyButton();
            this.btnAccept = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.GbArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 30);
            this.panel1.TabIndex = 1014;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1012, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "مـــکـــان یابـــــی";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainMap
            // 
            this.MainMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainMap.Bearing = 0F;
            this.MainMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainMap.CanDragMap = true;
            this.MainMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.MainMap.GrayScaleMode = false;
            this.MainMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.MainMap.LevelsKeepInMemmory = 5;
            this.MainMap.Location = new System.Drawing.Point(0, 79);
            this.MainMap.MarkersEnabled = true;
            this.MainMap.MaxZoom = 2;
            this.MainMap.MinZoom = 2;
            this.MainMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.MainMap.Name = "MainMap";
            this.MainMap.NegativeMode = false;
            this.MainMap.PolygonsEnabled = true;
            this.MainMap.RetryLoadTile = 0;
            this.MainMap.RoutesEnabled = true;
            this.MainMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.MainMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.MainMap.ShowTileGridLines = false;
            this.MainMap.Size = new System.Drawing.Size(1014, 501);
            this.MainMap.TabIndex = 1015;
            this.MainMap.Zoom = 0D;
            // 
            // SubMap
            // 
            this.SubMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SubMap.Bearing = 0F;
            this.SubMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SubMap.CanDragMap = true;
            this.SubMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.SubMap.GrayScaleMode = false;
            this.SubMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.SubMap.LevelsKeepInMemmory = 5;
            this.SubMap.Location = new System.Drawing.Point(916, 437);
            this.SubMap.MarkersEnabled = true;
            this.SubMap.MaxZoom = 2;
            this.SubMap.MinZoom = 2;
            this.SubMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.SubMap.Name = "SubMap";
            this.SubMap.NegativeMode = false;
            this.SubMap.PolygonsEnabled = true;
            this.SubMap.RetryLoadTile = 0;
            this.SubMap.RoutesEnabled = true;
            this.SubMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.SubMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.SubMap.ShowTileGridLines = false;
            this.SubMap.Size = new System.Drawing.Size(90, 90);
            this.SubMap.TabIndex = 1017;
            this.SubMap.Visible = false;
            this.SubMap.Zoom = 0D;
            // 
            // GbArea
            // 
            this.GbArea.Controls.Add(this.RbDirection);
            this.GbArea.Controls.Add(this.RbArea);
            this.GbArea.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GbArea.Location = new System.Drawing.Point(5, 28);
            this.GbArea.Name = "GbArea";
            this.GbArea.Size = new System.Drawing.Size(347, 45);
            this.GbArea.TabIndex = 1019;
            this.GbArea.TabStop = false;
            this.GbArea.Text = "تعیین محدوده براساس";
            this.GbArea.Visible = false;
            // 
            // RbDirection
            // 
            this.RbDirection.AutoSize = true;
            this.RbDirection.Location = new System.Drawing.Point(86, 15);
            this.RbDirection.Name = "RbDirection";
            this.RbDirection.Size = new System.Drawing.Size(53, 24);
            this.RbDirection.TabIndex = 1;
            this.RbDirection.Text = "مسیر";
            this.RbDirection.UseVisualStyleBackColor = true;
            // 
            // RbArea
            // 
            this.RbArea.AutoSize = true;
            this.RbArea.Checked = true;
            this.RbArea.Location = new System.Drawing.Point(155, 15);
            this.RbArea.Name = "RbArea";
            this.RbArea.Size = new System.Drawing.Size(63, 24);
            this.RbArea.TabIndex = 0;
            this.RbArea.TabStop = true;
            this.RbArea.Text = "مساحت";
            this.RbArea.UseVisualStyleBackColor = true;
            this.RbArea.CheckedChanged += new System.EventHandler(this.RbArea_CheckedChanged);
            // 
            // CbShowCustomer
            // 
            this.CbShowCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbShowCustomer.AutoSize = true;
            this.CbShowCustomer.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.CbShowCustomer.Location = new System.Drawing.Point(768, 44);
            this.CbShowCustomer.Name = "CbShowCustomer";
            this.CbShowCustomer.Size = new System.Drawing.Size(245, 24);
            this.CbShowCustomer.TabIndex = 1020;
            this.CbShowCustomer.Text = "نمایش طرف حساب های داخل محدوده انتخابی";
            this.CbShowCustomer.UseVisualStyleBackColor = true;
            this.CbShowCustomer.CheckedChanged += new System.EventHandler(this.CbShowCustomer_CheckedChanged);
            // 
            // BtnBack
            // 
            this.BtnBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBack.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnBack.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnBack.ID = ((long)(-1));
            this.BtnBack.Image = global::jalneTix.Properties.Resources._return;
            this.BtnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBack.Location = new System.Drawing.Point(510, 33);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new System.Drawing.Size(84, 40);
            this.BtnBack.TabIndex = 1018;
            this.BtnBack.UseVisualStyleBackColor = false;
            this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAccept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAccept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAccept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAccept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAccept.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAccept.ID = ((long)(-1));
            this.btnAccept.Image = global::jalneTix.Properties.Resources.save;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccept.Location = new System.Drawing.Point(409, 33);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(84, 40);
            this.btnAccept.TabIndex = 1016;
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // FrmGetLocations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 582);
            this.Controls.Add(this.CbShowCustomer);
            this.Controls.Add(this.BtnBack);
            this.Controls.Add(this.SubMap);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.MainMap);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GbArea);
            this.Name = "FrmGetLocations";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGetLocations_Load);
            this.panel1.ResumeLayout(false);
            this.GbArea.ResumeLayout(false);
            this.GbArea.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private GMap.NET.WindowsForms.GMapControl MainMap;
        private System.Windows.Forms.MyButton btnAccept;
        private GMap.NET.WindowsForms.GMapControl SubMap;
        private System.Windows.Forms.MyButton BtnBack;
        private System.Windows.Forms.GroupBox GbArea;
        private System.Windows.Forms.RadioButton RbDirection;
        private System.Windows.Forms.RadioButton RbArea;
        private System.Windows.Forms.CheckBox CbShowCustomer;
    }
}
