/*
 * Lets the user enter a new accounting voucher or view and edit an existing one in gridSanad,
 * where each row holds Kol, Moeen and Tafsili codes, an account name, a comment and the two
 * amounts Bed and Bes. The constructor used sets _SCode: it stays -1 for a new voucher, or it
 * holds a code whose rows FrmSanad_Load reads from SanadCls into the grid. Grid events attach
 * per-column key handlers to the shared editing TextBox; these move the caret from Kol to Moeen,
 * Tafsili, Comment, Bed and Bes, open account or comment pickers, and add rows. Every cell change
 * runs CalcTotal, which refreshes the totals and stores a text snapshot for RecoverSanad. The
 * cheque buttons add linked read-only row pairs that share a kind value. Save validates the grid,
 * and Insert_Up then turns it into dtSanadList for an insert or an update.
 */
using Controller;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Properties = jalneTix.Properties;

namespace View.Sanad
{
    public partial class FrmSanad : Form
    {
        /// <summary>
        /// Shared row index that most helpers read instead of CurrentRow. CellBeginEdit, CellClick,
        /// RowsAdded, EditingControlShowing and KeyDown update it, and AddNewRowWithCondition
        /// increments it.
        /// </summary>
        int SelectedRow = -1; // سطر انتخبی در گرید
        /// <summary>
        /// For an existing voucher it holds the rows returned by SanadCls.ShowSanadByCode, which
        /// txtSearch filters. FillSanalLsit replaces it with the save schema just before Insert_Up.
        /// </summary>
        DataTable dtSanadList = null;
        /// <summary>
        /// Cheque table passed to the cheque dialog and replaced by the dialog's result. The cheque
        /// row helpers read its last row as the cheque just entered. For an existing voucher it
        /// starts with that voucher's cheques.
        /// </summary>
        DataTable chTemp = null;
        /// <summary>
        /// -1 selects the new-voucher path in Load and Insert_Up; any other value is the code of
        /// the voucher being viewed.
        /// </summary>
        int _SCode = -1;
        /// <summary>
        /// Holds the real voucher code while type 1 forces txtSCode to "1", so
        /// cmbType_SelectedIndexChanged can put it back.
        /// </summary>
        string Code = "-1";
        /// <summary>
        /// Set while rows are added or restored, so that the CalcTotal runs these trigger do not
        /// overwrite the saved RecentSanad snapshot.
        /// </summary>
        bool IsFillingFromRecent = false;
        /// <summary>
        /// True only inside FrmSanad_Load, so that gridSanad_SelectionChanged skips its database
        /// lookups while rows are being filled.
        /// </summary>
        bool _isFirst = false;
        /// <summary>
        /// Set by the cheque dialog. A value above 0 picks the counter account through
        /// SanadCls.ShowSarfaslByCCode; otherwise type 61 is used.
        /// </summary>
        int _CCode = -1;
        /// <summary>
        /// For a new voucher it is read from SanadCls.GetMaxSIndex for the selected type and passed
        /// to SanadCls.Insert.
        /// </summary>
        Int64 _SIndex = 0;

        #region Methods
        #region Form
        /// <summary>
        /// صدور سند خالی
        /// </summary>
        public FrmSanad()
        {
            // _SCode stays -1, so Load takes the new-voucher path. The search box is wired to the
            // grid only in this constructor.
            InitializeComponent();
            cmbType.Enabled = false;
            ExtentionFunctions.TxtSearch(txtSearch, gridSanad);
        }

        /// <summary>
        /// مشاهده سند
        /// </summary>
        /// <param name="SCode">کد سند</param>
        public FrmSanad(int SCode, string SName)
        {
            // Used to open an existing voucher; SName only controls whether a label replaces the
            // type combo box.
            InitializeComponent();

            _SCode = SCode;
            // When SName contains this word, the label shows SName and the combo box is hidden, so
            // the type cannot be seen or changed.
            if (SName.Contains("خودکار"))
            {
                lblSanad.Text = SName;
                lblSanad.Visible = true;
                cmbType.Visible = false;
            }
            // Both constructors disable the combo box, so the type is never picked by the user.
            // For a new voucher it stays at its first entry, value 6.
            cmbType.Enabled = false;
         
        }

