/*
 * Handles part of the factor form's behaviour: it lists the selected customer's latest factors in
 * a side grid, toggles a warning label from ChequeCls.GetCustomerBargashti, re-prices product
 * rows, sets the Anbar of a row, builds the empty payment tables used before InsertFac or
 * UpdateFac, and reacts to changes of customer, sale scheme, date, table number and settings. A
 * customer pick, a sale-scheme change and a full date can each lead to RefreshPrice after the user
 * confirms a warning, but only while the shared _ChRefreshPrice flag is set. Several handlers set
 * the shared flagCloseMsg before they open a dialog. Row work reads and writes gridFactor cells by
 * column name. Database reads go through Connection.ExecuteMyQuery with SQL built from form
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using App_Data = jalneTix.App_Data;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {

        /// <summary>
        /// Fills gridRecentFactors with the selected customer's ten most recent non-deleted FacMali
        /// rows where IsFactor = 1, newest FacMaliCode first, and drops the one whose
        /// FacMaliCodeManual equals _FacMaliCodeManual. The customer code comes from matching
        /// txtCCode against the CCodeManual column of the combo's DataTable, so txtCCode and the
        /// combo must agree. If no row matches, the lookup throws inside the try and the grid keeps
        /// its old content.
        /// </summary>
        void ShowRecentFactors()
        {
            // Selected values "0" and "1" skip the lookup; "1" clears the grid, while "0" leaves
            // it as it is.
            if (cmbCustomer.SelectedValue.ToString() != "0" && cmbCustomer.SelectedValue.ToString() != "1")
            {
                int i = this.cmbFacType.SelectedIndex;
                this.lblAlarmDontKharidCustomer.Text = "";
                try
                { 
                   
                    int ccode = Convert.ToInt32((from p in ((DataTable)cmbCustomer.DataSource).Rows.OfType<DataRow>()
                                        where p["CCodeManual"].ToString() == this.txtCCode.Text.Trim()
                                        select p).FirstOrDefault()["CCode"]);
                        
                    DataTable dt = new DataTable();
                    string query = "SELECT top 10 FacMaliCode,FacMaliCodeManual,FacMali.FMTypeCode,FacMali.CreationDate \n" +
                              " ,Price,FacMali.CCode,Customer.LNameFName,SCode,Personnel.LNameFName AS Visitor,facmali.IsDel,FMType.Name as FMTypeName \n" +
                              "FROM FacMali \n" +
                              "JOIN FMType \n" +
                              "ON FMType.FMTypeCode = FacMali.FMTypeCode \n" +
                              "JOIN Customer \n" +
                              "ON Customer.CCode = FacMali.CCode \n" +
                              "LEFT JOIN Personnel \n" +
                              "ON Personnel.PersonnelCode = FacMali.PersonnelCode \n" +
                              "WHERE IsFactor = 1 \n" +
                              "AND FacMali.CCode = " + ccode + "\n" +
                              "AND FacMali.IsDel = 0 ORDER BY FacMali.FacMaliCode DESC ";

                    dt = Connection.ExecuteMyQuery(query,null,true, "ShowRecentFactors");

                   // The filter runs after TOP 10, so the grid can show fewer than ten rows even
                   // when the customer has more: if one of the ten returned rows is the factor
                   // being edited, nine are shown.
                   var list  = dt.Rows.OfType<DataRow>().Where(
                        p=>p["FacMaliCodeManual"].ToString() != _FacMaliCodeManual.ToString() );
                    // CopyToDataTable throws on an empty sequence, so the Any check comes first;
                    // when every row was filtered out, the grid is bound to null.
                    if (list.Any())
                        dt = list.CopyToDataTable();
                    else
                        dt=null;

                    // BeginInvoke queues the binding on the grid's UI thread and returns before
                    // the grid is updated.
                    this.gridRecentFactors.BeginInvoke(new MethodInvoker(() =>
                    {
                        // With AutoGenerateColumns off, the grid keeps its existing columns and
                        // does not add one column per query field.
                        this.gridRecentFactors.AutoGenerateColumns = false;
                        this.gridRecentFactors.DataSource = dt;
                    }));
                }
                catch(Exception ex)
                {
                }
            }
            else if(cmbCustomer.SelectedValue.ToString()=="1")
                this.gridRecentFactors.DataSource = null;
        }


        /// <summary>
        /// Shows lblWarningBargashti when the WarningChequeBargashtiFactor setting is on and
        /// GetCustomerBargashti returns a positive number for the customer, and hides it for zero
        /// or a negative value. With the setting off, the label keeps whatever visibility it had.
        /// </summary>
        void ShowCheqWarning(int CCode)
        {
            if (Properties.Settings.Default.WarningChequeBargashtiFactor==true)
            {
               int balance= ChequeCls.GetCustomerBargashti(CCode);
               if (balance > 0)
               {
                   this.lblWarningBargashti.Visible = true;
               }
               else
                   this.lblWarningBargashti.Visible = false;
            }
        }
        /// <summary>
        /// Calls ShowPrice with the index of each grid row whose PCode cell holds a non-empty
        /// value, so rows without a product, such as the new-entry row, are skipped.
        /// </summary>
        void ChangePrices()
        {
            for (Int32 i=0;i<this.gridFactor.Rows.Count ; i++)
            {
                if (this.gridFactor.Rows[i].Cells["PCode"].Value != null && this.gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                {
                    ShowPrice(i);
                }
            }
        }
        /// <summary>
        /// Lets the user pick an Anbar for the row at SelectedRow. A Code of -1 from the dialog
        /// leaves the row unchanged. Otherwise the row's AnbarName and AnbarCode are overwritten.
        /// When the code differs from the current one, the row's Exist cell is first refreshed for
        /// that product and Anbar, and ShowQuickInfo runs.
        /// </summary>
        void ShowSelectAnbar()
        {
            try
            {
                View.Anbar.FrmSelectAnbar f = Controller.ShowForms.Anbar.FrmSelectAnbarDialog();
                if (f.Code != -1)
                {
                    string pManual = this.gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();

                    // The AnbarCode cell must hold an integer string: an empty cell or a null
                    // value throws, and the error is reported through ErrorHandler before any cell
                    // is written.
                    if (Convert.ToInt32(this.gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value.ToString()) != f.Code)
                    {
                        DataTable dtPart = PartCls.ShowPartWithPManual(pManual, (short)f.Code);
                        if (dtPart.Rows.Count > 0)
                        {
                            // Only the first returned row is read. When the lookup returns no
                            // rows, Exist keeps the value it had for the previous Anbar.
                            this.gridFactor.Rows[SelectedRow].Cells["Exist"].Value = dtPart.Rows[0]["Exist"].ToString();
                            ShowQuickInfo();
                        }

                    }
                    this.gridFactor.Rows[SelectedRow].Cells["AnbarName"].Value = f.Name;
                    this.gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = f.Code;

                }
                // The dialog is handed to ReleaseMemory whether or not an Anbar was chosen.
                Controller.Utility.ReleaseMemory(f);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowSelectAnbar");
            }
        }
        /// <summary>
        /// Takes CashCode from AutenticationCls.cashcode and returns false without calling
        /// InsertFac or UpdateFac when it is -1. Otherwise it rebuilds the three payment tables and
        /// passes the total parsed from txtSumKoli, with zeros and a null last argument, to
        /// InsertFac or UpdateFac. It then returns true.
        /// </summary>
        bool NaghdRegisterProcess()
        {
            CashCode =
                    App_Data.AutenticationCls.cashcode;
            if (CashCode != -1)
            {
                // New empty tables are assigned to dtkharji, chandDt and dtch, so no rows from an
                // earlier call remain in these fields when the factor is written.
                CreadteCartDt();
                CreadteChDt();
                CreateDtCheque(dtch);

                // Example: _FacMaliCode -1 calls InsertFac; 57 with _IsDel false calls UpdateFac;
                // 57 with _IsDel true calls InsertFac again, so a deleted factor is inserted
                // rather than updated.
                if (_FacMaliCode == -1 || (_IsDel == true && _FacMaliCode != -1))
                    InsertFac(0, Utility.ConvertCommaToPrice(this.txtSumKoli.Text), 0, CashCode, null);
                else
                    UpdateFac(0, Utility.ConvertCommaToPrice(this.txtSumKoli.Text), 0, CashCode, null);
                
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Columns added with no type default to string, so ChequeCode, Value and ChStateCode hold
        /// text.
        /// </summary>
        void CreadteChDt()
        {
            dtkharji = new DataTable();
            dtkharji.Columns.Add("ChequeCode");
            dtkharji.Columns.Add("Value");
            dtkharji.Columns.Add("ChStateCode");
        }
        /// <summary>
        /// Value is typed long, matching the long amounts used in the cheque table, while codes are
        /// int.
        /// </summary>
        void CreadteCartDt()
        {
            chandDt = new DataTable();
            chandDt.Columns.Add("BankAccCode", typeof(int));
            chandDt.Columns.Add("Value", typeof(long));
            chandDt.Columns.Add("CartCode", typeof(int));
            chandDt.Columns.Add("AccBank", typeof(String));
            chandDt.Columns.Add("PayedCode", typeof(String));
            chandDt.Columns.Add("Comment", typeof(String));
        }
        private void CreateDtCheque(DataTable dtch)
        {
            try
            {
                // The new table is assigned both to the parameter and to the form's dtch field.
                dtch = this.dtch = new DataTable();
                dtch.Columns.Add("ChequeCode", typeof(int));
                dtch.Columns.Add("ChType", typeof(byte));
                dtch.Columns.Add("ChBank", typeof(int));
                dtch.Columns.Add("Serial", typeof(long));
                dtch.Columns.Add("CreationDate", typeof(DateTime));
                dtch.Columns.Add("SarResidDate", typeof(DateTime));
                dtch.Columns.Add("Value", typeof(long));
                dtch.Columns.Add("ChState", typeof(byte));
                // CashCode and BankAccCode are added without a type and so default to string,
                // unlike the int and byte code columns around them.
                dtch.Columns.Add("CashCode");
                dtch.Columns.Add("BankAccCode");
                dtch.Columns.Add("Comment", typeof(String));
                dtch.Columns.Add("IsAvailable", typeof(bool));
                dtch.Columns.Add("DP", typeof(String));
                dtch.Columns.Add("ChTypeName", typeof(String));
                dtch.Columns.Add("ChBankName", typeof(String));
                dtch.Columns.Add("ChStateName", typeof(String));
                dtch.Columns.Add("CashName", typeof(String));
                dtch.Columns.Add("BankAccOther", typeof(String));
                dtch.Columns.Add("DPName", typeof(String));
                dtch.Columns.Add("IndexCh", typeof(int));
                dtch.Columns.Add("City", typeof(String));
                dtch.Columns.Add("Branch", typeof(String));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex,true, "CreateDtCheque");
            }
        }

        /// <summary>
        /// Opens the customer search dialog when the user types in cmbCustomer. It does not open it
        /// while the drop-down is open, during up/down key movement, after Enter, or when another
        /// control has focus. Tag acts as a one-shot skip: when a qualifying change finds Tag equal
        /// to 1, it resets Tag to 0 and returns, so Enter or the dialog opening each suppress the
        /// next text change.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                flagCloseMsg = true;
                // The state for this combo is looked up by form and combo, so each open FrmFactor
                // keeps its own drop-down, up/down and Enter flags.
                Controller.ComboBoxOpenSelect disp =
                                  Controller.ExtentionFunctions.OpenSelecteds[this, this.cmbCustomer];
                if (disp.isDrropedDown)
                    return;
                if(disp.isUpDown)
                    return;
                if (disp.isEnter)
                {
                    this.cmbCustomer.Tag = 1;
                    return;
                }
                if (Utility.GetFocusedControl().Name != this.cmbCustomer.Name)
                    return;

                
                if (this.cmbCustomer.Tag != null && (int)this.cmbCustomer.Tag == 1)
                {
                    this.cmbCustomer.Tag = 0;
                    return;
                }
                this.cmbCustomer.Tag = 1;
             

                View.Customer.FrmSelectCustomer f =
                       new View.Customer.FrmSelectCustomer(this.cmbCustomer.Text.Trim());

                f.ShowDialog();
                
                if (f.CCodeStatic != -1)
                {
                    this.cmbCustomer.TextChanged -= new EventHandler(cmbCustomer_TextChanged);
                    // A null CCode in the selected customer data gives 0.
                    int ccode = f.dtSelectedCustomer["CCode"] != null ? Convert.ToInt32(f.dtSelectedCustomer["CCode"]) : 0;
                    // The combo's list is reloaded before SelectedValue is set, so the chosen code
                    // is looked up in the fresh list.
                    ComboCustomerDataSource();

                    this.cmbCustomer.SelectedValue = ccode;

                    BindSchemeSellPrice(_CCode);

                    // The handler is detached during the rebind and value change so those text
                    // changes do not re-enter it, and is attached again so later typing can open
                    // the dialog.
                    this.cmbCustomer.TextChanged += new EventHandler(cmbCustomer_TextChanged);
                }
                // When _ChRefreshPrice is set and the current grid row has a PCode, the user sees
                // a warning, and RefreshPrice runs only if the message returns OK.
                if (_ChRefreshPrice)
                {
                    if (this.gridFactor != null && this.gridFactor.Rows.Count > 0)
                    {
                        if (this.gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[this.PCode.Index].Value != null)
                        {
                            Int32 ss = Convert.ToInt32(this.ChSchemeSellPrice.SelectedIndex);
                            if (MyMessageBox.Show("با تغییر طرف حساب فی تمام سطرهای فاکتور تغییر خواهد کرد.", "هشدار", MyMessageBox.Icon.Warning,
                                 MyMessageBox.MessageType.OK) == MyMessageBox.Result.OK)
                            {
                                RefreshPrice();
                            }
                        }
                    }
                }
                // Moving focus off the combo also makes the focus check above return for any later
                // text change that is not typed in the combo.
                if (PlMotafareghe.Visible)
                    this.txtMotafareghe.Focus();
                else
                    this.txtFacKharidCode.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex,true, "cmbCustomer_TextChanged");
            }
        }

        private void label24_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// A right mouse click on the form body opens FrmHelpFactor modally.
        /// </summary>
        private void FrmFactor_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                FrmHelpFactor f = new FrmHelpFactor();
                f.ShowDialog();

            }
        }

        /// <summary>
        /// Finds this form's button among FrmMain's factor buttons and disposes it. Nothing happens
        /// if FrmMain is not open, if GetFactorsBtns throws or returns null, or if no button
        /// carries this form.
        /// </summary>
        private void FrmFactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            var frmMain = Application.OpenForms.OfType<View.Global.FrmMain>().FirstOrDefault();
            if (frmMain != null)
            {
                List<System.Windows.Forms.MyButton> factorBtn = null;
                try
                {
                   factorBtn = frmMain.GetFactorsBtns();
                }
                catch
                {
                    
                }
                if (factorBtn!=null)
                {
                    // Tag is typed object, so == compares references: only the button whose Tag is
                    // this exact form instance matches.
                    var myButton = factorBtn.FirstOrDefault(p => p.Tag!=null && p.Tag==this);
                    if (myButton!=null)
                        myButton.Dispose();
                }
            }

        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtKeraye_TextChanged(object sender, EventArgs e)
        {

        }

        private void BtnSendByPeik_Click(object sender, EventArgs e)
        {
            // flagCloseMsg is set before SendByPeik, as the other dialog-opening handlers here set
            // it before their dialogs.
            this.flagCloseMsg = true;
            SendByPeik();
        }

        private void BtnHavePeik_Click(object sender, EventArgs e)
        {
            // Prefills FrmSendByPeik with PeikCode and PeikPrice from the first dtList row, so
            // dtList must hold at least one row.
            _FrmSendByPeik =
                new FrmSendByPeik(null, Convert.ToInt64(dtList.Rows[0]["PeikCode"]),
                    Utility.ConvertToPrice(dtList.Rows[0]["PeikPrice"].ToString()));
            _FrmSendByPeik.ShowDialog();
            // _isPeik is true only while RegisterProcess runs with the Nesie settlement, and is
            // reset afterwards.
            if (_FrmSendByPeik.IsPrint)
            {
                this._isPeik = true;
                RegisterProcess(Controller.Enums.TasvieType.Nesie);
                _isPeik=false;
            }
            _FrmSendByPeik.Dispose();
        }

        private void rbtnBirunbar_CheckedChanged(object sender, EventArgs e)
        {
            // _Birunbar mirrors the radio button's checked state on every change.
            if (this.rbtnBirunbar.Checked)
            {
                this._Birunbar = true;
            }
            else
                this._Birunbar = false;
        }

        private void txtTableNumber_TextChanged(object sender, EventArgs e)
        {
            // The table number is checked only for sales, unsaved sales and pre-invoices served in
            // the salon. Text that is not numeric counts as a wrong table number.
            if(txtTableNumber.Visible && txtTableNumber.Text != "" && txtTableNumber.Text.Trim() != null&&(FType == Controller.Enums.FacType.Forosh ||FType==Controller.Enums.FacType.UnSaveForosh
                || FType == Controller.Enums.FacType.PreFac)
                && rbtnSalon.Checked)
            {
                int tableNumber;
                // Example: with BeginTableNumber 1 and EndTableNumber 20, the inputs "21", "0" and
                // "5a" show the message and "7" passes. The message only informs the user and
                // leaves the text as typed.
                if(!int.TryParse(txtTableNumber.Text, out tableNumber) || tableNumber > Properties.Settings.Default.EndTableNumber || tableNumber < Properties.Settings.Default.BeginTableNumber)
                {
                    MyMessageBox.Show("شماره ی میز اشتباه است ", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK);
                }
            }
        }

        private void lblWarningBargashti_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Opens the cheque state form modally for the text shown in the customer combo, with
            // the constants 1 and true.
            View.Cheque.FrmShowEditStateCheque f =
                new Cheque.FrmShowEditStateCheque(1, true, cmbCustomer.Text);
            f.ShowDialog();

        }

        private void btnPreKharid_Click(object sender, EventArgs e)
        {
        }
        
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Opens FrmShowEshantionFormul modally; nothing is read back from it.
            View.Eshantion.FrmShowEshantionFormul f = new Eshantion.FrmShowEshantionFormul();

            f.ShowDialog();
        }

        /// <summary>
        /// Loads chosen lines of an earlier factor into the grid. FrmFactorBargashti returns the
        /// factor code in _facmalicode100 and the chosen FacListCode values in barlist. For each
        /// code, a grid row is added and a query fetches that line joined with its part, units,
        /// Anbar, customer and personnel. ShowPartInGrid and ShowOtherInfo then fill the row.
        /// txtCCode must hold an integer; when it is blank, the user is asked to pick a customer
        /// first.
        /// </summary>
        private void btnBargashtazf_Click(object sender, EventArgs e)
        {
            if (this.txtCCode.Text.Trim() != string.Empty)
            {
                flagCloseMsg = true;
                FrmFactorBargashti f = new FrmFactorBargashti(Convert.ToInt32(txtCCode.Text));
                f.ShowDialog();
                barlist = f.FacListCodeList;
                _facmalicode100 = f._Facmalicode100;
                // The grid is cleared only when the returns dialog gives back lines to load.
                if (barlist != null && barlist.Count > 0)
                {
                    gridFactor.Rows.Clear();
                    // Example: barlist {31, 45} adds rows 0 and 1 and runs two queries, each
                    // filtered to factor _facmalicode100, that FacListCode and FacList.IsDel = 0.
                    for (int i = 0; i < barlist.Count; i++)
                    {
                        gridFactor.Rows.Add();
                        // ShowPartInGrid and ShowOtherInfo take no row index, so the new row's
                        // PName cell is selected before they run.
                        gridFactor.Rows[i].Cells[this.PName.Index].Selected = true;
                       
                        string query =
                                " SELECT dbo.FacMali.FacMaliCodeManual, dbo.FacMali.FMNumber, dbo.FacMali.FMTypeCode, dbo.FacMali.CreationDate, dbo.FacMali.CCode, \n" +
                                " dbo.Customer.CCodeManual, dbo.FacMali.Price AS FacPrice, dbo.FacMali.SumMaliat, dbo.FacMali.PersonnelCode, dbo.FacMali.SumAvarez, dbo.FacMali.TakhfifSatri,\n" +
                                "  dbo.FacList.FacListCode, dbo.FacList.FacMaliCode, dbo.FacList.PIndex, dbo.FacList.PCode, dbo.FacList.PUnitCode, dbo.FacList.Zarib, dbo.FacList.Count, \n" +
                                " dbo.FacList.Amount, dbo.FacList.Price, dbo.FacList.TotalPrice, dbo.FacList.Comment, dbo.FacList.DarsadTakhfif, dbo.FacList.Maliat, dbo.FacList.Avarez, \n" +
                                " dbo.FacList.GarantyDate, dbo.FacList.AnbarCode, dbo.FacList.IsDel, dbo.FacList.SabetTakhfif, dbo.FacList.PartNameFac, dbo.FacList.CustomerPrice, \n" +
                                " dbo.FacList.FinalPrice, dbo.FacList.Sod, dbo.Part.Name AS PartName, dbo.Part.SellPrice, dbo.Part.Exist, dbo.Part.PCodeManual, \n" +
                                " dbo.Personnel.LNameFName AS Visitor, dbo.Part.LastSellPrice, dbo.Part.LastBuyPrice, dbo.Part.AvgBuyPrice, dbo.Part.Zarib AS Expr1, dbo.Part.Zarib1, \n" +
                                " dbo.Part.Zarib2, dbo.Part.IsMaliat, dbo.Part.IsAvarez, dbo.Part.IsTakhfif, dbo.Part.MinPrice, dbo.Part.MaxExist, dbo.Part.MinExist, dbo.Part.MaxPrice, \n" +
                                " dbo.Part.IsGaranty, dbo.GSPart.Name AS GSPartName, dbo.PUnit.Name AS PUnitName, dbo.FacMali.LNameFName, dbo.FacMali.Tel, A.PersonnelCode AS Tahvildar, \n" +
                                " A.LNameFName AS TahvildarName, B.PersonnelCode AS Ranande, B.LNameFName AS RanandeName, dbo.Anbar.Name AS AnbarName, dbo.FacMali.SCode, \n" +
                                " dbo.FacMali.Comment AS CommentFac, dbo.FacMali.Takhfif, dbo.FacMali.Keraye, dbo.FacList.CustomerPrice AS Expr2, D.Name AS PUnitName2, \n" +
                                " C.Name AS PUnitName1, dbo.FacMali.DarsadMaliatKol, dbo.FacMali.DarsadAvarezKol, dbo.[User].LNameFName AS UserName,\n" +
                                " ISNULL(dbo.FacMali.IsAddFinalPrice, 0) AS IsAddFinalPrice, ISNULL(dbo.FacMali.IsAddPrice, 0) AS IsAddPrice, ISNULL(dbo.FacMali.IsKerayePart, 0) \n" +
                                " AS IsKerayePart, dbo.FacMali.PeikCode, dbo.FacMali.PeikPrice, ISNULL(dbo.FacMali.IsPeikSms, 0) AS IsPeikSms, dbo.FacMali.IsBirunBar, \n" +
                                " dbo.FacMali.TableNumber, dbo.FacMali.KarmozdPercent, dbo.FacMali.KarmozdPrice, dbo.FacMali.KarmozdMonth, dbo.FacMali.KarmozdRoozPercent,\n" +
                                " dbo.FacMali.IsHazine,AvgBuyPriceFactor,FirstBarCode,FacMali.DarsadBazaryab \n" +
                                " FROM  dbo.Personnel AS B RIGHT OUTER JOIN \n" +
                                " dbo.Part INNER JOIN \n" +
                                " dbo.FacList ON dbo.Part.PCode = dbo.FacList.PCode INNER JOIN \n" +
                                " dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.FacList.PUnitCode INNER JOIN \n" +
                                " dbo.GSPart ON dbo.GSPart.GSPartCode = dbo.Part.GSPartCode LEFT OUTER JOIN \n" +
                                " dbo.Anbar ON dbo.FacList.AnbarCode = dbo.Anbar.AnbarCode RIGHT OUTER JOIN \n" +
                                " dbo.Customer LEFT OUTER JOIN \n" +
                                " dbo.FacMali ON dbo.Customer.CCode = dbo.FacMali.CCode ON dbo.FacList.FacMaliCode = dbo.FacMali.FacMaliCode LEFT OUTER JOIN \n" +
                                " dbo.Personnel ON dbo.Personnel.PersonnelCode = dbo.FacMali.PersonnelCode LEFT OUTER JOIN \n" +
                                " dbo.Personnel AS A ON A.PersonnelCode = dbo.FacMali.PersonnelCode_Tahvildar ON B.PersonnelCode = dbo.FacMali.PersonnelCode_Ranande LEFT OUTER JOIN \n" +
                                " dbo.PUnit AS C ON C.PUnitCode = dbo.Part.PUnitCode1 LEFT OUTER JOIN \n" +
                                " dbo.PUnit AS D ON D.PUnitCode = dbo.Part.PUnitCode2 LEFT OUTER JOIN \n" +
                                " dbo.[User] ON dbo.[User].UserCode = dbo.FacMali.UserCodeIns \n" +
                                " WHERE(dbo.FacList.FacMaliCode = " + _facmalicode100 + ") and(FacList.FaclistCode=" + barlist[i] + ") AND(dbo.FacList.IsDel = 0) \n" +
                                " ORDER BY dbo.FacList.PIndex \n";
                        // A line that is deleted or not found returns no rows, and the row added
                        // for it stays empty.
                        DataTable dt = Connection.ExecuteMyQuery(query,null,true, "btnBargashtazf_Click");
                        foreach (DataRow dr in dt.Rows)
                        {
                            ShowPartInGrid(dr, true);
                            ShowOtherInfo(dr, true);
                        }
                    }
                }
            }
            else
            {
                MyMessageBox.Show("ابتدا طرف حساب را مشخص کنید", "",MyMessageBox.Icon.Info,MyMessageBox.MessageType.OK);
                cmbCustomer.Focus();
            }
        }

        private void ChSchemeSellPrice_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        private void ChSchemeSellPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-prices after a warning only while _ChRefreshPrice is set and the current grid row
            // has a PCode. RefreshPrice runs only when the message returns OK.
            if (_ChRefreshPrice)
            {
                flagCloseMsg = true;
                if (this.gridFactor != null && this.gridFactor.Rows.Count > 0)
                {
                    if (this.gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[this.PCode.Index].Value != null)
                    {
                        Int32 ss = Convert.ToInt32(this.ChSchemeSellPrice.SelectedIndex);
                        if (MyMessageBox.Show("با تغییر الگوی فروش فی تمام سطرهای فاکتور تغییر خواهد کرد.", "هشدار", MyMessageBox.Icon.Warning,
                             MyMessageBox.MessageType.OK) == MyMessageBox.Result.OK)
                        {
                            RefreshPrice();
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Re-prices product rows from the selected SchemeSellPrice. Its TipPrice goes to
        /// PartCls.Change_PriceFormul together with the row's PCode, 1 and txtDate, and the result
        /// is written to both SellPrice and UnitPrice. Factors of type BargashtAzForosh or
        /// BargashtAzKharid keep their prices.
        /// </summary>
        void RefreshPrice()
        {
            if (FType != Controller.Enums.FacType.BargashtAzForosh && FType
                != Controller.Enums.FacType.BargashtAzKharid)
            {
                Int32 tipPrice = 0;
                long PIndex = 0;

                // A null SelectedValue gives code 0; when no SchemeSellPrice row has the code,
                // tipPrice stays 0.
                int schemsellpCode = ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0;
                string query = "select TipPrice from SchemeSellPrice where Code = " + schemsellpCode.ToString();
                DataTable dt = Connection.ExecuteMyQuery(query, null, true, "RefreshPrice");
                if (dt.Rows.Count > 0)
                {
                    tipPrice = Convert.ToInt32(dt.Rows[0]["TipPrice"]);
                }
                else tipPrice = 0;
                if (_FacMaliCode != -1)
                {
                    for (Int32 i = 0; i < gridFactor.Rows.Count; i++)
                    {

                        // Rows without a PCode value, such as the new-entry row, are skipped.
                        if (gridFactor.Rows[i].Cells[this.PCode.Index].Value == null || gridFactor.Rows[i].Cells[this.PCode.Index].Value.ToString() == string.Empty)
                            continue;
                        string pCode = gridFactor.Rows[i].Cells[this.PCode.Index].Value.ToString();
                        // Example: a row with PCode 12 and tipPrice 3 gets the value
                        // Change_PriceFormul returns for (12, 3, 1, date), and that one value
                        // overwrites both price cells.
                        PIndex = PartCls.Change_PriceFormul(pCode, tipPrice, 1, this.txtDate.Text);
                        gridFactor.Rows[i].Cells["SellPrice"].Value = PIndex;
                        gridFactor.Rows[i].Cells["UnitPrice"].Value = PIndex;
                    }
                }
                else
                {
                    // Unsaved invoices skip the last grid row, which is taken to be the empty
                    // new-entry row; saved invoices re-price every row that holds a product.
                    for (Int32 i = 0; i < gridFactor.Rows.Count - 1; i++)
                    {

                        string pCode = gridFactor.Rows[i].Cells[this.PCode.Index].Value.ToString();
                        PIndex = PartCls.Change_PriceFormul(pCode, tipPrice, 1, this.txtDate.Text);
                        gridFactor.Rows[i].Cells["SellPrice"].Value = PIndex;
                        gridFactor.Rows[i].Cells["UnitPrice"].Value = PIndex;
                    }
                }
            }
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (_ChRefreshPrice)
            {
                flagCloseMsg = true;
                // The prompt appears only once the date text reaches 10 characters, so partial
                // typing does not trigger it on each keystroke.
                if (this.txtDate.Text.Length == 10)
                {
                    if (this.gridFactor != null && this.gridFactor.Rows.Count > 0)
                    {
                        if (this.gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[this.PCode.Index].Value != null)
                        {
                            Int32 ss = Convert.ToInt32(this.ChSchemeSellPrice.SelectedIndex);
                            if (MyMessageBox.Show("با تغییر تاریخ فی تمام سطرهای فاکتور تغییر خواهد کرد.", "هشدار", MyMessageBox.Icon.Warning,
                                 MyMessageBox.MessageType.OK) == MyMessageBox.Result.OK)
                            {
                                RefreshPrice();
                            }
                        }
                    }
                }
            }

        }

        private void ChSchemeSellPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A null SelectedValue also converts to 0, so Enter moves to the grid only when a
                // scheme with a non-zero value is selected; otherwise a prompt is shown and focus
                // stays.
                if (Convert.ToInt32(ChSchemeSellPrice.SelectedValue)==0)
                {
                   MyMessageBox.Show("ابتدا الگوی فروش را انتخاب نمایید", "",MyMessageBox.Icon.Info,MyMessageBox.MessageType.OK);
                   return;
                }
                gridFactor.Focus();
            }
        }

        private void gridFactor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void ucStringPrice_Load(object sender, EventArgs e)
        {

        }

        private void chBranch_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnUnSave_Click(object sender, EventArgs e)
        {

            flagCloseMsg = true;
            frmShowUnSaveFactor f=null;
            // Forosh factors open the list with 124 and Kharid factors with 125.
            if (FType==Controller.Enums.FacType.Forosh)
            {
                f = new frmShowUnSaveFactor(124);
            }
            else if(FType==Controller.Enums.FacType.Kharid)
                 f = new frmShowUnSaveFactor(125);
	    
            f.ShowDialog();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {

            // After the settings dialog closes, the grid columns, panels and buttons are shown or
            // hidden again from Settings.Default, so changes apply to this open form without
            // reopening it.
            View.Setting.FrmSettingFactor f = new Setting.FrmSettingFactor();
            f.ShowDialog();
            gridFactor.Columns["Avarez"].Visible = Properties.Settings.Default.AvarezFactor;		
            gridFactor.Columns["Maliat"].Visible = Properties.Settings.Default.MaliatFactor;		
            gridFactor.Columns["Description"].Visible = Properties.Settings.Default.ShowDescriptionFactor;		
            gridFactor.Columns["AnbarName"].Visible = Properties.Settings.Default.ShowAnbarNameFactor;		
            gridFactor.Columns["SabetTakhfif"].Visible = Properties.Settings.Default.SabetTakhfifFactor;		
            gridFactor.Columns["DarsadTakhfif"].Visible = Properties.Settings.Default.DarsadTakhfifFactor;
            btnOfficial.Visible = Properties.Settings.Default.chIsFactorRasmi;
            chMarked.Visible = Properties.Settings.Default.chMarkedFactor;
            gridFactor.Columns["Kol"].Visible = Properties.Settings.Default.ShowAnbarKolFactor;
            pnlVisitor.Visible = Properties.Settings.Default.RegisterVisitorFactor;
            pnlRanande.Visible = Properties.Settings.Default.RegisterRanandeFactor;
            // pnlAnbar follows the same setting as the AnbarName column.
            pnlAnbar.Visible = Properties.Settings.Default.ShowAnbarNameFactor;
            // The chained assignment gives RowUp and RowDown the single SwapRowsFactor setting.
            gridFactor.Columns["RowUp"].Visible = gridFactor.Columns["RowDown"].Visible = Properties.Settings.Default.SwapRowsFactor;
            pnlTahvildar.Visible = Properties.Settings.Default.RegisterTahvildarFactor;
            PlMotafareghe.Visible = Properties.Settings.Default.ChDetialMotafareghe;
            btnRecoverFactor.Visible = Properties.Settings.Default.chRestoreFactor;
            gridFactor.Columns[Sod.Index].Visible = Properties.Settings.Default.SodFactorSatri;
            gridFactor.Columns[FirstBarcode.Index].Visible = Properties.Settings.Default.BarCodeFactor;
            
        }
    }
}
