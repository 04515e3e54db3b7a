/*
 * Lets the user view and edit scale records of the current WifiScaleType, filtered by the entry
 * picked in CmbGhorfeh. It has two modes: ByUCs fills FLPMain with one UCConfigScale editor per
 * DataRow through the virtual AddNew, and ByGrid binds the same DataTable to dgvScales, where rows
 * are marked with "✓" and collected in _SelectRows. SaveAction checks the editors for repeated IPs
 * or scale numbers, validates each one, then updates or inserts it through ScaleCls. Changing
 * CmbGhorfeh reloads Scales, and _isRiseEvent stops the reload when the combo is repopulated from
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using global::Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.Ghorfeh;
using jalneTix.View.Part.SolriVel;
using View;

namespace jalneTix.View.Part.BaseTarazoo
{
    public partial class FrmAddScale : Form
    {
        public FrmAddScale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form in the given mode. ByGrid hides the UC editors and the add and save
        /// buttons, moves btnReturn to btnSave's place and shows the keyboard hint label. The
        /// parameterless constructor keeps the defaults ByUCs and Radin.
        /// </summary>
        public FrmAddScale(FormShowState pFormShowState,WifiScaleType pCurrntType)
            : this()
        {
            _FormShowState = pFormShowState;
            _CurrntType = pCurrntType;

            if (_FormShowState==FormShowState.ByGrid)
            {
                FLPMain.Visible = false;
                LblTarazoo.Visible = false;
                dgvScales.Visible = true; 
                btnAdd.Visible = false;
                btnSave.Visible = false;
                btnReturn.Location = btnSave.Location;
                lblDesc.Visible = true;
            }

        }

        #region Properties
        /// <summary>
        /// Rows for the current CmbGhorfeh filter. Stays null until ShowScales runs and is replaced
        /// by a new table on every reload.
        /// </summary>
        protected DataTable Scales = null;
        /// <summary>
        /// Set by SaveAction when at least one editor was inserted rather than updated. Save and F3
        /// then keep the form open instead of closing it.
        /// </summary>
        protected bool _isAnyNew = false;
        protected Button CurrentManageBtn = null;
        /// <summary>
        /// When false, CmbGhorfeh_SelectedIndexChanged returns at once, so a DataSource or index
        /// set from code does not reload Scales.
        /// </summary>
        protected bool _isRiseEvent = true;
        protected FormShowState _FormShowState = FormShowState.ByUCs;
        /// <summary>
        /// DataRows of Scales marked with "✓" in the grid. It is replaced with an empty list
        /// whenever CmbGhorfeh changes, because those rows belong to the old table.
        /// </summary>
        public List<DataRow> _SelectRows = new List<DataRow>();
        protected WifiScaleType _CurrntType = WifiScaleType.Radin;
        #endregion

        #region Override
        /// <summary>
        /// Keyboard handling. F3 behaves like btnSave. Ctrl+Space toggles the current row, Ctrl+A
        /// marks every row and Ctrl+Shift+A clears every mark. Enter on CmbGhorfeh and Insert are
        /// handled here as well; other keys go through Interfaces.DefaultShortCuts and then the
        /// base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else if (keyData == Keys.F3)
            {

                if (SaveAction() && !_isAnyNew)
                    Close();

                return true;
            }
            else if (keyData == (Keys.Control | Keys.Space))
            {
                if (dgvScales.Columns["Select"].Visible)
                    SelectRow();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                SelectAll();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.A))
            {
                DeSelectAll();
                return true;
            }
            //ENTER
            else if ((keyData == Keys.Enter) && Utility.GetFocusedControl().Name == CmbGhorfeh.Name)
            {

                // With no selection, Enter opens the FrmShowGhorfeh picker and then reloads the
                // combo. ShowGhorfeh suppresses the change event, but the SelectedValue set on the
                // next line does not, so choosing an entry reloads the scales.
                if (CmbGhorfeh.SelectedIndex == -1)
                {
                    FrmShowGhorfeh frm = new FrmShowGhorfeh();
                    frm.ShowDialog();
                    ShowGhorfeh();
                    if (frm.SelectedGhorfeh != -1)
                        CmbGhorfeh.SelectedValue = frm.SelectedGhorfeh;

                    return true;
                }
                else
                {
                    // With an entry already chosen, Enter moves focus to the search box in grid
                    // mode. It does not return here, so the key still reaches the base class.
                    if (_FormShowState == FormShowState.ByGrid)
                    {
                        txtSearch.Focus();
                    }
                }
            }
            else if (keyData == (Keys.Control | Keys.Alt | Keys.Divide))
            {
                // Ctrl+Alt+Divide turns on three application settings and saves them. The key is
                // then passed to the base class.
                Properties.Settings.Default.IsRadinServer = true;
                Properties.Settings.Default.RadinRealFactor = true;
                Properties.Settings.Default.ReadLastFactor = true;
                Properties.Settings.Default.Save();
            }
            //default shorcuts
            else if (keyData == Keys.Insert)
            {
                AddNewRow();
                return true;
            }
            else if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name, true))
                return base.ProcessCmdKey(ref msg, keyData);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Toggles the current grid row. The matching DataRow is found by comparing ScaleCode as
        /// text, then added to or removed from _SelectRows, and the Select cell is set to "✓" or
        /// "". If no row matches, null is what gets added or removed.
        /// </summary>
        private void SelectRow()
        {

            txtSearch.Focus();

            // Index 0 counts as "nothing chosen", the same rule ShowScales uses when it passes -1
            // as the filter. The user gets a warning and the dropdown opens.
            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                global::View.MyMessageBox.Show("غرفه را انتخاب کنید", "هشدار", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");
                CmbGhorfeh.Focus();
                CmbGhorfeh.DroppedDown = true;
                return;
            }

            if (dgvScales.CurrentRow != null)
            {

                if (dgvScales.CurrentRow.Cells["Select"].Value != null && dgvScales.CurrentRow.Cells["Select"].Value.ToString() == "✓")
                {
                    long PCode = Convert.ToInt64(dgvScales.CurrentRow.Cells["ScaleCode"].Value);
                    DataRow DR = Scales.Rows.OfType<DataRow>().FirstOrDefault(p => p["ScaleCode"].ToString() == PCode.ToString());

                    _SelectRows.Remove(DR);

                    dgvScales.CurrentRow.Cells["Select"].Value = "";
                }
                else
                {
                    long PCode = Convert.ToInt64(dgvScales.CurrentRow.Cells["ScaleCode"].Value);
                    DataRow DR = Scales.Rows.OfType<DataRow>().FirstOrDefault(p => p["ScaleCode"].ToString() == PCode.ToString());

                    _SelectRows.Add(DR);

                    dgvScales.CurrentRow.Cells["Select"].Value = "✓";
                }

            }
        }

        /// <summary>
        /// Marks only rows that are not already marked, so running it twice adds no duplicates. For
        /// example, with rows A, B and C where B is already marked, only A and C are added.
        /// </summary>
        private void SelectAll()
        {
            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                global::View.MyMessageBox.Show("غرفه را انتخاب کنید", "هشدار", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");
                CmbGhorfeh.Focus();
                CmbGhorfeh.DroppedDown = true;
                return;
            }

            // Copies the row collection to a list before iterating, so cell edits during the loop
            // do not iterate the live grid collection.
            List<DataGridViewRow> Pratise = dgvScales.Rows.OfType<DataGridViewRow>().ToList();

            foreach (DataGridViewRow item in Pratise)
            {
                if (item.Cells["Select"].Value == null || item.Cells["Select"].Value.ToString() != "✓")
                {
                    long PCode = Convert.ToInt64(item.Cells["ScaleCode"].Value);
                    DataRow DR = Scales.Rows.OfType<DataRow>().FirstOrDefault(p => p["ScaleCode"].ToString() == PCode.ToString());

                    _SelectRows.Add(DR);

                    item.Cells["Select"].Value = "✓";

                }

            }

        }

        /// <summary>
        /// Unlike SelectRow and SelectAll, this does not require a CmbGhorfeh choice, because it
        /// only removes marks.
        /// </summary>
        private void DeSelectAll()
        {

            List<DataGridViewRow> Pratise = dgvScales.Rows.OfType<DataGridViewRow>().ToList();

            foreach (DataGridViewRow item in Pratise)
            {
                if (item.Cells["Select"].Value != null && item.Cells["Select"].Value.ToString() == "✓")
                {
                    long PCode = Convert.ToInt64(item.Cells["ScaleCode"].Value);
                    DataRow DR = Scales.Rows.OfType<DataRow>().FirstOrDefault(p => p["ScaleCode"].ToString() == PCode.ToString());

                    _SelectRows.Remove(DR);

                    item.Cells["Select"].Value = "";
                }
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Hook for subclasses to create a new scale entry. Insert and btnAdd call it, and it does
        /// nothing here.
        /// </summary>
        protected virtual void AddNewRow() { }
        /// <summary>
        /// Fills the combo and then the scales. ShowGhorfeh leaves index 0 selected without raising
        /// the change event, so the first load is unfiltered (-1).
        /// </summary>
        protected void FrmAddScale_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            ShowGhorfeh();
            ShowScales();

            // In UC mode for any type other than Mahak, an empty table gets one blank row with
            // MemoryConfig false, so the user starts with one editor. Mahak in UC mode falls to
            // the else branch.
            if (_FormShowState == FormShowState.ByUCs && _CurrntType != WifiScaleType.Mahak)
            {
                if (Scales.Rows.Count == 0)
                {
                    Scales.Rows.InsertAt(Scales.NewRow(), Scales.Rows.Count);
                    AddNew(Scales.Rows[Scales.Rows.Count - 1], false);
                }
            }
            else
            {
                // Grid mode and Mahak go here. The search box is attached to dgvScales and the
                // grid is set to keep its selected row.
                txtSearch.TxtSearch(dgvScales);
                dgvScales.GridSaveSelectedRow(true);
            }
        }

        /// <summary>
        /// Rebinds CmbGhorfeh from ScaleCls with events suppressed, selects index 0 if there are
        /// items and hides the two booth-specific buttons. It does not reload Scales, so the caller
        /// must do that if needed.
        /// </summary>
        private void ShowGhorfeh()
        {

            _isRiseEvent = false;

            CmbGhorfeh.DisplayMember = "GhorfehName";
            CmbGhorfeh.ValueMember = "GhorfehCode";
            CmbGhorfeh.DataSource = ScaleCls.ShowScaleGhorfehInCombo();
            if (CmbGhorfeh.Items.Count > 0) CmbGhorfeh.SelectedIndex = 0;

            BtnMultScale.Visible = BtnChangePrice.Visible = false;

            _isRiseEvent = true;

        }

        private void ShowScales()
        {
            // The SelectedIndex <= 0 check maps both "no selection" and index 0 to the unfiltered
            // code -1. Any other index passes SelectedValue as an int.
            Scales = ScaleCls.ShowInGrid(_CurrntType, CmbGhorfeh.SelectedIndex <= 0 ? -1 : Convert.ToInt32(CmbGhorfeh.SelectedValue));

            if (_FormShowState == FormShowState.ByGrid)
            {
                // Columns are not generated automatically, so only the designer columns show, each
                // matched to a DataTable column through its DataPropertyName.
                dgvScales.AutoGenerateColumns = false;
                dgvScales.DataSource = Scales;
            }
            else
            {
                for (int i = 0; i < Scales.Rows.Count; i++)
                {
                    // MemoryConfig true marks each editor as built from an existing row, unlike
                    // the blank row added in FrmAddScale_Load.
                    AddNew(Scales.Rows[i], true);
                }
            }
        }

        protected virtual void AddNew(DataRow dr, bool MemoryConfig) { }
        protected virtual void UC_CopyButtonClicked(UCConfigScale sender, Button Btn) { }
        /// <summary>
        /// Keeps one manage button highlighted at a time. The previous button goes back to
        /// WhiteSmoke and the clicked one turns Silver.
        /// </summary>
        protected virtual void UC_ManagePartButtonClicked(UCConfigScale sender, Button Btn)
        {
            if (CurrentManageBtn != null) CurrentManageBtn.BackColor = Color.WhiteSmoke;
            Btn.BackColor = Color.Silver;
            CurrentManageBtn = Btn;
        }
        /// <summary>
        /// When an editor's "for system" box is checked, UnCheckOthers is called on every other
        /// editor. Editors are told apart by TabIndex, so two editors sharing a TabIndex would both
        /// be skipped.
        /// </summary>
        protected virtual void UC_ForSystemChecked(UCConfigScale sender, CheckBox Cb)
        {
            if (Cb.Checked)
                FLPMain.Controls.OfType<UCConfigScale>().Where(p => p.TabIndex != sender.TabIndex).ToList().ForEach(p => p.UnCheckOthers());
        }
        #endregion

        #region Button Clicks
        private void btnAdd_Click(object sender, EventArgs e)
        {

            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                global::View.MyMessageBox.Show("غرفه را انتخاب کنید", "هشدار", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");
                CmbGhorfeh.Focus();
                CmbGhorfeh.DroppedDown = true;
                return;
            }

            AddNewRow();
        }

        /// <summary>
        /// Returns false at the first failed check and shows the problem editor. Each editor is
        /// written to the database inside the loop, so editors before a failing one are already
        /// saved. In grid mode FLPMain has no editors, so only the CmbGhorfeh check applies.
        /// </summary>
        bool SaveAction()
        {
            _isAnyNew = false;

            if (CmbGhorfeh.SelectedIndex == 0 || CmbGhorfeh.SelectedIndex == -1)
            {
                global::View.MyMessageBox.Show("غرفه را انتخاب کنید", "هشدار", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");
                CmbGhorfeh.Focus();
                CmbGhorfeh.DroppedDown = true;
                return false;
            }

            List<UCConfigScale> Ucs = FLPMain.Controls.OfType<UCConfigScale>().ToList();

            var GrReapeatIp =
                Ucs.Select(p => new { UC = p, Text = p.GetCurrentIp() }).GroupBy(p => p.Text).ToList();

            // The first group with more than one editor is taken, and its last editor is scrolled
            // into view. For example, with IPs A, B and A, the third editor is shown.
            if (GrReapeatIp.Any(p => p.Count() > 1))
            {
                global::View.MyMessageBox.Show("آی پی تکراری وارد شده است", "", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");

                var GroupCurrentIp =
                    GrReapeatIp.FirstOrDefault(p => p.Count() > 1);

                UCConfigScale CurrntUc = GroupCurrentIp.LastOrDefault().UC;

                CurrntUc.ShowForUser();
                FLPMain.ScrollControlIntoView(CurrntUc);

                return false;
            }

            //------------------------
            GrReapeatIp =
                Ucs.Select(p => new { UC = p, Text = p.GetCurrentNumber() }).GroupBy(p => p.Text).ToList();

            // The same duplicate check as above, keyed on the scale number instead of the IP.
            if (GrReapeatIp.Any(p => p.Count() > 1))
            {
                global::View.MyMessageBox.Show("شماره ترازو تکراری است", "", global::View.MyMessageBox.Icon.Info,
                  global::View.MyMessageBox.MessageType.OK, false, false, "");

                var GroupCurrentIp =
                    GrReapeatIp.FirstOrDefault(p => p.Count() > 1);

                UCConfigScale CurrntUc = GroupCurrentIp.LastOrDefault().UC;

                CurrntUc.ShowForUser();
                FLPMain.ScrollControlIntoView(CurrntUc);

                return false;
            }
            //------------------------
            foreach (UCConfigScale item in Ucs)
            {
                DataRow Dr = item.ScaleRow;
                if (!Interfaces.Checkrequirements(item.Controls))
                {
                    item.ShowForUser();
                    FLPMain.ScrollControlIntoView(item);
                    return false;
                }

                // UCConfigScaleMahakPort editors skip the IP format check. Every other editor must
                // pass IsIpAddress.
                if (!(item is UCConfigScaleMahakPort) && !item.IsIpAddress())
                {
                    global::View.MyMessageBox.Show("آی پی (IP) را صحیح وارد کنید", "", global::View.MyMessageBox.Icon.Info,
                      global::View.MyMessageBox.MessageType.OK, false, false, "");
                    item.ShowForUser();
                    FLPMain.ScrollControlIntoView(item);
                    return false;
                }

                // SetValues runs before the ScaleRow fields are read for the database call. Dr
                // refers to the same row object, so the call below sees whatever SetValues stores
                // there.
                item.SetValues();

                // Editors loaded from the database are updated by ScaleCode. The system code is
                // sent only when IsForSystem is set, and an empty string otherwise.
                if (item.IsFromDb)
                {
                    ScaleCls.UpdateScale(Convert.ToInt32(Dr["ScaleCode"].ToString()), Dr["ScaleName"].ToString(),
                        Dr["IP"].ToString(),
                        Convert.ToInt32(Dr["Port"].ToString()), Convert.ToInt32(Dr["ConType"].ToString()), Convert.ToInt32(Dr["BufferSize"].ToString())
                        , Convert.ToBoolean(Dr["IsActive"].ToString()), item.IsForSystem
                        ? AutenticationCls.SystemCode : ""
                        , Dr["ScaleNumber"].ToString(), Convert.ToInt32(CmbGhorfeh.SelectedValue));
                }
                else
                {
                    int ScaleCode = ScaleCls.InsertScale(Dr["ScaleName"].ToString(), Dr["IP"].ToString(),
                                                         Convert.ToInt32(Dr["Port"].ToString()),
                                                         Convert.ToInt32(Dr["ConType"].ToString()), Convert.ToInt32(Dr["BufferSize"].ToString()),
                                                         Convert.ToBoolean(Dr["IsActive"].ToString()),
                                                         item.IsForSystem
                                                             ? AutenticationCls.SystemCode
                                                             : "", Dr["ScaleNumber"].ToString(), _CurrntType, Convert.ToInt32(CmbGhorfeh.SelectedValue));

                    // Writes the new ScaleCode and GhorfehCode back and sets IsFromDb, so the next
                    // save updates this scale instead of inserting it again.
                    item.ScaleRow["ScaleCode"] = ScaleCode;
                    item.ScaleRow["GhorfehCode"] = Convert.ToInt32(CmbGhorfeh.SelectedValue);
                    item.IsFromDb = true;
                    item.SetMemoryConfig(true);
                    _isAnyNew = true;
                }


            }
            return true;
                   
        }

        /// <summary>
        /// Closes only when every editor was saved as an update. After an insert the form stays
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveAction() && !_isAnyNew)
                Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {

            Close();
        }

        /// <summary>
        /// Hook for subclasses. Its button shows only in grid mode with a real CmbGhorfeh entry
        /// chosen.
        /// </summary>
        protected virtual void BtnMultScale_Click(object sender, EventArgs e) { }
        #endregion

        /// <summary>
        /// Opens FrmAddGhorfeh for a new entry (-1) and rebinds the combo only if that form saved.
        /// The rebind leaves index 0 selected without reloading the scales.
        /// </summary>
        private void BtnAddghorfeh_Click(object sender, EventArgs e)
        {
            FrmAddGhorfeh frmAddGhorfeh = new FrmAddGhorfeh(-1);
            frmAddGhorfeh.ShowDialog();
            if (frmAddGhorfeh.IsSave)
                ShowGhorfeh();
        }

        /// <summary>
        /// On a real selection, clears the marks and the editors, reloads Scales and shows
        /// BtnMultScale and BtnChangePrice only in grid mode with index above 0. _isRiseEvent is
        /// switched off during this so a change made while reloading cannot call this handler
        /// again.
        /// </summary>
        private void CmbGhorfeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isRiseEvent)
                return;

            _isRiseEvent = false;

            if (CmbGhorfeh.SelectedIndex != -1)
            {
                _SelectRows = new List<DataRow>();
                FLPMain.Controls.Clear();
                ShowScales();

                BtnMultScale.Visible = CmbGhorfeh.SelectedIndex > 0 && _FormShowState == FormShowState.ByGrid;
                BtnChangePrice.Visible = BtnMultScale.Visible;
            }
            _isRiseEvent = true;

        }

        private void BtnChangePrice_Click(object sender, EventArgs e)
        {
            ShowEdit();
        }

        /// <summary>
        /// Opens FrmAddGhorfeh on the current CmbGhorfeh value. Afterwards it rebinds the combo and
        /// restores the previous value; if that moves the index off 0, the change handler reloads
        /// the scales.
        /// </summary>
        private void ShowEdit()
        {

            if (CmbGhorfeh.SelectedIndex != 0 || CmbGhorfeh.SelectedIndex != -1)
            {
                FrmAddGhorfeh frmAddGhorfeh = new FrmAddGhorfeh(Convert.ToInt32(CmbGhorfeh.SelectedValue));
                frmAddGhorfeh.ShowDialog();

                object CurrentValue = CmbGhorfeh.SelectedValue;
                ShowGhorfeh();
                CmbGhorfeh.SelectedValue = CurrentValue;
            }

        }
    }
}
