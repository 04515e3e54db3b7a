/*
 * Manages the product memory of one Radin network scale from a WinForms form. It connects to the
 * scale described by _ScaleRow, mirrors its connection state into lblStatus and partControl, and
 * lets the user assign products to memory slots either on two-slot key buttons or in the dgvPart
 * grid. Products are built as netPLU objects from database rows, sent to the scale, then recorded
 * through ScaleCls. Reading, clearing and on-demand printing or moving share one pattern: disable
 * the form, show a progress dialog, wait until it appears, attach a handler, call the driver,
 * detach it, then read _IsOk, which the handler sets. The last list read into the grid is cached
 * in _ProductList for moving.
 */
using Arvin.Model;
using Arvin.Net;
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.Properties;
using jalneTix.View.Part.BaseTarazoo;
using jalneTix.View.Part.KarinScale;
using jalneTix.View.Part.RadinScale.Moving;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using View;

namespace jalneTix.View.Part.RadinScale
{
    public partial class FrmScalePartRadin : FrmScalePart
    {
        /// <summary>
        /// Shared driver taken from TarazooStatic.Tarazoo in the Load callback; if that object is
        /// not a RadinScale the as-cast yields null, and the first use throws into that callback's
        /// catch.
        /// </summary>
        jalneTix.App_Data.Tarazoo.RadinScale _RadinScale = null;
        /// <summary>
        /// Last product list read from the scale by the grid, print or moving handlers; MovingPart
        /// reuses it instead of reading again.
        /// </summary>
        List<netPLU> _ProductList = null;

        /// <summary>
        /// Checked in FrmScalePart_FormClosing: when true, closing calls StartGetRealFactor for
        /// this scale's IP before detaching handlers and stopping the scale.
        /// </summary>
        bool _IsReadFactor = false;

        /// <summary>
        /// Builds the designer layout, then replaces the inherited header label text for this scale
        /// type.
        /// </summary>
        public FrmScalePartRadin()
        {
            InitializeComponent();

            this.lblHeader.Text = "مدیــــــریــــت کـــــالا های تـــــــرازو رادین";
        }

        /// <summary>
        /// Connection work runs inside a delayed callback, so the grid data, buttons and first
        /// empty row set up after it do not wait for the scale; any exception in that callback,
        /// including a null _RadinScale, is shown as a message instead of failing the load.
        /// </summary>
        private void FrmScalePart_Load(object sender, EventArgs e)
        {
            Utility.CreateDealyCallBack(p =>
                    {
                        try
                        {
                            // Creates the shared driver for the current scale type only when none
                            // exists yet.
                            if (TarazooStatic.Tarazoo == null)
                                TarazooStatic.GetByType(TarazooStatic.CurrentType);

                            _RadinScale = TarazooStatic.Tarazoo as jalneTix.App_Data.Tarazoo.RadinScale;

                            // IsAny is keyed by IP. For a scale not yet started, the workstation
                            // status handler cannot be attached yet and is attached in
                            // _RadinScale_RadinInstanceCreated after StartNewScale creates the
                            // instance; for one already running it is attached at once and
                            // ResetWorkstationStatus is then called for that IP.
                            if (!_RadinScale.IsAny(_ScaleRow["IP"].ToString()))
                            {
                                _RadinScale.onRadinConnectedStatus += new RadinConnectedStatusEventHandler(_RadinScale_onRadinConnectedStatus);
                                _RadinScale.RadinInstanceCreated += new RadinInstanceHandler(_RadinScale_RadinInstanceCreated);
                                // Starts the scale from the ScaleNumber, IP and Port columns of
                                // _ScaleRow; a Port value that does not convert to Int32 throws
                                // into the catch below.
                                _RadinScale.StartNewScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), System.Convert.ToInt32(_ScaleRow["Port"]), _ScaleRow, true);
                            }
                            else
                            {
                                _RadinScale.onRadinConnectedStatus += new RadinConnectedStatusEventHandler(_RadinScale_onRadinConnectedStatus);
                                _RadinScale.GetWorkstation(_ScaleRow["IP"].ToString()).WorkstationStatusChanged += _RadinScale_RadinStatusChanged;
                                _RadinScale.ResetWorkstationStatus(_ScaleRow["IP"].ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + exp.Message + "\n FrmScalePart_Load\nFrmScalePart", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        }
                    }
                );
            dtParts = PartCls.ShowPartInGridForScale();
            ShowButtons();
            AddNewRow(false);
        }

