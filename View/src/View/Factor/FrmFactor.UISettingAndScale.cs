/*
 * Partial logic of an invoice form. It covers Enter-key navigation between fields, looking up a
 * customer from a typed code, showing grid columns and wiring control events from settings, and
 * applying scale readings to grid rows. It also binds the price-scheme, visitor, storekeeper and
 * driver combos for the chosen customer. The _isTXTChange and _isCMBChange flags keep the code box
 * and cmbCustomer from re-triggering each other. _CurrentPart is written by the scale event and
 * read by SetWeightFromScale. The personnel combos read cmbCustomer.SelectedValue, so they should
 * be bound after a customer is selected.
 */
using jalneTix.Properties;
using jalneTix.App_Data.Tarazoo;
using Controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App_Data = jalneTix.App_Data;

namespace View.Factor
{
    public partial class FrmFactor : System.Windows.Forms.Form
    {
        #region Private methods
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                flagCloseMsg = true;
                // When the formula-part setting is on, focus goes to the price-scheme combo with
                // its list opened instead of the invoice type.
                if (Settings.Default.chActiveFormulpart)
                {
                    ChSchemeSellPrice.Focus();
                    ChSchemeSellPrice.DroppedDown = true;
                    return;
                }
                cmbFacType.Focus();
            }
        }

        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            // Code that fills the box programmatically clears _isTXTChange so no lookup runs.
            if (!_isTXTChange)
            { return; }

            // Cleared while this handler changes cmbCustomer, so cmbCustomer's own handlers do not
            // write back into txtCCode; it is set true again at the end.
            _isCMBChange = false;
            try
            {
                string selectedPCode = string.Empty;

                try
                {
                    DataTable dt = new DataTable();
                    if (txtCCode.Text != string.Empty)
                    {
                        selectedPCode = txtCCode.Text;
                        // Assigning Text re-raises this handler, so each call strips one leading
                        // zero and the nested call handles the rest: "007" becomes "07", then "7".
                        // A lone "0" is kept.
                        if (selectedPCode.IndexOf("0") == 0 && selectedPCode.Length > 1)
                        { txtCCode.Text = selectedPCode.Substring(1, selectedPCode.Length - 1); }
                        long customerCode = 0;

                        try
                        { customerCode = Convert.ToInt64(txtCCode.Text); }
                        catch (Exception ex)
                        {
                            MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            // The flag is restored here because this return skips the reset at the
                            // end of the method.
                            _isCMBChange = true;
                            return;
                        }

                        dt = App_Data.CustomerCls.ShowInfoByCCodeManual(customerCode);
                        dt = GetCustomerDataSource(dt);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // The row carries the internal CCode, which differs from the typed
                            // manual code kept in _CCodeManual; the combo and scheme binding use
                            // the internal one.
                            _CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);
                            BindSchemeSellPrice(_CCode);

                            _CCodeManual = customerCode;
                            cmbCustomer.SelectedValue = _CCode;
                            cmbCustomer.Text = dt.Rows[0]["LNameFName"].ToString();
                            ShowPriceType(dt.Rows[0]);

                            ResetCmbCustomerInfo(App_Data.CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);

                            ShowCheqWarning(_CCode);
                        }
                        else
                        {
                            // An unknown code clears the customer selection and hides the
                            // returned-cheque warning.
                            lblWarningBargashti.Visible = false;
                            cmbCustomer.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        lblWarningBargashti.Visible = false;
                        cmbCustomer.SelectedIndex = -1;
                    }
                }
                catch (Exception ex)
                {
                    MyMessageBox.Show("خطا در هنگام انتخاب طرف حساب\n" + ex.Message + "\n txtCCode_TextChanged\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
            }
            catch (Exception ex)
            { ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged"); }

            // Reached after either catch as well, so the flag is restored on both failure paths.
            _isCMBChange = true;
        }

        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter.
            if (e.KeyChar == 13)
            {
                flagCloseMsg = true;
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                    if (Settings.Default.chActiveFormulpart)
                    {
                        ChSchemeSellPrice.Focus();
                        ChSchemeSellPrice.DroppedDown = true;
                        return;
                    }
                    txtFacKharidCode.Focus();
                }
                else
                {
                    // Code "1" with the visible miscellaneous-name box moves focus there instead
                    // of to the next customer field.
                    if (txtCCode.Text == "1" && txtMotafareghe.Visible)
                    { txtMotafareghe.Focus(); }
                    else
                        SelectNextFromCustomer();
                }
            }
            else if (char.IsLetter(e.KeyChar))
            {
                // Typing a letter opens the customer search, seeded with the current text.
                Customer.FrmSelectCustomer frm = new Customer.FrmSelectCustomer(txtCCode.Text);
                frm.ShowDialog();

                // A CCodeStatic of -1 means the dialog closed without a choice.
                if (frm.CCodeStatic != -1)
                {
                    // Detached while the combo is rebound and selected so cmbCustomer_TextChanged
                    // does not run mid-update; it is reattached after binding.
                    cmbCustomer.TextChanged -= new EventHandler(cmbCustomer_TextChanged);

                    // A missing CCode in the selected row falls back to 0.
                    int CCode = frm.dtSelectedCustomer["CCode"] != null ? Convert.ToInt32(frm.dtSelectedCustomer["CCode"]) : 0;
                    ComboCustomerDataSource();
                    cmbCustomer.SelectedValue = CCode;
                    BindSchemeSellPrice(CCode);
                    cmbCustomer.TextChanged += new EventHandler(cmbCustomer_TextChanged);
                }
            }
        }

        private void txtCustomerTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                flagCloseMsg = true;
                txtFacKharidCode.Focus();
            }
        }

        private void UISetting()
        {
            try
            {
                txtKeraye.TxtPrice();

                #region Columns
                if (Settings.Default.ShowZaribFactor)
                {
                    // UsePunit picks which multiplier column to show: 0 shows Zarib, 1 Zarib1, 2
                    // Zarib2. Any other value shows none.
                    if (Settings.Default.UsePunit == 0)
                    { gridFactor.Columns["Zarib"].Visible = true; }
                    else if (Settings.Default.UsePunit == 1)
                    { gridFactor.Columns["Zarib1"].Visible = true; }
                    else if (Settings.Default.UsePunit == 2)
                    { gridFactor.Columns["Zarib2"].Visible = true; }
                }

                // CountPunit is shown whenever a secondary unit is in use (UsePunit not 0).
                if (Settings.Default.UsePunit != 0)
                {
                    gridFactor.Columns["CountPunit"].Visible = true;
                }


                gridFactor.Columns["GSPart"].Visible = Settings.Default.ShowGPartFactor;
                gridFactor.Columns["GPart"].Visible = Settings.Default.chShowGSPartFactor;
                gridFactor.Columns["PMakerName"].Visible = Settings.Default.chShowPMakerFactor;
                gridFactor.Columns["PCodeManual"].Visible = Settings.Default.BarCodeFactor || Settings.Default.PCodeFactor;
                gridFactor.Columns["Description"].Visible = Settings.Default.ShowDescriptionFactor;

                gridFactor.Columns["RowUp"].Visible = gridFactor.Columns["RowDown"].Visible = Settings.Default.SwapRowsFactor;
                gridFactor.Columns["kol"].Visible = Settings.Default.ShowAnbarKolFactor;
                // For other invoice types, Metrazh keeps the visibility it already had.
                if (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.Kharid)
                    gridFactor.Columns["Metrazh"].Visible = Settings.Default.chMetrazh;
                #endregion
                EmptyLbls();

                txtCode.TxtNumeric();
                txtTableNumber.TxtNumeric();
                txtCCode.TxtNumeric();
                txtFacKharidCode.TxtNumeric();
                ucStringPrice.SendToBack();
                // Runs after the columns and numeric boxes are set, attaching shared events to
                // every nested input control.
                GlobalInterface(this);

                // The form fills the primary screen's working height less 5 pixels and is then
                // centred.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                this.CenterToScreen();
            }
            catch (Exception ex)
            { ErrorHandler.ShowError("خطا", ex, true, "UISetting"); }
        }

        /// <summary>
        /// Recurses into group boxes, panels, tab controls and tab pages. Split containers are
        /// walked through their two panels. Text boxes, check boxes, radio buttons and combos get
        /// their shared events, and other control types are left unchanged.
        /// </summary>
        private void GlobalInterface(Control ctrl)
        {
            ctrl.Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x is GroupBox || x is Panel || x is TabControl || x is TabPage)
                { GlobalInterface(x); }
                else if (x is SplitContainer)
                {
                    SplitContainer splitCnt = x as SplitContainer;
                    GlobalInterface(splitCnt.Panel1);
                    GlobalInterface(splitCnt.Panel2);
                }
                else if (x is TextBox) (x as TextBox).TextBoxEvents();
                else if (x is CheckBox) (x as CheckBox).CheckBoxEvents();
                else if (x is RadioButton) (x as RadioButton).RadioButtonEvents();
                else if (x is ComboBox) (x as ComboBox).CmbEvents();
            });
        }

        /// <summary>
        /// Uses the last reading that arrived with no part code (_CurrentPart) as the row's count.
        /// The price comes either from the scale or from ShowPrice for that row index, depending on
        /// UsePriceFromScale.
        /// </summary>
        private void SetWeightFromScale(DataGridViewRow row)
        {
            if (_CurrentPart != null)
            {
                row.Cells["Count"].Value = _CurrentPart.Weight;

                if (Settings.Default.UsePriceFromScale)
                    row.Cells["UnitPrice"].Value = _CurrentPart.UnitPrice;
                else
                    ShowPrice(row.Index);
            }
            else
                if (TarazooStatic.CurrentType != TarazooType.Radin8800WIFI)
                    MyMessageBox.Show("وزن از ترازو خوانده نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
        }

        private Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
            {
                // Note that if the focused Control is not a .Net control,
                // then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
                if (focusedControl == null)
                    focusedControl = Control.FromChildHandle(focusedHandle);
            }
            return focusedControl;
        }
        #endregion

        #region Event
        /// <summary>
        /// Readings are applied on the UI thread through BeginInvoke, so the handler may be raised
        /// from another thread.
        /// </summary>
        private void Tarazoo_NewItemSeted(Tarazoo t, List<PartItem> _CurrentPartItem)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        foreach (PartItem part in _CurrentPartItem)
                        {
                            // An item with a part code updates the matching grid row. An item
                            // without one is the live reading, shown in lblWeight and kept in
                            // _CurrentPart for SetWeightFromScale.
                            if (part.PartCode != "")
                            {
                                // Only the first row with that PCode is updated; a code with no
                                // row in the grid is ignored, and rows with a null PCode, such as
                                // a blank new row, are skipped.
                                DataGridViewRow exists_Row = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == part.PartCode);
                                if (exists_Row != null)
                                {
                                    exists_Row.Cells["Count"].Value = part.Weight;
                                    exists_Row.Cells["UnitPrice"].Value = part.UnitPrice;
                                }

                            }
                            else
                            {
                                lblWeight.Text = "وزن فعلی روی ترازو : " + part.Weight;
                                _CurrentPart = part;
                            }
                        }
                    }
                    catch (Exception ex)
                    { MyMessageBox.Show("خطا در هنگام خواندن از ترازو\n" + ex.Message + "\n Tarazoo_NewItemSeted\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK); }
                }));
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// Loads the customer's price schemes into ChSchemeSellPrice, which txtDate and txtCCode
        /// open on Enter when the formula-part setting is on.
        /// </summary>
        private void BindSchemeSellPrice(int CCode)
        {
            string query = @"select * from v_Customer_SchemeSellPrice where ccode = " + CCode;
            DataTable dt = App_Data.Connection.ExecuteMyQuery(query, null, true, "BindSchemeSellPrice");

            // A single scheme is bound as is. Otherwise a "choose" row is put first, so three
            // schemes give four items with the prompt at index 0.
            if (dt != null && dt.Rows.Count == 1) { 
            }
            else
            {
                // Values fill the view's first four columns by position, so the array must not
                // have more items than the view has columns.
                object[] myArr = { 0, 0, "انتخاب کنید...", 0 };

                DataRow dr = dt.NewRow();
                dr.ItemArray = myArr;
                dt.Rows.InsertAt(dr, 0);
            }



            if (dt.Rows.Count > 0)
            {
                // With the formula-part setting off, the combo and label keep their current
                // visibility.
                if (Settings.Default.chActiveFormulpart)
                {
                    ChSchemeSellPrice.Visible = true;
                    lblSchemeSellPrice.Visible = true;
                    ChSchemeSellPrice.DataSource = dt;
                    ChSchemeSellPrice.ValueMember = "CodePrice";
                    ChSchemeSellPrice.DisplayMember = "name";
                    // Selects the prompt row, or the only scheme when no prompt was added.
                    ChSchemeSellPrice.SelectedIndex = 0;
                }
            }
            else
            {
                ChSchemeSellPrice.Visible = false;
                lblSchemeSellPrice.Visible = false;
            }
        }

        /// <summary>
        /// Binds the visitor list, then preselects the visitor from ShowLastVisitor for the
        /// selected customer. With no customer, Convert.ToInt32 of a null SelectedValue gives 0, so
        /// code 0 is looked up.
        /// </summary>
        private void ComboVisitorDataSource()
        {
            cmbVisitor.DataSource = App_Data.PersonnelCls.ShowVisitorInCombo();
            DataTable dt = App_Data.FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbVisitor.SelectedValue = dt.Rows[0]["PersonnelCode"];
            else
                cmbVisitor.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern as the visitor combo, but takes the storekeeper from the
        /// PersonnelCode_Tahvildar column of the same query.
        /// </summary>
        private void ComboTahvildarDataSource()
        {
            cmbTahvildar.DataSource = App_Data.PersonnelCls.ShowTahvildarInCombo();

            DataTable dt = App_Data.FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbTahvildar.SelectedValue = dt.Rows[0]["PersonnelCode_Tahvildar"];
            else
                cmbTahvildar.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern again, taking the driver from the PersonnelCode_Ranande column. No row
        /// leaves the combo with no selection.
        /// </summary>
        private void ComboRanandeDataSource()
        {
            cmbRanande.DataSource = App_Data.PersonnelCls.ShowRanandeInCombo();

            DataTable dt = App_Data.FacCls.ShowLastVisitor(Convert.ToInt32(cmbCustomer.SelectedValue));
            if (dt.Rows.Count > 0)
                cmbRanande.SelectedValue = dt.Rows[0]["PersonnelCode_Ranande"];
            else
                cmbRanande.SelectedIndex = -1;
        }
    }
}
