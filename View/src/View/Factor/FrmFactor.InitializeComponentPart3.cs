/*
 * Sets the form's control layout, styling, grid columns and event handlers, then ends
 * initialization and resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace View.Factor
{
    public partial class FrmFactor
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmFactor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btnUnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnUnSave.Image")));
            this.btnUnSave.Location = new System.Drawing.Point(250, 4);
            this.btnUnSave.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            this.btnUnSave.Name = "btnUnSave";
            this.btnUnSave.Size = new System.Drawing.Size(36, 36);
            this.btnUnSave.TabIndex = 215;
            this.btnUnSave.Text = " ";
            this.toolTip.SetToolTip(this.btnUnSave, "فاکتور ذخیره نشده");
            this.btnUnSave.UseVisualStyleBackColor = false;

            this.btnSetting.BackColor = Color.WhiteSmoke;
            this.btnSetting.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSetting.Cursor = Cursors.Hand;
            this.btnSetting.FlatAppearance.BorderColor = Color.Teal;
            this.btnSetting.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSetting.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSetting.FlatStyle = FlatStyle.Flat;
            this.btnSetting.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSetting.ID = -1L;
            this.btnSetting.Image = global::jalneTix.Properties.Resources.settings;
            this.btnSetting.Location = new System.Drawing.Point(290, 4);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0, 4, 4, 0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(36, 36);
            this.btnSetting.TabIndex = 461;
            this.btnSetting.Text = " ";
            this.toolTip.SetToolTip(this.btnSetting, "تنظیمات فاکتور");
            this.btnSetting.UseVisualStyleBackColor = false;

            this.chMarked.BackColor = Color.Transparent;
            this.chMarked.BackgroundImageLayout = ImageLayout.Stretch;
            this.chMarked.Cursor = Cursors.Hand;
            this.chMarked.FlatAppearance.BorderColor = Color.Gray;
            this.chMarked.FlatAppearance.MouseOverBackColor = Color.Gold;
            this.chMarked.FlatStyle = FlatStyle.Popup;
            this.chMarked.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.chMarked.ForeColor = Color.IndianRed;
            this.chMarked.Image = global::jalneTix.Properties.Resources.pngkey;
            this.chMarked.Location = new System.Drawing.Point(329, 3);
            this.chMarked.Name = "chMarked";
            this.chMarked.Size = new System.Drawing.Size(49, 36);
            this.chMarked.TabIndex = 460;
            this.chMarked.UseVisualStyleBackColor = false;

            this.btnOfficial.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                       System.Windows.Forms.AnchorStyles.Right);
            this.btnOfficial.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnOfficial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOfficial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfficial.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnOfficial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Beige;
            this.btnOfficial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnOfficial.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnOfficial.ID = -1L;
            this.btnOfficial.Image = ((System.Drawing.Image)(resources.GetObject("btnOfficial.Image")));
            this.btnOfficial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOfficial.Location = new System.Drawing.Point(384, 4);
            this.btnOfficial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOfficial.Name = "btnOfficial";
            this.btnOfficial.Size = new System.Drawing.Size(70, 39);
            this.btnOfficial.TabIndex = 203;
            this.btnOfficial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOfficial.UseVisualStyleBackColor = false;
            this.btnOfficial.Visible = false;
            this.lblWeight.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                     System.Windows.Forms.AnchorStyles.Right);
            this.lblWeight.AutoEllipsis = true;
            this.lblWeight.BackColor = System.Drawing.Color.Firebrick;
            this.lblWeight.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWeight.ForeColor = System.Drawing.Color.White;
            this.lblWeight.Location = new System.Drawing.Point(756, 8);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWeight.Size = new System.Drawing.Size(251, 31);
            this.lblWeight.TabIndex = 212;
            this.lblWeight.Text = "وزن فعلی روی ترازو : خوانده نشده";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWeight.Visible = false;
            this.lblFacType.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                      System.Windows.Forms.AnchorStyles.None);
            this.lblFacType.AutoEllipsis = true;
            this.lblFacType.BackColor = System.Drawing.Color.Transparent;
            this.lblFacType.Font = new System.Drawing.Font("B Nazanin", 15F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFacType.Location = new System.Drawing.Point(283, 0);
            this.lblFacType.Name = "lblFacType";
            this.lblFacType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFacType.Size = new System.Drawing.Size(444, 44);
            this.lblFacType.TabIndex = 135;
            this.lblFacType.Text = "فاکتور ";
            this.lblFacType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacType.Click += new System.EventHandler(this.lblFacType_Click);
            this.label8.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                  System.Windows.Forms.AnchorStyles.Right);
            this.label8.AutoEllipsis = true;
            this.label8.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(944, 32);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(65, 26);
            this.label8.TabIndex = 133;
            this.label8.Text = "نوع فاکتور :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            this.cmbFacType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFacType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFacType.DisplayMember = "LNameFname";
            this.cmbFacType.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbFacType.FormattingEnabled = true;
            this.cmbFacType.Items.AddRange(new object[]
                { "فروش", "خرید", "برگشت از فروش", "برگشت از خرید", "پیش فاکتور", "ضایعات", "فروش خدماتی", "خرید خدماتی", "پیش فاکتور خرید", "تولید", "مصرف" });
            this.cmbFacType.Location = new System.Drawing.Point(10, 116);
            this.cmbFacType.Name = "cmbFacType";
            this.cmbFacType.Size = new System.Drawing.Size(121, 28);
            this.cmbFacType.TabIndex = 132;
            this.cmbFacType.ValueMember = "CCode";
            this.cmbFacType.SelectedIndexChanged += new System.EventHandler(this.cmbFacType_SelectedIndexChanged);
            this.txtCode.AccessibleDescription = "کد";
            this.txtCode.AccessibleName = "1";
            this.txtCode.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCode.Location = new System.Drawing.Point(284, 70);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(28, 29);
            this.txtCode.TabIndex = 110;
            this.txtCode.Visible = false;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            this.btnAddCustomer.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                          System.Windows.Forms.AnchorStyles.Right);
            this.btnAddCustomer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCustomer.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnAddCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnAddCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnAddCustomer.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddCustomer.ForeColor = System.Drawing.Color.Black;
            this.btnAddCustomer.ID = -1L;
            this.btnAddCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddCustomer.Location = new System.Drawing.Point(865, 52);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(37, 32);
            this.btnAddCustomer.TabIndex = 106;
            this.btnAddCustomer.TabStop = false;
            this.btnAddCustomer.Text = "F5";
            this.btnAddCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btnAddCustomer, "اضافه کردن طرف حساب");
            this.btnAddCustomer.UseVisualStyleBackColor = false;
            this.cmbCustomer.AccessibleDescription = "طرف حساب";
            this.cmbCustomer.AccessibleName = "1";
            this.cmbCustomer.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                       System.Windows.Forms.AnchorStyles.Right);
            this.cmbCustomer.DisplayMember = "LNameFname";
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.DropDownWidth = 190;
            this.cmbCustomer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(791, 92);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(161, 32);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.ValueMember = "CCode";
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                  System.Windows.Forms.AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1113, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 104;
            this.label1.Text = "طرف حساب :";
            this.lblCustomerName.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                           System.Windows.Forms.AnchorStyles.Right);
            this.lblCustomerName.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCustomerName.Location = new System.Drawing.Point(953, 92);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(66, 28);
            this.lblCustomerName.TabIndex = 138;
            this.lblCustomerName.Text = "طرف حساب :";
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(135, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 28);
            this.label9.TabIndex = 134;
            this.label9.Text = "تاریخ فاکتور :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(135, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 28);
            this.label10.TabIndex = 137;
            this.label10.Text = "نوع فاکتور :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PlInfo.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                  System.Windows.Forms.AnchorStyles.Right);
            this.PlInfo.BackColor = System.Drawing.Color.Transparent;
            this.PlInfo.Controls.Add(this.lblBedBes2);
            this.PlInfo.Controls.Add(this.lblBedBes);
            this.PlInfo.Controls.Add(this.lblAddress);
            this.PlInfo.Controls.Add(this.lblTel);
            this.PlInfo.Location = new System.Drawing.Point(686, 130);
            this.PlInfo.Name = "PlInfo";
            this.PlInfo.Size = new System.Drawing.Size(333, 43);
            this.PlInfo.TabIndex = 148;
            this.lblBedBes2.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                      System.Windows.Forms.AnchorStyles.Right);
            this.lblBedBes2.AutoEllipsis = true;
            this.lblBedBes2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBedBes2.ForeColor = System.Drawing.Color.Gray;
            this.lblBedBes2.Location = new System.Drawing.Point(283, 3);
            this.lblBedBes2.Name = "lblBedBes2";
            this.lblBedBes2.Size = new System.Drawing.Size(47, 22);
            this.lblBedBes2.TabIndex = 144;
            this.lblBedBes2.Text = "بد/بس:";
            this.lblBedBes2.Visible = false;
            this.lblBedBes.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                     System.Windows.Forms.AnchorStyles.Right);
            this.lblBedBes.AutoEllipsis = true;
            this.lblBedBes.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBedBes.ForeColor = Color.FromArgb(255, 128, 128);
            this.lblBedBes.Location = new System.Drawing.Point(137, 3);
            this.lblBedBes.Name = "lblBedBes";
            this.lblBedBes.Size = new System.Drawing.Size(144, 18);
            this.lblBedBes.TabIndex = 151;
            this.lblBedBes.Text = "بدهکاری /بستانکاری :";
            this.lblBedBes.Visible = false;
            this.lblAddress.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                      System.Windows.Forms.AnchorStyles.Right);
            this.lblAddress.AutoEllipsis = true;
            this.lblAddress.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAddress.Location = new System.Drawing.Point(0, 21);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(332, 22);
            this.lblAddress.TabIndex = 141;
            this.lblTel.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                  System.Windows.Forms.AnchorStyles.Right);
            this.lblTel.AutoEllipsis = true;
            this.lblTel.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTel.Location = new System.Drawing.Point(23, 3);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(113, 22);
            this.lblTel.TabIndex = 154;
            this.lblTel.Text = "...";
            this.lblTel.Visible = false;
            this.lblWarningBargashti.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                              System.Windows.Forms.AnchorStyles.Right);
            this.lblWarningBargashti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWarningBargashti.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWarningBargashti.ForeColor = System.Drawing.Color.Red;
            this.lblWarningBargashti.Location = new System.Drawing.Point(437, 100);
            this.lblWarningBargashti.Name = "lblWarningBargashti";
            this.lblWarningBargashti.Size = new System.Drawing.Size(172, 24);
            this.lblWarningBargashti.TabIndex = 150;
            this.lblWarningBargashti.Text = "این طرف حساب، چک برگشتی دارد";
            this.lblWarningBargashti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarningBargashti.Visible = false;
            this.label21.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.label21.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new System.Drawing.Point(953, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 28);
            this.label21.TabIndex = 153;
            this.label21.Text = "کد :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PlMotafareghe.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.PlMotafareghe.Controls.Add(this.txtCustomerTel);
            this.PlMotafareghe.Controls.Add(this.label22);
            this.PlMotafareghe.Controls.Add(this.txtMotafareghe);
            this.PlMotafareghe.Controls.Add(this.label14);
            this.PlMotafareghe.Location = new System.Drawing.Point(686, 129);
            this.PlMotafareghe.Name = "PlMotafareghe";
            this.PlMotafareghe.Size = new System.Drawing.Size(330, 38);
            this.PlMotafareghe.TabIndex = 145;
            this.PlMotafareghe.Visible = false;
            this.txtCustomerTel.AccessibleDescription = "";
            this.txtCustomerTel.AccessibleName = "";
            this.txtCustomerTel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtCustomerTel.Location = new System.Drawing.Point(23, 4);
            this.txtCustomerTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(132, 31);
            this.txtCustomerTel.TabIndex = 130;
            this.label22.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(151, 2);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 31);
            this.label22.TabIndex = 131;
            this.label22.Text = "همراه :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtMotafareghe.AccessibleDescription = "";
            this.txtMotafareghe.AccessibleName = "";
            this.txtMotafareghe.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtMotafareghe.Location = new System.Drawing.Point(213, 5);
            this.txtMotafareghe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMotafareghe.Name = "txtMotafareghe";
            this.txtMotafareghe.Size = new System.Drawing.Size(132, 31);
            this.txtMotafareghe.TabIndex = 128;
            this.label14.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(346, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 31);
            this.label14.TabIndex = 129;
            this.label14.Text = "نام مشتری :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label31.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left);
            this.label31.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label31.Location = new System.Drawing.Point(179, 541);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 22);
            this.label31.TabIndex = 207;
            this.label31.Text = "جمع پرداختی:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.Visible = false;
            this.txtSumParKol.AccessibleDescription = "کد";
            this.txtSumParKol.AccessibleName = "1";
            this.txtSumParKol.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                        System.Windows.Forms.AnchorStyles.Left);
            this.txtSumParKol.BackColor = System.Drawing.Color.Crimson;
            this.txtSumParKol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumParKol.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumParKol.ForeColor = System.Drawing.Color.Gold;
            this.txtSumParKol.Location = new System.Drawing.Point(20, 543);
            this.txtSumParKol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumParKol.Name = "txtSumParKol";
            this.txtSumParKol.ReadOnly = true;
            this.txtSumParKol.Size = new System.Drawing.Size(158, 23);
            this.txtSumParKol.TabIndex = 206;
            this.txtSumParKol.Text = "0";
            this.txtSumParKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSumParKol.Visible = false;
            this.txtSumTakhfifKol.AccessibleDescription = "";
            this.txtSumTakhfifKol.AccessibleName = "";
            this.txtSumTakhfifKol.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                            System.Windows.Forms.AnchorStyles.Left);
            this.txtSumTakhfifKol.BackColor = System.Drawing.Color.White;
            this.txtSumTakhfifKol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumTakhfifKol.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumTakhfifKol.ForeColor = System.Drawing.Color.Black;
            this.txtSumTakhfifKol.Location = new System.Drawing.Point(20, 518);
            this.txtSumTakhfifKol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumTakhfifKol.Name = "txtSumTakhfifKol";
            this.txtSumTakhfifKol.ReadOnly = true;
            this.txtSumTakhfifKol.Size = new System.Drawing.Size(158, 23);
            this.txtSumTakhfifKol.TabIndex = 204;
            this.txtSumTakhfifKol.Text = "0";
            this.txtSumTakhfifKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSumDarsad.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                        System.Windows.Forms.AnchorStyles.Left);
            this.lblSumDarsad.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumDarsad.Location = new System.Drawing.Point(179, 517);
            this.lblSumDarsad.Name = "lblSumDarsad";
            this.lblSumDarsad.Size = new System.Drawing.Size(69, 24);
            this.lblSumDarsad.TabIndex = 205;
            this.lblSumDarsad.Text = "جمع تخفیف:";
            this.lblSumDarsad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.label25.AutoEllipsis = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.ForeColor = System.Drawing.Color.Maroon;
            this.label25.Location = new System.Drawing.Point(422, 544);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 20);
            this.label25.TabIndex = 203;
            this.label25.Text = "تاریخ (Shift+Tab)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                                       System.Windows.Forms.AnchorStyles.Left)
                                                                      | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.panel2.Controls.Add(this.lblLastBuyPriceHamGroup);
            this.panel2.Controls.Add(this.lblLastUnitPriceKharid);
            this.panel2.Controls.Add(this.lblLastPriceCustomer);
            this.panel2.Controls.Add(this.lblDefaultCodePriceString);
            this.panel2.Controls.Add(this.lblLastBuyLNameFName);
            this.panel2.Controls.Add(this.txtMaxParts);
            this.panel2.Controls.Add(this.lblPurePrice);
            this.panel2.Controls.Add(this.LblBuyDate);
            this.panel2.Controls.Add(this.lblLastPrice);
            this.panel2.Controls.Add(this.lblPrice);
            this.panel2.Controls.Add(this.lblGPart);
            this.panel2.Controls.Add(this.lblPartCount);
            this.panel2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 308);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1019, 57);
            this.panel2.TabIndex = 128;
            this.panel2.Visible = false;
            this.lblLastBuyPriceHamGroup.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                                   System.Windows.Forms.AnchorStyles.Right);
            this.lblLastBuyPriceHamGroup.AutoEllipsis = true;
            this.lblLastBuyPriceHamGroup.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLastBuyPriceHamGroup.Location = new System.Drawing.Point(-10, 26);
            this.lblLastBuyPriceHamGroup.Name = "lblLastBuyPriceHamGroup";
            this.lblLastBuyPriceHamGroup.Size = new System.Drawing.Size(272, 29);
            this.lblLastBuyPriceHamGroup.TabIndex = 133;
            this.lblLastBuyPriceHamGroup.Text = "آخرین قیمت خرید هم گروه";
            this.lblLastBuyPriceHamGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastBuyPriceHamGroup.Visible = false;
            this.lblLastUnitPriceKharid.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                                  System.Windows.Forms.AnchorStyles.Right);
            this.lblLastUnitPriceKharid.AutoEllipsis = true;
            this.lblLastUnitPriceKharid.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLastUnitPriceKharid.Location = new System.Drawing.Point(567, 26);
            this.lblLastUnitPriceKharid.Name = "lblLastUnitPriceKharid";
            this.lblLastUnitPriceKharid.Size = new System.Drawing.Size(230, 29);
            this.lblLastUnitPriceKharid.TabIndex = 132;
            this.lblLastUnitPriceKharid.Text = "آخرین خرید از";
            this.lblLastUnitPriceKharid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastUnitPriceKharid.Visible = false;
            this.lblLastPriceCustomer.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                                System.Windows.Forms.AnchorStyles.Right);
            this.lblLastPriceCustomer.AutoEllipsis = true;
            this.lblLastPriceCustomer.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLastPriceCustomer.Location = new System.Drawing.Point(264, 26);
            this.lblLastPriceCustomer.Name = "lblLastPriceCustomer";
            this.lblLastPriceCustomer.Size = new System.Drawing.Size(272, 29);
            this.lblLastPriceCustomer.TabIndex = 130;
            this.lblLastPriceCustomer.Text = "آخرین قیمت فروش به مشتری";
            this.lblLastPriceCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastPriceCustomer.Visible = false;
            this.lblDefaultCodePriceString.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                                     System.Windows.Forms.AnchorStyles.Left);
            this.lblDefaultCodePriceString.AutoEllipsis = true;
            this.lblDefaultCodePriceString.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDefaultCodePriceString.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDefaultCodePriceString.Location = new System.Drawing.Point(4, 26);
            this.lblDefaultCodePriceString.Name = "lblDefaultCodePriceString";
            this.lblDefaultCodePriceString.Size = new System.Drawing.Size(219, 29);
            this.lblDefaultCodePriceString.TabIndex = 129;
            this.lblDefaultCodePriceString.Text = "نوع قیمت مشتری";
            this.lblDefaultCodePriceString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDefaultCodePriceString.Visible = false;
            this.lblLastBuyLNameFName.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                                System.Windows.Forms.AnchorStyles.Right);
            this.lblLastBuyLNameFName.AutoEllipsis = true;
            this.lblLastBuyLNameFName.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLastBuyLNameFName.Location = new System.Drawing.Point(801, 27);
            this.lblLastBuyLNameFName.Name = "lblLastBuyLNameFName";
            this.lblLastBuyLNameFName.Size = new System.Drawing.Size(215, 29);
            this.lblLastBuyLNameFName.TabIndex = 128;
            this.lblLastBuyLNameFName.Text = "آخرین خرید از";
            this.lblLastBuyLNameFName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLastBuyLNameFName.Visible = false;
            this.txtMaxParts.AutoEllipsis = true;
            this.txtMaxParts.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMaxParts.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtMaxParts.Location = new System.Drawing.Point(3, 1);
            this.txtMaxParts.Name = "txtMaxParts";
            this.txtMaxParts.Size = new System.Drawing.Size(95, 29);
            this.txtMaxParts.TabIndex = 126;
            this.txtMaxParts.Text = "جمع اقلام";
            this.txtMaxParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPurePrice.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                        System.Windows.Forms.AnchorStyles.Right);
            this.lblPurePrice.AutoEllipsis = true;
            this.lblPurePrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPurePrice.Location = new System.Drawing.Point(38, 1);
            this.lblPurePrice.Name = "lblPurePrice";
            this.lblPurePrice.Size = new System.Drawing.Size(175, 29);
            this.lblPurePrice.TabIndex = 131;
            this.lblPurePrice.Text = "قیمت خالص";
            this.lblPurePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBuyDate.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                      System.Windows.Forms.AnchorStyles.Right);
            this.LblBuyDate.AutoEllipsis = true;
            this.LblBuyDate.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblBuyDate.Location = new System.Drawing.Point(191, 1);
            this.LblBuyDate.Name = "LblBuyDate";
            this.LblBuyDate.Size = new System.Drawing.Size(175, 29);
            this.LblBuyDate.TabIndex = 127;
            this.LblBuyDate.Text = "تاریخ خرید";
            this.LblBuyDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBuyDate.Visible = false;
            this.lblLastPrice.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                        System.Windows.Forms.AnchorStyles.Right);
            this.lblLastPrice.AutoEllipsis = true;
            this.lblLastPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLastPrice.Location = new System.Drawing.Point(363, 1);
            this.lblLastPrice.Name = "lblLastPrice";
            this.lblLastPrice.Size = new System.Drawing.Size(176, 29);
            this.lblLastPrice.TabIndex = 125;
            this.lblLastPrice.Text = "آخرین قیمت";
            this.lblLastPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                    System.Windows.Forms.AnchorStyles.Right);
            this.lblPrice.AutoEllipsis = true;
            this.lblPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.Location = new System.Drawing.Point(516, 1);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(159, 29);
            this.lblPrice.TabIndex = 124;
            this.lblPrice.Text = "قیمت";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGPart.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                    System.Windows.Forms.AnchorStyles.Right);
            this.lblGPart.AutoEllipsis = true;
            this.lblGPart.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGPart.Location = new System.Drawing.Point(661, 1);
            this.lblGPart.Name = "lblGPart";
            this.lblGPart.Size = new System.Drawing.Size(176, 29);
            this.lblGPart.TabIndex = 122;
            this.lblGPart.Text = "گروه فرعی";
            this.lblGPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartCount.Anchor = (System.Windows.Forms.AnchorStyles.Top |
                                        System.Windows.Forms.AnchorStyles.Right);
            this.lblPartCount.AutoEllipsis = true;
            this.lblPartCount.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPartCount.Location = new System.Drawing.Point(837, 1);
            this.lblPartCount.Name = "lblPartCount";
            this.lblPartCount.Size = new System.Drawing.Size(180, 29);
            this.lblPartCount.TabIndex = 123;
            this.lblPartCount.Text = "موجودی";
            this.lblPartCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSendByPeik.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                         System.Windows.Forms.AnchorStyles.Right);
            this.BtnSendByPeik.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSendByPeik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSendByPeik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendByPeik.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.BtnSendByPeik.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 255, 255);
            this.BtnSendByPeik.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.BtnSendByPeik.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            this.BtnSendByPeik.ID = -1L;
            this.BtnSendByPeik.Image = global::jalneTix.Properties.Resources.Peik;
            this.BtnSendByPeik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendByPeik.Location = new System.Drawing.Point(709, 428);
            this.BtnSendByPeik.Name = "BtnSendByPeik";
            this.BtnSendByPeik.Size = new System.Drawing.Size(98, 108);
            this.BtnSendByPeik.TabIndex = 202;
            this.BtnSendByPeik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSendByPeik.UseVisualStyleBackColor = false;
            this.label28.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.label28.AutoEllipsis = true;
            this.label28.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.ForeColor = System.Drawing.Color.Maroon;
            this.label28.Location = new System.Drawing.Point(516, 544);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(84, 20);
            this.label28.TabIndex = 200;
            this.label28.Text = "کرایه (Ctrl+k)";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnSlider.BackColor = System.Drawing.Color.PowderBlue;
            this.BtnSlider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSlider.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSlider.FlatAppearance.BorderSize = 0;
            this.BtnSlider.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSlider.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnSlider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSlider.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnSlider.ID = -1L;
            this.BtnSlider.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSlider.Location = new System.Drawing.Point(12, 143);
            this.BtnSlider.Name = "BtnSlider";
            this.BtnSlider.Size = new System.Drawing.Size(32, 69);
            this.BtnSlider.TabIndex = 199;
            this.BtnSlider.Text = " ";
            this.BtnSlider.UseVisualStyleBackColor = false;
            this.BtnSlider.Visible = false;
            this.Slider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                                                                        System.Windows.Forms.AnchorStyles.Bottom)
                                                                       | System.Windows.Forms.AnchorStyles.Left)));
            this.Slider.BackColor = System.Drawing.Color.PowderBlue;
            this.Slider.BtnAction = null;
            this.Slider.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Slider.IsOpenOnLoad = false;
            this.Slider.Location = new System.Drawing.Point(-1, 1);
            this.Slider.LstGroups = null;
            this.Slider.Name = "Slider";
            this.Slider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Slider.SelectedPart = null;
            this.Slider.Size = new System.Drawing.Size(17, 329);
            this.Slider.TabIndex = 159;
            this.Slider.TxtPCodeManual = null;
            this.Slider.Visible = false;
            this.Slider.PartSelected +=
                new System.Windows.Forms.SliderPanel.SelectedPartdl(this.Slider_PartSelected);
            this.lblPlusKeraye.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                         System.Windows.Forms.AnchorStyles.Left);
            this.lblPlusKeraye.Location = new System.Drawing.Point(3, 369);
            this.lblPlusKeraye.Name = "lblPlusKeraye";
            this.lblPlusKeraye.Size = new System.Drawing.Size(17, 18);
            this.lblPlusKeraye.TabIndex = 158;
            this.lblPlusKeraye.Text = "+";
            this.lblPlusKeraye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtKeraye.AccessibleDescription = "کد";
            this.txtKeraye.AccessibleName = "1";
            this.txtKeraye.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                     System.Windows.Forms.AnchorStyles.Left);
            this.txtKeraye.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeraye.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKeraye.Location = new System.Drawing.Point(20, 367);
            this.txtKeraye.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKeraye.Name = "txtKeraye";
            this.txtKeraye.Size = new System.Drawing.Size(158, 23);
            this.txtKeraye.TabIndex = 156;
            this.txtKeraye.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKeraye.Visible = false;
            this.lbKeraye.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                    System.Windows.Forms.AnchorStyles.Left);
            this.lbKeraye.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbKeraye.Location = new System.Drawing.Point(179, 365);
            this.lbKeraye.Name = "lbKeraye";
            this.lbKeraye.Size = new System.Drawing.Size(88, 24);
            this.lbKeraye.TabIndex = 157;
            this.lbKeraye.Text = "کرایه :";
            this.lbKeraye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbKeraye.Visible = false;
            this.label27.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.label27.AutoEllipsis = true;
            this.label27.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label27.ForeColor = System.Drawing.Color.Maroon;
            this.label27.Location = new System.Drawing.Point(608, 544);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 20);
            this.label27.TabIndex = 155;
            this.label27.Text = "ثبت چند قیمت  (Alt+Space)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPricies.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                      System.Windows.Forms.AnchorStyles.Left);
            this.lblPricies.AutoEllipsis = true;
            this.lblPricies.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPricies.ForeColor = System.Drawing.Color.Maroon;
            this.lblPricies.Location = new System.Drawing.Point(264, 544);
            this.lblPricies.Name = "lblPricies";
            this.lblPricies.Size = new System.Drawing.Size(162, 20);
            this.lblPricies.TabIndex = 154;
            this.lblPricies.Text = "قیمت های فروش فرعی (Alt+Enter)";
            this.lblPricies.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPricies.Visible = false;
            this.label26.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.label26.AutoEllipsis = true;
            this.label26.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.ForeColor = System.Drawing.Color.Maroon;
            this.label26.Location = new System.Drawing.Point(747, 543);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(268, 20);
            this.label26.TabIndex = 153;
            this.label26.Text =
                "ویرایش کالا انتخابی (Ctrl+F10) ، لیست کالا F10 ، گردش حساب F8";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left);
            this.label20.Location = new System.Drawing.Point(0, 490);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 18);
            this.label20.TabIndex = 125;
            this.label20.Text = "=";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label19.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left);
            this.label19.Location = new System.Drawing.Point(3, 415);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 18);
            this.label19.TabIndex = 124;
            this.label19.Text = "+";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNesie.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                    System.Windows.Forms.AnchorStyles.Right);
            this.btnNesie.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNesie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNesie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNesie.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnNesie.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.btnNesie.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNesie.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNesie.ID = -1L;
            this.btnNesie.Image = global::jalneTix.Properties.Resources.nesie;
            this.btnNesie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNesie.Location = new System.Drawing.Point(923, 486);
            this.btnNesie.Name = "btnNesie";
            this.btnNesie.Size = new System.Drawing.Size(99, 56);
            this.btnNesie.TabIndex = 143;
            this.btnNesie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNesie.UseVisualStyleBackColor = false;
            this.pnlBtns.Anchor = (System.Windows.Forms.AnchorStyles.None |
                                   System.Windows.Forms.AnchorStyles.Top);
            this.pnlBtns.Controls.Add(this.btnMasraf);
            this.pnlBtns.Controls.Add(this.btnTolid);
            this.pnlBtns.Controls.Add(this.btnPreKharid);
            this.pnlBtns.Controls.Add(this.btnKharidKhadamati);
            this.pnlBtns.Controls.Add(this.btnForoshKhadamati);
            this.pnlBtns.Controls.Add(this.btnPreFac);
            this.pnlBtns.Controls.Add(this.btnZayeat);
            this.pnlBtns.Controls.Add(this.btnForosh);
            this.pnlBtns.Controls.Add(this.btnKharid);
            this.pnlBtns.Controls.Add(this.btnBarKharid);
            this.pnlBtns.Controls.Add(this.btnBarForosh);
            this.pnlBtns.Location = new System.Drawing.Point(114, 215);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(703, 92);
            this.pnlBtns.TabIndex = 126;
            this.pnlBtns.Visible = false;
            this.btnMasraf.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnMasraf.BackColor = System.Drawing.Color.PaleVioletRed;
            this.btnMasraf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnMasraf.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMasraf.Location = new System.Drawing.Point(125, 48);
            this.btnMasraf.Name = "btnMasraf";
            this.btnMasraf.Size = new System.Drawing.Size(113, 37);
            this.btnMasraf.TabIndex = 131;
            this.btnMasraf.Text = "فاکتور مصرف";
            this.btnMasraf.UseVisualStyleBackColor = false;
            this.btnMasraf.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnMasraf.Click += new System.EventHandler(this.btnColors_Click);
            this.btnTolid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnTolid.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnTolid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnTolid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTolid.Location = new System.Drawing.Point(244, 48);
            this.btnTolid.Name = "btnTolid";
            this.btnTolid.Size = new System.Drawing.Size(124, 37);
            this.btnTolid.TabIndex = 130;
            this.btnTolid.Text = "فاکتور تولید";
            this.btnTolid.UseVisualStyleBackColor = false;
            this.btnTolid.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnTolid.Click += new System.EventHandler(this.btnColors_Click);
            this.btnPreKharid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPreKharid.BackColor = System.Drawing.Color.RosyBrown;
            this.btnPreKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnPreKharid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPreKharid.Location = new System.Drawing.Point(375, 48);
            this.btnPreKharid.Name = "btnPreKharid";
            this.btnPreKharid.Size = new System.Drawing.Size(113, 37);
            this.btnPreKharid.TabIndex = 129;
            this.btnPreKharid.Text = "پیش فاکتور خرید";
            this.btnPreKharid.UseVisualStyleBackColor = false;
            this.btnPreKharid.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnPreKharid.Click += new System.EventHandler(this.btnPreKharid_Click);
            this.btnKharidKhadamati.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnKharidKhadamati.BackColor = System.Drawing.Color.Gold;
            this.btnKharidKhadamati.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnKharidKhadamati.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnKharidKhadamati.Location = new System.Drawing.Point(494, 48);
            this.btnKharidKhadamati.Name = "btnKharidKhadamati";
            this.btnKharidKhadamati.Size = new System.Drawing.Size(100, 37);
            this.btnKharidKhadamati.TabIndex = 128;
            this.btnKharidKhadamati.Text = "خرید خدماتی";
            this.btnKharidKhadamati.UseVisualStyleBackColor = false;
            this.btnKharidKhadamati.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnKharidKhadamati.Click += new System.EventHandler(this.btnColors_Click);
            this.btnForoshKhadamati.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnForoshKhadamati.BackColor = System.Drawing.Color.Salmon;
            this.btnForoshKhadamati.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnForoshKhadamati.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnForoshKhadamati.Location = new System.Drawing.Point(599, 48);
            this.btnForoshKhadamati.Name = "btnForoshKhadamati";
            this.btnForoshKhadamati.Size = new System.Drawing.Size(100, 37);
            this.btnForoshKhadamati.TabIndex = 127;
            this.btnForoshKhadamati.Text = "فروش خدماتی";
            this.btnForoshKhadamati.UseVisualStyleBackColor = false;
            this.btnForoshKhadamati.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnForoshKhadamati.Click += new System.EventHandler(this.btnColors_Click);
            this.btnPreFac.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPreFac.BackColor = System.Drawing.Color.Thistle;
            this.btnPreFac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnPreFac.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPreFac.Location = new System.Drawing.Point(7, 5);
            this.btnPreFac.Name = "btnPreFac";
            this.btnPreFac.Size = new System.Drawing.Size(113, 37);
            this.btnPreFac.TabIndex = 126;
            this.btnPreFac.Text = "پیش فاکتور";
            this.btnPreFac.UseVisualStyleBackColor = false;
            this.btnPreFac.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnZayeat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnZayeat.BackColor = System.Drawing.Color.FromArgb(234, 195, 146);
            this.btnZayeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnZayeat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnZayeat.Location = new System.Drawing.Point(125, 5);
            this.btnZayeat.Name = "btnZayeat";
            this.btnZayeat.Size = new System.Drawing.Size(113, 37);
            this.btnZayeat.TabIndex = 125;
            this.btnZayeat.Text = "ضایعات";
            this.btnZayeat.UseVisualStyleBackColor = false;
            this.btnZayeat.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnForosh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnForosh.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnForosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnForosh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnForosh.Location = new System.Drawing.Point(599, 5);
            this.btnForosh.Name = "btnForosh";
            this.btnForosh.Size = new System.Drawing.Size(100, 37);
            this.btnForosh.TabIndex = 120;
            this.btnForosh.Text = "فروش";
            this.btnForosh.UseVisualStyleBackColor = false;
            this.btnForosh.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnForosh.Click += new System.EventHandler(this.btnColors_Click);
            this.btnKharid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnKharid.BackColor = System.Drawing.Color.MistyRose;
            this.btnKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnKharid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnKharid.Location = new System.Drawing.Point(494, 5);
            this.btnKharid.Name = "btnKharid";
            this.btnKharid.Size = new System.Drawing.Size(100, 37);
            this.btnKharid.TabIndex = 119;
            this.btnKharid.Text = "خرید";
            this.btnKharid.UseVisualStyleBackColor = false;
            this.btnKharid.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnKharid.Click += new System.EventHandler(this.btnColors_Click);
            this.btnBarKharid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBarKharid.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnBarKharid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnBarKharid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBarKharid.Location = new System.Drawing.Point(374, 5);
            this.btnBarKharid.Name = "btnBarKharid";
            this.btnBarKharid.Size = new System.Drawing.Size(114, 37);
            this.btnBarKharid.TabIndex = 124;
            this.btnBarKharid.Text = "برگشت از خرید";
            this.btnBarKharid.UseVisualStyleBackColor = false;
            this.btnBarKharid.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnBarKharid.Click += new System.EventHandler(this.btnColors_Click);
            this.btnBarForosh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBarForosh.BackColor = System.Drawing.Color.MediumAquamarine;
            this.btnBarForosh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.btnBarForosh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBarForosh.Location = new System.Drawing.Point(244, 5);
            this.btnBarForosh.Name = "btnBarForosh";
            this.btnBarForosh.Size = new System.Drawing.Size(124, 37);
            this.btnBarForosh.TabIndex = 121;
            this.btnBarForosh.Text = "برگشت از فروش";
            this.btnBarForosh.UseVisualStyleBackColor = false;
            this.btnBarForosh.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnBarForosh.Click += new System.EventHandler(this.btnColors_Click);
            this.btnCart.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.btnCart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCart.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnCart.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 255, 255);
            this.btnCart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCart.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCart.ID = -1L;
            this.btnCart.Image = global::jalneTix.Properties.Resources.cart;
            this.btnCart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCart.Location = new System.Drawing.Point(823, 428);
            this.btnCart.Name = "btnCart";
            this.btnCart.Size = new System.Drawing.Size(99, 56);
            this.btnCart.TabIndex = 142;
            this.btnCart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCart.UseVisualStyleBackColor = false;
            this.label18.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left);
            this.label18.Location = new System.Drawing.Point(3, 440);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 18);
            this.label18.TabIndex = 122;
            this.label18.Text = "+";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Left);
            this.label17.Location = new System.Drawing.Point(1, 465);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 20);
            this.label17.TabIndex = 123;
            this.label17.Text = "-";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtSum.AccessibleDescription = "کد";
            this.txtSum.AccessibleName = "1";
            this.txtSum.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.txtSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSum.Enabled = false;
            this.txtSum.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSum.Location = new System.Drawing.Point(20, 392);
            this.txtSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.Size = new System.Drawing.Size(158, 23);
            this.txtSum.TabIndex = 120;
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label7.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(179, 390);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 24);
            this.label7.TabIndex = 121;
            this.label7.Text = "جمع اقلام:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtTakhfifSum.AccessibleDescription = "کد";
            this.txtTakhfifSum.AccessibleName = "1";
            this.txtTakhfifSum.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                         System.Windows.Forms.AnchorStyles.Left);
            this.txtTakhfifSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTakhfifSum.Enabled = false;
            this.txtTakhfifSum.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTakhfifSum.Location = new System.Drawing.Point(20, 464);
            this.txtTakhfifSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTakhfifSum.Name = "txtTakhfifSum";
            this.txtTakhfifSum.ReadOnly = true;
            this.txtTakhfifSum.Size = new System.Drawing.Size(158, 20);
            this.txtTakhfifSum.TabIndex = 118;
            this.txtTakhfifSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNaghd.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                    System.Windows.Forms.AnchorStyles.Right);
            this.btnNaghd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNaghd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNaghd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNaghd.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnNaghd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Beige;
            this.btnNaghd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnNaghd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNaghd.ID = -1L;
            this.btnNaghd.Image = global::jalneTix.Properties.Resources.naghd;
            this.btnNaghd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNaghd.Location = new System.Drawing.Point(923, 428);
            this.btnNaghd.Name = "btnNaghd";
            this.btnNaghd.Size = new System.Drawing.Size(99, 56);
            this.btnNaghd.TabIndex = 141;
            this.btnNaghd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNaghd.UseVisualStyleBackColor = false;
            this.label6.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(179, 462);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 24);
            this.label6.TabIndex = 119;
            this.label6.Text = "جمع تخفیف :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtAvarezSum.AccessibleDescription = "کد";
            this.txtAvarezSum.AccessibleName = "1";
            this.txtAvarezSum.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                        System.Windows.Forms.AnchorStyles.Left);
            this.txtAvarezSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAvarezSum.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAvarezSum.Location = new System.Drawing.Point(20, 440);
            this.txtAvarezSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAvarezSum.Name = "txtAvarezSum";
            this.txtAvarezSum.ReadOnly = true;
            this.txtAvarezSum.Size = new System.Drawing.Size(158, 23);
            this.txtAvarezSum.TabIndex = 116;
            this.txtAvarezSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAvarezSum.TextChanged += new System.EventHandler(this.txtAvarezSum_TextChanged);
            this.label4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(179, 438);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 24);
            this.label4.TabIndex = 117;
            this.label4.Text = "جمع عوارض :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtMaliatSum.AccessibleDescription = "کد";
            this.txtMaliatSum.AccessibleName = "1";
            this.txtMaliatSum.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                        System.Windows.Forms.AnchorStyles.Left);
            this.txtMaliatSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaliatSum.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMaliatSum.Location = new System.Drawing.Point(20, 416);
            this.txtMaliatSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaliatSum.Name = "txtMaliatSum";
            this.txtMaliatSum.ReadOnly = true;
            this.txtMaliatSum.Size = new System.Drawing.Size(158, 23);
            this.txtMaliatSum.TabIndex = 114;
            this.txtMaliatSum.Text = " ";
            this.txtMaliatSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaliatSum.TextChanged += new System.EventHandler(this.txtAvarezSum_TextChanged);
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(179, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 25);
            this.label3.TabIndex = 115;
            this.label3.Text = "جمع مالیات :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtSumKoli.AccessibleDescription = "";
            this.txtSumKoli.AccessibleName = "#";
            this.txtSumKoli.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                      System.Windows.Forms.AnchorStyles.Left);
            this.txtSumKoli.BackColor = Color.FromArgb(64, 64, 64);
            this.txtSumKoli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumKoli.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumKoli.ForeColor = System.Drawing.Color.White;
            this.txtSumKoli.Location = new System.Drawing.Point(20, 485);
            this.txtSumKoli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSumKoli.Name = "txtSumKoli";
            this.txtSumKoli.ReadOnly = true;
            this.txtSumKoli.Size = new System.Drawing.Size(158, 30);
            this.txtSumKoli.TabIndex = 112;
            this.txtSumKoli.TabStop = false;
            this.txtSumKoli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                   System.Windows.Forms.AnchorStyles.Right);
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Beige;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ID = -1L;
            this.btnSave.Image = global::jalneTix.Properties.Resources.pishrafte;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(823, 484);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 56);
            this.btnSave.TabIndex = 149;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.label5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                  System.Windows.Forms.AnchorStyles.Left);
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(179, 492);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 22);
            this.label5.TabIndex = 113;
            this.label5.Text = "جمع کل :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gridFactor.AccessibleName = ".";
            this.gridFactor.AllowUserToAddRows = false;
            this.gridFactor.AllowUserToDeleteRows = false;
            this.gridFactor.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(236, 236, 236);
            this.gridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top |
                                                                            System.Windows.Forms.AnchorStyles.Bottom)
                                                                           | System.Windows.Forms.AnchorStyles.Left)
                                                                          | System.Windows.Forms.AnchorStyles.Right);
            this.gridFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactor.BackgroundColor = System.Drawing.Color.White;
            this.gridFactor.ColumnHeadersBorderStyle =
                System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFactor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFactor.ColumnHeadersHeight = 70;
            this.gridFactor.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[]
                {
                    this.Row, this.PMakerName, this.AvgBuyPriceFactor, this.GPart, this.GSPart, this.PCode, this.PCodeManual,
                    this.FirstBarcode, this.PName, this.AnbarName, this.AnbarCode, this.CountPunit, this.Count, this.Metrazh,
                    this.Unit, this.UnitNameTemp, this.Kol, this.PUnitCode, this.PUnitCode1, this.PUnitCode2, this.Zarib,
                    this.Zarib1, this.OrderDate, this.Zarib2, this.OrderStatus, this.Exist, this.MaxExist, this.MinExist,
                    this.UnitPrice, this.FinalPrice, this.Difference, this.SellPrice, this.LastSellPrice, this.LastBuyPrice,
                    this.AvgBuyPrice, this.MinPrice, this.MaxPrice, this.Sum, this.DarsadTakhfif, this.SabetTakhfif,
                    this.PurePrice, this.Maliat, this.Avarez, this.Garanty, this.PrecentSellPrice, this.NewSellPrice,
                    this.GarantyDate, this.Keraye, this.Price1, this.Price2, this.Description, this.Sod, this.RowUp,
                    this.RowDown, this.RemoveRow, this.DarsadBazaryab
                });
            this.gridFactor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridFactor.EnableHeadersVisualStyles = false;
            this.gridFactor.Location = new System.Drawing.Point(0, 1);
            this.gridFactor.MultiSelect = false;
            this.gridFactor.Name = "gridFactor";
            this.gridFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFactor.RowHeadersBorderStyle =
                System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridFactor.RowHeadersVisible = false;
            this.gridFactor.RowHeadersWidth = 10;
            this.gridFactor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.gridFactor.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFactor.RowTemplate.Height = 27;
            this.gridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridFactor.ShowEditingIcon = false;
            this.gridFactor.Size = new System.Drawing.Size(1020, 306);
            this.gridFactor.TabIndex = 0;
            this.gridFactor.TabStop = false;
            this.gridFactor.Visible = false;
            this.gridFactor.CellBeginEdit +=
                new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridFactor_CellBeginEdit);
            this.gridFactor.EditingControlShowing +=
                new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridFactor_EditingControlShowing);
            this.gridFactor.RowsAdded +=
                new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridFactor_RowsAdded);
            this.Row.FillWeight = 6.92973f;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.PMakerName.DataPropertyName = "PMakerName";
            this.PMakerName.FillWeight = 17.3f;
            this.PMakerName.HeaderText = "سازنده";
            this.PMakerName.Name = "PMakerName";
            this.AvgBuyPriceFactor.DataPropertyName = "AvgBuyPriceFactor";
            this.AvgBuyPriceFactor.HeaderText = "AvgBuyPriceFactor";
            this.AvgBuyPriceFactor.Name = "AvgBuyPriceFactor";
            this.AvgBuyPriceFactor.Visible = false;
            this.GPart.FillWeight = 17.3f;
            this.GPart.HeaderText = "گروه اصلی";
            this.GPart.Name = "GPart";
            this.GSPart.FillWeight = 17.32433f;
            this.GSPart.HeaderText = "گروه فرعی";
            this.GSPart.Name = "GSPart";
            this.GSPart.ReadOnly = true;
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            this.PCodeManual.FillWeight = 13.5967f;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            this.FirstBarcode.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FirstBarcode.DataPropertyName = "FirstBarcode";
            this.FirstBarcode.FillWeight = 184.0997f;
            this.FirstBarcode.HeaderText = "بارکد";
            this.FirstBarcode.Name = "FirstBarcode";
            this.FirstBarcode.Width = 120;
            this.PName.FillWeight = 20.39506f;
            this.PName.HeaderText = "نام کالا";
            this.PName.Name = "PName";
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 17F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            this.AnbarName.Visible = false;
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Visible = false;
            this.CountPunit.FillWeight = 10F;
            this.CountPunit.HeaderText = "تعداد فرعی";
            this.CountPunit.Name = "CountPunit";
            this.CountPunit.Visible = false;
            this.Count.FillWeight = 6.798352f;
            this.Count.HeaderText = "تعداد جزء";
            this.Count.Name = "Count";
            this.Metrazh.DataPropertyName = "Metrazh";
            this.Metrazh.FillWeight = 6.798352f;
            this.Metrazh.HeaderText = "متراژ";
            this.Metrazh.Name = "Metrazh";
            this.Metrazh.Visible = false;
            this.Unit.FillWeight = 10.87736f;
            this.Unit.HeaderText = "واحد";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnitNameTemp.HeaderText = "UnitNameTemp";
            this.UnitNameTemp.Name = "UnitNameTemp";
            this.UnitNameTemp.Visible = false;
            this.Kol.FillWeight = 13.5967f;
            this.Kol.HeaderText = "مقدار";
            this.Kol.Name = "Kol";
            this.Kol.ReadOnly = true;
            this.PUnitCode.DataPropertyName = "PUnitCode";
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.Name = "PUnitCode";
            this.PUnitCode.ReadOnly = true;
            this.PUnitCode.Visible = false;
            this.PUnitCode1.HeaderText = "PUnitCode1";
            this.PUnitCode1.Name = "PUnitCode1";
            this.PUnitCode1.ReadOnly = true;
            this.PUnitCode1.Visible = false;
            this.PUnitCode2.HeaderText = "PUnitCode2";
            this.PUnitCode2.Name = "PUnitCode2";
            this.PUnitCode2.ReadOnly = true;
            this.PUnitCode2.Visible = false;
            this.Zarib.DataPropertyName = "Zarib";
            this.Zarib.FillWeight = 10F;
            this.Zarib.HeaderText = "ضریب واحد";
            this.Zarib.Name = "Zarib";
            this.Zarib.ReadOnly = true;
            this.Zarib.Visible = false;
            this.Zarib1.FillWeight = 10F;
            this.Zarib1.HeaderText = "ضریب واحد";
            this.Zarib1.Name = "Zarib1";
            this.Zarib1.Visible = false;
            this.OrderDate.HeaderText = "OrderDate";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.Visible = false;
            this.Zarib2.FillWeight = 10F;
            this.Zarib2.HeaderText = "ضریب واحد";
            this.Zarib2.Name = "Zarib2";
            this.Zarib2.Visible = false;
            this.OrderStatus.FillWeight = 15F;
            this.OrderStatus.HeaderText = "وضعیت سفارش";
            this.OrderStatus.Name = "OrderStatus";
            this.OrderStatus.Visible = false;
            this.Exist.HeaderText = "Exist";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.Visible = false;
            this.MaxExist.HeaderText = "MaxExist";
            this.MaxExist.Name = "MaxExist";
            this.MaxExist.ReadOnly = true;
            this.MaxExist.Visible = false;
            this.MinExist.HeaderText = "MinExist";
            this.MinExist.Name = "MinExist";
            this.MinExist.ReadOnly = true;
            this.MinExist.Visible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.Format = "#,###";
            dataGridViewCellStyle3.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.UnitPrice.FillWeight = 13.5967f;
            this.UnitPrice.HeaderText = "فی";
            this.UnitPrice.Name = "UnitPrice";
            this.FinalPrice.FillWeight = 30F;
            this.FinalPrice.HeaderText = "کرایه واحد کالا";
            this.FinalPrice.Name = "FinalPrice";
            this.FinalPrice.Visible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.Difference.DefaultCellStyle = dataGridViewCellStyle4;
            this.Difference.FillWeight = 20F;
            this.Difference.HeaderText = "اختلاف قیمت";
            this.Difference.Name = "Difference";
            this.Difference.ReadOnly = true;
            this.Difference.Visible = false;
            this.SellPrice.HeaderText = "SellPrice";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            this.SellPrice.Visible = false;
            this.LastSellPrice.HeaderText = "LastSellPrice";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            this.LastSellPrice.Visible = false;
            this.LastBuyPrice.HeaderText = "LastBuyPrice";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            this.LastBuyPrice.Visible = false;
            this.AvgBuyPrice.HeaderText = "AvgBuyPrice";
            this.AvgBuyPrice.Name = "AvgBuyPrice";
            this.AvgBuyPrice.ReadOnly = true;
            this.AvgBuyPrice.Visible = false;
            this.MinPrice.HeaderText = "MinPrice";
            this.MinPrice.Name = "MinPrice";
            this.MinPrice.ReadOnly = true;
            this.MinPrice.Visible = false;
            this.MaxPrice.HeaderText = "MaxPrice";
            this.MaxPrice.Name = "MaxPrice";
            this.MaxPrice.ReadOnly = true;
            this.MaxPrice.Visible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.Sum.DefaultCellStyle = dataGridViewCellStyle5;
            this.Sum.FillWeight = 14.95638f;
            this.Sum.HeaderText = "جمع";
            this.Sum.Name = "Sum";
            this.DarsadTakhfif.FillWeight = 6.118517f;
            this.DarsadTakhfif.HeaderText = "% تخفیف";
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.SabetTakhfif.DefaultCellStyle = dataGridViewCellStyle6;
            this.SabetTakhfif.FillWeight = 10.19753f;
            this.SabetTakhfif.HeaderText = "تخفیف";
            this.SabetTakhfif.Name = "SabetTakhfif";
            this.PurePrice.FillWeight = 22F;
            this.PurePrice.HeaderText = "فی خالص";
            this.PurePrice.Name = "PurePrice";
            this.PurePrice.ReadOnly = true;
            this.PurePrice.Visible = false;
            this.Maliat.FillWeight = 6.118517f;
            this.Maliat.HeaderText = "مالیات%";
            this.Maliat.Name = "Maliat";
            this.Maliat.ReadOnly = true;
            this.Avarez.FillWeight = 6.118517f;
            this.Avarez.HeaderText = "عوارض%";
            this.Avarez.Name = "Avarez";
            this.Avarez.ReadOnly = true;
            this.Garanty.FillWeight = 15.28988f;
            this.Garanty.HeaderText = "گارانتی";
            this.Garanty.Name = "Garanty";
            this.Garanty.ReadOnly = true;
            this.Garanty.Visible = false;
            dataGridViewCellStyle7.BackColor = Color.MistyRose;
            this.PrecentSellPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.PrecentSellPrice.FillWeight = 15F;
            this.PrecentSellPrice.HeaderText = "درصد فروش";
            this.PrecentSellPrice.Name = "PrecentSellPrice";
            this.PrecentSellPrice.Visible = false;
            dataGridViewCellStyle8.BackColor = Color.PeachPuff;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.NewSellPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.NewSellPrice.FillWeight = 13.5967f;
            this.NewSellPrice.HeaderText = "فی فروش";
            this.NewSellPrice.Name = "NewSellPrice";
            this.GarantyDate.HeaderText = "GarantyDate";
            this.GarantyDate.Name = "GarantyDate";
            this.GarantyDate.ReadOnly = true;
            this.GarantyDate.Visible = false;
            this.Keraye.FillWeight = 25F;
            this.Keraye.HeaderText = "کرایه";
            this.Keraye.Name = "Keraye";
            this.Keraye.Visible = false;
            this.Price1.FillWeight = 22F;
            this.Price1.HeaderText = "Price1";
            this.Price1.Name = "Price1";
            this.Price1.Visible = false;
            this.Price2.FillWeight = 22F;
            this.Price2.HeaderText = "Price2";
            this.Price2.Name = "Price2";
            this.Price2.Visible = false;
            this.Description.FillWeight = 18.35555f;
            this.Description.HeaderText = "توضیحات";
            this.Description.Name = "Description";
            this.Sod.FillWeight = 25F;
            this.Sod.HeaderText = "سود";
            this.Sod.Name = "Sod";
            this.Sod.Visible = false;
            this.RowUp.FillWeight = 7F;
            this.RowUp.HeaderText = "";
            this.RowUp.Image = global::jalneTix.Properties.Resources.Up;
            this.RowUp.Name = "RowUp";
            this.RowUp.Visible = false;
            this.RowDown.FillWeight = 7F;
            this.RowDown.HeaderText = "";
            this.RowDown.Image = global::jalneTix.Properties.Resources.Down;
            this.RowDown.Name = "RowDown";
            this.RowDown.Visible = false;
            this.RemoveRow.FillWeight = 7F;
            this.RemoveRow.HeaderText = "حذف";
            this.RemoveRow.Image = ((System.Drawing.Image)(resources.GetObject("RemoveRow.Image")));
            this.RemoveRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.RemoveRow.Name = "RemoveRow";
            this.RemoveRow.Visible = false;
            this.DarsadBazaryab.DataPropertyName = "DarsadBazaryab";
            this.DarsadBazaryab.HeaderText = "DarsadBazaryab";
            this.DarsadBazaryab.Name = "DarsadBazaryab";
            this.DarsadBazaryab.Visible = false;
            this.pnlRecentFactors.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                            System.Windows.Forms.AnchorStyles.Left);
            this.pnlRecentFactors.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.pnlRecentFactors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRecentFactors.Controls.Add(this.gridRecentFactors);
            this.pnlRecentFactors.Controls.Add(this.label12);
            this.pnlRecentFactors.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlRecentFactors.Location = new System.Drawing.Point(284, 365);
            this.pnlRecentFactors.Name = "pnlRecentFactors";
            this.pnlRecentFactors.Size = new System.Drawing.Size(401, 118);
            this.pnlRecentFactors.TabIndex = 129;
            this.gridRecentFactors.AccessibleName = ".";
            this.gridRecentFactors.AllowUserToAddRows = false;
            this.gridRecentFactors.AllowUserToDeleteRows = false;
            this.gridRecentFactors.AllowUserToOrderColumns = true;
            this.gridRecentFactors.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(255, 224, 192);
            this.gridRecentFactors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridRecentFactors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRecentFactors.BackgroundColor = System.Drawing.Color.White;
            this.gridRecentFactors.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecentFactors.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[]
                {
                    this.FacMaliCode, this.FacMaliCodeManual, this.CCode, this.CreationDate, this.Price, this.FMTypeName
                });
            this.gridRecentFactors.Location = new System.Drawing.Point(-1, 25);
            this.gridRecentFactors.MultiSelect = false;
            this.gridRecentFactors.Name = "gridRecentFactors";
            this.gridRecentFactors.ReadOnly = true;
            this.gridRecentFactors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRecentFactors.RowHeadersBorderStyle =
                System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridRecentFactors.RowHeadersVisible = false;
            this.gridRecentFactors.RowHeadersWidth = 20;
            this.gridRecentFactors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRecentFactors.ShowEditingIcon = false;
            this.gridRecentFactors.Size = new System.Drawing.Size(399, 91);
            this.gridRecentFactors.TabIndex = 1;
            this.gridRecentFactors.CellFormatting +=
                new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridRecentFactors_CellFormatting);
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            this.FacMaliCodeManual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 70F;
            this.FacMaliCodeManual.HeaderText = "شماره فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            this.FacMaliCodeManual.Width = 90;
            this.CCode.DataPropertyName = "CCode";
            this.CCode.HeaderText = "CCode";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.Visible = false;
            this.CreationDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.FillWeight = 90F;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle9.Format = "#,###";
            this.Price.DefaultCellStyle = dataGridViewCellStyle9;
            this.Price.FillWeight = 90F;
            this.Price.HeaderText = "مبلغ";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.FMTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FMTypeName.DataPropertyName = "FMTypeName";
            this.FMTypeName.HeaderText = "نوع فاکتور";
            this.FMTypeName.Name = "FMTypeName";
            this.FMTypeName.ReadOnly = true;
            this.label12.AutoEllipsis = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(81, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(222, 24);
            this.label12.TabIndex = 123;
            this.label12.Text = "آخرین فاکتور های این طرف حساب";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                                       System.Windows.Forms.AnchorStyles.Left)
                                                                      | System.Windows.Forms.AnchorStyles.Right));
            this.panel4.Controls.Add(this.txtDes);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(686, 384);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(341, 36);
            this.panel4.TabIndex = 147;
            this.txtDes.AccessibleDescription = "";
            this.txtDes.AccessibleName = "";
            this.txtDes.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                                                                      System.Windows.Forms.AnchorStyles.Left)
                                                                     | System.Windows.Forms.AnchorStyles.Right);
            this.txtDes.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDes.Location = new System.Drawing.Point(5, 4);
            this.txtDes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDes.Multiline = true;
            this.txtDes.Name = "txtDes";
            this.txtDes.Size = new System.Drawing.Size(272, 27);
            this.txtDes.TabIndex = 145;
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label15.Location = new System.Drawing.Point(267, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 31);
            this.label15.TabIndex = 146;
            this.label15.Text = "توضیحات :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSoudFactor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSoudFactor.AutoEllipsis = true;
            this.lblSoudFactor.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSoudFactor.ForeColor = System.Drawing.Color.Red;
            this.lblSoudFactor.Location = new System.Drawing.Point(284, 488);
            this.lblSoudFactor.Name = "lblSoudFactor";
            this.lblSoudFactor.Size = new System.Drawing.Size(399, 20);
            this.lblSoudFactor.TabIndex = 127;
            this.lblSoudFactor.Text = "سود";
            this.lblSoudFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSoudFactor.Visible = false;
            this.lblFinalPrice.Anchor = (System.Windows.Forms.AnchorStyles.Bottom |
                                         System.Windows.Forms.AnchorStyles.Left);
            this.lblFinalPrice.AutoEllipsis = true;
            this.lblFinalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFinalPrice.ForeColor = System.Drawing.Color.Black;
            this.lblFinalPrice.Location = new System.Drawing.Point(227, 529);
            this.lblFinalPrice.Name = "lblFinalPrice";
            this.lblFinalPrice.Size = new System.Drawing.Size(251, 31);
            this.lblFinalPrice.TabIndex = 201;
            this.lblFinalPrice.Text = ".";
            this.lblFinalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFinalPrice.Visible = false;

            this.dataGridViewImageColumn1.FillWeight = 8F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Visible = false;
            this.dataGridViewImageColumn1.Width = 25;
            this.dataGridViewImageColumn2.FillWeight = 8F;
            this.dataGridViewImageColumn2.HeaderText = "حذف";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Visible = false;
            this.dataGridViewImageColumn2.Width = 18;
            this.dataGridViewImageColumn3.FillWeight = 8F;
            this.dataGridViewImageColumn3.HeaderText = "حذف";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Visible = false;
            this.dataGridViewImageColumn3.Width = 33;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1020, 742);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "--";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFactor_FormClosed);
            this.Load += new System.EventHandler(this.FrmFactor_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmFactor_MouseDown);
            this.Resize += new System.EventHandler(this.FrmFactor_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.plService.ResumeLayout(false);
            this.plService.PerformLayout();
            this.pnlVisitor.ResumeLayout(false);
            this.pnlAnbar.ResumeLayout(false);
            this.pnlAnbar.PerformLayout();
            this.pnlFacKharid.ResumeLayout(false);
            this.pnlFacKharid.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlRanande.ResumeLayout(false);
            this.pnlTahvildar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PanelUpLeft.ResumeLayout(false);
            this.PlInfo.ResumeLayout(false);
            this.PlMotafareghe.ResumeLayout(false);
            this.PlMotafareghe.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).EndInit();
            this.pnlRecentFactors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecentFactors)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
