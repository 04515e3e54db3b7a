/*
 * A dialog that splits a payment across bank accounts that have card readers. It shows one
 * UCCartInfo entry for each row of a copied cart table, plus one blank entry for each POS bank
 * account that has no row yet, and it updates a remaining-balance box as amounts change. The form
 * handles the entries' events to add or remove entries, track the current entry and fill an entry
 * with the balance. F9 sends the current entry's amount to the card readers and collects their
 * asynchronous results under a lock. Accepting merges the complete entries into _dtCart, sets
 * IsSave and closes the form, so callers read both after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace View.Cart
{
    public partial class FrmChandDaryaft : Form
    {

        /// <summary>
        /// Working copy of the caller's table. Rows for new entries are appended here, and after
        /// acceptance it holds the merged result.
        /// </summary>
        public DataTable _dtCart;
        /// <summary>
        /// Filled in Load before ShowCartsInfo runs, because ShowCartsInfo reads its rows to create
        /// the blank entries.
        /// </summary>
        public DataTable BankAccs = null;
        /// <summary>
        /// Counter for assigning entry tab order. Because it is named TabIndex, it hides the form's
        /// inherited TabIndex inside this class, while p.TabIndex on an entry still means that
        /// control's property.
        /// </summary>
        int TabIndex = 0;
        /// <summary>
        /// The entry that arrow keys move from and that F9 sends. It stays null until the Activated
        /// handler or Moving sets it.
        /// </summary>
        UCCartInfo _CurrentUC = null;
        public bool IsSave
        {
            get { return _IsSave; }
            set { _IsSave = value; }
        }
        bool _IsSave = false;

        /// <summary>
        /// Serializes POSM_NewResult callbacks, which share the result list and the received flag.
        /// </summary>
        object LockObj = new object();
        /// <summary>
        /// Set once a successful reader result has been accepted for the current send; later
        /// callbacks are then ignored.
        /// </summary>
        bool _isRecivesCartResult;
        bool _isShowErrors;
        List<jalneTix.App_Data.ResultList> _ResultList;
        /// <summary>
        /// Identifier stamped on every reader for the current send. Results from a reader that
        /// carries a different identifier are dropped.
        /// </summary>
        ulong _currentCartID;
        private string payedCode;
        private string Comment;
        private bool _CartResult;

        /// <summary>
        /// _TotalInsert and _TotalCart are subtracted from _TotalFactor to give the remaining
        /// balance shown in txtNesie.
        /// </summary>
        long _TotalInsert = 0;
        long _TotalFactor = 0;
        long _TotalCart = 0;
        public FrmChandDaryaft(DataTable pdt, int _Type, long TotalInsert, long TotalFactor, long TotalCart)
        {
            InitializeComponent();
            // Edits go to this copy, not to the caller's pdt.
            _dtCart = pdt.Copy();
            Activated += FrmChandDaryaft_Activated;
            _TotalFactor = TotalFactor;
            _TotalInsert = TotalInsert;
            _TotalCart = TotalCart;
            SetNesie();
        }

        void SetNesie()
        {
            if (_TotalInsert > _TotalFactor)
                txtNesie.Text = "0";
            else
            {
                // Example: factor 1000, insert 300, cart 200 gives 500, shown formatted. With cart
                // 800 the result is -100, so "0" is shown.
                long Remaining = _TotalFactor - (_TotalInsert + _TotalCart);
                txtNesie.Text = (Remaining > 0) ? Controller.Utility.ConvertToPrice(Remaining) : "0";
            }
        }

        private void FrmChandDaryaft_Load(object sender, EventArgs e)
        {
            UISetting();
            // Must come before ShowCartsInfo, which uses BankAccs.
            BankAccs = jalneTix.App_Data.BankCls.ShowBankAccIsPos();
            ShowCartsInfo();
        }

        private void ShowCartsInfo()
        {
            try
            {
                // Existing rows become entries in numeric BankAccCode order.
                var ListRows = _dtCart.Rows.OfType<DataRow>().OrderBy(p => Convert.ToInt32(p["BankAccCode"])).ToList();
                ListRows.ForEach(p =>
                {
                    UCCartInfo ucNew = new UCCartInfo(p);
                    // Tab numbers run 0, 1, 2… in display order, which Moving relies on to find
                    // neighbours.
                    ucNew.TabIndex = TabIndex++;
                    ucNew.InsertAction += UcNew_InsertAction;
                    ucNew.GotFocusAction += UcNew_GotFocusAction;
                    ucNew.PriceValueChanged += UcNew_PriceValueChanged;
                    ucNew.SpaceKeyDown += UcNew_SpaceKeyDown;
                    ucNew.DeleteKeyDown += UcNew_DeleteKeyDown;
                    FLMain.Controls.Add(ucNew);
                });
                var BankAccs2 = BankAccs.Rows.OfType<DataRow>().Select(p => new { BankAccCode = p["BankAccCode"].ToString(), AccBank = p["AccBank"].ToString() }).ToList();
                // Codes are compared as text against the existing rows. Each account with no row
                // gets one blank entry, so every POS account appears at least once.
                var BankAccsRemain = BankAccs2.Where(k => !ListRows.Any(p => p["BankAccCode"].ToString() == k.BankAccCode)).ToList();
                foreach (var item in BankAccsRemain)
                {
                    var newRow = _dtCart.NewRow();
                    _dtCart.Rows.InsertAt(newRow, _dtCart.Rows.Count);
                    newRow["BankAccCode"] = Convert.ToInt32(item.BankAccCode);
                    newRow["AccBank"] = item.AccBank;
                    newRow["CartCode"] = -1;
                    UCCartInfo ucNew = new UCCartInfo(newRow);
                    ucNew.TabIndex = TabIndex++;
                    ucNew.InsertAction += UcNew_InsertAction;
                    ucNew.GotFocusAction += UcNew_GotFocusAction;
                    ucNew.PriceValueChanged += UcNew_PriceValueChanged;
                    ucNew.SpaceKeyDown += UcNew_SpaceKeyDown;
                    ucNew.DeleteKeyDown += UcNew_DeleteKeyDown;
                    FLMain.Controls.Add(ucNew);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowCartsInfo");
            }

        }

        private void UcNew_DeleteKeyDown(UCCartInfo Uc, int BankAccCode)
        {
            try
            {
                // Deletion happens only when another entry exists for the same account, so each
                // account keeps at least one entry.
                var count = FLMain.Controls.OfType<UCCartInfo>().Where(p => p.BankAccCode == BankAccCode).Count();
                if (count >= 2)
                {
                    // Only complete entries ask for confirmation; answering No keeps the entry.
                    if (Uc.IsComplete())
                    {
                        MyMessageBox.Result Rslt = MyMessageBox.Show("آیا اطلاعات پرداختی حذف شود؟", "خطا", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "");
                        if (Rslt == MyMessageBox.Result.No)
                            return;
                    }
                    FLMain.Controls.Remove(Uc);
                    Uc.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UcNew_DeleteKeyDown");
            }

        }

        private void UcNew_InsertAction(UCCartInfo Uc, int BankAccCode)
        {
            try
            {
                // An account code not found in BankAccs makes the insert do nothing.
                var row = BankAccs.Rows.OfType<DataRow>().FirstOrDefault(p => p["BankAccCode"].ToString() == BankAccCode.ToString());
                if (row != null)
                {
                    var newRow = _dtCart.NewRow();
                    _dtCart.Rows.InsertAt(newRow, _dtCart.Rows.Count);
                    newRow["BankAccCode"] = BankAccCode;
                    newRow["AccBank"] = row["AccBank"].ToString();
                    newRow["CartCode"] = -1;
                    UCCartInfo ucNew = new UCCartInfo(newRow);
                    ucNew.InsertAction += UcNew_InsertAction;
                    ucNew.GotFocusAction += UcNew_GotFocusAction;
                    ucNew.PriceValueChanged += UcNew_PriceValueChanged;
                    ucNew.SpaceKeyDown += UcNew_SpaceKeyDown;
                    ucNew.DeleteKeyDown += UcNew_DeleteKeyDown;
                    var index = FLMain.Controls.IndexOf(Uc);
                    FLMain.Controls.Add(ucNew);
                    // Add appends the new entry at the end; SetChildIndex then moves it to the
                    // source entry's position and pushes the source down one. Example: with the
                    // source at 2, the new entry goes to 2 and the source to 3.
                    FLMain.Controls.SetChildIndex(ucNew, index);
                    // Tab numbers are rebuilt in collection order so that arrow-key navigation,
                    // which looks entries up by TabIndex, follows the new layout.
                    TabIndex = 0;
                    FLMain.Controls.OfType<UCCartInfo>().ToList().ForEach(p => p.TabIndex = TabIndex++);
                    ucNew.MyFocus();
                    ucNew.ShowForUser();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UcNew_InsertAction");
            }
        }

        void UcNew_SpaceKeyDown(UCCartInfo Uc, int BankAccCode)
        {
            // Fills the entry with the balance text exactly as txtNesie shows it: formatted, or
            // "0".
            Uc.SetPriceValue(txtNesie.Text);
        }

        void UcNew_PriceValueChanged(UCCartInfo Uc, int BankAccCode)
        {
            try
            {
                // Recomputed from every entry on each change, and the entries' sum takes the place
                // of _TotalCart. Example: factor 1000, insert 300, entries 200 and 100 give 400.
                var Summ = FLMain.Controls.OfType<UCCartInfo>().Sum(p => p.GetPriceValue());
                long Remaining = _TotalFactor - (_TotalInsert + Summ);
                if (Remaining > 0)
                    txtNesie.Text = Controller.Utility.ConvertToPrice(Remaining);
                else
                    txtNesie.Text = "0";
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UcNew_PriceValueChanged");
            }
        }

        private void UcNew_GotFocusAction(UCCartInfo Uc, int BankAccCode)
        {
            // Switches only when a current entry already exists, so focus changes alone never set
            // it from null.
            if (_CurrentUC != null && Uc.TabIndex != _CurrentUC.TabIndex)
                _CurrentUC = Uc;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                // The form is already closed when the key goes on to the base handler.
                Daryaft();
            }
            else if (keyData == Keys.F9 && jalneTix.Properties.Settings.Default.IsPosConnected)
            {
                // Needs the IsPosConnected setting. The key is consumed even when nothing is sent
                // because there is no current entry or it is incomplete.
                if (_CurrentUC != null && _CurrentUC.IsComplete())
                    SendPriceToPosPc(_CurrentUC.GetPriceValue().ToString(), _CurrentUC.BankAccCode);
                return true;
            }
            else if (keyData == Keys.Up)
            {
                GoBefore();
            }
            else if (keyData == Keys.Down)
            {
                GoNext();
            }
            else if (keyData == Keys.Escape)
            {
                CloseForm();
                return true;
            }
            // DefaultShortCuts is called for every key not consumed above; either outcome passes
            // the key to the base handler.
            if (Interfaces.DefaultShortCuts(keyData, "", true))
                return base.ProcessCmdKey(ref msg, keyData);
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void GoNext()
        {
            Moving(1);
        }

        /// <summary>
        /// index is +1 or -1. Example: three entries numbered 0–2 with the current one at 2; Down
        /// gives 2+1 &gt;= 3, so nothing moves. If no entry has the target number, _CurrentUC
        /// becomes null and the next move starts at the first entry.
        /// </summary>
        private void Moving(int index)
        {
            try
            {
                if (_CurrentUC != null)
                {
                    if (index == 1 && (_CurrentUC.TabIndex + index) >= FLMain.Controls.Count)
                        return;
                    if (index == -1 && (_CurrentUC.TabIndex + index) < 0)
                        return;
                    _CurrentUC = FLMain.Controls.OfType<UCCartInfo>().FirstOrDefault(p => p.TabIndex == _CurrentUC.TabIndex + index);
                }
                else
                    _CurrentUC = FLMain.Controls.OfType<UCCartInfo>().FirstOrDefault();
                if (_CurrentUC != null)
                {
                    _CurrentUC.MyFocus();
                    FLMain.ScrollControlIntoView(_CurrentUC);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Moving");
            }
        }

        private void GoBefore()
        {
            Moving(-1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnDaryaft_Click(object sender, EventArgs e)
        {
            Daryaft();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }

        private void Daryaft()
        {
            // Only entries that report IsComplete are merged. Incomplete entries are left out of
            // the CopyToDataTable call with _dtCart.
            _dtCart = Controller.ExtentionFunctions.CopyToDataTable(FLMain.Controls.OfType<UCCartInfo>().Where(p => p.IsComplete()).Select(p => p.GetCartInfo()).ToList(), _dtCart);//ادغام با جدول اصلی
            // Escape and the return button close without setting this, which lets the caller tell
            // acceptance apart.
            _IsSave = true;
            Close();
        }

        private void SendPriceToPosPc(string value, int BanckAccCode)
        {
            try
            {
                // Resets per-send state so that results from an earlier send are not counted.
                _isRecivesCartResult = false;
                _isShowErrors = false;
                _ResultList = new List<jalneTix.App_Data.ResultList>();
                jalneTix.App_Data.POSManager POSM = new jalneTix.App_Data.POSManager();
                // The shared static counter gives each send a new identifier, and every reader
                // instance is stamped with it before sending.
                _currentCartID = ++jalneTix.App_Data.POSManager.POSManageID;
                foreach (var item in jalneTix.App_Data.AutenticationCls.POSDeviceIntancies)
                {
                    item.POS.POSObjectID = _currentCartID;
                }
                POSM.NewResult += POSM_NewResult;
                POSM.SendPriceToPosPcByAccBankCode(value, BanckAccCode, this);

                // All is true on an empty list, so errors are also shown when no result has
                // arrived by the time the send call returns.
                if (_ResultList.All(p => !p.R.Item1))
                {
                    jalneTix.App_Data.POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("در ارسال مبلغ به کارتخوان مشکلی پیش آمده است", ex, true, "SendPriceToPosPc");
            }
        }

        void POSM_NewResult(Controller.PosSystem POS, Tuple<bool, string, object> result, Semaphore Semaphore_Result)
        {
            try
            {
                // Results with a null reader skip this identifier check.
                if (POS != null && POS.POSObjectID != _currentCartID)
                    return;
                lock (LockObj)
                {
                    if (_isRecivesCartResult)
                        return;
                    _ResultList.Add(new jalneTix.App_Data.ResultList { R = result, POS = POS });
                    // A success anywhere in the list leads here. A new failure arriving after an
                    // earlier success also returns below without completing.
                    var successresult = _ResultList.FirstOrDefault(p => p.R.Item1);
                    if (successresult != null)
                    {
                        // A success with no terminal attached is recorded but does not end the
                        // wait, so a later success from a real terminal can still complete it.
                        if (POS == null || !result.Item1)
                            return;
                        // Set inside the lock before the UI work is queued, so a second success
                        // cannot start a second completion.
                        _isRecivesCartResult = true;
                        // The rest runs on the form's UI thread because it updates _CurrentUC.
                        BeginInvoke(new Action(
                            () =>
                            {
                                try
                                {
                                    // Wakes whoever waits on the semaphore. Exceptions from
                                    // Release, such as exceeding its maximum count, are swallowed.
                                    Semaphore_Result.Release();
                                }
                                catch
                                {

                                }
                                // Item3 holds a PosCartResult whose TraceNo becomes the payment
                                // code. Line breaks in Item2 become commas before both go into the
                                // current entry.
                                if (result.Item3 != null)
                                    payedCode = ((Controller.PosCartResult)result.Item3).TraceNo;
                                if (result.Item2 != null)
                                    Comment = result.Item2.Replace("\n", ",");
                                _CurrentUC.SetResult(payedCode, Comment);
                                _CartResult = true;
                            }
                            ));
                    }
                    else
                        if (_ResultList.Count >= jalneTix.App_Data.AutenticationCls.SystemPoS.Rows.Count)
                        {
                            // Reached when results from as many readers as SystemPoS has rows have
                            // arrived, none of them successful. Example: with two readers, the
                            // first failure waits at count 1; the second reaches 2, releases the
                            // waiter and shows the errors.
                            try
                            {
                                Semaphore_Result.Release();
                            }
                            catch
                            {

                            }
                            jalneTix.App_Data.POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                        }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام دریافت اطلاعات از درستگاه کارتخوان", ex, true, "POSM_NewResult");
                // Any exception while handling a result marks the card result as failed.
                _CartResult = false;
            }
        }

        private void CloseForm()
        {

            // Closes without setting IsSave. The return button also carries DialogResult.Cancel
            // and is the form's CancelButton.
            Close();
        }


        void FrmChandDaryaft_Activated(object sender, EventArgs e)
        {
            try
            {
                // Unsubscribes first so that this runs only on the first activation, after Load
                // has filled FLMain.
                Activated -= FrmChandDaryaft_Activated;
                var BankAccCode = jalneTix.Properties.Settings.Default.BankAccCodeDefault;
                // A default code of zero or less picks the first entry; otherwise it picks the
                // first entry for that account, or none.
                UCCartInfo uc = FLMain.Controls.OfType<UCCartInfo>().FirstOrDefault(p => BankAccCode <= 0 || p.BankAccCode == BankAccCode);
                if (uc != null)
                {
                    uc.MyFocus();
                    FLMain.ScrollControlIntoView(uc);
                    // Setting _CurrentUC here turns on focus tracking and arrow-key movement from
                    // this entry.
                    _CurrentUC = uc;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmChandDaryaft_Activated");
            }
        }
    }
}
