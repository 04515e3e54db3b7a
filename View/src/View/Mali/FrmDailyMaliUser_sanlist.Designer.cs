using System;
using System.Drawing;

namespace View.Mali
{
    partial class FrmDailyMaliUser_sanlist
    {
        private void btnAllFactorKharid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnAllFactorKharid.SelectedTab.Name == tabPage3.Name)
            {

                lblCashNameUser.Visible = cmbUser.Visible = label22.Visible = false;
                cmbCash1.Visible = label377.Visible = true;
                cmbCash1.Location = new Point(53, 101);
                label377.Location = new Point(2, 101);

            }
            else
            {
                lblCashNameUser.Visible = cmbUser.Visible = label22.Visible = true;
                cmbCash1.Visible = label377.Visible = false;
            }

            if (btnAllFactorKharid.SelectedTab.Name == tabPage2.Name || btnAllFactorKharid.SelectedTab.Name == tabPage3.Name ||
                btnAllFactorKharid.SelectedTab.Name == tabPage4.Name)
                Chart.Visible = false;
            else if (btnAllFactorKharid.SelectedTab.Name == tabPage1.Name)
                Chart.Visible = true;
        }

        private void label39_Click(object sender, EventArgs e)
        {

        }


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

        private void btnAllFactorKharid_TabIndexChanged(object sender, EventArgs e)
        {

        }


        #endregion
    }
}
