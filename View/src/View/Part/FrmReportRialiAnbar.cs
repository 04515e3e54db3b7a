/*
 * Fills the store and group lists on load, then on Show binds the grid to one of three AnbarCls
 * value reports picked by the radio buttons, each taking the chosen store and group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Store value report: a store and group's stock at average buy, last buy, or average
    /// buy up to a date
    /// </summary>
    public partial class FrmReportRialiAnbar : Form
    {
        public FrmReportRialiAnbar()
        {
            InitializeComponent();
        }

        private void FrmReportRialiAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DataSource = AnbarCls.ShowAnbarInCombo();
            // Opens on the signed-in user's store.
            cmbAnbar.SelectedValue = AutenticationCls.anbarcode;
            DataTable dtGPart = GPartCls.ShowGPartInCombo();
            DataRow dr = dtGPart.NewRow();
            // The "همه" row with code -1 goes first, so all groups is the default selection.
            dr.ItemArray = new object[] { -1, "همه" };
            dtGPart.Rows.InsertAt(dr, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dtGPart;
            // Today's date in Persian form; only the third report reads it.
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // With nothing selected the store falls back to 0 and the group to -1, the "همه" code.
            int AnbarCode = Convert.ToInt32(cmbAnbar.SelectedValue ?? 0);
            int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue ?? -1);
            // With neither of the first two radio buttons checked, the dated report runs.
            if (rbAvg.Checked)
                dgvReport.DataSource = AnbarCls.ShowReportRialiAvg(AnbarCode, GPartCode, -1);
            else if (rbLastBuy.Checked)
                dgvReport.DataSource = AnbarCls.ShowReportRialiLastBuyPrice(AnbarCode, GPartCode, -1);
            else
                dgvReport.DataSource = AnbarCls.ShowReportRialiLastBuyPriceBuyDate(AnbarCode, GPartCode, -1, Utility.ConvertPersianToDateTime(txtDate.Text.Trim()));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
