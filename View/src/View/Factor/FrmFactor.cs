/*
 * Routes keyboard shortcuts on the invoice form to dialogs and actions, and loads the form's
 * option flags and combo box sources. ProcessCmdKey first passes digit keys to the barcode checker
 * when barcode or product-code entry is enabled. It then compares the key against a chain of
 * shortcuts. Most matches return true so the key goes no further, and unmatched keys fall through
 * to the base class. Before F3 registers the invoice, an optional credit check reads the
 * customer's limits from the database and can stop registration. BindCondition loads the Condition
 * table into the form's flags, including _RestoreFactor, which gates Ctrl+R here, and BindAnbar
 * fills the warehouse combo with an extra leading entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data.BarCodecChecker;
using jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                #region BarCode
                object frm = null;

                // Digits from the main row or the number pad go to the checker with the focused
                // control and the current row. The chain below has no digit shortcut, so the digit
                // still reaches the base handler afterwards.
                if ((Settings.Default.BarCodeFactor == true || Settings.Default.PCodeFactor == true) &&
                    (keyData >= Keys.D0 && keyData <= Keys.D9 || keyData >= Keys.NumPad0 && keyData <= Keys.NumPad9))
                {
                    _CurrentCTRL = GetFocusedControl();
                    barCodecChecker.CheckNow(_CurrentCTRL, gridFactor.CurrentRow, keyData);
                }
                #endregion


                // Modifier combinations are compared as whole flag values, so Control|F1 never
                // matches the plain F1 branch, and plain F1 never matches this one.
                if (keyData == (Keys.Control | Keys.F1))
                {
                    Controller.ShowForms.GlobalFolder.FrmSettingDialog(null);
                    return true;
                }
                else if (keyData == Keys.F7)
                {
                    // F7 does not return here, so after the dialog closes the key still goes on to
                    // the base handler. Insert, Ctrl+P, Ctrl+F10 and the scale Enter branch behave
                    // the same way.
                    OpenShowLastPrice();
                }
                else if (keyData == (Keys.F1))
                {
                    FrmHelpFactor h = new FrmHelpFactor();
                    h.ShowDialog();
                    // The help dialog reports the shortcut the user picked as a string. F6, F5 and
                    // F4 repeat the actions of those keys, and any other value does nothing.
                    switch (h.KeysType)
                    {
                        case "F6":
                            ShowSelectCustomer();
                            break;
                        case "F5":
                            btnAddCustomer.PerformClick();
                            break;
                        case "F4":
                            frm = new FrmShowListFactorForCCode(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType);
                            (frm as Form).ShowDialog();
                            break;

                    }
                    return true;
                }

                else if (keyData == Keys.F2)
                {
                    SimpleCalculator.Calc_form calc = new SimpleCalculator.Calc_form();
                    calc.ShowDialog();
                    return true;
                }
                else if (keyData == Keys.F3)
                {
                    // While the accept button is disabled, F3 is not handled here and falls
                    // through to the base handler.
                    if (btnAccept.Enabled == true)
                    {
                        #region بررسی آیا قطعه باشد و تعداد آیتم های فروخته شده نبیشتر از مبالغ اعتبار فاکتور باشد
                        if (Settings.Default.chActiveFormulpart)
                        {
                            // Null limits come back as 0 through isnull. The first row, after
                            // ordering by Code descending, is the one checked below. The customer
                            // code is placed into the query text by string.Format.
                            string q = @"select isnull(MaxFacValue,0) as MaxFacValue,isnull(MaxBarFac,0) as MaxBarFac from CustomerEtebar 
left join SchemeSellPrice on SchemeSellPrice.EtebarCode=CustomerEtebar.EtebarCode 
left join Customer_SchemeSellPrice on Customer_SchemeSellPrice.CodePrice=SchemeSellPrice.Code 
where CCode={0} order by Code desc 
";
                            q = string.Format(q, Convert.ToInt32(cmbCustomer.SelectedValue));
                            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(q, null, true, "ProcessCmdKey");
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // Sales and unsaved sales are checked against MaxFacValue, and
                                // returns against sales against MaxBarFac. For example, a total of
                                // 5,000,000 against a MaxFacValue of 4,000,000 blocks a sale. A
                                // limit that came back as 0 blocks any positive total, and other
                                // invoice types skip both checks.
                                if (Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text) >
                                    Convert.ToInt64(dt.Rows[0]["MaxFacValue"].ToString()) &&
                                    (FType == FacType.Forosh || ((FType == FacType.UnSaveForosh))))
                                {
                                    MyMessageBox.Show("جمع فاکتور از حداکثر مبلغ اعتبار این شخص بیشتر است قادر به ثبت نمی باشید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                    return true;
                                }
                                else if (Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text) >
                                         Convert.ToInt64(dt.Rows[0]["MaxBarFac"].ToString()) &&
                                         FType == FacType.BargashtAzForosh)
                                {
                                    MyMessageBox.Show("جمع فاکتور از حداکثر مبلغ اعتبار این شخص بیشتر است قادر به ثبت نمی باشید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                    return true;
                                }
                            }
                        }

                        #endregion
                        // The settlement type comes from settings and is cast to TasvieType, then
                        // the invoice is registered.
                        RegisterProcess((TasvieType)Settings.Default.TasvieFactor);
                        return true;
                    }
                }
                else if (keyData == Keys.F4)
                {
                    frm = new FrmShowListFactorForCCode(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType);
                    (frm as Form).ShowDialog();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Up))
                {
                    // On the first row, Ctrl+Up moves focus to the customer combo only for sales
                    // invoices. The key is consumed in every case, so the grid never receives it,
                    // and a null CurrentRow throws into the catch.
                    if (gridFactor.CurrentRow.Index == 0)
                        if (FType == FacType.Forosh) cmbCustomer.Focus();

                    return true;
                }
                else if (keyData == (Keys.Control | Keys.F4))
                {
                    long PCode = 0;
                    // SelectedRow of -1 means no row is selected, and the key is still consumed.
                    // An empty PCode cell leaves PCode at 0 for the dialog.
                    if (SelectedRow > -1)
                    {
                        if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && !(string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString())))
                            PCode = long.Parse(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString());
                        frm = new FrmShowListPart(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType,
                                                  PCode, cmbCustomer.Text);
                        (frm as Form).ShowDialog();
                    }
                    return true;
                }
                else if (keyData == Keys.F5)
                {
                    btnAddCustomer.PerformClick();
                    return true;
                }
                else if (keyData == Keys.F6)
                {
                    ShowSelectCustomer();
                    return true;
                }
                else if (keyData == Keys.F9)
                {
                    btnCart.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.F8))
                {
                    frm = new View.Sanad.FrmSelectSarfasl(cmbCustomer.Text, true);
                    (frm as Form).ShowDialog();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.F8))
                {
                    frm = new View.Mali.FrmGardeshRizeHasb(Convert.ToInt32(cmbCustomer.SelectedValue));
                    (frm as Form).ShowDialog();
                    return true;
                }

                else if (keyData == Keys.F10)
                {
                    // The two calls differ only in the fifth constructor argument, which is true
                    // when _isKhadamat is set.
                    if (_isKhadamat == false)
                    {
                        View.Part.FrmSelectPart f = new Part.FrmSelectPart(true, -1, false, false, false, false);
                        View.Part.FrmSelectPart.Enter(f);
                        f.ShowDialog(this);
                        return true;
                    }
                    else
                    {
                        View.Part.FrmSelectPart f = new Part.FrmSelectPart(true, -1, false, false, true, false);
                        View.Part.FrmSelectPart.Enter(f);
                        f.ShowDialog(this);
                        return true;
                    }
                }
                else if (keyData == (Keys.Control | Keys.F11))
                {
                    Interfaces.LockApp();
                    return true;
                }
                else if (keyData == (Keys.Alt | Keys.P))
                {
                    SendByPeik();
                    return true;
                }
                else if (keyData == Keys.Escape)
                {
                    CloseForm();
                    return true;
                }
                else if (keyData == (Keys.Alt | Keys.K))
                {
                    // This branch reads SelectedRow without the -1 check used by Ctrl+F4. With no
                    // row, the indexer throws and the catch shows the message.
                    long pc = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value);
                    Part.FrmKardexPart f = new Part.FrmKardexPart(pc,-1,-1,"","");
                    f.ShowDialog();
                    return true;
                }
                else if (keyData == Keys.Enter && Settings.Default.IsUseTarazoo && !Settings.Default.IsRadin8800)
                {
                    // The scale weight is read only when the grid or its editor has focus, Count
                    // is the current cell, and the row's unit code is 2 or 3. UsePunit picks the
                    // unit column: 1 uses PUnitCode1, 2 uses PUnitCode2, and any other value uses
                    // PUnitCode. Enter is not consumed, so the grid handles it afterwards.
                    Control ctrl = GetFocusedControl();
                    string des = "PUnitCode";

                    if (Settings.Default.UsePunit == 1)
                        des = "PUnitCode1";
                    else if (Settings.Default.UsePunit == 2)
                        des = "PUnitCode2";

                    if ((ctrl is DataGridViewTextBoxEditingControl || ctrl is DataGridView) && gridFactor.CurrentRow != null && gridFactor.CurrentCell == gridFactor.CurrentRow.Cells["Count"] && (Convert.ToInt32(gridFactor.CurrentRow.Cells[des].Value) == 2 || Convert.ToInt32(gridFactor.CurrentRow.Cells[des].Value) == 3))
                    {
                        SetWeightFromScale(gridFactor.CurrentRow);
                    }
                }
                else if (keyData == Keys.Delete)
                {
                    // Delete is always consumed, so it never deletes text in the grid's own
                    // editor.
                    RemoveSelectedRow(false);
                    return true;
                }

                else if (keyData == (Keys.Insert))
                {
                    ShowNewFactor(false);
                }
                else if (keyData == (Keys.Control | Keys.P) && FType != FacType.PreFac)
                {
                    // Printing needs a saved invoice, and _FacMaliCode of -1 means there is none.
                    // Pre-invoices are excluded by the condition above.
                    if (_FacMaliCode != -1)
                        PrintFactor();
                }
                else if (keyData == (Keys.Control | Keys.N))
                {
                    // The new row is inserted directly below the current one. With no current row
                    // the key is consumed and nothing is added.
                    if (gridFactor.CurrentRow != null)
                        AddNewRow(gridFactor.CurrentRow.Index + 1);
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.F10))
                {
                    ShowUpdatePart();
                }
                else if (keyData == (Keys.Control | Keys.K) && Settings.Default.KerayeInPishrafte && (FType == FacType.Kharid || FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.UnSaveKharid || FType == FacType.Tolid
                         || FType == FacType.Masraf))
                {
                    // Focus moves to the freight box before GetKeraye runs.
                    txtKeraye.Focus();
                    GetKeraye();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.R) && _RestoreFactor)
                {
                    ShowSelectLastFactors();
                    return true;
                }
                else if (keyData == (Keys.Alt | Keys.Space) && (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.UnSaveKharid || FType == FacType.Kharid || FType == FacType.PreFac || FType == FacType.Tolid
                                                    || FType == FacType.Masraf))
                {
                    // Alt+Space is consumed for the listed invoice types even when
                    // chMorePriceInFactor is off.
                    if (Settings.Default.chMorePriceInFactor)
                    {
                        ShowPartPrice();
                    }
                    return true;
                }
                else if (keyData == (Keys.Shift | Keys.Tab))
                {
                    // Shift+Tab always jumps to the date box instead of moving back one control.
                    txtDate.Focus();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised by a shortcut is shown as a message, and the key is then
                // treated as handled.
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Keyboard Events

        private void OpenShowLastPrice()
        {
            // The dialog opens only for a selected row whose permission type 124 has Show set. A
            // missing permission row, or a DBNull in Show, does nothing.
            if (SelectedRow != -1)
            {
                DataRow dr = jalneTix.App_Data.AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 124).FirstOrDefault();
                if (dr != null)
                {
                    if (dr["Show"] != DBNull.Value && Convert.ToBoolean(dr["Show"]))
                    {
                        string cname = cmbCustomer.Text;
                        string PName = Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PName"].Value);
                        long PCode = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[this.PCode.Name].Value);

                        // txtCCode.Text must parse as an integer. Otherwise Convert throws, and
                        // when this runs from F7 the catch in ProcessCmdKey shows the message.
                        FrmShowLastPricesInfo frm = new FrmShowLastPricesInfo(Convert.ToInt32(txtCCode.Text), PCode, cname, PName);
                        frm.ShowDialog();
                    }
                }

            }
        }

        #endregion



        #region Condition

        private void BindCondition()
        {
            bool chshow = false;
            // Every flag is wrapped in Isnull(...,0), so a null column reads as false.
            string q = "select Isnull(ShowBarcodeInFactor,0) as ShowBarcodeInFactor ,Isnull(InsertExistPartInFactor, 0) as InsertExistPartInFactor " +
                 ",Isnull(ChRefreshPrice, 0) as ChRefreshPrice ,Isnull(ChDarsadBazaryabINFactor, 0) as ChDarsadBazaryabINFactor " +
                 ",Isnull(RestoreFactor, 0) as RestoreFactor ,Isnull(AlarmSellQtyInBuyFactor, 0) as AlarmSellQtyInBuyFactor " +
                 " from Condition";
            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(q, null, true, "BindCondition");
            // Only the first Condition row is used. With no rows, the flags and FirstBarcode's
            // visibility keep whatever values they had.
            if (dt.Rows.Count > 0)
            {
                chshow = Convert.ToBoolean(dt.Rows[0]["ShowBarcodeInFactor"]);
                FirstBarcode.Visible = chshow;
                _InsertExistPartInFactor = Convert.ToBoolean(dt.Rows[0]["InsertExistPartInFactor"]);
                _ChRefreshPrice = Convert.ToBoolean(dt.Rows[0]["ChRefreshPrice"]);
                _ChDarsadBazaryabINFactor = Convert.ToBoolean(dt.Rows[0]["ChDarsadBazaryabINFactor"]);
                _RestoreFactor = Convert.ToBoolean(dt.Rows[0]["RestoreFactor"]);
                _AlarmSellQtyInBuyFactor = Convert.ToBoolean(dt.Rows[0]["AlarmSellQtyInBuyFactor"]);
            }
        }

        #endregion

        #region Combo

        private void BindService()
        {
            DataTable dt = jalneTix.App_Data.PersonnelCls.ShowServiceInCombo();
            cmbService.DisplayMember = "LNameFName";
            cmbService.ValueMember = "PersonnelCode";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            cmbService.DataSource = dt;
        }


        private void BindAnbar()
        {
            DataTable dt = jalneTix.App_Data.AnbarCls.ShowAnbarInCombo();
            // ItemArray fills only the first two columns, so those columns must accept a code and
            // a label. Code 0 marks this added leading entry.
            object[] ob = new object[] { 0, "همه" };
            DataRow row = dt.NewRow();
            row.ItemArray = ob;
            dt.Rows.InsertAt(row, 0);
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";

            UserType UType = (UserType)jalneTix.App_Data.AutenticationCls.userTypeCode;
            // Users of type User see only their own warehouse, and the combo is disabled for them.
            // The copy made first is replaced at once by the filtered table.
            if (UType == UserType.User)
            {
                DataTable dt1 =
                    dt.Copy();
                dt1 = dt.AsEnumerable().Where(row1 => Convert.ToInt32(row1["AnbarCode"]) == jalneTix.App_Data.AutenticationCls.anbarcode).CheckRows();
                dt = dt1;
                cmbAnbar.Enabled = false;
            }
            cmbAnbar.DataSource = dt;

            // The default from settings is set first and then replaced by AnbarValue unless that
            // is -1. In that case the else branch sets the same default again.
            cmbAnbar.SelectedValue = Settings.Default.DefaultAnbarCode;
            if (AnbarValue.ToString() != "-1")
                cmbAnbar.SelectedValue = AnbarValue;
            else
                cmbAnbar.SelectedValue = Settings.Default.DefaultAnbarCode;

        }
        #endregion
    }
}
