/*
 * Edits one Ghorfeh record: a name plus a grid of parts, each with a memory number, a code, a
 * name, a customer price and a price. On load, when a code was passed, the name and stored parts
 * are read through ScaleCls. Parts are picked with the UCSelectPart dialog, opened from the grid's
 * editing controls or by Enter. SelectPartAll and ShowParts mirror every pick into _PartPriceModel
 * with an EntityState, and stored parts that are removed move to _PartPriceModelDeleted. Searching
 * and renumbering clear the grid and rebuild it from that list, with each row's Tag pointing at
 * its model. SaveGhorfeh validates prices from the models, writes through ScaleCls and closes with
 * IsSave set.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.Ghorfeh
{
    public partial class FrmAddGhorfeh : Form
    {
        /// <summary>
        /// Becomes true only in SaveGhorfeh, right before Close, after every ScaleCls call has
        /// returned; a caller can read it after the form closes to tell a completed save from a
        /// cancel.
        /// </summary>
        public bool IsSave
        {
            get
            {
                return _isSave;
            }

            set
            {
                _isSave = value;
            }
        }
        private bool _isSave = false;
        /// <summary>
        /// -1 means a new record. Load reads stored data only when the value differs, and
        /// SaveGhorfeh replaces -1 with the code returned by InsertScaleGhorfeh.
        /// </summary>
        int _GhorfehCode = -1;
        /// <summary>
        /// Reentrancy guard for Price_TextChanged. That handler rewrites the text box, which raises
        /// TextChanged again, and the flag makes the nested call return at once.
        /// </summary>
        bool _isRiseEvent = true;
        /// <summary>
        /// True while txtSearch holds text and the grid shows only a filtered subset. AddNewRow
        /// then takes the next memory number from the full model list rather than from the last
        /// visible row.
        /// </summary>
        bool _isSearch = false;
        /// <summary>
        /// Every part currently in the record, each tied to a grid row through the row's Tag. It is
        /// the source for search, renumbering, validation and save.
        /// </summary>
        List<PartPriceModel> _PartPriceModel = new List<PartPriceModel>();
        /// <summary>
        /// Parts whose state was not Added when they were removed or replaced. Picking the same
        /// PCode again pulls the entry back out and restores its state. Passed to
        /// AddScaleGhorfehHistory when an existing record is saved.
        /// </summary>
        List<PartPriceModel> _PartPriceModelDeleted = new List<PartPriceModel>();
        bool _isEnterForPrice = false;
        int _RowIndexEnterForPrice = -1;
        /// <summary>
        /// The default of -1 opens an empty form for a new record. Any other value makes Load fetch
        /// that record.
        /// </summary>
        public FrmAddGhorfeh(int GhorfehCode = -1)
        {
            InitializeComponent();
            _GhorfehCode = GhorfehCode;
        }

        /// <summary>
        /// F3 saves and reports the key as handled. Escape and Ctrl+R run their action and then
        /// fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                SaveGhorfeh();
                return true;
            }
            else if (keyData == (Keys.Escape))
            {
                Close();
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                ReorderParts();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ReorderParts()
        {
        }

        /// <summary>
        /// The form starts with one blank row numbered 1 before anything is loaded. Because that
        /// row's PCode cell is still null, the first stored part fills it instead of appending a
        /// second row.
        /// </summary>
        private void FrmGetMemoryNumberForRemove_Load(object sender, EventArgs e)
        {
            try
            {
                UISetting();

                AddNewRow();
                if (_GhorfehCode != -1)
                {
                    DataTable dt = ScaleCls.GetScaleGhorfehByCode(_GhorfehCode);
                    // Expects at least one row for the code. With no rows, Rows[0] throws and the
                    // catch shows the error, leaving the form open with only the blank row.
                    txtName.Text = dt.Rows[0]["GhorfehName"].ToString();
                    DataTable dt2 = ScaleCls.GetPartScaleGhorfeh(_GhorfehCode);
                    // With isFromDB true, the stored memory numbers are kept and the models start
                    // as Unchanged.
                    ShowParts(dt2.Rows.OfType<DataRow>().ToList(), null, true);

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmGetMemoryNumberForRemove_Load");
                return;
            }
        }
        /// <summary>
        /// Adds a numbered row and makes its pName cell current. Callers such as ShowParts rely on
        /// dgvPart.CurrentRow being the new row once this returns.
        /// </summary>
        private void AddNewRow(bool isCurrentRow = false)
        {
            try
            {
                DataGridViewRow row = null;
                if (!isCurrentRow)
                    row = dgvPart.Rows.OfType<DataGridViewRow>().ToList().LastOrDefault(p => p.Cells["MemoryNumber"].Value != null);
                else
                    row = dgvPart.CurrentRow;
                // Next number: while searching, the highest model number plus 1; otherwise the
                // chosen row's number plus 1; 1 when there is nothing to count. Example: the last
                // numbered row holds 7, so the new row gets 8. While searching with models
                // numbered 3, 9 and 5, it gets 10.
                int MemoryNumber = _isSearch ? (_PartPriceModel.Any() ? _PartPriceModel.Max(p => Convert.ToInt32(p.MemoryNumber)) + 1 : 1) : row != null ? Convert.ToInt32(row.Cells["MemoryNumber"].Value) + 1 : 1;

                // For an insert after the current row (Ctrl+N), nothing is added when the row has
                // no part name. Nothing is added either when the next row already carries this
                // number plus 1, so rows 4 and 5 never get another 5 between them.
                if (isCurrentRow)
                {
                    if (row.Cells["pName"].Value == null) return;
                    if (row.Index + 1 < dgvPart.RowCount && dgvPart.Rows[row.Index + 1].Cells["pName"] == null) return;
                    if (row.Index + 1 < dgvPart.RowCount && dgvPart.Rows[row.Index + 1].Cells["pName"] != null)
                    {
                        if ((Convert.ToInt32(row.Cells["MemoryNumber"].Value) + 1).ToString() == dgvPart.Rows[row.Index + 1].Cells["MemoryNumber"].Value.ToString())
                            return;
                    }

                }

                // A number above 100000 adds no row at all, and no message is shown.
                if (MemoryNumber <= 100000)
                {
                    if (isCurrentRow)
                    {
                        // Inserts directly below the current row, then numbers it and moves
                        // editing to its name cell.
                        dgvPart.Rows.Insert(row.Index + 1, "", "", "");

                        dgvPart.Rows[row.Index + 1].Cells["MemoryNumber"].Value = MemoryNumber;
                        dgvPart.Rows[row.Index + 1].Selected = true;
                        dgvPart.CurrentCell = dgvPart.Rows[row.Index + 1].Cells["pName"];
                    }
                    else
                    {
                        // Appends at the end, and CurrentCell moves there so the next fill targets
                        // this row.
                        dgvPart.Rows.Add();
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells["MemoryNumber"].Value = MemoryNumber;
                        dgvPart.Rows[dgvPart.RowCount - 1].Selected = true;
                        dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells["pName"];
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در اضافه کردن سطر جدید", ex, true, "AddNewRow");
                return;
            }
        }

        /// <summary>
        /// The grid reuses one editing TextBox across cells, so every handler this form may attach
        /// is detached first. Otherwise handlers from an earlier column would stack up and fire on
        /// the wrong column. Detaching a handler that is not attached does nothing.
        /// </summary>
        private void RemoveEvents(Control control)
        {
            control.TextChanged -= Control_TextChanged;
            control.KeyDown -= Control_KeyDown;
            control.LostFocus -= Control_LostFocus;
            control.TextChanged -= Price_TextChanged;
            control.KeyDown -= Price_KeyDown;
        }
        /// <summary>
        /// Wires the shared editing control for the column being edited. Its Name records which
        /// column it serves, and the handlers read it. Because Name is empty only before its first
        /// assignment, TxtNumeric runs on the first numeric column edited. Tag carries the row
        /// being edited so later handlers can reach it.
        /// </summary>
        private void dgvPart_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                RemoveEvents(e.Control);
                if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["PCodeManual"])
                {
                    if (e.Control.Name == "")
                        (e.Control as TextBox).TxtNumeric();
                    e.Control.Name = "PCodeManual";
                    e.Control.TextChanged += Control_TextChanged;
                    e.Control.KeyDown += Control_KeyDown;

                }
                else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["pName"])
                {
                    e.Control.Name = "pName";
                    e.Control.TextChanged += Control_TextChanged;
                    e.Control.KeyDown += Control_KeyDown;
                }
                else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["MemoryNumber"])
                {
                    e.Control.Tag = dgvPart.CurrentRow;
                    if (e.Control.Name == "")
                        (e.Control as TextBox).TxtNumeric();
                    e.Control.Name = "MemoryNumber";
                    e.Control.KeyDown += Control_KeyDown;
                    e.Control.LostFocus += Control_LostFocus;
                }
                else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["Price"])
                {
                    e.Control.Tag = dgvPart.CurrentRow;
                    if (e.Control.Name == "")
                        (e.Control as TextBox).TxtNumeric();
                    e.Control.Name = "Price";
                    e.Control.TextChanged += Price_TextChanged;
                    e.Control.KeyDown += Price_KeyDown;
                }
                else if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["CustomerPrice"])
                {
                    e.Control.Tag = dgvPart.CurrentRow;
                    if (e.Control.Name == "")
                        (e.Control as TextBox).TxtNumeric();
                    e.Control.Name = "CustomerPrice";
                    e.Control.TextChanged += Price_TextChanged;
                    e.Control.KeyDown += Price_KeyDown;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "dgvPart_EditingControlShowing");
            }
        }

        /// <summary>
        /// Enter in CustomerPrice moves selection to Price. Enter in Price appends a row and
        /// selects its code cell. Together they walk each row right to left: code, name, consumer
        /// price, price, then on to the next row.
        /// </summary>
        private void Price_KeyDown(object sender, KeyEventArgs e)
        {
            var control = sender as TextBox;
            if (e.KeyData == Keys.Enter)
            {
                if (control.Name == "CustomerPrice")
                    dgvPart.CurrentRow.Cells["Price"].Selected = true;
                else
                {
                    AddNewRow();
                    dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                }
            }
        }
        /// <summary>
        /// Reformats the typed digits with Utility.ConvertToPrice as the user types. Text with any
        /// character other than a digit or comma, or with 19 or more digits after commas are
        /// removed, is left as typed. Empty text becomes "0"; the TextChanged raised by that
        /// assignment is ignored because the guard is still false.
        /// </summary>
        private void Price_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isRiseEvent == false) return;
                _isRiseEvent = false;
                TextBox price = sender as TextBox;
                if (price.Text.Replace(",", "").Length >= 19)
                {
                    _isRiseEvent = true;
                    return;
                }
                if (price.Text.Any(p => !char.IsDigit(p) && p != ','))
                {
                    _isRiseEvent = true;
                    return;
                }
                int lenght = price.Text.Replace(",", "").Length;
                if (price.Text != "")
                {
                    price.Text = Utility.ConvertToPrice(price.Text.Trim());
                    // Assigning Text puts the caret at the start, so it is moved back to the end
                    // to let typing continue.
                    price.Select(price.TextLength, 0);
                }
                else
                {
                    price.Text = "0";
                }
                _isRiseEvent = true;
            }
            catch (Exception ex)
            {
                // The guard is reset on the error path too. Otherwise every later price edit would
                // return at the first check.
                _isRiseEvent = true;
                ErrorHandler.ShowError("خطا", ex, true, "Price_TextChanged");
            }
        }
        /// <summary>
        /// Checks a typed memory number when its editor loses focus. It detaches itself first, so
        /// it runs once per attachment until EditingControlShowing wires it again.
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                txt.LostFocus -= Control_LostFocus;
                var Row = (DataGridViewRow)txt.Tag;
                if (txt.Text == "")
                {
                    // An emptied cell gets the model's current number back instead of being
                    // accepted.
                    txt.Text = (Row.Tag as PartPriceModel).MemoryNumber;
                    return;
                }
                // The row's own model is excluded, so retyping its current number is not a
                // duplicate; on a row with no model, every part counts. Example: models hold 3 and
                // 5, and typing 5 on the row whose model holds 3 is rejected, so the cell is
                // cleared and reselected.
                if (_PartPriceModel.Where(p => !(Row.Tag is PartPriceModel) || p.PCode != (Row.Tag as PartPriceModel).PCode).Any(p => p.MemoryNumber == txt.Text.Trim()))
                {
                    MyMessageBox.Show("شماره حافظه تکراری است");
                    Row.Cells["MemoryNumber"].Value = "";
                    Row.Cells["MemoryNumber"].Selected = true;
                    return;
                }
                if (dgvPart.RowCount == Row.Index) _isSearch = false;
                if (Row.Tag is PartPriceModel)
                {
                    var P = Row.Tag as PartPriceModel;
                    P.MemoryNumber = txt.Text;
                    // Only Unchanged moves to Modified. Added stays Added so the part is still
                    // treated as new, and other states are left alone.
                    switch (P.EntityState)
                    {
                        case Enums.EntityState.Detached:
                            break;
                        case Enums.EntityState.Added:
                            break;
                        case Enums.EntityState.Unchanged:
                            P.EntityState = Enums.EntityState.Modified;
                            break;
                        case Enums.EntityState.Deleted:
                            break;
                        case Enums.EntityState.Modified:
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_LostFocus");
            }
        }
        /// <summary>
        /// Enter in the code or name editor opens the picker with no filter, in name mode.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectPartAll("", false);
            }
        }
        /// <summary>
        /// Keys on the grid itself. Enter on a code or name cell opens the picker when the code is
        /// empty, and otherwise jumps to Price. Enter on Price adds a row only from the last row.
        /// Ctrl+N inserts below the current row once it has a code. Delete removes the current row.
        /// </summary>
        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                _isEnterForPrice = false;
                if (dgvPart.CurrentRow != null && (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["PCodeManual"] || dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["pName"]) &&
                    e.KeyData == Keys.Enter)
                {
                    if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["Price"])
                    {
                        AddNewRow(false);
                        dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                    }
                    else
                    if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                        SelectPartAll("", false);
                    else
                        dgvPart.CurrentRow.Cells["Price"].Selected = true;
                }
                else if (e.KeyData == Keys.Enter)
                {
                    if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["Price"])
                    {
                        if (dgvPart.CurrentRow.Index == dgvPart.RowCount - 1)
                        {
                            AddNewRow(false);
                            dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                        }
                    }
                    else if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                        dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                }

                else if (e.KeyData == (Keys.Control | Keys.N))
                {
                    if (dgvPart.CurrentRow.Cells["PCodeManual"].Value == null)
                        dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                    else
                    {
                        if (dgvPart.CurrentRow != null)
                        {
                            AddNewRow(true);
                            dgvPart.CurrentRow.Cells["PCodeManual"].Selected = true;
                        }
                    }
                }
                else if (e.KeyData == Keys.Delete)
                {
                    DeletedRow();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "dgvPart_KeyDown");
            }
        }
        /// <summary>
        /// Removes the current row and its model. A model that was not Added is queued in
        /// _PartPriceModelDeleted; an Added one is simply dropped. Selection goes to the row above,
        /// or to whatever row became current when the first row was removed. If the grid ends up
        /// empty, a fresh numbered row is added so editing can continue.
        /// </summary>
        private void DeletedRow()
        {
            try
            {
                if (dgvPart.CurrentRow != null)
                {
                    // Example: deleting row 3 selects row 2. Deleting row 0 gives -1 here, so the
                    // row that takes its place is used.
                    var index = (this.dgvPart.CurrentRow.Index - 1);
                    if (dgvPart.CurrentRow.Tag != null)
                    {
                        PartPriceModel del = _PartPriceModel.FirstOrDefault(p => p.PCode == (dgvPart.CurrentRow.Tag as PartPriceModel).PCode);
                        _PartPriceModel.Remove(del);
                        if (del.EntityState != Enums.EntityState.Added)
                            _PartPriceModelDeleted.Add(del);
                    }
                    this.dgvPart.Rows.RemoveAt(this.dgvPart.CurrentRow.Index);
                    if (index < 0 && dgvPart.CurrentRow != null)
                    {
                        index = this.dgvPart.CurrentRow.Index;
                    }
                    if (index > -1 && index < dgvPart.RowCount)
                    {
                        dgvPart.Rows[index].Selected = true;
                        dgvPart.CurrentCell = dgvPart.Rows[index].Cells["pName"];
                    }
                    if (dgvPart.RowCount == 0)
                        AddNewRow();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام حذف سطر", ex, true, "DeletedRow");
            }
        }
        /// <summary>
        /// The first keystroke in the code or name editor opens the picker with that text as the
        /// filter, in code mode for the code column. The handlers are then detached so further
        /// typing does not reopen it; the next edit wires them again.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                if (txt.Text != "")
                {
                    if (txt.Name == "PCodeManual")
                        SelectPartAll(txt.Text, true);
                    else
                        SelectPartAll(txt.Text, false);

                }
                RemoveEvents(txt);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_TextChanged");
            }
        }
        /// <summary>
        /// Shows UCSelectPart modally. A multi-pick (_SelectRows) is appended through ShowParts,
        /// with _PartPriceModel passed so PCodes already present are skipped. A single pick
        /// (_SelectRow) replaces the part on the current row.
        /// </summary>
        private void SelectPartAll(string text, bool isCode)
        {
            try
            {
                DataRow Row = null;
                View.Part.BaseTarazoo.UCSelectPart ucs = new View.Part.BaseTarazoo.UCSelectPart(Row, "", text, isCode, true);
                ucs.ShowDialog();
                if (ucs._SelectRow != null)
                {
                    // MemoryNumber is written into the picked DataRow below, so the column is
                    // added to its table when it is absent.
                    if (!ucs._SelectRow.Table.Columns.Contains("MemoryNumber"))
                        ucs._SelectRow.Table.Columns.Add("MemoryNumber");
                    if (ucs._SelectRows.Count > 0)
                    {
                        ShowParts(ucs._SelectRows, _PartPriceModel, false);
                    }
                    else
                    { 
                        // A single pick of a part already in the list is refused, and the row
                        // keeps its old part.
                        if (_PartPriceModel.Any(p => p.PCode.ToString() == ucs._SelectRow["PCode"].ToString()))
                        { 
                            MyMessageBox.Show("این کالا قبلا ثبت شده است"); return;
                        }

                        var oldPart = dgvPart.CurrentRow.Tag as PartPriceModel;
                        // The part already on the row is dropped from the list, and unless it was
                        // Added it is queued as deleted. Replacing a stored part therefore counts
                        // as deleting it.
                        if (oldPart != null && _PartPriceModel.Remove(oldPart) && oldPart.EntityState != Enums.EntityState.Added)
                            _PartPriceModelDeleted.Add(oldPart);
                        dgvPart.CurrentRow.Cells["PCodeManual"].Value = ucs._SelectRow["PCodeManual"];
                        dgvPart.CurrentRow.Cells["PCode"].Value = ucs._SelectRow["PCode"];
                        dgvPart.CurrentRow.Cells["pName"].Value = ucs._SelectRow["PartName"];
                        dgvPart.CurrentRow.Cells["Price"].Value = ucs._SelectRow["SellPrice"];
                        dgvPart.CurrentRow.Cells["CustomerPrice"].Value = ucs._SelectRow["CustomerPrice"];
                        // The row keeps its existing memory number, and the Old* fields start
                        // equal to the current values.
                        ucs._SelectRow["MemoryNumber"] = dgvPart.CurrentRow.Cells["MemoryNumber"].Value;
                        PartPriceModel NewPart = new PartPriceModel()
                        {
                            MemoryNumber = ucs._SelectRow["MemoryNumber"].ToString(),
                            PartName = ucs._SelectRow["PartName"].ToString(),
                            PCode = Convert.ToInt64(ucs._SelectRow["PCode"].ToString()),
                            PCodeManual = ucs._SelectRow["PCodeManual"].ToString(),
                            Price = Utility.ConvertCommaToPrice(ucs._SelectRow["SellPrice"].ToString()),
                            CustomerPrice = Utility.ConvertCommaToPrice(ucs._SelectRow["CustomerPrice"].ToString()),
                            OldPrice = Utility.ConvertCommaToPrice(ucs._SelectRow["SellPrice"].ToString()),
                            OldMemoryNumber = ucs._SelectRow["MemoryNumber"].ToString(),
                            OldCustomerPrice = Utility.ConvertCommaToPrice(ucs._SelectRow["CustomerPrice"].ToString()),
                            EntityState = Enums.EntityState.Added
                        };
                        // When this PCode was removed earlier, it leaves the deleted list and
                        // takes back its earlier state. Example: stored part 12 loads as Unchanged
                        // and is deleted; picking 12 again makes it Unchanged once more instead of
                        // Added.
                        if (_PartPriceModelDeleted.Any(p => p.PCode == NewPart.PCode))
                        {
                            var delPart = _PartPriceModelDeleted.FirstOrDefault(p => p.PCode == NewPart.PCode);
                            _PartPriceModelDeleted.Remove(delPart);
                            NewPart.EntityState = delPart.EntityState;
                        }
                        _PartPriceModel.Add(NewPart);
                        dgvPart.CurrentRow.Tag = NewPart;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام انتخاب کالا", ex, true, "SelectPartAll");
                return;
            }
        }
        /// <summary>
        /// Appends grid rows and models for picked or stored DataRows. A null model list skips the
        /// duplicate check (used on load); otherwise PCodes already listed are skipped. The current
        /// row is reused while its PCode is empty, and AddNewRow appends otherwise. isFromDB
        /// decides whether the stored number fills the grid (state Unchanged) or the grid's new
        /// number is written back into the DataRow (state Added).
        /// </summary>
        private void ShowParts(List<DataRow> listParts, List<PartPriceModel> PartPriceModels, bool isFromDB)
        {
            try
            {
                foreach (var item in listParts)
                {
                    if (PartPriceModels==null || !PartPriceModels.Any(p => p.PCode.ToString() == item["PCode"].ToString()))
                    {
                        if (dgvPart.CurrentRow.Cells["PCode"].Value != null)
                            AddNewRow();
                        dgvPart.CurrentRow.Cells["PCodeManual"].Value = item["PCodeManual"];
                        dgvPart.CurrentRow.Cells["PCode"].Value = item["PCode"];
                        dgvPart.CurrentRow.Cells["pName"].Value = item["PartName"];
                        dgvPart.CurrentRow.Cells["Price"].Value = item["SellPrice"];
                        dgvPart.CurrentRow.Cells["CustomerPrice"].Value = item["CustomerPrice"];
                        if (isFromDB)
                            dgvPart.CurrentRow.Cells["MemoryNumber"].Value = item["MemoryNumber"];
                        else
                            item["MemoryNumber"] = dgvPart.CurrentRow.Cells["MemoryNumber"].Value;
                        PartPriceModel NewPart = new PartPriceModel()
                        {
                            MemoryNumber = isFromDB? item["MemoryNumber"].ToString(): dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString(),
                            PartName = item["PartName"].ToString(),
                            PCode = Convert.ToInt64(item["PCode"].ToString()),
                            PCodeManual = item["PCodeManual"].ToString(),
                            Price = Utility.ConvertCommaToPrice(item["SellPrice"].ToString()),
                            CustomerPrice = Utility.ConvertCommaToPrice(item["CustomerPrice"].ToString()),
                            OldPrice = Utility.ConvertCommaToPrice(item["SellPrice"].ToString()),
                            OldMemoryNumber = item["MemoryNumber"].ToString(),
                            OldCustomerPrice = Utility.ConvertCommaToPrice(item["CustomerPrice"].ToString()),
                            EntityState = isFromDB?Enums.EntityState.Unchanged: Enums.EntityState.Added
                        };
                        // Same restore as in SelectPartAll: a part deleted earlier in this session
                        // regains its earlier state.
                        if (_PartPriceModelDeleted.Any(p => p.PCode == NewPart.PCode))
                        {
                            var delPart = _PartPriceModelDeleted.FirstOrDefault(p => p.PCode == NewPart.PCode);
                            _PartPriceModelDeleted.Remove(delPart);
                            NewPart.EntityState = delPart.EntityState;
                        }
                        _PartPriceModel.Add(NewPart);
                        dgvPart.CurrentRow.Tag = NewPart;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا", ex, true, "ShowParts");
            }
        }
        /// <summary>
        /// Clears the grid and rebuilds one row per model, in list order. The same model objects
        /// become the row Tags, so later edits flow back into _PartPriceModel. The number AddNewRow
        /// assigns is overwritten with the model's own, and an empty list leaves no rows.
        /// </summary>
        private void ShowParts(List< PartPriceModel> PartPriceModels)
        {
            try
            {
                dgvPart.Rows.Clear();
                foreach (var item in PartPriceModels)
                {
                    {
                        AddNewRow();
                        dgvPart.CurrentRow.Cells["PCodeManual"].Value = item.PCodeManual;
                        dgvPart.CurrentRow.Cells["PCode"].Value = item.PCode;
                        dgvPart.CurrentRow.Cells["pName"].Value = item.PartName;
                        dgvPart.CurrentRow.Cells["Price"].Value = item.Price;
                        dgvPart.CurrentRow.Cells["CustomerPrice"].Value = item.CustomerPrice;
                        dgvPart.CurrentRow.Cells["MemoryNumber"].Value = item.MemoryNumber;
                        dgvPart.CurrentRow.Tag = item;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا", ex, true, "ShowParts");
            }
        }

        private void UISetting()
        {
            this.GlobalInterface();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveGhorfeh();
        }

        /// <summary>
        /// Order matters here. EndEdit commits a pending cell edit first, so
        /// dgvPart_CellValueChanged updates the models before they are checked. The price checks
        /// then stop at the first failure, warn, and select the offending cell. Exceptions are
        /// shown and the form stays open.
        /// </summary>
        private void SaveGhorfeh()
        {
            try
            {
                if (!Interfaces.Checkrequirements(Controls)) return;
                dgvPart.EndEdit();
                if (_PartPriceModel.Any(p => p.Price == 0))
                {
                    MyMessageBox.Show("قیمت کالا را وارد کنید", "هشدار", MyMessageBox.Icon.Warning);
                    var RowPart = _PartPriceModel.FirstOrDefault(p => p.Price == 0);
                    // The row is found by the PCode in its Tag among the visible rows. When a
                    // search hides the part, only the message appears.
                    var Row = dgvPart.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => (p.Tag as PartPriceModel).PCode == RowPart.PCode);
                    if (Row != null)
                        Row.Cells["Price"].Selected = true;
                    return;
                }
                if (_PartPriceModel.Any(p => p.CustomerPrice == 0))
                {
                    MyMessageBox.Show("قیمت مصرف کننده کالا را وارد کنید", "هشدار", MyMessageBox.Icon.Warning);
                    var RowPart = _PartPriceModel.FirstOrDefault(p => p.CustomerPrice == 0);
                    var Row = dgvPart.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => (p.Tag as PartPriceModel).PCode == RowPart.PCode);
                    if (Row != null)
                        Row.Cells["CustomerPrice"].Selected = true;
                    return;
                }
                // Example: a price of 12,000 with a customer price of 10,000 is refused, while
                // equal values pass.
                if (_PartPriceModel.Any(p => p.Price > p.CustomerPrice))
                {
                    MyMessageBox.Show("قیمت مصرف کننده کمتر است", "هشدار", MyMessageBox.Icon.Warning);
                    var RowPart = _PartPriceModel.FirstOrDefault(p => p.Price > p.CustomerPrice);
                    var Row = dgvPart.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => (p.Tag as PartPriceModel).PCode == RowPart.PCode);
                    if (Row != null)
                        Row.Cells["CustomerPrice"].Selected = true;
                    return;
                }
                // Only memory number and part code pairs go to InsertScalePart; the prices go
                // separately through UpdatePartPrice.
                var parts = _PartPriceModel.Select(p => new ScalePartModel
                {
                    MemoryNumber = p.MemoryNumber,
                    PartCode = p.PCode,
                }).ToList();
                if (parts.Count == 0)
                {
                    MyMessageBox.Show("لیست کالا ها خالی است", "خطا");
                    return;
                }
                // After a first insert, _GhorfehCode holds the new code. If a later step throws
                // and the user saves again, the update branch runs.
                if (_GhorfehCode == -1)
                    _GhorfehCode = ScaleCls.InsertScaleGhorfeh(txtName.Text.Trim());
                else
                {
                    ScaleCls.UpdateScaleGhorfeh(_GhorfehCode, txtName.Text.Trim());
                    ScaleCls.AddScaleGhorfehHistory(_GhorfehCode, _PartPriceModel, _PartPriceModelDeleted);
                }
                ScaleCls.InsertScalePart(GhorfehCode: _GhorfehCode, listParts: parts);
                ScaleCls.UpdatePartPrice(_PartPriceModel);
                _isSave = true;
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام ذخیره غرفه", ex, true, "SaveGhorfeh");
                return;
            }
        }

        /// <summary>
        /// Also handles txtSearch. Enter or Tab moves into the grid at the current row's code cell,
        /// adding a row first when there is no current row or the record already exists. Up and
        /// Down focus the grid, Right focuses txtName and Left focuses txtSearch.
        /// </summary>
        private void txtName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter || e.KeyData == Keys.Tab)
                {
                    if (dgvPart.CurrentRow == null || _GhorfehCode != -1)
                        AddNewRow();
                    dgvPart.Focus();
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells["PCodeManual"];
                }
                else if (e.KeyData == Keys.Down || e.KeyData == Keys.Up)
                    dgvPart.Focus();
                else if (e.KeyData == Keys.Right)
                    txtName.Focus();
                else if(e.KeyData==Keys.Left)
                    txtSearch.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtName_PreviewKeyDown");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeletedRow();
        }

        /// <summary>
        /// Non-empty text keeps the models whose memory number, name, code or price text contains
        /// it as a substring, then rebuilds the grid from that subset. Example: "12" matches memory
        /// number 112 or code 3120. Clearing the box shows the full list again.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var t = txtSearch.Text.Trim();
                if (t != "")
                {
                    _isSearch = true;
                    List<PartPriceModel> searchPart = _PartPriceModel.Where(p => p.MemoryNumber.Contains(t) || p.PartName.Contains(t) || p.PCodeManual.Contains(t) || p.Price.ToString().Contains(t)).ToList();
                    ShowParts(searchPart);
                }
                else
                {
                    _isSearch = false;
                    ShowParts(_PartPriceModel);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtSearch_TextChanged");
            }
        }

        /// <summary>
        /// Renumbers every model from 1 in list order, which is the order parts were added, then
        /// rebuilds the grid. Example: parts numbered 7, 2 and 40 become 1, 2 and 3.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            int Mn = 1;
            _PartPriceModel.ForEach(p =>
            {
                p.MemoryNumber = Mn.ToString(); Mn++;
            });
            ShowParts(_PartPriceModel);
        }

        /// <summary>
        /// Copies an edited Price or CustomerPrice cell into the current row's model through
        /// Utility.ConvertCommaToPrice, and marks the model Modified unless it is Added. Other
        /// columns are ignored here; memory numbers are handled by Control_LostFocus.
        /// </summary>
        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPart.CurrentRow != null)
                if (e.ColumnIndex == dgvPart.Columns["Price"].Index)
                {
                    var p = dgvPart.CurrentRow.Tag as PartPriceModel;
                    if (p != null)
                    {
                        p.Price = Utility.ConvertCommaToPrice(dgvPart.CurrentRow.Cells["Price"].Value);
                        if (p.EntityState != Enums.EntityState.Added)
                            p.EntityState = Enums.EntityState.Modified;
                    }
                }
                else if (e.ColumnIndex == dgvPart.Columns["CustomerPrice"].Index)
                {
                    var p = dgvPart.CurrentRow.Tag as PartPriceModel;
                    if (p != null)
                    {
                        p.CustomerPrice = Utility.ConvertCommaToPrice(dgvPart.CurrentRow.Cells["CustomerPrice"].Value);
                        if (p.EntityState != Enums.EntityState.Added)
                            p.EntityState = Enums.EntityState.Modified;
                    }
                }
        }

        private void dgvPart_SelectionChanged(object sender, EventArgs e)
        {
        }
    }
}
