/*
 * Private helpers of the factor form that check the product grid, turn its filled rows into a
 * DataTable, look up personnel contact text, and set the form up for each factor type. The Config
 * methods and ShowVisitorDetail share FType, _FacMaliCode, _FacMaliCodeManual, FactorNumber,
 * allow, the per-type button Tags and lblFacType. Each Config method that calls GetMaxCode sets
 * FType first, because GetMaxCode is passed FType. FillDataTable calls ToString on the Unit cell
 * with no null check. CheckGrid stops on a product row whose Unit or Count is empty, so running it
 * first avoids that failure for those cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Private Methods

        /// <summary>
        /// Runs a scalar query for the Mobile value of the given PersonnelCode and returns it as
        /// text. If the query throws, or returns null so that ToString throws, the message box
        /// shows the error and the method returns the empty string it started with.
        /// </summary>
        private string GetMobileVisitor(int PersonnelCode)
        {
            var res = "";
            try
            {
                // The code is joined into the SQL text. It is an int, so only digits and a minus
                // sign can appear.
                string q = "select Mobile from Personnel where PersonnelCode=" + PersonnelCode;
                var result = jalneTix.App_Data.Connection.ExecuteScalerMyQuery(q, null, "GetMobileVisitor");
                res = result.ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            return res;

        }
        /// <summary>
        /// Builds a label for the person at NodeLevel 1 of the sell line that holds this
        /// PersonnelCode. It takes two steps: it finds the SellLineCode, then the name and mobile
        /// of that line's level-1 node. It returns "" when the first query yields null or when any
        /// exception is caught and shown.
        /// </summary>
        private string GetLeaderForosh(int PersonnelCode)
        {
            string res = "";
            try
            {
                // isnull maps a null sellLinecode to 0, so a matching row never gives a null code.
                // A null result here means no joined row was found.
                string q = "select isnull(sellLinecode,0) from SellLineNode join facmali on facmali.PersonnelCode=SellLineNode.PersonnelCode where facmali.PersonnelCode=" + PersonnelCode;
                var sellLineCode = jalneTix.App_Data.Connection.ExecuteScalerMyQuery(q, null, "GetLeaderForosh");
                // With no sell line, the second query is skipped and res stays "".
                if (sellLineCode != null)
                {
                    // LnameFname and Mobile are joined with '-', so a result looks like
                    // "name-mobile".
                    q = "select LnameFname+'-'+Mobile from SellLineNode join Personnel on Personnel.PersonnelCode=SellLineNode.PersonnelCode where NodeLevel=1 and SellLineCode=" + sellLineCode;
                    var leaderData = jalneTix.App_Data.Connection.ExecuteScalerMyQuery(q, null, "GetLeaderForosh");
                    // If the second query returns null, the cast gives null and concatenation
                    // leaves only the prefix. A non-string result makes the cast throw, which the
                    // catch block shows.
                    res = "سرپرست فروش :" + (string)leaderData;
                }
            }
            catch (Exception exp)
            {

                MessageBox.Show(exp.Message);
            }
            return res;
        }

        /// <summary>
        /// Passes the current factor key, the typed code and FType as an int to
        /// FacCls.CheckFacCodeManual and returns its answer. Convert.ToInt32 throws on empty or
        /// non-numeric text in txtCode, and nothing here catches that.
        /// </summary>
        private bool CheckFacCode()
        {
            return FacCls.CheckFacCodeManual(_FacMaliCode, Convert.ToInt32(txtCode.Text.Trim()), (int) FType);
        }

        /// <summary>
        /// Validates the grid before saving. It returns false and shows a message on the first row
        /// with a product but no unit, no count, or a missing price. It also returns false when no
        /// row has a product. When an exception occurs, it shows the error and returns false.
        /// </summary>
        private bool CheckGrid()
        {
            try
            {
                // Handles the common case of one row with no product up front. The loop below
                // would reach the same message through EmptycountRow, but only after scanning.
                if (gridFactor.Rows.Count == 1 && (gridFactor.Rows[0].Cells["PCode"].Value == null || gridFactor.Rows[0].Cells["PCode"].Value.ToString() == string.Empty))
                {
                    MyMessageBox.Show("براي اين فاكتور كالايي ثبت نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return false;
                }
                // Counts rows with no PCode. Only when every row is empty is the factor rejected
                // below; blank rows between filled ones are allowed.
                int EmptycountRow = 0;
                for (int i = 0; i < gridFactor.Rows.Count; i++)
                {
                    // Checks run in the order Unit, Count, UnitPrice on each product row. The
                    // first failure returns, so later rows are not checked.
                    if (gridFactor.Rows[i].Cells["PCode"].Value != null && gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                    {
                        if(gridFactor.Rows[i].Cells["Unit"].Value == null || gridFactor.Rows[i].Cells["Unit"].Value.ToString()== string.Empty)
                        {
                            MyMessageBox.Show("واحد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                gridFactor.Rows[i].Cells["Unit"].Selected = true ;
                            return false;
                        }

                        if ( gridFactor.Rows[i].Cells["Count"].Value == null || gridFactor.Rows[i].Cells["Count"].Value.ToString() == string.Empty)
                        {
                            MyMessageBox.Show("تعداد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            // Unlike the Unit and UnitPrice checks, this does not select row i's
                            // cell directly. It relies on SelectCountCell to choose which Count
                            // cell gets focus.
                            this.SelectCountCell();
                            return false;
                        }

                        // The price check is skipped entirely when Settings.Default.IsEshantion is
                        // true. Otherwise a null, empty or exactly "0" text is rejected; text such
                        // as "0.00" passes this test.
                        if (Settings.Default.IsEshantion== false  && (gridFactor.Rows[i].Cells["UnitPrice"].Value == null || gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString() == string.Empty ||  gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString() == "0"))
                        {
                            MyMessageBox.Show("قیمت واحد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                gridFactor.Rows[i].Cells["UnitPrice"].Selected = true ;
                            return false;
                        }
                    }
                    else
                    {
                        EmptycountRow++;
                    }
                }

                // Example: a grid of three rows, none with a PCode, gives EmptycountRow 3, which
                // equals Rows.Count, so the factor is rejected.
                if (EmptycountRow == gridFactor.Rows.Count)
                {
                    MyMessageBox.Show("براي اين فاكتور كالايي ثبت نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    return false;
                }
            }
            catch (Exception Exc)
            {
                ErrorHandler.ShowError("خطا", Exc, true, "CheckGrid");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies every grid row whose PCode cell is non-null and non-empty into a new table of string-typed
        /// columns, numbering them from 1 in PIndex. Rows with a null or empty PCode are skipped, so PIndex
        /// stays dense even when blank rows sit between filled ones.
        /// </summary>
        private DataTable FillDataTable()
        {
            var table = new DataTable();
            // Columns.Add(string) creates string-typed columns, so every numeric value assigned
            // below is stored as its text form. That is why the final pass can fix separators with
            // string Replace.
            string[] coulmns = new string[] { "PIndex", "PCode", "PName", "PUnitCode"
                , "PUnitName", "Zarib", "Count", "Price", "NewSellPrice","TotalPrice", "DarsadTakhfif",
                "Maliat", "Avarez", "GarantyDate", "Comment","AnbarCode", "SabetTakhfif" ,"Amount","Price1","Price2","Price3","Price4","Price5","basePrice","CustomerPrice","FinalPrice","OrderDate","OrderDate_str", "OrderStatus","Metrazh"};
            foreach (string item in coulmns)
            {
                table.Columns.Add(item);
            }
            int index = 0;
            // CustomerPrice is declared outside the loop and is reset to 0 for each row. When
            // _FacMaliCode is -1, the first lookup is skipped and the fallback lookup runs.
            Int64 CustomerPrice = 0;
            // A PCode holding an empty string is skipped here, as in CheckGrid.
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                if (gridFactor.Rows[i].Cells["PCode"].Value != null && gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                {
                    // index counts only rows actually added. It is used both as the row position
                    // in table and, plus one, as PIndex.
                    table.Rows.Add();
                    table.Rows[index]["PIndex"] = index + 1;
                    table.Rows[index]["PName"] = gridFactor.Rows[i].Cells["PName"].Value.ToString();
                    // The stored text follows the Int64 conversion, so a PCode cell holding "0042"
                    // becomes "42".
                    table.Rows[index]["PCode"] = Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value);
                    CustomerPrice = 0;
                    if (_FacMaliCode != -1)
                        CustomerPrice = Convert.ToInt64(FacCls.GetCustomerprice(_FacMaliCode, Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value)));
                    if (CustomerPrice == 0)
                        CustomerPrice = Convert.ToInt64(FacCls.GetCustomerpriceWithPart(Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value)));

                    table.Rows[index]["CustomerPrice"] = CustomerPrice;
                    // PUnitCode goes through Int16, so a unit code outside -32768..32767 throws
                    // OverflowException. No catch exists in this method, so the exception reaches
                    // the caller.
                    table.Rows[index]["PUnitCode"] = Convert.ToInt16(gridFactor.Rows[i].Cells["PUnitCode"].Value);
                    table.Rows[index]["PUnitName"] = gridFactor.Rows[i].Cells["Unit"].Value.ToString();
                    table.Rows[index]["AnbarCode"] = gridFactor.Rows[i].Cells["AnbarCode"].Value.ToString();
                    // When AutenticationCls.IsWin10 is true, the cell text is parsed with the
                    // invariant culture, so '.' is the decimal point. Otherwise the current
                    // culture's separator is expected. The same pattern is used for Count,
                    // DarsadTakhfif, Maliat and Avarez.
                    table.Rows[index]["Zarib"] = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[i].Cells["Zarib"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[i].Cells["Zarib"].Value.ToString());
                    table.Rows[index]["Count"] =AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[i].Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[i].Cells["Count"].Value.ToString());
                    // Price and TotalPrice call ToString on their cells with no null check, unlike
                    // NewSellPrice and SabetTakhfif, which substitute "0" or 0 for a null cell.
                    table.Rows[index]["Price"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString());
                    table.Rows[index]["NewSellPrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["NewSellPrice"].Value == null ? "0" : gridFactor.Rows[i].Cells["NewSellPrice"].Value.ToString());
                    table.Rows[index]["TotalPrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["Sum"].Value.ToString());
                    table.Rows[index]["DarsadTakhfif"] = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[i].Cells["DarsadTakhfif"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[i].Cells["DarsadTakhfif"].Value.ToString());
                    // An empty Maliat or Avarez cell leaves the column DBNull. Its ToString is "",
                    // so the separator pass below leaves it empty.
                    if (gridFactor.Rows[i].Cells["Maliat"].Value.ToString() != "")
                        table.Rows[index]["Maliat"] = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[i].Cells["Maliat"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[i].Cells["Maliat"].Value.ToString());
                    if (gridFactor.Rows[i].Cells["Avarez"].Value.ToString() != "")
                        table.Rows[index]["Avarez"] = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[i].Cells["Avarez"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[i].Cells["Avarez"].Value.ToString());
                    // A null SabetTakhfif cell is stored as 0, while other values pass through
                    // ConvertCommaToPrice to strip grouping commas.
                    table.Rows[index]["SabetTakhfif"] = gridFactor.Rows[i].Cells["SabetTakhfif"].Value == null ? 0 : Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["SabetTakhfif"].Value.ToString());
                    // The Garanty cell decides whether the GarantyDate cell is copied; the date
                    // value itself is not checked for null here.
                    if (gridFactor.Rows[i].Cells["Garanty"].Value != null)
                        table.Rows[index]["GarantyDate"] = gridFactor.Rows[i].Cells["GarantyDate"].Value;
                    if (gridFactor.Rows[i].Cells["Description"].Value != null)
                        table.Rows[index]["Comment"] = gridFactor.Rows[i].Cells["Description"].Value.ToString();
                    table.Rows[index]["Amount"] = gridFactor.Rows[i].Cells["Kol"].Value.ToString();
                    table.Rows[index]["Metrazh"] = gridFactor.Rows[i].Cells["Metrazh"].Value;
                    // Price1, Price2 and basePrice are filled only while their grid columns are
                    // visible. Hidden columns leave DBNull in the table.
                    if (Price1.Visible)
                        table.Rows[index]["Price1"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["Price1"].Value != null ? gridFactor.Rows[i].Cells["Price1"].Value.ToString() : "0");
                    if (Price2.Visible)
                        table.Rows[index]["Price2"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["Price2"].Value != null ? gridFactor.Rows[i].Cells["Price2"].Value.ToString() : "0");

                    // FinalPrice is filled for every Tolid factor. For Kharid it is filled only
                    // when _IsAddFinalPrice and Settings.Default.KerayeInPishrafte are both true.
                    // Example: a Kharid factor with _IsAddFinalPrice false leaves FinalPrice
                    // DBNull.
                    if ((_IsAddFinalPrice && Settings.Default.KerayeInPishrafte && FType == Enums.FacType.Kharid) || FType==Enums.FacType.Tolid)
                        table.Rows[index]["FinalPrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["FinalPrice"].Value != null ? gridFactor.Rows[i].Cells["FinalPrice"].Value.ToString() : "0");
                    
                    if (PurePrice.Visible)
                        table.Rows[index]["basePrice"] = Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["PurePrice"].Value != null ? gridFactor.Rows[i].Cells["PurePrice"].Value.ToString() : "0");
                    index++;
                }
            }

            // The floats were turned into text by the current culture when assigned. Under a
            // culture that writes '/' as the decimal separator, 2.5 is stored as "2/5". This pass
            // turns it into "2.5" for Count, DarsadTakhfif, Maliat, Avarez and Zarib.
            table.Rows.OfType<DataRow>().ToList().ForEach(p =>
            {
                p["Count"] = p["Count"].ToString().Replace('/', '.');
                p["DarsadTakhfif"] = p["DarsadTakhfif"].ToString().Replace('/', '.');
                p["Maliat"] = p["Maliat"].ToString().Replace('/', '.');
                p["Avarez"] = p["Avarez"].ToString().Replace('/', '.');
                p["Zarib"] = p["Zarib"].ToString().Replace('/', '.');
            });

            return table;
        }
        /// <summary>
        /// Blank or whitespace-only text gives null. Other text is parsed as Int64, and non-numeric
        /// text throws FormatException to the caller.
        /// </summary>
        private long? GetFactorKharidCode()
        {
            return txtFacKharidCode.Text.Trim() != string.Empty ? Convert.ToInt64(txtFacKharidCode.Text.Trim()) : (long?)null;
        }

        /// <summary>
        /// Numbers the Row cell 1..n over every grid row, including rows without a product. This
        /// differs from PIndex in FillDataTable, which counts only filled rows.
        /// </summary>
        private void ArrangeRows()
        {
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                gridFactor.Rows[i].Cells["Row"].Value = i + 1;
            }
        }
        /// <summary>
        /// Unlike the other Config methods, this one does not call GetMaxCode. The tag takes
        /// whatever _FacMaliCodeManual already holds, and only for a new factor whose tag is unset.
        /// </summary>
        private void ConfigPreFac()
        {
            btnNaghd.Visible = btnNesie.Visible = btnCart.Visible = btnNesie.Visible = btnSave.Visible = false;
            ShowVisitorDetail();
            FType = Enums.FacType.PreFac;
            // The Tag is set once, for a new factor (_FacMaliCode == -1) with no tag yet. A later
            // call keeps the first number, and the label below reads it.
            if (btnPreFac.Tag == null && _FacMaliCode == -1)
                btnPreFac.Tag = _FacMaliCodeManual;
            lblFacType.Text = "پیش فاکتور شماره " + btnPreFac.Tag;
            gridFactor.Columns["AnbarName"].Visible = false;

        }
        /// <summary>
        /// Hides the save and payment buttons so this factor type has no save or payment controls
        /// here. It also takes a fresh number from GetMaxCode for FType.PreFackharid.
        /// </summary>
        private void ConfigPreFacKharid()
        {
            btnSave.Visible = btnCart.Visible = btnNesie.Visible = btnNaghd.Visible = false;
            ShowVisitorDetail();
            FType = Enums.FacType.PreFackharid;
            // FType is assigned on the line above, so GetMaxCode gets the PreFackharid type rather
            // than the one the form held before.
            _FacMaliCodeManual = GetMaxCode(FType);
            if (btnPreKharid.Tag == null && _FacMaliCode == -1)
                btnPreKharid.Tag = _FacMaliCodeManual;

            lblFacType.Text = "پیش فاکتور شماره " + btnPreKharid.Tag;
            gridFactor.Columns["AnbarName"].Visible = false;
        }

        /// <summary>
        /// Sets up a ForoshKhadamati factor. The code and name columns get service headers, the
        /// AnbarName column is hidden, and the number and label follow the same rules as
        /// ConfigForosh.
        /// </summary>
        private void ConfigForoshKhadamati()
        {
            try
            {
                Flagforoosh = true;
                PCodeManual.HeaderText = "کد خدمات";
                PName.HeaderText = "نام خدمات";
                gridFactor.Columns["AnbarName"].Visible = false;
                ShowVisitorDetail();
                FType = Enums.FacType.ForoshKhadamati;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnForoshKhadamati.Tag == null && _FacMaliCode == -1)
                    btnForoshKhadamati.Tag = _FacMaliCodeManual;

                // Label choice: with ShowFinalCodeInKharid set, FactorNumber -1 and allow false, a
                // new factor gets no number and an existing one shows the tag. Without the
                // setting, the tag is always shown in that case. When allow is true, the raw
                // FactorNumber is shown. When FactorNumber is not -1 and allow is false,
                // lblFacType is left unchanged.
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = " فاکتور فروش خدماتی";
                    else
                        lblFacType.Text = "فاکتور فروش خدماتی شماره " + btnForoshKhadamati.Tag;
                }
                else if (FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور فروش خدماتی شماره " + btnForoshKhadamati.Tag;
                }
                else if(allow)
                {
                    // Example: allow true and FactorNumber 120 set the label to "120", with no
                    // type text.
                    lblFacType.Text = FactorNumber + "";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigForoshKhadamati");
            }
        }
        /// <summary>
        /// Sets up a Forosh factor: flags the form as a sale, shows the purchase-factor panel, and
        /// shows the Difference column per Settings.Default.ShowPriceDifferenceFactor. It then
        /// numbers and labels the factor.
        /// </summary>
        private void ConfigForosh()
        {
            try
            {
                Flagforoosh = true;
                // ShowVisitorDetail runs before FType is set to Forosh, so its type test sees the
                // FType the form held before this call.
                ShowVisitorDetail();
                pnlFacKharid.Visible = true;
                gridFactor.Columns["Difference"].Visible = Settings.Default.ShowPriceDifferenceFactor;
                FType = Enums.FacType.Forosh;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnForosh.Tag == null && _FacMaliCode == -1)
                    btnForosh.Tag = _FacMaliCodeManual;
                // Example: ShowFinalCodeInKharid true, FactorNumber -1, allow false and
                // _FacMaliCode -1 give a label with no number. With _FacMaliCode 57, the label
                // ends with btnForosh.Tag.
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = "فاکتور فروش";
                    else
                        lblFacType.Text = "فاکتور فروش شماره " + btnForosh.Tag;
                }
                else if(FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور فروش شماره " + btnForosh.Tag;
                }
                else if(allow)
                {
                    lblFacType.Text = FactorNumber + "";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigForosh");
            }
        }

        /// <summary>
        /// Shows the visitor, tahvildar and ranande panels, each behind its own setting. Each combo
        /// is bound only if it has no DataSource yet, so repeated calls do not rebind.
        /// </summary>
        private void ShowVisitorDetail()
        {
            try
            {
                // By operator precedence this reads (not BargashtAzKharid and not Kharid) or
                // Tolid. Since Tolid satisfies the first part already, the panels show for every
                // type except BargashtAzKharid and Kharid.
                if (FType != Enums.FacType.BargashtAzKharid && FType != Enums.FacType.Kharid || FType==Enums.FacType.Tolid)
                {
                    if (Settings.Default.RegisterVisitorFactor)
                    {
                        pnlVisitor.Visible = true;
                        // A non-null DataSource means the list was loaded by an earlier call, so
                        // the load is skipped.
                        if (cmbVisitor.DataSource == null)
                            ComboVisitorDataSource();
                    }

                    if (Settings.Default.RegisterTahvildarFactor)
                    {
                        pnlTahvildar.Visible = true;
                        if (cmbTahvildar.DataSource == null)
                            ComboTahvildarDataSource();
                    }
                    if (Settings.Default.RegisterRanandeFactor)
                    {
                        pnlRanande.Visible = true;
                        if (cmbRanande.DataSource == null)
                            ComboRanandeDataSource();
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ShowVisitorDetail");
            }
        }

        /// <summary>
        /// Sets up a BargashtAzKharid factor. It shows no personnel panels, and the label omits the
        /// number for a new factor only when ShowFinalCodeInKharid is set; FactorNumber and allow
        /// are not consulted.
        /// </summary>
        private void ConfigBarKharid()
        {
            try
            {

                pnlFacKharid.Visible = true;
                FType = Enums.FacType.BargashtAzKharid;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnBarKharid.Tag == null && _FacMaliCode == -1)
                    btnBarKharid.Tag = _FacMaliCodeManual;
                // Example: ShowFinalCodeInKharid true with _FacMaliCode -1 gives a plain title.
                // Any saved factor, or the setting off, appends btnBarKharid.Tag.
                if (Settings.Default.ShowFinalCodeInKharid && _FacMaliCode == -1)
                    lblFacType.Text = "فاکتور برگشت از خرید";
                else
                    lblFacType.Text = "فاکتور برگشت از خرید شماره " + btnBarKharid.Tag;
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigBarKharid");
            }
        }

        /// <summary>
        /// Sets up a BargashtAzForosh factor. It has no try/catch, so an exception from GetMaxCode
        /// or the combo loading reaches the caller.
        /// </summary>
        private void ConfigBarForosh()
        {
            pnlFacKharid.Visible = true;
            FType = Enums.FacType.BargashtAzForosh;
            _FacMaliCodeManual = GetMaxCode(FType);
            // Called after FType is set, so the type test in ShowVisitorDetail sees
            // BargashtAzForosh and the personnel panels can appear.
            ShowVisitorDetail();
            if (btnBarForosh.Tag == null && _FacMaliCode == -1)
                btnBarForosh.Tag = _FacMaliCodeManual;
            if (Settings.Default.ShowFinalCodeInKharid && _FacMaliCode == -1)
                lblFacType.Text = "فاکتور برگشت از فروش  ";
            else
                lblFacType.Text = "فاکتور برگشت از فروش شماره " + btnBarForosh.Tag;
        }

        /// <summary>
        /// Sets up a Kharid factor. Flagkharid is set, and ShowVisitorDetail is not called, which
        /// matches its exclusion of Kharid.
        /// </summary>
        private void ConfigKharid()
        {
            try
            {
                Flagkharid = true;
                FType = Enums.FacType.Kharid;
                pnlFacKharid.Visible = true;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnKharid.Tag == null && _FacMaliCode == -1)
                    btnKharid.Tag = _FacMaliCodeManual;

                // NewSellPrice and PrecentSellPrice both follow
                // Settings.Default.UpdateSellPriceFactor, so purchase factors can edit sell prices
                // only when that setting is on.
                gridFactor.Columns["NewSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                gridFactor.Columns["PrecentSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = "فاکتور خرید  ";
                    else
                        lblFacType.Text = "فاکتور خرید شماره " + btnKharid.Tag;
                }
                else if(FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور خرید شماره " + btnKharid.Tag;
                }
                else if(allow)
                {
                    lblFacType.Text = FactorNumber + "";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigKharid");
            }
        }

        /// <summary>
        /// Sets up a Tolid factor the same way as ConfigKharid, with its own button Tag and title.
        /// It also clears the customer selection at the end.
        /// </summary>
        private void ConfigTolid()
        {
            try
            {
                Flagkharid = true;
                FType = Enums.FacType.Tolid;
                pnlFacKharid.Visible = true;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnTolid.Tag == null && _FacMaliCode == -1)
                    btnTolid.Tag = _FacMaliCodeManual;

                gridFactor.Columns["NewSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                gridFactor.Columns["PrecentSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = "فاکتور تولید  ";
                    else
                        lblFacType.Text = "فاکتور تولید شماره " + btnTolid.Tag;
                }
                else if(FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور تولید شماره " + btnTolid.Tag;
                }
                else if(allow)
                {
                    lblFacType.Text = FactorNumber + "";
                }
                // Sets SelectedValue to 0, which selects the list item whose value is 0 if one
                // exists. It runs after the label so a failure here is still caught below.
                cmbCustomer.SelectedValue = 0;
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigTolid");
            }
        }

        /// <summary>
        /// Sets up a Masraf factor the same way as ConfigForosh, including Flagforoosh and the
        /// Difference column. It does not show the purchase-factor panel.
        /// </summary>
        private void ConfigMasraf()
        {
            try
            {
                Flagforoosh = true;
                // As in ConfigForosh, ShowVisitorDetail runs before FType becomes Masraf and so
                // tests the earlier type.
                ShowVisitorDetail();
                gridFactor.Columns["Difference"].Visible = Settings.Default.ShowPriceDifferenceFactor;
                FType = Enums.FacType.Masraf;
                _FacMaliCodeManual = GetMaxCode(FType);
                if (btnMasraf.Tag == null && _FacMaliCode == -1)
                    btnMasraf.Tag = _FacMaliCodeManual;
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = "فاکتور مصرف";
                    else
                        lblFacType.Text = "فاکتور مصرف شماره " + btnMasraf.Tag;
                }
                else if(FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور مصرف شماره " + btnMasraf.Tag;
                }
                else if(allow)
                {
                    lblFacType.Text = FactorNumber + "";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigMasraf");
            }
        }

        /// <summary>
        /// Sets up a KharidKhadamati factor. It combines the service headers of
        /// ConfigForoshKhadamati with the purchase-side panel and sell-price columns of
        /// ConfigKharid, and does not call ShowVisitorDetail.
        /// </summary>
        private void ConfigKharidKhadamati()
        {
            try
            {
                Flagkharid = true;
                PCodeManual.HeaderText = "کد خدمات";
                PName.HeaderText = "نام خدمات";
                gridFactor.Columns["AnbarName"].Visible = false;

                FType = Enums.FacType.KharidKhadamati;
                _FacMaliCodeManual = GetMaxCode(FType);
                pnlFacKharid.Visible = true;
                if (btnKharidKhadamati.Tag == null && _FacMaliCode == -1)
                    btnKharidKhadamati.Tag = _FacMaliCodeManual;

                gridFactor.Columns["NewSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                gridFactor.Columns["PrecentSellPrice"].Visible = Settings.Default.UpdateSellPriceFactor;
                if (Settings.Default.ShowFinalCodeInKharid && FactorNumber == -1 && !allow)
                {
                    if (_FacMaliCode == -1)
                        lblFacType.Text = "فاکتور خرید خدماتی ";
                    else
                        lblFacType.Text = "فاکتور خرید خدماتی شماره " + btnKharidKhadamati.Tag;
                }
                else if (FactorNumber == -1 && !allow)
                {
                    lblFacType.Text = "فاکتور خرید خدماتی شماره " + btnKharidKhadamati.Tag;
                }
                else if (allow)
                {
                    lblFacType.Text = FactorNumber + "";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigKharidKhadamati");
            }
        }

        /// <summary>
        /// Sets up a Zayeat factor. It hides the save and payment buttons and the discount and tax
        /// columns, shows the customer and recent-factor controls, and then moves focus to the
        /// grid.
        /// </summary>
        private void ConfigZateyat()
        {
            try
            {
                FType = Enums.FacType.Zayeat;
                _FacMaliCodeManual = GetMaxCode(FType);
                ShowVisitorDetail();
                if (btnZayeat.Tag == null || _FacMaliCode == -1)
                    btnZayeat.Tag = _FacMaliCodeManual;
                lblFacType.Text = "فاکتور ضایعات شماره " + btnZayeat.Tag;
                btnCart.Visible = btnNaghd.Visible = btnSave.Visible = btnNesie.Visible = false;
                // These columns stay hidden until other code makes them visible again, so
                // switching from this type to another relies on that code to restore them.
                gridFactor.Columns["Avarez"].Visible = false;
                gridFactor.Columns["DarsadTakhfif"].Visible = false;
                gridFactor.Columns["PurePrice"].Visible = false;
                gridFactor.Columns["SabetTakhfif"].Visible = false;
                gridFactor.Columns["Maliat"].Visible = false;
                txtCCode.Visible = cmbCustomer.Visible = btnSabeghe.Visible = true;
                btnAddCustomer.Visible = true;
                lblCustomerName.Visible = true;
                pnlRecentFactors.Visible = true;
                lblWarningBargashti.Visible = false;
                gridFactor.Focus();
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ConfigZateyat");
            }
        }
        #endregion
       
    }
}
