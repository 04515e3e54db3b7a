/*
 * Runs a WinForms screen that manages the products stored on one networked scale. It goes through
 * the shared MahakMDS object that TarazooStatic exposes, and it picks the scale by the IP and
 * ScaleNumber columns of _ScaleRow. Products can be placed on two-slot key buttons or in a
 * memory-number grid. They can be sent to the scale, read back, cleared, moved or printed, and the
 * screen can also read or write the scale's header texts and clock. Each scale operation follows
 * one pattern. It disables the form and opens a progress dialog, then on a delayed callback it
 * subscribes a handler, calls the blocking scale method and unsubscribes. The _IsOk flag, which
 * the handler sets, then tells whether a reply arrived. Products read from or sent to the scale
 * are kept in _ProductList, so printing and moving can use them without another read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using jalneTix.App_Data;
using Stimulsoft.Report;
using System.Management;
using jalneTix.View.Part.KarinScale;
using jalneTix.Properties;
using jalneTix.View.Part.BaseTarazoo;
using Controller;
using jalneTix.App_Data.Tarazoo;
using View;

namespace jalneTix.View.Part.SolriVel
{
    public partial class FrmScalePartMahak : View.Part.BaseTarazoo.FrmScalePart
    {
        public FrmScalePartMahak()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this header text replaces the one the designer
            // assigned.
            lblHeader.Text = "مدیــــــریــــت کـــــالا های تـــــــرازو مـحـک";
        }
        #region MyRegion
        /// <summary>
        /// Holds the last product list sent to or received from the scale. It stays null until one
        /// of those happens, and MovingPart and btnPrint_Click use that null to decide whether to
        /// read from the scale first.
        /// </summary>
        List<MahakPart> _ProductList;
        #endregion
        #region Feilds
        /// <summary>
        /// The shared scale driver, taken from TarazooStatic when the form loads. Every send,
        /// receive and event subscription below goes through it, so it must be set before any
        /// button is used.
        /// </summary>
        jalneTix.App_Data.Tarazoo.MahakMDS _SolriVel = null;
        bool _IsReadFactor = false, _IsFirst = true;
        #endregion
        #region Overridens
        /// <summary>
        /// If ConType is "-1", the port, buffer and connection-type labels are hidden. The
        /// connection runs on a delayed callback while the parts table and buttons load at once, so
        /// the form can appear before the scale answers.
        /// </summary>
        private void FrmScalePart_Load(object sender, EventArgs e)
        {
            if (_ScaleRow["ConType"].ToString() == "-1")
            {
                LblPort.Visible = false;
                LblBuffer.Visible = false;
                lblConType.Visible = false;
            }
           Utility.CreateDealyCallBack(x =>
            {
                try
                {
                    // Builds the driver for the current type only when none exists yet. The "as"
                    // cast gives null if the stored driver is not a MahakMDS.
                    if (TarazooStatic.Tarazoo == null)
                        TarazooStatic.GetByType(TarazooStatic.CurrentType);
                    _SolriVel = TarazooStatic.Tarazoo as MahakMDS;
                    // The first time this IP is seen, handlers are attached and a new scale
                    // session is started from the row's number, IP and port.
                    if (!_SolriVel.IsAny(_ScaleRow["IP"].ToString()))
                    {
                        _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                        _SolriVel.OnMahakDisConnected += _SolriVel_OnMahakDisConnected;
                        _SolriVel.StartNewScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), Convert.ToInt32(_ScaleRow["Port"]),_ScaleRow, true);
                    }
                    else
                    {
                        if (_SolriVel.IsConnected(_ScaleRow["IP"].ToString()))
                        {
                            ScaleIsConnected();
                        }
                        else
                        {
                            // The -= before each += means that reopening the form for a known but
                            // disconnected scale leaves one subscription per handler, not one more
                            // on each open.
                            _SolriVel.OnMahakConnected -= _SolriVel_OnMahakConnected;
                            _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                            _SolriVel.OnMahakDisConnected -= _SolriVel_OnMahakDisConnected;
                            _SolriVel.OnMahakDisConnected += _SolriVel_OnMahakDisConnected;
                            _SolriVel.Reconnect(_ScaleRow["IP"].ToString());
                        }
                    }

                }
                catch (Exception ex)
                {                                           
                    // Any connection failure is shown in a message box and not passed on, so the
                    // form stays open while still disconnected.
                    MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + ex.Message + "\n FrmScalePart_Load\nFrmScalePart");
                }
            });

            // dtParts is the parts table from the database. Later grid, print and receive code
            // looks up each code's PCode here to get PCodeManual, PartName and SellPrice.
            dtParts = PartCls.ShowPartInGridForScale();
            ShowButtons();
            AddNewRow(false);
        }

        /// <summary>
        /// Raised by the driver, most likely off the UI thread, so it only forwards to
        /// ScaleIsDisConnected, which marshals the change itself.
        /// </summary>
        private void _SolriVel_OnMahakDisConnected(string scaleName, string scalePort)
        {
                ScaleIsDisConnected();
        }

        /// <summary>
        /// Updates the status and then asks the driver to check the scale's status, passing the
        /// port value the event supplied.
        /// </summary>
        private void _SolriVel_OnMahakConnected(string scaleName, string scalePort)
        {
            {
                ScaleIsConnected();
                _SolriVel.CheckStatus(scalePort);
            }


        }
        /// <summary>
        /// Shows the connected status and enables the tabs. BeginInvoke is used because the driver
        /// events can come from a worker thread. Exceptions are dropped, for example when the form
        /// has no window handle yet, so a late event cannot crash the caller.
        /// </summary>
        private void ScaleIsConnected()
        {
            try
            {
                this.BeginInvoke((Action)(() =>
                {
                    lblStatus.Text = "وضعیت اتصال : متصل";
                    lblStatus.ForeColor = Color.MediumSeaGreen;
                    partControl.Enabled = true;
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the disconnected status and disables the tabs, so no send or read can start while
        /// the scale is away. Unlike ScaleIsConnected, any exception here is rethrown to the
        /// driver.
        /// </summary>
        private void ScaleIsDisConnected()
        {
            try
            {
                this.BeginInvoke((Action)(() =>
                {
                    lblStatus.Text = "وضعیت اتصال : قطع";
                    lblStatus.ForeColor = Color.Red;
                    partControl.Enabled = false;
                }));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one two-slot key button. Slot one is labelled i and slot two is labelled 30+i, so
        /// for i=3 the slots are "3" and "33" and the name is "Name3_33". Those label texts are the
        /// memory numbers that SelectPart and the receive handler match against.
        /// </summary>
        protected override void CreateBtn(int i, bool Visible)
        {
            var sb = new ScaleButtonMahak();
            sb.FlatAppearance.BorderSize = 3;
            sb.BackColorFirst = Color.WhiteSmoke;
            sb.BackColorSecond = Color.DarkSlateGray;
            sb.TextForColorSecond = Color.White;
            sb.TextFirst = i.ToString();
            sb.TextSecond = (30 + i).ToString();
            sb.Cursor = Cursors.Hand;
            sb.Name = "Name" + sb.TextFirst + "_" + (sb.TextSecond);
            sb.TabIndex = i;
            sb.Visible = Visible;
            sb.ClickAreaFirst += Sb_ClickAreaFirst;
            sb.ClickAreaSecond += Sb_ClickAreaSecond;
            sb.ParentFrm = this;
            FLMain.Controls.Add(sb);
        }

        /// <summary>
        /// Opens part selection for the first slot's memory number. The slot keeps its old part if
        /// the dialog is cancelled or the part is already in use.
        /// </summary>
        private void Sb_ClickAreaFirst(BaseTarazoo.ScaleButton Sender, BaseTarazoo.ScaleEventArgs e)
        {
            var sb = Sender as ScaleButtonMahak;
             var Part = SelectPart(Sender.TextFirst);
            if (Part != null)
                sb.Part1 = Part;
        }
        /// <summary>
        /// Shows the part picker. A non-null result means a new part was chosen, so its PCode is
        /// checked against the parts on both slots of every key button. For example, if code 1005
        /// already sits on any button's slot two, picking it again shows a warning and returns
        /// null. Otherwise it builds a MahakPart whose BarCode is the PCode and whose Type is
        /// Weight only when PUnitCode is "4".
        /// </summary>
        MahakPart SelectPart(string pMemoryNumber)
        {
            var f = new BaseTarazoo.UCSelectPart(_ScaleRow, pMemoryNumber, false);
            f.ShowDialog();
            if (f._SelectRow != null)
            {
                var sr = f._SelectRow;
                List<MahakPart> Parts = FLMain.Controls.OfType<ScaleButtonMahak>().Where(p => p.Part1 != null).Select(p => p.Part1).ToList();
                Parts.AddRange(FLMain.Controls.OfType<ScaleButtonMahak>().Where(p => p.Part2 != null).Select(p => p.Part2).ToList());

                string Pcode = sr["PCode"].ToString();

                if (Parts.Any(p => p.Code == Pcode.ToString()))
                {
                    MyMessageBox.Show("این کالا قبلا ثبت شده است");
                    return null;
                }

                var login = PartCls.ShowBarCode(Pcode);
                var result = new MahakPart()
                {
                    Code = sr["PCode"].ToString(),
                    MemoryNumber = pMemoryNumber,
                    Name = sr["PartName"].ToString(),
                    Price = sr["SellPrice"].ToString(),
                    BarCode = sr["PCode"].ToString(),
                    Type = sr["PUnitCode"].ToString() == "4" ? DrabeRix.ProductType.Weight : DrabeRix.ProductType.Count
                };
                return result;
            }
            else
                return null;
        }
        /// <summary>
        /// Same as the first-slot handler, using the second label (30+i) as the memory number.
        /// </summary>
        private void Sb_ClickAreaSecond(BaseTarazoo.ScaleButton Sender, BaseTarazoo.ScaleEventArgs e)
        {
            var sb = Sender as ScaleButtonMahak;
            var Part = SelectPart(Sender.TextSecond);
            if (Part != null)
                sb.Part2 = Part;
        }
        /// <summary>
        /// The send button always sends the key-button layout, not the grid.
        /// </summary>
        protected override void btnSend_Click(object sender, EventArgs e)
        {
            SendPart(true);
        }
        
        /// <summary>
        /// isKey chooses the source. True takes every filled slot of the key buttons. False takes
        /// the tagged grid rows and first copies each row's MemoryNumber cell into its part, so
        /// edits made to that cell in the grid are sent.
        /// </summary>
        protected override void SendPart(bool isKey = false)
        {

            List<MahakPart> listParts = null;
            if (isKey)
            {
                listParts = FLMain.Controls.OfType<ScaleButtonMahak>().Where(p => p.Part1 != null).Select(p => p.Part1).ToList();
                listParts.AddRange(FLMain.Controls.OfType<ScaleButtonMahak>().Where(p => p.Part2 != null).Select(p => p.Part2).ToList());
            }
            else
            {
                // Rows without a Tag are blank rows for new input, so they are skipped here and
                // below.
                dgvPart.Rows.OfType<DataGridViewRow>().Where(p=>p.Tag != null).ToList().ForEach(p => { ((MahakPart)p.Tag).MemoryNumber = p.Cells["MemoryNumber"].Value.ToString(); });
                listParts = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as MahakPart).ToList();
            }
            if (listParts.Count ==0)
            {
                MyMessageBox.Show("لسیت ارسالی خالی است");
                return;
            }

            this.Enabled = false;
            FrmShowProgress fsp = null;
            // The progress dialog is shown modally on a delayed callback so that it does not block
            // this method. The 100 ms sleep gives it time to open before the work is queued.
            fsp = new FrmShowProgress("ارسال کالا ها به ترازو",_SolriVel);
            Utility.CreateDealyCallBack(x => { fsp.ShowDialog(); });
            Thread.Sleep(100);
            // When prices are kept in toman, new parts are built with the price divided by 10
            // using integer division. For example, "12345" becomes "1234". Copies are made, so the
            // parts on the buttons and grid rows keep their original price. A price that is not a
            // whole number throws here.
            if (Settings.Default.IsToman)
            {
                listParts = listParts.Select(p => new MahakPart() { Code = p.Code, MemoryNumber = p.MemoryNumber, Name = p.Name, Price = (Convert.ToInt64(p.Price) / 10).ToString(), BarCode = p.BarCode, Type = p.Type }).ToList();
            }
            Utility.CreateDealyCallBack(
            (x =>
            {
                // Runs on the delayed worker. The products go to the scale first, and only
                // afterwards are the cache and database updated.
                _SolriVel.SendProductListToScaleOneByOne(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), listParts, false);
               _ProductList =listParts;
                int MaxMemoryNumber = Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString());
                // If the highest memory number sent is above the stored maximum, the maximum is
                // raised to that number plus 20 in the database and in _ScaleRow. For example, a
                // stored 80 and a sent 85 give 105. Later "show all" and "delete all" calls use
                // this value as their range.
                int Max = listParts.Count > 0 ? listParts.Max(p => Convert.ToInt32(p.MemoryNumber)) : 0;
                if (Max > MaxMemoryNumber)
                {
                    ScaleCls.UpdateScaleMaxMemory(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString()), Max + 20);
                    _ScaleRow["MaxMemoryNumber"] = Max + 20;
                }
                // Saves the code and memory number of each sent part against this booth and scale.
                // Codes must parse as Int64.
                ScaleCls.InsertScalePart(Convert.ToInt32(_ScaleRow["GhorfehCode"]), listParts.Select(p =>
                {
                    ScalePartModel model = new ScalePartModel();
                    model.MemoryNumber = p.MemoryNumber;
                    model.PartCode = Convert.ToInt64(p.Code);
                    return model;
                }).ToList()
                ,Convert.ToInt32(_ScaleRow["ScaleCode"]));

                // The form is re-enabled on the UI thread because this line runs on the worker.
                this.BeginInvoke((Action)(() => { this.Enabled = true; }));
            }));
        }
        /// <summary>
        /// Stops status checking for this IP and removes both handlers from the shared driver, so
        /// that it no longer calls into a closed form. Failures are ignored so that closing is
        /// never blocked.
        /// </summary>
        protected override void FrmScalePart_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _SolriVel.StopChecking(_ScaleRow["IP"].ToString());
                _SolriVel.OnMahakConnected -= _SolriVel_OnMahakConnected;
                _SolriVel.OnMahakDisConnected -= _SolriVel_OnMahakDisConnected;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Asks for confirmation and then clears the scale's memory up to MaxMemoryNumber. _IsOk
        /// becomes true only if _SolriVel_OnClearAllMemory runs before ClearAllMemory returns,
        /// because the handler is removed right after the call. On failure the form is re-enabled
        /// from the worker, and on success the handler re-enables it.
        /// </summary>
        protected override void DeleteAllProduct()
        {
            var Result = MyMessageBox.Show("آیا تمام کالا ها از ترازو حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (Result == MyMessageBox.Result.No)
                return;
            this.Enabled = false;
            FrmShowProgress fsp = null;
            fsp = new FrmShowProgress("در حال حذف کالا ها",_SolriVel);
            Utility.CreateDealyCallBack(x => { fsp.ShowDialog(); });
            Thread.Sleep(100);
            _IsOk = false;
            Utility.CreateDealyCallBack(
            (x =>
            {

                _SolriVel.OnClearAllMemory += _SolriVel_OnClearAllMemory;
                _SolriVel.ClearAllMemory(_ScaleRow["IP"].ToString(), _ScaleRow["ScaleNumber"].ToString(),Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString()));
                _SolriVel.OnClearAllMemory -= _SolriVel_OnClearAllMemory;
                if (!_IsOk)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        MyMessageBox.Show("حذف انجام نشد ، دوباره تلاش کنید");
                        this.Enabled = true;
                    }));

                }
            }));
        }

        /// <summary>
        /// Marks success and resets the screen to match an empty scale: the grid gets one blank row
        /// and every key-button slot is cleared.
        /// </summary>
        private void _SolriVel_OnClearAllMemory(string scaleName, string scaleIp)
        {
            _IsOk = true;
            this.BeginInvoke((Action)(() =>
            {
                dgvPart.Rows.Clear();
                AddNewRow(false);
                FLMain.Controls.OfType<ScaleButtonMahak>().ToList().ForEach(p => { p.Part1 = null; p.Part2 = null; });
                this.Enabled = true;
            }));
            MyMessageBox.Show("حذف تمام کالا ها با موفقیت انجام شد");
        }
        /// <summary>
        /// Rebuilds the grid from a product list. Parts with an empty Name are treated as empty
        /// memory slots and skipped, and parts whose code is not in dtParts get no row. Each row
        /// shows the database's PCodeManual, name and sell price, and the part's Name is replaced
        /// by the database name. If nothing is shown, one blank row is added so the grid can still
        /// take input.
        /// </summary>
        private void ShowPartInGrid(List<MahakPart> productList)
        {
            var Parts = productList.Where(p => p.Name != "").ToList();
           dgvPart.Rows.Clear();
            foreach (var item in Parts)
            {
                var details = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == item.Code);
                if (details != null)
                {
                    dgvPart.Rows.Add(item.MemoryNumber, details["PCodeManual"].ToString(), details != null ? details["PartName"].ToString() : "در پایگاه داده موجود نیست", Utility.ConvertToPrice(details["SellPrice"].ToString()));
                    item.Name = details["PartName"].ToString();
                    dgvPart.Rows[dgvPart.RowCount - 1].Tag = item;
                }

            }
            if (dgvPart.Rows.Count == 0)
            {
                AddNewRow(false);
            }
        }
        protected override void BtnShowPart_Click(object sender, EventArgs e)
        {
            // Reads 60 products for the key buttons, and the button handler places them by memory
            // number.
            ShowPart(_RadinScale_onRadinGetProductFromScale, 60);
        }

        /// <summary>
        /// Shared read routine. Count limits how many products are requested, and the handler
        /// receives the list. After the blocking call, a missing reply shows an error. The form is
        /// re-enabled and the progress dialog closed in every case, because the braces after the if
        /// form a plain block and not an else.
        /// </summary>
        private void ShowPart(MahakPartScaleEventHandler onMahakGetProductFromScale,int Count)
        {
            this.Enabled = false;
            BaseTarazoo.FrmShowProgressSimple fsp = null;
            fsp = new BaseTarazoo.FrmShowProgressSimple("در حال دریافت کالا ها",null);
            Utility.CreateDealyCallBack(x => { fsp.ShowDialog(); });
            Thread.Sleep(100);
            _IsOk = false;
            Utility.CreateDealyCallBack(
            (x =>
            {
                _SolriVel.OnGetProductFromScale += onMahakGetProductFromScale;
                _SolriVel.GetProductListFromScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), Count);
                _SolriVel.OnGetProductFromScale -= onMahakGetProductFromScale;
                if (!_IsOk)
                {
                    MyMessageBox.Show("کالا ها دریافت نشد دوباره امتحان کنید");
                }
                {
                    this.BeginInvoke((Action)(() => { this.Enabled = true; }));
                }
                CloseFsp(fsp);
            }));
        }

        protected override void BtnShowAllPart_Click(object sender, EventArgs e)
        {
            // Reads products up to the scale's MaxMemoryNumber into the grid.
            ShowPart(_SolriVel_onGetProductFromScaleAll, Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString()));
        }

        /// <summary>
        /// A partial list shows a warning and is still used. A failure with nothing received shows
        /// Msg and changes nothing. Otherwise the list becomes the cache and fills the grid.
        /// </summary>
        private void _SolriVel_onGetProductFromScaleAll(string scaleName, string scaleIp, List<MahakPart> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke((Action)(() =>
            {
                if (ReceivedProductList.Count > 0 && !isOk)
                    MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار");
                else if (!isOk)
                {
                    MyMessageBox.Show(Msg, "خطا");
                    return;
                }
                _ProductList = ReceivedProductList;
                ShowPartInGrid(_ProductList);

            }));
        }

        /// <summary>
        /// Places received products on the key buttons by matching each MemoryNumber to a slot's
        /// label text. Empty-named entries leave the slot as it was. When the code is in dtParts,
        /// the scale's price is replaced by the database SellPrice, so the buttons show current
        /// prices and not the stored ones.
        /// </summary>
        private void _RadinScale_onRadinGetProductFromScale(string scaleName, string scaleIp, List<MahakPart> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke((Action)(() =>
            {
            var scaleButtons = FLMain.Controls.OfType<ScaleButtonMahak>().ToList();
            if (ReceivedProductList.Count > 0 && !isOk)
                MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار");
            else if (!isOk)
            {
                MyMessageBox.Show(Msg, "خطا");
                return;
            }
            foreach (var Sb in scaleButtons)
            {
                var Part = ReceivedProductList.FirstOrDefault(p => p.MemoryNumber.ToString() == Sb.TextFirst);
                if (Part != null && Part.Name != "")
                {
                    var doesPartExistInDb = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == Part.Code);
                    if (doesPartExistInDb != null)
                        Part.Price = doesPartExistInDb["SellPrice"].ToString();
                    Sb.Part1 = Part;
                }
                Part = ReceivedProductList.FirstOrDefault(p => p.MemoryNumber.ToString() == Sb.TextSecond);
                if (Part != null && Part.Name != "")
                {
                    var doesPartExistInDb = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == Part.Code);
                    if (doesPartExistInDb != null)
                        Part.Price = doesPartExistInDb["SellPrice"].ToString();
                    Sb.Part2 = Part;
                }

            }
            }));
        }

        /// <summary>
        /// Fills grid rows from the multi-select part picker. When several rows are returned, codes
        /// already in the grid are skipped. A new row is added whenever the current row already has
        /// a PCode, so each part lands in its own row, and it takes that row's MemoryNumber. A
        /// single selection fills the current row and is rejected if its code is already in the
        /// grid.
        /// </summary>
        protected override void SelectPartAll(string text, bool isCode)
        {
            var f = new BaseTarazoo.UCSelectPart(_ScaleRow, "", text, isCode, true);
            f.ShowDialog();
            if (f._SelectRow != null)
            {
                List<MahakPart> currentParts =
                     dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null)
                     .Select(p => p.Tag as MahakPart).ToList();
                if (f._SelectRows.Count > 0)
                {
                    List<string> IDs = currentParts.Select(p => p.Code).ToList();
                    var Parts = f._SelectRows.Where(p => !IDs.Contains(p["PCode"].ToString())).ToList();
                    MahakPart firstSelectPart = null;
                    foreach (var item in Parts)
                    {
                        if (dgvPart.CurrentRow.Cells["PCode"].Value != null)
                            AddNewRow(false);
                        string PCode = item["PCode"].ToString();
                        var login = PartCls.ShowBarCode(PCode);
                        var Part = new MahakPart()
                        {
                            Code = item["PCode"].ToString(),
                            MemoryNumber = dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString(),
                            Name = item["PartName"].ToString(),
                            Price = item["SellPrice"].ToString(),
                            BarCode = item["PCode"].ToString(),
                            Type = item["PUnitCode"].ToString() == "4" ? DrabeRix.ProductType.Weight : DrabeRix.ProductType.Count
                        };
                        if (firstSelectPart == null)
                            firstSelectPart = Part;
                        ShowProductModel(Part, item["PCode"].ToString());
                        dgvPart.CurrentRow.Tag = Part;
                    }
                }
                else
                {
                    // The MemoryNumber cell must hold an integer here, so an empty or non-numeric
                    // cell throws before any part is built.
                    string MemoryNumber = (Convert.ToInt32(dgvPart.CurrentRow.Cells["MemoryNumber"].Value)).ToString();
                    var Part = f._SelectRow;
                    string PCode = Part["PCode"].ToString();
                    if (currentParts.Any(p => p.Code == Part["PCode"].ToString()))
                    {
                        MyMessageBox.Show("این کالا قبلا ثبت شده است");
                        return;
                    }
                    var login = PartCls.ShowBarCode(PCode);
                    var product = new MahakPart()
                    {
                        Code = Part["PCode"].ToString(),
                        MemoryNumber = dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString(),
                        Name = Part["PartName"].ToString(),
                        Price = Part["SellPrice"].ToString(),
                        BarCode = Part["PCode"].ToString(),
                        Type = Part["PUnitCode"].ToString() == "4" ? DrabeRix.ProductType.Weight : DrabeRix.ProductType.Count
                    };
                    dgvPart.CurrentRow.Tag = product;
                    ShowProductModel(product, Part["PCode"].ToString());

                }

            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Writes a part into the current grid row and moves the cursor to the Price cell. Both
        /// callers pass the PCode as the PCodeManual value.
        /// </summary>
        private void ShowProductModel(MahakPart part1, string PCodeManual)
        {
            dgvPart.CurrentRow.Cells["PCodeManual"].Value = PCodeManual;
            dgvPart.CurrentRow.Cells["PCode"].Value = part1.Code;
            dgvPart.CurrentRow.Cells["Price"].Value = Utility.ConvertToPrice(part1.Price);

            dgvPart.CurrentRow.Cells["pName"].Value = part1.Name;
            dgvPart.CurrentCell = dgvPart.CurrentRow.Cells["Price"];
        }

        /// <summary>
        /// Removing chosen memory numbers is handled by a separate dialog that talks to the scale
        /// through the same driver and row.
        /// </summary>
        protected override void btnRemoveSpecial_Click(object sender, EventArgs e)

        {
            FrmGetMemoryNumberForRemove f = new FrmGetMemoryNumberForRemove(_SolriVel, _ScaleRow);
            f.ShowDialog();
        }
        /// <summary>
        /// If the grid has no tagged rows, the user is taken to the grid tab and asked whether to
        /// read from the scale. The read then prints through OnGetProductsForPrint. Otherwise it
        /// prints the cached list if there is one, else the grid's parts, and skips empty names in
        /// both cases.
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            List<DrabeRix.ProductModel> ParToSend = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null)
                .Select(p => p.Tag as DrabeRix.ProductModel).ToList();

            if (ParToSend.Count == 0)
            {
                MyMessageBox.Show("لیست خالی است");
                partControl.SelectedTab = tabPage2;
                var Result = MyMessageBox.Show("آیا کالا ها از ترازو دریافت شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                if (Result == MyMessageBox.Result.Yes)
                    ShowPart(OnGetProductsForPrint, Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString()));
            }
            else
                ShowPrint((_ProductList ?? dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as MahakPart).ToList()).Where(p => p.Name != "").ToList());
        }
        /// <summary>
        /// Builds the report rows before asking for a format. Code is the database PCodeManual, or
        /// "0" if the code is unknown. A memory number up to 35 prints as is. Higher numbers print
        /// as a page and position with 35 per page, so 40 gives "P 2-5" and 70 gives "P 3-0". A
        /// memory number that is not numeric throws.
        /// </summary>
        private void ShowPrint(List<MahakPart> ProductList)
        {
              var data = (from p in ProductList
                        select new
                        {
                            Code = dtParts.Rows.OfType<DataRow>().Any(k=>k["PCode"].ToString() == p.Code.ToString()) ? dtParts.Rows.OfType<DataRow>().FirstOrDefault(k => k["PCode"].ToString() == p.Code.ToString())["PCodeManual"].ToString() : "0",
                            MemoryNumber = Convert.ToInt32(p.MemoryNumber),
                            Name = p.Name,
                            Price = Utility.ConvertToPrice(p.Price)
                        }).Select(p=> new { Code = p.Code, MemoryNumber =p.MemoryNumber <= 35 ?  Convert.ToInt32(p.MemoryNumber).ToString() : "P " + (p.MemoryNumber / 35 + 1) + "-" + (p.MemoryNumber % 35) , Name = p.Name, Price = p.Price }).ToList();


            StiReport report = new StiReport();
            FrmSelectScalePrint fs = new FrmSelectScalePrint();
            fs.ShowDialog();
            // -1 means the format dialog was cancelled. Values 0, 1 and 2 pick the A4, A5 and 8 cm
            // templates from the Report\Scale folder next to the executable.
            if (fs.Selected == -1)
                return;
            switch (fs.Selected)
            {
                case 0:
                    report.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Scale\ReportA4.mrt");
                    break;
                case 1:
                    report.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Scale\ReportA5.mrt");
                    break;
                case 2:
                    report.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Scale\Report8Cm.mrt");
                    break;
            }

            // The data is registered as the "Data" business object. When the IsShowDesignReport
            // setting is on, the designer opens before the report is shown.
            report.ResetReportMrt();
            report.RegBusinessObject("Data", data);
            if (Properties.Settings.Default.IsShowDesignReport)
            {
                report.Design(true);
            }
            var Dic = report.Dictionary;
            Dic.Variables["HeaderPrint"].Value = "کالا های ترازو محک";
            Dic.Variables["TarazooName"].Value = _ScaleRow["ScaleName"].ToString();
            Dic.Variables["TarazooNumber"].Value = _ScaleRow["ScaleNumber"].ToString();
            Dic.Variables["Date"].Value = Utility.ConvertToPersianDate(DateCls.Now, false);
            // TimeOfDay.ToString() begins with hh:mm, so the first five characters give, for
            // example, "08:30".
            Dic.Variables["Time"].Value = DateCls.Now.TimeOfDay.ToString().Substring(0, 5);

            report.Show(true);
        }
        /// <summary>
        /// Same result handling as the other read handlers, but it prints first and then caches the
        /// list and fills the grid.
        /// </summary>
        private void OnGetProductsForPrint(string scaleName, string scaleIp, List<MahakPart> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke((Action)(() =>
            {
                if (ReceivedProductList.Count > 0 && !isOk)
                    MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار");
                else if (!isOk)
                {
                    MyMessageBox.Show(Msg, "خطا");
                    return;
                }
                ShowPrint(ReceivedProductList.Where(p => p.Name != "").ToList());
                _ProductList = ReceivedProductList;
               ShowPartInGrid(ReceivedProductList);
            }));
        }
        /// <summary>
        /// Uses the cached product list when there is one. Otherwise it reads every memory number
        /// and opens the moving dialog once the list arrives.
        /// </summary>
        protected override void MovingPart()
        {
            if (_ProductList == null)
                ShowPart(OnGetForMoving, Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString()));
            else
                ShowMoving(_ProductList);
        }

        /// <summary>
        /// Hands the list to the moving dialog, which works with the scale through the same driver
        /// and row.
        /// </summary>
        private void ShowMoving(List<MahakPart> MahakParts)
        {
            Moving.FrmGetMemoryForMoving f = new Moving.FrmGetMemoryForMoving(_SolriVel,_ScaleRow);
            f.MahakParts = MahakParts;
            f.ShowDialog();
        }
        /// <summary>
        /// After a good or partial read, it opens the moving dialog and then caches the list and
        /// refreshes the grid, so a later move or print does not read again.
        /// </summary>
        private void OnGetForMoving(string scaleName, string scaleIp, List<MahakPart> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke((Action)(() =>
            {
                if (ReceivedProductList.Count > 0 && !isOk)
                    MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار");
                else if (!isOk)
                {
                    MyMessageBox.Show(Msg, "خطا");
                    return;
                }
                ShowMoving(ReceivedProductList);
                _ProductList = ReceivedProductList;
                ShowPartInGrid(ReceivedProductList);
            }));
        }
        #endregion

        /// <summary>
        /// Both header texts must be filled before sending. The lower one is checked first.
        /// </summary>
        private void BtnSendDescription_Click(object sender, EventArgs e)
        {
            if (txtDescriptionDown.Text == "")
            {
                MyMessageBox.Show("تیتر پایین چاپ ترازو را وارد کنید", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            if (txtDescriptionUp.Text == "")
            {
                MyMessageBox.Show("تیتر بالای چاپ ترازو را وارد کنید", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            DescriptionAction(true);
        }
        private void BtnGetDescription_Click(object sender, EventArgs e)
        {
            DescriptionAction();
        }
        /// <summary>
        /// Reads or writes the two header texts, using the same disable, progress, subscribe, call
        /// and unsubscribe pattern as ShowPart. The shared OnOptionsSent and OnOptionsRecived
        /// events are only subscribed for the length of the call, so the date handlers below do not
        /// receive these replies.
        /// </summary>
        private void DescriptionAction(bool IsSend = false)
        {
            this.Enabled = false;
            BaseTarazoo.FrmShowProgressSimple fsp = null;
            fsp = new BaseTarazoo.FrmShowProgressSimple("در حال " + (IsSend ? "ارسال" : "دریافت") + " توضیحات", null);
            Utility.CreateDealyCallBack(x => { fsp.ShowDialog(); });
            Thread.Sleep(100);
            _IsOk = false;
            Utility.CreateDealyCallBack(
            (x =>
            {
                if (IsSend)
                {
                    _SolriVel.OnOptionsSent += _SolriVel_DescriptionOnOptionsSent;
                    _SolriVel.SendDescription(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(),
                        txtDescriptionUp.Text, txtDescriptionDown.Text);
                    _SolriVel.OnOptionsSent -= _SolriVel_DescriptionOnOptionsSent;

                }
                else
                {
                    _SolriVel.OnOptionsRecived += _SolriVel_DescriptionOnOptionsRecived;
                    _SolriVel.GetDescription(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString());
                    _SolriVel.OnOptionsRecived -= _SolriVel_DescriptionOnOptionsRecived;
                }

                if (!_IsOk)
                {
                    MyMessageBox.Show("توضیحات " + (IsSend ? "ارسال" : "دریافت") + " نشد");
                }
                {
                    this.BeginInvoke((Action)(() => { this.Enabled = true; }));
                }
                CloseFsp(fsp);
            }));

        }

        /// <summary>
        /// The driver's result is converted to the success flag, but the message box is shown
        /// whatever that result is.
        /// </summary>
        private void _SolriVel_DescriptionOnOptionsSent(string scaleName, string scalePort, object Result)
        {
            _IsOk = Convert.ToBoolean(Result);
            MyMessageBox.Show("توضیحات ارسال شد ");
        }

        /// <summary>
        /// A null result counts as failure. Otherwise the first two strings are taken as the upper
        /// and lower texts and written on the UI thread. A list shorter than two throws inside that
        /// call.
        /// </summary>
        private void _SolriVel_DescriptionOnOptionsRecived(string scaleName, string scalePort, object Result)
        {
            _IsOk = Result != null;
            if (Result != null)
            {
                var List = ((System.Collections.IEnumerable)Result).Cast<string>().ToList();
                this.BeginInvoke((Action)(() =>
                {
                    txtDescriptionUp.Text = List[0];
                    txtDescriptionDown.Text = List[1];
                }));
            }
        }
        private void BtnGetDate_Click(object sender, EventArgs e)
        {
            DateTimeAction();
        }
        private void BtnSentDate_Click(object sender, EventArgs e)
        {
            DateTimeAction(true);
        }
        /// <summary>
        /// Reads or writes the scale clock. Sending splits the masked date on '/' and passes
        /// minutes, hours, the third and second segments as bytes, then the first segment as
        /// UInt16. An incomplete mask makes those conversions throw on the worker.
        /// </summary>
        private void DateTimeAction(bool IsSend = false)
        {
            this.Enabled = false;
            BaseTarazoo.FrmShowProgressSimple fsp = null;
            fsp = new BaseTarazoo.FrmShowProgressSimple("در حال " + (IsSend ? "ارسال" : "دریافت") + " تاریخ و ساعت", null);
            Utility.CreateDealyCallBack(x => { fsp.ShowDialog(); });
            Thread.Sleep(100);
            _IsOk = false;
            Utility.CreateDealyCallBack(
            (x =>
            {
                if (IsSend)
                {
                    _SolriVel.OnOptionsSent += _SolriVel_DateOnOptionsSent;
                    string[] Date = txtDate.Text.Split('/');
                    _SolriVel.SendDateTime(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(),
                        Convert.ToByte(NUD_M.Value), Convert.ToByte(NUD_H.Value), Convert.ToByte(Date[2]), Convert.ToByte(Date[1]), Convert.ToUInt16(Date[0]));
                    _SolriVel.OnOptionsSent -= _SolriVel_DateOnOptionsSent;

                }
                else
                {
                    _SolriVel.OnOptionsRecived += _SolriVel_DateOnOptionsRecived;
                    _SolriVel.GetDateTime(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString());
                    _SolriVel.OnOptionsRecived -= _SolriVel_DateOnOptionsRecived;
                }

                if (!_IsOk)
                {
                    MyMessageBox.Show("تاریخ و ساعت " + (IsSend ? "ارسال" : "دریافت") + " نشد");
                }
                {
                    this.BeginInvoke((Action)(() => { this.Enabled = true; }));
                }
                CloseFsp(fsp);
            }));

        }
        /// <summary>
        /// Expects a time string first and a date string second. For example, "08:30" sets NUD_H to
        /// 8 and NUD_M to 30. Values above the controls' maximums of 23 and 59 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void _SolriVel_DateOnOptionsRecived(string scaleName, string scalePort, object Result)
        {
            _IsOk = Result != null;
            if (Result != null)
            {
                var List = ((System.Collections.IEnumerable)Result).Cast<string>().ToList();
                this.BeginInvoke((Action)(() =>
                {
                    var Time = List[0].Split(':');
                    NUD_H.Value = Convert.ToInt32(Time[0]);
                    NUD_M.Value = Convert.ToInt32(Time[1]);
                    txtDate.Text = List[1];
                }));
            }
        }
        /// <summary>
        /// As with the description handler, the result becomes _IsOk and the confirmation message
        /// is always shown.
        /// </summary>
        private void _SolriVel_DateOnOptionsSent(string scaleName, string scalePort, object Result)
        {
            _IsOk = Convert.ToBoolean(Result);
            MyMessageBox.Show("تاریخ و ساعت ارسال شد ");
        }
        /// <summary>
        /// Disposes the designer's component container and then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
