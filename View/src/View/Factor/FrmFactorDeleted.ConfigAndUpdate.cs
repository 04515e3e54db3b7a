/*
 * Turns the invoice grid and header controls into data for FacCls, and sets up the form for each
 * invoice kind. Each Config method sets FType, picks which panels, buttons and grid columns are
 * visible, and builds the caption from a button's Tag or from FactorNumber. Later code reads FType
 * to decide what to show and what to save. Fields such as _FacMaliCode, _FacMaliCodeManual,
 * FactorNumber, allow and SelectedRow carry state between handlers. NaghdRegisterProcess must
 * create the three payment tables (chandDt, dtkharji, dtch) before InsertFac or UpdateFac runs,
 * because UpdateFac sends them unchanged to FacCls.Update. The remaining members handle customer
 * search, a background load of recent factors, warehouse selection and vertical header painting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View.Factor;
using Microsoft.CSharp;
using View.Customer;
using View.Anbar;
using jalneTix;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Copies every grid row that has a PCode into a new table. Columns.Add(name) gives
        /// string-typed columns, so each number stored here becomes text. PIndex counts only the
        /// kept rows: if grid rows 0 and 2 have codes and row 1 does not, they get PIndex 1 and 2.
        /// Price3 to Price5, CustomerPrice and FinalPrice are never written here and stay DBNull.
        /// </summary>
        private DataTable FillDataTable()
        {
            DataTable dt = new DataTable();

            string[] columns = {
                    "PIndex"
                    ,"PCode"
                    ,"PName"
                    ,"PUnitCode"
                    ,"PUnitName"
                    ,"Zarib"
                    ,"Count"
                    ,"Price"
                    ,"NewSellPrice"
                    ,"TotalPrice"
                    ,"DarsadTakhfif"
                    ,"Maliat"
                    ,"Avarez"
                    ,"GarantyDate"
                    ,"Comment"
                    ,"AnbarCode"
                    ,"SabetTakhfif"
                    ,"Amount"

                    ,"Price1"
                    ,"Price2"
                    ,"Price3"
                    ,"Price4"
                    ,"Price5"
                    ,"basePrice"
                    ,"CustomerPrice"
                    ,"FinalPrice"
                };

            foreach (var s in columns)
            {
                dt.Columns.Add(s);
            }

            // counter is the index in the output table, so it lags j whenever a grid row is
            // skipped.
            int counter = 0;
            for (int j = 0; j < gridFactor.Rows.Count; j++)
            {
                // Rows with no product code are skipped, such as the grid's empty new-row line.
                if (gridFactor.Rows[j].Cells["PCode"].Value != null)
                {
                    dt.Rows.Add();
                    dt.Rows[counter]["PIndex"] = counter + 1;
                    // Only NewSellPrice, SabetTakhfif, Garanty, Description and the Price cells
                    // are null-checked. Any other required cell that is null throws here.
                    // float.Parse reads the text with the current culture.
                    dt.Rows[counter]["PName"] = gridFactor.Rows[j].Cells["PName"].Value.ToString();
                    dt.Rows[counter]["PCode"] = Convert.ToInt64(gridFactor.Rows[j].Cells["PCode"].Value);
                    dt.Rows[counter]["PUnitCode"] = Convert.ToInt16(gridFactor.Rows[j].Cells["PUnitCode"].Value);
                    dt.Rows[counter]["PUnitName"] = gridFactor.Rows[j].Cells["Unit"].Value.ToString();
                    dt.Rows[counter]["AnbarCode"] = gridFactor.Rows[j].Cells["AnbarCode"].Value.ToString();
                    dt.Rows[counter]["Zarib"] = float.Parse(gridFactor.Rows[j].Cells["Zarib"].Value.ToString());
                    dt.Rows[counter]["Count"] = float.Parse(gridFactor.Rows[j].Cells["Count"].Value.ToString());
                    dt.Rows[counter]["Price"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["UnitPrice"].Value.ToString());
                    // An empty NewSellPrice cell is saved as 0 rather than left blank.
                    dt.Rows[counter]["NewSellPrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["NewSellPrice"].Value == null ? "0" : gridFactor.Rows[j].Cells["NewSellPrice"].Value.ToString());
                    dt.Rows[counter]["TotalPrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["Sum"].Value.ToString());
                    dt.Rows[counter]["DarsadTakhfif"] = float.Parse(gridFactor.Rows[j].Cells["DarsadTakhfif"].Value.ToString());
                    dt.Rows[counter]["Maliat"] = float.Parse(gridFactor.Rows[j].Cells["Maliat"].Value.ToString());
                    dt.Rows[counter]["Avarez"] = float.Parse(gridFactor.Rows[j].Cells["Avarez"].Value.ToString());
                    dt.Rows[counter]["SabetTakhfif"] = gridFactor.Rows[j].Cells["SabetTakhfif"].Value == null ? 0 : Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["SabetTakhfif"].Value.ToString());
                    // The Garanty cell only acts as a switch: when it has a value, the separate
                    // GarantyDate cell is copied.
                    if (gridFactor.Rows[j].Cells["Garanty"].Value != null) dt.Rows[counter]["GarantyDate"] = gridFactor.Rows[j].Cells["GarantyDate"].Value;
                    if (gridFactor.Rows[j].Cells["Description"].Value != null) dt.Rows[counter]["Comment"] = gridFactor.Rows[j].Cells["Description"].Value.ToString();
                    dt.Rows[counter]["Amount"] = gridFactor.Rows[j].Cells["Kol"].Value.ToString();
                    //Prices
                    if (Price1.Visible) dt.Rows[counter]["Price1"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["Price1"].Value != null ? gridFactor.Rows[j].Cells["Price1"].Value.ToString() : "0");
                    // Price1, Price2 and basePrice are filled only when the matching grid column
                    // is visible; otherwise they stay DBNull.
                    if (Price2.Visible) dt.Rows[counter]["Price2"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["Price2"].Value != null ? gridFactor.Rows[j].Cells["Price2"].Value.ToString() : "0");
                    if (PurePrice.Visible) dt.Rows[counter]["basePrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[j].Cells["PurePrice"].Value != null ? gridFactor.Rows[j].Cells["PurePrice"].Value.ToString() : "0");
                    counter++;
                }
            }

            // Count was stored as culture-formatted text, so every '/' becomes '.'. For example,
            // "2/5" is saved as "2.5".
            dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
            {
                p["Count"] = p["Count"].ToString().Replace('/', '.');
            });

            return dt;
        }

        /// <summary>
        /// Spreads the freight in txtKeraye evenly over the total item count and adds that share to
        /// each row's LastBuyPrice. Example: freight 1000 over counts 3 and 7 gives a sum of 10 and
        /// 100 per unit, so a row with LastBuyPrice 5000 gets a FinalPrice of 5100. If the counts
        /// sum to 0, float division gives Infinity or NaN.
        /// </summary>
        private void SumCountGrid()
        {
            float sumCounts = 0;
            // Both loops stop before the last grid row, which is left out of the sum and gets no
            // FinalPrice.
            for (int i = 0; i < gridFactor.Rows.Count - 1; i++)
            {
                sumCounts += AutenticationCls.IsWin10 == true ? float.Parse(gridFactor.Rows[i].Cells["Count"].Value.ToString()) : float.Parse(gridFactor.Rows[i].Cells["Count"].Value.ToString());
            }
            float keraye = float.Parse(txtKeraye.Text);
            float finalPrice = keraye / sumCounts;

            // Rounds the per-unit share to two decimals. Math.Round works on double here, and the
            // result is parsed back into a float.
            finalPrice = float.Parse(Math.Round(finalPrice, 2).ToString());
            gridFactor.Columns["FinalPrice"].Visible = true;
            for (int i = 0; i < gridFactor.Rows.Count - 1; i++)
            {
                // LastBuyPrice must hold whole-number text; a null or fractional value throws.
                long LastBuyPrice = Convert.ToInt64(gridFactor.Rows[i].Cells["LastBuyPrice"].Value.ToString());
                gridFactor.Rows[i].Cells["FinalPrice"].Value = finalPrice + LastBuyPrice;
            }
            DataTable dt = null;
            dt = gridFactor.DataSource as DataTable;
            if (dt != null && dt.Rows.Count > 0)
            {
                int count = dt.Rows.Count - 1;
            }
        }

        private long? GetFactorKharidCode()
        {
            // An empty purchase-code box gives null. Text that is not numeric throws
            // FormatException.
            return txtFacKharidCode.Text.Trim() != string.Empty ? (long?)Convert.ToInt64(txtFacKharidCode.Text.Trim()) : null;
        }

        private void ArrangeRows()
        {
            // Numbers the Row cells 1, 2, 3… in display order, including the last row.
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                gridFactor.Rows[i].Cells["Row"].Value = i + 1;
            }
        }

        /// <summary>
        /// A pre-factor hides every payment and save button, so it cannot be settled from this
        /// form.
        /// </summary>
        private void ConfigPreFac()
        {
            btnNesie.Visible = btnNaghd.Visible
                = btnCart.Visible = btnSave.Visible = false;

            ShowVisitorDetail();

            FType = Enums.FacType.PreFac;
            // The Tag takes the manual code only when it is still empty and no saved factor is
            // loaded (_FacMaliCode == -1). The caption then shows that number.
            if (btnPreFac.Tag == null && _FacMaliCode == -1) btnPreFac.Tag = _FacMaliCodeManual;
            lblFacType.Text = "پیش فاکتور شماره " + btnPreFac.Tag;
            gridFactor.Columns["AnbarName"].Visible = false;
        }

        /// <summary>
        /// For a sale, the caption depends on two fields. If FactorNumber is -1 and allow is not
        /// true, it shows fixed text plus the Tag. If allow is true, it shows only FactorNumber and
        /// _FacMaliCodeManual is reset to GetMaxCode. In any other case the caption stays as it
        /// was.
        /// </summary>
        private void ConfigForosh()
        {
            Flagforoosh = true;
            ShowVisitorDetail();
            gridFactor.Columns["Difference"].Visible = Properties.Settings.Default.ShowPriceDifferenceFactor;
            FType = Enums.FacType.Forosh;
            if (btnForosh.Tag == null && _FacMaliCode == -1) btnForosh.Tag = _FacMaliCodeManual;
            if (FactorNumber == -1 && allow != true) lblFacType.Text = "فاکتور حذف شده شماره " + btnForosh.Tag;
            else if (allow == true)
            {
                lblFacType.Text = FactorNumber.ToString();
                _FacMaliCodeManual = GetMaxCode(FType);
            }
        }

        /// <summary>
        /// Purchases and purchase returns never show the visitor, deliverer or driver panels. For
        /// other types, each panel is shown when its setting is on. Its combo is filled once, only
        /// while its DataSource is still null. Panels are never hidden here.
        /// </summary>
        private void ShowVisitorDetail()
        {
            if (FType != Enums.FacType.BargashtAzKharid && FType != Enums.FacType.Kharid)
            {
                if (Properties.Settings.Default.RegisterVisitorFactor)
                {
                    pnlVisitor.Visible = true;
                    if (cmbVisitor.DataSource == null)
                        ComboVisitorDataSource();
                }
                if (Properties.Settings.Default.RegisterTahvildarFactor)
                {
                    pnlTahvildar.Visible = true;
                    if (cmbTahvildar.DataSource == null)
                        ComboTahvildarDataSource();
                }
                if (Properties.Settings.Default.RegisterRanandeFactor)
                {
                    pnlRanande.Visible = true;
                    if (cmbRanande.DataSource == null)
                        ComboRanandeDataSource();
                }
            }
        }

        /// <summary>
        /// A purchase return only sets the type and caption; it does not call ShowVisitorDetail.
        /// </summary>
        private void ConfigBarKharid()
        {
            FType = Enums.FacType.BargashtAzKharid;
            if (btnBarKharid.Tag == null && _FacMaliCode == -1) btnBarKharid.Tag = _FacMaliCodeManual;
            lblFacType.Text = "فاکتور برگشت از خرید شماره " + btnBarKharid.Tag;
        }

        private void ConfigBarForosh()
        {
            FType = Enums.FacType.BargashtAzForosh;
            ShowVisitorDetail();
            if (btnBarForosh.Tag == null && _FacMaliCode == -1) btnBarForosh.Tag = _FacMaliCodeManual;
            lblFacType.Text = "فاکتور برگشت از فروش شماره " + btnBarForosh.Tag;
        }

        /// <summary>
        /// Shows the purchase-code panel that GetFactorKharidCode reads. It also shows the
        /// new-sell-price columns when UpdateSellPriceFactor is on. Captions follow the same
        /// FactorNumber/allow rules as ConfigForosh.
        /// </summary>
        private void ConfigKharid()
        {
            Flagkharid = true;
            FType = Enums.FacType.Kharid;
            pnlFacKharid.Visible = true;
            if (btnKharid.Tag == null && _FacMaliCode == -1) btnKharid.Tag = _FacMaliCodeManual;
            gridFactor.Columns["NewSellPrice"].Visible = Properties.Settings.Default.UpdateSellPriceFactor;
            gridFactor.Columns["PrecentSellPrice"].Visible = Properties.Settings.Default.UpdateSellPriceFactor;
            if (FactorNumber == -1 && allow != true) lblFacType.Text = "فاکتور خرید شماره " + btnKharid.Tag;
            else if (allow == true)
            {
                lblFacType.Text = FactorNumber.ToString();
                _FacMaliCodeManual = GetMaxCode(FType);
            }
        }

        /// <summary>
        /// Waste invoices hide payment and save buttons and every discount, tax and base-price
        /// column, but keep the customer controls and recent-factors panel visible.
        /// </summary>
        private void ConfigZateyat()
        {
            FType = Enums.FacType.Zayeat;
            ShowVisitorDetail();
            // Unlike the other Config methods, the Tag is replaced when it is empty or when no
            // saved factor is loaded.
            if (btnZayeat.Tag == null || _FacMaliCode == -1) btnZayeat.Tag = _FacMaliCodeManual;
            lblFacType.Text = "فاکتور ضایعات شماره " + btnZayeat.Tag;

            btnSave.Visible = btnNesie.Visible = false;
            btnNaghd.Visible = btnCart.Visible = false;
            gridFactor.Columns["Avarez"].Visible = false;
            gridFactor.Columns["DarsadTakhfif"].Visible = false;
            gridFactor.Columns["PurePrice"].Visible = false;
            gridFactor.Columns["SabetTakhfif"].Visible = false;
            gridFactor.Columns["Maliat"].Visible = false;

            txtCCode.Visible = cmbCustomer.Visible = true;
            btnSabeghe.Visible = true;
            btnAddCustomer.Visible = true;
            lblCustomerName.Visible = true;

            pnlRecentFactors.Visible = true;
            lblWarningBargashti.Visible = false;
            gridFactor.Focus();
        }

        /// <summary>
        /// Loads the selected customer's other factors of the current type into the side grid
        /// without blocking the form. It runs only when the customer combo's value is not "0".
        /// </summary>
        private void ShowRecentFactors()
        {
            if (cmbCustomer.SelectedValue.ToString() != "0")
            {
                var index = cmbFacType.SelectedIndex;
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Finds the internal CCode by matching the typed manual code against the
                        // combo's table. If nothing matches, FirstOrDefault returns null and the
                        // exception is caught below.
                        int ccode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>()
                            .FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                        var dt = new DataTable();

                        //گرفتن فاکتور هایی که در حال حاضر در گرید فاکتور نمایش داده نمی شوند
                        dt = FacCls.ShowInMiniGrid((int)FType, ccode);
                        // Drops the factor currently open in the form by comparing
                        // FacMaliCodeManual. If nothing remains, dt becomes null and the side grid
                        // is cleared.
                        var NotInThis = from p in dt.Rows.OfType<DataRow>() where p["FacMaliCodeManual"].ToString() != _FacMaliCodeManual.ToString() select p;
                        if (NotInThis.Any())
                            dt = NotInThis.CopyToDataTable();
                        else dt = null;

                        // The grid belongs to the UI thread, so the result is handed over through
                        // BeginInvoke rather than set from the worker thread.
                        gridRecentFactors.BeginInvoke(
                            new MethodInvoker(() =>
                            {
                                gridRecentFactors.AutoGenerateColumns = false;
                                gridRecentFactors.DataSource = dt;
                            }));
                    }
                    catch (Exception) { }
                    // Any failure is swallowed, so the side grid simply keeps its previous
                    // content.
                    System.Threading.Thread.CurrentThread.Abort();
                }).Start();
            }
        }

        /// <summary>
        /// Runs ShowPrice again for each row that has a non-empty product code.
        /// </summary>
        private void ChangePrices()
        {
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                if (gridFactor.Rows[i].Cells["PCode"].Value != null &&
                    gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                {
                    ShowPrice(i);
                }
            }
        }

        /// <summary>
        /// Lets the user pick a warehouse for the selected row. A dialog Code of -1 means nothing
        /// was chosen, and the row stays as it was.
        /// </summary>
        private void ShowSelectAnbar()
        {
            var frm = ShowForms.Anbar.FrmSelectAnbarDialog();
            if (frm.Code != -1)
            {
                string pcodemanual = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
                // Stock is reloaded only when the warehouse really changes. The new warehouse's
                // Exist value replaces the old one, and the quick-info panel is refreshed.
                if (Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value.ToString()) != frm.Code)
                {
                    DataTable dt = PartCls.ShowPartWithPManual(pcodemanual, (short)frm.Code);
                    if (dt.Rows.Count > 0)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Exist"].Value = dt.Rows[0]["Exist"].ToString();
                        ShowQuickInfo();
                    }
                }
                // The name and code are written even when the warehouse is unchanged.
                gridFactor.Rows[SelectedRow].Cells["AnbarName"].Value = frm.Name;
                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = frm.Code;
            }
            Controller.Utility.ReleaseMemory(frm);
        }

        /// <summary>
        /// Saves the whole invoice total as cash to the logged-in user's cash box. If no cash box
        /// is set (-1), it returns false and saves nothing.
        /// </summary>
        private bool NaghdRegisterProcess()
        {
            CashCode = AutenticationCls.cashcode;
            if (CashCode != -1)
            {
                // The card, external-cheque and cheque tables are created empty here because
                // InsertFac and UpdateFac pass them on, and a cash-only invoice has no such rows.
                CreadteCartDt();
                CreadteChDt();
                CreateDtCheque(dtch);

                // A new factor (_FacMaliCode == -1) is inserted; an existing one is updated. In
                // both cases nesie and card amounts are 0.
                if (_FacMaliCode == -1) InsertFac(0, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, CashCode, null);
                else UpdateFac(0, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, CashCode, null);
                return true;
            }
            else return false;
        }

        private void CreadteChDt()
        {
            // Columns get no type, so they default to string, unlike chandDt and dtch.
            dtkharji = new DataTable();
            dtkharji.Columns.Add("ChequeCode");
            dtkharji.Columns.Add("Value");
            dtkharji.Columns.Add("ChStateCode");
        }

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
        /// Gives the cheque table typed columns for dates, amounts, states and display names, plus
        /// an IndexCh counter column.
        /// </summary>
        private void CreateDtCheque(DataTable dtch)
        {
            // The new table is built in the parameter and then stored in the dtch field.
            dtch = new DataTable();
            dtch.Columns.Add("ChequeCode", typeof(int));
            dtch.Columns.Add("ChType", typeof(byte));
            dtch.Columns.Add("ChBank", typeof(int));
            dtch.Columns.Add("Serial", typeof(long));
            dtch.Columns.Add("CreationDate", typeof(DateTime));
            dtch.Columns.Add("SarResidDate", typeof(DateTime));
            dtch.Columns.Add("Value", typeof(long));
            dtch.Columns.Add("ChState", typeof(byte));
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
            dtch.Columns.Add("IndexCh", typeof(int));
            this.dtch = dtch;
        }

        /// <summary>
        /// Typing in the customer combo opens a search dialog. The Tag is a one-shot flag: 1 means
        /// the next text change comes from a selection and must be ignored.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            var opendStatus = ExtentionFunctions.OpenSelecteds[this, cmbCustomer];
            // Changes from opening the list or from arrow-key movement never open the dialog.
            if(opendStatus.isDrropedDown)
            {
                return ;
            }

            if(opendStatus.isUpDown)
            {
                return;
            }

            // After Enter, the flag is raised so the change that follows is not treated as typing.
            if(opendStatus.isEnter)
            {
                cmbCustomer.Tag = 1;
            }
            else
            {
                // Only changes typed while the combo itself has focus count.
                if (Utility.GetFocusedControl().Name != cmbCustomer.Name) return;
                // A raised flag is cleared and that one change is ignored, so the next typed
                // change opens the dialog again.
                if (cmbCustomer.Tag != null && (int)cmbCustomer.Tag == 1)
                {
                    cmbCustomer.Tag = 0;
                    return;
                }
                cmbCustomer.Tag = 1;
                FrmSelectCustomer frm = new FrmSelectCustomer(cmbCustomer.Text.Trim());
                frm.ShowDialog();
                if (frm.dtSelectedCustomer != null)
                {
                    // The handler is detached while SelectedValue is set, so the change made by
                    // code does not run this method again and reopen the dialog.
                    cmbCustomer.TextChanged -= new EventHandler(cmbCustomer_TextChanged);
                    cmbCustomer.SelectedValue = frm.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += new EventHandler(cmbCustomer_TextChanged);
                }
            }
        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void FrmFactor_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click anywhere on the form opens the help window as a modal dialog.
            if (e.Button == MouseButtons.Right)
            {
                FrmHelpFactor frm = new FrmHelpFactor();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// SelectedFromSlider is true only while ShowPartWithCode runs for a part picked from the
        /// slider. If no row is selected, the part goes into row 0.
        /// </summary>
        private void Slider_PartSelected(Controller.Part p)
        {
            SelectedFromSlider = true;
            if (SelectedRow == -1) SelectedRow = 0;
            ShowPartWithCode(p.PCodeManual, false);
            gridFactor.Focus();
            SelectedFromSlider = false;
        }

        /// <summary>
        /// Draws the Count, CountPunit and DarsadTakhfif headers as vertical text; all other cells
        /// use default painting.
        /// </summary>
        private void gridFactor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && (e.ColumnIndex == gridFactor.Columns["Count"].Index || e.ColumnIndex == gridFactor.Columns["CountPunit"].Index || e.ColumnIndex == gridFactor.Columns["DarsadTakhfif"].Index))
            {
                e.PaintBackground(e.ClipBounds, true);

                Rectangle myRectangle;

                myRectangle = gridFactor.GetColumnDisplayRectangle(e.ColumnIndex, true);
                Size stringSize = TextRenderer.MeasureText(e.Value.ToString(),
                                   e.CellStyle.Font);

                //calculate ColumnHeaderHeight according to Font Size
                if (gridFactor.ColumnHeadersHeight < stringSize.Width)
                {
                    gridFactor.ColumnHeadersHeight = stringSize.Width;
                }

                // Moving down by the text width, then rotating by 270 degrees, makes the text read
                // from bottom to top. In the rotated axes, the rectangle's Y gives the horizontal
                // offset and X the vertical one.
                e.Graphics.TranslateTransform(0.0F, stringSize.Width);
                e.Graphics.RotateTransform(270.0F);

                e.Graphics.DrawString(e.Value.ToString(),
                new Font("B Titr", 10.5f, FontStyle.Bold, GraphicsUnit.Point,
               ((byte)(178))), Brushes.Black, myRectangle.Y - (gridFactor.ColumnHeadersHeight - stringSize.Width), myRectangle.X);

                // Undoes the rotation and then the translation, in reverse order, so later
                // painting on the same Graphics is not shifted.
                e.Graphics.RotateTransform(90F);
                e.Graphics.TranslateTransform(0.0F, -stringSize.Width);
                // Handled stops the grid from drawing its default header text over the rotated
                // one.
                e.Handled = true;
            }
        }

        private void lblFacType_Click(object sender, EventArgs e)
        {
            // Clicking the caption does nothing for returns, pre-factors and waste invoices.
            if (FType == Enums.FacType.BargashtAzForosh || FType == Enums.FacType.BargashtAzKharid || FType == Enums.FacType.PreFac || FType == Enums.FacType.Zayeat) return;
            FacMaliDeleted frm = new FacMaliDeleted((int)FType);
            frm.ShowDialog();
            // An empty dialog value leaves FactorNumber as it was. allow is copied even when no
            // number was chosen.
            if (frm.Value != "") FactorNumber = Convert.ToInt32(frm.Value);
            allow = frm.Allow;
            if (FactorNumber == -1) return;
            // When allow is true, the caption shows the chosen number and _FacMaliCodeManual is
            // reset from GetMaxCode. This happens only for sale and purchase types.
            if (allow == true)
            {
                if (FType == Enums.FacType.Forosh)
                {
                    lblFacType.Text = "فاکتور فروش شماره " + FactorNumber;
                    _FacMaliCodeManual = GetMaxCode(FType);
                }
                else if (FType == Enums.FacType.Kharid)
                {
                    lblFacType.Text = "فاکتور خرید شماره " + FactorNumber;
                    _FacMaliCodeManual = GetMaxCode(FType);
                }
            }
        }

        /// <summary>
        /// Saves changes to the loaded factor (_FacMaliCode) with the given cash, nesie and card
        /// split. It uses the item table from FillDataTable and the payment tables built
        /// beforehand.
        /// </summary>
        private void UpdateFac(long Nesie, long Naghd, long Cart, int? CashCodeNaghd, DateTime? NesieDate)
        {
            // Resolves the customer's internal code the same way ShowRecentFactors does. If no row
            // matches the typed code, this line throws.
            int CustomerCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>()
                    .FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
            DataTable dt = FillDataTable();

            // Totals, discount, tax and duty are parsed from the comma-formatted text boxes. If
            // the misc-name box is empty, the customer combo's text is used as the name. Visitor,
            // driver and deliverer codes each pass through CheckTxtCombo with their combo's index
            // and value.
            if (!FacCls.Update(_FacMaliCode, Convert.ToInt64(txtCode.Text.Trim()), GetFactorKharidCode(),
                (int)FType, false, false, CustomerCode,
                Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime),
                Utility.ConvertCommaToPrice(txtSumKoli.Text), string.Empty,
                Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart,
                Controller.Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0,
                Controller.Utility.ConvertCommaToPrice(txtMaliatSum.Text),
                Controller.Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, chandDt, dtch,
                dtkharji, dt, AutenticationCls.usercode,

                Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)),
                txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text,

                Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)),
                Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)),
                Controller.Utility.ConvertCommaToPrice(_Keraye), Properties.Settings.Default.chProduce, 0, 0, 0, "", 0
                , null, false, false, false, 0, 0, 0, false, 0, false, 0, 0, 0, 0,0, true, 0))
                return;
            // Reached only when the update succeeded. A failed update returns without changing
            // IsInsert and without printing.
            IsInsert = false;

            CheckPrint();
        }
    }
}
