/*
 * Partial FrmMain code that wires menu items, link labels and panel buttons to the forms they
 * open. Most handlers create a new form and show it modally with ShowDialog, so the main window
 * waits until that form closes. A few handlers use a modeless Show after checking IsDisposed. The
 * second half manages buttons in flPanleFactors: each button's Tag holds an open form, and
 * clicking the button removes the button and brings its form back maximized in front of the main
 * window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controller;
using View.Personnel;
using View.Product;
using System.Media;
using View.Branch;
using View.Global;
using System.Security.Cryptography;

namespace View.Global
{
    public partial class FrmMain
    {

        /// <summary>
        /// Opens FrmChangePartForBranch modeless, so the main window stays usable. The IsDisposed
        /// check means Show is skipped if the new form is already disposed by the time construction
        /// returns, because showing a disposed form would throw.
        /// </summary>
        private void toolStripMenuItem11_Click_1(object sender, EventArgs e)
        {
            View.Part.FrmChangePartForBranch frmChangePartForBranch = new View.Part.FrmChangePartForBranch();
            if (!frmChangePartForBranch.IsDisposed) frmChangePartForBranch.Show();
        }

        /// <summary>
        /// Same IsDisposed guard as the modeless case, but ShowDialog blocks here until the formula
        /// form closes.
        /// </summary>
        private void تعریففرمولقیمتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Part.FrmShowPriceFormuls frm = new View.Part.FrmShowPriceFormuls();
            if (!frm.IsDisposed) frm.ShowDialog();
        }

       
        /// <summary>
        /// Any exception from constructing or showing FrmShowCustomerPrice is caught and ignored,
        /// so the click then ends with nothing shown and no message.
        /// </summary>
        private void تعریفالگویقیمتگذاریمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                View.Part.FrmShowCustomerPrice frm = new View.Part.FrmShowCustomerPrice();
                frm.ShowDialog();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same swallow-all pattern as the customer price handler: a failure while opening
        /// FrmShowCustomerEtebarat leaves the user with no feedback.
        /// </summary>
        private void اعتبارمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                View.Customer.FrmShowCustomerEtebarat frm = new View.Customer.FrmShowCustomerEtebarat();
                frm.ShowDialog();
            }
            catch (Exception)
            { }
        }

        private void کالاهایارسالشدهبهشعبهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Branch.FrmSendBranch frm = new FrmSendBranch();
            frm.ShowDialog();
        }

        private void tsmHavaleAnbar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FrmShowResidHavale serves both branch document kinds. This handler passes
        /// DocType.ExitBranch, and the next handler passes DocType.ResidBranch with the same false
        /// flag.
        /// </summary>
        private void حوالهخروجکالابهشعبهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Anbar.ResidHavaleh.FrmShowResidHavale frm = new View.Anbar.ResidHavaleh.FrmShowResidHavale(Controller.Enums.DocType.ExitBranch, false);
            frm.ShowDialog();
        }

        private void رسیدکالابهشعبهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Anbar.ResidHavaleh.FrmShowResidHavale frm = new View.Anbar.ResidHavaleh.FrmShowResidHavale(Controller.Enums.DocType.ResidBranch, false);
            frm.ShowDialog();
        }

        private void چاپکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Part.FrmShowPartPrint frm = new View.Part.FrmShowPartPrint();
            frm.ShowDialog();
        }

        private void سازندهکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Part.FrmShowPMaker frm = new View.Part.FrmShowPMaker(false);
            frm.ShowDialog();

        }

        private void رأسگیریچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque.FrmRasGiriCheque f = new View.Cheque.FrmRasGiriCheque();
            f.ShowDialog();

        }

        private void گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mali.FrmDailyMaliUserAll fr = new View.Mali.FrmDailyMaliUserAll();
            fr.ShowDialog();
        }

        private void گزارشاقلامسفارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Factor.FrmShowRizPreFaclist frm = new View.Factor.FrmShowRizPreFaclist();
            frm.ShowDialog();
        }

        /// <summary>
        /// The link label and toolStripMenuItem12 below are two entry points to the same FrmMemo
        /// dialog, each creating a fresh instance.
        /// </summary>
        private void linkMemo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmMemo frm = new FrmMemo();
            frm.ShowDialog();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            FrmMemo frm = new FrmMemo();
            frm.ShowDialog();
        }

        private void linkFacList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            View.Factor.FrmFacNotTasvie frm = new View.Factor.FrmFacNotTasvie();
            frm.ShowDialog();


        }

        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
           
        }

        private void گزارشدستهچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque.FrmShowChDastes frm = new View.Cheque.FrmShowChDastes();
            frm.ShowDialog();
        }

        private void گزارشدیرکردبدهکارانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Sanad.FrmReportDirKard frm = new View.Sanad.FrmReportDirKard();
            frm.ShowDialog();

        }

        private void گزارشرئوسمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {

            View.Sanad.FrmRasGiriKol frm = new View.Sanad.FrmRasGiriKol();
            frm.ShowDialog();

        }

        private void گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Personnel.FrmReportPerformanceVistor_Tahvildar frm = new View.Personnel.FrmReportPerformanceVistor_Tahvildar();
            frm.ShowDialog();
        }

        private void پلمپسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPlombSaleMali frm = new FrmPlombSaleMali();
            frm.ShowDialog();
        }

        private void نمایشسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmShowSaleMali frm = new FrmShowSaleMali();
            frm.ShowDialog();
        }

        private void لیستجامعکدینگحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Sanad.FrmListCoding frm = new View.Sanad.FrmListCoding();
            frm.ShowDialog();
        }

        private void زیرمجموعهتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Product.FrmShowZirTolid frm = new View.Product.FrmShowZirTolid();
            frm.ShowDialog();
        }

        private void پارامترثابتسالانهحقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Contract.FrmShowFixedParametr frm = new View.Contract.FrmShowFixedParametr(false);
            frm.ShowDialog();
        }

        private void تنظیماتوبToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گردشحسابپرسنلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Contract.FrmF8Personnel frm = new View.Contract.FrmF8Personnel();
            frm.ShowDialog();
        }

        private void لیستبدهکارانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and the next open FrmGardeshKol with identical first two arguments and
            // differ only in the third (true here, false in the next one).
            View.Mali.FrmGardeshKol frm = new View.Mali.FrmGardeshKol(false, true, true);
            frm.ShowDialog();
        }

        private void لیستبستانکارانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Mali.FrmGardeshKol frm = new View.Mali.FrmGardeshKol(false, true, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// pishfactor _Click_1 further down opens the same FrmShowPreFactor, so both menu items
        /// behave identically.
        /// </summary>
        private void پیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Factor.FrmShowPreFactor frm = new View.Factor.FrmShowPreFactor();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the personnel list modeless with an empty string and the flags true, false. It
        /// uses the same IsDisposed guard as toolStripMenuItem11.
        /// </summary>
        private void tsmshoraka_Click_1(object sender, EventArgs e)
        {
            View.Personnel.FrmShowPersonnel frm = new View.Personnel.FrmShowPersonnel("", true, false);
            if (!frm.IsDisposed) frm.Show();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            View.Factor.FrmGarantyList frm = new View.Factor.FrmGarantyList();
            frm.ShowDialog();
        }

        private void پیشفاکتورToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            View.Factor.FrmShowPreFactor frm = new View.Factor.FrmShowPreFactor();
            frm.ShowDialog();
        }

        private void سفارشاتوبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View.Factor.FrmShowPreFactorWeb frm = new View.Factor.FrmShowPreFactorWeb();
            frm.ShowDialog();
        }

     
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            FrmLicence frm = new FrmLicence();
            frm.ShowDialog();
        }

        private void toolStripMenuItem10_Click_2(object sender, EventArgs e)
        {
            FrmShowPDF frm = new FrmShowPDF();
            frm.ShowDialog();
        }

        /// <summary>
        /// Thin event adapter: the button logic lives in BtnFactorClicked so it can also be called
        /// directly without EventArgs.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            BtnFactorClicked(sender);
        }

        /// <summary>
        /// Precondition: sender must be a MyButton whose Tag is a Form. The as-casts yield null
        /// otherwise, and the next member access then throws NullReferenceException.
        /// </summary>
        public void BtnFactorClicked(object sender)
        {
            MyButton tempSender = sender as MyButton;
            Form frm = tempSender.Tag as Form;
            // Disposing a control removes it from its parent's Controls, so after this line the
            // button no longer appears in flPanleFactors or in GetFactorsBtns.
            tempSender.Dispose();
            // Show(this) runs only when the form is hidden and not being disposed, and it makes
            // FrmMain the owner. A form that is already visible is left as it is and only
            // maximized and raised below.
            if (!frm.Visible && !frm.Disposing) frm.Show(this);
            frm.WindowState = FormWindowState.Maximized;
            // Sends the main window back and raises the form, in that order, so the restored form
            // ends up on top. An owned form also stays above its owner.
            SendToBack();
            frm.BringToFront();

        }

        /// <summary>
        /// OfType keeps only MyButton controls and skips any other child of the panel. ToList
        /// returns a separate snapshot, so callers can dispose buttons, for example through
        /// BtnFactorClicked, while iterating without changing the collection they are looping over.
        /// </summary>
        public List<MyButton> GetFactorsBtns()
        {
            return flPanleFactors.Controls.OfType<MyButton>().ToList();
        }
    }
}
