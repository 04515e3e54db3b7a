/*
 * Saves the factor rows shown on the form in different ways. RegisterPreFac and RegisterZayeAt
 * write them directly through App_Data insert or update calls. PishrafteRegisterProcess passes the
 * rows and totals to a modal FrmMaliFac dialog, then recomputes average buy prices and may print.
 * Each path starts from FillDataTable and saves nothing when that table has no rows. The shared
 * field _FacMaliCode picks insert (-1) or update (any other value). PishrafteRegisterProcess
 * overwrites that field from the dialog, so a later save of the same form becomes an update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using Controller;
using Microsoft.Win32;
using View.Mali;
using Properties = jalneTix.Properties;
using App_Data = jalneTix.App_Data;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Method

        #region FrmMange Methods

        /// <summary>
        /// Returns true only after a write. It returns false when the grid is empty, when the table
        /// number check fails, or when an exception is caught and reported. A non-numeric table
        /// number makes Convert.ToInt32 throw, which lands in the catch block and also gives false.
        /// </summary>
        private bool RegisterPreFac()
        {
            try
            {
                DataTable dt = FillDataTable();
                if (dt.Rows.Count > 0)
                {
                    #region Check TableNumber
                    // The table number is checked only when the BirunBar_salon setting is on, the
                    // salon option is chosen and the factor type is Forosh, UnSaveForosh or
                    // PreFac. The range is inclusive: with Begin 1 and End 20, an entry of 20
                    // passes and 21 is rejected.
                    if (Properties.Settings.Default.BirunBar_salon && rbtnSalon.Checked && (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.PreFac) && txtTableNumber.Text != "" && txtTableNumber.Text != null)
                    {
                        if (Convert.ToInt32(txtTableNumber.Text) > Properties.Settings.Default.EndTableNumber || Convert.ToInt32(txtTableNumber.Text) < Properties.Settings.Default.BeginTableNumber)
                        {
                            MyMessageBox.Show("شماره میز وارد شده اشتباه است", string.Empty, MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            return false;
                        }
                    }
                    else
                        if (Properties.Settings.Default.BirunBar_salon && rbtnSalon.Checked && (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.PreFac) && (txtTableNumber.Text == "" || txtTableNumber.Text == null))
                    {
                        MyMessageBox.Show("شماره میز را وارد کنید", string.Empty, MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return false;
                    }
                    #endregion
                    // An empty table number is stored as 0, so factors outside the salon rule save
                    // with table 0.
                    _TabelNumber = (txtTableNumber.Text == "" || txtTableNumber.Text == null) ? 0 : Convert.ToInt32(txtTableNumber.Text);
                    // -1 marks a factor not yet saved. Insert takes the plain date from txtDate,
                    // while update merges it with FacTime through MakeMyTime so the stored time of
                    // day is kept.
                    if (_FacMaliCode == -1)
                    {
                        // An empty txtMotafareghe falls back to the customer name shown in
                        // cmbCustomer. CheckTxtCombo is given each combo's selected index together
                        // with its value.
                        App_Data.PreFacCls.InsertPreFac(Convert.ToInt64(txtCode.Text.Trim()), (int)FType, _CCode, Utility.ConvertPersianToDateTime(txtDate.Text), Utility.ConvertCommaToPrice(txtSumKoli.Text), txtDes.Text, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, dt, App_Data.AutenticationCls.usercode, Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), (txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text), txtCustomerTel.Text, Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), _TabelNumber, Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol, rbtnBirunbar.Checked);
                    }
                    else
                    {
                        App_Data.PreFacCls.UpdatePreFac(_FacMaliCode, (int)FType, _CCode, Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime), Utility.ConvertCommaToPrice(txtSumKoli.Text), txtDes.Text, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, dt, App_Data.AutenticationCls.usercode, Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), (txtMotafareghe.Text), txtCustomerTel.Text, Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), _TabelNumber, Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol, rbtnBirunbar.Checked);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "RegisterPreFac");
            }
            return false;
        }


        /// <summary>
        /// Counts a customer as chosen only when the combo text is non-empty. It does not check
        /// that the text matches an item.
        /// </summary>
        private bool CheckCustomer()
        {
            return cmbCustomer.Text != string.Empty;
        }

        /// <summary>
        /// Unlike RegisterPreFac, this method has no try/catch, so conversion or lookup errors
        /// propagate to the caller. It returns false with a message and focus on the customer combo
        /// when no customer text is entered.
        /// </summary>
        private bool RegisterZayeAt()
        {
            if (CheckCustomer())
            {
                DataTable dt = FillDataTable();
                if (dt.Rows.Count > 0)
                {
                    // Resolves the internal CCode by finding the row in the customer combo's
                    // DataTable whose CCodeManual equals the trimmed txtCCode text. A row must
                    // match, because the indexer is applied to the FirstOrDefault result.
                    int CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                    if (_FacMaliCode == -1)
                    {
                        App_Data.FacCls.InsertZayeat(Convert.ToInt64(txtCode.Text), (int)Enums.MakeFac.ForSale, Utility.ConvertPersianToDateTime(txtDate.Text), dt, Utility.ConvertCommaToPrice(txtSumKoli.Text), CCode, (txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text), Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol);
                    }
                    else
                    {
                        App_Data.FacCls.UpdateZayeat(Convert.ToInt64(txtCode.Text), (int)Enums.MakeFac.ForSale, Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime), _FacMaliCode, dt, Utility.ConvertCommaToPrice(txtSumKoli.Text), CCode, (txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text), Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol);
                    }
                    return true;
                }
            }
            else
            {
                MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید", string.Empty, MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                cmbCustomer.Focus();
            }
            return false;
        }
        /// <summary>
        /// Stops the current timer and replaces the field with a new 30 ms Timer. This method
        /// neither starts the new timer nor attaches a handler to it.
        /// </summary>
        private void ResetTimer()
        {
            timer.Stop();
            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = 30;
        }

        /// <summary>
        /// Returns true right away on the peik path. Otherwise it returns the dialog's end flag,
        /// and false when the grid is empty or an exception is caught.
        /// </summary>
        public bool PishrafteRegisterProcess()
        {
            try
            {
                //Fill DataTable
                DataTable dtParts = _DtParts = FillDataTable();
                if (dtParts.Rows.Count > 0)
                {
                    // Unselected combos become null here, rather than going through CheckTxtCombo
                    // as the other register methods do.
                    int? visitorMarketer = null;
                    int? tahvildar = null;
                    int? ranande = null;
                    if (cmbVisitor.SelectedIndex != -1)
                    {
                        visitorMarketer = (Convert.ToInt32(cmbVisitor.SelectedValue));
                    }
                    if (cmbTahvildar.SelectedIndex != -1)
                    {
                        tahvildar = (Convert.ToInt32(cmbTahvildar.SelectedValue));
                    }
                    if (cmbRanande.SelectedIndex != -1)
                    {
                        ranande = (Convert.ToInt32(cmbRanande.SelectedValue));
                    }
                    int CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                    // On the peik path only UpdateFac runs, with the grand total and date. No
                    // dialog is shown, and average prices and printing are skipped.
                    if (_isPeik) // //اگر پیک مشتری فعال بود و فرم پیک باز شده بود
                    {
                        UpdateFac(Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, 0, null, Utility.ConvertPersianToDateTime(txtDate.Text));
                        return true;
                    }
                    // An empty code box becomes 0. Price adds _Keraye only when _IsAddPrice is
                    // set, for example 1,000 plus 50 gives 1,050. Takhfif is _Takhfif plus the row
                    // discount sum. _Factor is the first dtList row, or null when dtList is empty.
                    FrmMaliFac FrmMaliFac = new FrmMaliFac(
                        _dt: dtParts,
                        FacMaliCodeManual: Convert.ToInt64(txtCode.Text.Trim() == String.Empty ? "0" : txtCode.Text.Trim()),
                        FMNumber: GetFactorKharidCode(),
                        FacType: FType,
                        CCode: CCode,
                        IsMarked: IsMarked,
                        IsOfficial: flagIsOfficial,
                        CreationDate: _FacMaliCode == -1 ? Utility.ConvertPersianToDateTime(txtDate.Text) : Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime),
                        Price: _IsAddPrice ? Utility.ConvertCommaToPrice(txtSum.Text) + Utility.ConvertCommaToPrice(_Keraye) : Utility.ConvertCommaToPrice(txtSum.Text),
                        SumMaliat: Utility.ConvertCommaToPrice(txtMaliatSum.Text),
                        SumAvarez: Utility.ConvertCommaToPrice(txtAvarezSum.Text),
                        TakhfifSatri: Utility.ConvertCommaToPrice((txtTakhfifSum.Text)),
                        LNameFName: cmbCustomer.Text + " " + lblBedBes.Text,
                        Tel: txtCustomerTel.Text,
                        _FacMaliCode: _FacMaliCode,
                        PersonnelCode: visitorMarketer,
                        Motafareghe: txtMotafareghe.Text,
                        Description: txtDes.Text,
                        Tahvildar: tahvildar,
                        Ranande: ranande,
                        Takhfif: _Takhfif + Utility.ConvertCommaToPrice((txtTakhfifSum.Text)),
                        KerayePrice: Utility.ConvertCommaToPrice(txtKeraye.Text),
                        _BedBes: _BedBes,
                        ForoshType: 1,
                        _isNormalFactor: true,
                        DarsadMaliatKol: _DarsadMaliatForPishrafte,
                        DarsadAvarezKol: _DarsadAvarezForPishrafte,
                        IsAddFinalPrice: _IsAddFinalPrice,
                        IsAddPrice: _IsAddPrice,
                        IsKerayePart: _IsKerayePart,
                        PeikPrice: _FrmSendByPeik.PeikPrice,
                        ISBirunbar: rbtnBirunbar.Checked,
                        TableNumber: (txtTableNumber.Text != "" && txtTableNumber.Text != null) ? Convert.ToInt32(txtTableNumber.Text) : 0,
                        _Factor: dtList.Rows.Count > 0 ? dtList.Rows[0] : null,
                        _ishazine: _IsHazine,
                        SumBazaryab: LblSumBazaryab.Text,
                        IsTasvie: _IsTasvie,
                        _ServiceCode: cmbService.SelectedIndex>-1? Convert.ToInt32(cmbService.SelectedValue) : 0
                    );
                    // ShowDialog blocks until the dialog closes, so every line below sees its
                    // final state.
                    FrmMaliFac.ShowDialog();
                    // Average buy prices are recomputed from the saved rows even when the dialog
                    // was closed without finishing.
                    CalAvgBuyPriceFactor(dtParts);
                    if (FrmMaliFac.end)
                    {
                        // IsInsert must be read before _FacMaliCode is overwritten. Afterwards the
                        // field holds the code returned by the dialog and is no longer -1.
                        IsInsert = _FacMaliCode == -1;
                        _FacMaliCode = FrmMaliFac.FacMaliCodeMaliFac;
                        _KarmozdPrice1 = FrmMaliFac._KarmozdPrice;
                       CheckPrint();
                    }
                    return FrmMaliFac.end;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "PishrafteRegisterProcess");
            }
            return false;
        }

        /// <summary>
        /// For each part in the rows, it takes the current stock (existpart) and walks the part's
        /// purchase rows in table order. Each purchase row's price is charged for as many units as
        /// are still unaccounted for. Any stock left over is charged at the part's stored
        /// AvgBuyPrice. The total divided by existpart is saved as the new average.
        /// </summary>
        private void CalAvgBuyPriceFactor(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string partCode = Convert.ToString(dt.Rows[i]["Pcode"]);
                DataTable dtKharid = App_Data.PartCls.ShowPartInFactorKharid(partCode);
                float count, lastCount;
                float existpart = count = lastCount = App_Data.PartCls.GetExistPart(partCode);
                List<long> listKharid = new List<long>();
                int index = 0;
                #region Cal Kharid Part
                if (dtKharid.Rows.Count > 0)
                {
                    //for Fifo
                    do
                    {
                        // Example: with stock 10 and purchases of 4 at 100 and then 8 at 120,
                        // count goes 6 and then -2. This adds 4×100 = 400 and then 6×120 = 720, so
                        // the average is 1120 / 10 = 112.
                        count -= float.Parse(dtKharid.Rows[index]["Count"].ToString());
                        if (count < 0)
                        {
                            // Stock runs out inside this purchase row, so only the quantity left
                            // before it (lastCount) is charged at this row's price. When that
                            // remainder is not positive, existpart is used instead.
                            if (lastCount > 0)
                                listKharid.Add((Convert.ToInt64(dtKharid.Rows[index]["Price"]) * Convert.ToInt64(lastCount)));
                            else
                                listKharid.Add((Convert.ToInt64(dtKharid.Rows[index]["Price"]) * Convert.ToInt64(existpart)));
                        }
                        else
                            listKharid.Add(Convert.ToInt64(dtKharid.Rows[index]["Price"]) * Convert.ToInt64(dtKharid.Rows[index]["Count"]));
                        index++;
                        // The loop ends after the first row that drives count below zero, or when
                        // the purchase rows run out.
                        lastCount = count;
                    } while (index < dtKharid.Rows.Count && count>=0);
                }
                #endregion
                // When the purchase rows cover less than the stock, for example stock 10 against
                // one purchase of 4, the remaining 6 units are charged at the existing
                // AvgBuyPrice.
                if (count > 0)
                {
                    var infoPart = App_Data.PartCls.ShowInfoOnePart(partCode);
                    long buyPrice = Convert.ToInt64(infoPart.Rows[0]["AvgBuyPrice"]);
                    listKharid.Add(Convert.ToInt64(count) * buyPrice);
                }
                long avgBuyPrice = 0;
                // When stock is zero or the part has no purchase rows, the average written back is
                // 0. The sum is a long divided by a float, and the result is then converted back
                // to long.
                if (existpart != 0 && dtKharid.Rows.Count > 0)
                    avgBuyPrice = Convert.ToInt64(listKharid.Sum() / existpart);
                App_Data.PartCls.UpdateAvgBuyPrice(partCode, avgBuyPrice);
            }
        }

        /// <summary>
        /// Printing depends on two settings. Forosh, Masraf and UnSaveForosh follow
        /// PrintFactorAfterForosh. Kharid, Tolid and UnSaveKharid follow PrintFactorAfterKharid.
        /// Any other factor type is never printed here.
        /// </summary>
        private void CheckPrint()
        {
            if (((FType == Enums.FacType.Forosh || FType == Enums.FacType.Masraf || FType == Enums.FacType.UnSaveForosh) && Properties.Settings.Default.PrintFactorAfterForosh) || ((FType == Enums.FacType.Kharid || FType == Enums.FacType.Tolid || FType == Enums.FacType.UnSaveKharid) && Properties.Settings.Default.PrintFactorAfterKharid))
            {
                // The flag is set before PrintFactor is called, so it is already in place when
                // printing runs.
                _isPrintCTRL_P = true;

                PrintFactor();
            }
        }

        #endregion

        #endregion
    }
}
