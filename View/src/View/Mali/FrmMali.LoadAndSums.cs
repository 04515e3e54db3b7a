/*
 * Drives the update view of a financial document in FrmMali. MaliForUp picks the radio for the
 * document kind, loads the saved header row, card rows and cheque rows, and copies their values
 * into the form's controls. It then switches the form to update-save mode. The running totals, the
 * remaining amount and the customer balance are recomputed from the text boxes by ChangeSum and
 * ChangeRemind. ShowBesBed reads the customer's balance and must run once first, so LastSumMali
 * holds the saved total before ChangeSum uses it. Several form-level fields are shared across
 * these methods: dt, chandDt, dtkharji, FacMaliCode, BedBesTemp, LastSumMali, _isFirst and
 * _isTXTChange.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.Model;
using jalneTix.Properties;
using Stimulsoft.Base;

namespace View.Mali
{
    public partial class FrmMali : Form
    {
        /// <summary>
        /// Loads document _FacMaliCode for editing, with Type as the document kind (1–10, as mapped
        /// in TickRadioBtn). Radios and Init methods are set before any data is read. When _isDel
        /// is set, the header comes from the deleted-document query instead of the live one. An
        /// exception anywhere stops the rest of the method, including the switch to update-save
        /// mode, and only shows an error.
        /// </summary>
        private void MaliForUp(int Type, int _FacMaliCode)
        {
            try
            {
                // FacMaliCode is stored first because SumChKarji and the FillDt methods read the
                // field, not the parameter.
                FacMaliCode = _FacMaliCode;
                // Stays 0 when no header row is found, and ShowName then finds no matching case
                // and assigns a null header.
                int altType = 0;
                InitForUpdate(Type);
                DataTable dt = new DataTable();

                if (!_isDel)
                {
                    dt = MaliCls.ShowByFacMaliCode(FacMaliCode);
                }
                else
                {
                    dt = MaliCls.ShowMaliDelted(FacMaliCode);
                }

                if (dt.Rows.Count > 0)
                {
                    // An empty tahvildar column leaves _PersonnelCode at whatever value it held
                    // before.
                    if (dt.Rows[0]["PersonnelCode_Tahvildar"].ToString() != string.Empty)
                        _PersonnelCode =
                            Convert.ToInt32(dt.Rows[0]["PersonnelCode_Tahvildar"]);
                    _isFac = Convert.ToBoolean(dt.Rows[0]["IsFactor"]);
                    Tahvildar = PersonnelCls.ShowTahvildarInCombo();
                    // CmbTahvilFill is true only while the tahvildar combo is being bound, and is
                    // cleared right after.
                    CmbTahvilFill = true;
                    cmbTahvildar.DisplayMember = "LNameFName";
                    cmbTahvildar.ValueMember = "PersonnelCode";
                    cmbTahvildar.DataSource = Tahvildar;
                    CmbTahvilFill = false;

                    // A DBNull or false IsCartOrHavale selects the Havale radio, so one of the two
                    // is always checked.
                    if (dt.Rows[0]["IsCartOrHavale"] != DBNull.Value &&
                        Convert.ToBoolean(dt.Rows[0]["IsCartOrHavale"]))
                        rbtnTypeCart.Checked = true;
                    else
                        rbtnTypeHavale.Checked = true;

                    // The tahvildar group is shown only for a non-factor document, with the
                    // RegisterTahvildarFactor setting on and a stored personnel code. The saved
                    // person is then preselected after the selection is cleared.
                    if (!_isFac && Settings.Default.RegisterTahvildarFactor && _PersonnelCode != 0)
                    {
                        DataTable tahvildars = PersonnelCls.ShowTahvildarInCombo();
                        gbTahvilDar.Visible = true;
                        cmbTahvildar.SelectedIndex = -1;

                        if (_PersonnelCode != 0)
                            cmbTahvildar.SelectedValue = _PersonnelCode;
                    }

                    // Card rows are loaded only when the header's Cart amount is non-null and
                    // non-zero.
                    if (dt.Rows[0]["Cart"] != DBNull.Value && Convert.ToInt64(dt.Rows[0]["Cart"]) != 0)
                    {
                        CreadteCartDt();
                        chandDt = CartCls.ShowInGrid(FacMaliCode);
                    }

                    var dtch = new DataTable();
                    cmbBank.DisplayMember = "AccBank";
                    cmbBank.ValueMember = "BankAccCode";
                    cmbBank.DataSource = BankCls.ShowBankAccIsPos();
                    // The default bank account is applied first. The first card row's bank, set
                    // further down, replaces it when card rows exist.
                    if(Settings.Default.BankAccCodeDefault>0)
                        cmbBank.SelectedValue = Settings.Default.BankAccCodeDefault;

                    if (dt.Rows.Count > 0)
                    {
                        // _isTXTChange is true while the controls below are filled and is reset at
                        // the end. An exception skips that reset, because the catch does not clear
                        // it.
                        _isTXTChange = true;
                        // Types 7 and 9 query cheques with mode 2, and types 8 and 10 with mode 1.
                        // Other types leave dtch empty.
                        if (Type == 7 || Type == 9)
                            dtch = ChequeCls.ShowChByFacMaliCode(FacMaliCode, 2);
                        else if (Type == 8 || Type == 10)
                            dtch = ChequeCls.ShowChByFacMaliCode(FacMaliCode, 1);

                        // Both fill methods write the form-level dt field. The local dt in this
                        // method shadows it, so the header row read here is not replaced.
                        if (Type == 8 || Type == 7)
                            FillDtByCCode(dtch);
                        else if (Type == 10 || Type == 9)
                            FillDtByDarHaz(dtch);

                        // Outgoing-cheque data is loaded only for types 7 and 9, which also
                        // enables the button that shows those cheques.
                        if (Type == 7 || Type == 9)
                        {
                            dtkharji = ChequeCls.ShowChKharjiByFacMaliCode(FacMaliCode);
                            txtKharjCheque.Text = SumChKarji();
                            btnShowChKharji.Enabled = true;
                        }
                        altType = Convert.ToInt32(dt.Rows[0]["FMTypeCode"].ToString());

                        // With several card rows, the card total and bank combo are locked. With
                        // exactly one, rbOneKart is checked and both stay editable. The total is
                        // SumDt over the rows, so rows of 200 and 300 show 500.
                        if (chandDt != null && chandDt.Rows.Count > 0)
                        {
                            cmbBank.SelectedValue = chandDt.Rows[0]["BankAccCode"];
                            txtCart.Text = Utility.ConvertToPrice(SumDt(chandDt));
                            if (chandDt.Rows.Count > 1)
                            {
                                txtCart.Enabled = false;
                                cmbBank.Enabled = false;
                            }
                            else
                            {
                                rbOneKart.Checked = true;
                                txtCart.Enabled = true;
                                cmbBank.Enabled = true;
                            }
                        }
                        txtCheque.Text = Utility.ConvertToPrice(dt.Rows[0]["Cheque"].ToString());
                        txtDarsad.Text = Utility.ConvertToPrice(dt.Rows[0]["DarsadTakhfif"].ToString());
                        txtDes.Text = dt.Rows[0]["Comment"].ToString();
                        _date = Utility.ConvertToPersianDate(
                            Convert.ToDateTime(dt.Rows[0]["CreationDate"], CultureInfo.GetCultureInfo("en-US")), false);
                        txtMaliCode.Text = dt.Rows[0]["FacMaliCodeManual"].ToString();
                        // Throws if FacMaliCodeManual is empty or not an integer. The catch then
                        // skips the rest of the load.
                        _FacMaliCodeManual = Convert.ToInt32(txtMaliCode.Text);
                        txtNaghd.Text = Utility.ConvertToPrice(dt.Rows[0]["Naghd"].ToString());
                        txtPrice.Text = Utility.ConvertToPrice(dt.Rows[0]["Price"].ToString());
                        lblSumAdad.Text = txtPrice.Text;
                        // The amount in words is derived from the formatted price after its commas
                        // are stripped.
                        lblSumHorof.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(txtPrice.Text));
                        txtSabetTakhfif.Text = Utility.ConvertToPrice(dt.Rows[0]["SabetTakhfif"].ToString());
                        txtTakhfif.Text = Utility.ConvertToPrice(dt.Rows[0]["Takhfif"].ToString());
                        // lblSum is the discount plus the price. For example, a discount of 50,000
                        // and a price of 950,000 show 1,000,000.
                        lblSum.Text =
                            Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtTakhfif.Text) +
                                                   Utility.ConvertCommaToPrice(txtPrice.Text));
                        lblScode.Text = dt.Rows[0]["SCode"].ToString();
                        // The remaining amount starts at zero on load. ChangeRemind recomputes it
                        // later.
                        txtRemind.Text = "0";
                        txtSabetTakhfif.Text =
                            Utility.CheckTxtLong(dt.Rows[0]["SabetTakhfif"].ToString()).ToString();
                        // The source and target combos are chosen by the first filled column, in
                        // this order: CCode, DarHazTypeCode, BankAccCode1, then CashCodeNaghd.
                        // Inside each branch a later assignment to cmbTo wins, so a filled
                        // CashCodeNaghd overrides a bank account set just before.
                        if (dt.Rows[0]["CCode"].ToString() != string.Empty)
                        {
                            cmbFrom.SelectedValue = dt.Rows[0]["CCode"].ToString();

                            if (dt.Rows[0]["BankAccCode1"].ToString() != string.Empty)
                                cmbTo.SelectedValue = dt.Rows[0]["BankAccCode1"].ToString();
                            if (dt.Rows[0]["CashCodeNaghd"].ToString() != string.Empty)
                                cmbTo.SelectedValue = dt.Rows[0]["CashCodeNaghd"].ToString();
                        }
                        else if (dt.Rows[0]["DarHazTypeCode"].ToString() != string.Empty)
                        {
                            cmbFrom.SelectedValue = dt.Rows[0]["DarHazTypeCode"].ToString();
                            if (dt.Rows[0]["CashCodeNaghd"].ToString() != string.Empty)
                                cmbTo.SelectedValue = dt.Rows[0]["CashCodeNaghd"].ToString();
                        }
                        else if (dt.Rows[0]["BankAccCode1"].ToString() != string.Empty)
                        {
                            cmbFrom.SelectedValue = dt.Rows[0]["BankAccCode1"].ToString();
                            if (dt.Rows[0]["BankAccCode2"].ToString() != string.Empty)
                                cmbTo.SelectedValue = dt.Rows[0]["BankAccCode2"].ToString();
                            if (dt.Rows[0]["CashCodeNaghd"].ToString() != string.Empty)
                                cmbTo.SelectedValue = dt.Rows[0]["CashCodeNaghd"].ToString();
                        }
                        else if (dt.Rows[0]["CashCodeNaghd"].ToString() != string.Empty)
                        {
                            cmbTo.SelectedValue = dt.Rows[0]["CashCodeNaghd"].ToString();
                            if (dt.Rows[0]["CashCode"].ToString() != string.Empty)
                                cmbFrom.SelectedValue = dt.Rows[0]["CashCode"].ToString();
                            if (dt.Rows[0]["BankAccCode1"].ToString() != string.Empty)
                                cmbFrom.SelectedValue = dt.Rows[0]["BankAccCode1"].ToString();
                        }

                        // The price scheme combo is bound only when a customer code is present.
                        // Binding must come before SelectedValue, or the saved scheme cannot be
                        // selected.
                        if (txtCCode.Text != string.Empty)
                        {
                            BindSchemeSellPrice(Convert.ToInt32(txtCCode.Text));
                            ChSchemeSellPrice.SelectedValue = dt.Rows[0]["SchemeSellPriceCode"].ToString();
                        }

                        _isTXTChange = false;
                    }
                }
                // Update mode shows the update-save button in place of save, and disables every
                // document-kind radio so the kind cannot be changed during the edit.
                btnSave.Visible = false;
                btnUp_Save.Visible = true;
                gBoxBtn.Visible = false;
                rbtnBTB.Enabled = false;
                rbtnCTB.Enabled = false;
                rbtnDar.Enabled = false;
                rbtnDaramad.Enabled = false;
                rbtnHaz.Enabled = false;
                rbtnPar.Enabled = false;

                gBoxPrice.Enabled = true;
                btnSave.Enabled = false;
                ShowName(altType);
                // The price handler is attached only after all fields are filled, so loading the
                // saved price does not fire it.
                txtPrice.TextChanged += txtPrice_txtChanged;
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "MaliForUp");
            }
        }

        /// <summary>
        /// Adds the Value column of every row as long and returns the total as a string. An empty
        /// table gives "0". A DBNull value becomes an empty string, which Convert.ToInt64 rejects
        /// with an exception.
        /// </summary>
        private string GetSumValue(DataTable chandDt)
        {
            long _Ch = 0;
            for (int i = 0; i < chandDt.Rows.Count; i++)
            {
                _Ch = _Ch + Convert.ToInt64(chandDt.Rows[i]["Value"].ToString());
            }
            return (_Ch).ToString();
        }

        /// <summary>
        /// Sets the header label from the document kind. Kinds 1–10 each have a fixed label, and
        /// any other value assigns null.
        /// </summary>
        private void ShowName(int Type)
        {
            try
            {
                string name = null;
                switch (Type)
                {
                    case 1:
                        name = " بانک به بانک ";
                        break;
                    case 2:
                        name = " بانک به صندوق ";
                        break;
                    case 3:
                        name = " صندوق به بانک ";
                        break;
                    case 4:
                        name = " صندوق به صندوق ";
                        break;
                    case 7:
                        name = " پرداخت به طرف حساب ";
                        break;
                    case 8:
                        name = " دریافت از طرف حساب ";
                        break;
                    case 10:
                        name = " درآمــــد ";
                        break;
                    case 9:
                        name = "هزینـــه ";
                        break;
                    case 5:
                        name = " حواله وارده ";
                        break;
                    case 6:
                        name = " حواله صادره ";
                        break;
                }
                lblHeader.Text = name;
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ShowName");
            }
        }
        /// <summary>
        /// Runs its own outgoing-cheque query for FacMaliCode rather than reading dtkharji, and
        /// returns the sum of Value as a string. A DBNull value throws, and the exception reaches
        /// the caller's catch.
        /// </summary>
        private string SumChKarji()
        {
            long _value = 0;
            DataTable dtK = ChequeCls.ShowChKharjiByFacMaliCode(FacMaliCode);
            for (int i = 0; i < dtK.Rows.Count; i++)
            {
                _value = _value + Convert.ToInt64(dtK.Rows[i]["Value"]);
            }
            return (_value).ToString();
        }
        /// <summary>
        /// Replaces chandDt with an empty card table of six typed columns. Any card rows held
        /// before are discarded.
        /// </summary>
        private void CreadteCartDt()
        {
            chandDt = new DataTable();
            chandDt.Columns.Add("BankAccCode", typeof(int));
            chandDt.Columns.Add("Value", typeof(long));
            chandDt.Columns.Add("CartCode", typeof(int));
            chandDt.Columns.Add("AccBank", typeof(string));
            chandDt.Columns.Add("PayedCode", typeof(string));
            chandDt.Columns.Add("Comment", typeof(string));

        }

        /// <summary>
        /// Rebuilds the form-level dt from the cheque rows, copying by column position. The
        /// positions must match the column order in CreateDtCheque. Column 0 gets the stored
        /// ChequeCode for a saved document, or the row index when FacMaliCode is -1. Column 12 (DP)
        /// receives the customer code.
        /// </summary>
        private DataTable FillDtByCCode(DataTable dtch)
        {
            try
            {
                dt = new DataTable();
                CreateDtCheque(dt);
                // If a conversion throws partway, the error is shown and the rows added so far are
                // still returned.
                for (int i = 0; i < dtch.Rows.Count; i++)
                {
                    dt.Rows.Add();
                    if (FacMaliCode != -1)
                        dt.Rows[i][0] = Convert.ToInt32(dtch.Rows[i]["ChequeCode"].ToString());
                    else
                        dt.Rows[i][0] = i;
                    dt.Rows[i][1] = Convert.ToByte(dtch.Rows[i]["ChType"].ToString());
                    dt.Rows[i][2] = Utility.CheckTxtInt(dtch.Rows[i]["ChBank"].ToString());
                    dt.Rows[i][3] = Utility.CheckTxtLong(dtch.Rows[i]["Serial"].ToString());
                    dt.Rows[i][4] = dtch.Rows[i]["CreationDate"].ToString();
                    dt.Rows[i][5] = dtch.Rows[i]["SarResidDate"].ToString();
                    dt.Rows[i][6] = Utility.CheckTxtLong(dtch.Rows[i]["Value"].ToString());
                    dt.Rows[i][7] = Convert.ToByte(dtch.Rows[i]["ChStateCode"].ToString());
                    dt.Rows[i][8] = Utility.CheckTxtInt(dtch.Rows[i]["CashCode"].ToString());
                    dt.Rows[i][9] = Utility.CheckTxtInt(dtch.Rows[i]["BankAccCode"].ToString());
                    dt.Rows[i][10] = Utility.CheckTxtString(dtch.Rows[i]["Comment"].ToString());
                    dt.Rows[i][11] = Convert.ToBoolean(dtch.Rows[i]["IsAvailable"].ToString());
                    dt.Rows[i][12] = Utility.CheckTxtInt(dtch.Rows[i]["CCode"].ToString());
                    dt.Rows[i][13] = dtch.Rows[i]["ChTypeName"].ToString();
                    dt.Rows[i][14] = dtch.Rows[i]["ChBankName"].ToString();
                    dt.Rows[i][15] = Utility.CheckTxtString(dtch.Rows[i]["ChStateName"].ToString());
                    dt.Rows[i][16] = Utility.CheckTxtString(dtch.Rows[i]["CashName"].ToString());
                    dt.Rows[i][17] = dtch.Rows[i]["BankAccOther"].ToString();
                    dt.Rows[i][18] = dtch.Rows[i]["DPName"].ToString();
                    dt.Rows[i][19] = Convert.ToInt32(dtch.Rows[i]["indexCh"]);
                    dt.Rows[i][20] = dtch.Rows[i]["City"].ToString();
                    dt.Rows[i][21] = dtch.Rows[i]["Branch"].ToString();



                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "FillDtByCCode");
            }

            return dt;
        }
        /// <summary>
        /// Same rebuild for income and expense documents. Only columns 0–16 are filled, so
        /// BankAccOther, DPName, indexCh, City and Branch stay DBNull. Column 12 (DP) receives
        /// DarHazCode instead of a customer code.
        /// </summary>
        private DataTable FillDtByDarHaz(DataTable dtch)
        {
            try
            {
                dt = new DataTable();
                CreateDtCheque(dt);
                for (int i = 0; i < dtch.Rows.Count; i++)
                {
                    dt.Rows.Add();
                    if (FacMaliCode != -1)
                        dt.Rows[i][0] = Convert.ToInt32(dtch.Rows[i]["ChequeCode"].ToString());
                    else
                        dt.Rows[i][0] = i;
                    dt.Rows[i][1] = Utility.CheckTxtInt(dtch.Rows[i]["ChType"].ToString());
                    dt.Rows[i][2] = Utility.CheckTxtInt(dtch.Rows[i]["ChBank"].ToString());
                    dt.Rows[i][3] = Utility.CheckTxtLong(dtch.Rows[i]["Serial"].ToString());
                    dt.Rows[i][4] = dtch.Rows[i]["CreationDate"].ToString();
                    dt.Rows[i][5] = dtch.Rows[i]["SarResidDate"].ToString();
                    dt.Rows[i][6] = Utility.CheckTxtLong(dtch.Rows[i]["Value"].ToString());
                    dt.Rows[i][7] = Convert.ToByte(dtch.Rows[i]["ChStateCode"].ToString());
                    dt.Rows[i][8] = Utility.CheckTxtInt(dtch.Rows[i]["CashCode"].ToString());
                    dt.Rows[i][9] = Utility.CheckTxtString(dtch.Rows[i]["BankAccCode"].ToString());
                    dt.Rows[i][10] = dtch.Rows[i]["Comment"].ToString();
                    dt.Rows[i][11] = Convert.ToBoolean(dtch.Rows[i]["IsAvailable"].ToString());
                    dt.Rows[i][12] = Utility.CheckTxtInt(dtch.Rows[i]["DarHazCode"].ToString());
                    dt.Rows[i][13] = dtch.Rows[i]["ChTypeName"].ToString();
                    dt.Rows[i][14] = dtch.Rows[i]["ChBankName"].ToString();
                    dt.Rows[i][15] = dtch.Rows[i]["ChStateName"].ToString();
                    dt.Rows[i][16] = dtch.Rows[i]["CashName"].ToString();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FillDtByDarHaz");
            }

            return dt;
        }

        /// <summary>
        /// Adds 22 columns to dtch, indexed 0–21 in the order both FillDt methods rely on. CashCode
        /// and BankAccCode are added without a type, so they default to string.
        /// </summary>
        private void CreateDtCheque(DataTable dtch)
        {
            dtch.Columns.Add("ChCode", typeof(int));
            dtch.Columns.Add("ChType", typeof(byte));
            dtch.Columns.Add("ChBank", typeof(int));
            dtch.Columns.Add("Serial", typeof(long));
            dtch.Columns.Add("CreationDate", typeof(DateTime));
            dtch.Columns.Add("SarResidDate", typeof(DateTime));
            dtch.Columns.Add("Value", typeof(long));
            dtch.Columns.Add("ChStateCode", typeof(byte));
            dtch.Columns.Add("CashCode");
            dtch.Columns.Add("BankAccCode");
            dtch.Columns.Add("Comment", typeof(string));
            dtch.Columns.Add("IsAvailable", typeof(bool));
            dtch.Columns.Add("DP", typeof(string));
            dtch.Columns.Add("ChTypeName", typeof(string));
            dtch.Columns.Add("ChBankName", typeof(string));
            dtch.Columns.Add("ChStateName", typeof(string));
            dtch.Columns.Add("CashName", typeof(string));
            dtch.Columns.Add("BankAccOther", typeof(string));
            dtch.Columns.Add("DPName", typeof(string));
            dtch.Columns.Add("indexCh", typeof(int));
            dtch.Columns.Add("City", typeof(string));
            dtch.Columns.Add("Branch", typeof(string));




        }
        /// <summary>
        /// Update setup consists only of selecting the radio and running the matching Init method
        /// for Type.
        /// </summary>
        private void InitForUpdate(int Type)
        {
            TickRadioBtn(Type);
        }

        /// <summary>
        /// Only enables the price group. An empty price leaves its state unchanged.
        /// </summary>
        private void CheckTxtPrice()
        {
            if (txtPrice.Text != "")
                gBoxPrice.Enabled = true;
        }

        /// <summary>
        /// Kinds 3 and 4 both check rbtnCTB, and kinds 1, 2, 5 and 6 all check rbtnBTB; the Init
        /// method called is what tells them apart. Only kind 1 shows the four transfer buttons. An
        /// unlisted Type changes nothing.
        /// </summary>
        private void TickRadioBtn(int Type)
        {
            try
            {
                switch (Type)
                {
                    case 7:
                        rbtnPar.Checked = true;
                        InitPar();
                        break;
                    case 8:
                        rbtnDar.Checked = true;
                        InitDar();
                        break;
                    case 9:
                        rbtnHaz.Checked = true;
                        InitHaz();
                        break;
                    case 10:
                        rbtnDaramad.Checked = true;
                        InitDaramad();
                        break;
                    case 3:
                        rbtnCTB.Checked = true;
                        InitCTB();
                        break;
                    case 4:
                        rbtnCTB.Checked = true;
                        InitCTC();
                        break;
                    case 1:
                        rbtnBTB.Checked = true;
                        InitBTB();
                        btnBtb.Visible = true;
                        btnBtc.Visible = true;
                        btnHas.Visible = true;
                        btnHav.Visible = true;
                        break;
                    case 2:
                        rbtnBTB.Checked = true;
                        InitBTC();
                        break;
                    case 5:
                        rbtnBTB.Checked = true;
                        InitHaV();
                        break;
                    case 6:
                        rbtnBTB.Checked = true;
                        InitHaS();
                        break;

                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "TickRadioBtn");
            }
        }

        /// <summary>
        /// Same sum as GetSumValue but returns a long. An empty table gives 0.
        /// </summary>
        private long SumDtCheque(DataTable dtCh)
        {
            long _value = 0;
            for (int i = 0; i < dtCh.Rows.Count; i++)
            {
                _value = _value + Convert.ToInt64(dtCh.Rows[i]["Value"].ToString());
            }
            return _value;
        }

        /// <summary>
        /// Acts only when cmbFrom has a selection. It fills txtCCode from the selected customer's
        /// CCodeManual. Balances are computed only for the Pardakht, Daryaft, HavaleVarede and
        /// HavaleSadere types.
        /// </summary>
        private void ShowBesBed()
        {
            try
            {
                _isTXTChange = true;
                if (cmbFrom.SelectedIndex != -1)
                {
                    DataTable dt = CustomerCls.ShowCustomerByCCode(Convert.ToInt32(cmbFrom.SelectedValue));
                    txtCCode.Text = dt.Rows[0]["CCodeManual"].ToString();
                    int i = Convert.ToInt32(cmbFrom.SelectedValue);
                    if (MType == MaliType.Pardakht || MType == MaliType.Daryaft || MType == MaliType.HavaleVarede ||
                        MType == MaliType.HavaleSadere)
                    {
                        // Looks up the customer by comparing CCode strings in the full combo list.
                        // If no row matches, rowCustomer is null, and the exception is caught
                        // below.
                        DataRow rowCustomer = CustomerCls.ShowCustomerInComboFactor().Rows.OfType<DataRow>()
                            .FirstOrDefault(p => p["CCode"].ToString() == i.ToString());
                        lblBedBes.Text = Utility.ConvertToBedBesPrice(Convert.ToInt64(rowCustomer["BedBes"]));
                        BedBesTemp = bedbes = Convert.ToInt64(rowCustomer["BedBes"]);
                        // The sign of the balance picks the suffix, and a negative balance is
                        // shown by its absolute value. For example, -300 shows as 300 with the
                        // second suffix.
                        if (bedbes > 0)
                            lblBedBes.Text = Utility.ConvertToPrice(bedbes) + " بدهکار";
                        else
                            lblBedBes.Text = Utility.ConvertToPrice(-1 * bedbes) + " بستانکار";
                        lblBedBes.Visible = true;
                        // The first call records the saved document total as LastSumMali and shows
                        // the balance as stored. Later calls let ChangeSum back that total out and
                        // apply the current amounts.
                        if (_isFirst)
                        {
                            _isFirst = false;

                            lblFinalBedBes.Text = (BedBesTemp < 0 ? " بستانکار " : " بدهکار ") +
                                                  Utility.ConvertToPrice(BedBesTemp < 0 ? BedBesTemp * (-1) : BedBesTemp);
                            LastSumMali = Utility.ConvertCommaToPrice(lblSumAdad.Text);
                        }
                        else
                            ChangeSum();


                    }
                }
                _isTXTChange = false;
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ShowBesBed");
            }
        }

        /// <summary>
        /// Recomputes the document totals from the text boxes, then projects the customer balance
        /// from BedBesTemp and LastSumMali. Empty boxes count as zero.
        /// </summary>
        private void ChangeSum()
        {
            try
            {
                long finalVal = 0;
                long naghd = 0;
                long cart = 0;
                long cheque = 0;
                long kharjCh = 0;
                long sum = 0;
                long takhfif = 0;
                lblFinalBedBes.Text = Utility.ConvertToPrice(BedBesTemp);

                // For the Takhfif type no box is read, so the sum and the discount both stay 0 and
                // all three labels show zero.
                if (MType != MaliType.Takhfif)
                {
                    if (txtNaghd.Text != "")
                        naghd = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text));
                    if (txtCart.Text != "")
                        cart = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text));
                    if (txtCheque.Text != "")
                        cheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCheque.Text));
                    if (txtKharjCheque.Text != "")
                        kharjCh = Convert.ToInt64(Utility.ConvertCommaToPrice(txtKharjCheque.Text));
                    if (txtTakhfif.Text != "")
                        takhfif = Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text));
                    // The discount is left out of the paid sum and is added only for lblSum.
                    sum = naghd + cart + cheque + kharjCh;
                }
                lblSumAdad.Text = Utility.ConvertToPrice(sum);
                lblSum.Text = Utility.ConvertToPrice(sum + takhfif);
                lblSumHorof.Text = Utility.GetPriceText(sum) + " ریال";

                // For a receipt, the saved total is added back to the balance and the new sum is
                // subtracted. For example, a balance of 1,000 with a saved total of 300 and a new
                // sum of 500 gives 800. A payment works the opposite way. Any other kind leaves
                // the balance unchanged.
                if (rbtnDar.Checked)
                {
                    finalVal = BedBesTemp + LastSumMali;
                    finalVal -= sum;
                }
                else if (rbtnPar.Checked)
                {
                    finalVal = BedBesTemp - LastSumMali;
                    finalVal += sum;
                }
                else
                    finalVal = BedBesTemp;
                lblFinalBedBes.Text = (finalVal < 0 ? " بستانکار " : " بدهکار ") +
                                      Utility.ConvertToPrice(finalVal < 0 ? finalVal * (-1) : finalVal);
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "ChangeSum");
            }
        }

        /// <summary>
        /// Remaining amount is the price minus the paid sum minus the discount. For example,
        /// 1,000,000 - 700,000 - 50,000 = 250,000, and a negative result is kept as it is. It
        /// relies on lblSumAdad already holding the current sum. For the Takhfif type, neither
        /// txtRemind nor Remind is touched.
        /// </summary>
        private void ChangeRemind()
        {
            long Rem;
            long takhfif = 0;
            long mandeh = 0;
            if (MType != MaliType.Takhfif)
            {
                if (txtTakhfif.Text != "")
                    takhfif = Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text));
                Rem = Utility.ConvertCommaToPrice(txtPrice.Text) -
                      Utility.ConvertCommaToPrice(lblSumAdad.Text) - takhfif;
                txtRemind.Text = Utility.ConvertToPrice(Rem);
                Remind = Rem;
            }
        }
    }
}
