namespace jalneTix.View.Part.Ghorfeh
{
    partial class FrmShowGhorfehHistory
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
            this.lblGhorfeh = new System.Windows.Forms.Label();
            this.CmbGhorfeh = new System.Windows.Forms.ComboBox();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.dgvHistoryList = new System.Windows.Forms.DataGridView();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblGhorfeh
            // 
            this.lblGhorfeh.Location = new System.Drawing.Point(660, 15);
            this.lblGhorfeh.Name = "lblGhorfeh";
            this.lblGhorfeh.Size = new System.Drawing.Size(90, 20);
            this.lblGhorfeh.TabIndex = 0;
            this.lblGhorfeh.Text = "غرفه :";
            // 
            // CmbGhorfeh
            // 
            this.CmbGhorfeh.Location = new System.Drawing.Point(440, 12);
            this.CmbGhorfeh.Name = "CmbGhorfeh";
            this.CmbGhorfeh.Size = new System.Drawing.Size(210, 21);
            this.CmbGhorfeh.TabIndex = 1;
            this.CmbGhorfeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGhorfeh.SelectedIndexChanged += new System.EventHandler(this.CmbGhorfeh_SelectedIndexChanged);
            // 
            // dgvHistory
            // 
            this.dgvHistory.Location = new System.Drawing.Point(12, 42);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(736, 220);
            this.dgvHistory.TabIndex = 2;
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.SelectionChanged += new System.EventHandler(this.dgvHistory_SelectionChanged);
            // 
            // dgvHistoryList
            // 
            this.dgvHistoryList.Location = new System.Drawing.Point(12, 270);
            this.dgvHistoryList.Name = "dgvHistoryList";
            this.dgvHistoryList.Size = new System.Drawing.Size(736, 240);
            this.dgvHistoryList.TabIndex = 3;
            this.dgvHistoryList.AllowUserToAddRows = false;
            this.dgvHistoryList.ReadOnly = true;
            this.dgvHistoryList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(12, 518);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowGhorfehHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.dgvHistoryList);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.CmbGhorfeh);
            this.Controls.Add(this.lblGhorfeh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmShowGhorfehHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تاریخچه غرفه ها";
            this.Load += new System.EventHandler(this.FrmShowGhorfehHistory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGhorfeh;
        private System.Windows.Forms.ComboBox CmbGhorfeh;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.DataGridView dgvHistoryList;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