        /// <summary>
        /// Runs before the focused control sees the key. Returning true consumes it; branches
        /// without their own return fall through to the final return true.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl+O opens the settings dialog from any focused control on the form.
            if (keyData == (Keys.Control | Keys.O))
            {
                Controller.ShowForms.GlobalFolder.FrmSettingDialog();
                return true;
            }
            else if (keyData == Keys.F2)
            {
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            else if (keyData == Keys.F3)
            {
                // F3 saves only when the combo text contains this word; the key is consumed in
                // both cases.
                if (cmbType.Text.Contains("دستی"))
                    Save();
            }
            else if (keyData == Keys.F4)
            {
                // F4, Ctrl+R, Ctrl+H and Ctrl+Q have no return of their own and are consumed by
                // the final return true.
                SwapColumns();
            }
            else if (keyData == Keys.F5)
            {
                btnChDaryafti();
                return true;
            }
            else if (keyData == Keys.F6)
            {
                btnChPardakhti();
                return true;
            }
            else if (keyData == Keys.F8 & Utility.CheckPermission(Enums.PermissionType.GardeshHesab, "Show"))
            {
                // Reached only for F8 when the user has Show permission on GardeshHesab; the
                // picker is opened with true instead of codes.
                Form frm = new FrmSelectSarfasl(true);
                (frm as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.F9)
            {
                Form frm = new View.PhoneBook.FrmShowPhoneBook();
                (frm as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.F10)
            {
                // The part picker is prepared by FrmSelectPart.Enter before it is shown modally.
                Form frm = new View.Part.FrmSelectPart(true);
                View.Part.FrmSelectPart.Enter(frm as View.Part.FrmSelectPart);
                (frm as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.F11)
            {
                Interfaces.LockApp();
                return true;
            }
            //FunctionKeys
            else if (keyData == Keys.Enter)
            {
                // Enter goes to the base handler so the grid's KeyDown and the editor's
                // PreviewKeyDown handlers still receive it.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else if (keyData == Keys.Escape)
            {
                // Escape closes through CloseForm, which asks for confirmation when the grid has
                // more than one row.
                CloseForm();
                return true;
            }
            else if (keyData == ((Keys.Control | Keys.R)))
            {
                RepeatRow();
            }
            else if (keyData == ((Keys.Control | Keys.H)))
            {
                RecoverSanad();
            }
            else if (keyData == ((Keys.Control | Keys.Q)))
            {
                Taraz();
            }
            else
            {
                // Any other key keeps its normal handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Shared exit for the shortcuts above that have no return of their own.
            return true;
        }


        /// <summary>
        /// The order matters: FillCmbSType must run before cmbType.SelectedValue is read, and
        /// _isFirst must be set before rows are added so SelectionChanged skips lookups.
        /// </summary>
        private void FrmSanad_Load(object sender, EventArgs e)
        {
            UISetting();
            _isFirst = true;
            FillCmbSType();
            // New voucher: one blank row, the next voucher code and the next index for the default
            // type.
            if (_SCode == -1)
            {
                AddNewRow();
                txtSCode.Text = SanadCls.GetMaxCode().ToString();

                // SelectedValue is the first combo entry, "6", because FillCmbSType has just bound
                // the list.
                _SIndex = SanadCls.GetMaxSIndex(Convert.ToInt32(cmbType.SelectedValue));
                lblSIndex.Text = "شماره :" + _SIndex;

            }
            else
            {
                // The voucher's existing cheques are loaded first, so the cheque dialog adds to
                // them and Insert_Up can tell new ones by their row state.
                chTemp = ChequeCls.ShowChequeBySCode(_SCode);//لیست چک های سند مورد نظر

                // Detached so that filling each cell does not call CalcTotal. Totals are computed
                // once at the end, and then the handler is attached again.
                gridSanad.CellValueChanged -= gridSanad_CellValueChanged;
                btnSave.Enabled = false;
                dtSanadList = new DataTable();
                dtSanadList.Columns.Add("kind");
                // The returned table replaces the one built just above.
                dtSanadList = SanadCls.ShowSanadByCode(_SCode); //نمایش سند مود نظر
                // Header fields such as the comment, index, code, date and type are read from the
                // first returned row.
                txtDes.Text = dtSanadList.Rows[0]["SComment"].ToString();
                if (dtSanadList.Rows[0]["SIndex"] != null)
                    lblSIndex.Text = "شماره :" + dtSanadList.Rows[0]["SIndex"];
                txtSCode.Text = Code = dtSanadList.Rows[0]["SCode"].ToString();
                txtDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dtSanadList.Rows[0]["Date"]));
                cmbType.SelectedValue = dtSanadList.Rows[0]["SType"].ToString();
                // Save and the cheque buttons are enabled only for type values 6 and 1. Voucher
                // code 1 is then made read-only below.
                btnChPar.Enabled = btnChDar.Enabled = btnSave.Enabled = Convert.ToInt32(cmbType.SelectedValue) == 6 || Convert.ToInt32(cmbType.SelectedValue) == 1;
                if (_SCode == 1)
                    btnSave.Enabled = false;
                // The grid is empty on this path, and each AddNewRow appends one row, so grid row
                // i lines up with data row i.
                for (int i = 0; i < dtSanadList.Rows.Count; i++)
                {
                    AddNewRow();
                    gridSanad.Rows[i].Cells["SarfaslName"].Value = dtSanadList.Rows[i]["Sarfasl"].ToString();
                    gridSanad.Rows[i].Cells["KolCode"].Value = dtSanadList.Rows[i]["KolCode"].ToString();
                    gridSanad.Rows[i].Cells["MoeenCode"].Value = dtSanadList.Rows[i]["MoeenCode"].ToString();
                    gridSanad.Rows[i].Cells["TafsiliCode"].Value = dtSanadList.Rows[i]["TafsiliCode"].ToString();
                    gridSanad.Rows[i].Cells["SarfaslCode"].Value = dtSanadList.Rows[i]["SarfaslCode"].ToString();
                    gridSanad.Rows[i].Cells["ChCode"].Value = dtSanadList.Rows[i]["ChCode"].ToString();
                    gridSanad.Rows[i].Cells["Bed"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtSanadList.Rows[i]["Bed"]));
                    gridSanad.Rows[i].Cells["Bes"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtSanadList.Rows[i]["Bes"]));
                    gridSanad.Rows[i].Cells["Comment"].Value = dtSanadList.Rows[i]["Comment"].ToString();
                    // Runs on every row, so txtDes ends with the last row's CommentSanad.
                    txtDes.Text = dtSanadList.Rows[i]["CommentSanad"].ToString();
                    gridSanad.Rows[i].Cells["SarfaslTypeCode"].Value = dtSanadList.Rows[i]["SarfaslTypeCode"].ToString();
                    // Rows of type 34, 33 or 61 become read-only and get a kind value. A 61 row
                    // takes i - 1, the kind of the row above it. For example, rows 3 (type 34) and
                    // 4 (type 61) both get kind 3, so RemoveSelectedRow deletes them together.
                    if (Convert.ToInt32(dtSanadList.Rows[i]["SarfaslTypeCode"]) == 34 || Convert.ToInt32(dtSanadList.Rows[i]["SarfaslTypeCode"]) == 33 || Convert.ToInt32(dtSanadList.Rows[i]["SarfaslTypeCode"]) == 61)
                    {
                        gridSanad.Rows[i].ReadOnly = true;
                        if (Convert.ToInt32(gridSanad.Rows[i].Cells["SarfaslTypeCode"].Value) == 61)
                        {
                            gridSanad.Rows[i].Cells["kind"].Value = i - 1;
                        }
                        else
                        {
                            gridSanad.Rows[i].Cells["kind"].Value = i;
                        }
                    }
                    else
                        gridSanad.Rows[i].ReadOnly = false;
                }
                // One total over all loaded rows, with the handler still detached.
                CalcTotal();
                gridSanad.CellValueChanged += gridSanad_CellValueChanged;
            }
            // From here on, selection changes load account details for the current row.
            _isFirst = false;

            // When this setting is on, saving is blocked after the form has loaded, and the user
            // is told so.
            if (Properties.Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        #endregion
        #region KeyDown

        private void Control_Bes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridSanad.Rows[SelectedRow].Cells["Bed"].Value != null && gridSanad.Rows[SelectedRow].Cells["Bed"].Value.ToString() != string.Empty)
            {
            }
        }

        private void Control_Bed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridSanad.Rows[SelectedRow].Cells["Bes"].Value != null && gridSanad.Rows[SelectedRow].Cells["Bes"].Value.ToString() != string.Empty)
            {
            }
        }
        /// <summary>
        /// امکان تایپ در گرید
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            // Attached by Control_KeyPress for each non-Enter key. It looks the account up by the
            // typed code at the level of the current column, using the row's own Kol or Kol and
            // Moeen for the deeper levels.
            TextBox txt = sender as TextBox;
            if (gridSanad.CurrentCell.ColumnIndex == gridSanad.Columns["KolCode"].Index)
                ShowSelectSarfasl(txt.Text);
            else if (gridSanad.CurrentCell.ColumnIndex == gridSanad.Columns["MoeenCode"].Index)
            {
                // A Moeen lookup combines the row's Kol cell with the Moeen typed so far; an empty
                // Kol is passed as null.
                var Kol = gridSanad.Rows[SelectedRow].Cells["KolCode"].Value;
                ShowSelectSarfasl(Kol == null ? null : Kol.ToString(), txt.Text);
            }
            else if (gridSanad.CurrentCell.ColumnIndex == gridSanad.Columns["TafsiliCode"].Index)
            {
                var Kol = gridSanad.Rows[SelectedRow].Cells["KolCode"].Value;
                var Moeen = gridSanad.Rows[SelectedRow].Cells["MoeenCode"].Value;
                ShowSelectSarfasl(Kol == null ? null : Kol.ToString(), Moeen == null ? null : Moeen.ToString(), txt.Text);
            }
            // Detaching itself means each keystroke triggers at most one lookup; the next
            // PreviewKeyDown attaches it again.
            txt.TextChanged -= Control_TextChanged;
        }

        /// <summary>
        /// پردازش برای قدرت ایجاد سطر جدید
        /// </summary>
        private void Control_Bes_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the Bes editor either moves to the next row's Kol cell or appends a row,
            // following AddNewRowWithCondition.
            if (e.KeyCode == Keys.Enter)
            {
                AddNewRowWithCondition();
            }
        }
        /// <summary>
        /// پردازش برای قدرت ایجاد سطر جدید
        /// </summary>
        private void Control_Bed_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the Bed editor jumps to the Bes cell of the same row.
                gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Bes"];
            }
        }

        /// <summary>
        /// اضافه کردن شرح 
        /// </summary>
        private void Control_Comment_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter with empty text opens the comment picker; Enter with text moves to Bed. PageUp
            // and PageDown copy a neighbouring row's comment.
            TextBox txt = sender as TextBox;
            if (e.KeyCode == Keys.Enter)
            {
                if (txt.Text == string.Empty)
                    ShowSelectSComment();
                else
                    gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Bed"];
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                TrasferComment(true);
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                TrasferComment(false);
            }
        }
        /// <summary>
        /// کد حساب
        /// </summary>
        private void Control_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            // The handler is removed first so that repeated keystrokes do not stack duplicate
            // subscriptions; it is added back only for non-Enter keys.
            TextBox txt = sender as TextBox;
            txt.TextChanged -= Control_TextChanged;
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the account picker when the code is empty or the row has no account
                // name yet; otherwise it moves to the next code column.
                if (txt.Text == string.Empty || gridSanad.Rows[SelectedRow].Cells["SarfaslName"].Value == null)
                    ShowSelectSarfasl();
                else
                    SelectNext();
            }
            else
                txt.TextChanged += new System.EventHandler(Control_TextChanged);
        }
        /// <summary>
        /// Handles keys while the grid itself, not a cell editor, has focus. SelectedRow is taken
        /// from CurrentRow here.
        /// </summary>
        private void gridSanad_KeyDown(object sender, KeyEventArgs e)
        {
            SelectedRow = gridSanad.CurrentRow.Index;
            var cell = gridSanad.CurrentCell;
            //حذف سطر انتخابی
            if (e.KeyCode == Keys.Delete && SelectedRow != -1)
            {
                // Delete asks for confirmation, removes the row together with any row sharing its
                // kind, and then recomputes the totals.
                RemoveSelectedRow(SelectedRow);
                CalcTotal();
            }
            else if (e.KeyCode == Keys.Enter && SelectedRow != -1)
            {
                // Marking Enter handled stops the grid's default move down, so the custom
                // navigation below decides where the caret goes.
                e.Handled = true;
                if (cell == gridSanad.Rows[SelectedRow].Cells["KolCode"] || cell == gridSanad.Rows[SelectedRow].Cells["SarfaslName"] || cell == gridSanad.Rows[SelectedRow].Cells["MoeenCode"] || cell == gridSanad.Rows[SelectedRow].Cells["TafsiliCode"])
                {
                    // Read-only rows, which are the cheque rows, skip account selection and go
                    // straight to the next row.
                    if (gridSanad.Rows[SelectedRow].ReadOnly)
                    {
                        AddNewRowWithCondition();
                    }
                    else if (gridSanad.Rows[SelectedRow].Cells["KolCode"].Value == null || gridSanad.Rows[SelectedRow].Cells["KolCode"].Value.ToString() == string.Empty || gridSanad.Rows[SelectedRow].Cells["MoeenCode"].Value == null || gridSanad.Rows[SelectedRow].Cells["MoeenCode"].Value.ToString() == string.Empty || gridSanad.Rows[SelectedRow].Cells["TafsiliCode"].Value == null || gridSanad.Rows[SelectedRow].Cells["TafsiliCode"].Value.ToString() == string.Empty)
                    {
                        // The picker opens whenever any one of the Kol, Moeen or Tafsili cells is
                        // empty; with all three filled, Enter moves to Comment.
                        ShowSelectSarfasl();
                    }
                    else
                    {
                        gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Comment"];
                    }

                }
                else if (cell == gridSanad.Rows[SelectedRow].Cells["Comment"])
                {
                    // Opens the comment picker if the comment is empty and the row is editable;
                    // otherwise ShowSelectSComment moves to Bed.
                    ShowSelectSComment();
                }
                else if (cell == gridSanad.Rows[SelectedRow].Cells["Bed"])
                {
                    // Bed moves to Bes by selecting the cell, not by setting CurrentCell.
                    gridSanad.Rows[SelectedRow].Cells["Bes"].Selected = true;
                }
                else if (cell == gridSanad.Rows[SelectedRow].Cells["Bes"])
                {
                    AddNewRowWithCondition();
                }
            }
            else if (e.KeyCode == Keys.Back && cell == gridSanad.Rows[SelectedRow].Cells["Comment"])
            {
                // Backspace on a Comment cell that is not being edited clears the whole value.
                cell.Value = string.Empty;
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown copies the comment from the row above, and PageUp copies from the row
                // below.
                e.Handled = true;
                TrasferComment(false);
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                e.Handled = true;
                TrasferComment(true);
            }
        }
        #endregion
        #region Controls

        /// <summary>
        /// Nothing happens while txtSCode is still empty, as it is when FillCmbSType binds the list
        /// during Load.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtSCode.Text != string.Empty)
            {
                // Type 1 saves the current code in Code and shows a fixed "1". Any other type
                // restores Code and makes the field editable again.
                if (Convert.ToInt16(cmbType.SelectedValue) == 1)
                {
                    Code = txtSCode.Text;
                    txtSCode.Text = "1";
                    txtSCode.ReadOnly = true;
                }
                else
                {
                    txtSCode.Text = Code;
                    txtSCode.ReadOnly = false;
                }
            }
        }
        #region numeric
        private void Control_Price_TextChanged(object sender, EventArgs e)
        {
            //فرمت قیمت در تکست باکس
            TextBox txt = sender as TextBox;
            // The "#,###" format turns 0 into an empty string, so a lone "0" is kept as it is
            // instead of being reformatted away.
            if (txt.Text == "0")
                txt.Text = "0";
            else
            {
                decimal PValue;
                if (decimal.TryParse(txt.Text, out PValue))
                {
                    // The caret is moved to the end after the text is reformatted. Inserting
                    // commas shifts the text, for example 1234567 becomes 1,234,567.
                    string s = PValue.ToString("#,###");
                    txt.Text = s;
                    txt.SelectionStart = txt.Text.Length;
                }
            }
        }

        /// <summary>
        /// Attached only to the Bed and Bes editors. RemoveEvents detaches these handlers every
        /// time an editor is shown, because the grid reuses one editing TextBox for all columns.
        /// </summary>
        private void PriceTxt(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged += new EventHandler(Control_Price_TextChanged);
            e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
        }

        /// <summary>
        /// Only digits and control characters are accepted; any other character is marked handled
        /// and dropped.
        /// </summary>
        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            //فرمت قیمت در تکست باکس
            if (e.KeyChar == ' ')
            {
                TextBox txt = sender as TextBox;
                // A space appends "000", then the space itself is rejected. For example, "12"
                // becomes "12000", which Control_Price_TextChanged shows as "12,000".
                txt.Text = txt.Text + "000";
            }
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        #endregion
        #region Grid
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the type combo box moves focus to the grid.
            if (e.KeyChar == (char)13)
            {
                gridSanad.Focus();
            }
        }
        private void gridSanad_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; any change to a data cell recomputes the totals and
            // the snapshot.
            if (e.RowIndex != -1)
            {
                CalcTotal();
            }
        }

        /// <summary>
        /// Fills the account panel for the current row: the names at each level and its remaining
        /// balance. It does this only when the row has a SarfaslCode and Load has finished.
        /// </summary>
        private void gridSanad_SelectionChanged(object sender, EventArgs e)
        {
            int sarfaslCode = 0;
            int moeenCode = 0;
            int tafsiliCode = 0;
            var dt = new DataTable();
            var dtName = new DataTable();
            // All labels are cleared first, so values from the previously selected row never
            // remain shown.
            lblremind.Text = lblKol.Text = lblMoeen.Text = lblTafsili.Text = lblBedBes.Text = string.Empty;
            if (gridSanad.CurrentRow != null && gridSanad.Rows[gridSanad.CurrentRow.Index].Cells["SarfaslCode"].Value != null && !_isFirst)
            {
                pnlLabels.Visible = true;
                Int64 Remind = 0;
                sarfaslCode = Convert.ToInt32(gridSanad.Rows[gridSanad.CurrentRow.Index].Cells["SarfaslCode"].Value);
                dt = SarfaslCls.ShowDetailSarfasl(sarfaslCode);
                if (dt.Rows.Count > 0)
                {
                    // Names are read level by level: Kol alone, then Kol with Moeen, then all
                    // three, each with the GroupCode of the detail row.
                    dtName = SarfaslCls.ShowNameSarfasl(Convert.ToInt32(dt.Rows[0]["KolCode"]), null, null, Convert.ToInt32(dt.Rows[0]["GroupCode"]));
                    lblKol.Text = dtName.Rows[0]["Name"].ToString();
                    if (dt.Rows[0]["MoeenCode"] != null && dt.Rows[0]["MoeenCode"].ToString() != string.Empty)
                    {
                        moeenCode = Convert.ToInt32(dt.Rows[0]["MoeenCode"]);
                        dtName = SarfaslCls.ShowNameSarfasl(Convert.ToInt32(dt.Rows[0]["KolCode"]), moeenCode, null, Convert.ToInt32(dt.Rows[0]["GroupCode"]));
                        lblMoeen.Text = dtName.Rows[0]["Name"].ToString();
                    }
                    if (dt.Rows[0]["TafsiliCode"] != null && dt.Rows[0]["TafsiliCode"].ToString() != string.Empty)
                    {
                        tafsiliCode = Convert.ToInt32(dt.Rows[0]["TafsiliCode"]);
                        dtName = SarfaslCls.ShowNameSarfasl(Convert.ToInt32(dt.Rows[0]["KolCode"]), moeenCode, tafsiliCode, Convert.ToInt32(dt.Rows[0]["GroupCode"]));
                        lblTafsili.Text = dtName.Rows[0]["Name"].ToString();
                    }
                    // The balance is Bed minus Bes.
                    if (dt.Rows[0]["Bed"] != DBNull.Value || dt.Rows[0]["Bes"] != DBNull.Value)
                    {
                        Remind = Convert.ToInt64(dt.Rows[0]["Bed"]) - Convert.ToInt64(dt.Rows[0]["Bes"]);
                        // Shown as an absolute value with a Bes or Bed suffix. For example, Bed
                        // 500 and Bes 800 give Remind -300, which is shown as 300 followed by the
                        // Bes suffix.
                        lblremind.Text = Utility.ConvertToPrice(Remind < 0 ? Remind * -1 : Remind);
                        lblremind.Text += Remind < 0 ? "بس" : " بد";
                    }
                    lblremind.Visible = lblBedBes.Visible = lblTafsili.Visible = lblMoeen.Visible = lblKol.Visible = true;

                }
            }
            else
                pnlLabels.Visible = false;
        }

        /// <summary>
        /// Records the row of the cell about to be edited, so key handlers on the editing control
        /// use the right row.
        /// </summary>
        private void gridSanad_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            SelectedRow = e.RowIndex;
        }
        /// <summary>
        /// Clicking a cell in the RemoveRow image column deletes that row after confirmation;
        /// header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void gridSanad_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //حذف یک سطر
            SelectedRow = e.RowIndex;
            if (SelectedRow != -1)
                if (e.ColumnIndex == gridSanad.Rows[SelectedRow].Cells["RemoveRow"].ColumnIndex)
                {
                    RemoveSelectedRow(SelectedRow);
                    CalcTotal();
                }
        }
        /// <summary>
        /// Every addition renumbers all rows, so the Row column always runs 1, 2, 3 and so on, and
        /// the new row becomes SelectedRow.
        /// </summary>
        private void gridSanad_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SelectedRow = e.RowIndex;
            ArrangeRows();
        }
        private void gridSanad_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing TextBox is shared across columns, so handlers from the previous column
            // are removed before this column's handlers are attached.
            RemoveEvents(e);
            SelectedRow = gridSanad.CurrentRow.Index;
            // The three code columns get the account lookup handler, Comment gets the comment
            // handler, and Bed and Bes get price formatting plus their Enter handling.
            if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["KolCode"] || gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["MoeenCode"] || gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["TafsiliCode"])
            {
                //برای تایپ کردن
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_KeyPress);
            }
            else if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["Comment"])
            {
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_Comment_KeyPress);
            }
            else if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["Bed"])
            {
                //فرمت نمون عددی برای مبلغ
                PriceTxt(e);
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_Bed_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(Control_Bed_KeyPress);
            }
            else if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["Bes"])
            {
                //فرمت نمون عددی برای مبلغ
                PriceTxt(e);
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_Bes_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(Control_Bes_KeyPress);
            }
        }
        #endregion
        #region Others
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date field moves focus to the grid.
            if (e.KeyCode == Keys.Enter)
                gridSanad.Focus();
        }

        private void txtSumBed_TextChanged(object sender, EventArgs e)
        {
            // Wired to both total boxes, so a change in either refreshes lblBedBes with Bed minus
            // Bes.
            lblBedBes.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSumBed.Text) - Utility.ConvertCommaToPrice(txtSumBes.Text));
        }
        private void txtDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter resets the date field's colour, focuses the grid and selects the SarfaslCode
            // cell of the first row.
            if (e.KeyChar == (char)13)
            {
                txtDate.BackColor = Color.White;
                gridSanad.Focus();
                gridSanad.Rows[0].Cells["SarfaslCode"].Selected = true;
            }
        }
        #endregion
        #region ButtonClick
        private void btnRepeatRow_Click(object sender, EventArgs e)
        {
            // Each button handler calls the same helper as its shortcut in ProcessCmdKey.
            RepeatRow();
        }
        private void btnSwapCols_Click(object sender, EventArgs e)
        {
            SwapColumns();
        }
        private void btnRecoverFactor_Click(object sender, EventArgs e)
        {
            RecoverSanad();
        }
        private void btnTaraz_Click(object sender, EventArgs e)
        {
            Taraz();
        }
        private void btnChDar_Click(object sender, EventArgs e)
        {
            btnChDaryafti();
        }
        private void btnChPar_Click(object sender, EventArgs e)
        {
            btnChPardakhti();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
        #endregion
        #endregion
        private void UISetting()
        {
            // Runs the CreateSanad permission check on the save button, then sets the numeric and
            // price input filters.
            Utility.CheckPermission(Enums.PermissionType.CreateSanad, btnSave, null, null, this);
            ExtentionFunctions.TxtNumeric(txtSCode);
            Interfaces.GlobalInterface(this);
            gridSanad.AutoGenerateColumns = false;
            ExtentionFunctions.TxtPrice(txtSumBed);
            ExtentionFunctions.TxtPrice(txtSumBes);
            txtDate.Focus();

            // Centres the icons on the toolbar buttons; the designer sets this alignment only on
            // btnTaraz and btnSwapColumns.
            btnSwapColumns.ImageAlign = btnRepeatRow.ImageAlign = btnRecoverFactor.ImageAlign = btnChDar.ImageAlign = btnChPar.ImageAlign = ContentAlignment.MiddleCenter;
        }
        #endregion
        /// <summary>
        /// تراز کردن سند
        /// </summary>
        private void Taraz()
        {
            // Balances the voucher by putting the difference on the smaller side. With Bed 1,000
            // and Bes 1,500, dif is 500 and is written to Bed. A negative dif is written to Bes as
            // a positive amount.
            Int64 dif = 0;
            dif = Utility.ConvertCommaToPrice(txtSumBes.Text) - Utility.ConvertCommaToPrice(txtSumBed.Text);
            if (dif != 0)
            {
                // The amount is written to the last grid row, whichever row AddNewRowWithCondition
                // moved to.
                AddNewRowWithCondition();
                if (dif > 0)
                    gridSanad.Rows[gridSanad.Rows.Count - 1].Cells["Bed"].Value = Utility.ConvertToPrice(dif);
                else
                    gridSanad.Rows[gridSanad.Rows.Count - 1].Cells["Bes"].Value = Utility.ConvertToPrice(dif * -1);
            }

        }  /// <summary>
           /// بستن فرم با تایید
           /// </summary>
        private void CloseForm()
        {
            // A grid with only one row closes without a question; with more rows the user must
            // confirm.
            if (gridSanad.Rows.Count > 1)
            {
                if (MyMessageBox.Show("آیا فرم بسته شود ؟", "پیام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// لود نوع سند در کومبوباکس
        /// </summary>
        private void FillCmbSType()
        {
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue returns
            // STypeCode. The untyped columns hold the values as strings, which callers convert
            // with Convert.ToInt32.
            cmbType.DisplayMember = "Name";
            cmbType.ValueMember = "STypeCode";
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("STypeCode");
            dt.Rows.Add("سند دستی", 6);
            dt.Rows.Add("سند افتتاحیه", 1);
            cmbType.DataSource = dt;
        }
        /// <summary>
        /// اضافه کردن سطر جدید با شرط
        /// </summary>
        private void AddNewRowWithCondition()
        {
            // On the last row with a Kol code, a row is appended. On an earlier row, the caret
            // moves down one row and SelectedRow is incremented. On a last row with no Kol,
            // nothing happens.
            if (gridSanad.Rows.Count == gridSanad.CurrentRow.Index + 1 && gridSanad.CurrentRow.Cells["KolCode"].Value != null)//نباشد null سطر انتخابی
                AddNewRow();
            else if (gridSanad.Rows.Count > gridSanad.CurrentRow.Index + 1)
                gridSanad.Rows[++SelectedRow].Cells["KolCode"].Selected = true;
        }
        /// <summary>
        /// نمایش فرم اضافه کردن سطر جدید در گرید
        /// </summary>
        private void AddNewRow()
        {
            // Adding a row triggers RowsAdded, whose renumbering changes cells and runs CalcTotal.
            // The flag keeps that run from saving a snapshot.
            IsFillingFromRecent = true;
            gridSanad.Rows.Add();
            // The caret is placed on the new row's KolCode cell, ready for the account code.
            gridSanad.CurrentCell = gridSanad.Rows[gridSanad.Rows.Count - 1].Cells["KolCode"];
            IsFillingFromRecent = false;
        }

        /// <summary>
        /// نمایش فرم یک حساب
        /// </summary>
        /// <param name="_Kol">کد کل</param>
        /// <param name="_Moeen">کد معین</param>
        /// <param name="_tafsili">کد تفصیلی</param>
        private void ShowSelectSarfasl(string _Kol = null, string _Moeen = null, string _tafsili = null)
        {
            // Nothing happens while an account picker is already open, so typing cannot stack
            // several pickers.
            var dt = new DataTable();
            if (!Application.OpenForms.OfType<FrmSelectSarfasl>().Any())
            {
                // Convert.ToInt32 turns an empty cell into 0, so only rows typed 34 or 33 that sit
                // next to a 61 row count as a cheque pair. After61 covers the 34/61 pair and
                // After62 the 33/61 pair.
                bool After61 = (Convert.ToInt32(gridSanad.Rows[SelectedRow].Cells["SarfaslTypeCode"].Value) == 61 && Convert.ToInt32(gridSanad.Rows[SelectedRow - 1].Cells["SarfaslTypeCode"].Value) == 34) || Convert.ToInt32(gridSanad.Rows[SelectedRow].Cells["SarfaslTypeCode"].Value) == 34 && Convert.ToInt32(gridSanad.Rows[SelectedRow + 1].Cells["SarfaslTypeCode"].Value) == 61;
                bool After62 = (Convert.ToInt32(gridSanad.Rows[SelectedRow].Cells["SarfaslTypeCode"].Value) == 61 && Convert.ToInt32(gridSanad.Rows[SelectedRow - 1].Cells["SarfaslTypeCode"].Value) == 33) || Convert.ToInt32(gridSanad.Rows[SelectedRow].Cells["SarfaslTypeCode"].Value) == 33 && Convert.ToInt32(gridSanad.Rows[SelectedRow + 1].Cells["SarfaslTypeCode"].Value) == 61;
                if (After62 || After61)
                {
                    // A cheque pair is not edited in place: it is removed after confirmation and
                    // the cheque dialog is opened again, with P = 2 for a 34 pair and P = 1 for a
                    // 33 pair.
                    RemoveSelectedRow(SelectedRow);
                    string vajh;
                    byte P = 1;
                    if (After61)
                        P = 2;
                    vajh = ShowFrmCheque(P);
                    // A dialog result of "@" adds no rows; otherwise the rows for the new cheque
                    // are appended.
                    if (vajh != "@")
                        if (After62)
                            ShowChequeDInGrid(vajh);
                        else
                            ShowChequePInGrid(vajh);

                }
                else
                {
                    // With no codes given, the picker dialog decides. Only a non-empty
                    // SarfaslCodeStr from it changes the row, and empty level codes are stored as
                    // null.
                    if (_Kol == null && _Moeen == null && _tafsili == null)
                    {
                        FrmSelectSarfasl frm = new FrmSelectSarfasl(_Kol, _Moeen);
                        frm.ShowDialog(this);
                        if (frm.SarfaslCodeStr != null && frm.SarfaslCodeStr != string.Empty)//فرم خالی عوض نشود
                        {

                            ShowInGrid(frm.SarfaslName, frm.SarfaslCodeint, frm.SarfaslCodeStr);
                            gridSanad.Rows[SelectedRow].Cells["KolCode"].Value = frm.kol == string.Empty ? null : frm.kol;
                            gridSanad.Rows[SelectedRow].Cells["MoeenCode"].Value = frm.moeen == string.Empty ? null : frm.moeen;
                            gridSanad.Rows[SelectedRow].Cells["TafsiliCode"].Value = frm.tafsili == string.Empty ? null : frm.tafsili;
                            gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Comment"];
                        }
                    }
                    else
                    {
                        // Kol "93" with no Moeen is refused with a message instead of being looked
                        // up.
                        if (_Kol == "93" && _Moeen == null)
                        {
                            MyMessageBox.Show("درج تراز افتتاحیه مجاز نمیباشد ", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        }
                        else
                        {
                            // Only the first match is used. With no match, the row is left
                            // unchanged and the typed codes are not written.
                            DataTable dtSarfasl = SarfaslCls.ShowSarfaslWithCode(_Kol, _Moeen, _tafsili);
                            if (dtSarfasl.Rows.Count > 0)
                            {

                                ShowInGrid(dtSarfasl.Rows[0]["Name"].ToString(), Convert.ToInt64(dtSarfasl.Rows[0]["SarfaslCode"]), dtSarfasl.Rows[0]["Sarfasl"].ToString());

                                // The codes are stored exactly as typed, alongside the name and
                                // SarfaslCode found by the lookup.
                                gridSanad.Rows[SelectedRow].Cells["KolCode"].Value = _Kol;
                                gridSanad.Rows[SelectedRow].Cells["MoeenCode"].Value = _Moeen;
                                gridSanad.Rows[SelectedRow].Cells["TafsiliCode"].Value = _tafsili;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// رفتن به سلول بعدی
        /// </summary>
        private void SelectNext()
        {
            // Moves along the code columns: Kol to Moeen, Moeen to Tafsili, and anything else to
            // Comment.
            if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["KolCode"])
                gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["MoeenCode"];
            else if (gridSanad.CurrentCell == gridSanad.Rows[SelectedRow].Cells["MoeenCode"])
                gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["TafsiliCode"];
            else
                gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Comment"];
        }

        /// <summary>
        /// The parameter hides the field of the same name. After confirmation, the row is removed
        /// along with every row whose kind text equals its kind.
        /// </summary>
        private void RemoveSelectedRow(int SelectedRow)
        {
            if (SelectedRow != -1 && gridSanad.Rows.Count > 0 && MyMessageBox.Show("آیا سطر انتخابی حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {

                // The matches are collected with ToList before any removal, so the Rows collection
                // is not changed while it is being enumerated.
                gridSanad.Rows.OfType<DataGridViewRow>().Where(p => p.Index == SelectedRow || (p.Cells["kind"].Value != null && gridSanad.Rows[SelectedRow].Cells["kind"].Value != null && p.Cells["kind"].Value.ToString() == gridSanad.Rows[SelectedRow].Cells["kind"].Value.ToString())).ToList().ForEach(x =>
                {
                    gridSanad.Rows.Remove(x);
                });
                // The grid always keeps at least one row: removing the last one adds a blank row
                // and selects it.
                if (gridSanad.Rows.Count < 1)
                {
                    AddNewRow();
                    gridSanad.Rows[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// اضافه کردن یک سطر در گرید 
        /// </summary>
        /// <param name="Name">نام حساب</param>
        /// <param name="SarfaslCode">کد حساب</param>
        /// <param name="SarfaslCodeStr"> معین_کل_تفصیلی</param>
        private void ShowInGrid(string Name, Int64 SarfaslCode, string SarfaslCodeStr)
        {
            // Writes only the name and SarfaslCode into SelectedRow; the callers set the level
            // code cells themselves.
            gridSanad.Rows[SelectedRow].Cells["SarfaslName"].Value = Name;
            gridSanad.Rows[SelectedRow].Cells["SarfaslCode"].Value = SarfaslCode;
        }

        /// <summary>
        /// مرتب سازی سطر ها
        /// </summary>
        private void ArrangeRows()
        {
            for (int i = 0; i < gridSanad.Rows.Count; i++)
            {
                // Numbering starts at 1 and follows the current row order, so it is correct again
                // after inserts and removals.
                gridSanad.Rows[i].Cells["Row"].Value = i + 1;
            }
        }

        /// <summary>
        /// پاک کردن ایونت ها
        /// </summary>
        /// <param name="e"></param>
        private void RemoveEvents(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // In .NET, removing a handler that is not attached has no effect, so every handler is
            // removed without checking the column it was added for.
            e.Control.TextChanged -= Control_Price_TextChanged;
            e.Control.KeyPress -= Control_Numeric_KeyPress;

            e.Control.KeyPress -= Control_Bed_KeyPress;
            e.Control.KeyPress -= Control_Bes_KeyPress;

            e.Control.PreviewKeyDown -= Control_Comment_KeyPress;
            e.Control.PreviewKeyDown -= Control_KeyPress;
            e.Control.PreviewKeyDown -= Control_Bed_KeyPress;
            e.Control.PreviewKeyDown -= Control_Bes_KeyPress;
        }
        /// <summary>
        /// نمایش فرم شرح سند در گرید
        /// </summary>
        private void ShowSelectSComment()
        {
            // The comment picker opens only for an empty comment on an editable row. Otherwise the
            // caret moves to Bed, and a non-empty pick is written to Comment.
            if ((gridSanad.Rows[SelectedRow].Cells["Comment"].Value == null || gridSanad.Rows[SelectedRow].Cells["Comment"].Value.ToString() == string.Empty) && !gridSanad.Rows[SelectedRow].ReadOnly)
            {
                View.Sanad.FrmSComment frm = new FrmSComment();
                frm.ShowDialog(this);
                if (frm.SComment != null && frm.SComment != string.Empty)//فرم خالی عوض نشود
                {
                    gridSanad.Rows[SelectedRow].Cells["Comment"].Value = frm.SComment;
                }
            }
            else
                gridSanad.CurrentCell = gridSanad.Rows[SelectedRow].Cells["Bed"];
        }

        /// <summary>
        /// اضافه کردن چک به سند
        /// </summary>
        /// <param name="P">نوع چک</param>
        private string ShowFrmCheque(byte P)
        {
            // The current cheque table goes into the dialog, and the table it returns replaces
            // chTemp. _CCode is updated from the dialog as well.
            var chequeForm = Controller.ShowForms.ChequeFolder.FrmChequeDialog(P, chTemp);
            chTemp = chequeForm.dtch;
            _CCode = chequeForm._CCode;
            return chequeForm.vajh;
        }

        private void TrasferComment(bool p)
        {
            // With p true, the comment is copied from the row below, but only when at least two
            // rows follow: with 5 rows and SelectedRow 2, 5 > 4, so row 3's comment is copied,
            // while SelectedRow 3 copies nothing.
            if (p)
            {
                if (gridSanad.Rows.Count > (SelectedRow + 2))
                    gridSanad.Rows[SelectedRow].Cells["Comment"].Value = gridSanad.Rows[SelectedRow + 1].Cells["Comment"].Value;
            }
            else
            {
                // With p false, the comment is copied from the row above whenever the current row
                // is not the first.
                if (SelectedRow > 0)
                    gridSanad.Rows[SelectedRow].Cells["Comment"].Value = gridSanad.Rows[SelectedRow - 1].Cells["Comment"].Value;
            }
        }
        /// <summary>
        /// محاسبه جمع بدهی و بستانکاری
        /// </summary>
        void CalcTotal()
        {
            // Sums the Bed and Bes cells, skipping empty ones. At the same time it builds a
            // tab-separated snapshot of every row that has an account name, for RecoverSanad.
            Int64 TotalBes = 0;
            Int64 TotalBed = 0;
            var newline = Environment.NewLine;
            var tab = "\t";
            var clipboard_string = "";
            gridSanad.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
            {
                if (x.Cells["Bed"].Value != null && x.Cells["Bed"].Value.ToString() != string.Empty)
                    TotalBed += Utility.ConvertCommaToPrice(x.Cells["Bed"].Value.ToString());
                if (x.Cells["Bes"].Value != null && x.Cells["Bes"].Value.ToString() != string.Empty)
                    TotalBes += Utility.ConvertCommaToPrice(x.Cells["Bes"].Value.ToString());

                if (!IsFillingFromRecent)
                {
                    // Image cells are left out. With the designer's 13 columns, the Bes cell at
                    // index 11 ends each snapshot line with a newline, and the other cells are
                    // followed by a tab.
                    for (int i = 0; i < x.Cells.Count; i++)
                        if (x.Cells[i].GetType() != typeof(System.Windows.Forms.DataGridViewImageCell) && x.Cells["SarfaslName"].Value != null && x.Cells["SarfaslName"].Value.ToString() != string.Empty)
                        {
                            if (i == x.Cells.Count - 2)//  چون کلید حذف ایمیج است
                                clipboard_string = clipboard_string + x.Cells[i].Value + newline;
                            else
                                clipboard_string = clipboard_string + x.Cells[i].Value + tab;
                        }
                }
            });

            // The snapshot is written to settings on every run outside a fill, that is on every
            // cell change, as long as some row has an account name.
            if (!IsFillingFromRecent && clipboard_string != string.Empty)
            {
                Properties.Settings.Default.RecentSanad = clipboard_string;
                Properties.Settings.Default.Save();
            }

            // Setting the text raises txtSumBed_TextChanged, which refreshes lblBedBes; lblTaraz
            // shows the same Bed minus Bes difference.
            txtSumBed.Text = TotalBed.ToString();
            txtSumBes.Text = TotalBes.ToString();
            lblTaraz.Text = " تراز سند شما :" + Utility.ConvertToPrice(TotalBed - TotalBes);
        }
        /// <summary>
        /// تعریف جدول
        /// </summary>
        private void CreateDt()
        {
            // Schema expected by SanadCls.Insert and SanadCls.Update. Bed and Bes are Int64
            // columns; the other columns are untyped.
            dtSanadList = new DataTable();
            dtSanadList.Columns.Add("SarfaslCode");
            dtSanadList.Columns.Add("Bed", Type.GetType("System.Int64"));
            dtSanadList.Columns.Add("Bes", Type.GetType("System.Int64"));
            dtSanadList.Columns.Add("Comment");
            dtSanadList.Columns.Add("SCode");
            dtSanadList.Columns.Add("ChCode");
        }
        /// <summary>
        /// پر کردن جدول لیست سند
        /// </summary>
        private void FillSanalLsit()
        {
            // Only rows with an account name are copied. j counts output rows separately from i,
            // so skipped grid rows leave no gaps.
            CreateDt();
            int j = 0;
            for (int i = 0; i < gridSanad.Rows.Count; i++)
            {
                if (gridSanad.Rows[i].Cells["SarfaslName"].Value != null)
                {
                    dtSanadList.Rows.Add();
                    dtSanadList.Rows[j]["SarfaslCode"] = gridSanad.Rows[i].Cells["SarfaslCode"].Value;
                    // Empty amounts are stored as 0; formatted amounts such as "12,000" are turned
                    // into numbers with ConvertCommaToPrice.
                    if (gridSanad.Rows[i].Cells["Bed"].Value == null || gridSanad.Rows[i].Cells["Bed"].Value.ToString() == string.Empty)
                        dtSanadList.Rows[j]["Bed"] = 0;
                    else
                        dtSanadList.Rows[j]["Bed"] = Utility.ConvertCommaToPrice(gridSanad.Rows[i].Cells["Bed"].Value.ToString());
                    if (gridSanad.Rows[i].Cells["Bes"].Value == null || gridSanad.Rows[i].Cells["Bes"].Value.ToString() == string.Empty)
                        dtSanadList.Rows[j]["Bes"] = 0;
                    else
                        dtSanadList.Rows[j]["Bes"] = Utility.ConvertCommaToPrice(gridSanad.Rows[i].Cells["Bes"].Value.ToString());
                    dtSanadList.Rows[j]["Comment"] = gridSanad.Rows[i].Cells["Comment"].Value;
                    // An existing voucher's rows keep the cheque codes they were loaded with.
                    if (_SCode != -1 && Convert.ToString(gridSanad.Rows[i].Cells["ChCode"].Value) != string.Empty)
                        dtSanadList.Rows[j]["ChCode"] = gridSanad.Rows[i].Cells["ChCode"].Value;
                    // Every row carries the voucher code currently shown in txtSCode.
                    dtSanadList.Rows[j++]["SCode"] = txtSCode.Text;
                }
            }
        }

        private bool CheckSanad()
        {
            // The totals are compared as text, as CalcTotal left them in the two boxes.
            bool IsCorrect = true;
            if (txtSumBed.Text != txtSumBes.Text)
                IsCorrect = false;
            // Every row except a trailing blank one must have both a Kol code and an account
            // name.
            for (int i = 0; i < gridSanad.Rows.Count; i++)
            {
                // The last row is skipped only when it is not the first row and its Kol, name, Bed
                // and Bes cells are all empty; an amount of 0 counts as filled.
                if (i > 0 && i == gridSanad.Rows.Count - 1 && Convert.ToString(gridSanad.Rows[i].Cells["KolCode"].Value) == "" && Convert.ToString(gridSanad.Rows[i].Cells["SarfaslName"].Value) == "" && Convert.ToString(gridSanad.Rows[i].Cells["Bed"].Value) == "" && Convert.ToString(gridSanad.Rows[i].Cells["Bes"].Value) == "")
                    continue;
                if (gridSanad.Rows[i].Cells["KolCode"].Value == null || gridSanad.Rows[i].Cells["KolCode"].Value.ToString() == "")
                {
                    IsCorrect = false;
                    break;
                }
                if (gridSanad.Rows[i].Cells["SarfaslName"].Value == null || gridSanad.Rows[i].Cells["SarfaslName"].Value.ToString() == "")
                {
                    IsCorrect = false;
                    break;
                }
            }
            return IsCorrect;
        }
        /// <summary>
        /// درج بروز رسانی س۰ند
        /// </summary>
        private void Save()
        {
            // CheckSanad runs first, then the totals and row count are checked before anything is
            // written; each failure shows its own message.
            if (CheckSanad())
            {
                if (txtSumBed.Text == txtSumBes.Text && gridSanad.Rows.Count > 0)
                {
                    Insert_Up();
                }
                else
                {
                    MyMessageBox.Show("سند شما تراز نمیباشد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                }
            }
            else
                MyMessageBox.Show("عنوان حساب و کد کل را پر نمایید ", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
        }

        /// <summary>
        /// درج بروز رسانی س۰ند
        /// </summary>
        private void Insert_Up()
        {
            // dtSanadList is rebuilt from the grid before either branch reads it.
            FillSanalLsit();
            if (_SCode == -1)
            {
                // A new voucher is inserted together with its cheques (chTemp) and index. For an
                // existing one (the else branch) the rows and header are updated and the cheques
                // added since it was opened are inserted for it.
                int Index = SanadCls.Insert(Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(txtSCode.Text), Controller.Utility.CheckTxtString(txtDes.Text), Convert.ToInt32(cmbType.SelectedValue), AutenticationCls.usercode, dtSanadList, chTemp, txtDes.Text, _SIndex);
                // Unless CloseAfterInsertSanad is set, a new empty voucher form is shown through
                // Utility.InvokeWithMainThread; after that, the returned index is reported and
                // this form closes.
                if (!Properties.Settings.Default.CloseAfterInsertSanad)
                    Utility.InvokeWithMainThread<View.Global.FrmMain>(() =>
                {
                    FrmSanad frm = new FrmSanad();
                    frm.ShowDialog();
                    frm.BringToFront();
                });
                MyMessageBox.Show(" سند شما با شماره " + Index + "ذخیره گردید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                this.Close();
            }
            else
            {
                SanadCls.Update(Convert.ToInt32(txtSCode.Text), Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(cmbType.SelectedValue), dtSanadList, txtDes.Text);
                // DataViewRowState.Added selects only the rows of chTemp whose RowState is Added;
                // those are copied into a new table and inserted for this voucher.
                DataRow[] newCheques = chTemp == null ? new DataRow[0] : chTemp.Select("", "", DataViewRowState.Added);
                if (newCheques.Length > 0)
                    ChequeCls.InsertAndSelectForSanad(newCheques.CopyToDataTable(), Convert.ToInt32(txtSCode.Text), Convert.ToInt32(cmbType.SelectedValue), Utility.ConvertPersianToDateTime(txtDate.Text));
                this.Close();
            }
        }

        /// <summary>
        /// دکمه چک دریافتی
        /// </summary>
        private void btnChDaryafti()
        {
            // Type 1 dialog. A result other than "@" adds the cheque's rows, and focus returns to
            // the grid in both cases.
            string Vajh = ShowFrmCheque(1);
            if (Vajh != "@")
                ShowChequeDInGrid(Vajh);
            gridSanad.Focus();
        }

        /// <summary>
        /// آخرین سطر را پیدا میکند کدایجاد سطر جدید را بر می گرداند یا در صورتی که سطر آماده باشد همان رو بر می گرداند
        /// </summary>
        /// <returns>آخرین سطر گرید</returns>
        private int GetLastRow()
        {
            // The last row is reused when it has no SarfaslCode; otherwise a row is appended and
            // its index returned.
            int l = gridSanad.Rows.Count - 1;
            if (gridSanad.Rows[l].Cells["SarfaslCode"].Value != null && gridSanad.Rows[l].Cells["SarfaslCode"].Value.ToString() != string.Empty)
            {
                AddNewRow();
                return gridSanad.Rows.Count - 1;
            }
            else
                return l;
        }

        /// <summary>
        /// نمایش حسابی براساس چک دریافتی
        /// </summary>
        /// <param name="vajh"></param>
        private void ShowChequeDInGrid(string vajh)
        {
            // The last chTemp row is the cheque just added by the dialog. Its CashCode selects the
            // account for the first row of the pair.
            int lastCH = chTemp.Rows.Count - 1;//ایندکس آخرین سطر مقادیر چک
            DataTable dtSar = CashCls.ShowSarfaslD(Convert.ToInt32(chTemp.Rows[lastCH]["CashCode"]));
            int i = GetLastRow();
            gridSanad.Rows[i].Cells["SarfaslCode"].Value = dtSar.Rows[0]["SarfaslCodeD"].ToString();
            gridSanad.Rows[i].Cells["SarfaslName"].Value = dtSar.Rows[0]["SarfaslName"].ToString();
            gridSanad.Rows[i].Cells["Comment"].Value = "چک " + Utility.ConvertToPersianDate(Convert.ToDateTime(chTemp.Rows[lastCH]["SarResidDate"]));
            gridSanad.Rows[i].Cells["Bed"].Value = Utility.ConvertToPrice(Convert.ToInt64(chTemp.Rows[lastCH]["Value"]));
            gridSanad.Rows[i].Cells["Bes"].Value = 0;
            // The first row gets kind i, and the counter row below gets i - 1 after i is
            // incremented, so both share one kind. For example, rows 4 and 5 both get kind 4.
            gridSanad.Rows[i].Cells["kind"].Value = i;
            gridSanad.Rows[i].Cells["KolCode"].Value = dtSar.Rows[0]["KolCode"].ToString();
            gridSanad.Rows[i].Cells["MoeenCode"].Value = dtSar.Rows[0]["MoeenCode"].ToString();
            gridSanad.Rows[i].Cells["TafsiliCode"].Value = dtSar.Rows[0]["TafsiliCode"].ToString();
            // Post-increment: row i is made read-only, then i points at the row AddNewRow is about
            // to append.
            gridSanad.Rows[i++].ReadOnly = true;
            AddNewRow();
            DataTable dt = new DataTable();
            // The counter account comes from the dialog's _CCode when it is above 0, otherwise
            // from the type 61 account.
            if (_CCode > 0)
                dt = SanadCls.ShowSarfaslByCCode(_CCode);
            else
                dt = SanadCls.ShowSarfaslInfo(61);
            if (dt.Rows.Count > 0)
            {
                gridSanad.Rows[i].Cells["SarfaslCode"].Value = dt.Rows[0]["SarfaslCode"];
                gridSanad.Rows[i].Cells["SarfaslTypeCode"].Value = dt.Rows[0]["SarfaslTypeCode"];
                gridSanad.Rows[i].Cells["SarfaslName"].Value = dt.Rows[0]["Name"];
                gridSanad.Rows[i].Cells["Comment"].Value = "چک   " + chTemp.Rows[lastCH]["DPName"] + " ش.س " + vajh;
                gridSanad.Rows[i].Cells["Bes"].Value = Utility.ConvertToPrice(Convert.ToInt64(chTemp.Rows[lastCH]["Value"]));
                gridSanad.Rows[i].Cells["Bed"].Value = 0;
                // Takes the kind of the row above, which links the two rows for RemoveSelectedRow
                // and ShowSelectSarfasl.
                gridSanad.Rows[i].Cells["kind"].Value = i - 1;
                gridSanad.Rows[i].Cells["KolCode"].Value = dt.Rows[0]["KolCode"];
                gridSanad.Rows[i].Cells["MoeenCode"].Value = dt.Rows[0]["MoeenCode"];
                gridSanad.Rows[i].Cells["TafsiliCode"].Value = dt.Rows[0]["TafsiliCode"];
                gridSanad.Rows[i].ReadOnly = true;
            }
            // A blank row follows the pair so entry can continue below it.
            AddNewRow();
        }
        /// <summary>
        /// دکمه چک پرداخی
        /// </summary>
        private void btnChPardakhti()
        {
            // Type 2 dialog, handled like btnChDaryafti but filled by ShowChequePInGrid.
            string Vajh = ShowFrmCheque(2);
            if (Vajh != "@")
                ShowChequePInGrid(Vajh);
            gridSanad.Focus();
        }
        private void ShowChequePInGrid(string Vajh)
        {
            DataTable dt = new DataTable();
            int len = chTemp.Rows.Count - 1;
            // Mirror of ShowChequeDInGrid: the first row's account comes from the cheque's
            // BankAccCode and carries the amount in Bes, while the counter row carries it in Bed.
            dt = BankCls.ShowSarfasl(Convert.ToInt32(chTemp.Rows[len]["BankAccCode"]));
            int j = GetLastRow();
            gridSanad.Rows[j].Cells["SarfaslCode"].Value = dt.Rows[0]["SarfaslCode"].ToString();
            gridSanad.Rows[j].Cells["SarfaslName"].Value = dt.Rows[0]["SarfaslName"].ToString();
            gridSanad.Rows[j].Cells["Comment"].Value = "چک  " + Utility.ConvertToPersianDate(Convert.ToDateTime(chTemp.Rows[len]["SarResidDate"]));
            gridSanad.Rows[j].Cells["Bes"].Value = Utility.ConvertToPrice(Convert.ToInt64(chTemp.Rows[len]["Value"]));
            gridSanad.Rows[j].Cells["Bed"].Value = 0;
            // The pair shares kind j, as in ShowChequeDInGrid: the counter row takes j - 1 after
            // the increment.
            gridSanad.Rows[j].Cells["kind"].Value = j;
            gridSanad.Rows[j].Cells["KolCode"].Value = dt.Rows[0]["KolCode"].ToString();
            gridSanad.Rows[j].Cells["MoeenCode"].Value = dt.Rows[0]["MoeenCode"].ToString();
            gridSanad.Rows[j].Cells["TafsiliCode"].Value = dt.Rows[0]["TafsiliCode"].ToString();
            gridSanad.Rows[j++].ReadOnly = true;
            AddNewRow();
            dt = new DataTable();
            if (_CCode > 0)
                dt = SanadCls.ShowSarfaslByCCode(_CCode);
            else
                dt = SanadCls.ShowSarfaslInfo(61);
            if (dt.Rows.Count > 0)
            {
                gridSanad.Rows[j].Cells["SarfaslCode"].Value = dt.Rows[0]["SarfaslCode"];
                gridSanad.Rows[j].Cells["SarfaslTypeCode"].Value = dt.Rows[0]["SarfaslTypeCode"];
                gridSanad.Rows[j].Cells["SarfaslName"].Value = dt.Rows[0]["Name"];
                gridSanad.Rows[j].Cells["Comment"].Value = chTemp.Rows[len]["DPName"] + " ش.س " + Vajh;
                gridSanad.Rows[j].Cells["Bed"].Value = Utility.ConvertToPrice(Convert.ToInt64(chTemp.Rows[len]["Value"]));
                gridSanad.Rows[j].Cells["Bes"].Value = 0;
                gridSanad.Rows[j].Cells["kind"].Value = j - 1;
                gridSanad.Rows[j].Cells["KolCode"].Value = dt.Rows[0]["KolCode"];
                gridSanad.Rows[j].Cells["MoeenCode"].Value = dt.Rows[0]["MoeenCode"];
                gridSanad.Rows[j].Cells["TafsiliCode"].Value = dt.Rows[0]["TafsiliCode"];
                gridSanad.Rows[j].ReadOnly = true;
            }
            AddNewRow();
        }
        private void RecoverSanad()
        {
            // After confirmation, the saved snapshot is pasted into the grid. An empty snapshot,
            // or a fill already in progress, does nothing.
            if (MyMessageBox.Show("آیا اطلاعات سند قبلی بازیابی شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                if (!IsFillingFromRecent && Properties.Settings.Default.RecentSanad != string.Empty)
                {
                    // The flag is set while pasting, because each pasted cell runs CalcTotal and
                    // would otherwise overwrite the snapshot being read.
                    IsFillingFromRecent = true;
                    Interfaces.InsertRecentDataToGrid(gridSanad, Properties.Settings.Default.RecentSanad);
                    IsFillingFromRecent = false;
                    // The last row's Kol cell is selected before AddNewRowWithCondition, so a new
                    // row is appended after the restored rows when that row has a Kol code.
                    gridSanad.Rows[gridSanad.Rows.Count - 1].Cells["KolCode"].Selected = true;
                    AddNewRowWithCondition();
                }
        }
        private void RepeatRow()
        {
            if (gridSanad.CurrentRow != null)
            {
                if (MyMessageBox.Show("آیا سطر انتخابی تکرار شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    // The copy of the row at SelectedRow is inserted just below the current row;
                    // RowsAdded then renumbers every row.
                    DataGridViewRow dr = Interfaces.CopyGridRow(gridSanad.Rows[SelectedRow]);
                    gridSanad.Rows.Insert(gridSanad.CurrentRow.Index + 1, dr);
                }
            }
        }

        private void SwapColumns()
        {
            if (gridSanad.CurrentRow != null)
            {
                // Each assignment raises CellValueChanged, so the totals are recomputed as soon as
                // the two values are swapped.
                var o = gridSanad.Rows[SelectedRow].Cells["Bed"].Value;
                gridSanad.Rows[SelectedRow].Cells["Bed"].Value = gridSanad.Rows[SelectedRow].Cells["Bes"].Value;
                gridSanad.Rows[SelectedRow].Cells["Bes"].Value = o;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Rows of dtSanadList whose Comment or Sarfasl contains the search text are bound
                // to the grid through the columns' DataPropertyName. With no match, the grid is
                // given null.
                var dt = dtSanadList.Copy();
                var query = from p in dtSanadList.AsEnumerable() where (p["Comment"].ToString().Contains(txtSearch.Text) || p["Sarfasl"].ToString().Contains(txtSearch.Text)) select p;
                dt = query.Any() ? query.CopyToDataTable() : null;
                gridSanad.DataSource = dt;
            }
            catch (Exception er)
            {
                // Any exception during filtering is shown in a message box along with its text,
                // instead of being thrown to the caller.
                MyMessageBox.Show("در نمایش اطلاعات مشکل پیش آمده است" + er.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }
    }



}