        /// <summary>
        /// Ignores the ws argument and looks the workstation up again by this form's IP, so the
        /// status handler is bound to this scale's workstation.
        /// </summary>
        private void _RadinScale_RadinInstanceCreated(Workstation ws)
        {
            _RadinScale.GetWorkstation(_ScaleRow["IP"].ToString()).WorkstationStatusChanged += _RadinScale_RadinStatusChanged;
        }

        /// <summary>
        /// Maps each WorkstationStatus to a label text and colour; partControl is enabled only for
        /// Connected, so every other state blocks product editing. The update is posted to the
        /// form's thread with BeginInvoke; an exception from posting is swallowed by the outer
        /// catch, while one inside the posted code is reported through ErrorHandler.
        /// </summary>
        private void _RadinScale_RadinStatusChanged(Workstation ws, WorkstationStatus status)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                       {
                           try
                           {
                               switch (status)
                               {
                                   case WorkstationStatus.Unknown:
                                       lblStatus.Text = "وضعیت اتصال : نامشخص";
                                       lblStatus.ForeColor = Color.Red;
                                       partControl.Enabled = false;
                                       break;

                                   case WorkstationStatus.UnReachable:
                                       lblStatus.Text = "وضعیت اتصال : غیر قابل دسترس";
                                       lblStatus.ForeColor = Color.Red;
                                       partControl.Enabled = false;
                                       break;

                                   // Reachable is shown in orange but keeps partControl disabled
                                   // until Connected arrives.
                                   case WorkstationStatus.Reachable:
                                       lblStatus.Text = "وضعیت اتصال : در دسترس";
                                       lblStatus.ForeColor = Color.DarkOrange;
                                       partControl.Enabled = false;
                                       break;

                                   case WorkstationStatus.Connected:
                                       lblStatus.Text = "وضعیت اتصال : متصل";
                                       lblStatus.ForeColor = Color.MediumSeaGreen;
                                       partControl.Enabled = true;
                                       break;

                                   case WorkstationStatus.CreatingSalesArea:
                                       lblStatus.Text = "وضعیت اتصال : در حال خواندن فاکتور ها";
                                       lblStatus.ForeColor = Color.MediumSeaGreen;
                                       partControl.Enabled = false;
                                       break;

                                   case WorkstationStatus.DataSync:
                                       lblStatus.Text = "وضعیت اتصال : در حال همگام سازی اطلاعات";
                                       lblStatus.ForeColor = Color.MediumSeaGreen;
                                       partControl.Enabled = false;
                                       break;

                                   case WorkstationStatus.Error:
                                       lblStatus.Text = "وضعیت اتصال : بروز خطا (نیاز به خاموش و روشن کردن ترازو(";
                                       lblStatus.ForeColor = Color.Red;
                                       partControl.Enabled = false;
                                       break;

                                   case WorkstationStatus.Unauthorized:
                                       lblStatus.Text = "وضعیت اتصال : نداشتن مجوز";
                                       lblStatus.ForeColor = Color.Red;
                                       partControl.Enabled = false;
                                       break;
                               }
                           }
                           catch (Exception exp)
                           {
                               ErrorHandler.ShowError("خطا در بررسی وضعیت ترازو", exp, true, "_RadinScale_RadinStatusChanged");
                           }
                       }));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A connected report sets the same label, colour and enabled state as
        /// WorkstationStatus.Connected; a failure only shows Msg and leaves the label and
        /// partControl as they were. Unlike the status handler, this one has no try/catch around
        /// BeginInvoke.
        /// </summary>
        private void _RadinScale_onRadinConnectedStatus(string scaleName, string scaleIp, bool isConnected, string Msg)
        {
            this.BeginInvoke(new Action(() =>
                {
                    if (isConnected)
                    {
                        lblStatus.Text = "وضعیت اتصال : متصل";
                        lblStatus.ForeColor = Color.MediumSeaGreen;
                        partControl.Enabled = true;
                    }
                    else
                    {
                        MyMessageBox.Show(Msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                    }
                }));
        }

        /// <summary>
        /// Each button carries two memory slots: TextFirst is i and TextSecond is 30 + i, so i = 5
        /// yields slots 5 and 35 and the name Name5_35. Each area's click handler calls SelectPart
        /// with that area's memory number.
        /// </summary>
        protected override void CreateBtn(int i, bool Visible)
        {
            ScaleButtonRadin Sb = new ScaleButtonRadin();
            Sb.FlatAppearance.BorderSize = 3;

            Sb.BackColorFirst = Color.DarkGray;
            Sb.BackColorSecond = Color.Coral;

            Sb.TextFirst = i.ToString();
            Sb.TextSecond = (30 + i).ToString();

            Sb.Cursor = Cursors.Hand;
            Sb.Name = "Name" + Sb.TextFirst + "_" + Sb.TextSecond;
            Sb.TabIndex = i;
            Sb.Visible = Visible;
            Sb.ClickAreaFirst += new BaseTarazoo.EventHandler(Sb_ClickAreaFirst);
            Sb.ClickAreaSecond += new BaseTarazoo.EventHandler(Sb_ClickAreaSecond);
            Sb.ParentFrm = this;

            // Buttons added to FLMain are the ones SendPart, SelectPart, DeleteAllProduct and the
            // key read handler later find through Controls.OfType<ScaleButtonRadin>.
            FLMain.Controls.Add(Sb);
        }

        /// <summary>
        /// Assigns the picked product to the first slot; a null from SelectPart (nothing selected
        /// or a duplicate) leaves the existing Part1 unchanged.
        /// </summary>
        void Sb_ClickAreaFirst(ScaleButton Sender, ScaleEventArgs e)
        {
            ScaleButtonRadin Sb = Sender as ScaleButtonRadin;
            netPLU part = SelectPart(Sender.TextFirst);
            if (part != null)
                Sb.Part1 = part;
        }

        /// <summary>
        /// Opens UCSelectPart modally for the given memory number and builds a netPLU from the
        /// chosen DataRow. The duplicate check covers only products already on the key buttons'
        /// Part1 and Part2, not the grid. PCode, SellPrice and pMemoryNumber go through
        /// Convert.ToInt32, so non-integer text throws.
        /// </summary>
        private netPLU SelectPart(string pMemoryNumber)
        {
            UCSelectPart frm = new UCSelectPart(_ScaleRow, pMemoryNumber, false);
            frm.ShowDialog();

            if (frm._SelectRow != null)
            {
                DataRow drow = frm._SelectRow;

                List<netPLU> productModels = FLMain.Controls.OfType<ScaleButtonRadin>().Where(p => p.Part1 != null).Select(p => p.Part1).ToList();
                productModels.AddRange(FLMain.Controls.OfType<ScaleButtonRadin>().Where(p => p.Part2 != null).Select(p => p.Part2).ToList());

                var Pcode = drow["PCode"].ToString();
                // Compares prod_id text with PCode; a duplicate shows a message and returns null,
                // so the caller keeps the slot as it was.
                if (productModels.Any(p => p.prod_id.ToString() == Pcode))
                {
                    MyMessageBox.Show("این کالا قبلا ثبت شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return null;
                }

                // The barcode is the first row ShowBarCode returns for the code, or an empty
                // string when it returns no rows.
                var dt = PartCls.ShowBarCode(Pcode);
                // unit is 81 when PUnitCode is "4" and 87 for any other value.
                return new netPLU()
                {
                    prod_id = Convert.ToInt32(drow["PCode"].ToString()),
                    memory = Convert.ToInt32(pMemoryNumber),
                    name = drow["PartName"].ToString(),
                    price = Convert.ToInt32(drow["SellPrice"].ToString()),
                    barcode = dt.Rows.Count > 0 ? dt.Rows[0]["PBarCode"].ToString() : "",
                    unit = drow["PUnitCode"].ToString() == "4" ? (byte)81 : (byte)87
                };
            }
            return null;
        }

        /// <summary>
        /// Same as the first area, but for the TextSecond memory number, storing the result in
        /// Part2.
        /// </summary>
        void Sb_ClickAreaSecond(ScaleButton Sender, ScaleEventArgs e)
        {
            ScaleButtonRadin Sb = Sender as ScaleButtonRadin;
            netPLU part = SelectPart(Sender.TextSecond);
            if (part != null)
                Sb.Part2 = part;
        }

        /// <summary>
        /// The send button always sends the key-button products.
        /// </summary>
        protected override void btnSend_Click(object sender, EventArgs e)
        {
            SendPart(true);
        }

        /// <summary>
        /// isKey chooses the source: the key buttons' Part1 and Part2, or the grid rows carrying a
        /// netPLU in Tag. The form is disabled first and re-enabled either on the empty-list path
        /// or by a post back to the form's thread once sending and saving finish.
        /// </summary>
        protected override void SendPart(bool isKey)
        {
            List<netPLU> listParts = null;
            this.Enabled = false;

            FrmShowProgress fsp = null;
            ManualResetEvent fspShown = new ManualResetEvent(false);
            // The progress dialog is created and shown modally inside a delayed callback; its
            // Shown event sets fspShown, which releases the wait below.
            Utility.CreateDealyCallBack(obj =>
                    {
                        fsp = new FrmShowProgress("ارسال کالا ها به ترازو", _RadinScale);
                        fsp.Shown += (s, a) => fspShown.Set();
                        fsp.ShowDialog();
                    }
            );

            // Waits until the delayed callback has shown the progress dialog before the work
            // below starts.
            fspShown.WaitOne();
            if (isKey)
            {
                listParts = FLMain.Controls.OfType<ScaleButtonRadin>().Where(p => p.Part1 != null).Select(p => p.Part1).ToList();
                listParts.AddRange(FLMain.Controls.OfType<ScaleButtonRadin>().Where(p => p.Part2 != null).Select(p => p.Part2).ToList());
            }
            else
            {
                // Copies each tagged row's MemoryNumber cell into its netPLU before collecting, so
                // memory numbers edited in the grid are the ones sent; each cell value must
                // convert to Int32.
                dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).ToList().ForEach(p =>
                {
                    (p.Tag as netPLU).memory = Convert.ToInt32(p.Cells["MemoryNumber"].Value.ToString());
                });
                listParts = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as netPLU).ToList();
            }

            // An empty list closes the progress dialog on its own thread through fsp.BeginInvoke,
            // shows a message and re-enables the form without contacting the scale.
            if (listParts.Count == 0)
            {
                if (fsp != null)
                {
                    fsp.BeginInvoke(new Action(() =>
                            {
                                fsp.Close();
                            })
                        );
                }
                MyMessageBox.Show("لسیت ارسالی خالی است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                this.Enabled = true;
                return;
            }

            // Sending, growing the stored maximum memory and recording the scale-part rows run in
            // a delayed callback, in that order.
            Utility.CreateDealyCallBack(obj =>
                    {
                        _RadinScale.SendProductListToScaleOneByOne(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), listParts, false);
                        var ScaleMaxMemory = Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString());
                        int MaximumMemory = listParts.Count > 0 ? listParts.Max(p => Convert.ToInt32(p.memory)) : 0;
                        // When the highest memory sent exceeds the stored MaxMemoryNumber, the
                        // stored value becomes that memory plus 20 in both the database and
                        // _ScaleRow. Example: sending up to memory 150 to a scale with
                        // MaxMemoryNumber 100 stores 170. DeleteAllProduct later passes this value
                        // to ClearAllMemory.
                        if (MaximumMemory > ScaleMaxMemory)
                        {
                            ScaleCls.UpdateScaleMaxMemory(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString()), MaximumMemory + 20);
                            _ScaleRow["MaxMemoryNumber"] = MaximumMemory + 20;
                        }

                        // Records each sent product's memory number and code for this GhorfehCode
                        // and ScaleCode.
                        ScaleCls.InsertScalePart(Convert.ToInt32(_ScaleRow["GhorfehCode"].ToString()),
                            listParts.Select(p => new ScalePartModel { MemoryNumber = p.memory.ToString(), PartCode = p.prod_id }).ToList(),
                            Convert.ToInt32(_ScaleRow["ScaleCode"]));

                        this.BeginInvoke(new Action(() =>
                             {
                                 this.Enabled = true;
                             }));
                    }
                );
        }

        /// <summary>
        /// Detaches the two handlers attached in Load and stops this scale's connection; any
        /// exception here is swallowed, so it does not keep the form from closing.
        /// </summary>
        protected override void FrmScalePart_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_IsReadFactor)
                    _RadinScale.StartGetRealFactor(_ScaleRow["IP"].ToString());

                // Removing a newly created delegate works because delegate equality compares
                // target and method.
                _RadinScale.onRadinConnectedStatus -= new RadinConnectedStatusEventHandler(_RadinScale_onRadinConnectedStatus);
                _RadinScale.GetWorkstation(_ScaleRow["IP"].ToString()).WorkstationStatusChanged -= _RadinScale_RadinStatusChanged;

                _RadinScale.StopScale(_ScaleRow["IP"].ToString());
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears the whole scale memory after a Yes answer. Success is judged by _IsOk, which the
        /// clear handler sets and which is read right after ClearAllMemory returns, so only an
        /// event raised before that return counts. On success every key button's parts and the grid
        /// are cleared; on failure they are left as they were.
        /// </summary>
        protected override void DeleteAllProduct()
        {
            MyMessageBox.Result dr = MyMessageBox.Show("آیا تمام کالا ها از ترازو حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (dr == MyMessageBox.Result.No)
                return;

            this.Enabled = false;

            FrmShowProgressSimple fsp = null;
            ManualResetEvent fspShown = new ManualResetEvent(false);
            Utility.CreateDealyCallBack(obj =>
                    {
                        fsp = new FrmShowProgressSimple("در حال حذف کالا ها", null);
                        fsp.Shown += (s, a) => fspShown.Set();
                        fsp.ShowDialog();
                    }
            );

            fspShown.WaitOne();
            _IsOk = false;

            // The handler is attached only around this one call, so clear events raised later do
            // not reach this form through it.
            _RadinScale.OnClearAllMemory += new RadinEventHandler(_RadinScale_OnClearAllMemory);
            // Passes MaxMemoryNumber from _ScaleRow, which SendPart raises when products beyond it
            // are sent.
            _RadinScale.ClearAllMemory(_ScaleRow["IP"].ToString(), _ScaleRow["ScaleNumber"].ToString(), Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString()));
            _RadinScale.OnClearAllMemory -= new RadinEventHandler(_RadinScale_OnClearAllMemory);

            if (!_IsOk)
            {
                MyMessageBox.Show("حذف انجام نشد ، دوباره تلاش کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);

                CloseFsp(fsp);

                this.Enabled = true;
            }
            else
            {
                FLMain.Controls.OfType<ScaleButtonRadin>().ToList().ForEach(p =>
                {
                    p.Part1 = null;
                    p.Part2 = null;
                });

                dgvPart.Rows.Clear();
                CloseFsp(fsp);

                this.Enabled = true;
            }
        }

        /// <summary>
        /// Marks success, posts a grid reset to the form's thread that leaves one new empty row,
        /// and shows the success message on the thread that raised the event.
        /// </summary>
        void _RadinScale_OnClearAllMemory(string scaleName, string scaleIp)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                dgvPart.Rows.Clear();
                AddNewRow(false);
            }));
            MyMessageBox.Show("حذف تمام کالا ها با موفقیت انجام شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
        }

        /// <summary>
        /// Rebuilds the grid from a scale list, skipping entries with an empty name. Every
        /// remaining entry gets a row, but only entries whose prod_id matches a PCode in dtParts
        /// take the database PartName and are stored in Tag; unmatched rows show a not-found text
        /// and, having no Tag, are left out of sending, printing and the grid duplicate check.
        /// </summary>
        private void ShowPartInGrid(List<netPLU> productList)
        {
            var pm = productList.Where(p => p.name != "").ToList();

            dgvPart.Rows.Clear();

            foreach (var item in pm)
            {
                var row = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == item.prod_id.ToString());

                dgvPart.Rows.Add(new object[] { item.memory, row != null ? row["PCodeManual"].ToString() : "", row != null ? row["PartName"].ToString() : "در پایگاه داده موجود نیست", item.price });
                if (row != null)
                {
                    item.name = row["PartName"].ToString();
                    dgvPart.Rows[dgvPart.RowCount - 1].Tag = item;
                }
            }

            // Keeps at least one editable row when nothing was shown.
            if (dgvPart.Rows.Count == 0)
            {
                AddNewRow(false);
            }
        }

        protected override void BtnShowPart_Click(object sender, EventArgs e)
        {
            ShowPart(_RadinScale_onRadinGetProductFromScale);
        }

        /// <summary>
        /// Reads the product list from the scale and hands it to the given handler, which decides
        /// what is done with it: fill the key buttons, fill the grid, print or open moving. Each
        /// handler sets _IsOk whenever it is raised, even with isOk false, so the retry message
        /// appears only when no event arrived before GetProductListFromScale returned.
        /// </summary>
        private void ShowPart(RadinProductFromScaleEventHandler onRadinGetProductFromScale)
        {
            this.Enabled = false;

            FrmShowProgressSimple fsp = null;
            ManualResetEvent fspShown = new ManualResetEvent(false);
            Utility.CreateDealyCallBack(obj =>
                    {
                        fsp = new FrmShowProgressSimple("در حال دریافت کالا ها", null);
                        fsp.Shown += (s, a) => fspShown.Set();
                        fsp.ShowDialog();
                    }
            );

            fspShown.WaitOne();
            _IsOk = false;
            _RadinScale.onRadinGetProductFromScale += onRadinGetProductFromScale;
            _RadinScale.GetProductListFromScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString());

            _RadinScale.onRadinGetProductFromScale -= onRadinGetProductFromScale;

            if (!_IsOk)
            {
                MyMessageBox.Show("کالا ها دریافت نشد دوباره امتحان کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }

            CloseFsp(fsp);

            this.Enabled = true;
        }

        /// <summary>
        /// isOk false with a non-empty list counts as a partial read: a warning is shown and the
        /// list is still cached and shown. isOk false with an empty list shows Msg and changes
        /// nothing.
        /// </summary>
        private void _RadinScale_onRadinGetProductFromScaleAll(string scaleName, string scaleIp, List<netPLU> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
               {
                   if (ReceivedProductList.Count > 0 && !isOk)
                       MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                   else if (!isOk)
                   {
                       MyMessageBox.Show(Msg, "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                       return;
                   }

                   _ProductList = ReceivedProductList;

                   ShowPartInGrid(_ProductList);
               }
            ));
        }

        /// <summary>
        /// Unlike the other read handlers, this one updates the buttons on the raising thread
        /// without BeginInvoke and does not set _ProductList; the partial and failed cases follow
        /// the same rules as the grid handler.
        /// </summary>
        private void _RadinScale_onRadinGetProductFromScale(string scaleName, string scaleIp, List<netPLU> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            var Sbs = FLMain.Controls.OfType<ScaleButtonRadin>().ToList();
            if (ReceivedProductList.Count > 0 && !isOk)
                MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            else if (!isOk)
            {
                MyMessageBox.Show(Msg, "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }

            // Matches entries to slots by memory number, e.g. memory 35 goes to Part2 of the
            // button whose TextSecond is "35". Slots with no matching named entry keep their
            // current part.
            foreach (var Sb in Sbs)
            {
                var part = ReceivedProductList.FirstOrDefault(p => p.memory.ToString() == Sb.TextFirst);
                if (part != null && part.name != "")
                    Sb.Part1 = part;

                part = ReceivedProductList.FirstOrDefault(p => p.memory.ToString() == Sb.TextSecond);
                if (part != null && part.name != "")
                    Sb.Part2 = part;
            }
        }

        protected override void BtnShowAllPart_Click(object sender, EventArgs e)
        {
            ShowPart(_RadinScale_onRadinGetProductFromScaleAll);
        }

        /// <summary>
        /// Picks one or more products into the grid. With several selected, rows whose PCode
        /// already has a tagged grid row are dropped without a message, and each remaining product
        /// goes to the current row, with AddNewRow(false) called first whenever that row's PCode
        /// cell is already filled. With one selected, a duplicate shows a message instead. Memory
        /// numbers come from the current row's MemoryNumber cell.
        /// </summary>
        protected override void SelectPartAll(string text, bool isCode)
        {
            UCSelectPart frm = new UCSelectPart(_ScaleRow, "", text, isCode, true);
            frm.ShowDialog();

            if (frm._SelectRow != null)
            {
                List<netPLU> productModels = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as netPLU).ToList();

                if (frm._SelectRows.Count > 0)
                {
                    List<int> IDs = productModels.Select(p => p.prod_id).ToList();
                    var drows = frm._SelectRows.Where(p => !IDs.Contains(Convert.ToInt32(p["PCode"].ToString()))).ToList();
                    netPLU first = null;
                    foreach (DataRow drow in drows)
                    {
                        if (dgvPart.CurrentRow.Cells["PCode"].Value != null)
                            AddNewRow(false);

                        var Pcode = drow["PCode"].ToString();

                        var dt = PartCls.ShowBarCode(Pcode);
                        var part1 = new netPLU()
                        {
                            prod_id = Convert.ToInt32(drow["PCode"].ToString()),
                            memory = Convert.ToInt32(dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString()),
                            name = drow["PartName"].ToString(),
                            price = Convert.ToInt32(drow["SellPrice"].ToString()),
                            barcode = dt.Rows.Count > 0 ? dt.Rows[0]["PBarCode"].ToString() : "",
                            unit = drow["PUnitCode"].ToString() == "4" ? (byte)81 : (byte)87
                        };

                        if (first == null)
                            first = part1;

                        // The PCode text is passed as ShowProductModel's PCodeManual argument, so
                        // it is what the PCodeManual cell receives.
                        ShowProductModel(part1, drow["PCode"].ToString());
                        dgvPart.CurrentRow.Tag = part1;
                    }
                }
                else
                {
                    var memory = Convert.ToInt32(dgvPart.CurrentRow.Cells["MemoryNumber"].Value).ToString();
                    var drow = frm._SelectRow;
                    var Pcode = drow["PCode"].ToString();
                    if (productModels.Any(p => p.prod_id.ToString() == Pcode))
                    {
                        MyMessageBox.Show("این کالا قبلا ثبت شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }

                    var dt = PartCls.ShowBarCode(Pcode);
                    var part1 = new netPLU()
                    {
                        prod_id = Convert.ToInt32(drow["PCode"].ToString()),
                        memory = Convert.ToInt32(dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString()),
                        name = drow["PartName"].ToString(),
                        price = Convert.ToInt32(drow["SellPrice"].ToString()),
                        barcode = dt.Rows.Count > 0 ? dt.Rows[0]["PBarCode"].ToString() : "",
                        unit = drow["PUnitCode"].ToString() == "4" ? (byte)81 : (byte)87
                    };
                    dgvPart.CurrentRow.Tag = part1;
                    ShowProductModel(part1, drow["PCode"].ToString());
                }
            }
        }

        /// <summary>
        /// Fills the current row's display cells and moves the current cell to Price; the shown
        /// price is formatted with Utility.ConvertToPrice while the netPLU keeps the integer.
        /// </summary>
        void ShowProductModel(netPLU part1, string PCodeManual)
        {
            dgvPart.CurrentRow.Cells["PCodeManual"].Value = PCodeManual;
            dgvPart.CurrentRow.Cells["PCode"].Value = part1.prod_id;
            dgvPart.CurrentRow.Cells["Price"].Value = Utility.ConvertToPrice(part1.price);
            dgvPart.CurrentRow.Cells["pName"].Value = part1.name;

            dgvPart.CurrentCell = dgvPart.CurrentRow.Cells["Price"];
        }

        /// <summary>
        /// Removal by memory number is handled by FrmGetMemoryNumberForRemove, given the shared
        /// driver and the scale row.
        /// </summary>
        protected override void btnRemoveSpecial_Click(object sender, EventArgs e)
        {
            FrmGetMemoryNumberForRemove frm = new FrmGetMemoryNumberForRemove(_RadinScale, _ScaleRow);
            frm.ShowDialog();
        }

        /// <summary>
        /// Prints the tagged grid products; with none, it switches to tabPage2 and, after a Yes
        /// answer, reads the list from the scale and prints it through OnGetProductsForPrint.
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            var productList = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as netPLU).ToList();
            if (productList.Count == 0)
            {
                MyMessageBox.Show("لیست خالی است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                partControl.SelectedTab = tabPage2;
                MyMessageBox.Result result = MyMessageBox.Show("آیا کالا ها از ترازو دریافت شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                if (result == MyMessageBox.Result.Yes)
                    ShowPart(OnGetProductsForPrint);
            }
            else
                ShowPrint(productList);
        }

        /// <summary>
        /// Each row's PCodeManual is looked up in dtParts by prod_id, with an empty string when no
        /// row matches. The index from FrmSelectScalePrint picks the A4, A5 or 8 cm template; -1
        /// returns before any template is loaded. The designer opens first when the
        /// IsShowDesignReport setting is on.
        /// </summary>
        void ShowPrint(List<netPLU> ProductList)
        {
            var pnResults = ProductList.Select(p => new ScalePrintRow<string, int, string, string>(
                dtParts.Rows.OfType<DataRow>().Where(k => k["PCode"].ToString() == p.prod_id.ToString()).Select(k => k["PCodeManual"].ToString()).FirstOrDefault() ?? "",
                p.memory,
                p.name,
                Utility.ConvertToPrice(p.price))).ToList();

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

            FrmSelectScalePrint frm = new FrmSelectScalePrint();
            frm.ShowDialog();
            if (frm.Selected == -1)
                return;

            switch (frm.Selected)
            {
                case 0:
                    report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Scale\\ReportA4.mrt");
                    break;

                case 1:
                    report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Scale\\ReportA5.mrt");
                    break;

                case 2:
                    report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Scale\\Report8Cm.mrt");
                    break;
            }

            report.ResetReportMrt();

            report.RegBusinessObject("Data", pnResults);

            if (Settings.Default.IsShowDesignReport)
            {
                report.Design(true);
            }
            Stimulsoft.Report.Dictionary.StiDictionary s = report.Dictionary;
            s.Variables["HeaderPrint"].Value = "کالا های ترازو رادین";
            s.Variables["TarazooName"].Value = _ScaleRow["ScaleName"].ToString();
            s.Variables["TarazooNumber"].Value = _ScaleRow["ScaleNumber"].ToString();
            s.Variables["Date"].Value = Utility.ConvertToPersianDate(DateCls.Now, false);
            // Keeps hours and minutes from TimeOfDay, e.g. 14:07:33.1234 becomes 14:07.
            s.Variables["Time"].Value = DateCls.Now.TimeOfDay.ToString().Substring(0, 5);

            report.Show(true);
        }

        /// <summary>
        /// Prints only entries with a name, then caches the full list and rebuilds the grid, which
        /// repeats the name filter.
        /// </summary>
        private void OnGetProductsForPrint(string scaleName, string scaleIp, List<netPLU> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
               {
                   if (ReceivedProductList.Count > 0 && !isOk)
                       MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                   else if (!isOk)
                   {
                       MyMessageBox.Show(Msg, "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                       return;
                   }

                   ShowPrint(ReceivedProductList.Where(p => p.name != "").ToList());
                   _ProductList = ReceivedProductList;
                   ShowPartInGrid(ReceivedProductList);
               })
            );
        }

        /// <summary>
        /// Uses the cached _ProductList when one exists; otherwise reads from the scale first and
        /// lets OnGetForMoving open the moving dialog.
        /// </summary>
        protected override void MovingPart()
        {
            if (_ProductList == null)
                ShowPart(OnGetForMoving);
            else
                ShowMoving(_ProductList);
        }

        private void ShowMoving(List<netPLU> ProductList)
        {
            FrmGetMemoryForMoving frm = new FrmGetMemoryForMoving(_RadinScale, _ScaleRow);
            frm.ProductModels = ProductList;
            frm.ShowDialog();
        }

        /// <summary>
        /// The moving dialog is modal, so the list is cached and the grid rebuilt only after it
        /// closes.
        /// </summary>
        private void OnGetForMoving(string scaleName, string scaleIp, List<netPLU> ReceivedProductList, bool isOk, string Msg)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                if (ReceivedProductList.Count > 0 && !isOk)
                    MyMessageBox.Show("کالا ها ناقص دریافت شد", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                else if (!isOk)
                {
                    MyMessageBox.Show(Msg, "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return;
                }

                ShowMoving(ReceivedProductList);
                _ProductList = ReceivedProductList;
                ShowPartInGrid(ReceivedProductList);
            })
            );
        }
    }
}
