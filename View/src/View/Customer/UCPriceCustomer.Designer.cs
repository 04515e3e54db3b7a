namespace View.Customer
{
    partial class UCPriceCustomer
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
            this.ChPrice = new System.Windows.Forms.CheckBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ChPrice
            // 
            this.ChPrice.AutoSize = true;
            this.ChPrice.Location = new System.Drawing.Point(30, 6);
            this.ChPrice.Name = "ChPrice";
            this.ChPrice.TabIndex = 0;
            this.ChPrice.Text = "";
            this.ChPrice.Click += new System.EventHandler(this.ChPrice_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(4, 8);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "";
            this.lblCode.Visible = false;
            // 
            // UCPriceCustomer
            // 
            this.Size = new System.Drawing.Size(200, 36);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.ChPrice);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Name = "UCPriceCustomer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox ChPrice;
        public System.Windows.Forms.Label lblCode;
    }
}

