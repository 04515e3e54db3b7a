namespace View.Part
{
    partial class FrmConfigGrid_FrmShowPart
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigGrid_FrmShowPart));
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridCustomer = new System.Windows.Forms.DataGridView();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RowUp = new System.Windows.Forms.DataGridViewImageColumn();
            this.RowDown = new System.Windows.Forms.DataGridViewImageColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 35;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 30);
            this.panel1.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(392, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "مدیریت نمایش جدول";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridCustomer
            // 
            this.gridCustomer.AllowUserToAddRows = false;
            this.gridCustomer.AllowUserToDeleteRows = false;
            this.gridCustomer.AllowUserToOrderColumns = true;
            this.gridCustomer.AllowUserToResizeRows = false;
            this.gridCustomer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCustomer.BackgroundColor = System.Drawing.Color.White;
            this.gridCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Radif,
            this.HeaderText,
            this.Width,
            this.Visible,
            this.RowUp,
            this.RowDown,
            this.Name,
            this.DisplayIndex});
            this.gridCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCustomer.Location = new System.Drawing.Point(0, 103);
            this.gridCustomer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridCustomer.MultiSelect = false;
            this.gridCustomer.Name = "gridCustomer";
            this.gridCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridCustomer.RowHeadersVisible = false;
            this.gridCustomer.RowTemplate.Height = 30;
            this.gridCustomer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCustomer.ShowEditingIcon = false;
            this.gridCustomer.Size = new System.Drawing.Size(394, 287);
            this.gridCustomer.TabIndex = 24;
            this.gridCustomer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCustomer_CellContentClick);
            this.gridCustomer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCustomer_CellFormatting);
            // 
            // Radif
            // 
            this.Radif.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Radif.DataPropertyName = "Radif";
            this.Radif.FillWeight = 10F;
            this.Radif.Frozen = true;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Width = 60;
            // 
            // HeaderText
            // 
            this.HeaderText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HeaderText.DataPropertyName = "HeaderText";
            this.HeaderText.Frozen = true;
            this.HeaderText.HeaderText = "نام ";
            this.HeaderText.Name = "HeaderText";
            this.HeaderText.Width = 150;
            // 
            // Width
            // 
            this.Width.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Width.DataPropertyName = "Width";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Width.DefaultCellStyle = dataGridViewCellStyle1;
            this.Width.HeaderText = "پهنا";
            this.Width.Name = "Width";
            this.Width.Width = 50;
            // 
            // Visible
            // 
            this.Visible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Visible.DataPropertyName = "Visible";
            this.Visible.FillWeight = 80F;
            this.Visible.HeaderText = "فعال";
            this.Visible.Name = "Visible";
            this.Visible.Width = 50;
            // 
            // RowUp
            // 
            this.RowUp.HeaderText = "";
            this.RowUp.Image = global::jalneTix.Properties.Resources.Up;
            this.RowUp.Name = "RowUp";
            // 
            // RowDown
            // 
            this.RowDown.HeaderText = "";
            this.RowDown.Image = global::jalneTix.Properties.Resources.Down;
            this.RowDown.Name = "RowDown";
            this.RowDown.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RowDown.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "NameLatin";
            this.Name.Name = "Name";
            this.Name.Visible = false;
            // 
            // DisplayIndex
            // 
            this.DisplayIndex.DataPropertyName = "DisplayIndex";
            this.DisplayIndex.HeaderText = "DisplayIndex";
            this.DisplayIndex.Name = "DisplayIndex";
            this.DisplayIndex.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.Location = new System.Drawing.Point(265, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 29);
            this.button1.TabIndex = 25;
            this.button1.Text = "مرتب سازی ایندکس";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmConfigGrid_FrmShowPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ShowInTaskbar = false;
            this.ClientSize = new System.Drawing.Size(394, 390);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gridCustomer);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSelectGroup_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridCustomer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Width;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Visible;
        private System.Windows.Forms.DataGridViewImageColumn RowUp;
        private System.Windows.Forms.DataGridViewImageColumn RowDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayIndex;
    }
}
