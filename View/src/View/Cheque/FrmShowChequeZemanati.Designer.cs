namespace View.Cheque
{
    partial class FrmShowChequeZemanati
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.gridCheque = new System.Windows.Forms.DataGridView();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnBargashtBe = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(897, 34);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(895, 32);
            this.label4.TabIndex = 1;
            this.label4.Text = "چک های ضمانتی  پرداختی";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDel.Location = new System.Drawing.Point(464, 40);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 40);
            this.btnDel.TabIndex = 127;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(372, 84);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 30);
            this.txtSearch.TabIndex = 122;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(299, 86);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 126;
            this.label25.Text = "جست وجو :";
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
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(548, 40);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 125;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp_Save.Location = new System.Drawing.Point(380, 40);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(75, 40);
            this.btnUp_Save.TabIndex = 124;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.ID = ((long)(-1));
            this.btnNew.Image = global::jalneTix.Properties.Resources.ins;
            this.btnNew.Location = new System.Drawing.Point(289, 40);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 40);
            this.btnNew.TabIndex = 123;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridCheque
            // 
            this.gridCheque.AllowUserToAddRows = false;
            this.gridCheque.AllowUserToDeleteRows = false;
            this.gridCheque.AllowUserToOrderColumns = true;
            this.gridCheque.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridCheque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheque.BackgroundColor = System.Drawing.Color.White;
            this.gridCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Serial,
            this.CCode,
            this.AccBank,
            this.DP,
            this.Value,
            this.SarResidDate,
            this.CreationDate,
            this.ChStateName,
            this.ChequeCode,
            this.Select});
            this.gridCheque.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridCheque.Location = new System.Drawing.Point(0, 126);
            this.gridCheque.Margin = new System.Windows.Forms.Padding(4);
            this.gridCheque.MultiSelect = false;
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.ReadOnly = true;
            this.gridCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridCheque.RowHeadersVisible = false;
            this.gridCheque.RowTemplate.Height = 30;
            this.gridCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheque.ShowEditingIcon = false;
            this.gridCheque.Size = new System.Drawing.Size(897, 418);
            this.gridCheque.TabIndex = 128;
            this.gridCheque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellClick);
            this.gridCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheque_CellFormatting);
            this.gridCheque.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCheque_CellMouseClick);
            this.gridCheque.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCheque_CellMouseDoubleClick);
            this.gridCheque.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellMouseEnter);
            // 
            // Serial
            // 
            this.Serial.DataPropertyName = "Serial";
            this.Serial.FillWeight = 40F;
            this.Serial.HeaderText = "سریال";
            this.Serial.Name = "Serial";
            this.Serial.ReadOnly = true;
            // 
            // CCode
            // 
            this.CCode.DataPropertyName = "CCode";
            this.CCode.HeaderText = "CCode";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.Visible = false;
            // 
            // AccBank
            // 
            this.AccBank.DataPropertyName = "AccBank";
            this.AccBank.HeaderText = "بانک ";
            this.AccBank.Name = "AccBank";
            this.AccBank.ReadOnly = true;
            // 
            // DP
            // 
            this.DP.DataPropertyName = "LNameFName";
            this.DP.HeaderText = "دریافت/پرداخت کننده";
            this.DP.Name = "DP";
            this.DP.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Value.DefaultCellStyle = dataGridViewCellStyle2;
            this.Value.HeaderText = "مبلغ";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // SarResidDate
            // 
            this.SarResidDate.DataPropertyName = "SarResidDate";
            this.SarResidDate.HeaderText = "تاریخ سررسید";
            this.SarResidDate.Name = "SarResidDate";
            this.SarResidDate.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.FillWeight = 90F;
            this.CreationDate.HeaderText = "تاریخ صدور";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // ChStateName
            // 
            this.ChStateName.DataPropertyName = "ChStateName";
            this.ChStateName.FillWeight = 60F;
            this.ChStateName.HeaderText = "وضعیت";
            this.ChStateName.Name = "ChStateName";
            this.ChStateName.ReadOnly = true;
            // 
            // ChequeCode
            // 
            this.ChequeCode.DataPropertyName = "ChequeCode";
            this.ChequeCode.HeaderText = "ChequeCode";
            this.ChequeCode.Name = "ChequeCode";
            this.ChequeCode.ReadOnly = true;
            this.ChequeCode.Visible = false;
            // 
            // Select
            // 
            this.Select.FillWeight = 50F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            // 
            // btnBargashtBe
            // 
            this.btnBargashtBe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBargashtBe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBargashtBe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBargashtBe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBargashtBe.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnBargashtBe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnBargashtBe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnBargashtBe.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBargashtBe.ID = ((long)(-1));
            this.btnBargashtBe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBargashtBe.Location = new System.Drawing.Point(13, 46);
            this.btnBargashtBe.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnBargashtBe.Name = "btnBargashtBe";
            this.btnBargashtBe.Size = new System.Drawing.Size(151, 33);
            this.btnBargashtBe.TabIndex = 129;
            this.btnBargashtBe.Text = "برگشت به طرف حساب";
            this.btnBargashtBe.UseVisualStyleBackColor = false;
            this.btnBargashtBe.Click += new System.EventHandler(this.btnBargashtBe_Click);
            // 
            // FrmShowChequeZemanati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(897, 544);
            this.Controls.Add(this.btnBargashtBe);
            this.Controls.Add(this.gridCheque);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmShowChequeZemanati";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmShowChequeZemanati_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.DataGridView gridCheque;
        private System.Windows.Forms.MyButton btnBargashtBe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn DP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
    }
}
