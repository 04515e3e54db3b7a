namespace jalneTix.View.Pakhsh
{
    partial class FrmGetRange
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
            this.lblRangeName = new System.Windows.Forms.Label();
            this.CbShowCustomer = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelCustomer = new System.Windows.Forms.Panel();
            this.CmbCity = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BtnBack = new System.Windows.Forms.MyButton();
            this.btnAccept = new System.Windows.Forms.MyButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.PanelCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1138, 30);
            this.panel1.TabIndex = 1014;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1136, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "انتـــخاب مــحــدوده";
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
            this.MainMap.Size = new System.Drawing.Size(1138, 474);
            this.MainMap.TabIndex = 1015;
            this.MainMap.Zoom = 0D;
            // 
            // lblRangeName
            // 
            this.lblRangeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRangeName.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRangeName.Location = new System.Drawing.Point(2, 555);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(304, 27);
            this.lblRangeName.TabIndex = 1021;
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CbShowCustomer
            // 
            this.CbShowCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbShowCustomer.AutoSize = true;
            this.CbShowCustomer.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.CbShowCustomer.Location = new System.Drawing.Point(154, 13);
            this.CbShowCustomer.Name = "CbShowCustomer";
            this.CbShowCustomer.Size = new System.Drawing.Size(251, 24);
            this.CbShowCustomer.TabIndex = 1022;
            this.CbShowCustomer.Text = "نمایش طرف حساب های نزدیک به مرکز محدوده";
            this.CbShowCustomer.UseVisualStyleBackColor = true;
            this.CbShowCustomer.CheckedChanged += new System.EventHandler(this.CbShowCustomer_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.label1.Location = new System.Drawing.Point(90, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 19);
            this.label1.TabIndex = 1023;
            this.label1.Text = "کمتر از ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDistance
            // 
            this.txtDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDistance.Location = new System.Drawing.Point(46, 14);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(48, 20);
            this.txtDistance.TabIndex = 1024;
            this.txtDistance.Text = "1";
            this.txtDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDistance.TextChanged += new System.EventHandler(this.txtDistance_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.label2.Location = new System.Drawing.Point(18, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 19);
            this.label2.TabIndex = 1025;
            this.label2.Text = "KM";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelCustomer
            // 
            this.PanelCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelCustomer.Controls.Add(this.txtDistance);
            this.PanelCustomer.Controls.Add(this.CbShowCustomer);
            this.PanelCustomer.Controls.Add(this.label1);
            this.PanelCustomer.Controls.Add(this.label2);
            this.PanelCustomer.Location = new System.Drawing.Point(721, 31);
            this.PanelCustomer.Name = "PanelCustomer";
            this.PanelCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PanelCustomer.Size = new System.Drawing.Size(417, 49);
            this.PanelCustomer.TabIndex = 1026;
            this.PanelCustomer.Visible = false;
            // 
            // CmbCity
            // 
            this.CmbCity.AccessibleDescription = "شهرستان";
            this.CmbCity.AccessibleName = "1";
            this.CmbCity.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbCity.FormattingEnabled = true;
            this.CmbCity.IntegralHeight = false;
            this.CmbCity.Location = new System.Drawing.Point(296, 40);
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(165, 28);
            this.CmbCity.TabIndex = 1039;
            this.CmbCity.SelectedIndexChanged += new System.EventHandler(this.CmbCity_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(227, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 24);
            this.label6.TabIndex = 1040;
            this.label6.Text = "شهرستان :";
            // 
            // CmbState
            // 
            this.CmbState.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbState.FormattingEnabled = true;
            this.CmbState.IntegralHeight = false;
            this.CmbState.Location = new System.Drawing.Point(60, 40);
            this.CmbState.Name = "CmbState";
            this.CmbState.Size = new System.Drawing.Size(165, 28);
            this.CmbState.TabIndex = 1037;
            this.CmbState.SelectedIndexChanged += new System.EventHandler(this.CmbState_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(11, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 24);
            this.label7.TabIndex = 1038;
            this.label7.Text = "استان :";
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
            this.BtnBack.Location = new System.Drawing.Point(572, 33);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new System.Drawing.Size(95, 40);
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
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccept.Location = new System.Drawing.Point(471, 33);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(95, 40);
            this.btnAccept.TabIndex = 1016;
            this.btnAccept.Text = "انتخاب";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(590, 555);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(548, 27);
            this.label3.TabIndex = 1041;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmGetRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 582);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CmbCity);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CmbState);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblRangeName);
            this.Controls.Add(this.BtnBack);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.MainMap);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelCustomer);
            this.Name = "FrmGetRange";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGetLocations_Load);
            this.panel1.ResumeLayout(false);
            this.PanelCustomer.ResumeLayout(false);
            this.PanelCustomer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRangeName;
        private System.Windows.Forms.CheckBox CbShowCustomer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel PanelCustomer;
        private System.Windows.Forms.ComboBox CmbCity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbState;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
    }
}
