/*
 * Binds a WinForms card to one scale's DataRow. A caller sets IsForSystem, then assigns ScaleRow,
 * which fills the controls and only then hooks the for-system checkbox. SetValues copies the edits
 * back into the row. Save validates the fields and updates the database record, and Remove deletes
 * that record, moves focus to a neighbouring card and takes this card out of its parent. A timer
 * makes the card blink until the mouse enters it.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// This card edits one scale's row. It raises events so the parent can handle copying, item
    /// memory and keeping the for-system flag exclusive.
    /// </summary>
    public class UCConfigScale : UserControl
    {
        protected Label label1;
        protected CheckBox CbIsActive;
        protected MyButton BtnRemove;
        protected TextBox txtName;
        protected TextBox txtPort;
        protected Label label5;
        protected ComboBox CmbConType;
        protected Label label6;
        protected MyButton btnPartMemory;
        protected CheckBox CbForSystem;
        protected Label label4;
        protected TextBox txtIP;
        protected TextBox txtBufferSize;
        protected Label label2;
        /// <summary>
        /// Sends the CbForSystem checkbox itself as the argument. It fires only for changes made
        /// after ScaleRow has been assigned, and not for the clear done by UnCheckOthers.
        /// </summary>
        public virtual event EventHandlerSystemCode ForSystemChecked = null;
        /// <summary>
        /// Stays null until ScaleRow gets a non-null value. ShowScaleRow, SetValues, Save and a
        /// database delete in Remove all read it, so ScaleRow must be assigned before any of them
        /// runs.
        /// </summary>
        protected DataRow _ScaleRow = null;
        protected bool _isFromDb = false;
        private bool _isForSystem = false;
        protected Label label3;
        protected TextBox txtNumber;
        protected Label label7;
        protected PictureBox pictureBox1;
        protected MyButton BtnSave;
        protected Timer ForUserT = null;
        public virtual event EventHandlerManagePart ManagePartButtonClicked = null;
        protected MyButton BtnCopy;
        public virtual event EventHandlerManagePart CopyButtonClicked = null;
        private System.ComponentModel.IContainer components = null;

        public UCConfigScale()
        {
            InitializeComponent();


            // The timer is created stopped. Only ShowForUser starts it, and a mouse enter on the
            // card stops it.
            ForUserT = new Timer();
            ForUserT.Interval = 500;
            ForUserT.Tick += ForUserT_Tick;

            MouseEnter += UCConfigPrinter_MouseEnter;

            txtBufferSize.TxtNumeric();
            txtNumber.TxtNumeric();
            txtPort.TxtNumeric();
        }

        private void UCConfigPrinter_MouseEnter(object sender, EventArgs e)
        {
            // Moving the mouse over the card ends the blink and resets the colour, so the card is
            // never left on the highlight shade.
            if (ForUserT.Enabled)
            {
                ForUserT.Stop();
                BackColor = Color.White;
            }
        }

        /// <summary>
        /// This swaps the colour every 500 ms, so one full blink takes 1 second.
        /// </summary>
        private void ForUserT_Tick(object sender, EventArgs e)
        {
            // Any colour other than White, including the highlight shade, goes back to White on
            // the next tick.
            if (BackColor == Color.White)
                BackColor = SystemColors.GradientInactiveCaption;
            else
                BackColor = Color.White;
        }

        public DataRow ScaleRow
        {
            get { return _ScaleRow; }
            set
            {
                // A null assignment is ignored, so the previous row and the values shown in the
                // controls stay as they are.
                if (value != null)
                {
                    _ScaleRow = value;
                    ShowDetails();
                    // The handler is attached only after ShowDetails has loaded the row, so
                    // filling CbForSystem from the stored flag does not raise ForSystemChecked.
                    CbForSystem.CheckedChanged += CbForSystem_CheckedChanged;
                }
            }
        }

        private void CbForSystem_CheckedChanged(object sender, EventArgs e)
        {
            ForSystemChecked?.Invoke(this, CbForSystem);
        }

        /// <summary>
        /// ShowDetails sets this flag automatically, but the public setter lets a caller override
        /// it. It decides whether Save runs and whether Remove deletes from the database.
        /// </summary>
        public bool IsFromDb
        {
            get { return _isFromDb; }
            set { _isFromDb = value; }
        }

        /// <summary>
        /// Save and item-memory buttons start hidden in the designer and appear only through this
        /// call.
        /// </summary>
        internal void SetMemoryConfig(bool memoryConfig)
        {
            // The two buttons are always shown or hidden together.
            btnPartMemory.Visible = memoryConfig;
            BtnSave.Visible = memoryConfig;

        }

        public bool IsForSystem
        {
            get { return _isForSystem; }
            set { _isForSystem = value; }
        }

        public void ShowDetails()
        {
            // Only a row that has a ScaleCode counts as loaded from the database. A new row leaves
            // _isFromDb false, so Save does nothing and Remove skips the database delete.
            if (ScaleRow["ScaleCode"] != DBNull.Value)
            {
                _isFromDb = true;
                ShowScaleRow();
            }
        }
        public void ShowScaleRow()
        {
            txtName.Text = _ScaleRow["ScaleName"].ToString();
            txtIP.Text = _ScaleRow["IP"].ToString();
            txtPort.Text = _ScaleRow["Port"].ToString();
            // The stored ConType is used directly as a combo index: 0 is the first item, 1 the
            // second. Any other value throws ArgumentOutOfRangeException.
            CmbConType.SelectedIndex = Convert.ToInt32(_ScaleRow["ConType"].ToString());
            txtBufferSize.Text = _ScaleRow["BufferSize"].ToString();
            // Convert.ToBoolean throws on a DBNull IsActive value, so a loaded row needs that
            // column filled.
            CbIsActive.Checked = Convert.ToBoolean(_ScaleRow["IsActive"]);
            // The default-for-this-computer flag is not read from the row. It comes from
            // IsForSystem, which the caller must set before assigning ScaleRow.
            CbForSystem.Checked = _isForSystem;
            txtNumber.Text = _ScaleRow["ScaleNumber"].ToString();
        }
        /// <summary>
        /// Clears only the checkbox. _isForSystem keeps its old value until the next SetValues
        /// call.
        /// </summary>
        public void UnCheckOthers()
        {
            // The handler is detached while unchecking, so clearing this box on behalf of another
            // card does not raise ForSystemChecked back to the listener.
            CbForSystem.CheckedChanged -= CbForSystem_CheckedChanged;
            CbForSystem.Checked = false;
            CbForSystem.CheckedChanged += CbForSystem_CheckedChanged;

        }
        /// <summary>
        /// Starts the blink. It keeps going until the mouse enters the card.
        /// </summary>
        public void ShowForUser()
        {
            ForUserT.Start();
        }

        protected virtual void btn_Click(object sender, EventArgs e)
        {
            ManagePartButtonClicked?.Invoke(this, btnPartMemory);
        }
        /// <summary>
        /// Port and buffer size are stored as trimmed text, so the DataRow's column types handle
        /// the conversion. ConType takes SelectedIndex, which is -1 on a new card where no type was
        /// chosen.
        /// </summary>
        public void SetValues()
        {
            _ScaleRow["ScaleName"] = txtName.Text.Trim();
            _ScaleRow["IP"] = txtIP.Text.Trim();
            _ScaleRow["Port"] = txtPort.Text.Trim();
            _ScaleRow["ConType"] = CmbConType.SelectedIndex;
            _ScaleRow["BufferSize"] = txtBufferSize.Text.Trim();
            _ScaleRow["IsActive"] = CbIsActive.Checked;
            // The flag is kept in a field rather than in the row, because the row has no column
            // for it.
            _isForSystem = CbForSystem.Checked;
            _ScaleRow["ScaleNumber"] = txtNumber.Text.Trim();


        }
        /// <summary>
        /// Checks the live, trimmed text box, not the value stored in the row.
        /// </summary>
        public bool IsIpAddress()
        {
            return Utility.IsIpAddress(txtIP.Text.Trim());
        }

        protected virtual void BtnRemove_Click(object sender, EventArgs e)
        {
            var result =
                        MyMessageBox.Show("آیا ترازوی انتخابی حذف شود؟", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.YesNo, false, false, "");
            if (result == MyMessageBox.Result.Yes)
            {
                // The database delete runs before the card is removed. If it throws, the card
                // stays on the panel.
                if (_isFromDb)
                    ScaleCls.DeleteScale(Convert.ToInt32(ScaleRow["ScaleCode"].ToString()));



                // The neighbour lookup and focus must run before Parent.Controls.Remove, because
                // Parent is null once this card is removed.
                FlowLayoutPanel flp = this.Parent as FlowLayoutPanel;
                // search for the next item after this one
                UCConfigScale nextItem = Parent.Controls.OfType<UCConfigScale>().FirstOrDefault(p => p.TabIndex > this.TabIndex);

                // The first card in Controls order with a larger TabIndex wins, even if it is not
                // the closest one. The fallback takes the highest TabIndex below this card.
                // Example: with cards at 0, 1 and 2, removing 2 finds nothing larger, so card 1
                // gets the focus.
                if (nextItem != null)
                {
                    flp.ScrollControlIntoView(nextItem);
                    nextItem.Focus();

                }
                else
                {
                    // if no next item exists, search for the nearest item before this one
                    nextItem = Parent.Controls.OfType<UCConfigScale>().OrderByDescending(p => p.TabIndex).FirstOrDefault(p => p.TabIndex < this.TabIndex);

                    if (nextItem != null)
                    {
                        flp.ScrollControlIntoView(nextItem);
                        nextItem.Focus();
                    }
                }


                // Dispose follows the removal, so this instance cannot be added back to a panel.
                Parent.Controls.Remove(this);
                Dispose();
            }
        }



        /// <summary>
        /// Like GetCurrentNumber, this returns unsaved edits from the text box rather than the
        /// row's stored value.
        /// </summary>
        public string GetCurrentIp()
        {
            return txtIP.Text.Trim();
        }

        public string GetCurrentNumber()
        {
            return txtNumber.Text.Trim();
        }

        protected virtual void BtnSave_Click(object sender, EventArgs e)
        {
            // A card that was not loaded from the database does nothing on Save. Otherwise
            // UpdateScale receives this computer's SystemCode when CbForSystem is checked and an
            // empty string when it is not. GhorfehCode is taken from the row, and Convert.ToInt32
            // throws if that value is DBNull.
            if (_isFromDb)
            {
                // SetValues writes the edits into the row before validation, so the row keeps them
                // even when the checks below return early.
                SetValues();
                // Save stops here without a message whenever Checkrequirements returns false for
                // the card's controls.
                if (!System.Interfaces.Checkrequirements(this.Controls))
                {
                    return;
                }
                // A UCConfigScaleMahakPort card skips the IP check. Every other card must hold a
                // valid IP address before it can be updated.
                if (this is jalneTix.View.Part.SolriVel.UCConfigScaleMahakPort)
                {

                }
                else if (!IsIpAddress())
                {
                    MyMessageBox.Show("آی پی (IP) را صحیح وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return;
                }

                // Convert.ToInt32 throws if the port or buffer-size text is empty or too large for
                // an int.
                ScaleCls.UpdateScale(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString()),
                    txtName.Text.Trim(), txtIP.Text.Trim(), Convert.ToInt32(txtPort.Text.Trim()),
                    CmbConType.SelectedIndex, Convert.ToInt32(txtBufferSize.Text.Trim()),
                    CbIsActive.Checked, (CbForSystem.Checked ? AutenticationCls.SystemCode : ""), txtNumber.Text.Trim(), Convert.ToInt32(_ScaleRow["GhorfehCode"]));
            }
        }

        /// <summary>
        /// Like btn_Click, this passes the clicked button to the listener and does nothing when no
        /// handler is attached.
        /// </summary>
        private void BtnCopy_Click(object sender, EventArgs e)
        {
            CopyButtonClicked?.Invoke(this, BtnCopy);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the card out right-to-left with fixed pixel positions. The two connection-type
        /// items are in order, so their indices 0 and 1 are the ConType values stored in the row.
        /// The Save and item-memory buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConfigScale));
            this.label1 = new Label();
            this.CbIsActive = new CheckBox();
            this.txtName = new TextBox();
            this.txtPort = new TextBox();
            this.label5 = new Label();
            this.CmbConType = new ComboBox();
            this.label6 = new Label();
            this.CbForSystem = new CheckBox();
            this.label4 = new Label();
            this.txtIP = new TextBox();
            this.txtBufferSize = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtNumber = new TextBox();
            this.label7 = new Label();
            this.pictureBox1 = new PictureBox();
            this.BtnCopy = new MyButton();
            this.BtnSave = new MyButton();
            this.BtnRemove = new MyButton();
            this.btnPartMemory = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(474, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "نام دلخواه ترازو :";
            // 
            // CbIsActive
            // 
            this.CbIsActive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CbIsActive.AutoSize = true;
            this.CbIsActive.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.CbIsActive.Location = new Point(91, 46);
            this.CbIsActive.Margin = new Padding(4, 5, 4, 5);
            this.CbIsActive.Name = "CbIsActive";
            this.CbIsActive.Size = new Size(55, 24);
            this.CbIsActive.TabIndex = 6;
            this.CbIsActive.Text = "فعال";
            this.CbIsActive.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام دلخواه";
            this.txtName.AccessibleName = "1";
            this.txtName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtName.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtName.Location = new Point(310, 13);
            this.txtName.Margin = new Padding(4, 6, 4, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(162, 27);
            this.txtName.TabIndex = 0;
            // 
            // txtPort
            // 
            this.txtPort.AccessibleDescription = "پورت";
            this.txtPort.AccessibleName = "1";
            this.txtPort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPort.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPort.Location = new Point(311, 112);
            this.txtPort.Margin = new Padding(4, 6, 4, 6);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(161, 24);
            this.txtPort.TabIndex = 3;
            this.txtPort.Text = "8080";
            this.txtPort.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(474, 113);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 24);
            this.label5.TabIndex = 115;
            this.label5.Text = "پورت (Port) :";
            // 
            // CmbConType
            // 
            this.CmbConType.AccessibleDescription = "نوع اتصال";
            this.CmbConType.AccessibleName = "1";
            this.CmbConType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CmbConType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbConType.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.CmbConType.FormattingEnabled = true;
            this.CmbConType.Items.AddRange(new object[] {
            "سیم",
            "وایرلس"});
            this.CmbConType.Location = new Point(153, 44);
            this.CmbConType.Name = "CmbConType";
            this.CmbConType.Size = new Size(73, 28);
            this.CmbConType.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(227, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 24);
            this.label6.TabIndex = 117;
            this.label6.Text = "نوع اتصال :";
            // 
            // CbForSystem
            // 
            this.CbForSystem.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CbForSystem.AutoSize = true;
            this.CbForSystem.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.CbForSystem.Location = new Point(140, 80);
            this.CbForSystem.Margin = new Padding(4, 5, 4, 5);
            this.CbForSystem.Name = "CbForSystem";
            this.CbForSystem.Size = new Size(155, 24);
            this.CbForSystem.TabIndex = 7;
            this.CbForSystem.Text = "پیشفرض سیستم فعلی";
            this.CbForSystem.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(474, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 24);
            this.label4.TabIndex = 113;
            this.label4.Text = "آی پی (IP) :";
            // 
            // txtIP
            // 
            this.txtIP.AccessibleDescription = "آی پی";
            this.txtIP.AccessibleName = "1";
            this.txtIP.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtIP.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txtIP.Location = new Point(311, 48);
            this.txtIP.Margin = new Padding(4, 6, 4, 6);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new Size(162, 24);
            this.txtIP.TabIndex = 1;
            this.txtIP.Text = "192.168.1.100";
            this.txtIP.TextAlign = HorizontalAlignment.Center;
            // 
            // txtBufferSize
            // 
            this.txtBufferSize.AccessibleDescription = "ظرفیت داده";
            this.txtBufferSize.AccessibleName = "1";
            this.txtBufferSize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtBufferSize.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBufferSize.Location = new Point(153, 14);
            this.txtBufferSize.Margin = new Padding(4, 6, 4, 6);
            this.txtBufferSize.Name = "txtBufferSize";
            this.txtBufferSize.Size = new Size(73, 24);
            this.txtBufferSize.TabIndex = 4;
            this.txtBufferSize.Text = "250000";
            this.txtBufferSize.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(227, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 24);
            this.label2.TabIndex = 122;
            this.label2.Text = "ظرفیت داده :";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(106, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "(Byte)";
            // 
            // txtNumber
            // 
            this.txtNumber.AccessibleDescription = "شماره ترازو";
            this.txtNumber.AccessibleName = "1";
            this.txtNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtNumber.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txtNumber.Location = new Point(311, 80);
            this.txtNumber.Margin = new Padding(4, 6, 4, 6);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new Size(161, 24);
            this.txtNumber.TabIndex = 2;
            this.txtNumber.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new Point(475, 81);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 24);
            this.label7.TabIndex = 125;
            this.label7.Text = "شماره ترازو :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(593, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(155, 135);
            this.pictureBox1.TabIndex = 1014;
            this.pictureBox1.TabStop = false;
            // 
            // BtnCopy
            // 
            this.BtnCopy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnCopy.BackColor = Color.WhiteSmoke;
            this.BtnCopy.BackgroundImage = Resources.CopyIcon;
            this.BtnCopy.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnCopy.Cursor = Cursors.Hand;
            this.BtnCopy.FlatAppearance.BorderColor = Color.Teal;
            this.BtnCopy.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnCopy.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnCopy.FlatStyle = FlatStyle.Flat;
            this.BtnCopy.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.BtnCopy.ID = ((long)(-1));
            this.BtnCopy.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnCopy.Location = new Point(10, 111);
            this.BtnCopy.Name = "BtnCopy";
            this.BtnCopy.Size = new Size(30, 31);
            this.BtnCopy.TabIndex = 1016;
            this.BtnCopy.UseVisualStyleBackColor = false;
            this.BtnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnSave.BackColor = Color.WhiteSmoke;
            this.BtnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnSave.Cursor = Cursors.Hand;
            this.BtnSave.FlatAppearance.BorderColor = Color.Teal;
            this.BtnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnSave.FlatStyle = FlatStyle.Flat;
            this.BtnSave.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.BtnSave.ID = ((long)(-1));
            this.BtnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnSave.Location = new Point(52, 111);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(83, 31);
            this.BtnSave.TabIndex = 1015;
            this.BtnSave.Text = "ذخیره";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Visible = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnRemove
            // 
            this.BtnRemove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnRemove.BackColor = Color.Transparent;
            this.BtnRemove.BackgroundImage = Resources.Cancel_50;
            this.BtnRemove.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnRemove.Cursor = Cursors.Hand;
            this.BtnRemove.FlatAppearance.BorderColor = Color.Teal;
            this.BtnRemove.FlatAppearance.BorderSize = 0;
            this.BtnRemove.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnRemove.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnRemove.FlatStyle = FlatStyle.Flat;
            this.BtnRemove.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.BtnRemove.ID = ((long)(-1));
            this.BtnRemove.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnRemove.Location = new Point(10, 10);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new Size(30, 30);
            this.BtnRemove.TabIndex = 9;
            this.BtnRemove.UseVisualStyleBackColor = false;
            this.BtnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // btnPartMemory
            // 
            this.btnPartMemory.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPartMemory.BackColor = Color.WhiteSmoke;
            this.btnPartMemory.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPartMemory.Cursor = Cursors.Hand;
            this.btnPartMemory.FlatAppearance.BorderColor = Color.Teal;
            this.btnPartMemory.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPartMemory.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPartMemory.FlatStyle = FlatStyle.Flat;
            this.btnPartMemory.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPartMemory.ID = ((long)(-1));
            this.btnPartMemory.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPartMemory.Location = new Point(140, 111);
            this.btnPartMemory.Name = "btnPartMemory";
            this.btnPartMemory.Size = new Size(155, 31);
            this.btnPartMemory.TabIndex = 8;
            this.btnPartMemory.Text = "مدیریت حافظه کالا ها";
            this.btnPartMemory.UseVisualStyleBackColor = false;
            this.btnPartMemory.Visible = false;
            this.btnPartMemory.Click += new System.EventHandler(this.btn_Click);
            // 
            // UCConfigScale
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.BtnCopy);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBufferSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CbForSystem);
            this.Controls.Add(this.CmbConType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.BtnRemove);
            this.Controls.Add(this.CbIsActive);
            this.Controls.Add(this.btnPartMemory);
            this.Controls.Add(this.label1);
            this.Name = "UCConfigScale";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(760, 155);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
