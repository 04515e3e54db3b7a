/*
 * Edits which parts the warehouse given to the constructor holds and each part's opening stock,
 * keeping a list of part models in step with the grid. Load fills both from AnbarCls. Key
 * handling, the picker dialog, the delete column and cell edits then mark each model Added,
 * Deleted, Modified or Unchanged, and nothing is written to the database at that point. Save turns
 * those states into one SQL batch of inserts, deletes and updates and, on success, resets them.
 * The grid keeps at most one blank row, where Enter on the empty code cell opens the picker, and a
 * search rebuilds the grid from the list.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace View.Anbar
{
    public partial class FrmPartAnbar : Form
    {
        /// <summary>
        /// Only stores the code; nothing is loaded until the Load event, so the code must be given
        /// here before the form is shown.
        /// </summary>
        public FrmPartAnbar(int AnbarCode)
        {
            InitializeComponent();
            this._AnbarCode = AnbarCode;
        }

        #region Declare

        /// <summary>
        /// Warehouse whose parts are shown; used by the load query and by every statement of the
        /// save batch.
        /// </summary>
        private int _AnbarCode = -1;
        /// <summary>
        /// Next number for the Row column; it keeps rising as rows are added and only a search
        /// resets it to 1, so deleting a row does not renumber the others.
        /// </summary>
        private int _Index = 1;
        /// <summary>
        /// Every part of this warehouse known to the form, including ones marked Deleted that are
        /// no longer in the grid; grid rows point to these same objects through Tag, and save reads
        /// states only from here.
        /// </summary>
        private List<PartModel> _ListPartModel;

        /// <summary>
        /// Runs before the grid sees a key, so returning true stops the grid's own handling, such
        /// as Enter moving down a row. Keys that Interfaces.DefaultShortCuts reports as handled are
        /// swallowed; the rest reach the grid logic only when there is a current row.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (dgvPart.CurrentRow != null)
                {
                    // Enter on an empty code cell, which only the blank row has, opens the picker;
                    // a row with a filled code falls to the plain Enter handling below.
                    if (dgvPart.CurrentCell.ColumnIndex == PCodeManual.Index && dgvPart.CurrentCell.Value == null && keyData == System.Windows.Forms.Keys.Enter)
                    {
                        UCSelectPartForAnbar frm = new UCSelectPartForAnbar(true);
                        frm.ShowDialog();
                        // Several rows picked: parts with no model at all become new Added models,
                        // while picked parts whose model is Deleted are revived instead of added
                        // twice. For example, with A loaded, B deleted and A, B, C picked, A is
                        // skipped, B goes back to Unchanged and C is new, so B and C are shown.
                        if (frm._SelectRows.Count > 0)
                        {
                            List<PartModel> _list = frm._SelectRows.Where(p => !_ListPartModel.Any(k => k.PCode.ToString() == p["PCode"].ToString()))
                                 .Select(p => new PartModel()
                                 {
                                     PCode = long.Parse(p["PCode"].ToString()),
                                     PartName = p["PartName"].ToString(),
                                     PCodeManual = p["PCodeManual"].ToString(),
                                     Count = Convert.ToSingle(p["Exist"].ToString()),
                                     Count1 = Convert.ToSingle(p["ExistFirst"].ToString()),
                                     State = Controller.Enums.EntityState.Added
                                 }).ToList();

                            List<PartModel> _listPartModelDelete = _ListPartModel.Where(p => p.State == Controller.Enums.EntityState.Deleted)
                                .Where(p => frm._SelectRows.Any(k => p.PCode.ToString() == k["PCode"].ToString()))
                                .ToList();
                            _listPartModelDelete.ForEach(p => p.State = Controller.Enums.EntityState.Unchanged);
                            // Revived entries are already in _ListPartModel; they join _list only
                            // to be shown in the grid.
                            _list.AddRange(_listPartModelDelete);

                            // Each entry fills the current last row, which is the blank one, then
                            // appends a fresh blank row, so the grid ends with one blank row.
                            _list.ForEach(p =>
                            {
                                dgvPart.Rows[dgvPart.RowCount - 1].Cells["Row"].Value = _Index++;
                                dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCode"].Value = p.PCode;
                                dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"].Value = p.PCodeManual;
                                dgvPart.Rows[dgvPart.RowCount - 1].Cells["PartName"].Value = p.PartName;
                                dgvPart.Rows[dgvPart.RowCount - 1].Cells[ExistFirst.Name].Value = p.Count1;
                                dgvPart.Rows[dgvPart.RowCount - 1].Tag = p;
                                dgvPart.Rows.Add();
                            });
                            // Focus returns to the blank row's code cell so the next Enter can
                            // open the picker again.
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name].Selected = true;
                            dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name];
                            // The list is updated only after the grid, so the skip check above saw
                            // only entries loaded or added before this pick. Only the new entries
                            // are added; the revived ones are in it already.
                            _ListPartModel.AddRange(_list.Where(p => p.State == Controller.Enums.EntityState.Added));
                        }
                        else if (frm._SelectRow != null)
                        {
                            // Single pick: a part already listed and not deleted is ignored, a
                            // deleted one is revived, otherwise a new Added model is made.
                            DataRow dr = frm._SelectRow;
                            if (_ListPartModel.Any(k => k.State != Controller.Enums.EntityState.Deleted && k.PCode.ToString() == dr["PCode"].ToString()))
                                return true;

                            PartModel _partModel = _ListPartModel.FirstOrDefault(k => k.State == Controller.Enums.EntityState.Deleted && k.PCode.ToString() == dr["PCode"].ToString());


                            if (_partModel == null)
                            {
                                _partModel = new PartModel()
                                {
                                    PCode = long.Parse(dr["PCode"].ToString()),
                                    PartName = dr["PartName"].ToString(),
                                    PCodeManual = dr["PCodeManual"].ToString(),
                                    Count = Convert.ToSingle(dr["Exist"].ToString()),
                                    Count1 = Convert.ToSingle(dr["ExistFirst"].ToString()),
                                    State = Controller.Enums.EntityState.Added
                                };
                                _ListPartModel.Add(_partModel);
                            }
                            else
                                _partModel.State = Controller.Enums.EntityState.Unchanged;

                            // The blank last row is filled in place; AddNewRow then appends the
                            // next blank row, and it would add nothing if any other row still had
                            // no PCode.
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells["Row"].Value = _Index++;
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCode"].Value = _partModel.PCode;
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"].Value = _partModel.PCodeManual;
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells["PartName"].Value = _partModel.PartName;
                            dgvPart.Rows[dgvPart.RowCount - 1].Cells[ExistFirst.Name].Value = _partModel.Count1;
                            dgvPart.Rows[dgvPart.RowCount - 1].Tag = _partModel;
                            AddNewRow();
                        }
                        return true;
                    }
                    // Plain Enter: outside the opening stock column it only makes sure a blank row
                    // exists; in that column it moves to the next row's name cell, or at the last
                    // row adds a blank one.
                    if (keyData == System.Windows.Forms.Keys.Enter)
                    {
                        if (dgvPart.CurrentCell.ColumnIndex != ExistFirst.Index)
                            AddNewRow();
                        else
                        {
                            if (dgvPart.CurrentRow.Index + 1 < dgvPart.RowCount)
                            {
                                int _nextIndex = dgvPart.CurrentRow.Index + 1;
                                dgvPart.Rows[_nextIndex].Cells[PartName.Name].Selected = true;
                                dgvPart.CurrentCell = dgvPart.Rows[_nextIndex].Cells[PartName.Name];
                            }
                            else
                                AddNewRow();
                        }
                        return true;
                    }
                    // The Delete key removes the current row by the same rules as a click on the
                    // delete column.
                    if (keyData == System.Windows.Forms.Keys.Delete)
                    {
                        DeleteRow();
                        return true;
                    }
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
                return true;
        }

        
        
        #endregion

        #region Event

        /// <summary>
        /// The list is created before ShowPart so it exists even when the warehouse has no parts; a
        /// grid still empty afterwards gets its blank row.
        /// </summary>
        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            _ListPartModel = new List<PartModel>();
            UISetting();
            ShowPart();
            if (dgvPart.Rows.Count == 0)
                AddNewRow();
        }

        #endregion

        #region Method

        /// <summary>
        /// The first row is always read for the header name, and a null PCode there is taken to
        /// mean the warehouse has no parts.
        /// </summary>
        private void ShowPart()
        {
            DataTable _dt = AnbarCls.ShowAnbarPartByAnbarCode(_AnbarCode);
            lblHeader.Text += _dt.Rows[0]["AnbarName"];
            if (_dt.Rows[0]["PCode"] != DBNull.Value)
            {
                // State is left at its default here; Count comes from Exist and Count1 from
                // ExistFirst, and only Count1 is shown and editable.
                _ListPartModel = _dt.Rows.OfType<DataRow>().Select(p =>
                    new PartModel
                    {
                        PCode = long.Parse(p["PCode"].ToString()),
                        PartName = p["PartName"].ToString(),
                        PCodeManual = p["PCodeManual"].ToString(),
                        Count = Convert.ToSingle(p["Exist"].ToString()),
                        Count1 = Convert.ToSingle(p["ExistFirst"].ToString())
                    }).ToList();
                _ListPartModel.ForEach(p =>
                {
                    dgvPart.Rows.Add();
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["Row"].Value = _Index++;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCode"].Value = p.PCode;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"].Value = p.PCodeManual;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PartName"].Value = p.PartName;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells[ExistFirst.Name].Value = p.Count1;
                    dgvPart.Rows[dgvPart.RowCount - 1].Tag = p;
                });
            }
            // The handler is attached only after the grid is filled, so writing the loaded values
            // does not run it.
            dgvPart.CellValueChanged += dgvPart_CellValueChanged;
        }

        private void UISetting()
        {
            txtSearch.TxtSearch(dgvPart);
            dgvPart.GridSaveSelectedRow(true);
            // With AutoGenerateColumns off the grid keeps only its designed columns.
            dgvPart.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
           
        }

        /// <summary>
        /// Rows without a Tag, such as the blank row, are left alone. An Added model has no stored
        /// row, so it is just dropped from the list; any other is marked Deleted so save sends a
        /// DELETE for it.
        /// </summary>
        private void DeleteRow()
        {
            if (dgvPart.CurrentRow != null && dgvPart.CurrentRow.Tag != null)
            {
                PartModel _partModel = dgvPart.CurrentRow.Tag as PartModel;
                if (_partModel.State == EntityState.Added)
                    _ListPartModel.Remove(_partModel);
                else
                    _partModel.State = EntityState.Deleted;
                dgvPart.Rows.Remove(dgvPart.CurrentRow);
                // Keeps the grid from having no row at all, since the key handling needs a current
                // row.
                if (dgvPart.RowCount == 0)
                    AddNewRow();
            }
        }

        private void AddNewRow()
        {
            // Any row without a PCode counts as the blank row; if one exists nothing is added and
            // focus is not moved, which keeps the grid to a single blank row.
            if (dgvPart.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value == null))
                return;

            dgvPart.Rows.Add();
            dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name].Selected = true;
            dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name];
        }

        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPart.CurrentRow != null)
            {
                if (e.ColumnIndex == ExistFirst.Index)
                {
                    float _value = 0;
                    // Text that float.TryParse rejects under the current culture is ignored, and
                    // the model keeps its old amount.
                    if (!float.TryParse(Convert.ToString(dgvPart.CurrentRow.Cells["ExistFirst"].Value), out _value))
                        return;
                    // Convert.ToInt64 turns the blank row's null PCode into 0; when no model has
                    // that code the change is ignored.
                    long Pcode = Convert.ToInt64(dgvPart.CurrentRow.Cells["PCode"].Value);
                    PartModel _PartModel = _ListPartModel.FirstOrDefault(p => p.PCode == Pcode);
                    if (_PartModel == null)
                        return;
                    _PartModel.Count1 = _value;
                    // Added models stay Added so their insert carries the new amount, and Deleted
                    // ones stay Deleted; only Unchanged becomes Modified, which yields an UPDATE
                    // on save.
                    if (_PartModel.State == EntityState.Unchanged)
                        _PartModel.State = EntityState.Modified;
                }
            }
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {

            // A list holding only Deleted models is not empty, so it still reaches the batch and
            // sends its deletes.
            if (_ListPartModel.Count == 0)
            {
                MyMessageBox.Show("کالایی انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            }
            else
            {
                // All inserts, deletes and updates are joined into one batch and sent in a single
                // call.
                List<PartModel> _list = _ListPartModel.Where(p => p.State == EntityState.Added).ToList();
                string _query = "";
                foreach (PartModel _part in _list)
                {
                    // Amounts use the invariant culture so the decimal separator in the SQL is a
                    // dot whatever the user's locale; PCode and the warehouse code are whole
                    // numbers.
                    _query += @"insert into AnbarDari 
(
PCode 
, AnbarCode 
, Exist 
,ExistFirst) 
values 
(" + _part.PCode + @" 
," + _AnbarCode + @" 
," + _part.Count.ToString(System.Globalization.CultureInfo.InvariantCulture) + @" 
," + _part.Count1.ToString(System.Globalization.CultureInfo.InvariantCulture) + @" 
) 


"; 
                }

                List<PartModel> _listDelete = _ListPartModel.Where(p => p.State == EntityState.Deleted).ToList();
                foreach (var _paretModel in _listDelete)
                {
                    // The delete matches both part and warehouse, so the same part in other
                    // warehouses is untouched.
                    _query += @"DELETE FROM [dbo].[AnbarDari]
WHERE Pcode = "+_paretModel.PCode+ @"
and AnbarCode ="+ _AnbarCode + @"
"; 
                }


                // For A Added, B Deleted and C Modified the batch holds one INSERT, then one
                // DELETE, then one UPDATE, in that order.
                List<PartModel> _listUpdate = _ListPartModel.Where(p => p.State == EntityState.Modified).ToList();
                foreach (var _paretModel in _listUpdate)
                {
                    // Only ExistFirst is updated; the stored Exist is not touched.
                    _query += @"UPDATE [dbo].[AnbarDari] 
SET [ExistFirst] = "+_paretModel.Count1.ToString(System.Globalization.CultureInfo.InvariantCulture)+@" 
WHERE PCode = "+_paretModel.PCode+" and AnbarCode = "+_AnbarCode+" \n";
                }
                // With no changes the batch is empty and no call is made, but the states are still
                // reset below.
                if(!string.IsNullOrEmpty(_query))
                {
                    // A failed batch is shown and keeps the states, so saving again sends it again.
                    try
                    {
                        jalneTix.App_Data.Connection.ExecuteMyQuery(_query, null, false, "btnSave_Click");
                    }
                    catch (Exception es)
                    {
                        Log.LogFile(es, "", "", "", "", es.Message + "callerName : btnSave_Click");
                        return;
                    }
                }
                // Once saved, deleted entries leave the list and the rest count as stored, so the
                // next save sends only later changes.
                _ListPartModel.RemoveAll(p => p.State == EntityState.Deleted);
                _ListPartModel.ForEach(p => p.State = EntityState.Unchanged);

            }
           

        }

        private void dgvPart_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dgvPart_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts on the current row rather than e.RowIndex, so DeleteRow applies its usual Tag
            // and state rules.
            if (e.ColumnIndex == Delete.Index)
                DeleteRow();
        }

       
        /// <summary>
        /// Rebuilds the grid from the list, leaving out Deleted models and, when the box is not
        /// blank, names not containing its text; the match is case-sensitive and uses the untrimmed
        /// text.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            dgvPart.Rows.Clear();
            // Numbering restarts at 1, and no blank row is added here; Enter in a cell outside the
            // opening stock column adds one.
            _Index = 1;
            _ListPartModel.Where(p => p.State != Controller.Enums.EntityState.Deleted &&(txtSearch.Text.Trim() == "" || p.PartName.Contains(txtSearch.Text))).ToList().ForEach(p =>
                {
                    dgvPart.Rows.Add();
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["Row"].Value = _Index++;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCode"].Value = p.PCode;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"].Value = p.PCodeManual;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells["PartName"].Value = p.PartName;
                    dgvPart.Rows[dgvPart.RowCount - 1].Cells[ExistFirst.Name].Value = p.Count1;
                    dgvPart.Rows[dgvPart.RowCount - 1].Tag = p;
                });
        }

    }
}
