/*
 * Shows sales totals for one level of a distribution chain and lets the user drill down and record
 * a settlement. Load runs UISettings, then either fills the grid with line totals or binds the
 * person combo. Picking a person sets _Code, fetches that person's last settlement into
 * _LastCheckout and calls ShowTatalSells, which queries and binds the table for the level.
 * Double-clicking a row opens a new modal instance one level lower for that row's code. The settle
 * button reads the table ShowTatalSells stored, opens FrmAddCheckOut, and then replays the
 * selection handler to reload. _IsRiseEvent keeps that handler from running while the combo is
 * being bound.
 */
using System;
using System.Windows.Forms;
using Controller;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using View;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// This form shows one level of the sales hierarchy, chosen by _PakhshType. The SellLine level
    /// lists all lines. The other levels list the people under the selected person, or their
    /// invoices at Bazaryab.
    /// </summary>
    public class FrmSellSummery : Form
    {
        //********************************************** _PakhshType
        private Controller.Enums.PakhshType _PakhshType = Controller.Enums.PakhshType.SellLine;

        //********************************************** _Code
        private long _Code = -1;

        //********************************************** _LastCheckout
        private DataTable _LastCheckout = null;

        //********************************************** _BazarFactors
        private DataTable _BazarFactors = null;

        //********************************************** _TotalOthers
        private DataTable _TotalOthers = null;

        //********************************************** _IsRiseEvent
        private bool _IsRiseEvent = true;

        //********************************************** _PositionName
        private string _PositionName = "";


        //********************************************** Constructor FrmSellSummery
        public FrmSellSummery(Controller.Enums.PakhshType pPakhshType , long Code)
        {
            //----------------------------------------------
            InitializeComponent();
            //----------------------------------------------
            _PakhshType = pPakhshType;
            // A code of -1 means no person was passed in. ShowPersonnel preselects and locks the
            // combo only when this is not -1. Drill-down windows get a real code, while a top
            // window opened with -1 leaves the choice to the user.
            _Code = Code;
            // Settlement applies to a person. At the sell-line level the combo is hidden, so the
            // button is hidden too.
            BtnCheckOut.Visible = _PakhshType != Controller.Enums.PakhshType.SellLine;
            //----------------------------------------------
        }


        //********************************************** Evebt ProcessCmdKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //----------------------------------------------
            if (keyData == Keys.F3)
            {
                // F3 is swallowed here, so it never reaches the controls.
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                // Escape closes the form from any focused control.
                Close();
                return true;
            }
            // All other keys keep their normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
            //----------------------------------------------
        }


        //********************************************** Event FrmShowVisitorPointStatus_Load
        private void FrmShowVisitorPointStatus_Load(object sender, System.EventArgs e)
        {
            //فراخوانی تنظیمات نمایش فرم
            UISettings();
            //----------------------------------------------
            if(_PakhshType == Controller.Enums.PakhshType.SellLine)
                ShowTatalSells();
            else
                ShowPersonnel();
            //----------------------------------------------
        }


        //********************************************** Function ShowPersonnel
        private void ShowPersonnel()
        {
            // Setting DataSource and SelectedIndex below raises SelectedIndexChanged. Clearing
            // this flag first makes the handler return, so no person is loaded while the list is
            // still being bound.
            _IsRiseEvent = false;
            //----------------------------------------------
            CmbMultiEntity.DisplayMember = "LNameFName";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start. SelectedValue is later read as a PersonnelCode and converted to a
            // number in both the selection handler and the settle button.
            CmbMultiEntity.ValueMember = "PersonnelCode";
            // The level enum is cast to its integer value, and that value chooses which personnel
            // list is returned. A CEO window and a SarParast window therefore get different people
            // in the same combo.
            CmbMultiEntity.DataSource = App_Data.PersonnelCls.ShowPersonnelInGrid((int)_PakhshType);
            // Nothing is selected at first. The handler returns on index -1, so no totals load
            // until a person is chosen or a code is assigned below.
            CmbMultiEntity.SelectedIndex = -1; 
            //----------------------------------------------
            _IsRiseEvent = true;
            //----------------------------------------------
            if(_PakhshType != Controller.Enums.PakhshType.SellLine)
                if (_Code != -1)
                {
                    // The flag is already set back here, so assigning SelectedValue runs the
                    // handler once for the code passed in. The combo is then locked, so this
                    // window stays on that one person.
                    CmbMultiEntity.SelectedValue = _Code;
                    CmbMultiEntity.Enabled = false;
                }
               
        }

        //********************************************** UISettings
        void UISettings()
        {
            //بارگذاری تنظیمات فرم
            Interfaces.GlobalInterface(this);
            //----------------------------------------------
            _PositionName = ExtentionFunctions.GetEnumDescription(
                                   ExtentionFunctions.StringToEnum<Controller.Enums.PakhshType>(Enum
                                   .GetValues(typeof(Controller.Enums.PakhshType))
                                   .OfType<Controller.Enums.PakhshType>()
                                   .FirstOrDefault(p => p == _PakhshType)
                                   .ToString()));
            //----------------------------------------------
            LblType.Text  =   _PositionName + " : " ;
            // The position name is appended to the designer header text. That text is set only
            // once, at load.
            LblHeader.Text = LblHeader.Text + " " + _PositionName;
            //----------------------------------------------
            if (_PakhshType == Controller.Enums.PakhshType.Bazaryab)
            {
                // At the Bazaryab level the invoice grid takes the exact place of DgvOthers and
                // covers it. At other levels it is hidden.
                dgvBazarYabFactor.Size = DgvOthers.Size;
                // Both grids are anchored on all four sides in the designer. Once the size and
                // location are copied here, they stay aligned when the form is resized.
                dgvBazarYabFactor.Location = DgvOthers.Location;
            }
            else
            {
                dgvBazarYabFactor.Visible = false;

            }
        }

        private void DgvOthers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header row report RowIndex -1. They are dropped before any
            // column check.
            if (e.RowIndex == -1)
                return;

            if(e.ColumnIndex == Expand.Index)
            {

            }
        }

        private void DgvOthers_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the header row would not give a data row, so it returns before
            // CurrentRow is read.
            if (e.RowIndex == -1)
                return;

            // These defaults never reach the child form. The switch below either overwrites
            // pakshType or returns.
            Controller.Enums.PakhshType pakshType = Controller.Enums.PakhshType.SellLine ;
            long code = -1;
            
            // A double-click opens the next level down for the clicked row: sell line to CEO, CEO
            // to SarParast, SarParast to Bazaryab. Bazaryab has no lower level, so it returns.
            switch (_PakhshType)
            {
                case Controller.Enums.PakhshType.SellLine:
                    pakshType = Controller.Enums.PakhshType.CEO;
                    break;

                case Controller.Enums.PakhshType.CEO:
                    pakshType = Controller.Enums.PakhshType.SarParast;
                    break;

                case Controller.Enums.PakhshType.SarParast:
                    pakshType = Controller.Enums.PakhshType.Bazaryab;
                    break;
                default:
                    return;
            }
            // The code comes from the hidden PersonnelCode column of the current row. The child
            // form opens with it, and its combo is preselected and locked.
            code = Convert.ToInt64(DgvOthers.CurrentRow.Cells[PersonnelCode.Name].Value);
            //-------------------------------------
            var frm = new FrmSellSummery(pakshType, code);
            // The window is modal, so this form waits until the lower level is closed.
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs only after a person is selected. It reads the table that the last ShowTatalSells
        /// call stored for that person, so the amount matches what the grid shows.
        /// </summary>
        private void BtnCheckOut_Click(object sender, EventArgs e)
        {
            //در صورتی که کدی انتخاب شود و جدولی با سطر وجود داشته باشد 
            if (CmbMultiEntity.SelectedValue == null)
                return;

            // Each branch below replaces this list with the rows of its own stored table.
            List<DataRow> sources = new List<DataRow>();
            // Stays null until one of the two branches builds the dialog with the amount, person
            // code and sell line.
            FrmAddCheckOut frmAddCheckOut = null;
            //-------------------------------------
            //اگر بازاریاب باشد
            if (_PakhshType == Controller.Enums.PakhshType.Bazaryab)
            {
                // Set only when the invoices span more than one sell line. It decides whether a
                // cutoff date goes to FrmAddCheckOut, and null is passed when every invoice is on
                // a single line.
                bool isLineChanged = false;
                // _BazarFactors is filled only by ShowTatalSells for this level. It is read after
                // the load has run for the selected person.
                sources = _BazarFactors.Rows.OfType<DataRow>().ToList();
                //-------------------------------
                if (sources.Count == 0)
                    return;
                //-------------------------------

                var groupLinesBazar = sources.OrderBy(p => p["FacDate"])
                                             .GroupBy(p => Convert.ToInt32(p["SellLineCode"]));
                //-------------------------------
                if (groupLinesBazar.Count() > 1)
                {
                    isLineChanged = true;
                    // The message is shown before the rows are narrowed. The dialog that follows
                    // then covers only the earliest line.
                    MyMessageBox.Show("خط فروش این " + _PositionName + " تغییر کرده است \n ابتدا فروش خط قبل را تسویه کنید ","", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    // Rows are sorted by FacDate and then grouped by sell line. The first group is
                    // the line whose earliest invoice comes first. Only that line is settled now,
                    // and its last invoice date is passed as the cutoff. Example: line 3 on day 1
                    // and day 2, line 5 on day 3; sources become the two line-3 rows and the
                    // cutoff is day 2.
                    sources = groupLinesBazar.FirstOrDefault().ToList();
                }
                //-------------------------------

                long totalPrice = Convert.ToInt64(sources.Sum(p => Convert.ToInt64(p["SellByPercent"].ToString())));
                //-------------------------------
                frmAddCheckOut = new FrmAddCheckOut( _LastCheckout , Convert.ToInt32(CmbMultiEntity.SelectedValue) ,
                totalPrice, Convert.ToInt64(sources[0]["SellLineCode"]),
                isLineChanged ? Convert.ToDateTime(sources.LastOrDefault()["FacDate"]) : (DateTime?)null);

                // ShowDialog blocks, so the reload at the end of this method runs after the
                // settlement window is closed. The reload then picks up any settlement saved
                // there.
                frmAddCheckOut.ShowDialog();
                //-------------------------------
            }
            //در غیر اینصورت
            else
            {
                // The amount here covers every row of the current table. The sell line is taken
                // from the first row.
                sources = _TotalOthers.Rows.OfType<DataRow>().ToList();

                //-------------------------------
                if (sources.Count == 0)
                    return;
                //-------------------------------
                frmAddCheckOut = new FrmAddCheckOut(_LastCheckout, Convert.ToInt32(CmbMultiEntity.SelectedValue),
                                                    sources.Sum(p => Convert.ToInt64(p["SellByPercent"].ToString())),
                                                 Convert.ToInt64(sources[0]["SellLineCode"]), (DateTime?)null);

                frmAddCheckOut.ShowDialog();
            }
            // Reload the last settlement and the totals for the selected person.
            CmbMultiEntity_SelectedIndexChanged(CmbMultiEntity, EventArgs.Empty);
        }



        /// <summary>
        /// Called both by the combo and directly by BtnCheckOut_Click. In both cases it reads the
        /// current SelectedValue, not the sender.
        /// </summary>
        private void CmbMultiEntity_SelectedIndexChanged(object sender, EventArgs e)
        {
            //در صورتیکه هیچ رکوردی انتخاب نشده است
            //-------------------------------------
            if (CmbMultiEntity.SelectedIndex == -1)
                return;

            // The index check comes first. An empty selection returns even when the flag is set,
            // and the flag stays as it is.
            if(_IsRiseEvent == false)
                return;
            // The flag is cleared for the whole reload. Any selection change raised while the
            // totals are rebuilt is ignored, and the flag is set back at the end.
            _IsRiseEvent = false;
            //-------------------------------------
            _Code = Convert.ToInt64(CmbMultiEntity.SelectedValue);

            // At the sell-line level there is no person, so no settlement is fetched.
            // _LastCheckout keeps whatever it held before.
            if(_PakhshType != Controller.Enums.PakhshType.SellLine)
            {
                // The last settlement is fetched before the totals, because the Show… queries
                // below take it as an argument.
                _LastCheckout = App_Data.PakhshSellLineCls.GetLastCheckout(_Code);

                // The label changes only when a settlement row exists. Otherwise it keeps its
                // previous text.
                if (_LastCheckout.Rows.Count > 0)
                    LblLastCheckOut.Text = "آخرین تسویه : تاریخ " + _LastCheckout.Rows[0]["CheckoutDateStr"] +
                                           " - مبلغ " + Utility.ConvertToPrice(_LastCheckout.Rows[0]["Price"].ToString());
            }


            
            // ShowTatalSells reads _Code and _LastCheckout, so both must already be set by the
            // steps above.
            ShowTatalSells();
            _IsRiseEvent = true;
        }

       


        /// <summary>
        /// Picks one query per level and adds display-string columns to each row. It binds the
        /// result to a grid and writes the total labels from the raw numeric columns. Every level
        /// except Bazaryab stores its table in _TotalOthers. Bazaryab stores its table in
        /// _BazarFactors, which is the table the settle button reads.
        /// </summary>
        void ShowTatalSells()
        {
            // This branch uses neither _Code nor _LastCheckout. It lists every line at once.
            if (_PakhshType == Controller.Enums.PakhshType.SellLine)
            {
                _TotalOthers = App_Data.PakhshSellLineCls.ShowTotalSellForLine();
                var sources = _TotalOthers.Rows.OfType<DataRow>().ToList();
                //--------------------------------
                sources.ForEach(p =>
                {
                    // The grid binds to these formatted string columns through DataPropertyName.
                    // The raw numeric and date columns stay in the table for the sums.
                    p["SellTotalComa"] = Utility.ConvertToPrice(p["SellTotal"].ToString());
                    // The raw FromDate and UntilDate values are converted with Convert.ToDateTime,
                    // so a null in either column stops the loop at that row.
                    p["FromDateStr"] = Utility.ConvertToPersianDate(Convert.ToDateTime(p["FromDate"]), false);
                    p["UntilDateStr"] = Utility.ConvertToPersianDate(Convert.ToDateTime(p["UntilDate"]), false);
                });

                SellTotal.HeaderText = "فروش کل";
                // With auto-generation off, only the designer columns appear, each filled through
                // its DataPropertyName. Extra table columns such as the raw SellTotal stay hidden.
                DgvOthers.AutoGenerateColumns = false;
                DgvOthers.DataSource = _TotalOthers;
                // The sell-line view has no person selector or percent columns, and it shows the
                // date range instead.
                SellByPercent.Visible = PerecentBy.Visible = LblType.Visible = CmbMultiEntity.Visible = false;
                FromDate.Visible = UntilDate.Visible = true;
                PersonnelName.HeaderText = "خط فروش";
                // Totals are summed from the raw SellTotal values, not from the formatted strings.
                LblTotalSell.Text = "جمع فروش خط : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellTotal"].ToString())));
                // This level has no percent column, so both percent totals are hidden and not
                // filled.
                LblTotalPercent.Visible = false;
                LblTotalSellByPercent.Visible = false;

            }
            else if(_PakhshType == Controller.Enums.PakhshType.CEO)
            {
                // The query takes the last settlement and the selected code, so the rows depend on
                // both values set by the selection handler.
                _TotalOthers = App_Data.PakhshSellLineCls.ShowTotalSellForCEO(_LastCheckout,_Code);
                var sources = _TotalOthers.Rows.OfType<DataRow>().ToList();
                //--------------------------------
                sources.ForEach(p =>
                {
                    // The grid's SellByPercent and SellTotal columns bind to these Coma columns.
                    // The raw values stay in the table, where the settle button sums
                    // SellByPercent.
                    p["SellByPercentComa"] = Utility.ConvertToPrice(p["SellByPercent"].ToString());
                    p["SellTotalComa"] = Utility.ConvertToPrice(p["SellTotal"].ToString());
                });

                // The rows here are the people one level down, so the name and percent headers are
                // renamed for them.
                PersonnelName.HeaderText = "سرپرست";
                PerecentBy.HeaderText = "درصد از سرپرست";
                SellByPercent.HeaderText = "درصد فروش از سرپرست";
                DgvOthers.AutoGenerateColumns = false;
                DgvOthers.DataSource = _TotalOthers;
                // Example: SellTotal values 1000 and 2500 give ConvertToPrice(3500) in the label.
                LblTotalSell.Text = "جمع فروش : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellTotal"].ToString())));
                // This sum uses the same SellByPercent column the settle button adds up. The label
                // therefore shows the amount that would be sent to FrmAddCheckOut.
                LblTotalSellByPercent.Text = "جمع فروش برای مدیر : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellByPercent"].ToString())));
                // On IsWin10 the percent text is parsed with the invariant culture, so "2.5" reads
                // as 2.5. Otherwise the current culture decides the decimal separator.
                LblTotalPercent.Text = "جمع درصد : " + (App_Data.AutenticationCls.IsWin10
                    ? sources.Sum(p => Convert.ToSingle(p["PerecentBy"].ToString(), System.Globalization.CultureInfo.InvariantCulture))
                    : sources.Sum(p => Convert.ToSingle(p["PerecentBy"].ToString())));

            }
            else if (_PakhshType == Controller.Enums.PakhshType.SarParast)
            {
                // Same steps as the CEO branch, with the SarParast query and headers that name the
                // level below it.
                _TotalOthers = App_Data.PakhshSellLineCls.ShowTotalSellForSarparast(_LastCheckout,_Code);
                var sources = _TotalOthers.Rows.OfType<DataRow>().ToList();
                //--------------------------------
                sources.ForEach(p =>
                {
                    p["SellByPercentComa"] = Utility.ConvertToPrice(p["SellByPercent"].ToString());
                    p["SellTotalComa"] = Utility.ConvertToPrice(p["SellTotal"].ToString());
                });

                PersonnelName.HeaderText = "بازاریاب";
                PerecentBy.HeaderText = "درصد از بازاریاب";
                SellByPercent.HeaderText = "درصد فروش از بازاریاب";
                DgvOthers.AutoGenerateColumns = false;
                DgvOthers.DataSource = _TotalOthers;
                LblTotalSell.Text = "جمع فروش : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellTotal"].ToString())));
                LblTotalSellByPercent.Text = "جمع فروش برای سرپرست : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellByPercent"].ToString())));
                // The percent total is parsed exactly as in the CEO branch, so the culture choice
                // affects both levels the same way.
                LblTotalPercent.Text = "جمع درصد : " + (App_Data.AutenticationCls.IsWin10
                    ? sources.Sum(p => Convert.ToSingle(p["PerecentBy"].ToString(), System.Globalization.CultureInfo.InvariantCulture))
                    : sources.Sum(p => Convert.ToSingle(p["PerecentBy"].ToString())));

            }
            else if(_PakhshType == Controller.Enums.PakhshType.Bazaryab)
            {
                // The query takes the last settlement and the selected code. Its table is bound to
                // the invoice grid that covers DgvOthers at this level.
                _BazarFactors = App_Data.PakhshSellLineCls.ShowFactorForBazaryab(_LastCheckout ,_Code);
                var sources = _BazarFactors.Rows.OfType<DataRow>().ToList();
                //--------------------------------
                sources.ForEach(p =>
                {
                    // The date is converted once and reused for both the date string and the time
                    // string.
                    DateTime facDate = Convert.ToDateTime(p["FacDate"]);
                    p["FacDateStr"] = Utility.ConvertToPersianDate(facDate, false);
                    // Hour and minute are zero-padded to two digits, so 9:05 shows as "09 : 05".
                    p["FacTimeStr"] = (facDate.Hour < 10 ? "0" : "")  + facDate.Hour.ToString() + " : " + (facDate.Minute < 10 ? "0" : "") + facDate.Minute.ToString();
                    // The grid's price column binds to FacPriceStr. The raw FacPrice stays in the
                    // table for the total below.
                    p["FacPriceStr"] = Utility.ConvertToPrice(p["FacPrice"].ToString());
                });

                dgvBazarYabFactor.AutoGenerateColumns = false;
                dgvBazarYabFactor.DataSource = _BazarFactors;
                // Sums raw FacPrice across every invoice row, whatever its sell line. Example: 400
                // and 600 give ConvertToPrice(1000).
                LblTotalSell.Text = "جمع فروش : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["FacPrice"].ToString())));
                // Sums SellByPercent across all rows. When the rows span two sell lines, the
                // settle button sends only the first line's share, so this figure can be larger
                // than the settled amount.
                LblTotalSellByPercent.Text = "جمع فروش برای بازاریاب : " + Utility.ConvertToPrice(sources.Sum(p => Convert.ToInt64(p["SellByPercent"].ToString())));
                // The percent is taken from the first factor row, on the assumption that all rows
                // share it. With no rows it shows "----".
                LblTotalPercent.Text = " درصد : " + (sources.Count > 0 ? sources[0]["PercentBy"].ToString() : "----" );



            }
        }

        //********************************************** Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer components are disposed only when called from Dispose, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, whether or not components was disposed above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers for Load, combo selection, grid clicks and
        /// the settle button. The constructor calls it before reading BtnCheckOut, so that control
        /// must already exist.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblHeader = new System.Windows.Forms.Label();
            this.dgvBazarYabFactor = new System.Windows.Forms.DataGridView();
            this.SellLineFactorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacDateStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacTimeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CmbMultiEntity = new System.Windows.Forms.ComboBox();
            this.LblType = new System.Windows.Forms.Label();
            this.DgvOthers = new System.Windows.Forms.DataGridView();
            this.PersonnelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellLineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expand = new System.Windows.Forms.DataGridViewImageColumn();
            this.PersonnelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerecentBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellByPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UntilDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.LblTotalSell = new System.Windows.Forms.Label();
            this.LblTotalSellByPercent = new System.Windows.Forms.Label();
            this.LblTotalPercent = new System.Windows.Forms.Label();
            this.BtnCheckOut = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.LblLastCheckOut = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBazarYabFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOthers)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(955, 30);
            this.panel1.TabIndex = 1023;
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Location = new System.Drawing.Point(0, 0);
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(953, 28);
            this.LblHeader.TabIndex = 0;
            this.LblHeader.Text = "کــارکــرد";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvBazarYabFactor
            // 
            this.dgvBazarYabFactor.AccessibleName = ".";
            this.dgvBazarYabFactor.AllowUserToAddRows = false;
            this.dgvBazarYabFactor.AllowUserToDeleteRows = false;
            this.dgvBazarYabFactor.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.dgvBazarYabFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBazarYabFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBazarYabFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBazarYabFactor.BackgroundColor = System.Drawing.Color.White;
            this.dgvBazarYabFactor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBazarYabFactor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBazarYabFactor.ColumnHeadersHeight = 24;
            this.dgvBazarYabFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SellLineFactorCode,
            this.FacMaliCode,
            this.FacMaliCodeManual,
            this.CustomerName,
            this.FacPrice,
            this.FacDateStr,
            this.FacTimeStr});
            this.dgvBazarYabFactor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgvBazarYabFactor.EnableHeadersVisualStyles = false;
            this.dgvBazarYabFactor.Location = new System.Drawing.Point(2, 286);
            this.dgvBazarYabFactor.MultiSelect = false;
            this.dgvBazarYabFactor.Name = "dgvBazarYabFactor";
            this.dgvBazarYabFactor.ReadOnly = true;
            this.dgvBazarYabFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvBazarYabFactor.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvBazarYabFactor.RowHeadersVisible = false;
            this.dgvBazarYabFactor.RowHeadersWidth = 10;
            this.dgvBazarYabFactor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.dgvBazarYabFactor.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBazarYabFactor.RowTemplate.Height = 27;
            this.dgvBazarYabFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBazarYabFactor.ShowEditingIcon = false;
            this.dgvBazarYabFactor.Size = new System.Drawing.Size(952, 216);
            this.dgvBazarYabFactor.TabIndex = 1027;
            this.dgvBazarYabFactor.TabStop = false;
            // 
            // SellLineFactorCode
            // 
            this.SellLineFactorCode.DataPropertyName = "SellLineFactorCode";
            this.SellLineFactorCode.HeaderText = "SellLineFactorCode";
            this.SellLineFactorCode.Name = "SellLineFactorCode";
            this.SellLineFactorCode.ReadOnly = true;
            this.SellLineFactorCode.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 30F;
            this.FacMaliCodeManual.HeaderText = "شماره فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.FillWeight = 80F;
            this.CustomerName.HeaderText = "طرف حساب";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // FacPrice
            // 
            this.FacPrice.DataPropertyName = "FacPriceStr";
            this.FacPrice.FillWeight = 40F;
            this.FacPrice.HeaderText = "مبلغ";
            this.FacPrice.Name = "FacPrice";
            this.FacPrice.ReadOnly = true;
            // 
            // FacDateStr
            // 
            this.FacDateStr.DataPropertyName = "FacDateStr";
            this.FacDateStr.FillWeight = 30F;
            this.FacDateStr.HeaderText = "تاریخ";
            this.FacDateStr.Name = "FacDateStr";
            this.FacDateStr.ReadOnly = true;
            // 
            // FacTimeStr
            // 
            this.FacTimeStr.DataPropertyName = "FacTimeStr";
            this.FacTimeStr.FillWeight = 30F;
            this.FacTimeStr.HeaderText = "ساعت";
            this.FacTimeStr.Name = "FacTimeStr";
            this.FacTimeStr.ReadOnly = true;
            // 
            // CmbMultiEntity
            // 
            this.CmbMultiEntity.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbMultiEntity.FormattingEnabled = true;
            this.CmbMultiEntity.IntegralHeight = false;
            this.CmbMultiEntity.Location = new System.Drawing.Point(118, 43);
            this.CmbMultiEntity.Name = "CmbMultiEntity";
            this.CmbMultiEntity.Size = new System.Drawing.Size(196, 32);
            this.CmbMultiEntity.TabIndex = 1043;
            this.CmbMultiEntity.SelectedIndexChanged += new System.EventHandler(this.CmbMultiEntity_SelectedIndexChanged);
            // 
            // LblType
            // 
            this.LblType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblType.Location = new System.Drawing.Point(2, 47);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(112, 24);
            this.LblType.TabIndex = 1044;
            this.LblType.Text = "----";
            this.LblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DgvOthers
            // 
            this.DgvOthers.AccessibleName = ".";
            this.DgvOthers.AllowUserToAddRows = false;
            this.DgvOthers.AllowUserToDeleteRows = false;
            this.DgvOthers.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.DgvOthers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvOthers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvOthers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvOthers.BackgroundColor = System.Drawing.Color.White;
            this.DgvOthers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvOthers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvOthers.ColumnHeadersHeight = 24;
            this.DgvOthers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonnelCode,
            this.SellLineCode,
            this.Expand,
            this.PersonnelName,
            this.SellTotal,
            this.PerecentBy,
            this.SellByPercent,
            this.FromDate,
            this.UntilDate});
            this.DgvOthers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DgvOthers.EnableHeadersVisualStyles = false;
            this.DgvOthers.Location = new System.Drawing.Point(2, 84);
            this.DgvOthers.MultiSelect = false;
            this.DgvOthers.Name = "DgvOthers";
            this.DgvOthers.ReadOnly = true;
            this.DgvOthers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DgvOthers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvOthers.RowHeadersVisible = false;
            this.DgvOthers.RowHeadersWidth = 10;
            this.DgvOthers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.DgvOthers.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvOthers.RowTemplate.Height = 27;
            this.DgvOthers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvOthers.ShowEditingIcon = false;
            this.DgvOthers.Size = new System.Drawing.Size(952, 418);
            this.DgvOthers.TabIndex = 1045;
            this.DgvOthers.TabStop = false;
            this.DgvOthers.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvOthers_CellMouseClick);
            this.DgvOthers.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvOthers_CellMouseDoubleClick);
            // 
            // PersonnelCode
            // 
            this.PersonnelCode.DataPropertyName = "PersonnelCode";
            this.PersonnelCode.HeaderText = "PersonnelCode";
            this.PersonnelCode.Name = "PersonnelCode";
            this.PersonnelCode.ReadOnly = true;
            this.PersonnelCode.Visible = false;
            // 
            // SellLineCode
            // 
            this.SellLineCode.DataPropertyName = "SellLineCode";
            this.SellLineCode.HeaderText = "SellLineCode";
            this.SellLineCode.Name = "SellLineCode";
            this.SellLineCode.ReadOnly = true;
            this.SellLineCode.Visible = false;
            // 
            // Expand
            // 
            this.Expand.FillWeight = 7F;
            this.Expand.HeaderText = ". . .";
            this.Expand.Image = global::jalneTix.Properties.Resources.Expand;
            this.Expand.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Expand.Name = "Expand";
            this.Expand.ReadOnly = true;
            this.Expand.Visible = false;
            // 
            // PersonnelName
            // 
            this.PersonnelName.DataPropertyName = "PersonnelName";
            this.PersonnelName.FillWeight = 80F;
            this.PersonnelName.HeaderText = "پرسنل";
            this.PersonnelName.Name = "PersonnelName";
            this.PersonnelName.ReadOnly = true;
            // 
            // SellTotal
            // 
            this.SellTotal.DataPropertyName = "SellTotalComa";
            this.SellTotal.FillWeight = 35F;
            this.SellTotal.HeaderText = "کل فروش";
            this.SellTotal.Name = "SellTotal";
            this.SellTotal.ReadOnly = true;
            // 
            // PerecentBy
            // 
            this.PerecentBy.DataPropertyName = "PerecentBy";
            this.PerecentBy.FillWeight = 30F;
            this.PerecentBy.HeaderText = "درصد";
            this.PerecentBy.Name = "PerecentBy";
            this.PerecentBy.ReadOnly = true;
            // 
            // SellByPercent
            // 
            this.SellByPercent.DataPropertyName = "SellByPercentComa";
            this.SellByPercent.FillWeight = 35F;
            this.SellByPercent.HeaderText = "درصد از فروش";
            this.SellByPercent.Name = "SellByPercent";
            this.SellByPercent.ReadOnly = true;
            // 
            // FromDate
            // 
            this.FromDate.DataPropertyName = "FromDateStr";
            this.FromDate.FillWeight = 30F;
            this.FromDate.HeaderText = "از تاریخ";
            this.FromDate.Name = "FromDate";
            this.FromDate.ReadOnly = true;
            this.FromDate.Visible = false;
            // 
            // UntilDate
            // 
            this.UntilDate.DataPropertyName = "UntilDateStr";
            this.UntilDate.FillWeight = 30F;
            this.UntilDate.HeaderText = "تا تاریخ";
            this.UntilDate.Name = "UntilDate";
            this.UntilDate.ReadOnly = true;
            this.UntilDate.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 10F;
            this.dataGridViewImageColumn1.HeaderText = ". . .";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.Expand;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 50;
            // 
            // LblTotalSell
            // 
            this.LblTotalSell.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold);
            this.LblTotalSell.Location = new System.Drawing.Point(12, 503);
            this.LblTotalSell.Name = "LblTotalSell";
            this.LblTotalSell.Size = new System.Drawing.Size(431, 30);
            this.LblTotalSell.TabIndex = 1046;
            this.LblTotalSell.Text = "----";
            this.LblTotalSell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTotalSellByPercent
            // 
            this.LblTotalSellByPercent.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblTotalSellByPercent.Location = new System.Drawing.Point(12, 533);
            this.LblTotalSellByPercent.Name = "LblTotalSellByPercent";
            this.LblTotalSellByPercent.Size = new System.Drawing.Size(431, 30);
            this.LblTotalSellByPercent.TabIndex = 1047;
            this.LblTotalSellByPercent.Text = "----";
            this.LblTotalSellByPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTotalPercent
            // 
            this.LblTotalPercent.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold);
            this.LblTotalPercent.Location = new System.Drawing.Point(480, 503);
            this.LblTotalPercent.Name = "LblTotalPercent";
            this.LblTotalPercent.Size = new System.Drawing.Size(431, 30);
            this.LblTotalPercent.TabIndex = 1048;
            this.LblTotalPercent.Text = "----";
            this.LblTotalPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnCheckOut
            // 
            this.BtnCheckOut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnCheckOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCheckOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCheckOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCheckOut.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnCheckOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnCheckOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnCheckOut.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnCheckOut.ID = ((long)(-1));
            this.BtnCheckOut.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCheckOut.Location = new System.Drawing.Point(398, 38);
            this.BtnCheckOut.Name = "BtnCheckOut";
            this.BtnCheckOut.Size = new System.Drawing.Size(80, 40);
            this.BtnCheckOut.TabIndex = 1030;
            this.BtnCheckOut.Text = "تسویه";
            this.BtnCheckOut.UseVisualStyleBackColor = false;
            this.BtnCheckOut.Click += new System.EventHandler(this.BtnCheckOut_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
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
            this.btnReturn.Location = new System.Drawing.Point(484, 38);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 1029;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // LblLastCheckOut
            // 
            this.LblLastCheckOut.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblLastCheckOut.Location = new System.Drawing.Point(570, 47);
            this.LblLastCheckOut.Name = "LblLastCheckOut";
            this.LblLastCheckOut.Size = new System.Drawing.Size(373, 24);
            this.LblLastCheckOut.TabIndex = 1049;
            this.LblLastCheckOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSellSummery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 565);
            this.Controls.Add(this.LblLastCheckOut);
            this.Controls.Add(this.LblTotalPercent);
            this.Controls.Add(this.LblTotalSellByPercent);
            this.Controls.Add(this.LblTotalSell);
            this.Controls.Add(this.CmbMultiEntity);
            this.Controls.Add(this.LblType);
            this.Controls.Add(this.BtnCheckOut);
            this.Controls.Add(this.dgvBazarYabFactor);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DgvOthers);
            this.Name = "FrmSellSummery";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmShowVisitorPointStatus_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBazarYabFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOthers)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblHeader;
        protected System.Windows.Forms.DataGridView dgvBazarYabFactor;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes this form when it is shown with
        /// ShowDialog, as drill-down windows are.
        /// </summary>
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton BtnCheckOut;
        /// <summary>
        /// Hidden at the sell-line level. At other levels its SelectedValue is the person code that
        /// drives every query.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbMultiEntity;
        private System.Windows.Forms.Label LblType;
        protected System.Windows.Forms.DataGridView DgvOthers;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Hidden, but the double-click handler reads this column by Name to get the code for the
        /// child window.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonnelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellLineCode;
        /// <summary>
        /// Never made visible in this form, so the Expand branch of the click handler is never
        /// reached by a visible cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Expand;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonnelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerecentBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellByPercent;
        /// <summary>
        /// FromDate and UntilDate are shown only at the sell-line level. The other levels leave
        /// them hidden.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UntilDate;
        private System.Windows.Forms.Label LblTotalSell;
        private System.Windows.Forms.Label LblTotalSellByPercent;
        private System.Windows.Forms.Label LblTotalPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellLineFactorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacDateStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacTimeStr;
        /// <summary>
        /// Has no designer text, so it stays empty until a settlement row is found for the selected
        /// person.
        /// </summary>
        private System.Windows.Forms.Label LblLastCheckOut;
    }
}
