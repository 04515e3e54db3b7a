namespace View.Customer
{
    partial class FrmSabegheCustomer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMandeh = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEtebar = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblEtebarMandeh = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.gridSabeghe = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridSabeghe)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(800, 32);
            this.LblHeader.Text = "سابقه طرف حساب";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 80);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblCustomer);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblMandeh);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblEtebar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblEtebarMandeh);
            this.panel1.Controls.Add(this.btnReturn);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "طرف حساب :";
            // 
            // lblCustomer
            // 
            this.lblCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCustomer.Location = new System.Drawing.Point(110, 6);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(250, 28);
            this.lblCustomer.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 10);
            this.label2.Name = "label2";
            this.label2.Text = "مانده حساب :";
            // 
            // lblMandeh
            // 
            this.lblMandeh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandeh.Location = new System.Drawing.Point(480, 6);
            this.lblMandeh.Name = "lblMandeh";
            this.lblMandeh.Size = new System.Drawing.Size(150, 28);
            this.lblMandeh.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 46);
            this.label3.Name = "label3";
            this.label3.Text = "سقف اعتبار :";
            // 
            // lblEtebar
            // 
            this.lblEtebar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEtebar.Location = new System.Drawing.Point(110, 42);
            this.lblEtebar.Name = "lblEtebar";
            this.lblEtebar.Size = new System.Drawing.Size(150, 28);
            this.lblEtebar.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 46);
            this.label4.Name = "label4";
            this.label4.Text = "اعتبار باقی مانده :";
            // 
            // lblEtebarMandeh
            // 
            this.lblEtebarMandeh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEtebarMandeh.Location = new System.Drawing.Point(480, 42);
            this.lblEtebarMandeh.Name = "lblEtebarMandeh";
            this.lblEtebarMandeh.Size = new System.Drawing.Size(150, 28);
            this.lblEtebarMandeh.Text = "";
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(680, 20);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(105, 38);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gridSabeghe
            // 
            this.gridSabeghe.AllowUserToAddRows = false;
            this.gridSabeghe.AllowUserToDeleteRows = false;
            this.gridSabeghe.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridSabeghe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSabeghe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSabeghe.BackgroundColor = System.Drawing.Color.White;
            this.gridSabeghe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                        this.gridSabeghe.MultiSelect = false;
            this.gridSabeghe.ReadOnly = true;
            this.gridSabeghe.RowHeadersVisible = false;
            this.gridSabeghe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSabeghe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSabeghe.Name = "gridSabeghe";
            this.gridSabeghe.Size = new System.Drawing.Size(800, 400);
            this.gridSabeghe.TabIndex = 1;
            // 
            // FrmSabegheCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.gridSabeghe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSabegheCustomer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سابقه طرف حساب";
            this.Load += new System.EventHandler(this.FrmSabegheCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSabeghe)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMandeh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEtebar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblEtebarMandeh;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridView gridSabeghe;
    }
}

