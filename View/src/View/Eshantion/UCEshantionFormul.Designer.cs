using System.ComponentModel;
using System.Windows.Forms;

namespace View.Eshantion
{
    partial class UCEshantionFormul
    {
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
            this.rbPart = new System.Windows.Forms.RadioButton();
            this.cmbPrimProduct = new System.Windows.Forms.ComboBox();
            this.cmbUnitProduct = new System.Windows.Forms.ComboBox();
            this.txtCountProduct = new System.Windows.Forms.TextBox();
            this.rbGsPartGroup = new System.Windows.Forms.RadioButton();
            this.cmbGsPart = new System.Windows.Forms.ComboBox();
            this.txtCountGspart = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // rbPart
            // 
            this.rbPart.AutoSize = true;
            this.rbPart.Checked = true;
            this.rbPart.Location = new System.Drawing.Point(8, 6);
            this.rbPart.Name = "rbPart";
            this.rbPart.Size = new System.Drawing.Size(60, 28);
            this.rbPart.TabIndex = 0;
            this.rbPart.Text = "کالا";
            // 
            // cmbPrimProduct
            // 
            this.cmbPrimProduct.Location = new System.Drawing.Point(70, 4);
            this.cmbPrimProduct.Name = "cmbPrimProduct";
            this.cmbPrimProduct.Size = new System.Drawing.Size(180, 29);
            this.cmbPrimProduct.TabIndex = 1;
            this.cmbPrimProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPrimProduct_KeyDown);
            this.cmbPrimProduct.TextChanged += new System.EventHandler(this.cmbPrimProduct_TextChanged);
            // 
            // cmbUnitProduct
            // 
            this.cmbUnitProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitProduct.FormattingEnabled = true;
            this.cmbUnitProduct.Location = new System.Drawing.Point(255, 4);
            this.cmbUnitProduct.Name = "cmbUnitProduct";
            this.cmbUnitProduct.Size = new System.Drawing.Size(90, 29);
            this.cmbUnitProduct.TabIndex = 2;
            // 
            // txtCountProduct
            // 
            this.txtCountProduct.Location = new System.Drawing.Point(350, 4);
            this.txtCountProduct.Name = "txtCountProduct";
            this.txtCountProduct.Size = new System.Drawing.Size(60, 29);
            this.txtCountProduct.TabIndex = 3;
            // 
            // rbGsPartGroup
            // 
            this.rbGsPartGroup.AutoSize = true;
            this.rbGsPartGroup.Location = new System.Drawing.Point(420, 6);
            this.rbGsPartGroup.Name = "rbGsPartGroup";
            this.rbGsPartGroup.Size = new System.Drawing.Size(80, 28);
            this.rbGsPartGroup.TabIndex = 4;
            this.rbGsPartGroup.Text = "زیر گروه";
            this.rbGsPartGroup.CheckedChanged += new System.EventHandler(this.rbGsPartGroup_CheckedChanged);
            // 
            // cmbGsPart
            // 
            this.cmbGsPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGsPart.FormattingEnabled = true;
            this.cmbGsPart.Location = new System.Drawing.Point(505, 4);
            this.cmbGsPart.Name = "cmbGsPart";
            this.cmbGsPart.Size = new System.Drawing.Size(150, 29);
            this.cmbGsPart.TabIndex = 5;
            // 
            // txtCountGspart
            // 
            this.txtCountGspart.Location = new System.Drawing.Point(660, 4);
            this.txtCountGspart.Name = "txtCountGspart";
            this.txtCountGspart.Size = new System.Drawing.Size(60, 29);
            this.txtCountGspart.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.ID = -1L;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Location = new System.Drawing.Point(725, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(34, 32);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "X";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UCEshantionFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtCountGspart);
            this.Controls.Add(this.cmbGsPart);
            this.Controls.Add(this.rbGsPartGroup);
            this.Controls.Add(this.txtCountProduct);
            this.Controls.Add(this.cmbUnitProduct);
            this.Controls.Add(this.cmbPrimProduct);
            this.Controls.Add(this.rbPart);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCEshantionFormul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(765, 38);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.RadioButton rbPart;
        public System.Windows.Forms.ComboBox cmbPrimProduct;
        public System.Windows.Forms.ComboBox cmbUnitProduct;
        public System.Windows.Forms.TextBox txtCountProduct;
        public System.Windows.Forms.RadioButton rbGsPartGroup;
        public System.Windows.Forms.ComboBox cmbGsPart;
        public System.Windows.Forms.TextBox txtCountGspart;
        private System.Windows.Forms.MyButton btnDelete;
    }
}
