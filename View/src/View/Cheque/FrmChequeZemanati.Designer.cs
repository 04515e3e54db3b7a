namespace View.Cheque
{
    partial class FrmChequeZemanati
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

        #region <<< Windows Form Designer generated code >>>

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChequeZemanati));
            this.lblType = new System.Windows.Forms.Label();
            this.lblRemind = new System.Windows.Forms.Label();
            this.txtRemind = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRemind1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.txtCreationDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSarResidDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtIndexCh = new System.Windows.Forms.TextBox();
            this.lblIndexCh = new System.Windows.Forms.Label();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblDP = new System.Windows.Forms.Label();
            this.lblVajh = new System.Windows.Forms.Label();
            this.txtDP = new System.Windows.Forms.TextBox();
            this.txtVajh = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCash = new System.Windows.Forms.ComboBox();
            this.lblBankAccOther = new System.Windows.Forms.Label();
            this.txtBankAccOther = new System.Windows.Forms.TextBox();
            this.cmbChBank = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddChDaste = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.PowderBlue;
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblType.Location = new System.Drawing.Point(0, 0);
            this.lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(593, 28);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "چک ضمانتی دریافتی";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRemind
            // 
            this.lblRemind.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemind.Location = new System.Drawing.Point(92, 285);
            this.lblRemind.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(69, 23);
            this.lblRemind.TabIndex = 11;
            this.lblRemind.Text = "باقیمانده :";
            this.lblRemind.Visible = false;
            // 
            // txtRemind
            // 
            this.txtRemind.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtRemind.Location = new System.Drawing.Point(25, 279);
            this.txtRemind.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemind.Name = "txtRemind";
            this.txtRemind.ReadOnly = true;
            this.txtRemind.Size = new System.Drawing.Size(169, 30);
            this.txtRemind.TabIndex = 10000;
            this.txtRemind.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 30);
            this.panel1.TabIndex = 70;
            // 
            // lblRemind1
            // 
            this.lblRemind1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblRemind1.ForeColor = System.Drawing.Color.Red;
            this.lblRemind1.Location = new System.Drawing.Point(413, 279);
            this.lblRemind1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemind1.Name = "lblRemind1";
            this.lblRemind1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemind1.Size = new System.Drawing.Size(188, 31);
            this.lblRemind1.TabIndex = 10;
            this.lblRemind1.Text = "صفر ریال";
            this.lblRemind1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemind1.Visible = false;
            // 
            // btnReturn
            // 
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
            this.btnReturn.Location = new System.Drawing.Point(331, 312);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp_Save.BackgroundImage")));
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_Save.Location = new System.Drawing.Point(234, 311);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(71, 40);
            this.btnUp_Save.TabIndex = 2;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(234, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCreationDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtCreationDate.Location = new System.Drawing.Point(34, 56);
            this.txtCreationDate.Mask = "0000/00/00";
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.PromptChar = '-';
            this.txtCreationDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCreationDate.Size = new System.Drawing.Size(117, 31);
            this.txtCreationDate.TabIndex = 5;
            this.txtCreationDate.TabStop = false;
            this.txtCreationDate.Text = "13990915";
            this.txtCreationDate.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(163, 60);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 23);
            this.label10.TabIndex = 98;
            this.label10.Text = "تاریخ صدور ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSarResidDate);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtIndexCh);
            this.groupBox2.Controls.Add(this.lblIndexCh);
            this.groupBox2.Controls.Add(this.txtCCode);
            this.groupBox2.Controls.Add(this.txtCreationDate);
            this.groupBox2.Controls.Add(this.txtSerial);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cmbCustomer);
            this.groupBox2.Controls.Add(this.lblDP);
            this.groupBox2.Controls.Add(this.lblVajh);
            this.groupBox2.Controls.Add(this.txtDP);
            this.groupBox2.Controls.Add(this.txtVajh);
            this.groupBox2.Controls.Add(this.lblValue);
            this.groupBox2.Controls.Add(this.txtValue);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtComment);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmbCash);
            this.groupBox2.Controls.Add(this.lblBankAccOther);
            this.groupBox2.Controls.Add(this.txtBankAccOther);
            this.groupBox2.Controls.Add(this.cmbChBank);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnAddChDaste);
            this.groupBox2.Location = new System.Drawing.Point(6, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(583, 273);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // txtSarResidDate
            // 
            this.txtSarResidDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSarResidDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtSarResidDate.Location = new System.Drawing.Point(77, 53);
            this.txtSarResidDate.Mask = "0000/00/00";
            this.txtSarResidDate.Name = "txtSarResidDate";
            this.txtSarResidDate.PromptChar = '-';
            this.txtSarResidDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSarResidDate.Size = new System.Drawing.Size(103, 31);
            this.txtSarResidDate.TabIndex = 2;
            this.txtSarResidDate.Text = "13990915";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(182, 58);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 23);
            this.label14.TabIndex = 4009;
            this.label14.Text = "تاریخ سررسید ";
            // 
            // txtIndexCh
            // 
            this.txtIndexCh.AccessibleDescription = "کد پشت نویسی ";
            this.txtIndexCh.AccessibleName = "1";
            this.txtIndexCh.BackColor = System.Drawing.Color.Snow;
            this.txtIndexCh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtIndexCh.Location = new System.Drawing.Point(377, 19);
            this.txtIndexCh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIndexCh.Name = "txtIndexCh";
            this.txtIndexCh.Size = new System.Drawing.Size(117, 30);
            this.txtIndexCh.TabIndex = 10;
            // 
            // lblIndexCh
            // 
            this.lblIndexCh.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIndexCh.Location = new System.Drawing.Point(499, 20);
            this.lblIndexCh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIndexCh.Name = "lblIndexCh";
            this.lblIndexCh.Size = new System.Drawing.Size(83, 35);
            this.lblIndexCh.TabIndex = 4016;
            this.lblIndexCh.Text = "ردیف چک";
            this.lblIndexCh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCCode
            // 
            this.txtCCode.AccessibleName = "";
            this.txtCCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCCode.Location = new System.Drawing.Point(428, 93);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCCode.Size = new System.Drawing.Size(65, 30);
            this.txtCCode.TabIndex = 3;
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            // 
            // txtSerial
            // 
            this.txtSerial.AccessibleDescription = "شماره سریال";
            this.txtSerial.AccessibleName = "1";
            this.txtSerial.BackColor = System.Drawing.Color.Snow;
            this.txtSerial.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerial.Location = new System.Drawing.Point(378, 54);
            this.txtSerial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(117, 30);
            this.txtSerial.TabIndex = 1;
            this.txtSerial.TextChanged += new System.EventHandler(this.txtSerial_TextChanged);
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new System.Drawing.Point(500, 57);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 23);
            this.label22.TabIndex = 4010;
            this.label22.Text = "شماره سریال ";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AccessibleDescription = "طرف حساب";
            this.cmbCustomer.AccessibleName = "1";
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(252, 92);
            this.cmbCustomer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbCustomer.Size = new System.Drawing.Size(169, 32);
            this.cmbCustomer.TabIndex = 4;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            this.cmbCustomer.DropDownClosed += new System.EventHandler(this.cmbCustomer_DropDownClosed);
            this.cmbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCustomer_KeyDown);
            // 
            // lblDP
            // 
            this.lblDP.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDP.Location = new System.Drawing.Point(500, 98);
            this.lblDP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new System.Drawing.Size(77, 23);
            this.lblDP.TabIndex = 4011;
            this.lblDP.Text = "دریافت کننده ";
            this.lblDP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVajh
            // 
            this.lblVajh.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVajh.Location = new System.Drawing.Point(500, 211);
            this.lblVajh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVajh.Name = "lblVajh";
            this.lblVajh.Size = new System.Drawing.Size(45, 23);
            this.lblVajh.TabIndex = 4012;
            this.lblVajh.Text = "در وجه ";
            this.lblVajh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDP
            // 
            this.txtDP.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtDP.Location = new System.Drawing.Point(252, 92);
            this.txtDP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDP.Name = "txtDP";
            this.txtDP.ReadOnly = true;
            this.txtDP.Size = new System.Drawing.Size(169, 30);
            this.txtDP.TabIndex = 2;
            this.txtDP.Visible = false;
            // 
            // txtVajh
            // 
            this.txtVajh.Location = new System.Drawing.Point(326, 204);
            this.txtVajh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtVajh.Name = "txtVajh";
            this.txtVajh.Size = new System.Drawing.Size(169, 30);
            this.txtVajh.TabIndex = 7;
            // 
            // lblValue
            // 
            this.lblValue.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblValue.ForeColor = System.Drawing.Color.Red;
            this.lblValue.Location = new System.Drawing.Point(8, 162);
            this.lblValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblValue.Name = "lblValue";
            this.lblValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblValue.Size = new System.Drawing.Size(368, 39);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "صفر ریال";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValue
            // 
            this.txtValue.AccessibleDescription = "مبلغ";
            this.txtValue.AccessibleName = "1";
            this.txtValue.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.Location = new System.Drawing.Point(378, 167);
            this.txtValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(117, 30);
            this.txtValue.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(500, 171);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 23);
            this.label20.TabIndex = 4002;
            this.label20.Text = "مبلغ ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(500, 243);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "شرح چک";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(34, 238);
            this.txtComment.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(461, 30);
            this.txtComment.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(187, 162);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 23);
            this.label7.TabIndex = 102;
            this.label7.Text = "صندوق ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Visible = false;
            // 
            // cmbCash
            // 
            this.cmbCash.AccessibleDescription = "صندوق";
            this.cmbCash.AccessibleName = "1";
            this.cmbCash.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCash.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCash.DropDownHeight = 220;
            this.cmbCash.Enabled = false;
            this.cmbCash.FormattingEnabled = true;
            this.cmbCash.IntegralHeight = false;
            this.cmbCash.Location = new System.Drawing.Point(11, 51);
            this.cmbCash.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbCash.Name = "cmbCash";
            this.cmbCash.Size = new System.Drawing.Size(169, 31);
            this.cmbCash.TabIndex = 9;
            this.cmbCash.Visible = false;
            // 
            // lblBankAccOther
            // 
            this.lblBankAccOther.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBankAccOther.Location = new System.Drawing.Point(211, 208);
            this.lblBankAccOther.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBankAccOther.Name = "lblBankAccOther";
            this.lblBankAccOther.Size = new System.Drawing.Size(91, 23);
            this.lblBankAccOther.TabIndex = 104;
            this.lblBankAccOther.Text = "شماره حساب ";
            this.lblBankAccOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBankAccOther.Visible = false;
            // 
            // txtBankAccOther
            // 
            this.txtBankAccOther.Location = new System.Drawing.Point(34, 203);
            this.txtBankAccOther.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBankAccOther.Name = "txtBankAccOther";
            this.txtBankAccOther.Size = new System.Drawing.Size(169, 30);
            this.txtBankAccOther.TabIndex = 8;
            this.txtBankAccOther.Visible = false;
            // 
            // cmbChBank
            // 
            this.cmbChBank.AccessibleDescription = "بانک/دسته چک";
            this.cmbChBank.AccessibleName = "1";
            this.cmbChBank.DropDownHeight = 220;
            this.cmbChBank.FormattingEnabled = true;
            this.cmbChBank.IntegralHeight = false;
            this.cmbChBank.Location = new System.Drawing.Point(315, 130);
            this.cmbChBank.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbChBank.Name = "cmbChBank";
            this.cmbChBank.Size = new System.Drawing.Size(180, 31);
            this.cmbChBank.TabIndex = 5;
            this.cmbChBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbChBank_KeyDown);
            this.cmbChBank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbChBank_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(500, 133);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 99;
            this.label3.Text = "دسته چک ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddChDaste
            // 
            this.btnAddChDaste.BackColor = System.Drawing.Color.Transparent;
            this.btnAddChDaste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddChDaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddChDaste.FlatAppearance.BorderSize = 0;
            this.btnAddChDaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddChDaste.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddChDaste.ID = ((long)(-1));
            this.btnAddChDaste.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAddChDaste.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddChDaste.Location = new System.Drawing.Point(274, 130);
            this.btnAddChDaste.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddChDaste.Name = "btnAddChDaste";
            this.btnAddChDaste.Size = new System.Drawing.Size(33, 27);
            this.btnAddChDaste.TabIndex = 105;
            this.btnAddChDaste.TabStop = false;
            this.btnAddChDaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddChDaste.UseVisualStyleBackColor = false;
            this.btnAddChDaste.Click += new System.EventHandler(this.btnAddChDaste_Click);
            // 
            // FrmChequeZemanati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(595, 356);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtRemind);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.lblRemind1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChequeZemanati";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmChequeZemanati_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblRemind;
        private System.Windows.Forms.TextBox txtRemind;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRemind1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbChBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MyButton btnAddChDaste;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.MyMaskedTextBox txtCreationDate;
        private System.Windows.Forms.Label lblBankAccOther;
        private System.Windows.Forms.TextBox txtBankAccOther;
        private System.Windows.Forms.ComboBox cmbCash;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MyMaskedTextBox txtSarResidDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.Label lblDP;
        private System.Windows.Forms.Label lblVajh;
        private System.Windows.Forms.TextBox txtDP;
        private System.Windows.Forms.TextBox txtVajh;
        private System.Windows.Forms.TextBox txtCCode;
        private System.Windows.Forms.TextBox txtIndexCh;
        private System.Windows.Forms.Label lblIndexCh;
    }
}
