/*
 * Implements the sell-invoice form's input handling and auxiliary flows: typed or keypad digits
 * are collected into the manual product-code box and submitted on Enter, and menu buttons forward
 * to the shortcut methods. Unsaved invoices are read back from an XML backup file and replayed
 * into the grid row by row behind a wait dialog. Scale events update weights and prices on the UI
 * thread. Settlement paths (cash/card, courier) feed RegisterProcess. Per-row comments are kept in
 * _RowComments as numbered groups, whose current group is tracked in _LastErtebatCode and
 * TempErtebatCode and rendered into the row's Description cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using System.Xml.Linq;
using jalneTix.App_Data.Tarazoo;
using System.IO;
using jalneTix;
using System.Media;
using View.Global;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {
        /// <summary>
        /// Courier dialog kept for the duration of SendByPeik and disposed there once its PeikCode
        /// has been read.
        /// </summary>
        private FrmSendByPeik _FrmSendByPeik;

        private void gridFactor_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                e.SuppressKeyPress = false;
                // With an empty grid only Enter is acted on, so a code already in the box can
                // still be submitted.
                if (gridFactor.Rows.Count == 0)
                {

                    if (e.KeyData == Keys.Enter) EnterKey();
                    return;
                }

                // Keystrokes are redirected into the code box only while the left panel is
                // collapsed and the group slider is fully closed; SuppressKeyPress keeps the grid
                // from also handling them.
                if (splitContainer1.Panel1Collapsed == true && Slider.PnlGroups.Size.Width == 0)
                {
                    e.SuppressKeyPress = true;
                    // A zero typed into an empty code box is dropped, so codes never start with a
                    // leading zero.
                    if (string.IsNullOrEmpty(txtPCodeManual.Text.Trim()) && (e.KeyCode.ToString() == "D0" || e.KeyCode == Keys.NumPad0)) return;

                    // D0..D9 have key codes 48..57, which cast to the characters '0'..'9'; for
                    // example D7 has value 55, giving 7.
                    if (char.IsDigit((char)e.KeyCode))
                    {
                        if (e.KeyValue >= 48 && e.KeyValue <= 57)
                            i = e.KeyValue - 48;
                        txtPCodeManual.Text += i;
                    }
                    else if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
                        txtPCodeManual.Text += e.KeyCode.ToString().Replace("NumPad", "");

                    if (e.KeyData == Keys.Enter) EnterKey();
                }

            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا", Ex, true, "gridFactor_KeyDown_1");
            }
        }

        private void EnterKey()
        {
            // In fast-sell mode the slider panels are closed after each entry unless the user has
            // locked them open.
            if (jalneTix.Properties.Settings.Default.chPartFastSellFactor && !jalneTix.Properties.Settings.Default.SliderLock) Slider.ClosePanels();

            // The box is cleared only after ShowPartWithCode has used its text.
            ShowPartWithCode(true);
            txtPCodeManual.SelectAll();
            txtPCodeManual.Text = "";
        }

        private void Control_Click(object sender, EventArgs e)
        {
            txtPCodeManual.Focus();
        }

        private void Control_DoubleClick(object sender, EventArgs e)
        {
            txtPCodeManual.Focus();
        }

        private void gridFactor_RowsRemoved_1(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CalcTotal();
        }

        private void btnCasher_Click(object sender, EventArgs e)
        {
            AltL();
        }

        private void btnListFac_Click(object sender, EventArgs e)
        {
            ShiftC();
        }

        private void txtPCodeManual_TextChanged(object sender, EventArgs e)
        {
            _istxtPCodeManualChange = true;
            // Input beginning with "/" and longer than 13 characters is cut to the 13 characters
            // after the slash, e.g. "/1234567890123X" becomes "1234567890123"; the assignment
            // raises this handler again with the shortened text.
            if (txtPCodeManual.Text != "" && txtPCodeManual.Text.Substring(0, 1) == "/" && txtPCodeManual.Text.Length > 13)
            {
                txtPCodeManual.Text = txtPCodeManual.Text.Substring(1, 13);
            }
            // Any non-digit character turns the entry into a search and opens part selection.
            if (txtPCodeManual.Text != "" && txtPCodeManual.Text.Any(p => !char.IsDigit(p))) ShowSelectPart();
            else if (txtPCodeManual.Text.Any(p => !char.IsDigit(p))) txtPCodeManual.Text = "";
        }

        private void BtnSlider_Click(object sender, EventArgs e)
        {
            // When the slider's pin button is visible, focus goes back to the grid so shortcuts
            // reach it.
            if (Slider.BtnPin.Visible)
            {
                gridFactor.Focus();
                gridFactor.Select();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void gridFactor_MouseClick(object sender, MouseEventArgs e)
        {
            txtPCodeManual.Focus();
        }

        private void btnRecoverFactor_Click(object sender, EventArgs e)
        {
            ShowSelectLastFactors();
        }

        private void ShowSelectLastFactors()
        {
            try
            {
                // Without the backup file the method does nothing except return focus to the code
                // box.
                if (File.Exists(Utility.GetExecutingAssemblyPath() + @"\BackUpXml\SellFactorValueXml.xml"))
                {
                    XDocument Xdoc = XDocument.Load(Utility.GetExecutingAssemblyPath() + @"\BackUpXml\SellFactorValueXml.xml");
                    // Candidates are backed-up invoices that hold at least one Part and whose ID
                    // is not Sxf.Xmax, which keeps the invoice currently being edited out of the
                    // list.
                    List<XElement> Xels = Xdoc.Element("body").Elements("FacMaliCode").Where(p => p.Element("ID").Value != Sxf.Xmax + "" && p.Elements("Part").Count() > 0).ToList();
                    if (Xels.Count == 0)
                    {
                        MyMessageBox.Show("فاکتور ثبت نشده ای وجود ندارد", "پیغام", MyMessageBox.Icon.Info);
                        return;
                    }
                    else if (Xels.Count == 1)
                    {
                        var result = MyMessageBox.Show("آیا آخرین فاکتور ثبت نشده بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                        if (result == MyMessageBox.Result.No) return;
                        // RemoveCurrentAndSetNew receives the previously recovered ID before
                        // _RecoverdFactor is overwritten with the new one below.
                        Sxf.RemoveCurrentAndSetNew(Xels[0],_RecoverdFactor);
                        ShowSelectedFactor(Xels[0]);
                        _RecoverdFactor = Xels[0].Element("ID").Value;
                    }
                    else
                    {
                        // With several candidates the user chooses in a dialog; closing it without
                        // a choice leaves SelectedElement null and nothing is restored.
                        FrmSelectLastFactors frmSelectLastFactors = new FrmSelectLastFactors(Xels, Sxf.Xmax + "", Sxf.Xdoc, Sxf.XMLPath);
                        frmSelectLastFactors.ShowDialog();
                        if (frmSelectLastFactors.SelectedElement != null)
                        {
                            var result = MyMessageBox.Show("آیا فاکتور ثبت نشده انتخابی بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                            if (result == MyMessageBox.Result.No) return;
                            Sxf.RemoveCurrentAndSetNew(frmSelectLastFactors.SelectedElement, _RecoverdFactor);
                            ShowSelectedFactor(frmSelectLastFactors.SelectedElement);
                            _RecoverdFactor = frmSelectLastFactors.SelectedElement.Element("ID").Value;
                        }
                    }

                    // After a restore the last row and its first visible cell are selected so
                    // editing continues at the end.
                    if (gridFactor.RowCount > 0)
                    {
                        SelectedRow = gridFactor.RowCount - 1;
                        gridFactor.Rows[SelectedRow].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected=true;
                    }
                }
            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا در هنگام بازیابی فاکتور ", Ex, true, "ShowSelectLastFactors");
            }
            // Runs on every path, including the error path, so focus always returns to the code
            // box.
            txtPCodeManual.Focus();
        }

        private void ShowSelectedFactor(XElement Xele)
        {
            try
            {
                // IsShowing stays true for the whole replay and is cleared only after the wait
                // dialog returns.
                IsShowing = true;
                PleaseWait FrmWait = new PleaseWait();
                // The callback is marshalled to the UI thread with BeginInvoke and runs while
                // FrmWait's modal loop pumps messages; closing FrmWait at its end lets ShowDialog
                // below return, and CalcTotal then runs once for the whole invoice.
                Utility.CreateDealyCallBack(new Action<object>((obj) =>
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        int Count = gridFactor.RowCount;
                        _isShowLastFactor = true;
                        // Row 0 is removed Count times, emptying the grid whatever the current
                        // selection was.
                        for (int i = 0; i < Count; i++)
                        {
                            SelectedRow = 0;
                            RemoveSelectedRow();
                        }
                        _isShowLastFactor = false;

                        List<XElement> XParts = Xele.Elements("Part").ToList();
                        foreach (var item in XParts)
                        {
                            // The Part element's first child node supplies the manual code looked
                            // up with quantity 1; parts with no matching record are skipped.
                            DataTable Dt = PartCls.ShowPartWithPManual(item.FirstNode + "", 1);
                            if (Dt.Rows.Count > 0)
                            {
                                // The flags are raised only for the span of each call and reset
                                // immediately after it.
                                _isShowLastFactor = true;
                                ShowPartInGrid(Dt.Rows[0]);
                                ShowPrice(SelectedRow);
                                _isShowLastFactor = false;
                                _isShowLastFactorForCalTotal = true;
                                // The stored quantity from the backup replaces the default of 1.
                                gridFactor.Rows[SelectedRow].Cells["Count"].Value = item.Element("Count").Value;
                                _isShowLastFactorForCalTotal = false;
                            }
                        }
                        FrmWait.Close();
                    }));
                }), 1);
                FrmWait.ShowDialog();
                IsShowing = false;
                CalcTotal();
            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا", Ex, true, "ShowSelectedFactor");
            }
        }

        private void Tarazoo_NewItemSeted(Tarazoo t, List<PartItem> _CurrentPartItem)
        {
            try
            {
                // The scale may raise its event off the UI thread, so the update is marshalled
                // onto the form's thread before touching controls.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        NewItemSetAction(_CurrentPartItem);
                    }));
                }
                else
                    NewItemSetAction(_CurrentPartItem);
            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا  ", Ex, true, "Tarazoo_NewItemSeted");
            }
        }

        private void NewItemSetAction(List<PartItem> _CurrentPartItem)
        {
            try
            {
                foreach (var part in _CurrentPartItem)
                {
                    // Items with a part code update the first grid row having that PCode; an item
                    // with an empty code is the live reading and goes to the weight and price
                    // labels instead.
                    if (part.PartCode != "")
                    {
                        // Rows with a null PCode cell, such as an empty row, are skipped.
                        DataGridViewRow Dr = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == part.PartCode);
                        if (Dr != null)
                        {
                            Dr.Cells["Count"].Value = part.Weight;
                            Dr.Cells["UnitPrice"].Value = part.UnitPrice;
                        }
                    }
                    else
                    {
                        lblWeight.Text = part.Weight + "";
                        LblFi.Text = part.UnitPrice + "";
                        _CurrentPart = part;
                    }
                }
            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا در هنگام خواندن از ترازو ", Ex, true, "NewItemSetAction");
            }
        }

        private void CloseForm()
        {
            try
            {
                // The split state is saved before the confirmation, so it is stored even when the
                // user cancels.
                jalneTix.Properties.Settings.Default.SellFactorSplitCollapsed = splitContainer1.Panel1Collapsed;
                jalneTix.Properties.Settings.Default.Save();

                Controller.ShowForms.GlobalFolder.ClosePleaseWaitDialog(this);
                // Confirmation is asked only when the grid has rows; an empty invoice closes
                // directly.
                if (gridFactor.Rows.Count > 0)
                {
                    if (MyMessageBox.Show("آیا فرم بسته شود ؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                        MyMessageBox.Result.Yes)
                    {
                        // _isTrueClose is set before Close so it is already true when the closing
                        // events run.
                        _isTrueClose = true;
                        this.Close();
                        // Unsubscribing stops further scale readings from reaching this form.
                        if (_Tarazoo != null)
                            _Tarazoo.NewItemSeted -= Tarazoo_NewItemSeted;

                    }

                }
                else
                {
                    _isTrueClose = true;
                    this.Close();
                    if (_Tarazoo != null)
                        _Tarazoo.NewItemSeted -= Tarazoo_NewItemSeted;

                }
            }
            catch (Exception Ex)
            {
                System.ErrorHandler.ShowError("خطا", Ex, true, "CloseForm");
            }
        }

        private void btnNaghdCart_Click(object sender, EventArgs e)
        {
            // The dialog starts from the displayed grand total; the card, cash and discount
            // amounts are copied and the invoice registered only when the dialog reports a save.
            FrmDetailNaghdCart DNC = new FrmDetailNaghdCart(txtSumKoli.Text);
            DNC.ShowDialog();
            if (DNC.isSave)
            {
                _CartNew = DNC._CartKol;
                _NaghdNew = DNC._NaghdKol;
                _TakhfifNew = DNC._TakhfifKol;

                RegisterProcess(Enums.TasvieType.NaghdCart);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Parts are not zero-padded, so 9:05:03 shows as 9:5:3.
            lblClock.Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
        }

        private void CntrlF1_Click(object sender, EventArgs e)
        {
            CntrlF1();
        }

        private void F2aa_Click(object sender, EventArgs e)
        {
            F2();
        }

        private void F3aa_Click(object sender, EventArgs e)
        {
            F3();
        }

        private void F5aa_Click(object sender, EventArgs e)
        {
            F5();
        }

        private void F1aa_Click(object sender, EventArgs e)
        {
            F1();
        }

        private void F9aa_Click(object sender, EventArgs e)
        {
            F9();
        }

        private void F8aa_Click(object sender, EventArgs e)
        {
            F8();
        }

        private void AltOaa_Click(object sender, EventArgs e)
        {
            AltO();
        }

        private void ShiftOaa_Click(object sender, EventArgs e)
        {
            // This button runs the CntrlO shortcut.
            CntrlO();
        }

        private void CntrlF10aa_Click(object sender, EventArgs e)
        {
            // An empty filter opens part selection without a search term.
            ShowSelectPart("");
            txtPCodeManual.Focus();
        }

        private void F11aa_Click(object sender, EventArgs e)
        {
            F11();
        }

        private void AltCaa_Click(object sender, EventArgs e)
        {
            AltC();
        }

        private void AltLaa_Click(object sender, EventArgs e)
        {
            AltL();
        }

        private void CntrlEnteraa_Click(object sender, EventArgs e)
        {
            CntrlEnter();
        }

        private void Deleteaa_Click(object sender, EventArgs e)
        {
            RemoveSelectedRow();
        }

        private void Escaa_Click(object sender, EventArgs e)
        {
            Esc();
        }

        private void Insertaa_Click(object sender, EventArgs e)
        {
            Insert();
        }

        private void CntrlRaa_Click(object sender, EventArgs e)
        {
            CntrlR();
        }

        private void CntrlNaa_Click(object sender, EventArgs e)
        {
            CntrlN();
        }

        private void Upaa_Click(object sender, EventArgs e)
        {
            Up();
        }

        private void Downaa_Click(object sender, EventArgs e)
        {
            Down();
        }

        private void Tabaa_Click(object sender, EventArgs e)
        {
            Tab();
        }

        private void ShiftKaa_Click(object sender, EventArgs e)
        {

        }

        private void FrmSellFactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The main form's invoice button whose Tag is this form instance is disposed; an
            // exception from GetFactorsBtns is ignored and leaves the buttons untouched.
            FrmMain f = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
            if (f != null)
            {
                List<MyButton> btns = null;
                try
                {
                    btns = f.GetFactorsBtns();
                }
                catch { }

                if (btns != null)
                {
                    // Tag is typed object, so == compares references and matches only this exact
                    // form.
                    var btn = btns.FirstOrDefault(p => p.Tag != null && p.Tag == this);
                    if (btn != null) btn.Dispose();
                }
            }

            // The customer binding and grid rows are released before the forced full garbage
            // collection.
            cmbCustomer.DataSource = null;
            gridFactor.Rows.Clear();
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            GC.WaitForFullGCComplete();
        }

        private void BtnDelOffCard_Click(object sender, EventArgs e)
        {
            // Removing the off-card also hides its panel and recalculates the total without it;
            // BtnDelBon does the same for the voucher.
            PanelOffCard.Visible = false;
            _OffCard = null;
            CalcTotal();
            txtPCodeManual.Focus();
        }

        private void BtnSendByPeik_Click(object sender, EventArgs e)
        {
            SendByPeik();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            (TarazooStatic.Tarazoo as KarinScale).ResetScale(ScaleBySystemCode.Rows[0]["IP"].ToString());
            BtnRefresh.Visible = false;
        }

        private void SendByPeik()
        {
            // A courier order needs at least one item and a chosen customer; the address comes
            // from the customer selected in cmbCustomer.
            if (gridFactor.Rows.Count == 0)
            {
                MyMessageBox.Show("برای این فاکتور کالایی ثبت نشده است", "", MyMessageBox.Icon.Info);
                return;
            }

            if (txtCCode.Text == "")
            {
                MyMessageBox.Show("طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info);
                txtCCode.Focus();
                return;
            }

            DataTable Dt = new DataTable();
            Dt = CustomerCls.ShowCustomerByCCode(Convert.ToInt32(cmbCustomer.SelectedValue));
            string address = Dt.Rows[0]["Address"].ToString();
            _FrmSendByPeik = new FrmSendByPeik(address, null, "");
            _FrmSendByPeik.ShowDialog();

            // A null PeikCode means the courier dialog was left without a courier and nothing is
            // registered.
            long? id = _FrmSendByPeik.PeikCode;
            if (id != null)
            {
                // _isPeik is true only while RegisterProcess runs as a credit settlement.
                _isPeik = true;
                RegisterProcess(Enums.TasvieType.Nesie);
                _isPeik = false;
            }
            _FrmSendByPeik.Dispose();
        }

        private void BtnDelBon_Click(object sender, EventArgs e)
        {
            PanelBon.Visible = false;
            _Bon = null;
            CalcTotal();
            txtPCodeManual.Focus();
        }

        private void UcComment_ClickANDComment(object Uc, long CommentCode, string CommentName)
        {
            // Toggles AND mode: when on, the next comment joins the current group instead of
            // starting a new one.
            _AndComment = !_AndComment;
            UcComment.SetAndColor(_AndComment);
        }

        private void UcComment_ClickAddComment(object Uc, long CommentCode, string CommentName)
        {
            if (SelectedRow != -1)
            {
                // A row's comment groups may not together claim more clicks than the row's
                // quantity.
                int Co = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells[Count.Name].Value);
                long _pCode = gridFactor.Rows[SelectedRow].Cells[PCode.Name].Value.toInt64();
                // One entry per group is taken, since every member of a group carries the same
                // Click value.
                List<RowComment> Rws = _RowComments.Where(p => p.PCode == _pCode).GroupBy(p => p.CodeErtebat)
                    .Select(p => p.FirstOrDefault()).ToList();
                // As the first two tests cover both values of _AndComment, the limit depends on
                // the click sum alone: with Count 3 and groups clicked 2 and 1, any further click
                // is refused.
                if ((_AndComment == true || _AndComment == false || Rws.Any(p => p.CommentShefCode == CommentCode)) && Rws.Sum(p => p.Click) + 1 > Co)
                {
                    MyMessageBox.Show("تعداد وارد شده از تعداد سفارشات بیشتر میباشد", "", MyMessageBox.Icon.Info);
                    return;
                }
                // Clicking a comment already in the current group counts that whole group once
                // more by raising Click on every member.
                if (_RowComments.Any(p => p.PCode == _pCode && p.CommentShefCode == CommentCode && p.CodeErtebat == _LastErtebatCode))
                {
                   RowComment Comment= _RowComments.FirstOrDefault(p => p.PCode == _pCode && p.CommentShefCode == CommentCode && p.CodeErtebat == _LastErtebatCode);
                   var ELists= _RowComments.Where(p => p.PCode == _pCode && p.CodeErtebat == Comment.CodeErtebat).ToList();
                   ELists.ForEach(p => p.Click++);
                }
                else
                {
                    // After ChangeIndex switched to an older group, leaving AND mode restores the
                    // saved latest code, so new groups continue numbering after the highest one
                    // used so far.
                    if (!_AndComment && TempErtebatCode != -1)
                    {
                        _LastErtebatCode = TempErtebatCode;
                        TempErtebatCode = -1;
                    }
                    // _LastErtebatCode is one counter shared by all rows, so group codes stay
                    // distinct across parts.
                    if (!_AndComment) _LastErtebatCode++;
                    long _click = 1;
                    var groupComments = _RowComments.Where(p => p.PCode == _pCode && p.CodeErtebat == _LastErtebatCode).ToList();
                    // A comment added to an existing group inherits the group's current count;
                    // e.g. a group clicked twice gives the new member Click 2.
                    if (groupComments.Count > 0) _click = groupComments.Max(p => p.Click);
                    _RowComments.Add(new RowComment() { CommentName = CommentName, CommentShefCode = CommentCode, PCode = _pCode, CodeErtebat = _LastErtebatCode, Click = _click });
                }
                // The combo and the row's Description cell are rebuilt from the comment list after
                // every change.
                UcComment.ShowInCombo(ShowCommentString(_pCode));

            }
            else
            {
                MyMessageBox.Show("ابتدا کالایی انتخاب کنید", "", MyMessageBox.Icon.Info);
            }

        }

        private List<object> ShowCommentString(long Pcode)
        {
            string txt = "";
            List<IdAndName<long, string>> Comments = new List<IdAndName<long, string>>();
             // GroupBy keeps first-appearance order, so the Description text lists groups in the
             // order they were created.
             _RowComments.Where(p => p.PCode == Pcode).GroupBy(p => p.CodeErtebat).ToList().ForEach(p =>
                {
                    string Ss = "";
                    List<RowComment> Rw = p.ToList();
                    // A group of several comments becomes the click count, the unit word, then the
                    // names joined by the conjunction with its trailing joiner trimmed; a single
                    // comment becomes count, unit word and name.
                    if (Rw.Count > 1)
                    {
                        Ss += Rw[0].Click + " عدد ";
                        foreach (var item in Rw)
                        {
                            Ss += item.CommentName + " و ";
                        }
                        Ss = Ss.Trim(' ', 'و');
                        Ss += "|";
                    }
                    else
                    {
                        Ss += Rw[0].Click + " عدد " + Rw[0].CommentName + "|";
                    }

                    // Each combo entry uses the group code as its ID so ChangeIndex can make that
                    // group current again.
                    Comments.Add(new IdAndName<long, string>(Rw[0].CodeErtebat, Ss.Trim('|')));
                    txt += Ss;
                }
             );
            txt = txt.Trim('|');
            gridFactor.Rows[SelectedRow].Cells[Description.Name].Value = txt;
            // The text for every group, joined by "|", goes into the selected row; the combo list
            // is returned newest group first.
            return Comments.OrderByDescending(p => p.ID).Cast<object>().ToList();
        }

        private void txtTableNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The condition's value is also assigned to Visible, so the box shows only while
                // the salon option is checked, and only then is the number checked against the
                // configured table range.
                if (txtTableNumber.Visible = ((rbtnSalon.Checked == true) && ((txtTableNumber.Text.Trim() != "") || (txtTableNumber.Text.Trim() != null))))
                {
                    // Non-numeric text throws here and the exception is ignored by the empty
                    // catch.
                    if ((Convert.ToInt32(txtTableNumber.Text) > jalneTix.Properties.Settings.Default.EndTableNumber) || (Convert.ToInt32(txtTableNumber.Text) < jalneTix.Properties.Settings.Default.BeginTableNumber))
                    {
                        MyMessageBox.Show("شماره ی میز اشتباه است ", "", MyMessageBox.Icon.Info);
                        txtTableNumber.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtCustomerTel_TextChanged(object sender, EventArgs e)
        {

        }

        private void UcComment_ChangeIndex(object Uc, object ID)
        {
            // Choosing a group saves the latest code in TempErtebatCode, makes the chosen group
            // current and forces AND mode so the next comments join it.
            TempErtebatCode = _LastErtebatCode;
            _LastErtebatCode = Convert.ToInt32(ID);
            _AndComment = true;
            UcComment.SetAndColor(true);
        }
    }
}
