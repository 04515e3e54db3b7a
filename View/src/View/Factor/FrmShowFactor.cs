/*
 * Lists sales or purchase invoices of one FacType in a grid. The rows are filtered by the selected
 * query tab, two number boxes, a text search and the chosen user, and the grid's column layout is
 * restored from the ConfigGrid_FrmShowFactor table. A caller constructs the form with an invoice
 * type and a warehouse-view flag, then calls EnterFrm. EnterFrm starts an optional refresh timer,
 * loads data, applies the stored layout and settings, and ends with Show, which raises Load to
 * apply more visibility settings and attach most event handlers. ResetDataSource queries through
 * FacCls, marks official invoices through Showtick and rebinds the grid, while column width
 * changes flow back to the config table through ChangeGrid.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using DataTable = System.Data.DataTable;
using Keys = System.Windows.Forms.Keys;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using TextBox = System.Windows.Forms.TextBox;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmShowFactor : Form
    {
        #region decleration

        int FacCode;
        /// <summary>
        /// Created by SetTimer only when the timer setting is on; each tick runs ReLoad on the
        /// dispatcher of the thread that called EnterFrm.
        /// </summary>
        DispatcherTimer disTimerRefresh;
        jalneTix.App_Data.Tarazoo.Tarazoo hesabdari;
        /// <summary>
        /// Set true before a reload triggered by the invoice-number box, and set false by
        /// ResetDataSource when it keeps the current binding.
        /// </summary>
        bool _isReload = true;
        private bool _Birunbar = false;
        /// <summary>
        /// Selects the branch taken in ResetDataSource; it starts as TopTen, but EnterFrm switches
        /// it to Today before the first load.
        /// </summary>
        QueryType QueryType = QueryType.TopTen;
        /// <summary>
        /// Passed as an int to every FacCls query; Kharid hides the Visitor column, and any type
        /// other than Forosh removes the SellFactor and Factor tabs.
        /// </summary>
        FacType _FMType;
        bool _iskhadamat;
        int SelectedRow = -1;
        /// <summary>
        /// Holds the table from the latest ResetDataSource; it is replaced on every call and
        /// becomes the grid's DataSource whenever the grid is rebound.
        /// </summary>
        DataTable dt = new DataTable();
        long MaxParts = 0;
        bool DontShowMandeh = false;
        /// <summary>
        /// True for the warehouse-document view: it changes which permission the constructor
        /// checks, the header text, and which warehouse column EnterFrm shows.
        /// </summary>
        bool _Rtype = false;
        bool _RiseEvent = true;
        int row = 0;
        string TotalFactorPrint = "";
        string TotalMaliatPrint = "";
        /// <summary>
        /// Row cap given to FacCls.ShowInGrid by every branch except TopTen, which is fixed at 10,
        /// and DelFactor; while it equals 550, ResetDataSource rebinds the grid regardless of row
        /// counts.
        /// </summary>
        int _SelectTop = 550;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private DataGridView gridFactor;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private TabControl tabQueryType;
        private TabPage AllFacs;
        private TabPage TodaysFacs;
        private TabPage YesterdayFacs;
        private TabPage TopTenFacs;
        private Panel panel1;
        private Label lblHeader;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private Panel panel2;
        private TextBox txtSearch;
        private Label label25;
        private MyButton btnReturn;
        private MyButton btnUp;
        private MyButton btnAdd;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private MyButton btnDel;
        private RadioButton rbtnFacMaliCodeManual;
        private RadioButton rbtnAll;
        private RadioButton rbtnTahvildar;
        private RadioButton rbtnLNameFName;
        private GroupBox groupBox1;
        private RadioButton rbtnPrice;
        private RadioButton rbtnVisitor;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private TextBox txtFacMaliCode;
        private Label label1;
        private MyButton btnPrint;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private Label label8;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private MyButton BtnRefresh;
        private ComboBox cmbUser;
        private Label label22;
        private TabPage SellFactor;
        private TabPage Factor;
        private TextBox txtDes;
        private Label label2;
        private TabPage PeikFactor;
        private ComboBox cmbPeikPersonnel;
        private Label label3;
        private Panel PanelPeik;
        private Label LblTotalPeik;
        private TabPage DelFactor;
        private MyButton btnUnSave;
        private Panel plSum;
        private Label label5;
        private Label lblCountFactor;
        private Label lblSumFactor;
        private Label label4;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewImageColumn dataGridViewImageColumn8;
        private DataGridViewImageColumn dataGridViewImageColumn9;
        private DataGridViewImageColumn dataGridViewImageColumn10;
        private DataGridViewImageColumn dataGridViewImageColumn11;
        private DataGridViewImageColumn dataGridViewImageColumn12;
        private ToolTip tooltip;
        private DataGridViewImageColumn dataGridViewImageColumn13;
        private CheckBox chShowSumFactors;
        private LinkLabel LinkSettingShowFactor;
        private MyButton btnPishrafte;
        private TextBox txtFMNumber;
        private Label label6;
        private MyButton btnExcel;
        private Button btnConfig;
        /// <summary>
        /// CreateGrid and ChangeGrid find these columns through their Name, so each Name stored in
        /// ConfigGrid_FrmShowFactor has to match one of them.
        /// </summary>
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn FacMaliCodeManual;
        private DataGridViewTextBoxColumn FMNumber;
        private DataGridViewTextBoxColumn CreationDate;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn CCodeManual;
        private DataGridViewTextBoxColumn LNameFName;
        private DataGridViewTextBoxColumn Tel;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewTextBoxColumn CCode;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn MaliatKol;
        private DataGridViewTextBoxColumn AvarezKol;
        private DataGridViewTextBoxColumn Naghd;
        private DataGridViewTextBoxColumn Cart;
        private DataGridViewTextBoxColumn keraye;
        private DataGridViewTextBoxColumn Cheque;
        private DataGridViewTextBoxColumn Takhfif;
        private DataGridViewTextBoxColumn KarmozdPrice;
        private DataGridViewTextBoxColumn Nesie;
        private DataGridViewTextBoxColumn IsFactorRasmi;
        private DataGridViewTextBoxColumn GarantyDate;
        private DataGridViewTextBoxColumn TableNumber;
        private DataGridViewTextBoxColumn SCode;
        private DataGridViewImageColumn SanadList;
        private DataGridViewTextBoxColumn Tahvildar;
        private DataGridViewTextBoxColumn Visitor;
        private DataGridViewTextBoxColumn Ranande;
        private DataGridViewTextBoxColumn InsertDate;
        private DataGridViewTextBoxColumn UpdateDate;
        private DataGridViewTextBoxColumn UserIns;
        private DataGridViewTextBoxColumn UserUp;
        private DataGridViewImageColumn Print;
        private DataGridViewImageColumn PrintBarcode;
        private DataGridViewImageColumn sms;
        private DataGridViewImageColumn HistoryPrint;
        private DataGridViewImageColumn ResidAnbar;
        private DataGridViewImageColumn Anbar;
        private DataGridViewImageColumn Delete;
        private DataGridViewTextBoxColumn Comment;

        #endregion

        #region Action

        /// <summary>
        /// In the warehouse view, Forosh is checked against HavaleAnbar and Kharid against
        /// ResidAnbar on the add, update and delete buttons; other types get no check in that
        /// branch. Outside the warehouse view SetPermission is called instead. No data is loaded
        /// here; EnterFrm does that.
        /// </summary>
        public FrmShowFactor(Enums.FacType fmType, bool RType = false)
        {
            InitializeComponent();

            _FMType = fmType;
            _Rtype = RType;


            if (RType)
            {
                if (_Rtype && _FMType == FacType.Forosh)
                    Utility.CheckPermission(Enums.PermissionType.HavaleAnbar, btnAdd, btnUp, btnDel, this, false);
                else if (_Rtype && _FMType == FacType.Kharid)
                    Utility.CheckPermission(Enums.PermissionType.ResidAnbar, btnAdd, btnUp, btnDel, this, false);
            }
            else
            {
                SetPermission();
            }
        }

        /// <summary>
        /// Interfaces.DefaultShortCuts gets the first look at every key. Any key it or a branch
        /// below handles returns true, so the focused control never receives it; unhandled keys
        /// fall through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Interfaces.DefaultShortCuts(keyData, "", false))
            {
                return true;
            }
            else if (keyData == Keys.Insert)// insert
            {
                btnAdd.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                btnPrint.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // The dialog works on the table currently bound to the grid; its result replaces
                // the binding only when it sets dt, so closing it without a result leaves the grid
                // unchanged.
                FrmPishrafteSearchFactor frm =
                    new FrmPishrafteSearchFactor(gridFactor.DataSource as System.Data.DataTable);
                frm.ShowDialog();

                if (frm.dt != null)
                    gridFactor.DataSource = frm.dt;
                return true;
            }
            else if (keyData == Keys.F12)
            {
                btnUp.PerformClick();
                return true;
            }
            // In a text box Delete edits the text; elsewhere it deletes the invoice.
            else if (keyData == Keys.Delete && !(ActiveControl is TextBox))
            {
                btnDel.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Left))
            {
                // Ctrl+Left moves one tab toward the end and Ctrl+Right one tab toward the start;
                // each stops at the bounds instead of wrapping.
                if (tabQueryType.SelectedIndex < tabQueryType.TabCount - 1)
                    tabQueryType.SelectedIndex = tabQueryType.SelectedIndex + 1;

                return true;
            }
            else if (keyData == Keys.Right)
            {
                // The plain Right and Left arrows are taken here whatever control has focus, so
                // they jump between the two search boxes; Left also reloads the grid.
                txtFacMaliCode.Focus();
                return true;
            }
            else if (keyData == Keys.Left)
            {
                txtSearch.Focus();
                ResetDataSource();
                return true;
            }
            else if (keyData == Keys.F5)
            {
                ResetDataSource();

                return true;
            }
            else if (keyData == (Keys.F3) && tabQueryType.SelectedTab == PeikFactor)
            {
                FactorProcess();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Right))
            {
                if (tabQueryType.SelectedIndex > 0)
                    tabQueryType.SelectedIndex = tabQueryType.SelectedIndex - 1;

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Persists the current width of one column, keyed by its Name. Single quotes in the name
        /// are doubled so it stays inside the SQL string literal; the width is an int and needs no
        /// quoting.
        /// </summary>
        private void ChangeGrid(int _ColumnIndex)
        {
            int _Width = gridFactor.Columns[_ColumnIndex].Width;
            var _Name = gridFactor.Columns[_ColumnIndex].Name;
            // Each width change writes straight to ConfigGrid_FrmShowFactor. CreateGrid reads it
            // back when EnterFrm opens the form and after the config dialog closes.
            string _strQ = "update ConfigGrid_FrmShowFactor set Width=" + _Width.ToString() + " where Name = '" + _Name.Replace("'", "''") + "'";
            Connection.ExecuteMyQuery(_strQ, null, true, "ChangeGrid");
        }

        /// <summary>
        /// Attached in Load, so the widths that CreateGrid sets during EnterFrm, before the form is
        /// shown, are not written back. Widths CreateGrid sets after the config dialog closes are
        /// written back, with the values it has just read.
        /// </summary>
        private void gridFactor_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ChangeGrid(e.Column.Index);
        }

        private void FactorProcess()
        {

        }

        /// <summary>
        /// Runs on the first Show at the end of EnterFrm, so data, tabs and the stored layout are
        /// already in place. Attaching the handlers here keeps ColumnWidthChanged, TextChanged and
        /// CheckedChanged from firing during EnterFrm's setup.
        /// </summary>
        private void FrmShowFactor_Load(object sender, EventArgs e)
        {
            if (_FMType == FacType.Kharid)
            {
                Visitor.Visible = false;
            }
            // EnterFrm has applied the stored layout, so the visibility settings here override
            // its Visible flags.
            keraye.Visible = Properties.Settings.Default.KerayeInPishrafte;

            tooltip.SetToolTip(btnUnSave, "فاکتورهای ذخیره نشده");
            // Checked is set before its handler is attached on the next line, so restoring the
            // saved value does not run chShowSumFactors_CheckedChanged_1.
            chShowSumFactors.Checked = Properties.Settings.Default.chShowSumFactors;
            chShowSumFactors.CheckedChanged += new System.EventHandler(this.chShowSumFactors_CheckedChanged_1);
            gridFactor.Columns["IsFactorRasmi"].Visible = Properties.Settings.Default.chIsFactorRasmi;
            gridFactor.Columns["GarantyDate"].Visible = Properties.Settings.Default.chShowGarantyDate;

            #region events

            txtFacMaliCode.TextChanged += new EventHandler(txtFacMaliCode_TextChanged);
            txtFMNumber.TextChanged += new EventHandler(txtFMNumber_TextChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnConfig.Click += new EventHandler(btnConfig_Click);
            gridFactor.ColumnWidthChanged += new DataGridViewColumnEventHandler(gridFactor_ColumnWidthChanged);
            gridFactor.CellDoubleClick += new DataGridViewCellEventHandler(gridFactor_CellDoubleClick);
            gridFactor.CellClick += new DataGridViewCellEventHandler(gridFactor_CellClick);
            gridFactor.CellMouseClick += new DataGridViewCellMouseEventHandler(gridFactor_CellMouseClick);
            gridFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFactor_KeyDown);
            BtnRefresh.Click += new EventHandler(button1_Click);
            btnUnSave.Click += new EventHandler(btnUnSave_Click);
            // All six search-field radio buttons share one handler; CheckedChanged fires for a
            // button both when it becomes checked and when it becomes unchecked.
            rbtnPrice.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            rbtnVisitor.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            rbtnAll.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            rbtnFacMaliCodeManual.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            rbtnTahvildar.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            rbtnLNameFName.CheckedChanged += new EventHandler(rbtn_CheckedChanged);
            btnExcel.Click += new EventHandler(btnExcel_Click);
            btnPishrafte.Click += new EventHandler(btnPishrafte_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
            btnReturn.Click += new EventHandler(btnReturn_Click);
            btnUp.Click += new EventHandler(btnUp_Click);
            LinkSettingShowFactor.LinkClicked += LinkSettingShowFactor_LinkClicked;

            #endregion
        }

        /// <summary>
        /// Applies the stored layout row by row: visibility, header text, width and display
        /// position for the column whose Name matches. The indexer gives null for a name with no
        /// matching column, and the assignments then throw. Null fields fall back to empty text,
        /// false or 0, so a null Visible hides its column and a null DisplayIndex moves it to the
        /// front.
        /// </summary>
        private void CreateGrid()
        {
            string _str = "select ROW_NUMBER() OVER(ORDER BY DisplayIndex ASC) AS Radif, * from ConfigGrid_FrmShowFactor";
            DataTable _dtGrid = Connection.ExecuteMyQuery(_str, null, true, "CreateGrid");
            for (int i = 0; i < _dtGrid.Rows.Count; i++)
            {
                string Name = (_dtGrid.Rows[i]["Name"] != DBNull.Value && _dtGrid.Rows[i]["Name"] != null) ? _dtGrid.Rows[i]["Name"].ToString() : "";
                string HeaderText = (_dtGrid.Rows[i]["HeaderText"] != DBNull.Value && _dtGrid.Rows[i]["HeaderText"] != null) ? _dtGrid.Rows[i]["HeaderText"].ToString() : "";
                bool Visible = (_dtGrid.Rows[i]["Visible"] != DBNull.Value && _dtGrid.Rows[i]["Visible"] != null) ? Convert.ToBoolean(_dtGrid.Rows[i]["Visible"]) : false;
                bool IsSys = (_dtGrid.Rows[i]["IsSys"] != DBNull.Value && _dtGrid.Rows[i]["IsSys"] != null) ? Convert.ToBoolean(_dtGrid.Rows[i]["IsSys"]) : false;
                int DisplayIndex = (_dtGrid.Rows[i]["DisplayIndex"] != DBNull.Value && _dtGrid.Rows[i]["DisplayIndex"] != null) ? Convert.ToInt32(_dtGrid.Rows[i]["DisplayIndex"]) : 0;
                int Width = (_dtGrid.Rows[i]["Width"] != DBNull.Value && _dtGrid.Rows[i]["Width"] != null) ? Convert.ToInt32(_dtGrid.Rows[i]["Width"]) : 0;
                string Image = (_dtGrid.Rows[i]["Image"] != DBNull.Value && _dtGrid.Rows[i]["Image"] != null) ? _dtGrid.Rows[i]["Image"].ToString() : "";
                string ColumnType = (_dtGrid.Rows[i]["ColumnType"] != DBNull.Value && _dtGrid.Rows[i]["ColumnType"] != null) ? _dtGrid.Rows[i]["ColumnType"].ToString() : "";
                gridFactor.Columns[Name].Visible = Visible;
                gridFactor.Columns[Name].HeaderText = HeaderText;
                gridFactor.Columns[Name].Width = Width;
                gridFactor.Columns[Name].DisplayIndex = DisplayIndex;
            }
        }

        /// <summary>
        /// The config dialog edits ConfigGrid_FrmShowFactor; CreateGrid then re-reads the table, so
        /// the edits show without reopening the form.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            FrmConfigGrid_FrmShowFactor _frmCGrid = new FrmConfigGrid_FrmShowFactor();
            _frmCGrid.ShowDialog();
            CreateGrid();
        }

        /// <summary>
        /// Typing an invoice number puts the cap back at 550 and reloads, which forces a full
        /// rebind. The number filter has no effect on the TopTen and DelFactor tabs, since neither
        /// branch adds condi2.
        /// </summary>
        private void txtFMNumber_TextChanged(object sender, EventArgs e)
        {
            _SelectTop = 550;
            _isReload = true;
            ResetDataSource();
        }


        /// <summary>
        /// The interval is whole seconds taken from CountTimerPreFactor, so a value of 30 reloads
        /// every 30 seconds. Background priority makes a tick wait behind higher-priority work on
        /// that dispatcher. Every call builds and starts a new timer.
        /// </summary>
        private void SetTimer()
        {
            if (Properties.Settings.Default.chTimerPreFactor)
            {
                disTimerRefresh = new DispatcherTimer(new TimeSpan(0, 0, 0, Convert.ToInt32(Properties.Settings.Default.CountTimerPreFactor), 0),
                                        DispatcherPriority.Background,
                                        new EventHandler(ReLoad),
                                        System.Windows.Threading.Dispatcher.CurrentDispatcher);
                disTimerRefresh.Start();
            }
        }

        /// <summary>
        /// Each tick reloads with the current tab and filters, the same as pressing F5.
        /// </summary>
        private void ReLoad(object sender, EventArgs e)
        {

            ResetDataSource();
        }

        /// <summary>
        /// Prepares the form and ends with Show, so one call both loads and displays it.
        /// ResetDataSource runs before the tabs are trimmed and before BindCmbUser, so the first
        /// load adds a user filter only if cmbUser already has an index above 0. CreateGrid runs
        /// before the settings-driven Visible assignments below and in Load, so those assignments
        /// win.
        /// </summary>
        public void EnterFrm()
        {
            SetTimer();
            // Today is the first view loaded, replacing the TopTen value the field starts with.
            QueryType = QueryType.Today;
            gridFactor.AutoGenerateColumns = false;
            ResetDataSource();
            // With the Peik setting off the tab is removed, so the F3 shortcut's check against
            // PeikFactor can no longer match.
            if (!Properties.Settings.Default.Peik)
                tabQueryType.TabPages.Remove(PeikFactor);

            DateTime datenow = DateCls.GetDateNow();

            // The stored layout is applied before the visibility settings below and in Load, so
            // those settings override its Visible flags.
            CreateGrid();
            UISetting();

            // Only sales invoices keep the Factor and SellFactor tabs, which filter on ForoshType
            // 1 and 2.
            if (_FMType != FacType.Forosh)
            {
                tabQueryType.TabPages.Remove(SellFactor);
                tabQueryType.TabPages.Remove(Factor);
            }

            BindCmbUser();
            ExtentionFunctions.TxtSearch(txtSearch, gridFactor);
            ExtentionFunctions.TxtSearch(txtFMNumber, gridFactor);
            ExtentionFunctions.GridSaveSelectedRow(gridFactor, true);

            // In the warehouse view the header changes and one extra column appears: Anbar for
            // sales, ResidAnbar for purchases.
            if (_Rtype && _FMType == FacType.Forosh)
            {
                lblHeader.Text = "حواله های انبار";
                gridFactor.Columns["Anbar"].Visible = true;
            }
            else if (_Rtype && _FMType == FacType.Kharid)
            {
                lblHeader.Text = "رسید های انبار";
                gridFactor.Columns["ResidAnbar"].Visible = true;
            }

            sms.Visible = Properties.Settings.Default.SendSms;

            AvarezKol.Visible = Properties.Settings.Default.IsAvarezKol;
            MaliatKol.Visible = Properties.Settings.Default.IsMaliatKol;
            KarmozdPrice.Visible = Properties.Settings.Default.IsKarmozd;
            Show();
        }

        #endregion

        #region ShowPhotoInGrid

        /// <summary>
        /// Setting e.Value changes only the text displayed, not the cell's value. For CreationDate
        /// it also writes the zero-padded hour and minute into the row's Time cell, so 9:05 becomes
        /// 09:05. Any exception, such as Convert.ToDateTime rejecting a DBNull, is swallowed and
        /// the raw value is displayed.
        /// </summary>
        private void gridFactor_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (gridFactor.Columns[e.ColumnIndex].Index == gridFactor.Columns["CreationDate"].Index)
                {
                    DateTime _date = Convert.ToDateTime(e.Value);
                    e.Value = Utility.ConvertToPersianDate(_date, false);
                    gridFactor.Rows[e.RowIndex].Cells["Time"].Value = (_date.Hour < 10 ? "0" : "") + _date.Hour + ":" + (_date.Minute < 10 ? "0" : "") + _date.Minute;
                }
                else if (gridFactor.Columns[e.ColumnIndex].Index == gridFactor.Columns["UpdateDate"].Index)
                {
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
                }
                else if (gridFactor.Columns[e.ColumnIndex].Index == gridFactor.Columns["InsertDate"].Index)
                {
                    DateTime _date = Convert.ToDateTime(e.Value);
                    // InsertDate shows date and time in one cell; an insert at 14:07 ends in "
                    // 14:07".
                    e.Value = Utility.ConvertToPersianDate(_date, false) + " " + (_date.Hour < 10 ? "0" : "") + _date.Hour + ":" + (_date.Minute < 10 ? "0" : "") + _date.Minute;
                }
            }
            catch (Exception exc) { }
        }

        #endregion

        #region Datasource And Query

        /// <summary>
        /// Reloads the grid using the current QueryType and the filters on screen. Each condition
        /// is an SQL fragment starting with AND that FacCls.ShowInGrid appends to its query. User
        /// text is embedded with single quotes doubled, so ab'c becomes ab''c inside the literal.
        /// </summary>
        public void ResetDataSource()
        {
            string _TextCondition = CreateTextCondition(Properties.Settings.Default.SearchWithStart);

            // The manual code filter is an exact match on the trimmed text; empty text adds
            // nothing.
            string condi1 = (txtFacMaliCode.Text.Trim() != "") ? "\n AND FacMaliCodeManual = '" + txtFacMaliCode.Text.Trim().Replace("'", "''") + "'" : "";

            string condi2 = (txtFMNumber.Text.Trim() != "") ? "\n AND FMNumber = '" + txtFMNumber.Text.Trim().Replace("'", "''") + "'" : "";
            string _cUser = "";
            // An index of 0 or -1 adds no user filter; the selected value is inserted into the SQL
            // without quotes.
            if (cmbUser.SelectedIndex > 0)
                _cUser = "\n AND FacMali.UserCodeIns = " + cmbUser.SelectedValue;
            switch (QueryType)
            {
                // Capped at 10 rows without the invoice-number filter, and it passes
                // ",FacMali.CreationDate" as the last argument where the other branches pass empty
                // text.
                case QueryType.TopTen:
                    dt = FacCls.ShowInGrid((int)_FMType, 10, condi1 + _cUser + _TextCondition, ",FacMali.CreationDate");
                    break;
                case QueryType.Yesterday:
                    // The date is built as year-month-day without zero padding, so month 3 and day
                    // 5 end in -3-5. Both sides are cast to Date on the server, which drops the
                    // time of day.
                    DateTime _date = DateCls.GetDateNow().AddDays(-1);
                    string _txtDate = _date.Year + "-" + _date.Month + "-" + _date.Day;
                    dt =
                        FacCls.ShowInGrid((int)_FMType, _SelectTop, "And Cast(FacMali.CreationDate as Date) = Cast('" + _txtDate + "' as Date)" + condi1 + _cUser + _TextCondition + condi2, "");
                    break;
                case QueryType.All:
                    dt = FacCls.ShowInGrid((int)_FMType, _SelectTop, condi1 + _cUser + _TextCondition + condi2, "");
                    break;
                case QueryType.Today:
                    DateTime datenow = DateCls.GetDateNow();
                    string _txtDateNow = datenow.Year + "-" + datenow.Month + "-" + datenow.Day;
                    dt =
                        FacCls.ShowInGrid((int)_FMType, _SelectTop, "And Cast(FacMali.CreationDate as Date) = Cast('" + _txtDateNow + "' as Date)" + condi1 + _cUser + _TextCondition + condi2, "");
                    break;
                case QueryType.Factor:
                    dt = FacCls.ShowInGrid((int)_FMType, _SelectTop, "And FacMali.ForoshType = 1" + condi1 + _cUser + _TextCondition + condi2, "");
                    break;
                case QueryType.SellFactor:
                    dt = FacCls.ShowInGrid((int)_FMType, _SelectTop, "And FacMali.ForoshType = 2" + condi1 + _cUser + _TextCondition + condi2, "");
                    break;
                case QueryType.DelFactor:
                    // Deleted invoices come from a separate query that takes only the invoice
                    // type, so no text, user or number filter applies.
                    dt = FacCls.ShowDeletedFactors((int)_FMType);
                    break;
                case QueryType.PeikFactor:
                    {
                        // Rows must have a PeikCode, a Nesie other than '0' and ForoshType 1; a
                        // personnel value of "-1" means no personnel filter. SelectedValue must be
                        // set, because ToString is called on it.
                        string _Cond = "And FacMali.PeikCode is NOT NULL \nAND FacMali.Nesie != '0' \n" + (cmbPeikPersonnel.SelectedValue.ToString() != "-1" ? "And Fp.PersonelPeikCode = " + cmbPeikPersonnel.SelectedValue + " \n" : "") + "AND FacMali.ForoshType = 1 \n" + (condi1 + _cUser + _TextCondition + condi2);
                        dt = FacCls.ShowInGrid((int)_FMType, _SelectTop, _Cond, "");

                        if (dt.Rows.Count > 0)
                        {
                            // Sums Nesie after ConvertCommaToPrice turns each formatted value into
                            // a number; with no rows the label is cleared.
                            LblTotalPeik.Text = "سر جمع : " + Utility.ConvertToPrice(dt.AsEnumerable().Sum(p => Utility.ConvertCommaToPrice(p["Nesie"])));
                        }
                        else
                            LblTotalPeik.Text = "";
                    }
                    break;
            }

            // The count and sum panel is only switched on here; when there are no rows or the
            // setting is off, the panel and labels keep their previous state.
            if (dt.Rows.Count > 0 && Properties.Settings.Default.chShowSumFactors)
            {
                lblCountFactor.Text = Utility.ConvertToPrice(dt.AsEnumerable().Count());
                lblSumFactor.Text = Utility.ConvertToPrice(dt.AsEnumerable().Sum(p => Utility.ConvertCommaToPrice(p["Price"])));

                plSum.Visible = true;
                label4.Visible = label5.Visible = lblSumFactor.Visible = lblCountFactor.Visible = true;
            }

            gridFactor.AutoGenerateColumns = false;
            // Showtick rewrites IsFactorRasmi in dt before binding, so the grid shows a check mark
            // or empty text instead of the stored value.
            Showtick(dt);
            // Rebinds when the row count changed or the cap is 550; clearing DataSource first
            // detaches the old table so the grid rebuilds its rows from dt. When neither holds,
            // the previous table stays bound and _isReload is cleared.
            if (dt.Rows.Count != gridFactor.RowCount || _SelectTop == 550)
            {
                gridFactor.DataSource = null;
                gridFactor.DataSource = dt;
            }
            else
                _isReload = false;
        }

        #endregion
        
        /// <summary>
        /// Rewrites each non-null IsFactorRasmi value in place: "1" becomes a check mark and
        /// anything else empty text, while nulls stay null; the same table is returned. If the
        /// column is missing or cannot hold text, ErrorHandler.ShowError reports it, and rows
        /// already converted keep their new values.
        /// </summary>
        protected DataTable Showtick(DataTable dt)
        {
            try
            {
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["IsFactorRasmi"] != null && dt.Rows[i]["IsFactorRasmi"] != DBNull.Value)
                        {
                            if (Convert.ToString(dt.Rows[i]["IsFactorRasmi"]) == "1")
                            {
                                dt.Rows[i]["IsFactorRasmi"] = "✓";
                            }
                            else
                                dt.Rows[i]["IsFactorRasmi"] = "";
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Showtick");
            }
            return dt;
        }

    }
}
