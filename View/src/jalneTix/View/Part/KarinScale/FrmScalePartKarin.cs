/*
 * Manages the products held by a Karin Wi-Fi scale: on load it attaches to the shared scale object
 * kept in TarazooStatic, then lets the user read memory slots into the hotkey buttons or the grid,
 * send products back, clear or move memory, print the list, and edit the header and footer lines
 * and the scale clock. Most scale operations follow the same order: disable the form, show a
 * progress dialog from a delayed callback, block on a ManualResetEvent until that dialog is shown,
 * set _IsOk false, subscribe a handler, call the scale, then read _IsOk, which only the handler
 * sets true. Handlers that touch controls queue that work with BeginInvoke. The fields _IsOk,
 * _Current and _ProductList carry state between a request and its handler.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using DrabeRix;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.KarinScale
{
    public partial class FrmScalePartKarin : FrmScalePart
    {
        #region Constructor 
        /// <summary>
        /// Shared scale object, cast from TarazooStatic.Tarazoo inside the delayed load callback;
        /// it stays null until that callback runs, which is why FormClosing checks it.
        /// </summary>
        private App_Data.Tarazoo.KarinScale _KarinScale = null;
        /// <summary>
        /// Last product list read from the scale by an all-memory read, a move or a print read;
        /// while it is non-null MovingPart reuses it instead of asking the scale again.
        /// </summary>
        List<ProductModel> _ProductList = null;
        /// <summary>
        /// Descriptor of the header or footer button last pressed; _KarinScale_OnGetHeaderLine
        /// compares its Line with the line the scale reports to decide whether the reply belongs in
        /// its text box.
        /// </summary>
        SendReviceManage _Current = null;
        /// <summary>
        /// InitializeComponent must run before ConfigFrom, because ConfigFrom reads and reparents
        /// controls that InitializeComponent creates.
        /// </summary>
        public FrmScalePartKarin()
        {
            InitializeComponent();
            ConfigFrom();


        }
        /// <summary>
        /// BtnRecive_Click and BtnSend_Click each serve four buttons and read everything they need
        /// from the sender's Tag, so every button gets a SendReviceManage descriptor here.
        /// </summary>
        private void ConfigFrom()
        {
            lblHeader.Text = "مدیــــــریــــت کـــــالا های تـــــــرازو کارین";

            // Receive descriptors hold a ReciveCommand whose {0} is filled with the scale number
            // by String.Format in BtnRecive_Click, and a Line from 1 to 4 that the reply handler
            // matches against the reported line.
            BtnReciveH1.Tag = new SendReviceManage
            {
                Txt = txtHeader1,
                Btn = BtnReciveH1,
                ReciveCommand = "@S{0},I104,A3,D0,$",
                SendCommand = "",
                Description = "تیتر، خط اول",
                Line = 1,
            };
            BtnReciveH2.Tag = new SendReviceManage
            {
                Txt = txtHeader2,
                Btn = BtnReciveH2,
                ReciveCommand = "@S{0},I104,A4,D0,$",
                SendCommand = "",
                Description = "تیتر، خط دوم",
                Line = 2,

            };
            BtnReciveS1.Tag = new SendReviceManage
            {
                Txt = txtFooter1,
                Btn = BtnReciveS1,
                ReciveCommand = "@S{0},I104,A5,D0,$",
                SendCommand = "",
                Description = "پاورقی، خط اول",
                Line = 3,


            };
            BtnReciveS2.Tag = new SendReviceManage
            {
                Txt = txtFooter2,
                Btn = BtnReciveS2,
                ReciveCommand = "@S{0},I104,A6,D0,$",
                SendCommand = "",
                Description = "پاورقی، خط دوم",
                Line = 4,
            };
            // Send descriptors leave Line at its default and carry a SendCommand; the text to
            // write goes to SetHeaderLine as a separate argument. The send and receive buttons of
            // a line share one text box, so a received line can be edited and sent back.
            BtnSendH1.Tag = new SendReviceManage
            {
                Txt = txtHeader1,
                Btn = BtnSendH1,
                ReciveCommand = "",
                SendCommand = "@S{0},I105,A3,D",
                Description = "تیتر، خط اول"
            };
            BtnSendH2.Tag = new SendReviceManage
            {
                Txt = txtHeader2,
                Btn = BtnSendH2,
                ReciveCommand = "",
                SendCommand = "@S{0},I105,A4,D",
                Description = "تیتر، خط دوم"
            };
            BtnSendS1.Tag = new SendReviceManage
            {
                Txt = txtFooter1,
                Btn = BtnSendS1,
                ReciveCommand = "",
                SendCommand = "@S{0},I105,A5,D",
                Description = "پاورقی، خط اول"
            };
            BtnSendS2.Tag = new SendReviceManage
            {
                Txt = txtFooter2,
                Btn = BtnSendS2,
                ReciveCommand = "",
                SendCommand = "@S{0},I105,A6,D",
                Description = "پاورقی، خط دوم"
            };
            // tabPage3 is only declared in the designer file; it is created here, added to
            // partControl, and the designer-built header, footer and date controls are moved into
            // it.
            tabPage3 = new System.Windows.Forms.TabPage();
            // SuspendLayout pairs with the ResumeLayout and PerformLayout at the end, so the
            // seventeen Controls.Add calls trigger a single layout pass.
            this.tabPage3.SuspendLayout();
            partControl.Controls.Add(this.tabPage3);
            this.tabPage3.Controls.Add(this.pnlDate);
            this.tabPage3.Controls.Add(this.txtFooter2);
            this.tabPage3.Controls.Add(this.txtFooter1);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.txtHeader2);
            this.tabPage3.Controls.Add(this.txtHeader1);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.BtnSendS2);
            this.tabPage3.Controls.Add(this.BtnSendS1);
            this.tabPage3.Controls.Add(this.BtnSendH2);
            this.tabPage3.Controls.Add(this.BtnSendH1);
            this.tabPage3.Controls.Add(this.BtnReciveS2);
            this.tabPage3.Controls.Add(this.BtnReciveS1);
            this.tabPage3.Controls.Add(this.BtnReciveH2);
            this.tabPage3.Controls.Add(this.BtnReciveH1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(684, 322);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "موارد دلخواه";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();

        }


        #endregion

        #region Event and Functions

        #region Main All Function and Event

        /// <summary>
        /// The connection work runs in a delayed callback, while the part table, buttons and first
        /// grid row are loaded right away. partControl is enabled only through IsConnected, so the
        /// tabs stay unusable until a connection is confirmed.
        /// </summary>
        private void FrmScalePart_Load(object sender, EventArgs e)
        {
            Utility.CreateDealyCallBack(_ =>
            {
                try
                {
                    // Creates the shared scale object for the current type when none exists yet;
                    // the as-cast then gives null if that object is not a KarinScale.
                    if (TarazooStatic.IsNullTarazoo)
                        TarazooStatic.GetByType(TarazooStatic.CurrentType);
                    _KarinScale = TarazooStatic.Tarazoo as App_Data.Tarazoo.KarinScale;
                    // Three cases by IP: unknown scale, subscribe and start it; known and
                    // connected, mark connected at once; known but not connected, subscribe and
                    // wait for the connect event.
                    if (!_KarinScale.IsAny(_ScaleRow["IP"].ToString()))
                    {
                        // Subscribing before StartNewScale lets a connect event raised while the
                        // scale starts reach this form.
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                        _KarinScale.StartNewScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), Convert.ToInt32(_ScaleRow["Port"]),_ScaleRow, true);
                    }
                    else if (_KarinScale.IsConnected(_ScaleRow["IP"].ToString()))
                    {
                        IsConnected();
                    }
                    else
                        _KarinScale.OnConnectKarinClientDelegate += Ks_OnConnectKarinClientDelegate;
                }
                catch (Exception ex) { MyMessageBox.Show("خطا در هنگام اتصال به ترازو\n" + ex.Message + "\n FrmScalePart_Load\nFrmScalePart"); }
            });

            // dtParts is the table ShowPartInGrid searches by PCode to name the products read from
            // the scale.
            dtParts = PartCls.ShowPartInGridForScale();
            ShowButtons();
            AddNewRow(false);
        }

        /// <summary>
        /// Scale IP and port are not checked, so any connect event raised by the shared scale
        /// object marks this form as connected.
        /// </summary>
        private void Ks_OnConnectKarinClientDelegate(string scaleIp, string scalePort)
        {
            IsConnected();
        }

        /// <summary>
        /// Called from the delayed load callback and from the scale's connect event, so the control
        /// changes are queued onto the UI thread with BeginInvoke.
        /// </summary>
        void IsConnected()
        {
            this.BeginInvoke(new Action(() =>
            {
                lblStatus.Text = "وضعیت اتصال : متصل";
                lblStatus.ForeColor = Color.MediumSeaGreen;
                partControl.Enabled = true;
            }));
        }

        /// <summary>
        /// Handler for the 1 to 200 read started by BtnShowPart_Click. Each hotkey button covers
        /// two memory numbers, TextFirst and TextSecond; a product whose MemoryNumber equals one of
        /// them fills Part1 or Part2. Its Name is replaced by the database PartName found through
        /// WorC, or cleared when no row matches. Example: button 5 takes the products at memories
        /// "5" and "35".
        /// </summary>
        private void _KarinScale_OnGetProductFromScale(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            // _IsOk is set before the empty-list check, so ShowPart treats an empty reply as
            // received and shows no failure message.
            _IsOk = true;
            _KarinScale.OnGetProductFromScale -= _KarinScale_OnGetProductFromScale;
            var scaleButtons = FLMain.Controls.OfType<ScaleButtonKarin>().ToList();
            // An empty reply leaves every button as it was.
            if (productList.Count == 0)
            {
                MyMessageBox.Show(@"لیست کالا های دریافتی خالی است");
                return;
            }
            DataTable dt = ScaleCls.GetPartByMemory(productList, _ScaleRow["ScaleCode"].ToString(), WifiScaleType.Karin);
            var listDt = dt.Rows.OfType<DataRow>().ToList();
            foreach (var Sb in scaleButtons)
            {
                var Part = productList.FirstOrDefault(p => p.MemoryNumber == Sb.TextFirst);
                // Products the scale reports with an empty Name are skipped, so the slot keeps its
                // earlier product.
                if (Part != null && Part.Name != "")
                {
                    var row = listDt.FirstOrDefault(p => p["WorC"].ToString() == Part.MemoryNumber);
                    if (row != null)
                        Part.Name = row["PartName"].ToString();
                    else Part.Name = "";
                    Sb.Part1 = Part;

                }
                Part = productList.FirstOrDefault(p => p.MemoryNumber == Sb.TextSecond);
                if (Part != null && Part.Name != "")
                {
                    var row = listDt.FirstOrDefault(p => p["WorC"].ToString() == Part.MemoryNumber);
                    if (row != null)
                        Part.Name = row["PartName"].ToString();
                    else Part.Name = "";
                    Sb.Part2 = Part;

                }
            }
        }
        /// <summary>
        /// Called by the base form once for each hotkey index. Example: i = 3 gives TextFirst "3",
        /// TextSecond "33" and Name "Name3_33". Both texts are used as memory numbers by SelectPart
        /// and by the product mapping, so changing the offset of 30 changes which scale memory the
        /// second half of each button writes.
        /// </summary>
        protected override void CreateBtn(int i, bool Visible)
        {
            var sb = new ScaleButtonKarin();
            sb.FlatAppearance.BorderSize = 3;
            sb.BackColorFirst = Color.White;
            sb.BackColorSecond = Color.ForestGreen;
            sb.TextForColorSecond = Color.White;
            sb.TextFirst = i.ToString();
            sb.TextSecond = (30 + i).ToString();
            sb.Cursor = System.Windows.Forms.Cursors.Hand;
            sb.Name = "Name" + sb.TextFirst + "_" + sb.TextSecond;
            sb.TabIndex = i;
            sb.Visible = Visible;
            sb.ClickAreaFirst += Sb_ClickAreaFirst;
            sb.ClickAreaSecond += Sb_ClickAreaSecond;
            sb.ParentFrm = this;
            this.FLMain.Controls.Add(sb);
        }

        /// <summary>
        /// Selects a product for the button's first memory number; when the dialog is cancelled or
        /// the product is rejected, SelectPart returns null and Part1 is kept.
        /// </summary>
        private void Sb_ClickAreaFirst(ScaleButton Sender, ScaleEventArgs e)
        {
            ScaleButtonKarin sender = Sender as ScaleButtonKarin;
            var pro = SelectPart(Sender.TextFirst);
            if (pro != null)
                sender.Part1 = pro;
        }
        /// <summary>
        /// Opens the part picker for one memory number. The product is rejected when the Code of
        /// any tagged grid row equals the picked row's PCode. Otherwise a ProductModel is built:
        /// PUnitCode "4" gives Weight and any other value Pcs, and BarCode is the first barcode row
        /// or an empty string when there is none.
        /// </summary>
        private ProductModel SelectPart(string pMemoryNumber)
        {
            UCSelectPart frm = new UCSelectPart(_ScaleRow, pMemoryNumber, false);
            frm.ShowDialog();
            if (frm._SelectRow != null)
            {
                var row = frm._SelectRow;
                List<ProductModel> Pro = dgvPart
                .Rows
                .OfType<DataGridViewRow>()
                .Where(p => p.Tag != null)
                .Select(p => p.Tag as ProductModel)
                .ToList();

                string Pcode = row["PCode"].ToString();
                if (Pro.Any(p => p.Code == Pcode.ToString()))
                {
                    MyMessageBox.Show("این کالا قبلا ثبت شده است");
                    return null;
                }
                #region ShowPartBarcode
                var dt2 = PartCls.ShowBarCode(Pcode);
                #endregion
                #region GetData
                var item = new ProductModel()
                {
                    Code = row["PCodeManual"].ToString(),
                    MemoryNumber = pMemoryNumber,
                    Name = row["PartName"].ToString(),
                    Price = row["SellPrice"].ToString(),
                    ScaleName = _ScaleRow["ScaleName"].ToString(),
                    Type = row["PUnitCode"].ToString() == "4" ? ProductType.Weight : ProductType.Pcs,
                    BarCode = dt2.Rows.Count > 0 ? dt2.Rows[0]["PBarCode"].ToString() : ""
                };
                #endregion
                return item;
            }
            else return null;
        }
        /// <summary>
        /// Same as the first area, for the button's second memory number and Part2.
        /// </summary>
        private void Sb_ClickAreaSecond(ScaleButton Sender, ScaleEventArgs e)
        {
            ScaleButtonKarin sender = Sender as ScaleButtonKarin;
            var pro = SelectPart(Sender.TextSecond);
            if (pro != null)
                sender.Part2 = pro;
        }

        /// <summary>
        /// The send button sends the hotkey products; SendPart(false) is the path that sends the
        /// grid rows.
        /// </summary>
        protected override void btnSend_Click(object sender, EventArgs e)
        {
            SendPart(true);
        }
        /// <summary>
        /// isKey true sends both slots of every hotkey button; false sends the tagged grid rows.
        /// The form stays disabled until the background send finishes, and is enabled again at once
        /// when the list is empty.
        /// </summary>
        protected override void SendPart(bool isKey)
        {
            List<ProductModel> listParts = null;
            // The form is disabled before the progress dialog opens and is enabled again either on
            // the empty-list path or from the background send.
            this.Enabled = false;
            FrmShowProgress fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            // The progress dialog is shown modally inside the delayed callback, so this method can
            // go on once the Shown event sets fspShown.
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgress("ارسال کالا ها به ترازو", _KarinScale);
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            // Waits until the delayed callback has shown fsp before the list is built.
            fspShown.WaitOne();
            if (isKey)
            {
                // All first-slot products come first in the list, then all second-slot products;
                // buttons with no product in a slot add nothing.
                listParts = FLMain.Controls.OfType<ScaleButtonKarin>().Where(p => p.Part1 != null).Select(p => p.Part1).ToList();
                listParts.AddRange(FLMain.Controls.OfType<ScaleButtonKarin>().Where(p => p.Part2 != null).Select(p => p.Part2).ToList());
            }
            else
            {
                // Memory numbers typed into the grid are copied into each tagged ProductModel
                // first, so edits in the MemoryNumber cell are what gets sent.
                dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).ToList().ForEach(p =>
                {
                    (p.Tag as ProductModel).MemoryNumber = p.Cells["MemoryNumber"].Value.ToString();
                });
                listParts = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as ProductModel).ToList();
            }
            // On an empty list the progress dialog is closed through its own BeginInvoke, because
            // it runs its modal loop from the delayed callback.
            if (listParts.Count == 0)
            {
                if (fsp != null)
                {
                    fsp.BeginInvoke(new Action(() =>
                    {
                        fsp.Close();
                    }));
                }
                MyMessageBox.Show(@"لسیت ارسالی خالی است");
                this.Enabled = true;
            }
            else
                Utility.CreateDealyCallBack(_ =>
                {
                    // Sending, the memory-limit update and the database insert all run in a second
                    // delayed callback, off the handler that started them.
                    _KarinScale.SendProductListToScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), listParts);
                    int MaxMemeory1 = Convert.ToInt32(_ScaleRow["MaxMemoryNumber"].ToString());
                    // Highest memory number sent; text that does not parse counts as 0. Example:
                    // MaxMemoryNumber 100 and a product at "150" store 170 in the database and in
                    // _ScaleRow, widening the range ShowPart(true) reads.
                    int MaxMemeory2 = listParts.Count > 0 ? listParts.Max(p => { int m; return int.TryParse(p.MemoryNumber, out m) ? m : 0; }) : 0;
                    if (MaxMemeory2 > MaxMemeory1)
                    {
                        ScaleCls.UpdateScaleMaxMemory(Convert.ToInt32(_ScaleRow["ScaleCode"].ToString()), MaxMemeory2 + 20);
                        _ScaleRow["MaxMemoryNumber"] = MaxMemeory2 + 20;
                    }
                    // Records which part sits at which memory for this scale in the database;
                    // Convert.ToInt64 throws a FormatException when a product Code is not numeric.
                    ScaleCls.InsertScalePart(Convert.ToInt32(_ScaleRow["GhorfehCode"]),
                        listParts.Select(p => new ScalePartModel
                        {
                            MemoryNumber = p.MemoryNumber
                            ,
                            PartCode = Convert.ToInt64(p.Code)
                        }).ToList(), Convert.ToInt32(_ScaleRow["ScaleCode"]));

                    // The form is re-enabled with BeginInvoke because this code runs inside the
                    // delayed callback.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.Enabled = true;
                    }));
                });
        }
        /// <summary>
        /// The scale object lives in TarazooStatic beyond this form, so the connect handler is
        /// detached here and a later connect event does not call into a closed form.
        /// </summary>
        protected override void FrmScalePart_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_KarinScale != null)
                _KarinScale.OnConnectKarinClientDelegate -= Ks_OnConnectKarinClientDelegate;
        }

        #endregion

        #region Setting Scale

        /// <summary>
        /// Answering No returns before anything is disabled or sent. Otherwise _IsOk starts false
        /// and only _KarinScale_OnClearAllMemory sets it true, so the check after ClearAllMemory
        /// tells success from failure.
        /// </summary>
        protected override void DeleteAllProduct()
        {

            MyMessageBox.Result r = MyMessageBox.Show(@"آیا تمام کالا ها از ترازو حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (r == MyMessageBox.Result.No) return;

            this.Enabled = false;
            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال حذف کالا ها");
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;
            _KarinScale.OnClearAllMemory += new DrabeRix.Karin.OnClearAllMemoryDelegate(_KarinScale_OnClearAllMemory);
            _KarinScale.ClearAllMemory(_ScaleRow["IP"].ToString(), _ScaleRow["ScaleNumber"].ToString());
            #region ShowResult
            // The handler is removed after the call whether or not it ran; when it did run it has
            // already removed itself.
            _KarinScale.OnClearAllMemory -= _KarinScale_OnClearAllMemory;

            if (!_IsOk)
            {
                // On failure the scale connection is reset before the user is asked to try again.
                _KarinScale.ResetScale(_ScaleRow["IP"].ToString());
                MyMessageBox.Show("حذف انجام نشد ، دوباره تلاش کنید");
                CloseFsp(fsp);
                this.Enabled = true;
            }
            else
            {
                // On success both slots of every hotkey button and all grid rows are cleared to
                // match the emptied scale.
                FLMain.Controls.OfType<ScaleButtonKarin>().ToList().ForEach(p =>
                {
                    p.Part1 = null;
                    p.Part2 = null;
                });
                dgvPart.Rows.Clear();
                CloseFsp(fsp);
                this.Enabled = true;

            }
            #endregion

        }
        /// <summary>
        /// Removes itself, then queues a grid clear plus a blank row on the UI thread. When
        /// DeleteAllProduct runs on the UI thread this queued work runs after it returns, so the
        /// blank row added here outlasts the Rows.Clear there.
        /// </summary>
        private void _KarinScale_OnClearAllMemory(string scaleName, string scaleIp)
        {
            _KarinScale.OnClearAllMemory -= new DrabeRix.Karin.OnClearAllMemoryDelegate(_KarinScale_OnClearAllMemory);
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                dgvPart.Rows.Clear();
                AddNewRow(false);
            }));
            MyMessageBox.Show("حذف تمام کالا ها با موفقیت انجام شد");
        }
        #endregion

        #region Function Getting 

        /// <summary>
        /// شروع دریافت کالا ها از ترازو بر حسب شماره حافظه
        /// </summary>
        private void _KarinScale_OnGetProductFromScaleAllMemory(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            // _IsOk is set at once on the calling thread so ShowPart's check sees it; the list is
            // cached and shown in the grid later on the UI thread.
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                _KarinScale.OnGetProductFromScale -= _KarinScale_OnGetProductFromScaleAllMemory;
                _ProductList = productList;
                ShowPartInGrid(productList);
            }));
        }
        /// <summary>
        /// نشان دادن لیست کالا ها در گرید
        /// </summary>
        private void ShowPartInGrid(List<ProductModel> productList)
        {
            // Products with an empty Name are left out. Each product is matched to dtParts first
            // by its BarCode; failing that the database is asked which PCode sits at that memory
            // number, and on a hit item.Code is replaced with it.
            var list = productList.Where(p => p.Name != "").ToList();
            dgvPart.Rows.Clear();
            foreach (var item in list)
            {
                var row = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == item.BarCode.ToString());
                if (row == null)
                {
                    string r = ScaleCls.GetPartByMemory(item.MemoryNumber, _ScaleRow["ScaleCode"].ToString(), WifiScaleType.Karin);
                    if (r != null)
                    {
                        row = dtParts.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == r);
                        item.Code = r;
                    }
                }
                // Unmatched products still get a row with a "not in database" name but no Tag;
                // sending, printing and the duplicate checks all read only tagged rows, so such
                // rows are ignored by them.
                dgvPart.Rows.Add(
                                item.MemoryNumber, item.Code,
                                row != null ? row["PartName"].ToString() : "در پایگاه داده موجود نیست", item.Price);
                if (row != null)
                {
                    item.Name = row["PartName"].ToString();
                    dgvPart.Rows[dgvPart.RowCount - 1].Tag = item;
                }

            }
            // An empty result leaves one blank row so the grid stays editable.
            if (dgvPart.Rows.Count == 0)
            {
                AddNewRow(false);
            }
        }

        /// <summary>
        /// Reads memories 1 to 200 and places them on the hotkey buttons.
        /// </summary>
        protected override void BtnShowPart_Click(object sender, EventArgs e)
        {
            ShowPart(false, _KarinScale_OnGetProductFromScale);
        }
        /// <summary>
        /// isAll picks the end of the range: 200 or the scale's MaxMemoryNumber. The handler is
        /// subscribed only around GetProductListFromScale, and _IsOk is read right after that call
        /// returns, so only a handler that ran before then counts as success.
        /// </summary>
        private void ShowPart(bool isAll, DrabeRix.Karin.OnGetProductFromScaleDelegate OnGetProductFromScale)
        {
            this.Enabled = false;
            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال دریافت کالا ها");
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;

            if (!isAll)
            {
                _KarinScale.OnGetProductFromScale += OnGetProductFromScale;
                _KarinScale.GetProductListFromScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), "1", "200");
                _KarinScale.OnGetProductFromScale -= OnGetProductFromScale;
            }

            else
            {
                _KarinScale.OnGetProductFromScale += OnGetProductFromScale;
                _KarinScale.GetProductListFromScale(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), "1", _ScaleRow["MaxMemoryNumber"].ToString());
                _KarinScale.OnGetProductFromScale -= OnGetProductFromScale;

            }

            if (!_IsOk)
            {
                MyMessageBox.Show("کالا ها دریافت نشد دوباره امتحان کنید");
            }
            CloseFsp(fsp);
            this.Enabled = true;
        }
        /// <summary>
        /// Reads every memory up to MaxMemoryNumber into the grid and caches the list for
        /// MovingPart.
        /// </summary>
        protected override void BtnShowAllPart_Click(object sender, EventArgs e)
        {
            ShowPart(true, _KarinScale_OnGetProductFromScaleAllMemory);
        }
        #endregion

        #region Grid Part Edit
        /// <summary>
        /// The grid reuses one editing TextBox for every cell, so old handlers, the digits-only
        /// filter among them, are removed first. Name tells the handlers which column is being
        /// edited.
        /// </summary>
        private void dgvPart_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // RemoveEvents also drops any LostFocus duplicate check left from a MemoryNumber edit.
            RemoveEvents(e.Control);
            e.Control.KeyPress -= Control_Numeric_KeyPress;
            // The current column chooses the handlers: PCodeManual takes digits only and searches
            // by code, pName searches by name, and MemoryNumber takes digits only with a range
            // clamp and a duplicate check.
            if (dgvPart.CurrentCell == dgvPart.CurrentRow.Cells["PCodeManual"])
            {
                e.Control.KeyPress += Control_Numeric_KeyPress;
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
                // The row index is kept in the editor's Tag because Control_LostFocus must skip
                // this row when looking for duplicates.
                e.Control.Tag = dgvPart.CurrentRow.Index;
                e.Control.KeyPress += Control_Numeric_KeyPress;
                e.Control.Name = "MemoryNumber";
                e.Control.KeyDown += Control_KeyDown;
                e.Control.TextChanged += MemoryNumber_TextChanged;
                e.Control.LostFocus += Control_LostFocus;

            }
        }

        /// <summary>
        /// A blank value is allowed. Otherwise the trimmed text is compared with the MemoryNumber
        /// cell of every other row. Example: typing "12" in row 2 while row 0 already holds "12"
        /// clears row 2's cell and selects it.
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (txt.Text == "") return;
            int index = (int)txt.Tag;
            if (dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Index != index).Any(p => p.Cells["MemoryNumber"].Value.ToString() == txt.Text.Trim()))
            {
                MyMessageBox.Show("شماره حافظه تکراری است");
                dgvPart.Rows[index].Cells["MemoryNumber"].Value = "";
                dgvPart.Rows[index].Cells["MemoryNumber"].Selected = true;
            }
        }

        /// <summary>
        /// Values of 0 or less, or above 6000, are replaced with "6000"; for example "0" and "7000"
        /// both become "6000". The handler is detached while the text is rewritten so the
        /// assignment does not run it again.
        /// </summary>
        private void MemoryNumber_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text != "")
            {
                int r = Convert.ToInt32(txt.Text.Trim());
                if (r <= 0 || r > 6000)
                {
                    txt.TextChanged -= MemoryNumber_TextChanged;
                    txt.Text = "6000";
                    txt.TextChanged += MemoryNumber_TextChanged;
                }
            }
        }
        /// <summary>
        /// Lets through digits and control characters such as Backspace and blocks every other key.
        /// </summary>
        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Enter opens the part picker with no filter.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectPartAll("", false);
            }
        }
        /// <summary>
        /// The first non-empty text opens the picker filtered by that text, by code when editing
        /// PCodeManual and otherwise by name; the handlers are then detached, so later keystrokes
        /// in the same edit do not open it again.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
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
        private void RemoveEvents(Control control)
        {
            control.TextChanged -= Control_TextChanged;
            control.KeyDown -= Control_KeyDown;
            control.LostFocus -= Control_LostFocus;
        }
        /// <summary>
        /// With several parts picked, those whose PCodeManual already matches a tagged row's Code
        /// are skipped, and each of the rest goes into the current row, a new row being added first
        /// whenever the current row already has a code. With one part picked, it fills the current
        /// row unless its PCode equals an existing Code.
        /// </summary>
        protected override void SelectPartAll(string text, bool isCode)
        {
            UCSelectPart frm = new UCSelectPart(_ScaleRow, "", text, isCode, true);
            frm.ShowDialog();
            if (frm._SelectRow != null)
            {
                var groups = dgvPart.Rows.OfType<DataGridViewRow>().Where(p => p.Tag != null).Select(p => p.Tag as ProductModel).ToList();
                if (frm._SelectRows.Count > 0)
                {
                    List<string> IDs = groups.Select(p => p.Code).ToList();
                    List<DataRow> rows = frm._SelectRows.Where(p => !IDs.Contains(p["PCodeManual"].ToString())).ToList();
                    foreach (var row in rows)
                    {
                        if (dgvPart.CurrentRow.Cells["PCodeManual"].Value != null)
                            AddNewRow(false);

                        string Pcode = row["PCode"].ToString();
                        #region ShowPartBarcode
                        var dt2 = PartCls.ShowBarCode(Pcode);
                        #endregion
                        #region GetData
                        var item = new ProductModel()
                        {
                            Code = row["PCodeManual"].ToString(),
                            MemoryNumber = dgvPart.CurrentRow.Cells["MemoryNumber"].Value.ToString(),
                            Name = row["PartName"].ToString(),
                            Price = row["SellPrice"].ToString(),
                            ScaleName = _ScaleRow["ScaleName"].ToString(),
                            Type = row["PUnitCode"].ToString() == "4" ? ProductType.Weight : ProductType.Pcs,
                            BarCode = dt2.Rows.Count > 0 ? dt2.Rows[0]["PBarCode"].ToString() : ""
                        };
                        #endregion
                        ShowProductModel(item);
                        dgvPart.CurrentRow.Tag = item;
                    }
                }
                else
                {
                    // Converting through Convert.ToInt32 strips leading zeros, so "007" is stored
                    // as "7".
                    string strMemory = Convert.ToInt32(dgvPart.CurrentRow.Cells["MemoryNumber"].Value).ToString();
                    var row = frm._SelectRow;
                    #region CheckSelect
                    string Pcode = row["PCode"].ToString();
                    if (groups.Any(p => p.Code == Pcode.ToString()))
                    {
                        MyMessageBox.Show("این کالا قبلا ثبت شده است");
                        return;
                    }
                    #endregion
                    #region ShowPartBarcode
                    var dt2 = PartCls.ShowBarCode(Pcode);
                    #endregion
                    #region GetData
                    var item = new ProductModel()
                    {
                        Code = row["PCodeManual"].ToString(),
                        MemoryNumber = strMemory,
                        Name = row["PartName"].ToString(),
                        Price = row["SellPrice"].ToString(),
                        ScaleName = _ScaleRow["ScaleName"].ToString(),
                        Type = row["PUnitCode"].ToString() == "4" ? ProductType.Weight : ProductType.Pcs,
                        BarCode = dt2.Rows.Count > 0 ? dt2.Rows[0]["PBarCode"].ToString() : ""
                    };
                    #endregion
                    dgvPart.CurrentRow.Tag = item;
                    ShowProductModel(item);
                }
            }
        }

        /// <summary>
        /// Writes code, formatted price and name into the current row, then moves the current cell
        /// to Price.
        /// </summary>
        private void ShowProductModel(ProductModel part1)
        {
            dgvPart.CurrentRow.Cells["PCodeManual"].Value = part1.Code;
            dgvPart.CurrentRow.Cells["Price"].Value = part1.Price.ConvertToPrice();
            dgvPart.CurrentRow.Cells["pName"].Value = part1.Name;
            dgvPart.CurrentCell = dgvPart.CurrentRow.Cells["Price"];
        }
        #endregion

        #region Remove 
        /// <summary>
        /// Removing single memories is handled entirely by FrmGetMemoryNumberForRemove, which gets
        /// the scale object and the scale row.
        /// </summary>
        protected override void btnRemoveSpecial_Click(object sender, EventArgs e)
        {
            FrmGetMemoryNumberForRemove frm = new FrmGetMemoryNumberForRemove(_KarinScale, _ScaleRow);
            frm.ShowDialog();
        }
        #endregion

        #region Print Scale Product

        /// <summary>
        /// Prints the tagged grid rows. When there are none it switches to tabPage2 and, if the
        /// user agrees, reads every memory from the scale and prints through OnGetProductsForPrint.
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            List<ProductModel> ProductList = dgvPart.Rows
                        .OfType<DataGridViewRow>()
                        .Where(p => p.Tag != null)
                        .Select(p => p.Tag as ProductModel).ToList();
            if (ProductList.Count == 0)
            {
                MyMessageBox.Show("لیست خالی است");
                this.partControl.SelectedTab = tabPage2;
                MyMessageBox.Result r = MyMessageBox.Show(@"آیا کالا ها از ترازو دریافت شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                if (r == MyMessageBox.Result.Yes)
                    ShowPart(true, OnGetProductsForPrint);
                return;
            }
            ShowPrint(ProductList);
        }
        private void ShowPrint(List<ProductModel> ProductList)
        {
            #region Create List Model For Report
            // Flattens the products to code, memory number, name and formatted price for the
            // report's "Data" source.
            var list = ProductList
                   .Select(p => new { p.Code, p.MemoryNumber, p.Name, Price = p.Price.ConvertToPrice() })
                   .ToList();
            #endregion
            StiReport report = new StiReport();
            FrmSelectScalePrint frm = new FrmSelectScalePrint();
            frm.ShowDialog();
            // A Selected of -1 means the choice dialog was dismissed; 0, 1 and 2 pick the A4, A5
            // and 8 cm layouts from the Report\Scale folder beside the executable.
            if (frm.Selected == -1)
                return;
            switch (frm.Selected)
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
            report.ResetReportMrt();
            report.RegBusinessObject("Data", list);
            #region Regester Variable For Report
            // With the design setting on, the designer opens before the variables below are filled
            // in.
            if (Properties.Settings.Default.IsShowDesignReport)
            {
                report.Design(true);

            }
            var dicrionaryReport = report.Dictionary;
            dicrionaryReport.Variables["HeaderPrint"].Value = "کالا های ترازو کارین";
            dicrionaryReport.Variables["TarazooName"].Value = _ScaleRow["ScaleName"].ToString();
            dicrionaryReport.Variables["TarazooNumber"].Value = _ScaleRow["ScaleNumber"].ToString();
            dicrionaryReport.Variables["Date"].Value = DateCls.Now.ConvertToPersianDate(false);
            // The first five characters of the TimeSpan text are hours and minutes; for example
            // "14:05:33.1234567" gives "14:05".
            dicrionaryReport.Variables["Time"].Value = DateCls.Now.TimeOfDay.ToString().Substring(0, 5);
            #endregion
            report.Show(true);

        }

        /// <summary>
        /// Prints the named products from a full memory read, then caches the list and shows it in
        /// the grid, all on the UI thread.
        /// </summary>
        private void OnGetProductsForPrint(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                _KarinScale.OnGetProductFromScale -= OnGetForMoving;
                ShowPrint(productList.Where(p => p.Name != "").ToList());
                _ProductList = productList;
                ShowPartInGrid(productList);
            }));
        }
        #endregion

        #region Setting Personal

        /// <summary>
        /// _Current is set before subscribing, so the reply handler can tell whether an incoming
        /// line belongs to this button.
        /// </summary>
        private void BtnRecive_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            SendReviceManage _Srm = (sender as Button).Tag as SendReviceManage;
            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال دریافت " + _Srm.Description);
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;
            _Current = _Srm;
            _KarinScale.OnGetHeaderLine += _KarinScale_OnGetHeaderLine;
            _KarinScale.GetHeaderLine(_ScaleRow["IP"].ToString(), String.Format(_Srm.ReciveCommand, _ScaleRow["ScaleNumber"].ToString()));
            #region ShowResult

            if (!_IsOk)
            {
                MyMessageBox.Show(_Srm.Description + " دریافت نشد");
            }
            CloseFsp(fsp);
            this.Enabled = true;
            #endregion
        }
        /// <summary>
        /// _IsOk is set for any reply, but the text box is filled and the handler removed only when
        /// the reported line equals _Current.Line; a reply for another line leaves the handler
        /// subscribed.
        /// </summary>
        private void _KarinScale_OnGetHeaderLine(string scaleName, string scaleIp, string headerLine, int Line)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                if (_Current.Line == Line)
                {
                    _KarinScale.OnGetHeaderLine -= _KarinScale_OnGetHeaderLine;
                    _Current.Txt.Text = headerLine;
                }
            }));
        }
        /// <summary>
        /// Writes the text box's text with the formatted send command; no reply handler is
        /// subscribed and _IsOk is not checked, so the progress dialog closes as soon as
        /// SetHeaderLine returns.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            SendReviceManage _Srm = (sender as Button).Tag as SendReviceManage;
            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال ارسال " + _Srm.Description);
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;
            _Current = _Srm;
            _KarinScale.SetHeaderLine(_ScaleRow["IP"].ToString(),
                String.Format(_Srm.SendCommand, _ScaleRow["ScaleNumber"].ToString()),
                _Srm.Txt.Text);
            CloseFsp(fsp);
            this.Enabled = true;
        }
        /// <summary>
        /// Reads the scale's clock; _IsOk becomes true only when _KarinScale_OnGetDateTime runs
        /// during GetDateTime.
        /// </summary>
        private void BtnReciveDT_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال دریافت تاریخ و ساعت");
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;
            _KarinScale.OnGetDateTime += _KarinScale_OnGetDateTime;
            _KarinScale.GetDateTime(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString());

            #region Show

            if (!_IsOk)
            {
                MyMessageBox.Show("تاریخ و ساعت دریافت نشد");
            }
            CloseFsp(fsp);
            this.Enabled = true;
            #endregion
        }

        /// <summary>
        /// The reply is split at its first space into a date part and a time part. The date part
        /// gets a "13" prefix when its first character is '9' and "14" otherwise, before going into
        /// txtDate. The time part must have three colon-separated numbers; for example "14:05:09"
        /// gives 14, 5 and 9.
        /// </summary>
        private void _KarinScale_OnGetDateTime(string scaleName, string scaleIp, string dateTime)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                _KarinScale.OnGetDateTime -= _KarinScale_OnGetDateTime;
                string Date1 = dateTime.Substring(0, dateTime.IndexOf(' '));
                txtDate.Text = (Date1[0] == '9' ? "13" : "14") + Date1;
                var date = Utility.ConvertPersianToDateTime(txtDate.Text);
                string[] time1 = dateTime.Substring(dateTime.IndexOf(' ') + 1).Split(':');
                timePicker.Value = new DateTime(date.Year, date.Month, date.Day, Convert.ToInt32(time1[0]), Convert.ToInt32(time1[1]), Convert.ToInt32(time1[2]));
            }));
        }

        /// <summary>
        /// Sends txtDate's text, an underscore and the picker's time as zero-padded hours and
        /// minutes; for example 9:05 becomes "09:05". Seconds are not sent.
        /// </summary>
        private void BtnSendDT_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            FrmShowProgressSimple fsp = null;
            System.Threading.ManualResetEvent fspShown = new System.Threading.ManualResetEvent(false);
            Utility.CreateDealyCallBack(_ =>
            {
                fsp = new FrmShowProgressSimple("در حال ارسال تاریخ و ساعت");
                fsp.Shown += (s, a) => fspShown.Set();
                fsp.ShowDialog();
            });
            fspShown.WaitOne();
            _IsOk = false;
            var time = txtDate.Text + "_" +
                 (timePicker.Value.TimeOfDay.Hours >= 10 ? timePicker.Value.TimeOfDay.Hours.ToString() : "0" + timePicker.Value.TimeOfDay.Hours.ToString()) + ":" +
                 (timePicker.Value.TimeOfDay.Minutes >= 10 ? timePicker.Value.TimeOfDay.Minutes.ToString() : "0" + timePicker.Value.TimeOfDay.Minutes.ToString());

            _KarinScale.OnSetDateTime += _KarinScale_OnSetDateTime;
            _KarinScale.SetDateTime(_ScaleRow["ScaleNumber"].ToString(), _ScaleRow["IP"].ToString(), time);
            #region Show
            if (!_IsOk)
            {
                MyMessageBox.Show("تاریخ و ساعت ثبت نشد");
            }
            CloseFsp(fsp);
            this.Enabled = true;
            #endregion


        }

        /// <summary>
        /// Only marks success; BtnSendDT_Click reads the flag after SetDateTime returns.
        /// </summary>
        private void _KarinScale_OnSetDateTime(string scaleName, string scaleIp, string DateTime)
        {
            _IsOk = true;

        } 
        #endregion
        #region Move Part For Scale

        private void btnMoving_Click(object sender, EventArgs e)
        {
            MovingPart();
        }
        /// <summary>
        /// Without a cached list, every memory is read first and OnGetForMoving opens the move
        /// dialog; otherwise the cached list is used at once.
        /// </summary>
        protected override void MovingPart()
        {
            if (_ProductList == null)
                ShowPart(true, OnGetForMoving);
            else
                ShowMoving(_ProductList);

        }

        /// <summary>
        /// The move dialog receives the scale object, the scale row and the product list, and does
        /// the moving itself.
        /// </summary>
        private void ShowMoving(List<ProductModel> ProductList)
        {
            Moving.FrmGetMemoryForMoving frm = new Moving.FrmGetMemoryForMoving(_KarinScale, _ScaleRow);
            frm.ProductModels = ProductList;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the move dialog with the fresh list, then caches it and refreshes the grid, all
        /// queued onto the UI thread.
        /// </summary>
        private void OnGetForMoving(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            _IsOk = true;
            this.BeginInvoke(new Action(() =>
            {
                _KarinScale.OnGetProductFromScale -= OnGetForMoving;

                ShowMoving(productList);
                _ProductList = productList;
                ShowPartInGrid(productList);
            }));
        }
        #endregion  
        #endregion

    }
}
