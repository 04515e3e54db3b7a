/*
 * Builds a daily financial summary for the selected user, date, cash box and bank account. Each
 * Show_ method runs one aggregate SQL query through App_Data.FacCls for the date in txtDate and
 * writes the first row's totals into labels as formatted prices. The labels are the shared state:
 * ChangeUserInfo calls the loaders in a fixed order, then reads label texts back with
 * Utility.ConvertCommaToPrice to derive the remaining figures, so a total must be loaded before
 * anything subtracts it. Show_cash and Show_bank also set the sarfaslcode field, which the report
 * buttons pass to FrmReportCashKoli, and the other buttons open detail dialogs filtered by user,
 * date and FMTYpeCode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using App_Data = jalneTix.App_Data;

namespace View.Mali
{
    
    public partial class FrmDailyMaliUser_sanlist
    {
        
        private System.Windows.Forms.ComboBox cmbCash1;
        
        /// <summary>
        /// Holds the date text that each query and detail dialog uses, always passed through
        /// Utility.ConvertPersianToDateTime before use.
        /// </summary>
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        
        private System.Windows.Forms.Label lblCashNameUser;
        
        private System.Windows.Forms.ComboBox cmbUser;
        
        private System.Windows.Forms.Label lblSumNaghdCart;
        
        /// <summary>
        /// Show_foroshB fills it with the unformatted SumNaghd of FMTYpeCode 18 rows.
        /// ChangeUserInfo subtracts it from lblRemaindCash to get txtMojudiNaghd.
        /// </summary>
        private System.Windows.Forms.Label lblOutCash;
        
        private System.Windows.Forms.Label lblSumNesie;
        
        private System.Windows.Forms.Label lblSumCart;
        
        /// <summary>
        /// Holds the SumNaghd total of FMTYpeCode 16 rows. It feeds both lblSumNaghdCart and
        /// txtMojudiNaghd.
        /// </summary>
        private System.Windows.Forms.Label lblRemaindCash;
        
        private System.Windows.Forms.Label lblSumFactor;
        
        private System.Windows.Forms.Label lblCashkharid;
        
        private System.Windows.Forms.Label lblSumFactorkharid;
        
        private System.Windows.Forms.Label lblCountFactorkharid;
        
        private System.Windows.Forms.Label lblSumTakhfifkharid;
        
        private System.Windows.Forms.Label lblSumCartkharid;
        
        private System.Windows.Forms.Label lblSumchequekharid;
        
        private System.Windows.Forms.Label lblSumcheque3kharid;
        
        /// <summary>
        /// Holds SumForosh minus SumTakhfif of FMTYpeCode 18 rows. It is subtracted when
        /// lblRemaindforosh is computed.
        /// </summary>
        private System.Windows.Forms.Label lblSumFactorB;

        /// <summary>
        /// Holds SumForosh minus SumTakhfif of FMTYpeCode 17 rows. It is subtracted when
        /// lblRemaindkharid is computed.
        /// </summary>
        private System.Windows.Forms.Label lblSumFactorkharidB;

        private System.Windows.Forms.Label lblSumTakhfif;

        private System.Windows.Forms.Label lblRemaindforosh;

        private System.Windows.Forms.Label lblRemaindkharid;

        private System.Windows.Forms.Label lblInCashcol;

        private System.Windows.Forms.Label lblOutCashcol;

        private System.Windows.Forms.Label lblRemaindcashcol;

        private System.Windows.Forms.Label lblSumCartPar;

        private System.Windows.Forms.Label lblRemaindBankAcc;

        private System.Windows.Forms.Label lblInBankAcc;

        private System.Windows.Forms.Label lblOutBankAcc;

        /// <summary>
        /// Read only by the detail buttons. A value of 0 triggers a prompt, and a positive value
        /// opens FrmDetailBankAcc for that account.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBankAcc;

        private System.Windows.Forms.Label lblCountFactor;

        private System.Windows.Forms.Label lblSumCartkhariddary;

        private System.Windows.Forms.Label lblSumNaghdkhariddar;

        /// <summary>
        /// موجودی بانکی
        /// </summary>

        private System.Windows.Forms.Label txtremindbanki;

        /// <summary>
        /// واریزی بانکی
        /// </summary>

        private System.Windows.Forms.Label txtVarizbanki;

        /// <summary>
        /// برداشت بانکی
        /// </summary>

        private System.Windows.Forms.Label txtBardashtbank;

        /// <summary>
        /// Its SelectedValue decides the account filter written into the bank query text in
        /// Show_bank. Its SelectedIndex decides whether sarfaslcode becomes -1.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbBankAcc1;

        /// <summary>
        /// تعداد فاکتور فروش بانکی
        /// </summary>

        private System.Windows.Forms.Label txtCountForoshbanki;

        private System.Windows.Forms.Label lblSumNesieKh;

        /// <summary>
        /// لیست چک-های دریافتی صندوق 
        /// </summary>

        private System.Windows.Forms.Label lblSumchequedar;

        /// <summary>
        /// Shows lblRemaindCash minus lblOutCash, computed last in ChangeUserInfo.
        /// </summary>
        private System.Windows.Forms.Label txtMojudiNaghd;






        /// <summary>
        /// Refreshes every total on the form. Each loader overwrites its own labels, and the final
        /// lines compute differences from the label texts. Example: lblSumFactor 1,000,000,
        /// lblSumTakhfif 50,000 and lblSumFactorB 200,000 give lblRemaindforosh 750,000.
        /// </summary>
        private void ChangeUserInfo()
        {
            try
            {
                // Show_forosh1 already computes lblRemaindforosh, but with the lblSumFactorB left
                // from the previous refresh, because Show_foroshB runs after it. The recomputation
                // below corrects it once all loaders have run.
                this.Show_forosh1();
                this.Show_kharid();
                this.Show_foroshB();
                this.Show_kharidB();
                this.Show_cash();
                this.Show_bank();

                // Valid only after Show_forosh1 and Show_foroshB have both filled their labels in
                // this call.
                lblRemaindforosh.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(lblSumFactor.Text)-Utility.ConvertCommaToPrice(lblSumTakhfif.Text)-Utility.ConvertCommaToPrice(lblSumFactorB.Text));
                // Depends on Show_kharid and Show_kharidB having run above. Example: 800,000 minus
                // 30,000 minus 100,000 shows 670,000.
                lblRemaindkharid.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(lblSumFactorkharid.Text) - Utility.ConvertCommaToPrice(lblSumTakhfifkharid.Text)-Utility.ConvertCommaToPrice(lblSumFactorkharidB.Text));
                // Uses the CashIn and CashOut texts just set by Show_cash.
                lblRemaindcashcol.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(lblInCashcol.Text) - Utility.ConvertCommaToPrice(lblOutCashcol.Text));
                
                // Example: lblRemaindCash 400,000 and lblOutCash 150,000 give 250,000.
                txtMojudiNaghd.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(lblRemaindCash.Text) - Utility.ConvertCommaToPrice(lblOutCash.Text));
            }
            catch (Exception ex)
            {
                
                // An exception in any loader skips the remaining loaders and the derived lines.
                // Labels already written keep their new text, and the rest keep their old text.
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        /// <summary>
        /// Loads the same sale totals as Show_forosh1, but through FacCls.ShowReportDailyAllUser or
        /// ShowReportDailyUser. Unlike Show_forosh1, it resets the sale labels, bank labels and
        /// chart to zero when no row comes back.
        /// </summary>
        private void Show_forosh()
        {//:روزانه فروش

            // A SelectedIndex of -1 means no user is selected, and in that case nothing on the
            // form changes.
            if (cmbUser.SelectedIndex > -1)
            {
                System.Data.DataTable dt_forosh = new System.Data.DataTable();
                // Here -1, not 0, selects the all-users report.
                if (Convert.ToInt32(cmbUser.SelectedValue) == -1)
                {
                    dt_forosh = App_Data.FacCls.ShowReportDailyAllUser(Utility.ConvertPersianToDateTime(txtDate.Text));
                }
                
                else
                    dt_forosh = App_Data.FacCls.ShowReportDailyUser(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text));
                if (dt_forosh.Rows.Count > 0)
                {
                    ChaneBankAccLabel();
                    lblSumCart.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumCart"].ToString());
                    lblSumFactor.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumForosh"].ToString());
                    lblSumTakhfif.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumTakhfif"].ToString());
                    lblRemaindCash.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumNaghd"].ToString());
                    lblSumNesie.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumNesie"].ToString());
                    lblSumchequedar.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["SumCheque"].ToString());
                    lblCountFactor.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["CountFac"].ToString());
                    txtCountForoshbanki.Text = Utility.ConvertToPrice(dt_forosh.Rows[0]["CountFac"].ToString());
                    // Adds the card and cash totals after they were formatted. Example: 300,000
                    // plus 200,000 shows 500,000.
                    lblSumNaghdCart.Text = Utility.ConvertToPrice((Utility.ConvertCommaToPrice(lblSumCart.Text) + Utility.ConvertCommaToPrice(lblRemaindCash.Text)));
                    lblSumFactor.Visible = lblSumCart.Visible = lblSumNesie.Visible = lblCountFactor.Visible = true;

                    // ShowChart receives the cash, card and Nesie totals in that order, each
                    // parsed to Int64 from the row.
                    ShowChart(Convert.ToInt64(dt_forosh.Rows[0]["SumNaghd"].ToString()), Convert.ToInt64(dt_forosh.Rows[0]["SumCart"].ToString()), Convert.ToInt64(dt_forosh.Rows[0]["SumNesie"].ToString()));
                }
                else
                {
                    // The empty case also zeroes the bank labels, so a day without sales shows no
                    // bank figures either.
                    lblOutCash.Text = "0";
                    lblSumTakhfif.Text = "0";
                    lblCountFactor.Text = "0"; txtCountForoshbanki.Text = "0"; lblSumNesie.Text = "0"; lblSumFactor.Text = "0"; lblSumCart.Text = "0"; lblSumNaghdCart.Text = "0"; lblRemaindCash.Text = "0";
                    txtVarizbanki.Text = "0"; txtBardashtbank.Text = "0"; lblInBankAcc.Text = "0"; lblOutBankAcc.Text = "0"; lblRemaindBankAcc.Text = "0"; txtremindbanki.Text = "0";

                    ShowChart(0, 0, 0);
                }
                
                // Finds the cmbUser row whose UserCode equals the selected value and shows its
                // Cash column. If no row matches, FirstOrDefault returns null and the indexer
                // throws.
                lblCashNameUser.Text = "صندوق :    " + (from DataRow p in (cmbUser.DataSource as System.Data.DataTable).Rows where p["UserCode"].ToString() == cmbUser.SelectedValue.ToString() select p).FirstOrDefault()["Cash"].ToString();
                
            }

        }

        private void Show_forosh1()
        {//: فروش های ثبت شده در پوز های بانکی توسط فردی که فاکتور ثبتش از طرف مدیر باز شده است
             // CAST to date on both sides drops the time of day, so every row created that
             // calendar day matches.
             string sql = @"select isnull(SUM(Price), 0) as SumForosh,Sum(Cheque) as SumCheque
                            ,isnull(SUM(Nesie), 0) as SumNesie,isnull(SUM(Naghd), 0) as SumNaghd
                            ,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif 
                            from FacMali 
                            where FMTYpeCode = 16 and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0 " +
                                   " and ( @UserCode =0 or UserCodeIns = @UserCode)";

            // Showdb binds the user code and date to @UserCode and @Date. A user value beyond the
            // short range throws in Convert.ToInt16 before the query runs.
            System.Data.DataTable dt_forosh1 = App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sql, Utility.ConvertPersianToDateTime(txtDate.Text));
            if (dt_forosh1.Rows.Count > 0)
            {
                ChaneBankAccLabel();
                lblSumCart.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumCart"].ToString());
                lblSumFactor.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumForosh"].ToString());
                lblSumTakhfif.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumTakhfif"].ToString());

                // Reads lblSumFactorB as it stands now, which ChangeUserInfo later replaces with a
                // fresh value.
                lblRemaindforosh.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(lblSumFactor.Text) - Utility.ConvertCommaToPrice(lblSumTakhfif.Text) - Utility.ConvertCommaToPrice(lblSumFactorB.Text));

                lblRemaindCash.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumNaghd"].ToString());
                lblSumNesie.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumNesie"].ToString());
                lblSumchequedar.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["SumCheque"].ToString());
                lblCountFactor.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["CountFac"].ToString());
                // Both count labels receive the same CountFac, formatted like a price.
                txtCountForoshbanki.Text = Utility.ConvertToPrice(dt_forosh1.Rows[0]["CountFac"].ToString());
                lblSumNaghdCart.Text = Utility.ConvertToPrice((Utility.ConvertCommaToPrice(lblSumCart.Text) + Utility.ConvertCommaToPrice(lblRemaindCash.Text)));
                // Makes these labels visible whenever a row came back, even if every total is 0.
                lblSumFactor.Visible = lblSumCart.Visible = lblSumNesie.Visible = lblCountFactor.Visible = true;

                ShowChart(Convert.ToInt64(dt_forosh1.Rows[0]["SumNaghd"].ToString()), Convert.ToInt64(dt_forosh1.Rows[0]["SumCart"].ToString()), Convert.ToInt64(dt_forosh1.Rows[0]["SumNesie"].ToString()));

                // Same cash-name lookup as in Show_forosh. When called from ChangeUserInfo, a
                // missing user row ends up in its catch.
                lblCashNameUser.Text = "صندوق :    " + (from DataRow p in (cmbUser.DataSource as System.Data.DataTable).Rows where p["UserCode"].ToString() == cmbUser.SelectedValue.ToString() select p).FirstOrDefault()["Cash"].ToString();
            }
        }

        /// <summary>
        /// Sums FacMali rows with FMTYpeCode 15 for the date and user, including ChequeKharji. With
        /// no row returned, the purchase labels keep their earlier text.
        /// </summary>
        private void Show_kharid()
        {
            System.Data.DataTable dt_kharid = new System.Data.DataTable();
            string sql = @"select isnull(SUM(Price), 0) as SumForosh,isnull(SUM(Nesie), 0) as SumNesie,isnull(SUM(Naghd), 0) as SumNaghd,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif,isnull(Sum(Cheque),0) as SumCheque,isnull(Sum(ChequeKharji),0) as SumChequeKharji 
                            from FacMali 
                            where FMTYpeCode = 15 and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0 " +
                          "and ( @UserCode =0 or UserCodeIns = @UserCode) ";

            // The user filter follows the same rule as the sale query, with 0 matching all users.
            dt_kharid = App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sql, Utility.ConvertPersianToDateTime(txtDate.Text));
            if (dt_kharid.Rows.Count > 0)
            {
                ChaneBankAccLabelkh();
                lblSumCartkharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumCart"].ToString());
                lblSumFactorkharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumForosh"].ToString());
                lblSumTakhfifkharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumTakhfif"].ToString());
                lblCashkharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumNaghd"].ToString());
                lblSumchequekharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumCheque"].ToString());
                lblCountFactorkharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["CountFac"].ToString());
                lblSumNesieKh.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumNesie"].ToString());
                lblSumcheque3kharid.Text = Utility.ConvertToPrice(dt_kharid.Rows[0]["SumChequeKharji"].ToString());
            }
        }

        /// <summary>
        /// Sums bed as CashIn and bes as CashOut over SanadList rows whose SarfaslCode belongs to a
        /// Cash record and whose Sanad falls on the chosen date. It also records the lowest
        /// matching SarfaslCode for the report buttons.
        /// </summary>
        private void Show_cash()
        {//:صندوق
            System.Data.DataTable dt_cash = new System.Data.DataTable();
            string sql = @"select sum(bed) as CashIn ,sum(bes) as CashOut,COUNT(*) as CountFac,min(cash.sarfaslcode) as SarfaslCode from SanadList join Cash on Cash.SarfaslCode = SanadList.SarfaslCode left join Sanad on Sanad.SCode = SanadList.SCode where ((@CashCode=0) or ([Cash].CashCode = @CashCode)) and cast(Sanad.Date as Date) = cast(@Date as Date)";

            // The cash box code comes from cmbCash1, not cmbUser, and it is converted to Int16
            // like the user code.
            dt_cash = App_Data.FacCls.ShowdbCash(Convert.ToInt16(cmbCash1.SelectedValue), sql, Utility.ConvertPersianToDateTime(txtDate.Text));
            if (dt_cash.Rows.Count > 0)
            {
                // Sets sarfaslcode to -1 when the first cmbUser entry is selected. Otherwise it
                // uses the queried minimum, or 0 when no rows matched and the value is DBNull.
                if (cmbUser.SelectedIndex == 0)
                    sarfaslcode = -1;
                else
                    sarfaslcode = Convert.ToInt32(dt_cash.Rows[0]["SarfaslCode"] == DBNull.Value ? 0 : dt_cash.Rows[0]["SarfaslCode"]);

               
                // These texts are read back by ChangeUserInfo to compute lblRemaindcashcol.
                lblInCashcol.Text = Utility.ConvertToPrice(dt_cash.Rows[0]["CashIn"].ToString());
                lblOutCashcol.Text = Utility.ConvertToPrice(dt_cash.Rows[0]["CashOut"].ToString());
            }
        }

        /// <summary>
        /// Sums bank movements for the date over SanadList rows joined to sarfasl, BankAcc and
        /// Sanad. The account filter is spliced into the SQL text instead of being bound as a
        /// parameter.
        /// </summary>
        private void Show_bank()
        {//:بانک
            DateTime dateTime = Convert.ToDateTime(Utility.ConvertPersianToDateTime(txtDate.Text));
            System.Data.DataTable dt_bank = new System.Data.DataTable();
            // Filter choice: a null SelectedValue adds no filter, 0 adds parentid = '30', and any
            // other value such as 7 adds (BankAccCode = 7). Each choice is followed by the date
            // condition.
            string ss = @"select sum(bed) as BankIn ,sum(bes) as BankOut,COUNT(*) as CountFac,min(BankACC.sarfaslcode) as SarfaslCode from SanadList left join sarfasl on sarfasl.sarfaslcode=sanadlist.sarfaslcode " +
                             " left join BankAcc on BankAcc.SarfaslCode = SanadList.SarfaslCode join Sanad on Sanad.SCode = SanadList.SCode where " +
                             (CmbBankAcc1.SelectedValue != null ? (Convert.ToInt32(CmbBankAcc1.SelectedValue) == 0 ? @"(parentid = '30') and" : @"(BankAccCode = " + Convert.ToInt32(CmbBankAcc1.SelectedValue) + @") and")
                            : "") + @"  cast(Sanad.Date as Date) = cast(@Date as Date)";

            // ShowdbBank1 receives only the finished text and the date, so the account choice must
            // already be in ss.
            dt_bank = App_Data.FacCls.ShowdbBank1(ss, Utility.ConvertPersianToDateTime(txtDate.Text));

            if (dt_bank.Rows.Count > 0)
            {
                // Follows the same rule as Show_cash: -1 for the first account entry, otherwise
                // the lowest matching SarfaslCode, or 0 when none matched.
                if (CmbBankAcc1.SelectedIndex == 0)
                    sarfaslcode = -1;
                else
                    sarfaslcode = Convert.ToInt32(dt_bank.Rows[0]["SarfaslCode"] == DBNull.Value ? 0 : dt_bank.Rows[0]["SarfaslCode"]);


                txtVarizbanki.Text = Utility.ConvertToPrice(dt_bank.Rows[0]["BankIn"].ToString());
                txtBardashtbank.Text = Utility.ConvertToPrice(dt_bank.Rows[0]["BankOut"].ToString());
                // Example: a deposit of 900,000 and a withdrawal of 350,000 show 550,000.
                txtremindbanki.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtVarizbanki.Text)- Utility.ConvertCommaToPrice(txtBardashtbank.Text));

            }
        }

        /// <summary>
        /// Sums FacMali rows with FMTYpeCode 18 for the date and user. It stores the net total plus
        /// the cash and card parts that ChangeUserInfo uses.
        /// </summary>
        private void Show_foroshB()
        {//: فروش های پشتیبان فروشندگان 
            System.Data.DataTable dt_foroshB = new System.Data.DataTable();
            string sql = @"select isnull(SUM(Price), 0) as SumForosh,isnull(SUM(Nesie), 0) as SumNesie,isnull(SUM(Naghd), 0) as SumNaghd,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif,isnull(Sum(Cheque),0) as SumCheque,isnull(Sum(ChequeKharji),0) as SumChequeKharji from FacMali where FMTYpeCode = 18 and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0 " +
                            "and ( @UserCode =0 or UserCodeIns = @UserCode) ";

            dt_foroshB = App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sql, Utility.ConvertPersianToDateTime(txtDate.Text));
            if (dt_foroshB.Rows.Count > 0)
            {                                
                // The amount shown is net of discount. It is converted to Int64.
                long SumForosh = Convert.ToInt64(dt_foroshB.Rows[0]["SumForosh"]) - Convert.ToInt64(dt_foroshB.Rows[0]["SumTakhfif"]);
                lblSumFactorB.Text = Utility.ConvertToPrice(SumForosh.ToString());
                // Stored without ConvertToPrice, unlike the other labels. ChangeUserInfo still
                // parses it with ConvertCommaToPrice.
                lblOutCash.Text = dt_foroshB.Rows[0]["SumNaghd"].ToString();
                // Also stored as raw text without price formatting.
                lblSumCartPar.Text = dt_foroshB.Rows[0]["SumCart"].ToString();
            }                
        }

        /// <summary>
        /// Mirrors Show_foroshB for FMTYpeCode 17 rows. It writes the net total and the cash and
        /// card parts into the purchase labels.
        /// </summary>
        private void Show_kharidB()
        {
            System.Data.DataTable dt_kharidB = new System.Data.DataTable();
            string sql = @"select isnull(SUM(Price), 0) as SumForosh,isnull(SUM(Nesie), 0) as SumNesie,isnull(SUM(Naghd), 0) as SumNaghd,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif,isnull(Sum(Cheque),0) as SumCheque,isnull(Sum(ChequeKharji),0) as SumChequeKharji from FacMali where FMTYpeCode = 17 and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0 " +
                          "and ( @UserCode =0 or UserCodeIns = @UserCode) ";

            dt_kharidB = App_Data.FacCls.Showdb(Convert.ToInt16(cmbUser.SelectedValue), sql, Utility.ConvertPersianToDateTime(txtDate.Text));
            if (dt_kharidB.Rows.Count > 0)
            {
                // Example: SumForosh 500,000 and SumTakhfif 20,000 store 480,000.
                long SumForosh = Convert.ToInt64(dt_kharidB.Rows[0]["SumForosh"]) - Convert.ToInt64(dt_kharidB.Rows[0]["SumTakhfif"]);
                lblSumFactorkharidB.Text = Utility.ConvertToPrice(SumForosh.ToString());
                lblSumNaghdkhariddar.Text = Utility.ConvertToPrice(dt_kharidB.Rows[0]["SumNaghd"].ToString());               
                lblSumCartkhariddary.Text = Utility.ConvertToPrice(dt_kharidB.Rows[0]["SumCart"].ToString());
                
            }                

            
        }

        /// <summary>
        /// Prompts when no user or no bank account is chosen. The dialog check stands apart from
        /// the prompts, so it opens whenever the bank account value is positive.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbUser.SelectedValue) == 0)
            {
                MyMessageBox.Show("لطفا کاربر را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            else if (Convert.ToInt32(cmbBankAcc.SelectedValue) == 0)
            {
                MyMessageBox.Show("لطفا حساب بانکی مورد نظر را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            if (Convert.ToInt32(cmbBankAcc.SelectedValue) > 0)
            {
                BankAcc.FrmDetailBankAcc detailBankAcc = new BankAcc.FrmDetailBankAcc(Convert.ToInt32(cmbUser.SelectedValue), Convert.ToInt32(cmbBankAcc.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text.Trim()));
                detailBankAcc.ShowDialog();
            }
        }

        /// <summary>
        /// Opens FrmDetailCash for the selected user and date without checking the selection.
        /// </summary>
        private void btnDetailCash_Click(object sender, EventArgs e)
        {//: جزئیات نقدیه فروش
            Cash.FrmDetailCash detailcash = new Cash.FrmDetailCash(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text));
            detailcash.ShowDialog();
        }

        /// <summary>
        /// Opens the FMTYpeCode 16 detail report with an empty filter string. btnNaghd and btnCart
        /// pass "Naghd" and "Cart" instead.
        /// </summary>
        private void btnAllFactor_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 16, "");
            DetailFactor_reportFrm.ShowDialog();
        }

        private void btnNaghd_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 16, "Naghd");
            DetailFactor_reportFrm.ShowDialog();
        }

        private void btnCart_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 16, "Cart");
            DetailFactor_reportFrm.ShowDialog();
        }

        /// <summary>
        /// Reruns the full refresh with the current user, date, cash box and account.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            ChangeUserInfo();
        }

        /// <summary>
        /// Refreshes the bank label and then the whole report. A failure in either step is shown
        /// with its own message instead of the generic one.
        /// </summary>
        private void cmbBankAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChaneBankAccLabel();
                ChangeUserInfo();
            }
            
            catch (Exception ex)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex);
            }
        }

        /// <summary>
        /// Same as cmbBankAcc_SelectedIndexChanged, but it calls ChaneBankAccLabelkh before the
        /// full refresh.
        /// </summary>
        private void cmbBankAcc2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChaneBankAccLabelkh();
                ChangeUserInfo();
           }
           
            catch (Exception ex)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex);
            }
        }

        private void btnDetail_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Purchase counterpart of btnAllFactor_Click, using FMTYpeCode 15 and an empty filter.
        /// </summary>
        private void btnAllKharidFactor_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 15, "");
            DetailFactor_reportFrm.ShowDialog();
        }

        /// <summary>
        /// Same checks and dialog as btnDetail_Click. It also uses cmbBankAcc and the selected
        /// user.
        /// </summary>
        private void btnDetailKharid_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbUser.SelectedValue) == 0)
            {
                MyMessageBox.Show("لطفا کاربر را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            else if (Convert.ToInt32(cmbBankAcc.SelectedValue) == 0)
            {
                MyMessageBox.Show("لطفا حساب بانکی مورد نظر را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            if (Convert.ToInt32(cmbBankAcc.SelectedValue) > 0)
            {
                BankAcc.FrmDetailBankAcc detailBankAcc = new BankAcc.FrmDetailBankAcc(Convert.ToInt32(cmbUser.SelectedValue), Convert.ToInt32(cmbBankAcc.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text.Trim()));
                detailBankAcc.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the FMTYpeCode 15 detail report filtered by "Naghd".
        /// </summary>
        private void btnNaghdKharid_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 15, "Naghd");
            DetailFactor_reportFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the FMTYpeCode 15 detail report filtered by "Cart".
        /// </summary>
        private void btnCartKharid_Click(object sender, EventArgs e)
        {
            Factor.FrmDetailFactor_report DetailFactor_reportFrm = new Factor.FrmDetailFactor_report(Convert.ToInt32(cmbUser.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text), 15, "Cart");
            DetailFactor_reportFrm.ShowDialog();
        }

        /// <summary>
        /// Does nothing while the first cmbUser entry is selected. Show_cash runs first so that
        /// sarfaslcode matches the current cash box and date before it is passed on.
        /// </summary>
        private void BtnCashReport_Click(object sender, EventArgs e)
        {
            if (cmbUser.SelectedIndex != 0)
            {
                Show_cash();
                // The last argument differs per button: 3 here, 1 and 2 in the other two cash
                // report handlers.
                BankAcc.FrmReportCashKoli frmReportCashKoli = new BankAcc.FrmReportCashKoli(sarfaslcode, Utility.ConvertPersianToDateTime(txtDate.Text), 3);
                frmReportCashKoli.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as BtnCashReport_Click, but it passes 1 to FrmReportCashKoli.
        /// </summary>
        private void BtnCashReportKolIn_Click(object sender, EventArgs e)
        {
            if (cmbUser.SelectedIndex != 0)
            {
                Show_cash();
                BankAcc.FrmReportCashKoli frmReportCashKoli = new BankAcc.FrmReportCashKoli(sarfaslcode, Utility.ConvertPersianToDateTime(txtDate.Text), 1);
                frmReportCashKoli.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as BtnCashReport_Click, but it passes 2 to FrmReportCashKoli.
        /// </summary>
        private void BtnCashReportOut_Click(object sender, EventArgs e)
        {
            if (cmbUser.SelectedIndex != 0)
            {
                Show_cash();
                BankAcc.FrmReportCashKoli frmReportCashKoli = new BankAcc.FrmReportCashKoli(sarfaslcode, Utility.ConvertPersianToDateTime(txtDate.Text), 2);
                frmReportCashKoli.ShowDialog();
            }
        }

        /// <summary>
        /// Updates only the bank label. Totals are refreshed by the SelectedIndexChanged handler.
        /// </summary>
        private void CmbBankAcc1_SelectedValueChanged(object sender, EventArgs e)
        {
            
            ChaneBankAccLabel();
        }

        /// <summary>
        /// Skips the first account entry. Show_bank recomputes sarfaslcode for the current account
        /// before it is passed with 0 as the last argument.
        /// </summary>
        private void BtnShowBanki_Click(object sender, EventArgs e)
        {
            if (CmbBankAcc1.SelectedIndex != 0)
            {
                Show_bank();                
                BankAcc.FrmReportCashKoli frmReportCashKoli = new BankAcc.FrmReportCashKoli(sarfaslcode, Utility.ConvertPersianToDateTime(txtDate.Text), 0);
                frmReportCashKoli.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads only the bank totals after the label update, leaving the sale, purchase and cash
        /// figures as they are.
        /// </summary>
        private void CmbBankAcc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChaneBankAccLabel();
                Show_bank();
            }

            catch (Exception ex)
            {
                ErrorHandler.ShowError("اطلاعات کاربر صندوق یافت نشد", ex);
            }
        }

        private void btnAllFactorKharid_MouseClick(object sender, MouseEventArgs e)
        {

        }
    }
}
