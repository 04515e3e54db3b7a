/*
 * A modal dialog for editing the stored prices of one part: last buy, sale, last sell, five tier
 * prices, consumer price and the date of the change. Load reads the part's price row into dtprice
 * and fills the boxes as formatted text while the change handlers are detached. It then attaches a
 * shared TextChanged handler that compares every box with that row and sets ischanged. Save picks
 * ChangeDate: the typed date when ischanged is set, otherwise the stored change date or a fallback
 * date from a query. It asks for confirmation when the consumer price is below the sale price,
 * then writes everything through PartCls.UpdatePrices and closes. When a scale is in use and the
 * part is on it, a MahakMDS scale gets a progress dialog on a delayed callback while the form is
 * disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using Controller;
using View;
using System.Threading;
using jalneTix.View.Part.KarinScale;
using System.Net.NetworkInformation;
namespace jalneTix.View.Part
{
    public class FrmChangePartPrice : Form
    {
        private long _AvgBuyPrice;
        private long _LastBuyPrice;
        private long _LastSellPrice;
        private long _SellPrice;
        private long _Price1;
        private long _Price2;
        /// <summary>
        /// Read by btnUp_Save_Click to decide whether the typed date or the stored date becomes
        /// ChangeDate.
        /// </summary>
        bool ischanged = false;
        /// <summary>
        /// Stays null until the date box holds ten characters or a save assigns it. Both branches
        /// of the save handler assign it before UpdatePart passes it on, so a value set by
        /// txtDate_TextChanged is replaced on save.
        /// </summary>
        DateTime? ChangeDate = null;
        private string _PName;
        /// <summary>
        /// Exposes _isSave to the caller.
        /// </summary>
        public int IsSave
        {
            set
            {
                _isSave = value;
            }
            get
            {
                return _isSave;
            }

        }


        /// <summary>
        /// The permission check runs after InitializeComponent. _PCode and _PName are stored for
        /// load, which uses them for the price query and the header.
        /// </summary>
        public FrmChangePartPrice(string PCode, string PName)
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.F11InShowPartChangePriceUpdate, null, btnUp_Save, null, this);

            // Load reads _PCode only when the form is shown, after the constructor has returned,
            // so storing it here still comes before the price query.
            this._PCode = PCode;
            this._PName = PName;
        }


        /// <summary>
        /// Part code used only by ShowSelectedPart. Load and save use _PCode instead.
        /// </summary>
        string _PCodeUpdate = "-1";
        /// <summary>
        /// Holds the loaded price row. Both the change handler and save read its row 0, so it must
        /// be filled before either of them runs.
        /// </summary>
        DataTable dtprice = null;
        string PCode = "1";



        /// <summary>
        /// Fills the five tier captions from the stored label names, in row order, rows 0 to 4
        /// mapped to price 1 to 5. An empty table leaves the designer captions.
        /// </summary>
        private void ShowLabelPrice()
        {
            DataTable dttt1 = PartCls.ShowLabelPrice();
            // Once any row is present, indexes 0 to 4 are all read, so the table is expected to
            // hold five rows.
            if (dttt1.Rows.Count > 0)
            {
                lblLabel1.Text = dttt1.Rows[0]["LabelName"].ToString();
                lblLabel2.Text = dttt1.Rows[1]["LabelName"].ToString();
                lblLabel3.Text = dttt1.Rows[2]["LabelName"].ToString();
                lblLabel4.Text = dttt1.Rows[3]["LabelName"].ToString();
                lblLabel5.Text = dttt1.Rows[4]["LabelName"].ToString();
            }
        }

        /// <summary>
        /// F3 saves from anywhere in the form. Enter walks focus through sale price, consumer
        /// price, then price 1 to 5, and finally the save button. Any other key goes only to the
        /// shared shortcut handler and does not reach the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 is handled first and returns true, so no control also receives the key.
            if (keyData == Keys.F3)
            {
                btnUp_Save.PerformClick();
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                string focusedctrlname = Utility.GetFocusedControl().Name;
                // When a control whose name contains "save" has focus, Enter goes to the base
                // handler so the button itself is activated.
                if (Utility.GetFocusedControl().Name.ToLower().Contains("save"))
                    return base.ProcessCmdKey(ref msg, keyData);
                // Each match moves focus one step along the chain. A focused box outside the
                // chain, such as txtDate, gets no focus move, and Enter simply falls through to
                // base processing.
                if (Utility.GetFocusedControl().Name == txtSellPrice.Name)
                    txtCustomerPrice.Focus();
                else if (Utility.GetFocusedControl().Name == txtCustomerPrice.Name)
                    txtPrice1.Focus();
                else if (Utility.GetFocusedControl().Name == txtPrice1.Name)
                    txtPrice2.Focus();
                else if (Utility.GetFocusedControl().Name == txtPrice2.Name)
                    txtPrice3.Focus();
                else if (Utility.GetFocusedControl().Name == txtPrice3.Name)
                    txtPrice4.Focus();
                else if (Utility.GetFocusedControl().Name == txtPrice4.Name)
                    txtPrice5.Focus();
                else if (Utility.GetFocusedControl().Name == txtPrice5.Name)
                    btnUp_Save.Focus();

            }
            else
                return Interfaces.DefaultShortCuts(keyData, "");
            // Reached only for Enter. After any focus move, the key still goes on to base
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);

        }
        DataTable dtPCode = new DataTable();
        int _isSave = 0;
        int check = 0;
        /// <summary>
        /// Overwritten by the constructor's PCode argument, which load and save use as the part
        /// key.
        /// </summary>
        string _PCode = "0";
        /// <summary>
        /// Load order matters. UI settings and labels come first, then the price row for _PCode is
        /// read, then the boxes are filled, and only then are the handlers wired.
        /// </summary>
        private void FrmPart_Load(object sender, EventArgs e)
        {
            // Runs before the handlers are detached, so the formatting it sets on the boxes is
            // already in place when the loaded text arrives.
            UISetting();
            // Handlers are detached while the boxes are filled from the database so that loading
            // does not mark the form as changed. They are attached again once every box holds its
            // loaded value.
            txtPrice1.TextChanged -= txtPrice1_TextChanged;
            txtPrice2.TextChanged -= txtPrice1_TextChanged;
            txtPrice3.TextChanged -= txtPrice1_TextChanged;
            txtPrice4.TextChanged -= txtPrice1_TextChanged;
            txtPrice5.TextChanged -= txtPrice1_TextChanged;
            txtSellPrice.TextChanged -= txtPrice1_TextChanged;
            txtLastSellPrice.TextChanged -= txtPrice1_TextChanged;
            txtLastBuyPrice.TextChanged -= txtPrice1_TextChanged;
            txtCustomerPrice.TextChanged -= txtPrice1_TextChanged;
            txtDate.TextChanged -= txtDate_TextChanged;
            // The header joins a fixed caption with _PName.
            lblheader.Text = "تغییر قیمت :" + _PName;
            ShowLabelPrice();
            dtprice = new DataTable();
            // Every field below reads row 0, so the query is expected to return a row for this
            // code. A DBNull price is shown as "0".
            dtprice = PartCls.ShowPricesInForm(_PCode);
            // When lastbuyprice is DBNull, its ToString() is an empty string, which differs from
            // "0", so the first test passes and avgbuyprice is shown instead. Any non-null last
            // buy price, including 0, is shown as it is.
            txtLastBuyPrice.Text = (dtprice.Rows[0]["lastbuyprice"].ToString() != "0" && dtprice.Rows[0]["lastbuyprice"] == DBNull.Value) ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["avgbuyprice"].ToString())) :
                Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["lastbuyprice"].ToString()));
            // Each remaining box follows one rule: DBNull is shown as "0", and any stored number
            // is passed through ConvertToPrice.
            txtLastSellPrice.Text = dtprice.Rows[0]["lastsellprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["lastsellprice"].ToString())) : "0";
            txtPrice1.Text = dtprice.Rows[0]["price1"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price1"].ToString())) : "0";
            txtPrice2.Text = dtprice.Rows[0]["price2"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price2"].ToString())) : "0";
            txtPrice3.Text = dtprice.Rows[0]["price3"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price3"].ToString())) : "0";
            txtPrice4.Text = dtprice.Rows[0]["price4"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price4"].ToString())) : "0";
            txtPrice5.Text = dtprice.Rows[0]["price5"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price5"].ToString())) : "0";
            txtSellPrice.Text = dtprice.Rows[0]["sellprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["sellprice"].ToString())) : "0";
            txtCustomerPrice.Text = dtprice.Rows[0]["customerprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["customerprice"].ToString())) : "0";
            // A stored change date is shown as a Persian date. If there is none, today's date is
            // shown.
            txtDate.Text = !(dtprice.Rows[0]["DateChangePrice"] == DBNull.Value || dtprice.Rows[0]["DateChangePrice"]==null) ? Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dtprice.Rows[0]["DateChangePrice"]),false) : Controller.Utility.ConvertToPersianDate(DateTime.Now,false);
            txtLastBuyPrice.Focus();
            // Reattached only after all values are in place. From here on, any edit is compared
            // against the loaded row.
            txtPrice1.TextChanged += txtPrice1_TextChanged;
            txtPrice2.TextChanged += txtPrice1_TextChanged;
            txtPrice3.TextChanged += txtPrice1_TextChanged;
            txtPrice4.TextChanged += txtPrice1_TextChanged;
            txtPrice5.TextChanged += txtPrice1_TextChanged;
            txtSellPrice.TextChanged += txtPrice1_TextChanged;
            txtLastSellPrice.TextChanged += txtPrice1_TextChanged;
            txtLastBuyPrice.TextChanged += txtPrice1_TextChanged;
            txtCustomerPrice.TextChanged += txtPrice1_TextChanged;
            txtDate.TextChanged += txtDate_TextChanged;
            // A closed fiscal year disables saving after the values are displayed, so the prices
            // can still be viewed.
            if (Properties.Settings.Default.Polomp_salemai)
            {
                btnUp_Save.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است");
            }

        }

		/// <summary>
		/// The date is converted only once the masked text is complete, ten characters such as
		/// "1399/09/08". Partial input leaves ChangeDate unchanged.
		/// </summary>
		void txtDate_TextChanged(object sender, EventArgs e)
		{
            if (txtDate.Text.Length == 10)
            {
                // txtDate has its own handler and is not watched by txtPrice1_TextChanged. Editing
                // only the date therefore leaves ischanged false, and save then uses the stored
                // date.
                ChangeDate = Utility.ConvertPersianToDateTime(txtDate.Text);
            }
		}

        /// <summary>
        /// Shared TextChanged handler for every price box. It compares each box's text with the
        /// same formatted value that load put there, and sets ischanged on the first mismatch. It
        /// never clears the flag, so typing a value back to its original still counts as a change.
        /// </summary>
        void txtPrice1_TextChanged(object sender, EventArgs e)
        {
            // dtprice is null until load has fetched the row. This guard covers any event fired
            // before then.
            if (dtprice != null)
                if (txtLastBuyPrice.Text != (dtprice.Rows[0]["lastbuyprice"] == DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["avgbuyprice"].ToString())) :
                Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["lastbuyprice"].ToString()))))
                {
                    // The last buy test uses the same avgbuyprice fallback as load. An untouched
                    // box whose last buy price is DBNull therefore matches its loaded text.
                    ischanged = true;
                }
                else if (txtLastSellPrice.Text != (dtprice.Rows[0]["lastsellprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["lastsellprice"].ToString())) : "0"))
                {
                    // Every event checks all the boxes, not only the sender. The first box in this
                    // order that differs sets the flag.
                    ischanged = true;
                }
                else if (txtPrice1.Text != (dtprice.Rows[0]["price1"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price1"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtPrice2.Text != (dtprice.Rows[0]["price2"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price2"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtPrice3.Text != (dtprice.Rows[0]["price3"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price3"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtPrice4.Text != (dtprice.Rows[0]["price4"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price4"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtPrice5.Text != (dtprice.Rows[0]["price5"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["price5"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtSellPrice.Text != (dtprice.Rows[0]["sellprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["sellprice"].ToString())) : "0"))
                {
                    ischanged = true;
                }
                else if (txtCustomerPrice.Text != (dtprice.Rows[0]["customerprice"] != DBNull.Value ? Controller.Utility.ConvertToPrice(Convert.ToInt64(dtprice.Rows[0]["customerprice"].ToString())) : "0"))
                {
                    ischanged = true;
                }
        }

        /// <summary>
        /// Reads sale and consumer price before deciding the date. The date must be settled before
        /// UpdatePart, because UpdatePart passes ChangeDate straight to PartCls.UpdatePrices.
        /// </summary>
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            // Both values are parsed from comma-formatted text and are used only for the
            // consumer-versus-sale comparison below. UpdatePart parses the boxes again itself.
            var sellprice = Controller.Utility.ConvertCommaToPrice(txtSellPrice.Text);
            var customerprice = Controller.Utility.ConvertCommaToPrice(txtCustomerPrice.Text);
            // When any price was edited, the date typed in txtDate is used.
            if (ischanged)
            {
                // Uses the date box text exactly as it stands at save time.
                ChangeDate = Utility.ConvertPersianToDateTime(txtDate.Text);
            }
            else
            {
                // The fallback date is read from the sanad row with scode 2 and cast to datetime.
                // This query runs whenever this branch is taken, even when a stored change date
                // exists.
                string query2 = "select cast([Date] as datetime) as Date from sanad where scode=2";
                DataTable dt = Connection.ExecuteMyQuery(query2, null);
                // Example: if DateChangePrice is DBNull, ChangeDate takes dt.Rows[0]["Date"]. If a
                // date is stored, that date is kept and the query result goes unused.
                ChangeDate = dtprice.Rows[0]["DateChangePrice"] != DBNull.Value ? Convert.ToDateTime(dtprice.Rows[0]["DateChangePrice"]) : Convert.ToDateTime(dt.Rows[0]["Date"]);
            }
            // A consumer price below the sale price needs an explicit Yes. Answering No skips
            // UpdatePart and leaves the dialog open with the entered values.
            if (customerprice < sellprice)
            {
                // Equal prices pass without a question. With sale 1000, a consumer price of 1000
                // goes straight to UpdatePart, while 900 asks first.
                if (MyMessageBox.Show("قیمت مصرف کننده کمتر از قیمت فروش ثبت شود ؟", "خطا",
                    MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    UpdatePart();
            }
            else
                UpdatePart();

            // The scale step runs after the save branch, whether or not UpdatePart was called.
            if (Properties.Settings.Default.IsUseTarazoo)
            {
                // This check still runs after UpdatePart has closed the form, because Close does
                // not end the current handler.
                if (ScaleCls.IsPartOnScale(_PCode))
                {
                    var r = MyMessageBox.Show("این کالا روی ترازو ارسال شده آیا قیمت روی ترازو تغییر کند؟", "سوال",
                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.OK);
                    // Stops here, without touching the scale, when the answer is No.
                    if (r == MyMessageBox.Result.No) return;
                    // Only a MahakMDS scale gets the progress dialog. Any other scale type falls
                    // through without further action.
                    var mahak = TarazooStatic.Tarazoo as MahakMDS;
                    if (mahak != null)
                    {
                        // The form is disabled while the progress dialog is shown through the
                        // delayed callback. This keeps input from reaching the form behind it.
                        this.Enabled = false;
                        FrmShowProgress f = null;
                        f = new FrmShowProgress("ارسال کالا ها به ترازو", mahak);
                        Utility.CreateDealyCallBack(obj =>
                        {
                            f.ShowDialog();
                            // By the time the progress dialog returns, the form may already be
                            // closed. The handle is checked first, and BeginInvoke moves the
                            // re-enable back onto the form's thread.
                            if (this.IsHandleCreated)
                                this.BeginInvoke(new Action(() => this.Enabled = true));
                        });

                        // Gives the delayed callback a short head start before the part row is
                        // read.
                        Thread.Sleep(100);
                        DataRow p = PartCls.ShowPartByPCode(_PCode).Rows[0];
                    }

                }
            }
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            // btnReturn is also the form's CancelButton, so Escape reaches this handler too.
            this.Close();
        }

        /// <summary>
        /// Applies the permission check to the save button and the shared look. It also sets
        /// zero-filled price formatting on the listed boxes.
        /// </summary>
        private void UISetting()
        {
            // A second permission check on the save button, run at load time after the one in the
            // constructor.
            Utility.CheckPermission(Enums.PermissionType.Part, btnUp_Save, null, this);
            Interfaces.GlobalInterface(this);
            // Only these five boxes get zero-filled formatting. txtPrice3 to txtPrice5 and
            // txtCustomerPrice are left as the designer set them.
            ExtentionFunctions.TxtPriceWithZero(txtPrice2);
            ExtentionFunctions.TxtPriceWithZero(txtPrice1);
            ExtentionFunctions.TxtPriceWithZero(txtSellPrice);
            ExtentionFunctions.TxtPriceWithZero(txtLastSellPrice);
            ExtentionFunctions.TxtPriceWithZero(txtLastBuyPrice);

        }
        /// <summary>
        /// Clears any error marks shown on the form.
        /// </summary>
        private void ShowMax()
        {
            errorProvider1.Clear();


        }

        /// <summary>
        /// Reloads sale, tier 1 and 2, and last sell and last buy prices from the part found by
        /// _PCodeUpdate. It also refreshes dtPCode for the same code.
        /// </summary>
        private void ShowSelectedPart()
        {
            DataTable dtable;
            // Reads the part row and the code list for _PCodeUpdate. Both are read at row 0 or
            // stored without any row-count check.
            dtable = PartCls.ShowPartByPCode1(_PCodeUpdate);
            dtPCode = PartCls.ShowPCodes(_PCodeUpdate);
            // Only sale, tiers 1 and 2, last sell and last buy are refreshed here, using the
            // string form of ConvertToPrice. Tiers 3 to 5, the consumer price and the date are
            // left unchanged.
            txtSellPrice.Text = Controller.Utility.ConvertToPrice(dtable.Rows[0]["SellPrice"].ToString());
            txtPrice1.Text = Controller.Utility.ConvertToPrice(dtable.Rows[0]["Price1"].ToString());
            txtPrice2.Text = Controller.Utility.ConvertToPrice(dtable.Rows[0]["Price2"].ToString());
            txtLastSellPrice.Text = Controller.Utility.ConvertToPrice(dtable.Rows[0]["LastSellPrice"].ToString());
            txtLastBuyPrice.Text = Controller.Utility.ConvertToPrice(dtable.Rows[0]["LastBuyPrice"].ToString());


        }


        /// <summary>
        /// Writes all prices in one call: last buy, sale, last sell, tiers 1 to 5, consumer price
        /// and ChangeDate. The comma-formatted text is turned back into numbers. The dialog closes
        /// right after.
        /// </summary>
        private void UpdatePart()
        {

            // The first three boxes are trimmed before conversion, and the tier and consumer boxes
            // are passed as typed.
            PartCls.UpdatePrices(this._PCode, Controller.Utility.ConvertCommaToPrice(txtLastBuyPrice.Text.Trim()), Controller.Utility.ConvertCommaToPrice(txtSellPrice.Text.Trim()), Controller.Utility.ConvertCommaToPrice(txtLastSellPrice.Text.Trim()),
                Controller.Utility.ConvertCommaToPrice(txtPrice1.Text), Controller.Utility.ConvertCommaToPrice(txtPrice2.Text), Controller.Utility.ConvertCommaToPrice(txtPrice3.Text), Controller.Utility.ConvertCommaToPrice(txtPrice4.Text), Controller.Utility.ConvertCommaToPrice(txtPrice5.Text),Controller.Utility.ConvertCommaToPrice(txtCustomerPrice.Text),ChangeDate);

            // Close runs after UpdatePrices returns. Control then goes back to btnUp_Save_Click,
            // which continues with the scale step.
            this.Close();


        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the error provider, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The TextChanged handlers attached here are the ones load detaches and
        /// attaches again. The tier captions and the date text "13990908" set here are replaced at
        /// load. CancelButton links Escape to btnReturn. The TabIndex values set the default tab
        /// order, separate from the Enter chain in ProcessCmdKey.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePartPrice));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblheader = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtPrice1 = new System.Windows.Forms.TextBox();
            this.lblLabel1 = new System.Windows.Forms.Label();
            this.txtPrice2 = new System.Windows.Forms.TextBox();
            this.lblLabel2 = new System.Windows.Forms.Label();
            this.txtLastBuyPrice = new System.Windows.Forms.TextBox();
            this.txtLastSellPrice = new System.Windows.Forms.TextBox();
            this.txtSellPrice = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblLa = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPrice5 = new System.Windows.Forms.TextBox();
            this.lblLabel5 = new System.Windows.Forms.Label();
            this.txtPrice4 = new System.Windows.Forms.TextBox();
            this.lblLabel4 = new System.Windows.Forms.Label();
            this.txtPrice3 = new System.Windows.Forms.TextBox();
            this.lblLabel3 = new System.Windows.Forms.Label();
            this.txtCustomerPrice = new System.Windows.Forms.TextBox();
            this.lblL = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblheader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 30);
            this.panel1.TabIndex = 32;
            // 
            // lblheader
            // 
            this.lblheader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblheader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblheader.Location = new System.Drawing.Point(0, 0);
            this.lblheader.Name = "lblheader";
            this.lblheader.Size = new System.Drawing.Size(628, 28);
            this.lblheader.TabIndex = 0;
            this.lblheader.Text = "تغیـیـر قیمــت";
            this.lblheader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleName = ".";
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(326, 31);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(73, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.Image = global::jalneTix.Properties.Resources.save;
            this.btnUp_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_Save.Location = new System.Drawing.Point(249, 31);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(73, 40);
            this.btnUp_Save.TabIndex = 5;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtPrice1
            // 
            this.txtPrice1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice1.Location = new System.Drawing.Point(137, 74);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(175, 30);
            this.txtPrice1.TabIndex = 3;
            this.txtPrice1.Text = "0";
            this.txtPrice1.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblLabel1
            // 
            this.lblLabel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLabel1.Location = new System.Drawing.Point(7, 76);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(124, 24);
            this.lblLabel1.TabIndex = 141;
            this.lblLabel1.Text = "قیمت  1 :";
            this.lblLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice2
            // 
            this.txtPrice2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice2.Location = new System.Drawing.Point(137, 109);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new System.Drawing.Size(175, 30);
            this.txtPrice2.TabIndex = 4;
            this.txtPrice2.Text = "0";
            this.txtPrice2.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblLabel2
            // 
            this.lblLabel2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLabel2.Location = new System.Drawing.Point(7, 112);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(124, 24);
            this.lblLabel2.TabIndex = 150;
            this.lblLabel2.Text = "قیمت  1 :";
            this.lblLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLastBuyPrice
            // 
            this.txtLastBuyPrice.Enabled = false;
            this.txtLastBuyPrice.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtLastBuyPrice.Location = new System.Drawing.Point(444, 115);
            this.txtLastBuyPrice.Name = "txtLastBuyPrice";
            this.txtLastBuyPrice.ReadOnly = true;
            this.txtLastBuyPrice.Size = new System.Drawing.Size(175, 30);
            this.txtLastBuyPrice.TabIndex = 0;
            this.txtLastBuyPrice.Text = "0";
            this.txtLastBuyPrice.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // txtLastSellPrice
            // 
            this.txtLastSellPrice.Enabled = false;
            this.txtLastSellPrice.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtLastSellPrice.Location = new System.Drawing.Point(444, 151);
            this.txtLastSellPrice.Name = "txtLastSellPrice";
            this.txtLastSellPrice.ReadOnly = true;
            this.txtLastSellPrice.Size = new System.Drawing.Size(175, 30);
            this.txtLastSellPrice.TabIndex = 1;
            this.txtLastSellPrice.Text = "0";
            this.txtLastSellPrice.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtSellPrice.Font = new System.Drawing.Font("B Yekan", 13.25F);
            this.txtSellPrice.ForeColor = System.Drawing.Color.Red;
            this.txtSellPrice.Location = new System.Drawing.Point(444, 74);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.Size = new System.Drawing.Size(175, 35);
            this.txtSellPrice.TabIndex = 2;
            this.txtSellPrice.Text = "0";
            this.txtSellPrice.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(307, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 24);
            this.label1.TabIndex = 149;
            this.label1.Text = "آخرین قیمت خرید :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLa
            // 
            this.lblLa.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLa.Location = new System.Drawing.Point(313, 79);
            this.lblLa.Name = "lblLa";
            this.lblLa.Size = new System.Drawing.Size(124, 24);
            this.lblLa.TabIndex = 147;
            this.lblLa.Text = "قیمت فروش :";
            this.lblLa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(307, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 24);
            this.label13.TabIndex = 148;
            this.label13.Text = "آخرین قیمت فروش :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice5
            // 
            this.txtPrice5.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice5.Location = new System.Drawing.Point(137, 212);
            this.txtPrice5.Name = "txtPrice5";
            this.txtPrice5.Size = new System.Drawing.Size(175, 30);
            this.txtPrice5.TabIndex = 153;
            this.txtPrice5.Text = "0";
            this.txtPrice5.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblLabel5
            // 
            this.lblLabel5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLabel5.Location = new System.Drawing.Point(7, 214);
            this.lblLabel5.Name = "lblLabel5";
            this.lblLabel5.Size = new System.Drawing.Size(124, 24);
            this.lblLabel5.TabIndex = 156;
            this.lblLabel5.Text = "قیمت 3 :";
            this.lblLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice4
            // 
            this.txtPrice4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice4.Location = new System.Drawing.Point(137, 179);
            this.txtPrice4.Name = "txtPrice4";
            this.txtPrice4.Size = new System.Drawing.Size(175, 30);
            this.txtPrice4.TabIndex = 152;
            this.txtPrice4.Text = "0";
            this.txtPrice4.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblLabel4
            // 
            this.lblLabel4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLabel4.Location = new System.Drawing.Point(7, 181);
            this.lblLabel4.Name = "lblLabel4";
            this.lblLabel4.Size = new System.Drawing.Size(124, 24);
            this.lblLabel4.TabIndex = 155;
            this.lblLabel4.Text = "قیمت 2 :";
            this.lblLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice3
            // 
            this.txtPrice3.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice3.Location = new System.Drawing.Point(137, 144);
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.Size = new System.Drawing.Size(175, 30);
            this.txtPrice3.TabIndex = 151;
            this.txtPrice3.Text = "0";
            this.txtPrice3.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblLabel3
            // 
            this.lblLabel3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLabel3.Location = new System.Drawing.Point(7, 145);
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Size = new System.Drawing.Size(124, 24);
            this.lblLabel3.TabIndex = 154;
            this.lblLabel3.Text = "قیمت  1 :";
            this.lblLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerPrice
            // 
            this.txtCustomerPrice.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtCustomerPrice.Font = new System.Drawing.Font("B Yekan", 13.25F);
            this.txtCustomerPrice.ForeColor = System.Drawing.Color.Red;
            this.txtCustomerPrice.Location = new System.Drawing.Point(444, 187);
            this.txtCustomerPrice.Name = "txtCustomerPrice";
            this.txtCustomerPrice.Size = new System.Drawing.Size(175, 35);
            this.txtCustomerPrice.TabIndex = 157;
            this.txtCustomerPrice.Text = "0";
            this.txtCustomerPrice.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblL
            // 
            this.lblL.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblL.Location = new System.Drawing.Point(321, 190);
            this.lblL.Name = "lblL";
            this.lblL.Size = new System.Drawing.Size(119, 24);
            this.lblL.TabIndex = 158;
            this.lblL.Text = "قیمت مصرف کننده :";
            this.lblL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(360, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 24);
            this.label2.TabIndex = 162;
            this.label2.Text = "تاریخ تغییر :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDate
            // 
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(448, 244);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(89, 31);
            this.txtDate.TabIndex = 161;
            this.txtDate.Text = "13990908";
            // 
            // FrmChangePartPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(630, 276);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtCustomerPrice);
            this.Controls.Add(this.lblL);
            this.Controls.Add(this.txtPrice5);
            this.Controls.Add(this.lblLabel5);
            this.Controls.Add(this.txtPrice4);
            this.Controls.Add(this.lblLabel4);
            this.Controls.Add(this.txtPrice3);
            this.Controls.Add(this.lblLabel3);
            this.Controls.Add(this.txtPrice1);
            this.Controls.Add(this.lblLabel1);
            this.Controls.Add(this.txtPrice2);
            this.Controls.Add(this.lblLabel2);
            this.Controls.Add(this.txtLastBuyPrice);
            this.Controls.Add(this.txtLastSellPrice);
            this.Controls.Add(this.txtSellPrice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblLa);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmChangePartPrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FrmPart_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblheader;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtPrice1;
        private System.Windows.Forms.Label lblLabel1;
        private System.Windows.Forms.TextBox txtPrice2;
        private System.Windows.Forms.Label lblLabel2;
        private System.Windows.Forms.TextBox txtLastBuyPrice;
        private System.Windows.Forms.TextBox txtLastSellPrice;
        private System.Windows.Forms.TextBox txtSellPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLa;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPrice5;
        private System.Windows.Forms.Label lblLabel5;
        private System.Windows.Forms.TextBox txtPrice4;
        private System.Windows.Forms.Label lblLabel4;
        private System.Windows.Forms.TextBox txtPrice3;
        private System.Windows.Forms.Label lblLabel3;
        private System.Windows.Forms.TextBox txtCustomerPrice;
        private System.Windows.Forms.Label lblL;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The mask "0000/00/00" inserts literal slashes, so a completed entry is ten characters
        /// long, matching the length test in txtDate_TextChanged.
        /// </summary>
        private System.Windows.Forms.MyMaskedTextBox txtDate;

    }
}
