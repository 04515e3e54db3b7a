/*
 * Code-behind event handlers for a sales invoice form. They turn key presses, typed text and
 * button clicks into edits on the rows of gridFactor, and onto the customer and price-scheme
 * boxes. Most handlers act on the row whose index is kept in SelectedRow. gridFactor_RowsAdded
 * moves SelectedRow to each new row, so code that adds a row and then fills it, as ShowFacList
 * does, writes into that new row. Amounts typed into txtPCodeManual either look up a part on Enter
 * or, with the numpad + and - keys, change the current row's count. Other code opens or shows an
 * invoice from stored data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using jalneTix;
using jalneTix.Properties;
using SolriVel;
using System.Data.OleDb;
using View.Factor;
using View.Part;
using Controller;


namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {


        #region UI Evenets

        /// <summary>
        /// RowIndex is the index of the first row in the added batch, so when several rows arrive
        /// at once SelectedRow points at the first of them.
        /// </summary>
        private void gridFactor_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ///Value of <c>SelectedRow</c> gives new value 
            ///, when user add row manually or coding calls it
            SelectedRow = e.RowIndex;
            ArrangeRows();
        }

        /// <summary>
        /// Any change of the selected customer, whether by the user or by code such as
        /// txtCCode_TextChanged, resets the customer info shown on the form.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetCmbCustomerInfo(true);
        }

        /// <summary>
        /// Enter is marked handled so the combo does not act on it. Typed text is matched as a
        /// customer name, and an empty box opens the customer selection dialog instead.
        /// </summary>
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (cmbCustomer.Text != string.Empty)
                {
                    SelectCustomerName();
                }
                else
                {
                    ShowSelectCustomer();
                }
            }
        }

        private void cmbVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridFactor.Focus();
        }

        /// <summary>
        /// Converts a count typed in the alternative unit into base units for the current row.
        /// Empty text counts as 0. Parsing uses the invariant culture, so a bad value throws and is
        /// reported through ErrorHandler. UsePunit 1 reads Zarib1 and UsePunit 2 reads Zarib2, a
        /// DBNull factor counts as 1, and any other setting value changes nothing. Example: text
        /// "3" with Zarib1 12 sets Count to 36 and Kol to "36" followed by the unit name.
        /// </summary>
        void Control_CountPunit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txtCount = (sender as TextBox);
                string c = txtCount.Text.Trim();
                float Count = float.Parse(c == string.Empty ? "0" : c, CultureInfo.InvariantCulture);
                if (jalneTix.Properties.Settings.Default.UsePunit == 1)
                {
                    double zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == DBNull.Value ? (object)1 : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value, CultureInfo.InvariantCulture);
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = Count * zarib1;
                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = zarib1 * Count + " " + gridFactor.Rows[SelectedRow].Cells["Unit"].Value;
                }
                else if (jalneTix.Properties.Settings.Default.UsePunit == 2)
                {
                    double zarib2 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == DBNull.Value ? (object)1 : gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value, CultureInfo.InvariantCulture);
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = Count * zarib2;
                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = zarib2 * Count + " " + gridFactor.Rows[SelectedRow].Cells["Unit"].Value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }

        /// <summary>
        /// Detaches itself so that clearing the text does not run this handler again. Because the
        /// text is saved first, ShowSelectPart still gets what was typed even when the box is
        /// cleared.
        /// </summary>
        void Control_TextChanged(object sender, EventArgs e)
        {

            TextBox textControl = (sender as TextBox);
            //Remove TextChange Event
            textControl.TextChanged -= new EventHandler(Control_TextChanged);

            //Prevent action when new chars typed befor prevous showing
            string remainedText = textControl.Text;
            // The box is cleared only when the current row already holds a part code.
            if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                textControl.Text = string.Empty;
            //Add Event again
            textControl.TextChanged += new EventHandler(Control_TextChanged);
            ShowSelectPart(remainedText);

            // After the part search, one subscription of this handler is removed again.
            textControl.TextChanged -= new EventHandler(Control_TextChanged);
        }

        /// <summary>
        /// Backspace empties the whole box; any other released key opens part selection with an
        /// empty filter.
        /// </summary>
        void Control_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            if (e.KeyCode == Keys.Back)
            {
                txt.Text = string.Empty;
            }
            else
                ShowSelectPart("");
        }

        /// <summary>
        /// Recomputes Kol only while the Count column holds the current cell and that cell has a
        /// value. double.TryParse with no culture uses the current culture, and text that does not
        /// parse is ignored. Example: Zarib 6 and typed 2 give Kol "12" followed by the unit name,
        /// and then ShowCountPUnit(2) runs.
        /// </summary>
        void Control_Count_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (sender as TextBox);
            double Count;
            if (double.TryParse(txt.Text, out Count))
                if (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index && gridFactor.CurrentCell.Value != null)
                {
                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib"].Value, CultureInfo.InvariantCulture) * Count + " " + gridFactor.Rows[SelectedRow].Cells["Unit"].Value;
                    ShowCountPUnit(Count);
                }
        }

        /// <summary>
        /// Enter in the new sell price cell moves on to the next row or adds a row.
        /// </summary>
        void Control_NewRow_FromNewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddNewRowWithCondition();
            }
        }

        /// <summary>
        /// Enter moves to the NewSellPrice cell of the same row only when CheckUnitPriceCell
        /// accepts the unit price.
        /// </summary>
        void Control_NewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (CheckUnitPriceCell())
                {
                    gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["NewSellPrice"];
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Same rule as Control_KeyUp, but it runs on preview, before the box handles the key.
        /// </summary>
        void Control_SelectPart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                (sender as TextBox).Text = string.Empty;
            }
            else
                ShowSelectPart("");

        }

        void Control_NewRow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddNewRowWithCondition();
            }
        }

        /// <summary>
        /// Enter in the unit price cell moves on only when CheckUnitPriceCell accepts the price.
        /// </summary>
        void Control_NewRow_FromUnitPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (CheckUnitPriceCell())
                {
                    AddNewRowWithCondition();
                }
                else
                {
                }
            }
        }

        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCustomerTel.Focus();
            }

        }

        /// <summary>
        /// More than 8 characters are ignored. With 8 digits the largest value is 99,999,999, which
        /// fits in Int32. Text with non-digit characters would make Convert.ToInt32 throw here.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            if (txtCCode.Text.Length > 8)
                return;
            if (txtCCode.Text != string.Empty)
            {
                int customerCCode = Convert.ToInt32(txtCCode.Text);
                // Selecting by value raises cmbCustomer_SelectedIndexChanged. If no customer has
                // this code, the label gets whatever text the combo shows.
                cmbCustomer.SelectedValue = customerCCode;
                lblCustomer.Text = cmbCustomer.Text;
                BindSchemeSellPrice(customerCCode);
            }
            else
                cmbCustomer.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the price schemes for a customer into ChSchemeSellPrice. When the query does not
        /// return exactly one row, a placeholder row with code 0 is put first. Its four values are
        /// assigned by position, so they must match the column order of v_Customer_SchemeSellPrice.
        /// </summary>
        private void BindSchemeSellPrice(int CCode)
        {
            string qu = "select * from v_Customer_SchemeSellPrice where ccode = " + CCode;
            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(qu);
            if (dt != null && dt.Rows.Count == 1)
            {

            }
            else
            {
                object[] data = { 0, 0, "انتخاب کنید...", 0 };
                DataRow newRow = dt.NewRow();
                newRow.ItemArray = data;
                dt.Rows.InsertAt(newRow, 0);
            }
            if (dt.Rows.Count > 0)
            {
                // The combo and its label are shown and bound only when chActiveFormulpart is on.
                // When it is off their visibility is left as it was. SelectedIndex 0 picks the
                // placeholder when one was inserted.
                if (jalneTix.Properties.Settings.Default.chActiveFormulpart)
                {
                    ChSchemeSellPrice.Visible = true;
                    lblSchemeSellPrice.Visible = true;
                    ChSchemeSellPrice.DataSource = dt;
                    ChSchemeSellPrice.ValueMember = "CodePrice";
                    ChSchemeSellPrice.DisplayMember = "name";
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
        /// '\r' is Enter. With no matched customer the selection dialog opens; otherwise focus
        /// moves on to product code entry.
        /// </summary>
        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
                else
                    txtPCodeManual.Focus();
            }
        }

        private void txtPCodeManual_KeyDown(object sender, KeyEventArgs e)
        {
            // Numpad + and - change the current row's count by the typed amount, and only when
            // AddOrMinusInSellFactor is on. The first test is a separate if, so after + the
            // remaining checks still run and match nothing.
            if (e.KeyData == Keys.Add && jalneTix.Properties.Settings.Default.AddOrMinusInSellFactor)
            {
                AdditionalAction(1);
            }
            if (e.KeyData == Keys.Subtract && jalneTix.Properties.Settings.Default.AddOrMinusInSellFactor)
            {
                AdditionalAction(-1);
            }
            else if (e.KeyData == Keys.Enter)
            {
                ShowSelectPart();
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
                e.Handled = true;
        }

        /// <summary>
        /// Adds Sign times the amount in txtPCodeManual to the Count of the selected row. An empty
        /// box means a step of 1. Text containing '+', '-' or '.' is only selected, not applied. A
        /// count that would drop to 0 or below becomes 1. The box is cleared after a change, but
        /// not when stock refuses the change.
        /// </summary>
        public void AdditionalAction(int Sign)
        {
            long partCode;
            if (SelectedRow == -1)
                return;
            // An empty or non-numeric part code cell leaves partCode at 0, and the stock query
            // then runs with PCode=0.
            long.TryParse(Convert.ToString(gridFactor.Rows[SelectedRow].Cells[PCode.Index].Value, CultureInfo.InvariantCulture), out partCode);
            string existQuery = "select Exist from Part where PCode=" + partCode;

            existQuery = existQuery ?? "";
            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(existQuery);
            float Am = 0;

            if (txtPCodeManual.Text.Trim() == "")
            {
                Am = 1;
            }

            if (SelectedRow != -1)
            {
                if (txtPCodeManual.Text.Any(c => c == '+' || c == '-' || c == '.'))
                {
                    txtPCodeManual.SelectAll();
                }
                else
                {

                    DataGridViewRow row = gridFactor.Rows[SelectedRow];
                    bool wrongCount = false;
                    // Rows whose PUnitCode is 2 or 3 always accept fractions. Other rows accept a
                    // '/' in the typed amount only when their IsDecimal cell is true.
                    if (Convert.ToInt32(row.Cells["PUnitCode"].Value) != 2 && Convert.ToInt32(row.Cells["PUnitCode"].Value) != 3)
                        if (txtPCodeManual.Text.Any(c => c == '/'))
                        {
                            wrongCount = gridFactor.Rows[SelectedRow].Cells["IsDecimal"].Value == DBNull.Value || !Convert.ToBoolean(gridFactor.Rows[SelectedRow].Cells["IsDecimal"].Value);
                        }
                    if (wrongCount)
                    {
                        ShowMessage("با توجه واحد کالا مقدار وارد شده صحیح نمیباشد", 25, 1000);
                    }
                    else
                    {
                        bool isDecimalCount;
                        if (Convert.ToInt32(row.Cells["PUnitCode"].Value) != 2 && Convert.ToInt32(row.Cells["PUnitCode"].Value) != 3)
                            isDecimalCount = gridFactor.Rows[SelectedRow].Cells["IsDecimal"].Value != DBNull.Value && Convert.ToBoolean(gridFactor.Rows[SelectedRow].Cells["IsDecimal"].Value);
                        else
                            isDecimalCount = true;
                        if (isDecimalCount)
                        {

                            // The amount is parsed only when it was not set to 1 from an empty
                            // box. On Windows 10 both values are parsed with the invariant
                            // culture, otherwise with the current culture.
                            if (Am != 1)
                                Am = jalneTix.App_Data.AutenticationCls.IsWin10 ? Convert.ToSingle(txtPCodeManual.Text, CultureInfo.InvariantCulture) : Convert.ToSingle(txtPCodeManual.Text);
                            float A = jalneTix.App_Data.AutenticationCls.IsWin10 ? Convert.ToSingle(row.Cells[Count.Name].Value, CultureInfo.InvariantCulture) : Convert.ToSingle(row.Cells[Count.Name].Value);  // Avalie 
                            float b = Sign * Am + A;
                            // Fractional path, with no stock check. Example: Count 2.5, step -1
                            // gives 1.5; Count 1, step -1 gives 0, which is stored as "1". Any '/'
                            // in the formatted result is turned into '.'.
                            row.Cells["Count"].Value = b > 0 ? b.ToString().Replace('/', '.') : "1";
                        }
                        else
                        {
                            if (Am != 1)
                                Am = Convert.ToInt64(txtPCodeManual.Text);
                            long A = (Convert.ToInt64(row.Cells[Count.Name].Value));
                            // Whole-unit path. The new count is checked against Exist from the
                            // Part table, and the row changes when stock covers it or the count
                            // is lowered. Example: Exist 5, Count 5, step +1 gives 6, which is
                            // refused with a message.
                            float b = Sign * Am + A;
                            // If the stock query returned nothing, the count is left as it was,
                            // but the box is still cleared.
                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    int ex = Convert.ToInt32(dt.Rows[0]["Exist"].ToString());
                                    if (ex >= b || Sign < 0)
                                    {
                                        row.Cells[Count.Name].Value = b > 0 ? b : 1;
                                    }
                                    else
                                    {
                                        MyMessageBox.Show("موجودی شما کمتر از تعداد ورودی است", "", MyMessageBox.Icon.Info);
                                        return;
                                    }
                                }
                            }
                        }
                        txtPCodeManual.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the part whose code is in txtPCodeManual. It records the start time in
        /// Connection.First. It closes the slider panels when fast part selection is on and the
        /// slider is not locked. It keeps only digits, so "12a-3" becomes "123", before
        /// ShowPartWithCode(true) runs.
        /// </summary>
        private void ShowSelectPart()
        {

            jalneTix.App_Data.Connection.First = DateTime.Now;
            if (jalneTix.Properties.Settings.Default.chPartFastSellFactor && !jalneTix.Properties.Settings.Default.SliderLock)
            {
                Slider.ClosePanels();
            }
            txtPCodeManual.Text = new string(txtPCodeManual.Text.Where(c => char.IsDigit(c)).ToArray());
            ShowPartWithCode(true);

            // Selecting the text lets the next code typed replace it.
            txtPCodeManual.SelectAll();

            try
            {
                if (SelectedRow > -1)
                {
                    // Scrolls so the selected row is the first one shown; an exception from this
                    // is reported through ErrorHandler.
                    gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا  ", ex, true);
            }
        }

        /// <summary>
        /// Shared by the on-screen number buttons. The button's text is typed into txtPCodeManual
        /// as keystrokes. SendKeys treats characters such as +, ^, % and braces as special codes,
        /// not as literal text.
        /// </summary>
        private void btnNum1_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            txtPCodeManual.Focus();
            SendKeys.Send(btn.Text);
        }

        private void UISetting()
        {
            try
            {
                // Plain users cannot edit the unit price.
                if ((Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Enums.UserType.User)
                {
                    gridFactor.Columns["UnitPrice"].ReadOnly = true;
                }

                if (jalneTix.Properties.Settings.Default.ShowZaribFactor)
                {
                    // The Zarib column is shown only when ShowZaribFactor is on and UsePunit is 0.
                    if (jalneTix.Properties.Settings.Default.UsePunit == 0)
                        gridFactor.Columns["Zarib"].Visible = true;
                }

                gridFactor.Columns["PCodeManual"].Visible = jalneTix.Properties.Settings.Default.BarCodeFactor || jalneTix.Properties.Settings.Default.PCodeFactor;
                EmptyLbls();

                txtSumKoli.TxtPriceWithZero();
                txtSum.TxtPriceWithZero();
                txtTakhfifSum.TxtPriceWithZero();
                txtCCode.TxtNumeric();
                this.GlobalInterface();
                splitContainer1.Panel1Collapsed = jalneTix.Properties.Settings.Default.SellFactorSplitCollapsed;
                // One chained assignment turns all editing controls on or off together, following
                // _EnableUpdate.
                gridFactor.Enabled = btnNaghd.Enabled = btnCart.Enabled = btnNesie.Enabled = btnSave.Enabled = txtCCode.Enabled = cmbCustomer.Enabled = _EnableUpdate;

                // Height is the primary screen's working area less 5 pixels, and the form is then
                // centered.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                this.CenterToScreen();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Fills the grid from a saved invoice, or from a pre-invoice when _IsPreFac is set. Header
        /// values such as FType, customer, name and phone come from the first row. An empty result
        /// therefore throws at dt.Rows[0] and ends in the catch.
        /// </summary>
        private void ShowFacList()
        {
            try
            {
                DataTable dt = new DataTable();
                if (_IsPreFac)
                    dt = jalneTix.App_Data.PreFacCls.ShowFacList(_FacMaliCode);
                else
                    dt = jalneTix.App_Data.FacCls.ShowFacList(_FacMaliCode);
                FType = (Enums.FacType)Convert.ToInt32(dt.Rows[0]["FMTypeCode"]);
                IsShowing = true;
                // Each Rows.Add raises gridFactor_RowsAdded, which points SelectedRow at the new
                // row. ShowPartInGrid and ShowOtherInfo then write into that row. IsShowing is
                // true for the whole loop and is cleared before CalcTotal.
                foreach (DataRow item in dt.Rows)
                {
                    this.gridFactor.Rows.Add();
                    ShowPartInGrid(item);
                    ShowOtherInfo(item);
                }
                IsShowing = false;
                CalcTotal();
                string facCode = dt.Rows[0]["FacMaliCodeManual"].ToString();

                cmbCustomer.SelectedValue = dt.Rows[0]["CCodeManual"];

                // Each optional column is shown when its setting is on, or when at least one row
                // has a value for it that is neither DBNull nor "0".
                gridFactor.Columns["Avarez"].Visible = dt.Rows.OfType<DataRow>().Any(p => (p["Avarez"] != DBNull.Value && p["Avarez"].ToString() != "0") || Settings.Default.AvarezFactor);
                gridFactor.Columns["Garanty"].Visible = dt.Rows.OfType<DataRow>().Any(p => (p["GarantyDate"] != DBNull.Value && p["GarantyDate"].ToString() != "0") || Settings.Default.GarantyFactor);
                gridFactor.Columns["Maliat"].Visible = dt.Rows.OfType<DataRow>().Any(p => (p["Maliat"] != DBNull.Value && p["Maliat"].ToString() != "0") || Settings.Default.MaliatFactor);
                gridFactor.Columns["DarsadTakhfif"].Visible = dt.Rows.OfType<DataRow>().Any(p => (p["DarsadTakhfif"] != DBNull.Value && p["DarsadTakhfif"].ToString() != "0") || Settings.Default.DarsadTakhfifFactor);
                gridFactor.Columns["SabetTakhfif"].Visible = dt.Rows.OfType<DataRow>().Any(p => (p["SabetTakhfif"] != DBNull.Value && p["SabetTakhfif"].ToString() != "0") || Settings.Default.SabetTakhfifFactor);


                txtMotafareghe.Text = dt.Rows[0]["LNameFName"].ToString();
                txtCustomerTel.Text = dt.Rows[0]["Tel"].ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Copies the stored count, price, factor, store, total and comment of an invoice line into
        /// the selected row. It also shows the count in the alternative unit.
        /// </summary>
        private void ShowOtherInfo(DataRow item)
        {
            try
            {
                gridFactor.Rows[SelectedRow].Cells[Count.Name].Value = item["Count"];
                this.ShowCountPUnit(Convert.ToDouble(item["Count"], CultureInfo.InvariantCulture));
                gridFactor.Rows[SelectedRow].Cells[UnitPrice.Name].Value = item["Price"];
                gridFactor.Rows[SelectedRow].Cells[Zarib.Name].Value = item["Zarib"];
                gridFactor.Rows[SelectedRow].Cells[AnbarCode.Name].Value = item["AnbarCode"];
                gridFactor.Rows[SelectedRow].Cells[Sum.Name].Value = item["TotalPrice"];
                gridFactor.Rows[SelectedRow].Cells[Description.Name].Value = item["Comment"];
                // NewSellPrice is filled only when this is a purchase invoice with a last sell
                // price, or when the row has a sell price. The else belongs to the inner if. So
                // the last sell price is used when UseLastSellPriceFactor is on and one exists,
                // and the sell price otherwise.
                if ((FType == Enums.FacType.Kharid && gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value != null) || gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value != null)
                    if (jalneTix.Properties.Settings.Default.UseLastSellPriceFactor && gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value != null)
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value.ToString().ConvertToPrice();
                    else
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value.ToString().ConvertToPrice();

            }

            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }

        /// <summary>
        /// Add new row or jump selected row to next one
        /// </summary>
        void AddNewRowWithCondition()
        {

            // On the last row with a part, a new row is added. On an earlier row, selection moves
            // to the next row. On a last row with no part, nothing happens.
            if (gridFactor.Rows.Count == gridFactor.CurrentRow.Index + 1 && gridFactor.CurrentRow.Cells["PCode"].Value != null)
                AddNewRow();
            else if (gridFactor.Rows.Count > gridFactor.CurrentRow.Index + 1)
                SelectNextRow();
        }
        /// <summary>
        /// Only for a row that already has a part. A modal FrmSelectPUnit opens for that part and
        /// invoice type. If a unit is chosen, its name, code, factor, converted count, Kol text and
        /// price are copied into the row, and the UnitPrice cell is selected.
        /// </summary>
        private void ShowSelectUnit()
        {
            try
            {
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                {
                    FrmSelectPUnit frm = new FrmSelectPUnit(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value), FType);
                    frm.ShowDialog(this);
                    if (frm.dtSelectedPart != null)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Unit"].Value = frm.dtSelectedPart["PUnitName"];
                        gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = frm.dtSelectedPart["PUnitCode"];
                        gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = frm.dtSelectedPart["Zarib"];
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = frm.dtSelectedPart["KolCount"];
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = frm.dtSelectedPart["KolName"];
                        gridFactor.Rows[SelectedRow].Cells["Sum"].Value = frm.dtSelectedPart["Price"];
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        private void ChangeBtnEnables(Button btn)
        {
            btn.Enabled = false;
        }
        #endregion

    }
}
