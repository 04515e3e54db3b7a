/*
 * Handles typing in the editing text boxes of the gridFactor row at SelectedRow. The quantity
 * handlers look up up to three unit names for the row's PCode through PUnitCls. They turn a count
 * in one unit into the other using the Zarib1 and Zarib2 cells, depending on the UsePunit setting,
 * and write Count, CountPunit and a readable Kol text. Part-selection handlers pass typed text to
 * ShowSelectPart. Enter handlers move the selection to the next visible price column. SetPrice
 * adds thousands separators and recomputes PrecentSellPrice from a new sell price.
 */
using Controller;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System;
using jalneTix.App_Data;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Converts a quantity typed in CountPunit into base units in Count and rebuilds Kol. It
        /// first refreshes the PUnitName fields that the Kol texts use.
        /// </summary>
        private void Control_CountPunit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                // Work is skipped when the box holds exactly the literal text "CountPunit".
                if (txt.Text != "CountPunit")
                {
                    // The three unit-name fields are shared with Control_Count_TextChanged, so
                    // they are reset here; a part with fewer than three units then leaves the
                    // missing names empty instead of stale.
                    PUnitName = PUnitName1 = PUnitName2 = "";
                    string txtCountPunit = txt.Text.Trim();
                    // A lone "." cannot be parsed, so it is replaced with "1". That assignment
                    // raises TextChanged again with a parsable value.
                    if (txtCountPunit == ".")
                    {
                        txt.Text = "1";
                        return;
                    }

                    // An empty box counts as 0. Any other text that float.Parse rejects throws and
                    // reaches the catch below.
                    float CountPunit = float.Parse(txtCountPunit == string.Empty ? "0" : txtCountPunit);
                    // Rows 0, 1 and 2 of the lookup give the unit names in order, and column 3
                    // holds the name. PUnitName is the row's unit, PUnitName1 the next larger and
                    // PUnitName2 the largest.
                    var result = PUnitCls.ShowPUnitForSelectetPart(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value))
                        .AsEnumerable().ToList();
                    if (result.Count > 0)
                        PUnitName = result.ElementAt(0).ItemArray[3].ToString();
                    if (result.Count > 1)
                        PUnitName1 = result.ElementAt(1).ItemArray[3].ToString();
                    if (result.Count > 2)
                        PUnitName2 = result.ElementAt(2).ItemArray[3].ToString();
                    // Both factors must be null to stop here. If only one is null, the ToString
                    // call on the next line throws and the catch reports it.
                    if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == null && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == null)
                        return;
                    // With no factors the typed amount is already in the row's own unit, so Count
                    // copies it and Kol shows it with the first unit name.
                    if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value.ToString() == "" && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString() == "")
                    {
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", CountPunit, PUnitName);
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = CountPunit;
                        return;
                    }

                    if (jalneTix.Properties.Settings.Default.UsePunit == 1 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPUnit"].Index)
                    {
                        // A DBNull Zarib1 falls back to 1 for the multiplication only. The lines
                        // below convert the raw cell again.
                        double Zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = Math.Round(CountPunit * Zarib1, 3);
                        // Convert.ToInt32 rounds Count to the nearest whole number before the
                        // split into whole larger units and a remainder.
                        int Count = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                        // Example: CountPunit 2.5 and Zarib1 12 give Count 30, then Kol = floor(30
                        // / 12) = 2 and kol1 = 30 % 12 = 6.
                        var Kol = Math.Floor(Count / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                        int kol1 = Convert.ToInt32(Count % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                        // Under one full larger unit, only the remainder is shown, e.g. Count 6
                        // gives "6" and PUnitName.
                        if (Kol == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", kol1, PUnitName);
                            return;
                        }

                        // An exact multiple shows only the larger unit, e.g. Count 24 gives "2"
                        // and PUnitName1.
                        if (kol1 == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", Kol, PUnitName1);
                            return;
                        }
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", Kol, PUnitName1, "و", kol1, PUnitName);
                    }
                    else if (jalneTix.Properties.Settings.Default.UsePunit == 2 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPUnit"].Index)
                    {
                        // The two-factor mode treats Zarib1 as base units per middle unit and
                        // Zarib2 as middle units per top unit, so one typed top unit equals Zarib1
                        // × Zarib2 base units.
                        double Zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);
                        double Zarib2 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value : 1);
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = Math.Round(CountPunit * Zarib2 * Zarib1, 3);
                        int Count = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                        if (!string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString()))
                        {
                            // Example: Zarib1 12, Zarib2 10 and CountPunit 1.5 give Count 180 and
                            // Kol1 120. Then Kol2 = 1, 180 % 120 = 60, Kol3 = 60 / 12 = 5 and Kol4
                            // = 0.
                            double Kol1 = Math.Round(Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value) * Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3);
                            var Kol2 = Math.Floor(Count / Kol1);
                            int Kol3 = Convert.ToInt32(Convert.ToInt32(Count % Kol1) / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                            int Kol4 = Convert.ToInt32(Convert.ToInt32(Count % Kol1) % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                            // The three parts are joined with the joining word and then split on
                            // it again, so parts whose number is zero can be left out.
                            string Kol5 = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", Kol2, PUnitName2, "و", Kol3, PUnitName1, "و", Kol4, PUnitName);
                            string[] pr = Kol5.Split(new[] { " و " }, StringSplitOptions.None);
                            string pr2 = "";
                            foreach (var item in pr)
                            {
                                // The part's number is rebuilt from its digit characters only. For
                                // "0" and PUnitName this gives 0, so that part is dropped.
                                var pr3 = item.Where(x => Char.IsDigit(x)).ToList();
                                string pr4 = String.Join("", pr3);
                                var nonZero = Convert.ToInt32(pr4) != 0;
                                if (nonZero)
                                {
                                    pr2 += item + " و ";
                                }
                            }
                            // The text is cut at the last joining word, which removes the trailing
                            // separator. In the example Kol becomes "1", PUnitName2, the joining
                            // word, "5", PUnitName1 and a trailing space. If every part is zero,
                            // Kol becomes empty.
                            pr2 = pr2.Any() ? pr2.Substring(0, pr2.LastIndexOf("و")) : "";
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = pr2;
                        }
                        else
                        {
                            // An empty Zarib2 falls back to the one-factor split by Zarib1 used in
                            // mode 1.
                            int Count1 = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                            var Kol1 = Math.Floor(Count1 / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                            int Kol2 = Convert.ToInt32(Count1 % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                            if (Kol1 == 0)
                            {
                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", Kol2, PUnitName);
                                return;
                            }

                            if (Kol2 == 0)
                            {
                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", Kol1, PUnitName1);
                                return;
                            }
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", Kol1, PUnitName1, "و", Kol2, PUnitName);
                        }


                    }

                }

            }
            catch (Exception ex)
            {
                // Any parse, conversion or grid access failure is shown through ErrorHandler and
                // tagged with this handler's name.
                ErrorHandler.ShowError("خطا", ex, true, "Control_CountPunit_TextChanged");
            }

        }
        /// <summary>
        /// Starts a part search from text typed in a part box. The handler is detached while the
        /// box is cleared, so clearing it does not call this handler again.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            try
            {

                TextBox txt = sender as TextBox;
                txt.TextChanged -= Control_TextChanged;
                // The text is saved before clearing, so ShowSelectPart still gets what the user
                // typed.
                string text = txt.Text;
                // A row that already has a PCode gets its box emptied, so the search starts from a
                // blank box.
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                    txt.Text = string.Empty;
                txt.TextChanged += Control_TextChanged;
                var pCode = (long)0;
                // The PName box skips the search only when its text parses as a long. Any other
                // box always searches.
                if (txt.Name != "PName" || (txt.Name == "PName" && !long.TryParse(txt.Text.Trim(), out pCode)))
                    ShowSelectPart(text);
                // The handler is left detached at the end. Control_KeyPress attaches it again
                // after any key other than backspace, '.' or Enter.
                txt.TextChanged -= Control_TextChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_TextChanged");
            }
        }

        /// <summary>
        /// Backspace clears the box. Any other released key opens part selection with an empty
        /// search value.
        /// </summary>
        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;

                if (e.KeyCode == Keys.Back)
                {
                    txt.Text = string.Empty;
                    return;
                }
                ShowSelectPart(value: "");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_KeyUp");
            }
        }

        /// <summary>
        /// Converts a quantity typed in Count back into larger units for Kol and passes the parsed
        /// count to ShowCountPUnit.
        /// </summary>
        private void Control_Count_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                if (txt.Text != "Count")
                {
                    PUnitName = PUnitName1 = PUnitName2 = "";
                    double CountPunit = 0;
                    // Exactly "0" sets CountPunit to 0 and returns before any unit lookup or Kol
                    // update.
                    if (txt.Text == "0")
                    {
                        gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 0;
                        return;
                    }

                    if (txt.Text.Trim() == ".")
                    {
                        txt.Text = "1";
                        return;
                    }

                    float Count = 0;
                    // Text that is not a float, including empty text, leaves the row unchanged.
                    if (float.TryParse(s: txt.Text, result: out Count))
                        Count = float.Parse(txt.Text == string.Empty ? "0" : txt.Text);
                    else
                        return;
                    var result = PUnitCls.ShowPUnitForSelectetPart(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value))
                        .AsEnumerable().ToList();
                    if (result.Count > 0)
                        PUnitName = result.ElementAt(0).ItemArray[3].ToString();
                    if (result.Count > 1)
                        PUnitName1 = result.ElementAt(1).ItemArray[3].ToString();
                    if (result.Count > 2)
                        PUnitName2 = result.ElementAt(2).ItemArray[3].ToString();
                    // Here either factor being null stops processing. In
                    // Control_CountPunit_TextChanged both had to be null.
                    if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == null || gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == null)
                        return;
                    // With no factors, CountPunit takes the same number as Count, and Kol shows it
                    // with the first unit name.
                    if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value.ToString() == "" && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString() == "")
                    {
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", Count, PUnitName);
                        gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = Count;
                        return;
                    }

                    if (double.TryParse(txt.Text, out CountPunit))
                    {
                        // Kol is rebuilt only while the Count column is the current cell and that
                        // cell has a value.
                        if (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index && gridFactor.CurrentCell.Value != null)
                        {
                            if (jalneTix.Properties.Settings.Default.UsePunit == 1 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index)
                            {
                                double Zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);
                                CountPunit = Convert.ToDouble(Count / Zarib1);
                                // Count is a float here, so the division and % keep fractions
                                // before flooring and rounding. For example, Count 30 and Zarib1
                                // 12 give Kol 2 and kol1 6.
                                var Kol = Math.Floor((Count / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value)));
                                int kol1 = Convert.ToInt32(Count % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                                // These return paths also skip the ShowCountPUnit call at the end
                                // of the method.
                                if (Kol == 0)
                                {
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", kol1, PUnitName);
                                    return;
                                }

                                if (kol1 == 0)
                                {
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", Kol, PUnitName1);
                                    return;
                                }
                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", Kol, PUnitName1, "و", kol1, PUnitName);
                            }
                            else if (jalneTix.Properties.Settings.Default.UsePunit == 2 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index)
                            {
                                double Zarib2 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value : 1);
                                CountPunit = Convert.ToDouble(Count / Zarib2);
                                if (!string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString()))
                                {
                                    // The same three-level split as in
                                    // Control_CountPunit_TextChanged, but it starts from the typed
                                    // base count. For example, 180 with factors 12 and 10 shows 1
                                    // top unit and 5 middle units.
                                    double Kol = Math.Round(Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value) * Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3);
                                    var Pun1 = Math.Floor(Count / Kol);
                                    int Kol1 = Convert.ToInt32(Convert.ToInt32(Count % Kol) / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                                    int Pun2 = Convert.ToInt32(Convert.ToInt32(Count % Kol) % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));

                                    string Kol2 = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", Pun1, PUnitName2, "و", Kol1, PUnitName1, "و", Pun2, PUnitName);
                                    string[] pr = Kol2.Split(new[] { " و " }, StringSplitOptions.None);
                                    string pr2 = "";
                                    foreach (var item in pr)
                                    {
                                        var pr3 = item.Where(x => Char.IsDigit(x)).ToList();
                                        string pr4 = String.Join("", pr3);
                                        var nonZero = Convert.ToInt32(pr4) != 0;
                                        if (nonZero)
                                        {
                                            pr2 += item + " و ";
                                        }
                                    }
                                    // Trimming at the last joining word removes the trailing
                                    // separator. If all parts are zero, Kol is empty.
                                    pr2 = pr2.Any() ? pr2.Substring(0, pr2.LastIndexOf("و")) : "";
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = pr2;
                                }
                                else
                                {
                                    var CountPun1 = Math.Floor((Count / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value)));
                                    int CountPun2 = Convert.ToInt32(Count % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                                    if (CountPun1 == 0)
                                    {
                                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", CountPun2, PUnitName);
                                        return;
                                    }

                                    if (CountPun2 == 0)
                                    {
                                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", CountPun1, PUnitName1);
                                        return;
                                    }

                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", CountPun1, PUnitName1, "و", CountPun2, PUnitName);
                                }

                            }
                            else
                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib"].Value) * Count + " " + gridFactor.Rows[SelectedRow].Cells["Unit"].Value;

                        }
                    }

                    // This runs only when none of the returns above was taken.
                    ShowCountPUnit(Count);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows the full exception text in a plain
                // message box.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }



        /// <summary>
        /// On Enter, moves selection to NewSellPrice if it is visible and the key came from
        /// PrecentSellPrice. Otherwise it goes to the first visible column of Price1 and Price2.
        /// </summary>
        private void Control_NewRow_FromNewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var txt = sender as Control;
                if (NewSellPrice.Visible && txt.Name == "PrecentSellPrice")
                    gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Selected = true;
                else if (Price1.Visible)
                    gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                else if (Price2.Visible)
                    gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                return;
            }
        }

        private void Control_NewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Selection moves only when CheckUnitPriceCell returns true. Otherwise Enter
                // leaves the selection where it is.
                if (CheckUnitPriceCell())
                {
                    // Columns are tried in a fixed order: DarsadTakhfif, PrecentSellPrice, Price1,
                    // Price2. The first visible one gets the selection.
                    if (DarsadTakhfif.Visible)
                        gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Selected = true;
                    else if (PrecentSellPrice.Visible)
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                    else if (Price1.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                    else if (Price2.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                    return;
                }
            }
        }

        private void Control_PName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the part-name box looks up the part through ShowPartWithCode with an
                // empty code and the flag set.
                ShowPartWithCode("", true);
            }
        }
        /// <summary>
        /// Key filter for part boxes. The TextChanged handler is detached first, so the special
        /// keys act without starting a search.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                txt.TextChanged -= Control_TextChanged;
                e.Handled = false;
                // Character 8 is backspace. Backspace or '.' is suppressed and removes the
                // selected row instead of editing the text.
                if (e.KeyChar == 8 || e.KeyChar == '.')
                {
                    e.Handled = true;
                    RemoveSelectedRow(false);
                    return;
                }
                // Character 13 is Enter, which searches with the current text at once.
                if (e.KeyChar == 13)
                {
                    ShowSelectPart(txt.Text);
                    return;
                }

                // For any other key, the text-change search is attached again, so the typed
                // character starts a search.
                txt.TextChanged += Control_TextChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_KeyPress");
            }
        }

        private void Control_SelectPart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Backspace empties the box. Any other key opens part selection with an empty value.
            if (e.KeyCode == Keys.Back)
            {
                (sender as TextBox).Text = string.Empty;
                return;
            }

            ShowSelectPart(value: "");
        }

        private void Control_NewRow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter moves to the first visible column of PrecentSellPrice, Price1 and
                    // Price2.
                    if (PrecentSellPrice.Visible)
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                    else if (Price1.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                    else if (Price2.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_NewRow_PreviewKeyDown");
            }
        }
        private void Control_NumericFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A space in the UnitPrice, NewSellPrice or SabetTakhfif column appends "000", so
                // "25" becomes "25000". The space itself is then rejected by the next line.
                if (e.KeyChar == ' ' && (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["UnitPrice"].Index || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["NewSellPrice"].Index || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["SabetTakhfif"].Index))
                {
                    var txt = sender as TextBox;
                    txt.Text = txt.Text + "000";
                }
                // Only digits and control keys such as backspace reach the box, so '.' and '-' are
                // rejected.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_Numeric_KeyPress");
            }
        }

        private void Control_Price_TextChanged(object sender, EventArgs e)
        {
            SetPrice(sender);
        }

        /// <summary>
        /// Reformats the price text with thousands separators. When the edited box is NewSellPrice,
        /// it also updates PrecentSellPrice and possibly Price1.
        /// </summary>
        private void SetPrice(object sender)
        {
            try
            {
                var txt = sender as TextBox;
                string OldValue = txt.Text.Trim();
                string NewValue = "";
                var data = txt.Name;
                // "0" is kept as it is, because "#,###" would format zero as empty text.
                if (txt.Text == "0")
                    txt.Text = "0";
                else if (decimal.TryParse(s: txt.Text, out decimal c))
                {
                    txt.SelectionStart = txt.Text.Length;
                    // For example, "1234567" becomes "1,234,567". Text that is not a decimal
                    // leaves NewValue empty.
                    NewValue = c.ToString("#,###");
                    txt.Text = NewValue;
                }

                if (data == "NewSellPrice")
                {
                    if (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["NewSellPrice"].Index)
                    {
                        // _isPrecentSellPrice stays false while this block writes PrecentSellPrice
                        // and Price1, and is set back to true after.
                        _isPrecentSellPrice = false;


                        string newSellPrice = txt.Text.Trim();
                        // The percentage is computed only when the UpdateSellPriceFactor setting
                        // is on, a new price was typed and PurePrice is visible. Otherwise the
                        // percentage cell is blanked.
                        if (jalneTix.Properties.Settings.Default.UpdateSellPriceFactor && !string.IsNullOrEmpty(newSellPrice) && PurePrice.Visible)
                        {
                            double PrecentSellPrice = 0;

                            long UnitPrice = 0;
                            if(PurePrice.Visible)
                                UnitPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                            else
                                UnitPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());

                            var newPrice = Utility.ConvertCommaToPrice(newSellPrice);
                            // The markup is the percentage over the base price, to two decimals.
                            // For example, base 80,000 and new 100,000 give (20,000 × 100) /
                            // 80,000 = 25.
                            PrecentSellPrice = Math.Round((double)(((newPrice) - (UnitPrice)) * 100) / (UnitPrice), 2);
                            gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = PrecentSellPrice;
                        }
                        else
                            gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = "";

                        // Price1 copies the new sell price only when Price1 is visible, IsShowing
                        // is false and the trimmed text before formatting differs from NewValue.
                        if (Price1.Visible)
                            if (!IsShowing && OldValue != NewValue)
                                gridFactor.Rows[SelectedRow]
                                    .Cells["Price1"].Value = newSellPrice;



                        _isPrecentSellPrice = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SetPrice");
            }
        }
    }
}
