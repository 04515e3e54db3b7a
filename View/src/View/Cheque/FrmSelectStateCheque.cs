/*
 * Lets the user pick a cheque state: each button stores one ChequeType in the public ChType field
 * and closes the form, so the caller reads ChType once the form has closed.
 */
namespace View.Cheque {
    using global::System;
    using System.Windows.Forms;
    using static global::Controller.Enums;

    public partial class FrmSelectStateCheque : Form {
        /// <summary>
        /// This default is also what the back-to-Mojod button sets, so closing the window without
        /// pressing a button gives the same result as that button.
        /// </summary>
        public ChequeType ChType = ChequeType.Daryafti;

        public FrmSelectStateCheque() {
            this.InitializeComponent();
        }

        private void btnBargashti_Click(object sender, EventArgs e) {
            this.ChType = ChequeType.Bargashti;
            this.Close();
        }

        private void btnBeHesab_Click(object sender, EventArgs e) {
            this.ChType = ChequeType.BeHesab;
            this.Close();
        }

        private void btnBargashtBe_Click(object sender, EventArgs e) {
            this.ChType = ChequeType.BargashtBe;
            this.Close();
        }

        private void btnTasviyeNaghdi_Click(object sender, EventArgs e) {
            this.ChType = ChequeType.PassNaghdi;
            this.Close();
        }

        private void btnChequePass_Click(object sender, EventArgs e) {
            // The cheque-pass button maps to Vosol, while the cash-settlement button above maps to
            // PassNaghdi.
            this.ChType = ChequeType.Vosol;
            this.Close();
        }

        private void btnBackToMojod_Click(object sender, EventArgs e) {
            this.ChType = ChequeType.Daryafti;
            this.Close();
        }

        private void FrmSelectStateCheque_Load(object sender, EventArgs e) {
        }
    }
}
