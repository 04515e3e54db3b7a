/*
 * Asks for a Persian-calendar date, prefilled with today's date on load; confirming converts the
 * text and closes, while text that fails to convert keeps the dialog open with a message.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Asks for a date; SelectedDate stays null when the dialog is closed without one.
    /// </summary>
    public partial class FrmGetPreFactorDate : Form
    {
        public DateTime? SelectedDate { get; private set; }

        public FrmGetPreFactorDate()
        {
            InitializeComponent();
        }

        private void FrmGetPreFactorDate_Load(object sender, EventArgs e)
        {
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.Now);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before Close so the caller can read it once the dialog returns; if the
                // conversion throws, Close is skipped and SelectedDate keeps its earlier value.
                SelectedDate = Utility.ConvertPersianToDateTime(txtDate.Text);
                Close();
            }
            catch (Exception)
            {
                MyMessageBox.Show("تاریخ وارد شده صحیح نیست", "", MyMessageBox.Icon.Info);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
