/*
 * Shows one message of a conversation as a bubble. Assigning Messagedr draws the text and time,
 * adds the date when asked, and picks colours by sender. IsSelect and IsChangeDate are settings
 * that showinfo reads while drawing; IsChangeDate is cleared after one use. Callers can use
 * MyMesureText and DefaultHeight to size the bubble for long text. Clicks are passed to MyClick
 * together with the IsSelect value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;

namespace View.SMS
{
    /// <summary>
    /// Message bubble filled from a DataRow, with colours and background chosen by the row's
    /// IsAndroid flag.
    /// </summary>
    public class UCMessages : UserControl
    {
        private System.Windows.Forms.Label lblName;
        /// <summary>
        /// Hidden by the designer and shown by showinfo only in selection mode. Because it is
        /// public, code outside this control can read or change its Checked state.
        /// </summary>
        public System.Windows.Forms.CheckBox ChSelect;
        private System.Windows.Forms.Label lblTime;
        private System.ComponentModel.IContainer components = null;
        private DataRow _Messagedr = null;
        private string CCodeManual = "";
        /// <summary>
        /// Only stored here. Nothing in this control changes it, not even a click on ChSelect.
        /// </summary>
        private bool _IsSelect = false;
        private bool _IsChangeDate = false;

        public UCMessages()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The bool argument is not read; this behaves like the parameterless constructor.
        /// </summary>
        public UCMessages(bool IsUse)
        {
            InitializeComponent();
        }

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        public DataRow Messagedr
        {
            get { return _Messagedr; }
            set
            {
                // Assigning the row redraws at once, so set IsSelect and IsChangeDate before
                // assigning it.
                if (value != null)
                {
                    _Messagedr = value;
                    showinfo();
                }
            }
        }
        /// <summary>
        /// Matches the designer height of 50. It is read-only and never changed here.
        /// </summary>
        private int _DefaultHeight = 50;
        public int DefaultHeight
        {
            get { return _DefaultHeight; }
        }

        public bool IsChangeDate
        {
            get { return _IsChangeDate; }
            set { _IsChangeDate = value; }
        }

        private void showinfo()
        {
            // The checkbox is visible and checked only in selection mode.
            ChSelect.Checked = ChSelect.Visible = _IsSelect;
            this.lblName.Text = _Messagedr["Text"].ToString();
            // Convert throws if RegisterDate or IsAndroid cannot be converted.
            DateTime MsgDate = Convert.ToDateTime(_Messagedr["RegisterDate"]);
            this.lblTime.Text = Utility.GetTimeFromDateTime(MsgDate);
            // The date is shown for this draw only. The flag is cleared, so a later row shows just
            // the time unless IsChangeDate is set again.
            if (_IsChangeDate)
            {
                // For example, with IsChangeDate set, the label shows the time, then a space, then
                // the Persian date.
                lblTime.Text += " " + Utility.ConvertToPersianDate(MsgDate, false);
                _IsChangeDate = false;
            }
            // Rows from the customer get black text on CustomerMSG. All others get white text on
            // OwnMSG.
            if (Convert.ToBoolean(_Messagedr["IsAndroid"]))
            {
                lblName.ForeColor = lblTime.ForeColor = Color.Black;
                this.BackgroundImage = jalneTix.Properties.Resources.CustomerMSG;
            }
            else
            {
                lblName.ForeColor = lblTime.ForeColor = Color.White;
                this.BackgroundImage = jalneTix.Properties.Resources.OwnMSG;
            }
        }

        /// <summary>
        /// Measures with lblName's font, wrapping at its current width, so Height grows with the
        /// number of wrapped lines.
        /// </summary>
        public SizeF MyMesureText(string text)
        {
            // The Graphics object is disposed when the using block ends, after the measurement has
            // been taken.
            using (System.Drawing.Graphics MyGrahics = this.lblName.CreateGraphics())
            {
                // The wrap width is the label's current width: 267 with the designer size. The
                // label is anchored on all sides, so this width follows the control when it is
                // resized.
                System.Drawing.SizeF MesureText = MyGrahics.MeasureString(text, this.lblName.Font,this.lblName.Width);
                return MesureText;
            }
        }

        private void UCProduction_Load(object sender, EventArgs e)
        {

        }

        public event EventMessageHandler MyClick = null;

        /// <summary>
        /// The label, checkbox and bubble all route here. Subscribers get the IsSelect value, not
        /// the checkbox state.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            // With no subscribers, a click does nothing.
            if (MyClick != null)
                MyClick(this, _IsSelect);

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
        /// The text label, the checkbox and the control are wired to Control_Click, but lblTime is
        /// not. lblTime is anchored only to the bottom, so it stays under the text when the bubble
        /// grows taller.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.ChSelect = new System.Windows.Forms.CheckBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(22, 8);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblName.Size = new System.Drawing.Size(267, 29);
            this.lblName.TabIndex = 508;
            this.lblName.Text = "...";
            this.lblName.Click += new System.EventHandler(this.Control_Click);
            this.ChSelect.AutoSize = true;
            this.ChSelect.Location = new System.Drawing.Point(4, 5);
            this.ChSelect.Name = "ChSelect";
            this.ChSelect.Size = new System.Drawing.Size(15, 14);
            this.ChSelect.TabIndex = 509;
            this.ChSelect.UseVisualStyleBackColor = true;
            this.ChSelect.Visible = false;
            this.ChSelect.Click += new System.EventHandler(this.Control_Click);
            this.lblTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTime.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(2, 33);
            this.lblTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblTime.Name = "lblTime";
            this.lblTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTime.Size = new System.Drawing.Size(237, 15);
            this.lblTime.TabIndex = 510;
            this.lblTime.Text = "17:21";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = jalneTix.Properties.Resources.OwnMSG;
            this.Controls.Add(this.ChSelect);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblTime);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Name = "UCMessages";
            this.Size = new System.Drawing.Size(300, 50);
            this.Load += new System.EventHandler(this.UCProduction_Load);
            this.Click += new System.EventHandler(this.Control_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
