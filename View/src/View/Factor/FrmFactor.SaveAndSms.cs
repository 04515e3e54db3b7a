/*
 * Saves the current invoice, either by inserting a new one or updating an existing one through
 * FacCls, and handles the surrounding steps of this form. These are courier dispatch, per-row
 * profit, rotated grid headers, picking a number from deleted invoices, and queueing a customer
 * SMS built from a stored template. SendByPeik opens the courier dialog, keeps it in
 * _FrmSendByPeik and then saves as credit through RegisterProcess. InsertFac and UpdateFac read
 * PeikCode and PeikPrice from _FrmSendByPeik, so that field is dereferenced on every save. The two
 * save methods share _FacMaliCode, _DtParts and the grid, and finish with CheckPrint and
 * CalAvgBuyPriceFactor on the saved parts table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using System.Data.OleDb;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    // These lines were jalneTix.View.Factor's: View names jalneTix.View here, as it did there.
    using View = jalneTix.View;

    public partial class FrmFactor : Form
    {
        /// <summary>
        /// Refuses to send when the grid's only row has no PCode or when no customer code is
        /// entered. Otherwise it opens the courier dialog prefilled with the customer's address and
        /// saves the invoice as credit (Nesie) only if a courier was picked.
        /// </summary>
        private void SendByPeik()
        {
            if (gridFactor.Rows.Count == 1 && (gridFactor.Rows[0].Cells["PCode"].Value == null || gridFactor.Rows[0].Cells["PCode"].Value.ToString() == string.Empty))
            {
                MyMessageBox.Show("برای این فاکتور کالایی ثبت نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return;
            }
            if (txtCCode.Text == "")
            {
                MyMessageBox.Show("طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                cmbCustomer.Focus();
                return;
            }
            // The lookup uses the _CCode field, not the text box, and Rows[0] assumes the customer
            // is found.
            DataTable dtCustomer = CustomerCls.ShowCustomerByCCode(_CCode);
            string customerAddress = dtCustomer.Rows[0]["Address"].ToString();
            _FrmSendByPeik = new FrmSendByPeik(customerAddress, null, "");
            _FrmSendByPeik.ShowDialog();
            // The SMS choice is copied even when the dialog closes without a courier.
            _ISSendSms = _FrmSendByPeik.IsSendSms;
            if (_FrmSendByPeik.PeikCode != null)
            {
                // _isPeik is true only for the duration of this RegisterProcess call and is reset
                // right after.
                _isPeik = true;
                RegisterProcess(Enums.TasvieType.Nesie);
                _isPeik = false;
            }
            _FrmSendByPeik.Dispose();

        }

        #region [ --------  METHOD    -------- ]
        private void gridFactor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are recomputed each time the user leaves a grid row.
            CalcTotal();

        }


        /// <summary>
        /// Computes the current row's profit as (unit price − weighted average buy price) × count −
        /// fixed discount, writes it to the Sod cell and refreshes the invoice profit label. For
        /// example, price 12,000, average buy 10,000, count 3 and discount 1,000 give 2,000 × 3 −
        /// 1,000 = 5,000. It then sets the profit column and label visibility from permissions.
        /// </summary>
        private void CalcSod()
        {
            // The index goes into the shared SelectedRow field, which other handlers also read and
            // set.
            SelectedRow = gridFactor.CurrentRow.Index;

            long pCode = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[PCode.Index].Value);
            double avgPrice = 0;

            double sod = 0;
            double avgbuyPrice = 0;
            long takhfif = 0;
            long sumSod = 0;
            // An empty PCode cell converts to 0, and then nothing is computed and the visibility
            // settings are left as they were.
            if (pCode != 0)
            {
                double exist = 0; //این موجودی همه قیمت هاست
                DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text);
                // Average buy price is weighted by quantity over Part rows with both ExistFirst
                // and Exist positive, plus non-deleted v_faclist rows of FMTypecode 15 weighted by
                // count. For example, 10 units at 100 and 5 at 130 give (1,000 + 650) / 15 = 110.
                string query = " select PCode,sum(avgbuyprice * ExistFirst) / sum(ExistFirst) as Price_Avg,sum(Exist) as Exist from \n " +
                                " (select pcode, avgbuyprice, ExistFirst,Exist from Part \n" +
                                "  where ExistFirst > 0 " +
                                "  and Exist>0 " +
                                "  union all \n" +
                                "  select  pcode, UnitPrice, count,0 as Exist from v_faclist \n" +
                                "  where IsDel = 0 " +
                                "  and  FMTypecode = 15) as a where Pcode=" + pCode + " " +
                                " group by a.PCode ";
                DataTable dtt = Connection.ExecuteMyQuery(query, null, true, "CalcSod");
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    // Stock is bought minus sold in warehouse 1 for this part, counting only
                    // records created on or before the invoice date, which is converted from the
                    // Persian text to Gregorian year-month-day.
                    query = " SELECT  pcode, round(SUM(qty_kharid) - SUM(qty_forosh), 200) AS Exist \n FROM dbo.v_qty_part1 where  anbarcode = " + 1 + " and pcode=" + pCode + " \n" +
                           " and CAST(v_qty_part1.CreationDate as DATE) <= cast('" + date.Year + "-" + date.Month + "-" + date.Day + "' as Date) \n GROUP BY pcode, AnbarCode \n";

                    DataTable dttt = Connection.ExecuteMyQuery(query, null, true, "CalcSod");
                    if (dttt != null && dttt.Rows.Count > 0)
                    {
                        // With no stock row, exist stays 0 and the price difference below becomes
                        // 0.
                        exist = Convert.ToDouble(dttt.Rows[0]["Exist"].ToString());
                    }

                    avgbuyPrice = Convert.ToDouble(dtt.Rows[0]["Price_Avg"].ToString());
                    // The fixed discount is read only while its column is visible; otherwise it
                    // stays 0.
                    if (SabetTakhfif.Visible)
                    {
                        takhfif = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[SabetTakhfif.Index].Value);
                    }
                    // The unit price cell holds formatted text, so separators are removed before
                    // converting.
                    avgPrice = Convert.ToDouble(Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells[UnitPrice.Index].Value.ToString()));

                    // Without stock the margin is 0, but the discount is still subtracted, so the
                    // profit can go negative. A discount of 500 gives −500.
                    if (exist > 0)
                        sod = avgPrice - avgbuyPrice;
                    else sod = 0;
                    sod = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells[Count.Index].Value.ToString()) * sod;
                    sod = sod - takhfif;

                }
                else sod = 0;


                // Convert.ToInt64 on a double rounds to the nearest whole number, with halves
                // going to the even neighbour.
                sumSod = Convert.ToInt64(sod);
                gridFactor.Rows[SelectedRow].Cells[Sod.Index].Value = Utility.ConvertToPrice(sumSod);
                lblSoudFactor.Text = "سود فاکتور شما :" + Utility.ConvertToPrice(ComputeSoudFactor());
                // If a permission row with code 121 exists, the profit column is shown, and the
                // label is shown only when its Show flag is true. This branch never hides the
                // label. Without that row, both are visible for every user type except User.
                var result = AutenticationCls.dtPermission.Rows.OfType<System.Data.DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 121).FirstOrDefault();
                if (result != null)
                {
                    if (result["Show"] != DBNull.Value && Convert.ToBoolean(result["Show"]))
                        lblSoudFactor.Visible = true;
                    Sod.Visible = true;

                }
                else
                {
                    lblSoudFactor.Visible = (Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User;
                    Sod.Visible = (Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User;
                }
            }
        }

        /// <summary>
        /// SelectedFromSlider is true only while ShowPartWithCode runs for the part chosen in the
        /// slider. A row index of -1 is moved to 0 first so the part lands on the first row.
        /// </summary>
        private void Slider_PartSelected(Controller.Part p)
        {
            SelectedFromSlider = true;

            if (SelectedRow == -1)
                SelectedRow = 0;

            ShowPartWithCode(p.PCodeManual, false);

            gridFactor.Focus();
            SelectedFromSlider = false;
        }

        /// <summary>
        /// Draws the header captions of Count, CountPunit and DarsadTakhfif rotated by −90 degrees
        /// in a bold font, and marks the event handled so the default header text is not drawn over
        /// it. The other cells and headers paint normally.
        /// </summary>
        private void gridFactor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    if (e.ColumnIndex == gridFactor.Columns["Count"].Index || e.ColumnIndex == gridFactor.Columns["CountPunit"].Index || e.ColumnIndex == gridFactor.Columns["DarsadTakhfif"].Index)
                    {
                        e.PaintBackground(e.ClipBounds, true);
                        Rectangle r = gridFactor.GetColumnDisplayRectangle(e.ColumnIndex, true);
                        Size stringSize = TextRenderer.MeasureText(e.Value.ToString(), e.CellStyle.Font);
                        // Header height only grows to fit the longest rotated caption and is never
                        // reduced here.
                        if (gridFactor.ColumnHeadersHeight < stringSize.Width)
                        {
                            gridFactor.ColumnHeadersHeight = stringSize.Width;
                        }
                        // The transforms are applied as translate then rotate, and are undone in
                        // reverse order after drawing, so the shared Graphics is back to normal
                        // for the next cell.
                        e.Graphics.TranslateTransform(0.0F, (float)stringSize.Width);
                        e.Graphics.RotateTransform(-90.0F);
                        // In the rotated frame the axes swap, so the column's Y offset (reduced by
                        // the spare header height) is passed as X and its X as Y.
                        e.Graphics.DrawString(e.Value.ToString(), new Font("B Titr", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))), Brushes.Black, new PointF((float)(r.Y - (gridFactor.ColumnHeadersHeight - stringSize.Width)), (float)r.X));
                        e.Graphics.RotateTransform(90.0F);
                        e.Graphics.TranslateTransform(0.0F, -(float)stringSize.Width);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "gridFactor_CellPainting");
            }
        }

        /// <summary>
        /// For types other than the two returns, the two pre-invoice types and Zayeat, opens the
        /// deleted-invoice list so its number can be reused. When allowed, it shows the number in
        /// the title label, and for sales, purchases and service purchases stores the next manual
        /// code from GetMaxCode.
        /// </summary>
        private void lblFacType_Click(object sender, EventArgs e)
        {
            try
            {
                // flagCloseMsg is set before the type check, so it is raised even when the method
                // returns early.
                flagCloseMsg = true;

                if (FType == Enums.FacType.BargashtAzForosh || FType == Enums.FacType.BargashtAzKharid || FType == Enums.FacType.PreFac || FType == Enums.FacType.PreFackharid || FType == Enums.FacType.Zayeat)
                    return;
                FacMaliDeleted openFacMaliDeleted = new FacMaliDeleted((int)FType);

                openFacMaliDeleted.ShowDialog();
                // An empty choice leaves FactorNumber at its previous value, and the -1 check
                // below then tests that older value.
                if (openFacMaliDeleted.Value != "")
                    FactorNumber = Convert.ToInt32(openFacMaliDeleted.Value);
                allow = openFacMaliDeleted.Allow;
                if (FactorNumber != -1)
                {
                    if (allow)
                    {
                        if (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh)
                        {
                            lblFacType.Text = "فاکتور فروش شماره " + FactorNumber;

                            // Forosh and UnSaveForosh both take the max code of the current FType,
                            // while service sales set only the label.
                            _FacMaliCodeManual = GetMaxCode(FType);

                        }
                        else if (FType == Enums.FacType.Kharid)
                        {
                            lblFacType.Text = "فاکتور خرید شماره " + FactorNumber;

                            _FacMaliCodeManual = GetMaxCode(Enums.FacType.Kharid);

                        }
                        else if (FType == Enums.FacType.KharidKhadamati)
                        {
                            lblFacType.Text = "فاکتور خرید خدماتی شماره " + FactorNumber;

                            _FacMaliCodeManual = GetMaxCode(Enums.FacType.KharidKhadamati);

                        }
                        else if (FType == Enums.FacType.ForoshKhadamati)
                        {
                            lblFacType.Text = "فاکتور فروش خدماتی شماره " + FactorNumber;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "lblFacType_Click");
            }

        }
        #endregion

        /// <summary>
        /// Updates the existing invoice _FacMaliCode with the form's current values and parts. Only
        /// if FacCls.Update succeeds does it refresh the visitor's sales line, run the print check
        /// and recompute average buy prices.
        /// </summary>
        private void UpdateFac(long Nesie, long Naghd, long Cart, int? CashCodeNaghd, DateTime? NesieDate)
        {
            try
            {
                // The customer's internal CCode is found by matching CCodeManual in the combo's
                // table to the typed code. No match makes FirstOrDefault null, and the resulting
                // exception is shown by the catch below.
                int ccode = Convert.ToInt32((from DataRow dr in (cmbCustomer.DataSource as DataTable).Rows
                                             where dr["CCodeManual"].ToString() == txtCCode.Text.Trim()
                                             select dr).FirstOrDefault()["CCode"]);

                long sumBazaryab = 0;
                // The marketer total is read from its label only when the per-part marketer
                // percentage setting is on; otherwise 0 is sent.
                if (Properties.Settings.Default.chUseDarsadBazaryabPart)
                    sumBazaryab = Utility.ConvertCommaToPrice(LblSumBazaryab.Text);

                // The parts table is also kept in _DtParts and reused after saving for the average
                // buy price update.
                DataTable dtParts = _DtParts = FillDataTable();
                // A false result returns at once, skipping the visitor line, printing and average
                // price steps.
                if (!FacCls.Update(
                    _FacMaliCode,
                    Convert.ToInt64(txtCode.Text.Trim()),
                    GetFactorKharidCode(),
                    (int)FType,
                    IsMarked,
                    flagIsOfficial,
                    ccode,
                    Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime),
                    Utility.ConvertCommaToPrice(txtSumKoli.Text),
                    string.Empty,
                    Naghd,
                    CashCodeNaghd,
                    Nesie,
                    NesieDate,
                    0,
                    Cart,
                    Utility.ConvertCommaToPrice(txtTakhfifSum.Text),
                    0,
                    Utility.ConvertCommaToPrice(txtMaliatSum.Text),
                    Utility.ConvertCommaToPrice(txtAvarezSum.Text),
                    0f,
                    0,
                    0,
                    chandDt,
                    dtch,
                    dtkharji,
                    dtParts,
                    AutenticationCls.usercode,
                     Utility.CheckTxtCombo(Convert.ToInt32(cmbVisitor.SelectedIndex), Convert.ToInt32(cmbVisitor.SelectedValue)),
                     txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text,
                    txtCustomerTel.Text,
                    Utility.CheckTxtCombo(Convert.ToInt32(cmbRanande.SelectedIndex), Convert.ToInt32(cmbRanande.SelectedValue)),
                     Utility.CheckTxtCombo(Convert.ToInt32(cmbTahvildar.SelectedIndex), Convert.ToInt32(cmbTahvildar.SelectedValue)),
                     Utility.ConvertCommaToPrice(_Keraye),
                     Properties.Settings.Default.chProduce,
                     0,
                     Properties.Settings.Default.MaliatKol,
                     Properties.Settings.Default.AvarezKol, "",
                     cmbService.SelectedIndex > -1 ? Convert.ToInt32(cmbService.SelectedValue) : 0,
                     null,
                     _IsAddFinalPrice,
                     _IsAddPrice,
                     _IsKerayePart,
                     0,
                     sumBazaryab, 0, false,
                     Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice),
                     rbtnBirunbar.Checked,
                       txtTableNumber.Text != "" ? Convert.ToInt32(txtTableNumber.Text) : 0, 0f,0,0,0,_IsHazine,ChSchemeSellPrice.SelectedValue!=null? Convert.ToInt32(ChSchemeSellPrice.SelectedValue):0))
                    return;
                // The visitor's sales-line history is linked only when a visitor is selected and
                // the invoice code is valid.
                if (cmbVisitor.SelectedValue != null)
                {
                    if (_FacMaliCode > -1)
                    {
                        DataTable dtpkHistory = PakhshSellLineCls.GetLineByPersonnel(Convert.ToInt32(cmbVisitor.SelectedValue));
                        if (dtpkHistory.Rows.Count > 0)
                            PakhshSellLineCls.UpdateVisitorFactor(_FacMaliCode, dtpkHistory);
                    }
                }
                CheckPrint();
                CalAvgBuyPriceFactor(dtParts);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UpdateFac");
            }
        }

        /// <summary>
        /// Validates the salon table number, builds the parts table and inserts the invoice.
        /// Purchase, production, sales-return and service-purchase types go through InsertKharid.
        /// Sales, unsaved sales, purchase-return and service-sales types go through InsertForosh.
        /// Any other type inserts nothing here and leaves _FacMaliCode unchanged.
        /// </summary>
        private void InsertFac(long Nesie, long Naghd, long Cart, int? CashCodeNaghd, DateTime? NesieDate)
        {
            try
            {
                int ccode = Convert.ToInt32((from DataRow dr in (cmbCustomer.DataSource as DataTable).Rows
                                             where dr["CCodeManual"].ToString() == txtCCode.Text.Trim()
                                             select dr).FirstOrDefault()["CCode"]);

                // For salon sales with a table number, the number must lie within
                // BeginTableNumber..EndTableNumber inclusive. With a range of 1 to 20, 21 is
                // rejected and nothing is saved.
                if ((Properties.Settings.Default.BirunBar_salon && rbtnSalon.Checked) &&
                    (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.PreFac) && txtTableNumber.Text != "" && txtTableNumber.Text != null)
                {
                    if (Convert.ToInt32(txtTableNumber.Text) > Properties.Settings.Default.EndTableNumber ||
                        Convert.ToInt32(txtTableNumber.Text) < Properties.Settings.Default.BeginTableNumber)
                    {
                        MyMessageBox.Show("شماره میز وارد شده اشتباه است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return;
                    }

                }
                else if (Properties.Settings.Default.BirunBar_salon && (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.PreFac) && rbtnSalon.Checked && (txtTableNumber.Text == "" || txtTableNumber.Text == null))
                {
                    MyMessageBox.Show("شماره میز را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return;
                }
                // A blank table number is stored as 0.
                _TabelNumber = (txtTableNumber.Text != "" && txtTableNumber.Text != null) ? Convert.ToInt32(txtTableNumber.Text) : 0;
                DataTable dtParts = _DtParts = FillDataTable();

                if (FType == Enums.FacType.Kharid || FType == Enums.FacType.Tolid || FType == Enums.FacType.BargashtAzForosh || FType == Enums.FacType.KharidKhadamati)
                {
                    _FacMaliCode = FacCls.InsertKharid(Convert.ToInt64(txtCode.Text.Trim()), txtFacKharidCode.Text != "" ? Convert.ToInt64(txtFacKharidCode.Text) : 0, (int)FType, ccode, IsMarked, Utility.ConvertPersianToDateTime(txtDate.Text), Utility.ConvertCommaToPrice(txtSum.Text), txtDes.Text, Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart, 0, 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0f, 0, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), chandDt, dtch, dtkharji, dtParts, AutenticationCls.usercode, null, txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text, Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), Utility.ConvertCommaToPrice(_Keraye), 0, Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol, _IsAddFinalPrice, _IsAddPrice, _IsKerayePart, null, _FrmSendByPeik.PeikCode, Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice),0, 0, 0, 0,_IsHazine, ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0);
                }
                else if (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.BargashtAzKharid || FType == Enums.FacType.ForoshKhadamati)
                {
                    // When _IsDel is set, the current code is kept in _facDel before InsertForosh
                    // replaces _FacMaliCode, and it is passed to that call.
                    if (_IsDel)
                        _facDel = _FacMaliCode;

                    long sumBazaryab = 0;
                    if (Properties.Settings.Default.chUseDarsadBazaryabPart)
                        sumBazaryab = Utility.ConvertCommaToPrice(LblSumBazaryab.Text);

                    int cSellPrice = 0;
                    if (ChSchemeSellPrice.SelectedValue != null)
                        cSellPrice = Convert.ToInt32(ChSchemeSellPrice.SelectedValue);

                    _FacMaliCode = FacCls.InsertForosh(Convert.ToInt64(txtCode.Text.Trim()), txtFacKharidCode.Text != "" ? Convert.ToInt64(txtFacKharidCode.Text) : 0, IsMarked, flagIsOfficial, (int)FType, _facDel, ccode, Utility.ConvertPersianToDateTime(txtDate.Text), Utility.ConvertCommaToPrice(txtSum.Text), txtDes.Text, Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart, 0, 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0f, 0, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), chandDt, dtch, dtParts, AutenticationCls.usercode, Utility.CheckTxtCombo(Convert.ToInt32(cmbVisitor.SelectedIndex), Convert.ToInt32(cmbVisitor.SelectedValue)), txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text, Utility.CheckTxtCombo(Convert.ToInt32(cmbTahvildar.SelectedIndex), Convert.ToInt32(cmbTahvildar.SelectedValue)), 0, Utility.CheckTxtCombo(Convert.ToInt32(cmbRanande.SelectedIndex), Convert.ToInt32(cmbRanande.SelectedValue)), Properties.Settings.Default.chProduce, 1, Properties.Settings.Default.MaliatKol, Properties.Settings.Default.AvarezKol, _IsAddFinalPrice, _IsAddPrice, _IsKerayePart, "", cmbService.SelectedIndex > -1 ? Convert.ToInt32(cmbService.SelectedValue) : 0, null, 0, sumBazaryab, 0, false, 0, -1, _FrmSendByPeik.PeikCode, Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice), _FrmSendByPeik.IsSendSms, _Birunbar, _TabelNumber, 0, 0, 0, 0, _IsHazine,cSellPrice);

                    if (cmbVisitor.SelectedValue != null)
                    {
                        if (_FacMaliCode > -1)
                        {
                            DataTable dtpkHistory = PakhshSellLineCls.GetLineByPersonnel(Convert.ToInt32(cmbVisitor.SelectedValue));
                            if (dtpkHistory.Rows.Count > 0)
                                PakhshSellLineCls.InsertSellLineFactor(_FacMaliCode, dtpkHistory);
                        }
                    }

                    // The SMS is queued only for plain sales with the SMS setting on. SendMessage
                    // checks the same setting again.
                    if (FType == Enums.FacType.Forosh)
                    {
                        if (Properties.Settings.Default.chSendSmsInFactor)
                        {
                            SendMessage();
                        }
                    }
                }

                // A code of -1 or less is treated as a failed insert, and then IsInsert stays
                // unchanged and nothing is printed.
                if (_FacMaliCode > -1)
                {
                    IsInsert = true;
                    CheckPrint();
                }

                // When the setting is on, the final-code dialog opens after any insert attempt,
                // whatever the type or result.
                if (Properties.Settings.Default.ShowFinalCodeInKharid)
                {
                    View.Factor.FormFinalCodeKharid frm = new View.Factor.FormFinalCodeKharid(FacCls.GetFinalCodeKharid(_FacMaliCode).ToString());
                    frm.ShowDialog();
                }
                // Average buy prices are recomputed from the same parts table that was just sent.
                CalAvgBuyPriceFactor(dtParts);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InsertFac");
            }
        }

        /// <summary>
        /// Builds the sale SMS from the customer's balance, name, address and the invoice number
        /// kept in btnForosh.Tag, then queues it with SmsCls.Insert for the customer's mobile. Any
        /// error is shown rather than thrown.
        /// </summary>
        private void SendMessage()
        {
            try
            {
                if (Properties.Settings.Default.chSendSmsInFactor)
                {
                    // The balance is read by _CCode and assumes a row exists, while the contact
                    // data is read by _CCodeManual.
                    DataTable dtCustomerBedBes = CustomerCls.ShowCustomerBedBes(_CCode);
                    string bedBes = Controller.Utility.ConvertToBedBesPrice(Convert.ToInt64(dtCustomerBedBes.Rows[0]["BedBes"]));

                    DataTable dtCustomer = CustomerCls.ShowInfoByCCodeManual(_CCodeManual);
                    // Only a null table is checked here; an empty one would fail at Rows[0] and be
                    // caught below.
                    if (dtCustomer != null)
                    {
                        string smsText = CreateTextSms(dtCustomer.Rows[0]["LNameFName"].ToString(), btnForosh.Tag.ToString(), dtCustomer.Rows[0]["Address"].ToString(), bedBes);

                        SmsCls.Insert(_CCode, dtCustomer.Rows[0]["LNameFName"].ToString(), dtCustomer.Rows[0]["Mobile"].ToString(), smsText, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SendMessage");

            }
        }

        /// <summary>
        /// Loads the first active SmsType row with code 3 and replaces its four slash-delimited
        /// placeholders with the given values, each padded with a space on both sides. It returns
        /// an empty string when no template is found or an error occurs, and the error is shown in
        /// a message box.
        /// </summary>
        private string CreateTextSms(string LnameFname, string FacNum, string Address, string BedBes)
        {
            string text = "";
            try
            {
                string select = "select * from SmsType where smstypecode=3 and isactive=1 ";
                // The shared Connection.con is opened directly and closed in finally, so it is
                // closed again whether Fill succeeds or throws.
                Connection.con.Open();

                SqlCommand cmd = new SqlCommand(select, Connection.con);
                DataTable dt = new DataTable();
                cmd.CommandType = (CommandType.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // Only the first matching template row is used.
                if (dt.Rows.Count > 0)
                {
                    string smsType = dt.Rows[0]["Text"].ToString();
                    smsType = smsType.Replace("/نام طرف حساب/", " " + LnameFname + " ");
                    smsType = smsType.Replace("/شماره فاکتور/", " " + FacNum + " ");
                    smsType = smsType.Replace("/آدرس طرف حساب/", " " + Address + " ");
                    smsType = smsType.Replace("/بدهکاری - بستانکاری طرف حساب/", " " + BedBes + " ");
                    text = smsType;
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }

            return text;
        }
    }
}
