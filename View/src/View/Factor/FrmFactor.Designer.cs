#pragma warning disable 1591

using System.Windows.Forms;

namespace View.Factor
{
    public partial class FrmFactor
    {
        private void InitializeComponentPart2()
        {
            label23.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            label23.Location = new System.Drawing.Point(439, 83);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(53, 28);
            label23.TabIndex = 156;
            label23.Text = "ش.س :";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label23.Visible = false;
            // 
            // lblSCode
            // 
            this.lblSCode.AutoEllipsis = true;
            lblSCode.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            lblSCode.Location = new System.Drawing.Point(439, 78);
            lblSCode.Name = "lblSCode";
            lblSCode.Size = new System.Drawing.Size(38, 13);
            lblSCode.TabIndex = 155;
            lblSCode.Text = "...";
            lblSCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSCode.Visible = false;
            // 
            // txtCCode
            // 
            this.txtCCode.AccessibleDescription = "کد";
            this.txtCCode.AccessibleName = "1";
            txtCCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtCCode.Font = new System.Drawing.Font("B Nazanin", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtCCode.Location = new System.Drawing.Point(904, 53);
            txtCCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtCCode.Name = "txtCCode";
            txtCCode.Size = new System.Drawing.Size(48, 31);
            txtCCode.TabIndex = 0;
            // 
            // pnlRanande
            // 
            pnlRanande.Controls.Add(cmbRanande);
            pnlRanande.Controls.Add(label16);
            pnlRanande.Location = new System.Drawing.Point(214, 135);
            pnlRanande.Name = "pnlRanande";
            pnlRanande.Size = new System.Drawing.Size(184, 38);
            pnlRanande.TabIndex = 151;
            pnlRanande.Visible = false;
            // 
            // cmbRanande
            // 
            this.cmbRanande.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbRanande.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbRanande.DisplayMember = "LNameFname";
            cmbRanande.DropDownHeight = 220;
            cmbRanande.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold);
            cmbRanande.FormattingEnabled = true;
            cmbRanande.IntegralHeight = false;
            cmbRanande.Items.AddRange(new object[] {
            "فروش",
            "خرید"});
            cmbRanande.Location = new System.Drawing.Point(4, 5);
            cmbRanande.Name = "cmbRanande";
            cmbRanande.Size = new System.Drawing.Size(122, 28);
            cmbRanande.TabIndex = 0;
            cmbRanande.ValueMember = "PersonnelCode";
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label16.Location = new System.Drawing.Point(132, 5);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(43, 28);
            label16.TabIndex = 146;
            label16.Text = "راننده :";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTahvildar
            // 
            pnlTahvildar.Controls.Add(cmbTahvildar);
            pnlTahvildar.Controls.Add(label11);
            pnlTahvildar.Location = new System.Drawing.Point(214, 99);
            pnlTahvildar.Name = "pnlTahvildar";
            pnlTahvildar.Size = new System.Drawing.Size(195, 38);
            pnlTahvildar.TabIndex = 150;
            pnlTahvildar.Visible = false;
            // 
            // cmbTahvildar
            // 
            this.cmbTahvildar.AccessibleDescription = "تحویلدار";
            this.cmbTahvildar.AccessibleName = "1";
            this.cmbTahvildar.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbTahvildar.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbTahvildar.DisplayMember = "LNameFname";
            cmbTahvildar.DropDownHeight = 220;
            cmbTahvildar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold);
            cmbTahvildar.FormattingEnabled = true;
            cmbTahvildar.IntegralHeight = false;
            cmbTahvildar.Items.AddRange(new object[] {
            "فروش",
            "خرید"});
            cmbTahvildar.Location = new System.Drawing.Point(4, 4);
            cmbTahvildar.Name = "cmbTahvildar";
            cmbTahvildar.Size = new System.Drawing.Size(122, 28);
            cmbTahvildar.TabIndex = 0;
            cmbTahvildar.ValueMember = "PersonnelCode";
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("B Nazanin", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label11.Location = new System.Drawing.Point(119, 3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(69, 28);
            label11.TabIndex = 146;
            label11.Text = "تحویلدار :";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReturn
            // 
            btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnReturn.Cursor = Cursors.Hand;
            btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnReturn.ID = -1;
            btnReturn.Image = jalneTix.Properties.Resources._return;
            btnReturn.Location = new System.Drawing.Point(428, 53);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new System.Drawing.Size(75, 40);
            btnReturn.TabIndex = 136;         
            btnReturn.UseVisualStyleBackColor = false;
            // 
            // txtDate
            // 
            txtDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            txtDate.HideSelection = false;
            txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            txtDate.Location = new System.Drawing.Point(11, 84);
            txtDate.Mask = "0000/00/00";
            txtDate.Name = "txtDate";
            txtDate.PromptChar = '-';
            txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDate.Size = new System.Drawing.Size(120, 31);
            txtDate.TabIndex = 3;
            txtDate.Text = "14000127";
            txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // btnSabeghe
            // 
            btnSabeghe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSabeghe.BackColor = System.Drawing.Color.WhiteSmoke;
            btnSabeghe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnSabeghe.Cursor = Cursors.Hand;
            btnSabeghe.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnSabeghe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnSabeghe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnSabeghe.Font = new System.Drawing.Font("B Nazanin", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSabeghe.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            btnSabeghe.ID = -1;
            btnSabeghe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSabeghe.Location = new System.Drawing.Point(806, 52);
            btnSabeghe.Name = "btnSabeghe";
            btnSabeghe.Size = new System.Drawing.Size(59, 32);
            btnSabeghe.TabIndex = 143;
            btnSabeghe.TabStop = false;
            btnSabeghe.Text = "مشخصات ";
            btnSabeghe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSabeghe.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(this.lblAlarmDontKharidCustomer);
            panel1.Controls.Add(PanelUpLeft);
            panel1.Controls.Add(lblWeight);
            panel1.Controls.Add(lblFacType);
            panel1.Controls.Add(label8);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1020, 46);
            panel1.TabIndex = 136;
            panel1.Visible = false;
            // 
            // lblAlarmDontKharidCustomer
            // 
            this.lblAlarmDontKharidCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlarmDontKharidCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblAlarmDontKharidCustomer.ForeColor = System.Drawing.Color.DarkRed;
            this.lblAlarmDontKharidCustomer.Location = new System.Drawing.Point(729, 7);
            this.lblAlarmDontKharidCustomer.Name = "lblAlarmDontKharidCustomer";
            this.lblAlarmDontKharidCustomer.Size = new System.Drawing.Size(284, 28);
            this.lblAlarmDontKharidCustomer.TabIndex = 215;
            this.lblAlarmDontKharidCustomer.Text = "..";
            this.lblAlarmDontKharidCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlarmDontKharidCustomer.Visible = false;
            // 
            // PanelUpLeft
            // 
            PanelUpLeft.Controls.Add(btnRecoverFactor);
            PanelUpLeft.Controls.Add(btnNewFactor);
            PanelUpLeft.Controls.Add(BtnHavePeik);
            PanelUpLeft.Controls.Add(btnUnSave);
            PanelUpLeft.Controls.Add(btnSetting);
            PanelUpLeft.Controls.Add(chMarked);
            PanelUpLeft.Controls.Add(btnOfficial);
            PanelUpLeft.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            PanelUpLeft.Location = new System.Drawing.Point(1, 0);
            PanelUpLeft.Name = "PanelUpLeft";
            PanelUpLeft.Size = new System.Drawing.Size(482, 45);
            PanelUpLeft.TabIndex = 214;
            // 
            // btnRecoverFactor
            // 
            btnRecoverFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            btnRecoverFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRecoverFactor.Cursor = Cursors.Hand;
            btnRecoverFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnRecoverFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnRecoverFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnRecoverFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRecoverFactor.Font = new System.Drawing.Font("B Nazanin", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnRecoverFactor.ID = -1;
            btnRecoverFactor.Image = jalneTix.Properties.Resources.Recover2;
            btnRecoverFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRecoverFactor.Location = new System.Drawing.Point(4, 4);
            btnRecoverFactor.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            btnRecoverFactor.Name = "btnRecoverFactor";
            btnRecoverFactor.Size = new System.Drawing.Size(162, 36);
            btnRecoverFactor.TabIndex = 213;
            btnRecoverFactor.Text = "بازیابی فاکتور های قبلی (Ctrl+R)";
            btnRecoverFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(this.btnRecoverFactor, "برگردان اطلاعات آخرین فاکتور");
            btnRecoverFactor.UseVisualStyleBackColor = false;            
            // 
            // btnNewFactor
            // 
            btnNewFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            btnNewFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnNewFactor.Cursor = Cursors.Hand;
            btnNewFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnNewFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnNewFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnNewFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnNewFactor.ID = -1;
            btnNewFactor.Image = jalneTix.Properties.Resources.Basket_Add;
            btnNewFactor.Location = new System.Drawing.Point(170, 4);
            btnNewFactor.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            btnNewFactor.Name = "btnNewFactor";
            btnNewFactor.Size = new System.Drawing.Size(36, 36);
            btnNewFactor.TabIndex = 153;
            btnNewFactor.Text = " ";
            toolTip.SetToolTip(this.btnNewFactor, "فاکتور جدید");          
            btnNewFactor.UseVisualStyleBackColor = false;
            // 
            // BtnHavePeik
            // 
            BtnHavePeik.BackColor = System.Drawing.Color.WhiteSmoke;
            BtnHavePeik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtnHavePeik.Cursor = Cursors.Hand;
            BtnHavePeik.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            BtnHavePeik.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            BtnHavePeik.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            BtnHavePeik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnHavePeik.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            BtnHavePeik.ID = -1;
            BtnHavePeik.Image = jalneTix.Properties.Resources.Peik2;
            BtnHavePeik.Location = new System.Drawing.Point(210, 4);
            BtnHavePeik.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            BtnHavePeik.Name = "BtnHavePeik";
            BtnHavePeik.Size = new System.Drawing.Size(36, 36);
            BtnHavePeik.TabIndex = 214;
            BtnHavePeik.Text = " ";
            toolTip.SetToolTip(this.BtnHavePeik, "فاکتور جدید");          
            BtnHavePeik.UseVisualStyleBackColor = false;
            BtnHavePeik.Visible = false;
            // 
            // btnUnSave
            // 
            btnUnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            btnUnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnUnSave.Cursor = Cursors.Hand;
            btnUnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnUnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnUnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnUnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnUnSave.ID = -1;
        }
    }
}
