/*
 * Lays out `MyButton` controls added at run time in the `flPanleFactors` flow panel, and handles
 * the main form's menu, picture-box and button clicks. `AddToPanel` and `ResizePanel` share the
 * form's `flag`, `btnCount` and `pnlSize` fields. While `flag` is false, buttons are counted until
 * the first row overflows, which fixes how many fit per row; after that, each added button may
 * make the panel grow upward by a row. Most click handlers open another window, either through a
 * `Controller.ShowForms` helper or by constructing a form and calling `Show` (modeless) or
 * `ShowDialog` (modal, blocking until closed). A few handlers also act on form state: the SMS
 * panel toggle, the resend button, the two dialogs that refresh a cached list after closing, and
 * the confirmed query for `part` rows with `isupdate=1`.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;

namespace View.Global
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Adds `btn` to the flow panel and grows the panel once the buttons no longer fit. Phase
        /// one (`flag` false) measures one row: each button is counted, and the summed widths, with
        /// 3 pixels per button for spacing, are compared with the panel width. Example: with a
        /// panel 300 wide and buttons 97 wide, each takes 100, so the third button makes the sum
        /// 300, `flag` turns true and `btnCount` becomes 3 - 1 = 2 buttons per row. Phase two
        /// (`flag` true) only checks the rows against the height.
        /// </summary>
        void AddToPanel(MyButton btn)
        {
            // The button is added before anything is measured, so every count and sum below
            // already includes it.
            flPanleFactors.Controls.Add(btn);
            if (!flag)
            {
                // `pnlSize` keeps the panel size from before the first resize, because this line
                // stops running once `flag` is set.
                pnlSize = flPanleFactors.Size;
                // Running count during phase one; it is replaced below as soon as a row overflows.
                btnCount++;
                // `Width + 3` allows 3 pixels of spacing per button, and the test uses `>=`, so a
                // row filled exactly to the panel width already counts as overflow.
                if (flPanleFactors.Controls.OfType<MyButton>().Sum(p => p.Width + 3) >= flPanleFactors.Width)
                {
                    flag = true;
                    // The button that overflowed is left out, so `btnCount` becomes the number of
                    // buttons per row. From here on it is the divisor for every row calculation,
                    // and this file does not change it again.
                    btnCount = flPanleFactors.Controls.OfType<MyButton>().Count() - 1;
                    // The overflowing button starts a second row, so the panel is resized at once;
                    // in the example above, `ResizePanel` sets the height to `Ceiling(3 / 2.0)` =
                    // 2 rows.
                    ResizePanel(btn, btnCount);
                }
            }
            else
            {
                // Rows needed for all buttons at `btnCount` per row. The division is done as a
                // double so it is not truncated before `Math.Ceiling`: 5 buttons at 2 per row give
                // `Ceiling(2.5)` = 3.
                var numRows = Math.Ceiling(flPanleFactors.Controls.OfType<MyButton>().Count() / (Double)btnCount);
                // Each row takes `btn.Height` plus 3 pixels, and the panel is resized only when
                // the rows exceed the current height. In the example, the fourth button (2 rows,
                // already fitting) changes nothing, while the fifth (3 rows) triggers a resize.
                if (numRows * (btn.Height + 3) > flPanleFactors.Height)
                {
                    ResizePanel(btn, btnCount);
                }
            }
        }

        /// <summary>
        /// Grows the panel upward: the top edge moves up by one button height and the height is set
        /// to the full row count times (`btn.Height` + 3). The `btnCount` parameter hides the field
        /// of the same name, so the caller's value is used. Each call moves the top edge by one
        /// `btn.Height`, and `AddToPanel` calls it at most once per added button, which adds at
        /// most one row.
        /// </summary>
        void ResizePanel(MyButton btn, int btnCount)
        {
            flPanleFactors.Location = new Point(flPanleFactors.Location.X, flPanleFactors.Location.Y - btn.Height);
            // Example: with a button height of 30, 5 buttons at 2 per row give `Ceiling(2.5)` = 3
            // rows, so the height becomes 3 * 33 = 99.
            flPanleFactors.Height = (int)Math.Ceiling(flPanleFactors.Controls.OfType<MyButton>().Count() / (Double)btnCount) * (btn.Height + 3);
        }



        #region FormMenu
        private void نوعپرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void نوعقراردادToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void اضافاتوکسوراتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the dialog through the `Controller.ShowForms` helper rather than building the
            // form here; `null` is passed as its only argument, as in the other `ContractFolder`
            // items.
            Controller.ShowForms.ContractFolder.FrmParamtrDialog(null);
        }

        private void قراردادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ContractFolder.FrmContractDialog(null);
        }

        private void عملکردپرسنلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ContractFolder.FrmOperationDialog(null);
        }

        private void فرمولتولیدمحصولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ProductFolder.FrmProductFormulDialog(null);
        }

        private void ثبتاضافاتوکسوراتکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ProductFolder.FrmSubAddProductDialog(null);
        }

        private void نمایشتولیداتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Constructed with -1 and false and shown modeless, so the main form stays usable
            // while it is open.
            var frm = new View.Product.FrmProduction(-1, false);
            frm.Show();
        }

        private void گزارشتولیداتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click constructs a new instance, so repeated clicks open separate windows.
            var frm = new View.Product.FrmShowProduction();
            frm.Show();
        }

        private void گزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ProductFolder.FrmReportProduceDialog(null);
        }

        private void TsmSettingPrintCheque_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Cheque.PrintCheque.FrmShowRegiteredTemplate();
            frm.Show();
        }

        private void TsmPrintCheque_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Cheque.PrintCheque.FrmSelectCheque(jalneTix.View.Cheque.PrintCheque.FormState.Print);
            frm.Show();
        }

        private void btnSendAgain_Click(object sender, EventArgs e)
        {
            // Hiding the button first stops it from being clicked again during the retry.
            // `NotSuccessSentInt` is reset to zero before `SendingCallbackMethod` runs, so the
            // retry starts with no failures counted.
            btnSendAgain.Visible = false;
            NotSuccessSentInt = 0;
            SendingCallbackMethod();
        }

        private void PicBoxSmsSetting_Click(object sender, EventArgs e)
        {
            // Toggles the SMS settings panel by its current `Visible` value, using the same
            // animation type and arguments for showing and hiding.
            if (PnlSms.Visible)
            {
                Interfaces.HideWithAnimation(PnlSms, false, AnimatorNS.AnimationType.HorizSlide, 7);
            }
            else
            {
                Interfaces.ShowWithAnimation(PnlSms, false, AnimatorNS.AnimationType.HorizSlide, 7);
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Only hides the panel, whatever its current state, unlike `PicBoxSmsSetting_Click`,
            // which toggles it.
            Interfaces.HideWithAnimation(PnlSms, false, AnimatorNS.AnimationType.HorizSlide, 7);
        }

        private void BackupMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void InformationSecurityMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Backup.FrmRapidBackup();
            frm.Show();
        }

        private void کدحسابداریکلToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void TsmKadexGroup_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.FrmReportGroupPart();
            frm.Show();
        }

        private void TsmLocationRange_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmShowLocationRange();
            frm.Show();
        }

        private void کدحسابداریمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void کدحسابداریتفصیلیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tsmSarfasl_Click(object sender, EventArgs e)
        {

            var frm = new View.Sanad.FrmKol();
            frm.Show();
        }

        private void بازیابیفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Factor.FrmBazyabiFac();
            frm.Show();
        }

        private void tsmUserSetting_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmUserSettingDialog(null);
        }

        private void tsmRole_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmRoleUserDialog(null);
        }

        private void TsmRadinPart_Click(object sender, EventArgs e)
        {
            // Opens the Radin scale form in `ByGrid` mode; `رادینToolStripMenuItem_Click` opens it
            // with the same arguments.
            var frm = new jalneTix.View.Part.RadinScale.FrmAddScaleRadin(jalneTix.View.Part.BaseTarazoo.FormShowState.ByGrid, WifiScaleType.Radin);
            frm.Show();
        }

        private void TsmRadinFactor_Click(object sender, EventArgs e)
        {

        }

        private void حسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
        }

        private void تنظیــــماتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click_2(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmChangePasswordDialog(null);
        }

        private void گزارشتولیداتToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same form and call as `گزارشتولیداتToolStripMenuItem_Click`, so both menu items
            // behave alike.
            var frm = new View.Product.FrmShowProduction();
            frm.Show();
        }

        private void گزارشروزانهچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Cheque.FrmReportChequeDaily();
            frm.Show();
        }

        private void tsmSarfaslForosh_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.SanadFolder.FrmSarfaslForoshDialog(null);
        }

        private void toolStripMenuItem1_Click_3(object sender, EventArgs e)
        {
            Controller.ShowForms.PersonnelFolder.FrmShiftDialog(null);
        }

        private void لیستسریعکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.FrmSelectPartVeryFast(true, -1);
            frm.Show();
        }

        private void tsmScheduler_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmScheduler();
            frm.Show();
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            var frm = new View.Branch.FrmReportBranch();
            frm.Show();
        }

        private void tsmReportMaliat_Click(object sender, EventArgs e)
        {
            var frm = new FrmReportMaliat();
            frm.Show();
        }
        #endregion

        private void TsmPayeType_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ContractFolder.FrmPayeTypeDialog(null);
        }

        private void نوعقراردادToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Controller.ShowForms.ContractFolder.FrmContractTypeDialog(null);
        }

        private void شهرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعریفشعبToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tsmKalaSarie_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.FrmPartShowFastHeadGroup();
            // `ShowDialog` is modal: this handler does not return until the form is closed.
            frm.ShowDialog();
        }

        private void سازندهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.FrmPMaker();
            // The form is shown only if it was not disposed during construction, so a constructor
            // that closes its own form leaves nothing on screen.
            if (!frm.IsDisposed) frm.Show();
        }

        private void کاردکسگروهبندیکالابراساسغرفهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void کاردکسکالابراساسغرفهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.FrmReportGroupPart_Ghorfeh();
            frm.Show();
        }

        #region کارکرد ماژول ترازو
        private void مدریتحافظهترازوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.BaseTarazoo.Frm_Setiing_Tarazoo();
            frm.Show();

        }

        private void تعریفغرفهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.Ghorfeh.FrmShowGhorfeh();
            frm.Show();

        }

        private void ارسالکالابهترازوToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void رادینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.RadinScale.FrmAddScaleRadin(jalneTix.View.Part.BaseTarazoo.FormShowState.ByGrid, WifiScaleType.Radin);
            frm.Show();
        }

        private void TsmKarinPart_Click(object sender, EventArgs e)
        {
            // Same pattern as the Radin form, using the Karin form class and
            // `WifiScaleType.Karin`.
            var frm = new jalneTix.View.Part.KarinScale.FrmAddScaleKarin(jalneTix.View.Part.BaseTarazoo.FormShowState.ByGrid, WifiScaleType.Karin);
            frm.Show();
        }
        #endregion

        private void گردشحسابکلیروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.MaliFolder.FrmDailyMali_sanlistDialog(null);
        }

        private void TsmGhorfehHistory_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.Ghorfeh.FrmShowGhorfehHistory();
            frm.Show();
        }

        private void tsmAnbarGardani_Click(object sender, EventArgs e)
        {
            // This item passes false and `TsmEditAnbarGardani_Click` passes true to the same
            // dialog helper; that flag is the only difference between the two menu items.
            Controller.ShowForms.Anbar.FrmAnbarGardaniDialog(false);
        }

        private void نمایشمشتریانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.SMS.FrmBuyCustomersMtfzqh();
            frm.Show();
        }

        private void TsmEditAnbarGardani_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.Anbar.FrmAnbarGardaniDialog(true);
        }

        private void چکهایدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void طرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void TsmOffCard_Click(object sender, EventArgs e)
        {
            var frm = new View.OffCard.FrmShowNameOffCards();
            frm.Show();
        }

        private void TsmCompleteResid_Click(object sender, EventArgs e)
        {
            var frm = new View.Anbar.ResidHavaleh.FrmShowResidHavale(Controller.Enums.DocType.EnterPart, true);
            frm.ShowDialog();
        }

        private void TsmOffCardPish_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the refresh below runs only after the user closes it and
            // therefore reflects any changes made in it.
            var frm = new jalneTix.View.PishOffCardBon.FrmShowPishOffCardBon(true);
            frm.ShowDialog();
            // `AutenticationCls.BonOffCardPishs` holds the list returned by
            // `PishOffCardBonCls.ShowInGrid`. It is reloaded only when the `TakhfifCart` or
            // `BonCart` setting is on; otherwise it keeps its previous value.
            if (jalneTix.Properties.Settings.Default.TakhfifCart || jalneTix.Properties.Settings.Default.BonCart)
                AutenticationCls.BonOffCardPishs = PishOffCardBonCls.ShowInGrid();
        }

        private void TsmBonPish_Click(object sender, EventArgs e)
        {
            // Same steps as `TsmOffCardPish_Click` but with false passed to the form, including
            // the same list refresh after it closes.
            var frm = new jalneTix.View.PishOffCardBon.FrmShowPishOffCardBon(false);
            frm.ShowDialog();
            if (jalneTix.Properties.Settings.Default.TakhfifCart || jalneTix.Properties.Settings.Default.BonCart)
                AutenticationCls.BonOffCardPishs = PishOffCardBonCls.ShowInGrid();
        }

        private void TsmBons_Click(object sender, EventArgs e)
        {
            var frm = new View.Bons.FrmShowBon();
            frm.ShowDialog();
        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void tsmPeik_Click(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void tsmCommentFac_Click(object sender, EventArgs e)
        {
            var frm = new View.Factor.FrmShowComment_factor();
            frm.ShowDialog();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void tsmshoraka_Click(object sender, EventArgs e)
        {

        }

        private void تعریفکشورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعریفکشورToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var frm = new View.Personnel.FrmShowCountry();
            frm.ShowDialog();
        }

        private void تعریفشهرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Personnel.FrmShowCity();
            if (!frm.IsDisposed) frm.Show();
        }

        private void پخشمویرگیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعریفشعبToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.GlobalFolder.FrmShowBranchDialog(null);
        }

        private void tsmState_Click(object sender, EventArgs e)
        {
            var frm = new View.Personnel.FrmShowState();
            frm.ShowDialog();
        }

        private void تعریفمنطقهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Personnel.FrmShowArea();
            frm.ShowDialog();
        }

        private void تعریفصنفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Personnel.FrmShowSenf();
            frm.ShowDialog();
        }

        private void TsmSellLine_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmShowSellLine();
            frm.ShowDialog();
        }

        private void TsmCEO_Click(object sender, EventArgs e)
        {
            // The four sales-summary items open the same `FrmSellSummery` form and differ only in
            // the `PakhshType` value; each passes -1 as the second argument.
            var frm = new jalneTix.View.Pakhsh.FrmSellSummery(Controller.Enums.PakhshType.CEO, -1);
            frm.ShowDialog();
        }

        private void TsmBazaryab_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmSellSummery(Controller.Enums.PakhshType.Bazaryab, -1);
            frm.ShowDialog();
        }

        private void TsmSaparast_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmSellSummery(Controller.Enums.PakhshType.SarParast, -1);
            frm.ShowDialog();
        }

        private void TsmTotalSellLine_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Pakhsh.FrmSellSummery(Controller.Enums.PakhshType.SellLine, -1);
            frm.ShowDialog();
        }
        #region خدمات
        private void تعریفخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.FrmShowPart(true);
            // `Enter` is called before the disposed check, so the check also covers the form being
            // disposed during `Enter`.
            frm.Enter();
            if (!frm.IsDisposed) frm.Show();
        }

        private void کاردکسخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Part.FrmKardexPart(true);
            if (!frm.IsDisposed) frm.Show();
        }

        private void فاکتورخریدخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `FacType` is the only argument that differs between this handler (`KharidKhadamati`)
            // and the next one (`ForoshKhadamati`).
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.KharidKhadamati, null);
        }

        private void فاکتورفروشخدماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.ForoshKhadamati, null);
        }

        private void فرمولمصرفمحصولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Product.FrmShowUseFormul();
            frm.ShowDialog();
        }
        #endregion

        private void تعریفخدماتToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same steps as `تعریفخدماتToolStripMenuItem_Click`, including the call to `Enter`
            // before the disposed check.
            var frm = new View.Part.FrmShowPart(true);
            frm.Enter();
            if (!frm.IsDisposed) frm.Show();
        }

        private void فاکتورفروشخدماتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.ForoshKhadamati, null);
        }

        private void فاکتورخریدخدماتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowFactorDialog(Controller.Enums.FacType.KharidKhadamati, null);
        }

        private void کاردکسخدماتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as `کاردکسخدماتToolStripMenuItem_Click`: constructed with true and shown
            // only if not disposed.
            var frm = new View.Part.FrmKardexPart(true);
            if (!frm.IsDisposed) frm.Show();
        }

        private void فرمولمصرفمحصولToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var frm = new View.Product.FrmShowUseFormul();
            frm.ShowDialog();
        }

        private void نمایشتولیداتToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var frm = new View.Product.FrmShowUsagetion();
            frm.ShowDialog();
        }

        private void tsmKhadamat_Click(object sender, EventArgs e)
        {

        }

        private void تعریفجنسToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        private void گزارشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Factor.FrmCompeleteReportFactor();
            frm.ShowDialog();
        }

        private void TsmDailyKarin_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.KarinScale.FrmScaleKarinFactors();
            frm.Show();
        }

        private void TsmDailyMahak_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.SolriVel.FrmScaleMahakFactors();
            frm.Show();
        }

        private void TsmKarinReal_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.KarinScale.RealTimeFactor.FrmKarinFactors();
            frm.Show();
        }

        private void TsmMahakReal_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.SolriVel.RealTimeFactor.FrmMahakFactors();
            frm.Show();
        }

        private void سفارشاتفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowPreFactorDialog(null);
        }

        private void سفارشاتخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.FactorFolder.FrmShowPreFactorKharidDialog(null);
        }

        private void بنکداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three `FrmCustomerGoldDialog` items differ only in the `CustomerType` value:
            // `Bonakdar` here, `Takforosh` and `Amanat` below.
            Controller.ShowForms.CustomerFolder.FrmCustomerGoldDialog(Controller.Enums.CustomerType.Bonakdar, null, null);
        }

        private void درآمدوهزینهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Controller.ShowForms.DarHazFolder.FrmDarHazDialog(null);
        }

        private void toolStripMenuItem1_Click_4(object sender, EventArgs e)
        {
            Controller.ShowForms.BankAccFolder.FrmShowBankDialog(null);
        }

        private void حسابهایبانکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.BankAccFolder.FrmShowBankAccDialog(null);
        }

        private void تکفروشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.CustomerFolder.FrmCustomerGoldDialog(Controller.Enums.CustomerType.Takforosh, null, null);

        }

        private void اماناتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.CustomerFolder.FrmCustomerGoldDialog(Controller.Enums.CustomerType.Amanat, null, null);

        }

        private void ذوبToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void شرکاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses `FrmPersonnel`, constructed with `CustomerType.Shoraka`, and shows it
            // modally.
            var frm = new View.Personnel.FrmPersonnel(Controller.Enums.CustomerType.Shoraka);
            frm.ShowDialog();
        }

        private void نمایشمشتریانToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void عملیاتمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشسودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void چکضمانتیدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same `FrmChequeZemanatiDialog` helper is called with false here and true in the
            // next handler.
            Controller.ShowForms.ChequeFolder.FrmChequeZemanatiDialog(false);
        }

        private void چکضمانتیپرداختیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.ChequeFolder.FrmChequeZemanatiDialog(true);
        }

        private void چکامانتیدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `FrmShowChequeAmanati` takes false here and true in the next handler; both are shown
            // modally.
            var frm = new View.Cheque.FrmShowChequeAmanati(false);
            frm.ShowDialog();
        }

        private void چکامانتیپرداختیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new View.Cheque.FrmShowChequeAmanati(true);
            frm.ShowDialog();
        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        private void tsmResidAnbar_Click(object sender, EventArgs e)
        {
        }

        private void TsmSystemInfo_Click(object sender, EventArgs e)
        {
            var frm = new FrmSystemInfo();
            frm.ShowDialog();
        }

        private void هشدارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FrmShowAlarm("");
            frm.ShowDialog();
        }

        private void toolStripMenuItem1_Click_5(object sender, EventArgs e)
        {
            var frm = new View.Customer.FrmShowGroupfarii();
            frm.ShowDialog();
        }

        private void tsmDaryaftiSms_Click(object sender, EventArgs e)
        {
            var frm = new View.SMS.FrmShowSms(true);
            if (!frm.IsDisposed) frm.Show();

        }

        private void toolStripMenuItem8_Click_3(object sender, EventArgs e)
        {
            var frm = new View.SMS.FrmPishnahadat();
            frm.ShowDialog();
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            var frm = new View.SMS.FrmReciveMessages();
            frm.ShowDialog();
        }

        private void کلیپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FrmLoadingVideo1(0);
            frm.ShowDialog();
        }

        private void کلیپToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var frm = new FrmShowVideo();
            frm.ShowDialog();
        }

        private void فرمولاشانتیونToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.EshantionFolder.FrmEshantionFormulDialog(null);
        }

        private void PicBoxSms_Click(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {

        }

        private void ارسالاطلاعاتبهسرورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless the user answers Yes in the confirmation box.
            if (MessageBox.Show("آیااز ارسال اطلاعات به سرور اطمینان دارید ؟", "", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Selects every column of the `part` rows whose `isupdate` column equals 1.
                var query = "select * from part where isupdate=1";
                // `nameof` supplies this handler's name as the last argument to
                // `Connection.ExecuteMyQuery` and stays in step with the method name if it is
                // renamed.
                var dt = Connection.ExecuteMyQuery(query, null, true, nameof(ارسالاطلاعاتبهسرورToolStripMenuItem_Click));
            }

        }
    }
}
