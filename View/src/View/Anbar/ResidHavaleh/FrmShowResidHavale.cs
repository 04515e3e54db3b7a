/*
 * Lists warehouse documents of one document type in a read-only grid and lets the user filter,
 * add, edit, delete and confirm them, send unsent ones to branches, or turn one into a purchase
 * invoice. The constructor fixes the document type and whether the form runs in review mode. Load
 * binds the warehouse and branch combos and fills the grid through ShowResidHavale. Every filter
 * change and every completed action calls ShowResidHavale again, so the grid always shows a fresh
 * query result. The filter handlers are gated by _IsRiseEvent so that events raised while a combo
 * is being bound do not start queries. Data access goes through the App_Data helper classes and
 * through SQL text run by Connection.ExecuteMyQuery, while the static SendPart pushes part groups,
 * units and parts to one branch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using App_Data = jalneTix.App_Data;

namespace View.Anbar.ResidHavaleh
{
    public partial class FrmShowResidHavale : Form
    {
        /// <summary>
        /// Document type whose documents this form lists. It is passed to every list query and to
        /// the add/edit form, and BtnBranch_Click maps it to the numeric DocType value stored in
        /// the residhavale table.
        /// </summary>
        private Enums.DocType _DocType = Enums.DocType.EnterPart;
        /// <summary>
        /// The table returned by the last list query and bound to DgvDocs. Each call to
        /// ShowResidHavale replaces it.
        /// </summary>
        private DataTable _ResidHavale = null;
        /// <summary>
        /// Gate for the filter event handlers: while false they return at once. ShowAnbar clears it
        /// while binding CmbAnbar so the SelectedIndexChanged raised by binding does not reload the
        /// grid.
        /// </summary>
        private bool _IsRiseEvent = false;
        /// <summary>
        /// Review mode. In this mode only Certain documents are listed, the tabs filter on IsCheck
        /// instead of status, and F3 marks a document as checked instead of certain.
        /// </summary>
        private bool _IsComplete = false;
        /// <summary>
        /// Display text for the document type, read from the enum description in UISetting. It
        /// feeds the header label, the number column header and the F3 confirmation prompts.
        /// </summary>
        string _Description = "";
        /// <summary>
        /// DocCodes the user has ticked through the Checked column. Only key membership matters;
        /// the stored value is always 0.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, long> ResidSelectedList = new System.Collections.Generic.Dictionary<long, long>();

        /// <summary>
        /// Scratch state for SelectResid: the Checked value of the clicked row before it is
        /// toggled, and that row's DocCode.
        /// </summary>
        private bool select;
        private long docCode;

        /// <summary>
        /// Sets the document type and the button layout before the form is shown. ExitPart shows
        /// only the branch-send button, ExitBranch shows both the branch-send and invoice buttons,
        /// and every other type shows only the invoice button.
        /// </summary>
        public FrmShowResidHavale(Enums.DocType pDocType, bool pIsComplete = false)
        {
            InitializeComponent();
            _DocType = pDocType;

            if (_DocType == Enums.DocType.ExitPart)
            {
                BtnBranch.Visible = true;
                btnInsertFac.Visible = false;
            }
            else if (_DocType == Enums.DocType.ExitBranch)
            {
                BtnBranch.Visible = true;
                btnInsertFac.Visible = true;
            }
            else
            {
                BtnBranch.Visible = false;
                btnInsertFac.Visible = true;
            }

            // Review mode shows the IsCheckStr column and relabels the two status tabs and the F3
            // hint, because in that mode the tabs filter on checked and unchecked instead of
            // certain and uncertain.
            _IsComplete = pIsComplete;
            IsCheckStr.Visible = _IsComplete;
            if (_IsComplete)
            {
                TabCertain.Text = "بررسی شده";
                TabUnCertain.Text = "بررسی نشده";
                lblHelp.Text = "بررسی شد (F3)";
            }
        }

        /// <summary>
        /// The form keys run only when Interfaces.DefaultShortCuts returns false for the key.
        /// Insert, F12 and Delete click their buttons and then still fall through to the base
        /// handler. F3 returns true so the key is consumed and goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.Insert)
                {
                    btnAddNew.PerformClick();
                }
                else if (keyData == Keys.F12)
                {
                    btnUp.PerformClick();
                }
                else if (keyData == Keys.F3)
                {
                    SetCertain();
                    return true;
                }
                else if (keyData == Keys.Delete)
                {
                    btnDel.PerformClick();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Promotes the current row, using its DocCode and status from the hidden DocCode1 and
        /// SType columns. In normal mode only an UnCertain document can be made Certain. In review
        /// mode only a document whose IsCheck is false can be marked checked. Any other row is left
        /// alone without a message. A No answer to the prompt also changes nothing; a Yes is
        /// written through ResidHavalehCls and is followed by a grid reload so that the row moves
        /// to the matching tab.
        /// </summary>
        private void SetCertain()
        {
            if (DgvDocs.CurrentRow != null)
            {
                long _DocCode = Convert.ToInt64(DgvDocs.CurrentRow.Cells["DocCode1"].Value);
                Enums.StatusType _StatusType = (Enums.StatusType)Convert.ToInt32(DgvDocs.CurrentRow.Cells["SType"].Value);
                if (!_IsComplete && _StatusType == Enums.StatusType.UnCertain)
                {
                    MyMessageBox.Result _Result = MyMessageBox.Show("آیا " + _Description + " انتخابی قطعی شود؟ ", "سوال",
                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);

                    if (_Result == MyMessageBox.Result.No)
                        return;

                    App_Data.ResidHavalehCls.SetCertain(_DocCode, Enums.StatusType.Certain);
                    ShowResidHavale();
                }
                else if (_IsComplete && !Convert.ToBoolean(DgvDocs.CurrentRow.Cells["IsCheck"].Value))
                {
                    MyMessageBox.Result _Result = MyMessageBox.Show("آیا " + _Description + " انتخابی بررسی شده است؟ ", "سوال",
                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);

                    if (_Result == MyMessageBox.Result.No)
                        return;

                    App_Data.ResidHavalehCls.SetIsCheck(_DocCode, true);
                    ShowResidHavale();
                }
            }
        }

        /// <summary>
        /// Both combos are bound before the first list query. ShowResidHavale reads
        /// CmbAnbar.SelectedValue, so the warehouse list has to exist before the query runs. The
        /// Checked column is hidden once loading has finished.
        /// </summary>
        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            UISetting();
            ShowAnbar();
            BindCmbBranch();
            ShowResidHavale();
            _IsRiseEvent = true;
            Checked.Visible = false;
        }

        /// <summary>
        /// Builds the branch combo source by hand. Row 0 is the "all" entry with code -1, followed
        /// by one row per record in the Branch table. The counter i tracks the index of each row
        /// just added, because every row is added empty and then filled. With two branches, for
        /// example, rows 1 and 2 get their codes and names after the "all" row. Both columns are
        /// untyped, so they store the values as strings.
        /// </summary>
        private void BindCmbBranch()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BranchName");
            dt.Columns.Add("BranchCode");
            dt.Rows.Add();
            dt.Rows[0]["BranchName"] = "همه";
            dt.Rows[0]["BranchCode"] = -1;
            int i = 1;

            foreach (DataRow drRow in App_Data.Connection.ExecuteMyQuery("select BranchCode,BranchName from Branch", null).AsEnumerable())
            {
                dt.Rows.Add();
                dt.Rows[i]["BranchCode"] = drRow[0];
                dt.Rows[i]["BranchName"] = drRow[1];
                i++;
            }
            cmbBranch.DisplayMember = "BranchName";
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DataSource = dt;
        }

        /// <summary>
        /// Reloads the grid from the current filters. In review mode the status is always Certain;
        /// the Certain tab sets IsCheck to true, the UnCertain tab sets it to false, and the All
        /// tab leaves IsCheck null, so both checked and unchecked documents are listed. In normal
        /// mode the Certain and UnCertain tabs set the status, the branch tab (shobe) sets IsSend
        /// to true, and the All tab leaves every flag null. For example, in normal mode with the
        /// UnCertain tab selected and the date box unticked, the query gets status UnCertain,
        /// IsCheck null, IsSend null and two empty date strings.
        /// </summary>
        private void ShowResidHavale()
        {
            bool? _IsCheck = null;
            bool? IsSend = null;
            Enums.StatusType? _StatusType = null;

            if (_IsComplete)
            {
                _StatusType = Enums.StatusType.Certain;
                if (TCFilter.SelectedTab.Name == TabCertain.Name)
                    _IsCheck = true;
                else if (TCFilter.SelectedTab.Name == TabUnCertain.Name)
                    _IsCheck = false;
            }
            else
            {
                if (TCFilter.SelectedTab.Name == TabCertain.Name)
                {
                    _StatusType = Enums.StatusType.Certain;

                }
                else if (TCFilter.SelectedTab.Name == TabUnCertain.Name)
                {
                    _StatusType = Enums.StatusType.UnCertain;
                }
                else if (TCFilter.SelectedTab.Name == shobe.Name)
                    IsSend = true;

            }

            // The date bounds are passed only while chSerchDate is ticked; otherwise both are
            // empty strings. The search text and the invoice code are trimmed first.
            _ResidHavale = App_Data.ResidHavalehCls.ShowResidHavaleByType(_DocType, txtSearch.Text.Trim(), CmbAnbar.SelectedValue, txtFacMaliCode.Text.Trim()
                , chSerchDate.Checked ? txtDateFrom.Text : ""
                , chSerchDate.Checked ? txtDateTo.Text : ""
                , _StatusType, _IsCheck, IsSend);
            // Only the designer columns are shown, each matched to a table column by its
            // DataPropertyName, so table columns with no matching grid column stay hidden.
            DgvDocs.AutoGenerateColumns = false;

            // The loop below reads the IsSend cell of every row, so the column is added when the
            // query does not return it. The added column is a string column with empty values, so
            // no row gets the sent mark.
            if (!_ResidHavale.Columns.Contains("IsSend"))
            {
                _ResidHavale.Columns.Add("IsSend");
            }
            DgvDocs.DataSource = _ResidHavale;
            // Turns the hidden IsSend flag into a visible tick in IsSend_Image. Only a value whose
            // text is "True" shows the mark; DBNull, False and empty values all leave the cell
            // empty.
            for (int i = 0; i < DgvDocs.Rows.Count; i++)
            {
                DgvDocs.Rows[i].Cells["IsSend_Image"].Value = System.DBNull.Value;
                if (DgvDocs.Rows[i].Cells["IsSend"].Value.ToString() == "True")
                {
                    DgvDocs.Rows[i].Cells["IsSend_Image"].Value = "✓";
                }
                else
                {
                    DgvDocs.Rows[i].Cells["IsSend_Image"].Value = null;
                }
            }
        }

        /// <summary>
        /// Binds the warehouse combo with an extra "all" row at index 0 whose code is DBNull. The
        /// selection is then cleared to -1, so no warehouse is selected until the user picks one.
        /// The gate flag is restored once binding is done, so later selections reload the grid.
        /// </summary>
        private void ShowAnbar()
        {
            _IsRiseEvent = false;

            CmbAnbar.DisplayMember = "AnbarName";
            CmbAnbar.ValueMember = "AnbarCode";
            DataTable dt = App_Data.AnbarCls.ShowAnbarInCombo();
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["AnbarCode"] = DBNull.Value;
            dt.Rows[0]["AnbarName"] = "همه";

            CmbAnbar.DataSource = dt;
            CmbAnbar.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Applies the shared form styling and attaches the search-box and saved-row behaviour from
        /// ExtentionFunctions.
        /// </summary>
        private void UISetting()
        {
            _IsRiseEvent = false;

            _IsRiseEvent = true;
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtSearch(txtSearch, DgvDocs);
            ExtentionFunctions.GridSaveSelectedRow(DgvDocs, true);

            // Finds the enum value equal to _DocType, turns it to its name and back to the enum,
            // and then reads the enum's description text.
            _Description = ExtentionFunctions.GetEnumDescription(ExtentionFunctions.StringToEnum<Enums.DocType>(((Enums.DocType)Enum.GetValues(typeof(Enums.DocType)).OfType<Enums.DocType>().FirstOrDefault(p => p == _DocType)).ToString()));

            lblHeader.Text = _Description;
            // The number column header is built from the literal prefix followed by the first word
            // of the description.
            DocNumber.HeaderText = "شماره " + _Description.Split(' ')[0];
        }

        /// <summary>
        /// Opens the document form modally with -1 as the document code, which is what this form
        /// passes for a new document. The grid is reloaded after the dialog closes, whatever the
        /// dialog result.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            Anbar.ResidHavaleh.FrmAddNewDoc _FrmAddNewResid = new Anbar.ResidHavaleh.FrmAddNewDoc(_DocType, -1, -1, lblHeader.Text, false, -1, _IsComplete);
            _FrmAddNewResid.ShowDialog();
            ShowResidHavale();
        }

        /// <summary>
        /// Handles clicks on the invoice link column. When the clicked cell is not DBNull, the
        /// invoice form opens for the code held in the hidden FacMaliCode column of the same row;
        /// the link cell itself only shows the manual invoice number.
        /// </summary>
        private void DgvDocs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvDocs.CurrentRow != null)
            {
                if (e.ColumnIndex == FacMaliCodeManual.Index)
                {
                    if (DgvDocs.CurrentRow.Cells[e.ColumnIndex].Value != DBNull.Value)
                    {
                        int _FacMaliCode = Convert.ToInt32(DgvDocs.CurrentRow.Cells[FacMaliCode.Index].Value);
                        Factor.FrmFactor _FrmFactorKharid = new Factor.FrmFactor(_FacMaliCode);
                        _FrmFactorKharid.ShowDialog();
                    }
                }
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            ShowEdit();
        }

        /// <summary>
        /// Opens the same document form as btnAddNew, but with the current row's DocCode, and
        /// reloads the grid after it closes. It does nothing when no row is current.
        /// </summary>
        private void ShowEdit()
        {
            if (DgvDocs.CurrentRow != null)
            {
                Anbar.ResidHavaleh.FrmAddNewDoc _FrmAddNewResid = new Anbar.ResidHavaleh.FrmAddNewDoc(_DocType,
                    Convert.ToInt64(DgvDocs.CurrentRow.Cells["DocCode1"].Value), -1, lblHeader.Text, false, -1, _IsComplete);
                _FrmAddNewResid.ShowDialog();
                ShowResidHavale();
            }
        }

        /// <summary>
        /// Deletes the current row's document only after a Yes answer, then reloads the grid.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (DgvDocs.CurrentRow == null)
                return;

            if (MyMessageBox.Show("آیا میخواهید حذف شود؟", "پیغام", MyMessageBox.Icon.Question
                , MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                App_Data.ResidHavalehCls.DeleteResidHavaleh(Convert.ToInt64(DgvDocs.CurrentRow.Cells["DocCode1"].Value));
                ShowResidHavale();
            }
        }

        /// <summary>
        /// A double-click on the header row has RowIndex -1 and is ignored; a double-click on a
        /// data row opens it for editing.
        /// </summary>
        private void DgvDocs_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            ShowEdit();
        }

        /// <summary>
        /// The warehouse, invoice-code, search-text and date handlers all reload the grid on every
        /// change, but only once the gate flag is set.
        /// </summary>
        private void CmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowResidHavale();
        }

        private void txtFacMaliCode_TextChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowResidHavale();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowResidHavale();
        }

        /// <summary>
        /// Only enables or disables the date boxes. The grid is not reloaded here, so ticking the
        /// box takes effect on the next reload caused by another filter change.
        /// </summary>
        private void chSerchDate_CheckedChanged(object sender, EventArgs e)
        {
            GbDate.Enabled = chSerchDate.Checked;
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowResidHavale();
        }

        /// <summary>
        /// Hands the closed form to Utility.ReleaseMemory.
        /// </summary>
        private void FrmShowResidHavale_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utility.ReleaseMemory(this);
        }

        /// <summary>
        /// Clicks on the header row are ignored. A click in the Checked column toggles the row's
        /// selection through SelectResid.
        /// </summary>
        private void DgvDocs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            if (e.ColumnIndex == DgvDocs.Columns["Checked"].Index)
            {
                SelectResid();
            }
        }

        /// <summary>
        /// Toggles the current row's Checked cell and keeps ResidSelectedList in step with it. For
        /// example, the first click on document 57 reads a null value, which converts to false, so
        /// the cell becomes "True" and the list becomes {57: 0). A second click reads "True", so
        /// the cell becomes "False" and 57 is removed. The key is removed before it is added so
        /// that Add never meets a duplicate key. Focus then moves to the search box. Any exception
        /// is reported through ErrorHandler and is not thrown again.
        /// </summary>
        private void SelectResid()
        {
            try
            {
                DgvDocs.Focus();
                if (DgvDocs.CurrentCell == null) return;
                select = Convert.ToBoolean(DgvDocs.Rows[DgvDocs.CurrentRow.Index].Cells[Checked.Index].Value);
                docCode = Convert.ToInt64(DgvDocs.Rows[DgvDocs.CurrentRow.Index].Cells[DocCode1.Index].Value);

                if (!select)
                {
                    DgvDocs.Rows[DgvDocs.CurrentRow.Index].Cells[Checked.Index].Value = "True";
                    if (ResidSelectedList.ContainsKey(docCode)) ResidSelectedList.Remove(docCode);
                    ResidSelectedList.Add(docCode,0);
                }
                else
                {
                    DgvDocs.Rows[DgvDocs.CurrentRow.Index].Cells[Checked.Index].Value = "False";
                    if (ResidSelectedList.ContainsKey(docCode)) ResidSelectedList.Remove(docCode);
                }

                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام انتخاب چک", ex, true);
            }
        }

        /// <summary>
        /// Shows a hand cursor only over the Checked column, to mark it as clickable.
        /// </summary>
        private void DgvDocs_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DgvDocs.Columns["Checked"].Index)
                DgvDocs.Cursor = Cursors.Hand;
            else
                DgvDocs.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Pushes the master data that one branch needs, in this order: part groups, sub-groups,
        /// units, and then parts that have pending updates. Each section reads its own view
        /// filtered by branchCode_Branch, and the branch code is written into the SQL text as an
        /// integer. With a branch code of 0 the queries still run, but every row is skipped and
        /// nothing is sent.
        /// </summary>
        internal static void SendPart(int _BranchCode)
        {
            #region GPart
            string _Query = "select * from v_GPart_Branch" +
            " where branchCode_Branch = " + _BranchCode.ToString();
            DataTable dt = Connection.ExecuteMyQuery(_Query);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (_BranchCode != 0)
                    {
                        // Each group row is converted field by field into a Controller.GPart. The
                        // codes and user ids are narrowed to Int16 and the discount percent is
                        // parsed from text.
                        Controller.GPart _GPart = new Controller.GPart(Convert.ToInt16(dt.Rows[i]["gPartCode"]), dt.Rows[i]["name"].ToString(), float.Parse(dt.Rows[i]["darsadTakhfif"].ToString()), Convert.ToDateTime(dt.Rows[i]["creationDate"]), dt.Rows[i]["sarfaslCode"].ToString(), Convert.ToInt16(dt.Rows[i]["userCodeIns"]), Convert.ToInt16(dt.Rows[i]["userCodeUp"]), Convert.ToBoolean(dt.Rows[i]["isDel"]), Convert.ToBoolean(dt.Rows[i]["isSys"]), Convert.ToBoolean(dt.Rows[i]["isActive"]));
                        Controller.PpartBranch.StartUpdateGPart(_GPart, _BranchCode);
                    }
                }
            }
            #endregion

            #region GsPart
            // The isnull calls in the query turn missing codes and discount into 0 and missing
            // user ids into 1 before the conversions below run.
            string _Query1 = "select isnull(gSPartCode,0)as gSPartCode,isnull(gPartCode,0)as gPartCode,name,\nisnull(darsadTakhfif,0)as darsadTakhfif,creationDate,isnull(userCodeIns,1)as userCodeIns ,isnull(userCodeUp,1) as userCodeUp \n" +
                            ",isDel,isSys,isActive,isnull(BranchCode_branch,0)as BranchCode_branch,isnull(IsDirty_Branch,0) as IsDirty_Branch \nfrom v_GSPart_Branch where branchCode_Branch = " + _BranchCode.ToString();
            DataTable dt1 = Connection.ExecuteMyQuery(_Query1);
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (_BranchCode != 0)
                    {
                        Controller.GSPart _GSPart = new Controller.GSPart(dt1.Rows[i]["gSPartCode"] != DBNull.Value ? Convert.ToInt16(dt1.Rows[i]["gSPartCode"]) : 0, dt1.Rows[i]["gPartCode"] != DBNull.Value ? Convert.ToInt16(dt1.Rows[i]["gPartCode"]) : 0, dt1.Rows[i]["name"].ToString(), dt1.Rows[i]["darsadTakhfif"] != DBNull.Value ? float.Parse(dt1.Rows[i]["darsadTakhfif"].ToString()) : 0, Convert.ToDateTime(dt1.Rows[i]["creationDate"]), Convert.ToInt16(dt1.Rows[i]["userCodeIns"]), Convert.ToInt16(dt1.Rows[i]["userCodeUp"]), Convert.ToBoolean(dt1.Rows[i]["isDel"]), Convert.ToBoolean(dt1.Rows[i]["isSys"]), Convert.ToBoolean(dt1.Rows[i]["isActive"]));
                        Controller.PpartBranch.StartUpdateGSPart(_GSPart, _BranchCode);
                    }
                }
            }
            #endregion

            #region PUnit
            string _Query2 = "select * from v_Punit_Branch" +
            " where branchCode_Branch = " + _BranchCode.ToString();
            DataTable dt2 = Connection.ExecuteMyQuery(_Query2);
            if (dt2.Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    if (_BranchCode != 0)
                    {
                        // Each unit field that is DBNull becomes 0 or false before the row is sent
                        // with StartPunit.
                        Controller.PunitBranch _PunitBranch = new Controller.PunitBranch(dt2.Rows[i]["PUnitCode"] != DBNull.Value ? Convert.ToInt16(dt2.Rows[i]["PUnitCode"]) : Convert.ToInt16(0), dt2.Rows[i]["Name"].ToString(), dt2.Rows[i]["IsDel"] != DBNull.Value ? Convert.ToBoolean(dt2.Rows[i]["IsDel"]) : false, dt2.Rows[i]["IsSys"] != DBNull.Value ? Convert.ToBoolean(dt2.Rows[i]["IsSys"]) : false, dt2.Rows[i]["IsDirty"] != DBNull.Value ? Convert.ToBoolean(dt2.Rows[i]["IsDirty"]) : false, dt2.Rows[i]["IsDecimal"] != DBNull.Value ? Convert.ToBoolean(dt2.Rows[i]["IsDecimal"]) : false);
                        Controller.PpartBranch.StartPunit(_PunitBranch, _BranchCode);
                    }
                }
            }
            #endregion

            int _UserCode = 0;
            int _IsSendServerCode = 0;
            // The local BranchCode setting is passed with each part as the code of the sending
            // server.
            _IsSendServerCode = jalneTix.Properties.Settings.Default.BranchCode;
            // Only parts flagged Isupdate_Branch = 1 for this branch are sent.
            string _Query2_ = "select * from v_Part_BranchSend where Isupdate_Branch = 1 and branchCode_Branch = " + _BranchCode.ToString();
            
            DataTable Part2_Branch = Connection.ExecuteMyQuery(_Query2_);
            for (int j = 0; j < Part2_Branch.Rows.Count; j++)
            {
                DataTable _Bcode = Connection.ExecuteMyQuery("select PCode,PBarCode from PBarCode where PCode=" + Part2_Branch.Rows[j]["PCode"].ToString());
                // The part's barcode rows (PCode and PBarCode) are sent along with the part.
                DataTable dt_Barcode = Connection.ExecuteMyQuery("select PCode,PBarCode from PBarCode where PCode=" + Part2_Branch.Rows[j]["PCode"].ToString());
                

                // The part row is mapped into a Controller.PartBranch. Nullable flags become false
                // and missing numeric codes become 0, text fields pass through
                // Utility.CheckTxtString, and price fields pass through
                // Utility.ConvertCommaToPrice. The logged-in user code is included with each part.
                PartBranch1.StartUpdate100(new Controller.PartBranch(Convert.ToInt64(Part2_Branch.Rows[j]["PCode"]), Convert.ToInt64(Part2_Branch.Rows[j]["SellPrice"].ToString())
                   , Utility.CheckTxtString(Part2_Branch.Rows[j]["PCodeManual"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["Name"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["NameLatin"].ToString())
                   , Convert.ToInt32(Part2_Branch.Rows[j]["GSPartCode"].ToString()), Convert.ToDateTime(Part2_Branch.Rows[j]["CreationDate"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["Model"].ToString())
                   , Utility.CheckTxtString(Part2_Branch.Rows[j]["Brand"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["MadeIn"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["PicAddress"].ToString()), Utility.CheckTxtString(Part2_Branch.Rows[j]["Comment"].ToString())
                   , Part2_Branch.Rows[j]["IsDetail"] != null && Part2_Branch.Rows[j]["IsDetail"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsDetail"].ToString()) : false, Part2_Branch.Rows[j]["Exist"].ToString() == string.Empty ? 0 : Convert.ToDouble(Part2_Branch.Rows[j]["Exist"].ToString())
                   , Part2_Branch.Rows[j]["ExistFirst"].ToString() == string.Empty ? 0 : Convert.ToDouble(Part2_Branch.Rows[j]["ExistFirst"].ToString()), Utility.CheckTxtDouble(Part2_Branch.Rows[j]["MinExist"].ToString()), Utility.CheckTxtDouble(Part2_Branch.Rows[j]["MaxExist"].ToString())
                   , Part2_Branch.Rows[j]["PUnitCode"] != null && Part2_Branch.Rows[j]["PUnitCode"] != System.DBNull.Value ? Convert.ToInt32(Part2_Branch.Rows[j]["PUnitCode"].ToString()) : 0, Utility.CheckTxtDouble(Part2_Branch.Rows[j]["Zarib"].ToString()), Part2_Branch.Rows[j]["PUnitCode1"] != null && Part2_Branch.Rows[j]["PUnitCode1"] != System.DBNull.Value ? Convert.ToInt32(Part2_Branch.Rows[j]["PUnitCode1"].ToString()) : 0
                   , Utility.CheckTxtDouble(Part2_Branch.Rows[j]["Zarib1"].ToString()), Part2_Branch.Rows[j]["PUnitCode2"] != null && Part2_Branch.Rows[j]["PUnitCode2"] != System.DBNull.Value ? Convert.ToInt32(Part2_Branch.Rows[j]["PUnitCode2"].ToString()) : 0, Utility.CheckTxtDouble(Part2_Branch.Rows[j]["Zarib2"].ToString()), Utility.CheckTxtDouble(Part2_Branch.Rows[j]["DarsadEzafe"].ToString())
                   , Part2_Branch.Rows[j]["SabetEzafe"] != null && Part2_Branch.Rows[j]["SabetEzafe"] != System.DBNull.Value ? Convert.ToInt64(Part2_Branch.Rows[j]["SabetEzafe"]) : 0, Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["LastSellPrice"].ToString()), Part2_Branch.Rows[j]["IsPrice"] != null && Part2_Branch.Rows[j]["IsPrice"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsPrice"].ToString()) : false
                   , Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["LastBuyPrice"].ToString()), Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["AvgBuyPrice"].ToString()), Part2_Branch.Rows[j]["IsTakhfif"] != null && Part2_Branch.Rows[j]["IsTakhfif"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsTakhfif"].ToString()) : false, Convert.ToDouble(0)
                   , Utility.CheckTxtLong(Part2_Branch.Rows[j]["MinPrice"].ToString()), Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["MaxPrice"].ToString()), Part2_Branch.Rows[j]["IsMaliat"] != null && Part2_Branch.Rows[j]["IsMaliat"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsMaliat"].ToString()) : false
                   , Utility.CheckTxtDouble(Part2_Branch.Rows[j]["Maliat"].ToString()), Part2_Branch.Rows[j]["IsAvarez"] != null && Part2_Branch.Rows[j]["IsAvarez"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsAvarez"].ToString()) : false, Utility.CheckTxtDouble(Part2_Branch.Rows[j]["Avarez"].ToString())
                   , Part2_Branch.Rows[j]["IsGaranty"] != null && Part2_Branch.Rows[j]["IsGaranty"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsGaranty"].ToString()) : false, Utility.CheckTxtInt(Part2_Branch.Rows[j]["GarantyDays"].ToString()), Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["customerPrice"].ToString())
                   , Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["basePrice"].ToString()), Part2_Branch.Rows[j]["IsActive"] != null && Part2_Branch.Rows[j]["IsActive"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsActive"].ToString()) : false, Part2_Branch.Rows[j]["IsProduct"] != null && Part2_Branch.Rows[j]["IsProduct"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsProduct"].ToString()) : false
                   , Utility.CheckTxtString(Part2_Branch.Rows[j]["name_barcode"].ToString()), Part2_Branch.Rows[j]["PrimarySubstanceCode"] != null && Part2_Branch.Rows[j]["PrimarySubstanceCode"] != System.DBNull.Value ? Convert.ToInt32(Part2_Branch.Rows[j]["PrimarySubstanceCode"].ToString()) : (int)0
                   , Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["FinalPrice"].ToString()), Part2_Branch.Rows[j]["IsKhadamat"] != null && Part2_Branch.Rows[j]["IsKhadamat"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsKhadamat"].ToString()) : false, Part2_Branch.Rows[j]["IsUsage"] != null && Part2_Branch.Rows[j]["IsUsage"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["IsUsage"].ToString()) : false
                   , Utility.ConvertCommaToPrice(Part2_Branch.Rows[j]["LastBuyPriceDate"].ToString()), Part2_Branch.Rows[j]["Isfirst"] != null && Part2_Branch.Rows[j]["Isfirst"] != System.DBNull.Value ? Convert.ToBoolean(Part2_Branch.Rows[j]["Isfirst"].ToString()) : false, Utility.CheckTxtString(Part2_Branch.Rows[j]["ExtraName"] != null && Part2_Branch.Rows[j]["ExtraName"] != System.DBNull.Value ? Part2_Branch.Rows[j]["ExtraName"].ToString() : "")
                   , Utility.CheckTxtString(Part2_Branch.Rows[j]["PhysicalPath"] != null && Part2_Branch.Rows[j]["PhysicalPath"] != System.DBNull.Value ? Part2_Branch.Rows[j]["PhysicalPath"].ToString() : "")
                   , Part2_Branch.Rows[j]["BranchCode"] != null && Part2_Branch.Rows[j]["BranchCode"] != System.DBNull.Value ? Convert.ToInt32(Part2_Branch.Rows[j]["BranchCode"]) : 0, Part2_Branch.Rows[j]["Price1"] != DBNull.Value && Part2_Branch.Rows[j]["Price1"] != null ? Convert.ToInt64(Part2_Branch.Rows[j]["Price1"]) : 0, Part2_Branch.Rows[j]["Price2"] != DBNull.Value && Part2_Branch.Rows[j]["Price2"] != null ? Convert.ToInt64(Part2_Branch.Rows[j]["Price2"]) : 0
                   , Part2_Branch.Rows[j]["Price3"] != DBNull.Value && Part2_Branch.Rows[j]["Price3"] != null ? Convert.ToInt64(Part2_Branch.Rows[j]["Price3"]) : 0, Part2_Branch.Rows[j]["Price4"] != DBNull.Value && Part2_Branch.Rows[j]["Price4"] != null ? Convert.ToInt64(Part2_Branch.Rows[j]["Price4"]) : 0
                   , Part2_Branch.Rows[j]["Price5"] != DBNull.Value && Part2_Branch.Rows[j]["Price5"] != null ? Convert.ToInt64(Part2_Branch.Rows[j]["Price5"]) : 0, App_Data.AutenticationCls.usercode, _IsSendServerCode, dt_Barcode,
                       Part2_Branch.Rows[j]["FirstBarcode"] != DBNull.Value ? Part2_Branch.Rows[j]["FirstBarcode"].ToString() : "",
                       Part2_Branch.Rows[j]["DarsadBazaryab"] != DBNull.Value ? float.Parse( Part2_Branch.Rows[j]["DarsadBazaryab"].ToString()) : 0)
                , _BranchCode);
            }
        }

        /// <summary>
        /// Sends every unsent document (IsSend null or 0) of this form's type to its branch, after
        /// a Yes answer to the prompt.
        /// </summary>
        private void BtnBranch_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("آیا میخواهید ارسال شود؟", "سوال",
                                     MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            else
            {
                // Maps the enum to the numeric DocType stored in residhavale, for example ExitPart
                // to 1 and ExitBranch to 11. A type not listed here keeps -1.
                int _DocType1 = -1;
                if (_DocType == Controller.Enums.DocType.EnterPart)
                    _DocType1 = 0;
                else if (_DocType == Controller.Enums.DocType.ExitPart)
                    _DocType1 = 1;
                else if (_DocType == Controller.Enums.DocType.AmaniEnter)
                    _DocType1 = 2;
                else if (_DocType == Controller.Enums.DocType.AmaniExit)
                    _DocType1 = 3;
                else if (_DocType == Controller.Enums.DocType.ZayeatEnter)
                    _DocType1 = 4;
                else if (_DocType == Controller.Enums.DocType.ZayeatExit)
                    _DocType1 = 5;
                else if (_DocType == Controller.Enums.DocType.BargashtEnter)
                    _DocType1 = 6;
                else if (_DocType == Controller.Enums.DocType.BargashtExit)
                    _DocType1 = 7;
                else if (_DocType == Controller.Enums.DocType.ResidBranch)
                    _DocType1 = 10;
                else if (_DocType == Controller.Enums.DocType.ExitBranch)
                    _DocType1 = 11;

                // Pre-check over the lines of every unsent document: if any line's part still has
                // a pending update row for that line's branch, the whole send stops with a
                // message, before any document is sent. For example, a line with BranchCode 3 and
                // PCode 120 that still appears in v_Part_BranchSend blocks the send until SendPart
                // has been run for branch 3.
                string _Query = " select * from residhavale join ResidHavaleList on ResidHavale.DocCode=ResidHavaleList.DocCode where DocType = " + _DocType1 + " and isnull(IsSend,0)= 0 ";
                DataTable warehouse = Connection.ExecuteMyQuery(_Query);
                if (warehouse != null && warehouse.Rows.Count > 0)
                {
                    for (int z = 0; z < warehouse.Rows.Count; z++)
                    {
                        int _BranchCode = Convert.ToInt32(warehouse.Rows[z]["BranchCode"]);
                        string _Query2 = "select * from v_Part_BranchSend where Isupdate_Branch = 1 and branchCode_Branch = " + _BranchCode.ToString() + " and PCode=" + Convert.ToInt64(warehouse.Rows[z]["PCode"]);
                        DataTable Part2_Branch = Connection.ExecuteMyQuery(_Query2);
                        if (Part2_Branch.Rows.Count > 0)
                        {
                            MyMessageBox.Show("ابتدا نسبت به ارسال کالا به شعبه اقدام نمایید", "", MyMessageBox.Icon.Info,
                                      MyMessageBox.MessageType.OK);
                            return;
                        }
                    }
                }

                // Once the check passes, the unsent headers are listed again, and each one is
                // re-read with its lines by DocCode.
                _Query = " select * from residhavale  where DocType = " + _DocType1 + " and isnull(IsSend,0)= 0 ";
                warehouse = Connection.ExecuteMyQuery(_Query);

                for (int i = 0; i < warehouse.Rows.Count; i++)
                {
                    long _DocCode = Convert.ToInt64(warehouse.Rows[i]["DocCode"].ToString());

                    string _Query_2 = "select * from residhavale where DocCode=" + _DocCode + "";
                    DataTable residhavale = Connection.ExecuteMyQuery(_Query_2);

                    string _Query_3 = "select DocCode,PCode,CountMain,PUnitCode,PUnitCode1,PUnitCode2,Count,Count1,Count2,BuyPrice,LastSellPrice,UnitPrice,Sum \n" +
                                        "from residhavalelist where DocCode=" + _DocCode + "";
                    DataTable residhavalelist = Connection.ExecuteMyQuery(_Query_3);

                    if (residhavale != null && residhavale.Rows.Count > 0)
                    {
                        int docType = residhavale.Rows[0]["DocType"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["DocType"]) : 0;

                        if (docType == (int)Enums.DocType.ResidBranch)
                            docType = (int)Enums.DocType.ExitBranch;
                        if (docType == (int)Enums.DocType.ExitBranch)
                            docType = (int)Enums.DocType.ResidBranch;
                        // Sends the header and its lines as one HavaleBranch. A DBNull number
                        // becomes 0, a DBNull flag becomes false, and a DBNull BranchCode becomes
                        // -1.
                        bool _IsInsert = PartBranch1.InsertHavale(new Controller.HavaleBranch(_DocCode, (int?)(residhavale.Rows[0]["FacMaliCode"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["FacMaliCode"].ToString()) : 0)
                           , (int?)(residhavale.Rows[0]["AnbarCode"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["AnbarCode"].ToString()) : 0)
                           , (int?)(residhavale.Rows[0]["CustomerCode"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["CustomerCode"].ToString()) : 0)
                           , (DateTime?)Convert.ToDateTime(residhavale.Rows[0]["RegisterDate"].ToString())
                           , Utility.CheckTxtString(residhavale.Rows[0]["RegisterDatePersian"].ToString()), (DateTime?)Convert.ToDateTime(residhavale.Rows[0]["CreationDate"].ToString())
                           , Utility.CheckTxtString(residhavale.Rows[0]["CreationDatePersian"].ToString()), residhavale.Rows[0]["DocNumber"] == string.Empty ? "-" : Utility.CheckTxtString(residhavale.Rows[0]["DocNumber"].ToString() ), residhavale.Rows[0]["Description"] == string.Empty ? "-" :  Utility.CheckTxtString(residhavale.Rows[0]["Description"].ToString()), residhavale.Rows[0]["BarnameNumber"] == string.Empty ? "-" :  Utility.CheckTxtString(residhavale.Rows[0]["BarnameNumber"].ToString())
                           , Utility.CheckTxtString(residhavale.Rows[0]["Address"].ToString()), (int?)(residhavale.Rows[0]["StatusType"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["StatusType"].ToString()) : 0)
                           , (int?)docType
                           , residhavale.Rows[0]["IsDel"] != null && residhavale.Rows[0]["IsDel"] != DBNull.Value ? Convert.ToBoolean(residhavale.Rows[0]["IsDel"].ToString()) : false
                           , residhavale.Rows[0]["IsSys"] != null && residhavale.Rows[0]["IsSys"] != DBNull.Value ? Convert.ToBoolean(residhavale.Rows[0]["IsSys"].ToString()) : false
                           , (int?)(residhavale.Rows[0]["UserIns"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["UserIns"].ToString()) : 0)
                           , (int?)(residhavale.Rows[0]["UserUp"] != DBNull.Value ? Convert.ToInt32(residhavale.Rows[0]["UserUp"].ToString()) : 0)
                           , residhavale.Rows[0]["IsCheck"] != null && residhavale.Rows[0]["IsCheck"] != DBNull.Value ? Convert.ToBoolean(residhavale.Rows[0]["IsCheck"].ToString()) : false
                           , residhavale.Rows[0]["IsTransfer"] != null && residhavale.Rows[0]["IsTransfer"] != DBNull.Value ? Convert.ToBoolean(residhavale.Rows[0]["IsTransfer"].ToString()) : false
                           , residhavalelist
                           , (int?)(residhavale.Rows[0]["BranchCode"] == System.DBNull.Value || residhavale.Rows[0]["BranchCode"].ToString() == null ? (-1) : Convert.ToInt32(residhavale.Rows[0]["BranchCode"].ToString()))));
                        // The grid is reloaded after each successful insert. A failed insert does
                        // not stop the loop, so the remaining documents are still sent.
                        if (_IsInsert)
                        {
                            ShowResidHavale();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Turns the current row's document into a purchase invoice. It runs only when the grid has
        /// rows, and the document is re-read from residhavale and residhavalelist by its DocCode.
        /// </summary>
        private void btnInsertFac_Click(object sender, EventArgs e)
        {
            if (DgvDocs != null && DgvDocs.Rows.Count > 0)
            {
                int i = -1, j;
                i = Convert.ToInt32(DgvDocs.CurrentRow.Index);

                if (i > -1)
                {
                    int _CustomerCode = 0;

                    long _DocCode = Convert.ToInt64(DgvDocs.Rows[i].Cells["DocCode1"].Value);
                    string _Query_2 = "select * from residhavale where DocCode=" + _DocCode + "";
                    DataTable residhavale = Connection.ExecuteMyQuery(_Query_2);

                    string _Query_3 = "select * from residhavalelist where DocCode=" + _DocCode + "";
                    DataTable residhavalelist = Connection.ExecuteMyQuery(_Query_3);

                    // The invoice total is the sum of the line Sum values. For example, if the
                    // lines convert to 1200 and 300, _Cost is 1500, and this value is passed as
                    // both amount arguments below.
                    long _Cost = residhavalelist.AsEnumerable().Sum(p => Utility.ConvertCommaToPrice(p["Sum"].ToString()));

                    int _BranchCode = Convert.ToInt32(DgvDocs.Rows[i].Cells["BranchCode"].Value);

                    // The invoice is issued to the document's customer, taken from the first
                    // header row.
                    _CustomerCode = Convert.ToInt32(residhavale.Rows[0]["CustomerCode"].ToString());

                    DataTable dtLisT = new DataTable();

                    if (dtLisT == null || dtLisT.Rows.Count == 0)
                    {
                        // Builds one invoice line for each document line, with PIndex counting
                        // from 1. The part name and unit name are looked up one query per line; a
                        // missing unit gives an empty name. Count, unit price and sum are copied
                        // over. Zarib is set to 1, AnbarCode to 1, the discount, tax and extra
                        // price fields to 0, and the guarantee date to now.
                        dtLisT = CreateDtFacList();

                        for (j = 0; j < residhavalelist.Rows.Count; j++)
                        {
                            dtLisT.Rows.Add();
                            dtLisT.Rows[j]["PIndex"] = j + 1;
                            dtLisT.Rows[j]["PCode"] = Convert.ToInt64(residhavalelist.Rows[j]["PCode"].ToString());
                            string _Query = "select Name as PName from part where pcode=" + Convert.ToInt64(residhavalelist.Rows[j]["PCode"].ToString()) + " ";
                            DataTable Part = Connection.ExecuteMyQuery(_Query);
                            dtLisT.Rows[j]["PName"] = Part.Rows[0]["PName"] != DBNull.Value ? Part.Rows[0]["PName"].ToString() : "";
                            dtLisT.Rows[j]["PUnitCode"] = Convert.ToInt16(residhavalelist.Rows[j]["PUnitCode"].ToString());
                            _Query = "select Name as PUnitName from punit where punitcode=" + Convert.ToInt16(residhavalelist.Rows[j]["PUnitCode"].ToString()) + " ";
                            DataTable PUnit = Connection.ExecuteMyQuery(_Query);
                            if (PUnit.Rows.Count > 0)
                                dtLisT.Rows[j]["PUnitName"] = PUnit.Rows[0]["PUnitName"] != DBNull.Value ? PUnit.Rows[0]["PUnitName"].ToString() : "";
                            else
                                dtLisT.Rows[j]["PUnitName"] = "";
                            dtLisT.Rows[j]["Zarib"] = 1;
                            dtLisT.Rows[j]["Count"] = float.Parse(residhavalelist.Rows[j]["Count"].ToString());
                            dtLisT.Rows[j]["UnitPrice"] = Convert.ToInt64(residhavalelist.Rows[j]["UnitPrice"].ToString());
                            dtLisT.Rows[j]["Sum"] = Utility.ConvertCommaToPrice(residhavalelist.Rows[j]["Sum"].ToString());
                            dtLisT.Rows[j]["DarsadTakhfif"] = 0;
                            dtLisT.Rows[j]["Maliat"] = 0;
                            dtLisT.Rows[j]["Avarez"] = 0;
                            dtLisT.Rows[j]["GarantyDate"] = System.DateTime.Now;
                            dtLisT.Rows[j]["Comment"] = "";
                            dtLisT.Rows[j]["AnbarCode"] = 1;
                            dtLisT.Rows[j]["SabetTakhfif"] = 0;
                            dtLisT.Rows[j]["Amount"] = "";
                            dtLisT.Rows[j]["Price1"] = 0;
                            dtLisT.Rows[j]["Price2"] = 0;
                            dtLisT.Rows[j]["Price3"] = 0;
                            dtLisT.Rows[j]["Price4"] = 0;
                            dtLisT.Rows[j]["Price5"] = 0;
                            dtLisT.Rows[j]["basePrice"] = 0;
                            dtLisT.Rows[j]["CustomerPrice"] = 0;
                            dtLisT.Rows[j]["FinalPrice"] = 0;
                        }
                    }

                    // Creates the purchase invoice with the line table and the computed cost. The
                    // overall tax and levy rates come from the MaliatKol and AvarezKol settings,
                    // and the call returns the new invoice code.
                    long _ReturnedFacCode = FacCls.InsertKharid(Convert.ToInt64(_CustomerCode), 0, 15, _CustomerCode, false,
                        DateTime.Now, _Cost, "تبدیل حواله به فاکتور",0, 7, _Cost, DateTime.Now,
                        0 ,0 , 0 , Convert.ToInt64(0), 0 , 0,
                        0 , Convert.ToInt64(0), 0 , null, null, null, dtLisT, App_Data.AutenticationCls.usercode, null, "", "", 0, Convert.ToInt64(0)
                        , 0, jalneTix.Properties.Settings.Default.MaliatKol, jalneTix.Properties.Settings.Default.AvarezKol, false, false, false, null, Convert.ToInt64(0)
                        , 0, 0, 0, 0, 0, true, 0);

                    // Links the document to the new invoice, so its invoice link column points to
                    // that invoice after the next reload.
                    ResidHavalehCls.UpdateFacMali(_ReturnedFacCode, _DocCode);

                    // The final invoice code is shown in its own dialog when ShowFinalCodeInKharid
                    // is set, and otherwise in a message box. Only the message-box path reloads
                    // the grid.
                    long _FinalCodeTakhsis = FacCls.GetFinalCodeKharid(_ReturnedFacCode);

                    if (jalneTix.Properties.Settings.Default.ShowFinalCodeInKharid)
                    {
                        jalneTix.View.Factor.FormFinalCodeKharid frm = new jalneTix.View.Factor.FormFinalCodeKharid((_FinalCodeTakhsis).ToString());
                        frm.ShowDialog();
                    }
                    else
                    {
                        MyMessageBox.Show("فاکتور شما با کد " + _FinalCodeTakhsis.ToString() + " ذخیره شد ",
                                              "پیام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        ShowResidHavale();
                    }

                }
                else
                {
                    // Reached when there is no current row index, so the user is asked to pick a
                    // row first.
                    MyMessageBox.Show("ابتدا موردی انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
            }
        }

        /// <summary>
        /// Returns a new, empty table typed for invoice lines. The typed columns make the row
        /// assignments in btnInsertFac_Click convert values, for example Count into float and Sum
        /// into Int64. NewSellPrice is never filled there, so it stays DBNull.
        /// </summary>
        private DataTable CreateDtFacList()
        {
            DataTable dtPOrder = null;

            if (dtPOrder == null || dtPOrder.Columns.Count < 2)
            {
                dtPOrder = new DataTable();
                dtPOrder.Columns.Add("PIndex", typeof(Int16));
                dtPOrder.Columns.Add("PCode", typeof(Int64));
                dtPOrder.Columns.Add("PName", typeof(string));
                dtPOrder.Columns.Add("PUnitCode", typeof(Int16));
                dtPOrder.Columns.Add("PUnitName", typeof(string));
                dtPOrder.Columns.Add("Zarib", typeof(float));
                dtPOrder.Columns.Add("Count", typeof(float));

                dtPOrder.Columns.Add("UnitPrice", typeof(Int64));
                dtPOrder.Columns.Add("NewSellPrice", typeof(Int64));

                dtPOrder.Columns.Add("Sum", typeof(Int64));

                dtPOrder.Columns.Add("DarsadTakhfif", typeof(float));
                dtPOrder.Columns.Add("Maliat", typeof(float));
                dtPOrder.Columns.Add("Avarez", typeof(float));
                dtPOrder.Columns.Add("GarantyDate", typeof(DateTime));
                dtPOrder.Columns.Add("Comment", typeof(string));
                dtPOrder.Columns.Add("AnbarCode", typeof(Int16));
                dtPOrder.Columns.Add("SabetTakhfif", typeof(Int64));
                dtPOrder.Columns.Add("Amount", typeof(string));

                dtPOrder.Columns.Add("Price1", typeof(Int64));
                dtPOrder.Columns.Add("Price2", typeof(Int64));
                dtPOrder.Columns.Add("Price3", typeof(Int64));
                dtPOrder.Columns.Add("Price4", typeof(Int64));
                dtPOrder.Columns.Add("Price5", typeof(Int64));
                dtPOrder.Columns.Add("basePrice", typeof(Int64));
                dtPOrder.Columns.Add("CustomerPrice", typeof(Int64));
                dtPOrder.Columns.Add("FinalPrice", typeof(Int64));
            }

            return dtPOrder;
        }

        /// <summary>
        /// Switching the status tab reloads the grid with the tab's filter.
        /// </summary>
        private void TCFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowResidHavale();
        }
    }
}
