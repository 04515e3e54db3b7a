namespace View.Cart
{
    partial class FrmChandDaryaft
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChandDaryaft));
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDaryaft = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.FLMain = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNesie = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(548, 28);
            this.label2.TabIndex = 3;
            this.label2.Text = "دریــافتــی کـــارت";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 30);
            this.panel1.TabIndex = 6;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 40F;
            this.dataGridViewImageColumn1.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 75;
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDaryaft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDaryaft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDaryaft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDaryaft.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDaryaft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDaryaft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDaryaft.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDaryaft.ID = -1L;
            this.btnDaryaft.Image = jalneTix.Properties.Resources.save;
            this.btnDaryaft.Location = new System.Drawing.Point(203, 34);
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Size = new System.Drawing.Size(75, 40);
            this.btnDaryaft.TabIndex = 1;
            this.btnDaryaft.UseVisualStyleBackColor = false;
            this.btnDaryaft.Click += new System.EventHandler(this.btnDaryaft_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(278, 34);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FLMain
            // 
            this.FLMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLMain.AutoScroll = true;
            this.FLMain.Location = new System.Drawing.Point(0, 121);
            this.FLMain.Name = "FLMain";
            this.FLMain.Size = new System.Drawing.Size(549, 420);
            this.FLMain.TabIndex = 7;
            // 
            // txtNesie
            // 
            this.txtNesie.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtNesie.Enabled = false;
            this.txtNesie.Font = new System.Drawing.Font("B Yekan", 13.25F, System.Drawing.FontStyle.Bold);
            this.txtNesie.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.txtNesie.Location = new System.Drawing.Point(192, 80);
            this.txtNesie.Name = "txtNesie";
            this.txtNesie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNesie.Size = new System.Drawing.Size(197, 35);
            this.txtNesie.TabIndex = 24;
            this.txtNesie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Crimson;
            this.label5.Location = new System.Drawing.Point(146, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 24);
            this.label5.TabIndex = 23;
            this.label5.Text = "نسیه :";
            // 
            // FrmChandDaryaft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(550, 541);
            this.Controls.Add(this.txtNesie);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FLMain);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDaryaft);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChandDaryaft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmChandDaryaft_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.MyButton btnDaryaft;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.FlowLayoutPanel FLMain;
        private System.Windows.Forms.TextBox txtNesie;
        private System.Windows.Forms.Label label5;
    }
}
