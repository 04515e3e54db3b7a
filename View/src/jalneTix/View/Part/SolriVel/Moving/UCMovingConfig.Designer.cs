namespace jalneTix.View.Part.SolriVel.Moving
{
    partial class UCMovingConfig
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMemoryFrom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemoryTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RbMoving = new System.Windows.Forms.RadioButton();
            this.RbRemove = new System.Windows.Forms.RadioButton();
            this.BtnRemove = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // txtMemoryFrom
            // 
            this.txtMemoryFrom.AccessibleDescription = "از حافظه";
            this.txtMemoryFrom.AccessibleName = "1";
            this.txtMemoryFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemoryFrom.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMemoryFrom.Location = new System.Drawing.Point(342, 9);
            this.txtMemoryFrom.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtMemoryFrom.Name = "txtMemoryFrom";
            this.txtMemoryFrom.Size = new System.Drawing.Size(77, 27);
            this.txtMemoryFrom.TabIndex = 0;
            this.txtMemoryFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(420, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 24);
            this.label1.TabIndex = 115;
            this.label1.Text = "از حافظه :";
            // 
            // txtMemoryTo
            // 
            this.txtMemoryTo.AccessibleDescription = "به حافظه";
            this.txtMemoryTo.AccessibleName = "1";
            this.txtMemoryTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemoryTo.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMemoryTo.Location = new System.Drawing.Point(198, 9);
            this.txtMemoryTo.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtMemoryTo.Name = "txtMemoryTo";
            this.txtMemoryTo.Size = new System.Drawing.Size(77, 27);
            this.txtMemoryTo.TabIndex = 1;
            this.txtMemoryTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(276, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 24);
            this.label2.TabIndex = 117;
            this.label2.Text = "به حافظه :";
            // 
            // RbMoving
            // 
            this.RbMoving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RbMoving.AutoSize = true;
            this.RbMoving.Checked = true;
            this.RbMoving.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.RbMoving.Location = new System.Drawing.Point(109, 9);
            this.RbMoving.Name = "RbMoving";
            this.RbMoving.Size = new System.Drawing.Size(82, 28);
            this.RbMoving.TabIndex = 2;
            this.RbMoving.TabStop = true;
            this.RbMoving.Text = "جا به جایی";
            this.RbMoving.UseVisualStyleBackColor = true;
            this.RbMoving.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // RbRemove
            // 
            this.RbRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RbRemove.AutoSize = true;
            this.RbRemove.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.RbRemove.Location = new System.Drawing.Point(30, 9);
            this.RbRemove.Name = "RbRemove";
            this.RbRemove.Size = new System.Drawing.Size(78, 28);
            this.RbRemove.TabIndex = 3;
            this.RbRemove.Text = "جایگزینی";
            this.RbRemove.UseVisualStyleBackColor = true;
            // 
            // BtnRemove
            // 
            this.BtnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRemove.BackColor = System.Drawing.Color.Transparent;
            this.BtnRemove.BackgroundImage = global::jalneTix.Properties.Resources.Cancel_50;
            this.BtnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRemove.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnRemove.FlatAppearance.BorderSize = 0;
            this.BtnRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRemove.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnRemove.Location = new System.Drawing.Point(6, 13);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(20, 20);
            this.BtnRemove.TabIndex = 118;
            this.BtnRemove.UseVisualStyleBackColor = false;
            this.BtnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // UCMovingConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnRemove);
            this.Controls.Add(this.RbRemove);
            this.Controls.Add(this.RbMoving);
            this.Controls.Add(this.txtMemoryTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMemoryFrom);
            this.Controls.Add(this.label1);
            this.Name = "UCMovingConfig";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(491, 45);
            this.Load += new System.EventHandler(this.UCMovingConfig_Load);
            this.MouseEnter += new System.EventHandler(this.UCMovingConfig_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtMemoryFrom;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtMemoryTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RbMoving;
        private System.Windows.Forms.MyButton BtnRemove;
        public System.Windows.Forms.RadioButton RbRemove;
    }
}
