/*
 * Shows a small dialog where the user picks a start and end invoice number, then turns those picks
 * into the From and Until values a caller reads after the dialog closes. The constructor parses
 * the last number and a memory counter from strings and caps the end picker at the last number.
 * Pressing the button converts the picks according to the scale type and closes the form.
 */
namespace jalneTix.View.Part.BaseTarazoo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmGetFactorRange : Form
    {
        private Panel panel1;
        private Label label4;
        private MyButton BtnGet;
        protected Label label3;
        protected Label label1;
        private NumericUpDown NUD_From;
        private NumericUpDown NUD_Until;
        /// <summary>
        /// -1 means no range was chosen, for example when the form is closed without pressing the
        /// button.
        /// </summary>
        private int _From = -1;
        private int _LastMemo = -1;
        private int _LastNumber = -1;
        private int _Until = -1;
        private jalneTix.App_Data.Tarazoo.WifiScaleType _Type = jalneTix.App_Data.Tarazoo.WifiScaleType.Karin;
        private System.ComponentModel.IContainer components = null;

        public FrmGetFactorRange(string pLastNumber, string pLastMemo, jalneTix.App_Data.Tarazoo.WifiScaleType Type = jalneTix.App_Data.Tarazoo.WifiScaleType.Karin)
        {
            this.InitializeComponent();
            // A non-numeric string throws; a null or empty string gives 0.
            this._LastNumber = string.IsNullOrEmpty(pLastNumber) ? 0 : Convert.ToInt32(pLastNumber);
            // Unlike the last number, an empty memo string throws here, while null still gives 0.
            this._LastMemo = Convert.ToInt32(pLastMemo);
            // Maximum follows the last number, but never drops below Minimum.
            this.NUD_Until.Maximum = Math.Max(this.NUD_Until.Minimum, this._LastNumber);
            // Starting at the maximum means an untouched end picker covers up to the last invoice.
            this.NUD_Until.Value = this.NUD_Until.Maximum;
            this._Type = Type;
        }

        private void BtnGet_Click(object sender, EventArgs e)
        {
            switch (this._Type)
            {
                case jalneTix.App_Data.Tarazoo.WifiScaleType.Karin:
                    // Karin counts invoices back from the last one. With last 50 and "from" 10,
                    // _From is 40; if the memory counter is 100, it mirrors to 60.
                    this._From = this._LastNumber - ((int)this.NUD_From.Value);
                    if (this._LastMemo > this._LastNumber) this._From = this._LastMemo - this._From;
                    // With last 50 and the default end of 50, _Until is 0; with a memory counter
                    // of 100 it mirrors to 100.
                    this._Until = this._LastNumber - ((int)this.NUD_Until.Value);
                    if (this._LastMemo > this._LastNumber) this._Until = this._LastMemo - this._Until;
                    break;

                // Radin leaves From and Until unchanged, so they stay -1 unless a caller set them.
                case jalneTix.App_Data.Tarazoo.WifiScaleType.Radin:
                    break;

                // Mahak uses the picked numbers as they are.
                case jalneTix.App_Data.Tarazoo.WifiScaleType.Mahak:
                    this._From = (int)this.NUD_From.Value;
                    this._Until = (int)this.NUD_Until.Value;
                    break;
            }

            // DialogResult is never set, so callers learn the outcome only through From and Until.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void FrmScaleFactors_Load(object sender, EventArgs e)
        {
            this.UISetting();
        }

        private void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// The public setters let a caller preset values, which the Radin branch then leaves in
        /// place.
        /// </summary>
        public int From
        {
            get
            {
                return this._From;
            }

            set
            {
                this._From = value;
            }
        }

        /// <summary>
        /// The start picker allows 1 to 10000 and the end picker 1 to 100000, until the constructor
        /// lowers the end maximum.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.BtnGet = new MyButton();
            this.NUD_From = new NumericUpDown();
            this.label3 = new Label();
            this.NUD_Until = new NumericUpDown();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.NUD_From).BeginInit();
            ((ISupportInitialize)this.NUD_Until).BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xef, 30);
            this.panel1.TabIndex = 0x3f5;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xed, 0x1c);
            this.label4.TabIndex = 0;
            this.label4.Text = "مـحـدوده شـمـاره فـاکـتـور";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnGet.Anchor = AnchorStyles.Bottom;
            this.BtnGet.BackColor = Color.WhiteSmoke;
            this.BtnGet.BackgroundImageLayout = ImageLayout.Zoom;
            this.BtnGet.Cursor = Cursors.Hand;
            this.BtnGet.FlatAppearance.BorderColor = Color.Teal;
            this.BtnGet.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnGet.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnGet.Font = new Font("B Yekan", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.BtnGet.ID = -1L;
            this.BtnGet.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnGet.Location = new Point(0x45, 0x73);
            this.BtnGet.Name = "BtnGet";
            this.BtnGet.Size = new Size(0x66, 40);
            this.BtnGet.TabIndex = 0x3fb;
            this.BtnGet.Text = "دریافت";
            this.BtnGet.UseVisualStyleBackColor = false;
            this.BtnGet.Click += new System.EventHandler(this.BtnGet_Click);
            this.NUD_From.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NUD_From.Font = new Font("B Titr", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.NUD_From.Location = new Point(0x68, 0x27);
            this.NUD_From.Maximum = new decimal(new int[] { 0x2710, 0, 0, 0 });
            this.NUD_From.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_From.Name = "NUD_From";
            this.NUD_From.Size = new Size(0x5b, 0x1d);
            this.NUD_From.TabIndex = 0x3ff;
            this.NUD_From.TextAlign = HorizontalAlignment.Center;
            this.NUD_From.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label3.AccessibleDescription = "آی پی  :";
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label3.Location = new Point(0x26, 0x29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x40, 0x18);
            this.label3.TabIndex = 0x3fe;
            this.label3.Text = "از شماره :";
            this.NUD_Until.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NUD_Until.Font = new Font("B Titr", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.NUD_Until.Location = new Point(0x68, 0x4a);
            this.NUD_Until.Maximum = new decimal(new int[] { 0x186a0, 0, 0, 0 });
            this.NUD_Until.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_Until.Name = "NUD_Until";
            this.NUD_Until.Size = new Size(0x5b, 0x1d);
            this.NUD_Until.TabIndex = 0x401;
            this.NUD_Until.TextAlign = HorizontalAlignment.Center;
            this.NUD_Until.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label1.AccessibleDescription = "آی پی  :";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Font = new Font("B Nazanin", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x26, 0x4c);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x40, 0x18);
            this.label1.TabIndex = 0x400;
            this.label1.Text = "تا شماره :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.ClientSize = new Size(0xef, 0xa1);
            base.Controls.Add(this.NUD_Until);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.NUD_From);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.BtnGet);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            this.MaximumSize = new Size(0xff, 0xc3);
            this.MinimumSize = new Size(0xff, 0xc3);
            base.Name = "FrmGetFactorRange";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new System.EventHandler(this.FrmScaleFactors_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.NUD_From).EndInit();
            ((ISupportInitialize)this.NUD_Until).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Stays -1 unless the button is pressed with Karin or Mahak selected, or a caller sets it.
        /// </summary>
        public int Until
        {
            get
            {
                return this._Until;
            }

            set
            {
                this._Until = value;
            }
        }
    }
}
