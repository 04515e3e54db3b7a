namespace View.Cart
{
    partial class UCCartInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAccBank = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblPayedCode = new System.Windows.Forms.Label();
            this.txtPayedCode = new System.Windows.Forms.TextBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblAccBank
            // 
            this.lblAccBank.AutoSize = true;
            this.lblAccBank.Location = new System.Drawing.Point(436, 4);
            this.lblAccBank.Name = "lblAccBank";
            this.lblAccBank.Size = new System.Drawing.Size(160, 22);
            this.lblAccBank.TabIndex = 0;
            this.lblAccBank.Text = "";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(300, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(130, 27);
            this.txtValue.TabIndex = 1;
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // lblPayedCode
            // 
            this.lblPayedCode.AutoSize = true;
            this.lblPayedCode.Location = new System.Drawing.Point(244, 4);
            this.lblPayedCode.Name = "lblPayedCode";
            this.lblPayedCode.Size = new System.Drawing.Size(50, 22);
            this.lblPayedCode.TabIndex = 2;
            this.lblPayedCode.Text = "پیگیری";
            // 
            // txtPayedCode
            // 
            this.txtPayedCode.Location = new System.Drawing.Point(148, 4);
            this.txtPayedCode.Name = "txtPayedCode";
            this.txtPayedCode.Size = new System.Drawing.Size(90, 27);
            this.txtPayedCode.TabIndex = 3;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(2, 4);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(140, 27);
            this.txtComment.TabIndex = 4;
            // 
            // UCCartInfo
            // 
            this.Size = new System.Drawing.Size(600, 34);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.txtPayedCode);
            this.Controls.Add(this.lblPayedCode);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblAccBank);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCCartInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Enter += new System.EventHandler(this.UCCartInfo_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAccBank;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblPayedCode;
        private System.Windows.Forms.TextBox txtPayedCode;
        private System.Windows.Forms.TextBox txtComment;
    }
}
