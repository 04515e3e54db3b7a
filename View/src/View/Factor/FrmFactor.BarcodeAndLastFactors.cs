/*
 * Adds parts to the invoice grid `gridFactor` from a barcode typed into the current row, checks
 * the count and unit price of that row, and restores unsaved invoices from an XML backup file. All
 * of them work on the row index held in `SelectedRow`. The barcode path reads the row's
 * FirstBarcode cell and looks the part up with `PartCls`. It then handles duplicates according to
 * the settings and may swap in the customer's default price column. Finally it fills the row,
 * computes the price or reads a scale weight, and moves focus on. The check methods detach
 * `CellLeave` and `SelectionChanged` while they move the selection and attach them again
 * afterwards. Restoring copies control values and Part rows from the chosen XML element back into
 * the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Controller;
using jalneTix;
using jalneTix.App_Data;
using View.Global;
using Properties = jalneTix.Properties;

namespace View.Factor {
	public partial class FrmFactor : Form {
		#region Barcode

		/// <summary>
		/// Reads the barcode from the selected row's FirstBarcode cell. Any exception is only shown
		/// in a message, and `ShowWithBarcode` is reset to false on every exit path. `slidercode`
		/// is only tested for emptiness, to decide whether a new target row is needed.
		/// </summary>
		private void ShowPartWithBarcode(string slidercode = "", bool isEnter = false) {
			try {
				var barCode = GetEnterdBarcode();

				// A short entry of at most 4 characters is not a barcode when the call did not
				// come from Enter and has no `slidercode`. It is written into the selected row's
				// Count cell instead, so typing "12" sets the count to 12.
				if (!isEnter && slidercode == string.Empty && barCode != null && barCode.Length <= 4) {
					System.Windows.Forms.DataGridViewRow selectedRow = gridFactor.Rows[SelectedRow];
					System.Windows.Forms.DataGridViewCell cellCount = null;
					if (selectedRow != null) {
						cellCount = selectedRow.Cells["Count"];
					}

					if (cellCount == null) {
						PartNotFound();
					}
					else {
						cellCount.Value = barCode;
					}

					EmptyPCodeManual(cellCount == null ? SelectedRow : cellCount.RowIndex);
					return;
				}

				DataTable tblPart = null;
				if (barCode != null) {
					// A value that starts with "/" and is longer than 13 characters is cut to the
					// 13 characters after the slash. For example, "/1234567890123X" becomes
					// "1234567890123".
					if (barCode != "" && barCode.Substring(0, 1) == "/" && barCode.Length > 13) {
						barCode = barCode.Substring(1, 13);
					}

					tblPart = PartCls.ShowPartWithPManual(barCode, 1);

					if (tblPart.Rows.Count > 0) {
						_PreviusPcodePart = tblPart.Rows[0]["Pcode"] != DBNull.Value ? Convert.ToString(tblPart.Rows[0]["Pcode"]) : "0";
					}

					// Stays -1 when the lookup returns no rows, so the duplicate test below
					// compares grid codes against "-1".
					var pcode = -1L;

					if (tblPart != null && tblPart.Rows.Count != 0) {
						pcode = Convert.ToInt64(tblPart.Rows[0]["PCode"]);
					}

					// A duplicate is any row with the same PCode that either has a name or is not
					// the selected row. The test is skipped while `_isPartUpdate` is set. For
					// DuplicateRowsFactor, 'A' reuses the existing row and 'N' rejects the part.
					// Any other value falls through and adds the part again.
					if (!_isPartUpdate && gridFactor.Rows.OfType<System.Windows.Forms.DataGridViewRow>()
						.Any(p => p.Cells["PCode"].Value != null
						          && p.Cells["PCode"].Value.ToString() == pcode.ToString()
						          && (p.Cells["PName"].Value != null || p.Index != SelectedRow)
					)) {
						// Uses the first row holding this PCode and points the count handling at
						// it instead of adding a new row.
						if (Properties.Settings.Default.DuplicateRowsFactor == 'A') {
							var frow = gridFactor.Rows.OfType<System.Windows.Forms.DataGridViewRow>()
								.FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == pcode.ToString())
								;
							var cellCount = frow.Cells["Count"];
							cellCount.Value = Convert.ToInt32(cellCount.Value);
							EmptyPCodeManual(cellCount.RowIndex);
							ShowPrice(SelectedRow);
							return;
						}

						// Rejects the part. It clears the typed code and selects PCodeManual when
						// that column is visible, otherwise PName. Both the named cell and the
						// cell found by its column index are selected.
						if (Properties.Settings.Default.DuplicateRowsFactor == 'N') {
							MyMessageBox.Show("این کالا قبلا ثبت شده");
							gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = "";
							if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible) {
								gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
								gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>()
									.FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
							}
							else {
								gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
								gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>()
									.FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PName"].ColumnIndex).Selected = true;
							}

							return;
						}
					}
				}


				if (tblPart != null && tblPart.Rows.Count != 0) {
					// The customer's default price applies only to sale, unsaved sale, pre-invoice
					// and purchase pre-invoice types. It needs an account code first, so without
					// one the method returns and focuses the customer controls.
					if (Properties.Settings.Default.chDefaultPriceCode && ((FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh || FType == Enums.FacType.PreFac) || FType == Enums.FacType.PreFackharid)) {
						if (txtCCode.Text == string.Empty) {
							MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید");
							txtCCode.Focus();
							cmbCustomer.Focus();
							return;
						}

						int firstCCode = -1, priceCode = -1;
						if (cmbCustomer.SelectedValue != null) {
							firstCCode = Convert.ToInt32(cmbCustomer.SelectedValue);
							// DefaultPriceCode picks the column copied into SellPrice before the
							// row is shown: 2 gives CustomerPrice and 3, 4 or 5 give Price3 to
							// Price5. Any other code keeps SellPrice. For example, code 3 copies
							// Price3 over SellPrice.
							priceCode = Convert.ToInt32(CustomerCls.ShowCustomerByCCode(firstCCode).Rows[0]["DefaultPriceCode"]);
							var clmPrice = "SellPrice";

							if (priceCode == 2) {
								clmPrice = "CustomerPrice";
							}
							else if (priceCode == 3) {
								clmPrice = "Price3";
							}
							else if (priceCode == 4) {
								clmPrice = "Price4";
							}
							else if (priceCode == 5) {
								clmPrice = "Price5";
							}

							tblPart.Rows[0]["SellPrice"] = tblPart.Rows[0][clmPrice].ToString();
						}
					}


					// With a `slidercode`, a grid holding one row and no selection uses row 0. If
					// the selected row already holds a part, a row is added and `SelectedRow`
					// becomes the second-to-last index.
					if (slidercode != string.Empty) {
						if (SelectedRow == -1 && gridFactor.Rows.Count == 1) {
							SelectedRow = 0;
						}
						else if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null) {
							gridFactor.Rows.Add();
							SelectedRow = gridFactor.Rows.Count - 2;
						}
					}

					ShowPartInGrid(tblPart.Rows[0], false);

					var selectedRow = gridFactor.Rows[SelectedRow];

					// The unit code column follows UsePunit: 0 or any other value gives PUnitCode,
					// 1 gives PUnitCode1 and 2 gives PUnitCode2.
					var cellPuCode = "PUnitCode";
					if (Properties.Settings.Default.UsePunit == 1) {
						cellPuCode = "PUnitCode1";
					}
					else if (Properties.Settings.Default.UsePunit == 2) {
						cellPuCode = "PUnitCode2";
					}

					// Unit codes 2 and 3 take their quantity from the scale when IsUseTarazoo is
					// on and IsRadin8800 is off. Every other case computes the price directly.
					if ((Convert.ToInt32(selectedRow.Cells[cellPuCode].Value) == 2 || Convert.ToInt32(selectedRow.Cells[cellPuCode].Value) == 3)
					    && Properties.Settings.Default.IsUseTarazoo && !Properties.Settings.Default.IsRadin8800) {
						SetWeightFromScale(selectedRow);
					}
					else {
						ShowPrice(SelectedRow);
					}

					AddNewRowWithCondition();

					// With PCodeFactor on, focus stays on this row's count cell. Otherwise
					// `SelectedRow` advances to the row created by `AddNewRowWithCondition`. Its
					// PCodeManual cell is selected if visible, else the Count cell of the row just
					// filled.
					if (Properties.Settings.Default.PCodeFactor) {
						ShowWithBarcode = false;
						SelectCountCell();
					}
					else {
						SelectedRow++;
						if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible) {
							gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
							gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>()
								.FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
						}
						else {
							gridFactor.Rows[SelectedRow - 1].Cells["Count"].Selected = true;
						}
					}
				}
				else if (barCode != null && barCode != "") {
					PartNotFoundBarcode();
					gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = "";
					if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible) {
						gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
						gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>()
							.FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
					}
					else {
						gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
						gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>()
							.FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PName"].ColumnIndex).Selected = true;
					}
				}
			}
			catch (Exception exs) {
				MyMessageBox.Show("خطا در هنگام نمایش کالا در لیست\n" + exs.Message + "\n ShowPartWithCode\nFrmFactor");
			}
			finally {
				ShowWithBarcode = false;
			}
		}

		/// <summary>
		/// Clears the selected row's typed code only when the count went to a different row and the
		/// selected row has no part name. The code typed there was used by another row. The
		/// PCodeManual cell is selected in every case.
		/// </summary>
		private void EmptyPCodeManual(int index) {
			if (index != SelectedRow && gridFactor.Rows[SelectedRow].Cells["PName"].Value == null)
				gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = string.Empty;

			gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
		}

		private void PartNotFound() {
			MyMessageBox.Show("کالای مورد نظر یافت نشد");
			gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
		}
		#endregion

		/// <summary>
		/// Same message as `PartNotFound`, but it returns the selection to the FirstBarcode cell.
		/// </summary>
		private void PartNotFoundBarcode() {
			MyMessageBox.Show("کالای مورد نظر یافت نشد");
			gridFactor.Rows[SelectedRow].Cells["FirstBarcode"].Selected = true;
		}

		/// <summary>
		/// `SelectionChanged` is detached so these selection moves do not run its handler. With
		/// UsePunit 0 the Count cell is selected. Otherwise CountPunit is selected only when the
		/// current cell is already in that column.
		/// </summary>
		private void SelectCountCell() {
			gridFactor.SelectionChanged -= gridFactor_SelectionChanged;
			if (Properties.Settings.Default.UsePunit == 0)
				gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
			else {
				if (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPunit"].Index) {
					gridFactor.Rows[SelectedRow].Cells["CountPunit"].Selected = true;
				}
			}

			gridFactor.SelectionChanged += gridFactor_SelectionChanged;
		}


		private void SelectCountCellBarcode() {
			gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
		}

		/// <summary>
		/// Selects PName as a side effect before reading. Returns null for an empty PCodeManual
		/// cell, else its text.
		/// </summary>
		private string GetEnterdCode() {
			gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
			if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value != null)
				return gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
			return null;
		}

		/// <summary>
		/// Same pattern as `GetEnterdCode`, but it reads the FirstBarcode cell. The result is null
		/// when the cell is empty.
		/// </summary>
		private string GetEnterdBarcode() {
			gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
			if (gridFactor.Rows[SelectedRow].Cells["FirstBarcode"].Value != null)
				return gridFactor.Rows[SelectedRow].Cells["FirstBarcode"].Value.ToString();
			return null;
		}

		#region Last_Factors

		/// <summary>
		/// Nothing happens when the backup file next to the assembly is missing.
		/// </summary>
		private void ShowSelectLastFactors() {
			try {
				if (System.IO.File.Exists(Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\FactorValueXml.xml")) {
					var samples = XDocument.Load(Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\FactorValueXml.xml");

					// Candidates are FacMaliCode elements whose ID differs from `Sxf.Xmax`, the
					// invoice being edited, and that hold at least one Part.
					var gFactors = samples.Element("body").Elements("FacMaliCode").Where(p => p.Element("ID").Value != Sxf.Xmax.ToString() && p.Elements("Part").Count() > 0).ToList();

					if (gFactors.Count == 0) {
						MyMessageBox.Show("فاکتور ثبت نشده ای وجود ندارد", "پیغام");
						return;
					}

					// One candidate is confirmed with a yes/no question. Several candidates open a
					// selection form, and closing it without a choice leaves the grid unchanged.
					if (gFactors.Count == 1) {
						var dialog = MyMessageBox.Show("آیا آخرین فاکتور ثبت نشده بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);

						if (dialog == MyMessageBox.Result.No) {
							return;
						}

						// `_RecoverdFactor` is passed before being updated, so `Sxf` receives the
						// previously recovered ID together with the new element.
						Sxf.RemoveCurrentAndSetNew(gFactors[0], _RecoverdFactor);
						ShowSelectedFactor(gFactors[0]);
						_RecoverdFactor = gFactors[0].Element("ID").Value;
					}
					else {
						var frmSelectLastFactors = new FrmSelectLastFactors(gFactors, Sxf.Xmax.ToString(), Sxf.Xdoc, Sxf.XMLPath);
						frmSelectLastFactors.ShowDialog();

						if (frmSelectLastFactors.SelectedElement != null) {
							var dialog = MyMessageBox.Show("آیا فاکتور ثبت نشده انتخابی بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);

							if (dialog == MyMessageBox.Result.No) {
								return;
							}

							Sxf.RemoveCurrentAndSetNew(frmSelectLastFactors.SelectedElement, _RecoverdFactor);
							ShowSelectedFactor(frmSelectLastFactors.SelectedElement);
							_RecoverdFactor = frmSelectLastFactors.SelectedElement.Element("ID").Value;
						}
					}

					// After any outcome that keeps rows, the last row and its first visible cell
					// are selected. The customer combo is cleared when it has a value but the
					// account code text is empty.
					if (gridFactor.RowCount > 0) {
						SelectedRow = gridFactor.RowCount - 1;
						gridFactor.Rows[SelectedRow].Selected = true;
						gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
						gridFactor.Focus();

						if (txtCCode.Text == "" && cmbCustomer.SelectedValue != null) {
							cmbCustomer.SelectedIndex = -1;
						}
					}
				}
			}
			catch (Exception ex) {
				MyMessageBox.Show("خطا در هنگام بازیابی فاکتور\n" + ex.Message + "\n btnRecoverFactor_Click\nFrmSellFactor");
			}
		}

		/// <summary>
		/// `IsShowing` is set and the XML events are removed while the form is refilled. The refill
		/// runs through a delayed callback marshalled onto the UI thread with `BeginInvoke`.
		/// `ShowDialog` on the wait form blocks until that callback closes it, so `AddEventsForXml`
		/// runs only after the refill.
		/// </summary>
		private void ShowSelectedFactor(XElement Xele) {
			try {
				IsShowing = true;
				PleaseWait FrmWait = new PleaseWait();

				RemoveEventsForXml();

				// The row count is captured first, and row 0 is removed that many times, which
				// empties the grid.
				Utility.CreateDealyCallBack(obj => { BeginInvoke(new Action(() => { var grdCount = gridFactor.RowCount;
					for (var i = 0; i < grdCount; i++) {
						SelectedRow = 0;
						RemoveSelectedRow(true);
					}

					// Each control is restored from the element with its own name. Text boxes take
					// the text directly. `cmbFacType` is set by index and other combos by value. A
					// non-integer value clears the selection of a non-empty combo.
					foreach (var item in XmlControls) {
						if (item is System.Windows.Forms.TextBox || item is MyMaskedTextBox) {
							item.Text = Xele.Element(item.Name).Value;
						}
						else if (item is ComboBox) {
							var temp1 = 0;
							var cmb1 = item as ComboBox;
							var number = Xele.Element(item.Name).Value;
							if (int.TryParse(Xele.Element(item.Name).Value, out temp1)) {
								if (item.Name == "cmbFacType") {
									cmb1.SelectedIndex = temp1;
								}
								else {
									cmb1.SelectedValue = temp1;
								}
							}
							else if (cmb1.Items.Count > 0) {
								cmb1.SelectedIndex = -1;
							}
						}
					}

					// Each Part element gets a new row. Every column in `Sxf.Columns` is copied
					// into the last row, with the text "null" turned back into a null value.
					var lstPart = Xele.Elements("Part").ToList();

					foreach (var item in lstPart) {
						AddNewRowWithCondition();
						foreach (var col in Sxf.Columns) {
							var val = item.Element(col).Value;
							gridFactor.Rows[gridFactor.RowCount - 1].Cells[col].Value = val == "null" ? null : val;
						}
					}

					FrmWait.Close(); })); }, 1);

				FrmWait.ShowDialog();

				AddEventsForXml();
				IsShowing = false;
			}
			catch (Exception ex) {
				ErrorHandler.ShowError("خطا", ex, true, "ShowSelectedFactor");
			}
		}

		#endregion

		/// <summary>
		/// پاک کردن سطر جاری از فاکتور
		/// </summary>
		private void ClearSelectedPart() {
			// RowUp, RowDown, RemoveRow and Row keep their values, and every other cell becomes
			// null.
			try {
				gridFactor.Rows[SelectedRow].Cells.OfType<System.Windows.Forms.DataGridViewCell>().ToList().ForEach(x => {
					if (x.ColumnIndex != gridFactor.Columns["RowUp"].Index &&
					    x.ColumnIndex != gridFactor.Columns["RowDown"].Index &&
					    x.ColumnIndex != gridFactor.Columns["RemoveRow"].Index &&
					    x.ColumnIndex != gridFactor.Columns["Row"].Index) {
						x.Value = null;
					}
				});

				gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
			}
			catch (Exception ex) {
				ErrorHandler.ShowError("خطا", ex, true, "ClearSelectedPart");
			}
		}

		/// <summary>
		/// بررسی تعداد
		/// </summary>
		private bool CheckCountCell() {
			// Returns false when a named row has no count or a zero count, when the user declines
			// the stock warning, or on an exception. `CellLeave` is detached during the checks and
			// attached again on each path.
			try {
				if (SelectedRow != -1) {
					var existSum = 0.0;
					if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value
						!= null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
						//دریافت تعداد موجود کالا جاری
						existSum = PartCls.FindSumExist(Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));

					// Stock is rounded to two decimals before it is compared with the entered
					// count.
					existSum = Math.Round(existSum, 2);

					// When editing a saved invoice the saved invoice's count of this part is added
					// back, since it is already deducted from stock.
					if (_EnableUpdate
					    && (gridFactor.Rows[SelectedRow].Cells["Count"].Value
					        != null && gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() != string.Empty)) {
						existSum = existSum + dtList.Rows.OfType<DataRow>().Where(p => p["PCode"].ToString() == Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value)).Sum(p => Convert.ToDouble(p["Count"]));
					}

					gridFactor.CellLeave -= gridFactor_CellLeave;
					if ((gridFactor.Rows[SelectedRow].Cells["Count"].Value
					     == null || gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString()
					     == string.Empty || gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString()
					     == "" || gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() == "0")
					    && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null) {
						// The prompt appears only when `_isCheckCount` is set and the row has a
						// PCode. Focus passes through Sum and then returns to the count cell
						// through `SelectCountCell`.
						if (_isCheckCount && gridFactor.Rows[SelectedRow].Cells["PCode"].Value
							!= null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
							MyMessageBox.Show("لطفا تعداد را وارد کنید");
						gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;

						gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["Sum"];

						gridFactor.CellLeave += gridFactor_CellLeave;
						SelectCountCell();
						return false;
					}

					// The warning covers sale, unsaved sale and purchase return types only. The
					// count is parsed with the invariant culture, and a missing count counts as 0.
					// Example: stock 5 plus 3 already on the saved invoice gives 8, so entering 9
					// warns.
					if (Properties.Settings.Default.WarningPartCountFactor
					    && (FType == Enums.FacType.Forosh
					        || FType == Enums.FacType.UnSaveForosh
					        || FType == Enums.FacType.BargashtAzKharid) &&
					    double.Parse(gridFactor.Rows[SelectedRow].Cells["Count"].Value != null
						    ? gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString()
						    : "0",
						    System.Globalization.CultureInfo.InvariantCulture) > existSum) {
						gridFactor.SelectionChanged -= gridFactor_SelectionChanged;

						// Answering Yes keeps the count and moves the selection to UnitPrice.
						if (MyMessageBox.Show("مقدار موجودی کالا کمتر از مقدار وارد شده می باشد \n\n آیا می خواهید ادامه دهید ؟",
							    "هشدار",
							    MyMessageBox.Icon.Warning,
							    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) {
							gridFactor.CellLeave += gridFactor_CellLeave;
							SelectCountCell();
							return false;
						}

						gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
						gridFactor.SelectionChanged += gridFactor_SelectionChanged;
					}
					gridFactor.CellLeave += gridFactor_CellLeave;
				}
			}
			catch (Exception ex) {
				ErrorHandler.ShowError("خطا", ex, true, "CheckCountCell");
				gridFactor.CellLeave -= gridFactor_CellLeave;
				gridFactor.CellLeave += gridFactor_CellLeave;
				return false;
			}

			return true;
		}

		/// <summary>
		/// بررسی قیمت
		/// </summary>
		private bool CheckUnitPriceCell() {
			// An empty price fails the check, and so does "0" when WarningZeroUnitPrice is set.
			// Focus returns to UnitPrice, and the message is shown only for rows with a PCode.
			if (SelectedRow != -1) {
				gridFactor.CellLeave -= gridFactor_CellLeave;
				gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;
				if (gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value
					== null || gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString()
					== string.Empty || (Properties.Settings.Default.WarningZeroUnitPrice && gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString() == "0")) {
					if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value
						!= null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
						MyMessageBox.Show("لطفا قیمت را وارد کنید");
					gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
					gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["UnitPrice"];
					gridFactor.CellLeave += gridFactor_CellLeave;
					return false;
				}

				var unitPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
				try {
					// The range check runs only for sale invoices and only while the row's Tag is
					// not true. An empty MaxPrice or MinPrice skips that bound. Example: with min
					// 1000 and max 2000, a price of 2500 warns.
					if (Properties.Settings.Default.WarningPartScopePriceFactor
					    && FType == Enums.FacType.Forosh
					    && (gridFactor.Rows[SelectedRow].Tag == null
					        || !Convert.ToBoolean(gridFactor.Rows[SelectedRow].Tag))
					    && ((gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value.ToString() != string.Empty
					         && unitPrice > Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value))
					        || (gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value.ToString() != string.Empty
					            && unitPrice < Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value)))) {
						if (MyMessageBox.Show("مقدار وارد شده در بازه قیمت مشخص شده برای این کالا نیست \n\n آیا می خواهید ادامه دهید ؟",
							    "هشدار",
							    MyMessageBox.Icon.Warning,
							    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) {
							gridFactor.CellLeave += gridFactor_CellLeave;
							gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
							return false;
						}

						// Marks the row as accepted so the range warning is not shown again for
						// it.
						gridFactor.Rows[SelectedRow].Tag = true;
					}
				}
				catch (Exception) {
					// Any failure in the range check only shows a message. The method then
					// continues and returns true.
					if (_isUseBarCode) {
						MyMessageBox.Show("لطفا در این قسمت بار کد استفاده نشود");
					}
					else {
						MyMessageBox.Show("مقدار عدد بیش از حد مجاز است");
					}
				}

				gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
				gridFactor.CellLeave += gridFactor_CellLeave;
			}



			return true;
		}

		/// <summary>
		/// `IsFillingFromRecent` stays true while the row is added. -1 appends a row and moves to
		/// it, and any other index inserts one blank row there.
		/// </summary>
		private void AddNewRow(int Row = -1) {
			IsFillingFromRecent = true;

			if (Row == -1) {
				gridFactor.Rows.Add();
				SelectNextRow();
			}
			else {
				gridFactor.Rows.Insert(Row, 1);
				gridFactor.Rows[Row].Cells["Pname"].Selected = true;
			}

			IsFillingFromRecent = false;
		}

		/// <summary>
		/// Takes the row after the current one, or the last row when there is no current row or it
		/// is the last. PCodeManual is chosen when code or barcode entry is enabled, else PName.
		/// </summary>
		private void SelectNextRow() {
			var nextRow = gridFactor.CurrentRow != null && gridFactor.CurrentRow.Index + 1 < gridFactor.Rows.Count
				? gridFactor.CurrentRow.Index + 1
				: gridFactor.Rows.Count - 1;

			if (Properties.Settings.Default.PCodeFactor || Properties.Settings.Default.BarCodeFactor) {
				gridFactor.CurrentCell = gridFactor.Rows[nextRow].Cells["PCodeManual"];
			}
			else {
				gridFactor.CurrentCell = gridFactor.Rows[nextRow].Cells["PName"];
			}
		}

		/// <summary>
		/// Attaches price text handling and numeric key filtering to the cell's editing control.
		/// </summary>
		private void PriceTxt(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e) {
			e.Control.TextChanged += Control_Price_TextChanged;
			e.Control.KeyPress += Control_Numeric_KeyPress;
		}
	}
}
