/*
 * Handles the invoice form's button clicks, barcode scans and grid events. Most settlement buttons
 * end in RegisterProcess with a TasvieType that sets how the invoice is paid, and most click
 * handlers first set flagCloseMsg to true. When an invoice-type button's Enabled state changes,
 * the form takes that button's colour, is reset and is set up for that type. A scanned barcode
 * goes into the last grid row, and a new row is added first if that row already holds a code.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.App_Data.BarCodecChecker;
using jalneTix.View.Factor;
using jalneTix.Properties;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using System;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using View.Customer;
using View.Factor;
using View.Part;
using View.Setting;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Event
        /// <summary>
        /// Puts e.BarCode into the last row's PCodeManual cell, writes LastValue back to where it
        /// came from, then calls ShowPartWithCode and resets the checker.
        /// </summary>
        private void ShowBarCode(BarCodecCheckerEventArgs e)
        {
            try
            {
              
              

                // If the last row already has a code, a new row is added so the scan does not
                // overwrite that row's code.
                if (gridFactor.Rows[gridFactor.RowCount - 1].Cells["PCodeManual"].Value != null
                    && gridFactor.Rows[gridFactor.RowCount - 1].Cells["PCodeManual"].Value.ToString() != "")
                    AddNewRowWithCondition();
                gridFactor.Rows[gridFactor.RowCount - 1].Cells["PCodeManual"].Selected = true;
                gridFactor.Rows[gridFactor.RowCount - 1].Cells["PCodeManual"].Value = e.BarCode;
                // With no CurrentRowCol, LastValue goes to the current control. With a
                // CurrentRowCol, it goes to that grid cell. If LastValue is null, nothing is
                // written back.
                if (e.LastValue != null && e.CurrentRowCol == null)
                {
                    _CurrentCTRL.Text = e.LastValue.ToString();
                }
                else if (e.LastValue != null && e.CurrentRowCol != null)
                {
                    // CurrentRowCol is read through dynamic, so its object must expose Index and
                    // ColumnIndex. If it does not, a binder exception is thrown at run time and
                    // caught below.
                    gridFactor.Rows[((dynamic)e.CurrentRowCol).Index].Cells[((dynamic)e.CurrentRowCol).ColumnIndex].Value = e.LastValue.ToString();
                }
                ShowPartWithCode("", false);
                barCodecChecker.Reset();
              
            }
            catch (Exception ex)
            {

                // Any failure in the steps above skips barCodecChecker.Reset, because the reset
                // sits inside the try block.
                ErrorHandler.ShowError("خطا در نمایش بارکد", ex, true, "ShowBarCode");
            }
        }


        /// <summary>
        /// _isPrintCTRL_P is cleared before PishrafteRegisterProcess and checked after it. Printing
        /// runs only when that call returns true and has not set the flag again.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            _isPrintCTRL_P = false;
            if (PishrafteRegisterProcess() && !_isPrintCTRL_P)
            {
                IsInsert = false;
                PrintFactor();
            }
        }
        
        private void btnColors_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // The sender is cast with "as", so a sender that is not a Button reaches
            // ChangeBtnEnables as null.
            ChangeBtnEnables(sender as Button);
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                flagCloseMsg = true;
                // Opens the customer dialog with _LNameFNamePrefac and _TelPrefac filled in. If it
                // returns no dtregisterCustomer row, the form is left unchanged.
                var regCust = ShowForms.CustomerFolder.FrmCustomerDialog(null,null,_LNameFNamePrefac,_TelPrefac);
                if (regCust.dtregisterCustomer != null)
                {
                    // The customer list is cleared and rebound first, so the new customer exists
                    // in the combo before its CCode is selected.
                    dtCustomer.Rows.Clear();
                    ComboCustomerDataSource();
                    txtCCode.Text = regCust.dtregisterCustomer["CCodeManual"].ToString();
                    cmbCustomer.SelectedValue = regCust.dtregisterCustomer["CCode"].ToString();
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    // Convert.ToInt32 throws when CCodeManual is not numeric, and the catch below
                    // shows that as an error.
                    _CCodeManual = Convert.ToInt32(txtCCode.Text);
                    SelectCustomerName();
                    ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);
                    SelectGrid();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام ثبت طرف حساب", ex, true, "btnAddCustomer_Click");
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The credit check runs only when the formula setting is on and the invoice type is
            // Forosh, UnSaveForosh or BargashtAzForosh. For every other type the save goes ahead unchecked.
            if (Settings.Default.chActiveFormulpart && (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.BargashtAzForosh))
            {
                flagCloseMsg = true;
                long customerCode;
                // If the selected value does not parse, customerCode stays 0.
                long.TryParse(Convert.ToString(cmbCustomer.SelectedValue), out customerCode);
                // isnull turns a missing limit into 0, and ordering by Code desc makes row 0 the
                // highest Code. With a limit of 0, any positive total is over the limit.
                string queryExec = @"select isnull(MaxFacValue,0) as MaxFacValue ,isnull(MaxBarFac,0) as MaxBarFac from CustomerEtebar 
left join SchemeSellPrice on SchemeSellPrice.EtebarCode=CustomerEtebar.EtebarCode 
left join Customer_SchemeSellPrice on Customer_SchemeSellPrice.CodePrice=SchemeSellPrice.Code 
where CCode=" + customerCode + " order by Code desc \n";

                DataTable dtPeygiri = Connection.ExecuteMyQuery(queryExec, null, true, "btnAccept_Click");
                // When the customer has no credit row, both checks are skipped and the invoice is
                // saved.
                if (dtPeygiri != null && dtPeygiri.Rows.Count > 0)
                {
                    // Forosh and UnSaveForosh are checked against MaxFacValue. For example, a
                    // total of 1,500,000 against a MaxFacValue of 1,000,000 shows the message and
                    // stops the save.
                    if (Utility.ConvertCommaToPrice(txtSumKoli.Text) > Convert.ToInt64(dtPeygiri.Rows[0]["MaxFacValue"].ToString()) && (FType == FacType.Forosh || FType == FacType.UnSaveForosh))
                    {
                        MyMessageBox.Show("جمع فاکتور از حداکثر مبلغ اعتبار این شخص بیشتر است قادر به ثبت نمی باشید",
                                        "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }


                    // BargashtAzForosh is checked against MaxBarFac instead.
                    if (Utility.ConvertCommaToPrice(txtSumKoli.Text) > Convert.ToInt64(dtPeygiri.Rows[0]["MaxBarFac"].ToString()) && (FType == FacType.BargashtAzForosh))
                    {
                        MyMessageBox.Show("جمع فاکتور از حداکثر مبلغ اعتبار این شخص بیشتر است قادر به ثبت نمی باشید",
                                        "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }
                }

            }


            // The default settlement type comes from the TasvieFactor setting, cast to TasvieType.
            RegisterProcess((TasvieType)Settings.Default.TasvieFactor);

        }

        private void btnAccept_MouseHover(object sender, EventArgs e)
        {
            btnAccept.BackColor = Color.LightSlateGray;
        }


        private void btnAccept_MouseLeave(object sender, EventArgs e)
        {
            btnAccept.BackColor = Color.Transparent;
        }




        /// <summary>
        /// Runs on any Enabled change of an invoice-type button. It copies the button's colour to
        /// both panels and the grid header, resets the form, then runs that type's Config method.
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                // When _isCart is set, nothing is changed.
                if (_isCart) return;
                Button btn = sender as Button;
                panel1.BackColor = btn.BackColor;
                panel1.Visible = true;
                panel2.BackColor = btn.BackColor;
                panel2.Visible = true;
                gridFactor.ColumnHeadersDefaultCellStyle.BackColor = btn.BackColor;
                ResetForm();
                if (btn == btnKharid)
                {
                    ConfigKharid();
                }
                else if (btn == btnTolid)
                    ConfigTolid();
                else if (btn == btnBarForosh)
                {
                    ConfigBarForosh();
                }
                else if (btn == btnBarKharid)
                {
                    ConfigBarKharid();
                }
                else if (btn == btnZayeat)
                {
                    ConfigZateyat();
                }
                else if (btn == btnForosh)
                {
                    ConfigForosh();
                }
                else if (btn == btnForoshKhadamati)
                {
                    ConfigForoshKhadamati();
                }
                else if (btn == btnKharidKhadamati)
                {
                    ConfigKharidKhadamati();
                }
                else if (btn == btnPreKharid)
                {
                    ConfigPreFacKharid();
                }
                else
                {
                    // Any button not matched above falls through to ConfigPreFac.
                    ConfigPreFac();
                }
                // Recent invoices are shown only when a customer is selected. The do-not-buy alarm
                // also needs the setting and the Forosh type.
                if (cmbCustomer.SelectedIndex != -1)
                {
                    ShowRecentFactors();
                    if (Settings.Default.chAlarmDontKharidByCustomer && (FType == FacType.Forosh ))
                        AlarmDontKharidCutomer();
                }
                txtCode.Text = btn.Tag?.ToString();
                // Prices are changed only when _FacMaliCode is -1.
                if (_FacMaliCode == -1)
                    ChangePrices();
                ShowQuickInfo();
                if (FType == FacType.Kharid || FType == FacType.Tolid)
                {
                    // For Kharid and Tolid, row 0 of the label table names the Price1 column and
                    // row 1 names Price2. The settings decide whether each column is visible.
                    DataTable dt = PartCls.ShowLabelPrice();
                    if (dt.Rows.Count > 0)
                    {
                        Price1.HeaderText = dt.Rows[0]["LabelName"].ToString();
                        Price2.HeaderText = dt.Rows[1]["LabelName"].ToString();
                        Price1.Visible = Settings.Default.chShowPrice1InFactor;
                        Price2.Visible = Settings.Default.chShowPrice2InFactor;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btn_EnabledChanged");
            }
        }

        private void btnCart_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Settles by card reader only after the user answers Yes.
            if (MyMessageBox.Show("آیا مبلغ با کارتخوان تسویه شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                RegisterProcess(TasvieType.Kartkhan);
        }

        private void btnNesie_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Settles as credit only after the user answers Yes.
            if (MyMessageBox.Show("آیا مبلغ نسیه داده شده است ؟", "هشدار", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                RegisterProcess(TasvieType.Nesie);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Saves with Pishrafte at once, with no question asked.
            RegisterProcess(TasvieType.Pishrafte);
        }
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            if (cmbCustomer.SelectedIndex != -1)
            {
                flagCloseMsg = true;
                // Finds the customer row by the trimmed manual code in txtCCode, searching the
                // combo's DataTable rather than SelectedValue. If no row matches, the handler
                // returns without opening the history.
                DataRow custRow = (from DataRow p in (cmbCustomer.DataSource as DataTable).Rows
                                   where p["CCodeManual"].ToString() == txtCCode.Text.Trim()
                                   select p).FirstOrDefault();
                if (custRow == null) return;
                int CCode = Convert.ToInt32(custRow["CCode"]);
                ShowForms.CustomerFolder.FrmSabegheCustomerDialog(CCode, null);
            }
        }

        private void btnNaghd_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            // Settles in cash only after the user answers Yes.
            if (MyMessageBox.Show("آیا مبلغ تسویه نقد شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                RegisterProcess(TasvieType.Naghd);
        }

        private void btnNewFactor_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            ShowNewFactor(false);
        }

        private void btnRecoverFactor_Click(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            ShowSelectLastFactors();
        }
        private void gridFactor_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header cells (RowIndex -1) are ignored, so SelectedRow always holds a data row.
            if (e.RowIndex == -1) return;
            SelectedRow = e.RowIndex;
        }
        /// <summary>
        /// When chHorofFactor is on, stores the UnitPrice column index and the given row as an
        /// anonymous object in UnitPriceRowCol. ucStringPrice is sent to the back in both branches.
        /// </summary>
        private void StoreUnitPriceRowCol(int rowIndex)
        {
            if (Settings.Default.chHorofFactor)
            {
                UnitPriceRowCol = new { ColIndex = gridFactor.Columns["UnitPrice"].Index, RowIndex = rowIndex };
                ucStringPrice.SendToBack();
            }
            else ucStringPrice.SendToBack();
        }
        private void gridFactor_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // SelectedRow follows a newly added row only while flagAddRow_ChangeSelected is set.
            // ArrangeRows runs after every add either way.
            if (flagAddRow_ChangeSelected)
                SelectedRow = e.RowIndex;
            ArrangeRows();
        }
        #endregion

    }
}
