/*
 * A part picker dialog: typing in any of three search boxes restarts a 500 ms timer, and its tick
 * reloads the grid through GridDataSource. GridDataSource chooses a search query by setting,
 * narrows the rows by product flag and stock, and fills a MySellPrice column from the chosen price
 * tier. Enter or a double click runs SelectPart, which loads the full part record into
 * dtSelectedPart, sets IsSelcted and closes the form. Scrolling near the bottom raises _TopSelect
 * by 50 and rebinds, so rows are paged in until a rebind returns as many rows as the grid already
 * shows. Space moves focus around the three boxes, and function keys open other dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using Controller;
using static Controller.Enums;
using jalneTix;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report.Dictionary;
using View.PhoneBook;
using App_Data = jalneTix.App_Data;
using Properties = jalneTix.Properties;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using MessageBox = System.Windows.Forms.MessageBox;
using Padding = System.Windows.Forms.Padding;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;

namespace View.Part
{
    public partial class FrmSelectPartVeryFast : Form
    {
        /// <summary>
        /// Last table loaded by GridDataSource and bound to the grid. SelectPart reads the clicked
        /// row from it and then overwrites it with the single-part table.
        /// </summary>
        private System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Debounce timer for the search boxes. It is created on the first text change and stopped
        /// inside ReLoad, so each pause in typing gives one reload.
        /// </summary>
        public DispatcherTimer disTimerRefresh;
        private PicToolTip ttip = new PicToolTip();
        private int row;

        public object AnbarValue = -1;
        private bool _IsProduct = false;
        private bool _IsFormul = false;
        private bool FirstLoad = true;
        private int _AnbarCode = -1;
        /// <summary>
        /// Output for the caller: null until SelectPart finds a row, and set back to null by
        /// btnReturn_Click.
        /// </summary>
        public DataRow dtSelectedPart = null;
        /// <summary>
        /// Replaced with an empty list in Load, so SelectRow and CheckFastParts need Load to have
        /// run first.
        /// </summary>
        public List<DataRow> dtSelectedParts = null;
        /// <summary>
        /// Initial search text from the second constructor. When it is non-empty, Load fills
        /// txtSearch with it without starting the timer.
        /// </summary>
        private string searchText = string.Empty;
        private string btnBarghashtiText = "";
        private DispatcherTimer DTimer = null;
        private bool isCellFormatting = false;

        /// <summary>
        /// Only the value 16 turns on the negative and zero stock filters in GridDataSource.
        /// </summary>
        private int _FType = 0;
        /// <summary>
        /// Price tier: -1 means no tier, 1 to 5 read Price1 to Price5, and any other value reads
        /// SellPrice.
        /// </summary>
        private int _DefaultCustumerPrice = -1;
        private int _CCode = -1;

        /// <summary>
        /// PCodes of parts whose edit dialog, opened from ShowPart, returned 1.
        /// </summary>
        public List<string> Updated
        {
            get { return _Updated; }
            set { _Updated = value; }
        }

        List<string> _Updated = new List<string>();

        /// <summary>
        /// Becomes true only in SelectPart, right before the form closes with a chosen row. The
        /// return buttons leave it false.
        /// </summary>
        public bool IsSelcted
        {
            get { return _isSelcted; }
            set { _isSelcted = value; }
        }
        bool _isSelcted = false;

        /// <summary>
        /// Used for the product and formula filters; unlike the other constructor, it leaves the
        /// CustomerPrice column visibility unchanged.
        /// </summary>
        public FrmSelectPartVeryFast(bool Check = true, int DefaultCustumerPrice = -1, bool IsProduct = false,
            bool Isformul = false)
        {
            InitializeComponent();
            _IsProduct = IsProduct;
            _IsFormul = Isformul;
            _DefaultCustumerPrice = DefaultCustumerPrice;
        }

        /// <summary>
        /// Keeps the initial search text, form type, price tier, CCode and fast-part table.
        /// CustomerPrice is hidden when the CustomerPriceInSellFactor setting is on.
        /// </summary>
        public FrmSelectPartVeryFast(string str, int FType = 0, int DefaultCustumerPrice = -1, int CCode = -1,
            bool _isMultiSelect = false, DataTable pFastPart = null)
        {
            InitializeComponent();
            searchText = str;
            _FType = FType;
            _DefaultCustumerPrice = DefaultCustumerPrice;
            _CCode = CCode;
            _FastParts = pFastPart;
            CustomerPrice.Visible = !Settings.Default.CustomerPriceInSellFactor;
        }

        /// <summary>
        /// Parts passed in by the caller, which CheckFastParts walks through.
        /// </summary>
        private DataTable _FastParts = null;

        /// <summary>
        /// Switches the keyboard to Persian and shows the English search box only when the
        /// EnglishSearch setting is on. Setting Checked to true here raises
        /// chEnglishSearch_CheckedChanged, which writes 1 back to UserSettings.
        /// </summary>
        private void FrmSelectPart_Load(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            if (Properties.Settings.Default.EnglishSearch)
            {
                chEnglishSearch.Checked = true;
                chEnglishSearch.Visible = true;
            }
            else
            {
                chEnglishSearch.Checked = false;
                chEnglishSearch.Visible = false;
            }

            dtSelectedParts = new List<DataRow>();
            UISetting();
            BindAnbar();


            // The TextChanged handler is removed while the preset text is written, so no debounced
            // reload is queued. The grid is loaded once right away and the caret goes to the end
            // of the text.
            if (searchText != string.Empty)
            {
                txtSearch.TextChanged -= txtSearch_TextChanged;
                txtSearch.Text = searchText;
                txtSearch.Select(searchText.Length, 0);
                GridDataSource();
                txtSearch.TextChanged += txtSearch_TextChanged;
                // _searchTxt2 starts true, so unless a caller clears it, the second box gets focus
                // and tab index 0.
                if (_searchTxt2)
                {
                    txtSearchSecond.TabIndex = 0;
                    txtSearch.TabIndex = 1;
                    txtSearchSecond.Focus();
                }
                else
                {
                    txtSearch.Focus();
                }
            }
            else
            {
                // With no preset text, paging is reset to 10000 rows and the unfiltered list is
                // loaded.
                _isReload = true;
                _TopSelect = 10000;
                GridDataSource();
                txtSearch.TabIndex = 0;
                txtSearchSecond.TabIndex = 1;
                txtSearch.Focus();
            }

            Controller.ExtentionFunctions.TxtSearch(txtSearch, dgvPart);
            Controller.ExtentionFunctions.TxtSearch(txtSearchSecond, dgvPart);
            Controller.ExtentionFunctions.TxtSearch(txtSearchThird, dgvPart);
            Controller.ExtentionFunctions.GridSaveSelectedRow(dgvPart, true);
            // The add-part button is shown only when the NewPartInSellFactor setting allows it.
            btnAddPart.Visible = Properties.Settings.Default.NewPartInSellFactor;
        }


        private void ShowByBarCode()
        {
        }


        private void GridPart_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before the focused control handles a key, and returning true consumes the key. F10
        /// shows FrmSelectPart modally only when no form by that name is open; otherwise the key
        /// falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            object frm = null;
            if (keyData == (Keys.Control | Keys.F1))
            {
                Controller.ShowForms.GlobalFolder.FrmSettingDialog();
                return true;
            }

            if (keyData == Keys.F2)
            {
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            else if (keyData == Keys.F8)
            {
                Controller.ShowForms.MaliFolder.FrmGardeshMoeenDialog();
                return true;
            }
            else if (keyData == Keys.F9)
            {
                frm = new FrmShowPhoneBook();
                (frm as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.Right)
            {
                // Right and Left always jump between the first two search boxes, so they never
                // move the caret inside a box.
                txtSearchSecond.Focus();
                return true;
            }
            else if (keyData == Keys.Left)
            {
                txtSearch.Focus();
                return true;
            }
            else if (keyData == Keys.F10 && Controller.Utility.CheckPermission(PermissionType.Part, "Show"))
            {
                Form ifrm = System.Windows.Forms.Application.OpenForms["FrmSelectPart"];
                frm = new FrmSelectPart();
                FrmSelectPart.Enter(frm as FrmSelectPart);
                if (ifrm == null)
                {
                    (frm as Form).ShowDialog();
                    return true;
                }
            }
            else if (keyData == Keys.F11)
            {
                Interfaces.LockApp();
                return true;
            }
            else if (keyData == Keys.F12)
            {
                ShowPart();
                return true;
            }
            else if (keyData == Keys.Space)
            {
                // Space is swallowed whenever the focused control is exactly a TextBox, so it is
                // never typed. The focus move for Space is done in txt_PreviewKeyDown.
                if (Controller.Utility.GetFocusedControl().GetType() == typeof(TextBox))
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Stop followed by Start restarts the 500 ms interval. For example, keys typed 200 ms
        /// apart keep pushing the tick back, and ReLoad runs 500 ms after the last one.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (disTimerRefresh == null)
            {
                disTimerRefresh = Controller.Utility.CreateDispatcherTimer(ReLoad, new TimeSpan(0, 0, 0, 0, 500));
            }
            else
            {
                if (disTimerRefresh.IsEnabled)
                {
                    disTimerRefresh.Stop();
                    disTimerRefresh.Start();
                }
                else disTimerRefresh.Start();
            }
        }

        /// <summary>
        /// Resets the row cap to 10000 and turns scroll paging back on, so a new search starts from
        /// its first page and not from the enlarged cap.
        /// </summary>
        private void ReLoad(object sender, EventArgs e)
        {
            try
            {
                disTimerRefresh.Stop();
                if (!InvokeRequired)
                {
                    _isReload = true;
                    _TopSelect = 10000;
                    GridDataSource();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void gridPart_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectPart();
        }

        /// <summary>
        /// Wired to MyButton1. It clears both selection outputs before closing, so the caller sees
        /// nothing chosen.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            dtSelectedParts = new List<DataRow>();
            dtSelectedPart = null;
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.Part.FrmPartDialog(0, 0);
            GridDataSource();
            txtSearch.Focus();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowPart();
            txtSearch.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            StartReportAll();
        }

        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridDataSource();
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// Loads the store list, and for a plain User account keeps only the row whose AnbarCode
        /// matches the signed-in user's store.
        /// </summary>
        private void BindAnbar()
        {
            DataTable dt = App_Data.AnbarCls.ShowAnbarInCombo();
            Controller.Enums.UserType UType = (Controller.Enums.UserType) AutenticationCls.userTypeCode;
            if (UType == Controller.Enums.UserType.User)
            {
                DataTable tbl1 = dt.Copy();
                tbl1 = ExtentionFunctions.CheckRows(from row in dt.AsEnumerable()
                                 where Convert.ToInt32(row["AnbarCode"]) ==
                                       AutenticationCls.anbarcode
                                 select row);
                dt = tbl1;
            }
        }

        /// <summary>
        /// True while scrolling may ask for more rows; GridDataSource clears it once paging stops
        /// adding rows.
        /// </summary>
        bool _isReload = true;
        /// <summary>
        /// Row cap passed to every list query: 10000 at start, plus 50 for each scroll page.
        /// </summary>
        int _TopSelect = 10000;
        public bool _searchTxt2 = true;

        private void GridDataSource()
        {
            // Any non-blank box selects a search. SearchByName_Barcode picks which query runs, and
            // both get the three trimmed texts and the cap.
            if (txtSearch.Text.Trim() != "" || txtSearchSecond.Text.Trim() != "" || txtSearchThird.Text.Trim() != "")
            {
                if (Properties.Settings.Default.SearchByName_Barcode)
                    dt = PartCls.SearchInSelectPart(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(), _TopSelect);
                else
                    dt = PartCls.SearchInSelectPartByPartName(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(),
                        txtSearchThird.Text.Trim(), _TopSelect);
            }
            else
            {
                dt = PartCls.ShowPartInGridForSelectVeryFast(_TopSelect);
            }

            if (dt != null && dt.Rows.Count > 0 && _IsProduct)
            {
                // CheckRows returns null when nothing matches, so an empty clone with the same
                // columns stands in and the Rows.Count checks below still work.
                dt = CheckRows(from p in dt.AsEnumerable() where Convert.ToBoolean(p["IsProduct"]) select p) ?? dt.Clone();
            }

            // With both product and formula flags set and rows present, the list is replaced by
            // the formula list from ShowSelectPartIsFormula(0).
            if (dt != null && dt.Rows.Count > 0 && _IsProduct && _IsFormul)
            {
                dt = PartCls.ShowSelectPartIsFormula(0);
            }

            // Both stock filters apply only for _FType 16. For example, Exist values 5, 0 and -2
            // leave 5 and 0 after this step, and only 5 after the next when both settings are on.
            if (dt.Rows.Count > 0 && Settings.Default.chDontShowNegativeExist && _FType == 16)
            {
                dt = CheckRows(from p in dt.AsEnumerable()
                    where Convert.ToDouble(p["Exist"]) >= 0
                    select p) ?? dt.Clone();
            }

            if (dt.Rows.Count > 0 && Settings.Default.chDontShowZeroExist && _FType == 16)
            {
                dt = CheckRows(from p in dt.AsEnumerable()
                    where !(Convert.ToDouble(p["Exist"]) == 0)
                    select p) ?? dt.Clone();
            }

            DataTable dtClone = dt.Clone();
            // MySellPrice is added whenever it is missing but filled only when a tier is active.
            // For example, tier 3 stores Price3 through Utility.ConvertToPrice, and tier 0 or 6
            // falls back to SellPrice.
            if (!dt.Columns.Contains("MySellPrice")) dt.Columns.Add("MySellPrice");
            if (Settings.Default.chDefaultPriceCode && _DefaultCustumerPrice != -1)
                dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                {
                    var sellPriceColumnName = "SellPrice";
                    if (_DefaultCustumerPrice == 1)
                        sellPriceColumnName = "Price1";
                    else if (_DefaultCustumerPrice == 2)
                        sellPriceColumnName = "Price2";
                    else if (_DefaultCustumerPrice == 3)
                        sellPriceColumnName = "Price3";
                    else if (_DefaultCustumerPrice == 4)
                        sellPriceColumnName = "Price4";
                    else if (_DefaultCustumerPrice == 5)
                        sellPriceColumnName = "Price5";
                    p["MySellPrice"] = Utility.ConvertToPrice(p[sellPriceColumnName].ToString());
                });

            // Only the designer columns are shown, bound by DataPropertyName, so MySellPrice stays
            // hidden and the grid shows the raw SellPrice.
            dgvPart.AutoGenerateColumns = false;
            // The grid is always rebound. When the limit has been raised by scrolling, an equal
            // count is taken to mean the scroll-driven paging reached the end of the data, so
            // _isReload is cleared and dgvPart_Scroll stops asking for more rows.
            if (dt.Rows.Count == dgvPart.RowCount && _TopSelect > 10000)
                _isReload = false;
            dgvPart.DataSource = dt;
        }


        private void ChangeAnbar(bool p)
        {
        }

        private void ShowNewPart()
        {
            Controller.ShowForms.Part.FrmPartDialog(0, 0);
            GridDataSource();
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty match returns null and callers
        /// replace it with an empty clone.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt) {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// Case-sensitive substring match on the part name or the manual code.
        /// </summary>
        private bool CheckContain(DataRow p, string text)
        {
            return p["PartName"].ToString().Contains(text) || p["PCodeManual"].ToString().Contains(text);
        }

        /// <summary>
        /// Prefix match on the part name or the manual code, using the current culture's StartsWith
        /// comparison.
        /// </summary>
        private bool CheckStart(DataRow p, string text)
        {
            return p["PartName"].ToString().StartsWith(text) || p["PCodeManual"].ToString().StartsWith(text);
        }

        /// <summary>
        /// Marking Enter handled keeps the grid from moving to the next row before the current row
        /// is picked.
        /// </summary>
        private void gridPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvPart.Rows.Count != 0)
            {
                e.Handled = true;
                SelectPart();
            }
        }

        /// <summary>
        /// Flips the Select cell, which is stored as a "True" or "False" string. On checking, any
        /// earlier entry with the same PCode is removed before the new one is added, so each part
        /// appears once; on unchecking, the row is removed.
        /// </summary>
        private void SelectRow()
        {
            if (dgvPart.CurrentRow != null)
            {
                var value = Convert.ToBoolean(dgvPart.CurrentRow.Cells["Select"].Value);
                dgvPart.CurrentRow.Cells["Select"].Value = (!value).ToString();
                var PCode = Convert.ToInt64(dgvPart.CurrentRow.Cells["PCode"].Value);
                if (!value)
                {
                    dtSelectedParts.Remove(dtSelectedParts.FirstOrDefault(p => p["PCode"].ToString() == PCode.ToString()));
                    dtSelectedParts.Add(SetPart(PCode, dgvPart.Rows.OfType<DataGridViewRow>()));
                }
                else
                    dtSelectedParts.Remove(SetPart(PCode, dgvPart.Rows.OfType<DataGridViewRow>()));
            }
        }

        /// <summary>
        /// The list row is looked up before dt is replaced, because only that row carries
        /// MySellPrice. The full record then comes from ShowPartByPCodeView, and with a tier active
        /// its SellPrice is overwritten; tier 2, for example, gives the Price2 value.
        /// </summary>
        private void SelectPart()
        {
            dgvPart.DataSourceChanged -= GridPart_DataSourceChanged;
            if (dgvPart.CurrentRow != null)
            {
                string PCode = Convert.ToString(dgvPart.CurrentRow.Cells["PCode"].Value);
                if (dgvPart.Rows.Count > 0)
                {
                    var dtSelectedRow = dt.Rows.OfType<DataRow>()
                        .FirstOrDefault(p => Convert.ToString(p["PCode"]) == PCode);

                    dt = PartCls.ShowPartByPCodeView(PCode);
                    dtSelectedPart = dt.Rows[0];
                    if (Settings.Default.chDefaultPriceCode && _DefaultCustumerPrice != -1)
                        dtSelectedPart["SellPrice"] = Utility.ConvertCommaToPrice(dtSelectedRow["MySellPrice"]);
                    _isSelcted = true;
                    Close();
                }
            }
        }


        /// <summary>
        /// A fast part that is in the grid is added only if its Select cell reads true. One that is
        /// not in the grid is added from dt, and that entry is null when dt has no matching PCode.
        /// </summary>
        void CheckFastParts()
        {
            _FastParts.Rows.OfType<DataRow>().ToList().ForEach(p =>
            {
                DataGridViewRow Row = (from j in dgvPart.Rows.OfType<DataGridViewRow>()
                    where j.Cells["PCode"].Value.ToString() == p["PCode"].ToString()
                    select j).FirstOrDefault();

                if (Row != null)
                {
                    if (Row.Cells["Select"].Value.ToString().ToLower() == "true")
                        dtSelectedParts.Add((from l in dt.Rows.OfType<DataRow>()
                            where l["PCode"].ToString() == Row.Cells["PCode"].Value.ToString()
                            select l).FirstOrDefault());
                }
                else
                    dtSelectedParts.Add((from l in dt.Rows.OfType<DataRow>()
                        where l["PCode"].ToString() == p["PCode"].ToString()
                        select l).FirstOrDefault());
            });
        }

        /// <summary>
        /// Finds the grid row with this PCode and takes the DataRow behind its DataRowView.
        /// MySellPrice is then copied into SellPrice on that bound row, so the bound table changes
        /// as well.
        /// </summary>
        DataRow SetPart(long PCode, IEnumerable<DataGridViewRow> List)
        {
            DataRow dr = (from p in List
                where Convert.ToInt64(p.Cells["PCode"].Value) == PCode
                select p).FirstOrDefault().DataBoundItem as DataRowView == null
                ? null
                : (from p in List
                    where Convert.ToInt64(p.Cells["PCode"].Value) == PCode
                    select p).FirstOrDefault().DataBoundItem as DataRowView == null
                    ? null
                    : ((DataRowView) (from p in List
                        where Convert.ToInt64(p.Cells["PCode"].Value) == PCode
                        select p).FirstOrDefault().DataBoundItem).Row;
            dr["SellPrice"] = Utility.ConvertCommaToPrice(dr["MySellPrice"]);
            return dr;
        }

        /// <summary>
        /// Opens the edit dialog for the current part and always rebinds afterwards. The PCode is
        /// recorded in Updated only when the dialog returns 1.
        /// </summary>
        private void ShowPart()
        {
            if (dgvPart.CurrentRow != null)
            {
                if (dgvPart.CurrentRow.Index != -1)
                {
                    string PCode = Convert.ToString(dgvPart.Rows[dgvPart.CurrentRow.Index].Cells["PCode"].Value);
                    var res = Controller.ShowForms.Part.FrmPartDialog(PCode);
                    GridDataSource();
                    if (res == 1)
                        Updated.Add(PCode);
                }
            }
        }


        #region Report
        /// <summary>
        /// گزارش کامل از لیست کالا ها
        /// </summary>
        private void StartReportAll()
        {
            // Each run starts from the layout stored in resources, so variables and business
            // objects from an earlier run do not carry over.
            ResetReportAll();
            Stimulsoft.Report.Dictionary.StiDictionary dic = ReportAll.Dictionary;
            ((StiVariable)(dic.Variables["Date"])).Value = ExtentionFunctions.ConvertToPersianDateString(DateCls.Now);
            ((StiVariable)(dic.Variables["CompanyName"])).Value = Properties.Settings.Default.CompanyName;
            ((StiVariable)(dic.Variables["CompanyTel"])).Value = Properties.Settings.Default.CompanyTel;
            (ReportAll.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image =
                Utility.ShowLogoPic();
            System.Data.DataTable dtCase = new System.Data.DataTable();
            // The grid's bound table is used when there is one, so the report lists what is shown.
            // Numbering then adds Radif to that same table; three rows, for example, get 1, 2 and
            // 3.
            dtCase = dgvPart.DataSource as System.Data.DataTable ?? dt;
            if (!dtCase.Columns.Contains("Radif"))
                dtCase.Columns.Add("Radif");

            int i = 1;
            foreach (System.Data.DataRow itm in dtCase.Rows)
                itm["Radif"] = i++;

            ReportAll.RegBusinessObject("PartList", dtCase);

            ReportAll.Show();
        }
        #endregion
        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridDataSource();
        }

        private void gridPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvPart_Scroll(object sender, ScrollEventArgs e)
        {
            // Height of all rows, taken from the first row because every row uses the 30-pixel
            // template. For example, 10000 rows give 300000, and with the 431-pixel grid more rows
            // load once the offset passes 299569.
            var d = dgvPart.Rows[0].Height * dgvPart.RowCount;
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && d - dgvPart.Height < dgvPart.VerticalScrollingOffset && _isReload)
            {
                _TopSelect += 50;
                // Reselecting three rows above the old end keeps the user near the place they had
                // scrolled to, because rebinding the DataSource resets the current row. This index
                // is taken before the reload; with fewer than 3 rows the first row is used.
                var index = Math.Max(dgvPart.RowCount - 3, 0);
                GridDataSource();
                dgvPart.Rows[index].Selected = true;
                dgvPart.CurrentCell = dgvPart.Rows[index].Cells.OfType<DataGridViewCell>()
                    .FirstOrDefault(p => p.Visible);
            }
        }


        private void txtBarCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ShowByBarCode();
            }
        }

        private void cmbAnbar_DropDown(object sender, EventArgs e)
        {
            BindAnbar();
        }

        /// <summary>
        /// Opens the part form modally and then rebinds, so a part added there shows up in the
        /// list.
        /// </summary>
        private void btnAddPart_Click(object sender, EventArgs e)
        {
            FrmPart frm = new FrmPart();
            frm.ShowDialog();
            GridDataSource();
        }

        /// <summary>
        /// Wired to btnReturn, which is the CancelButton, so Esc also lands here. Unlike
        /// btnReturn_Click, it leaves the selection outputs as they are.
        /// </summary>
        private void btnReturn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unbinds the grid on close. dtSelectedPart is a separate row, so the caller can still
        /// read it.
        /// </summary>
        private void FrmSelectPartVeryFast_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvPart.DataSource = null;
        }

        private void chEnglishSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state as 1 or 0 in UserSettings on every change.
            string query = "update UserSettings set EnglishSearch=" + (chEnglishSearch.Checked ? 1 : 0);
            App_Data.Connection.ExecuteMyQuery(query, null, true, "chEnglishSearch_CheckedChanged");
        }
        /// <summary>
        /// Leaving the third box brings the Persian layout back when English search is on.
        /// </summary>
        private void txtSearchThird_Leave(object sender, EventArgs e)
        {
            if (chEnglishSearch.Checked)
            {
                InputLanguage.CurrentInputLanguage =
                    InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            }
        }
        /// <summary>
        /// Clicking into the third box switches to the English layout when English search is on.
        /// </summary>
        private void txtSearchThird_MouseClick(object sender, MouseEventArgs e)
        {
            if (chEnglishSearch.Checked)
            {
                InputLanguage.CurrentInputLanguage =
                    InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("en-us"));
            }
        }
        /// <summary>
        /// Space is also blocked as a typed character in the third box.
        /// </summary>
        private void txtSearchThird_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Space cycles focus txtSearch, then txtSearchSecond, then txtSearchThird, then back,
        /// comparing senders by Name. The box being left loses its selection, and the next box has
        /// all its text selected, so typing replaces it. Entering the third box sets the layout
        /// from the checkbox.
        /// </summary>
        private void txt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                var control = sender as Control;
                if (control.Name == txtSearch.Name)
                {
                    txtSearch.Select(0, 0);
                    txtSearchSecond.Focus();
                    txtSearchSecond.SelectAll();
                }
                else if (control.Name == txtSearchSecond.Name)
                {
                    txtSearchSecond.Select(0, 0);
                    txtSearchThird.Focus();
                    txtSearchThird.SelectAll();
                    if (chEnglishSearch.Checked)
                    {
                        InputLanguage.CurrentInputLanguage =
                            InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("en-us"));
                    }
                    else
                    {
                        InputLanguage.CurrentInputLanguage =
                            InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
                    }
                }
                else if (control.Name == txtSearchThird.Name)
                {
                    txtSearchThird.Select(0, 0);
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Clears data sources, variables and business objects, then reloads the layout string from
        /// the resources of FrmSelectPart and not of this form.
        /// </summary>
        private void ResetReportAll()
        {
            ReportAll.Dictionary.DataSources.Clear();
            ReportAll.Dictionary.Variables.Clear();
            ReportAll.BusinessObjectsStore.Clear();
            ReportAll.Reset();
            ReportAll.Dictionary.Synchronize();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmSelectPart));
            ReportAll.ReportSource = resources.GetString("ReportAll.ReportSource");
        }

        /// <summary>
        /// Loads the part groups and inserts a row with code 0 and an all-groups label at index 0.
        /// </summary>
        private void FillCmbGPart()
        {
            DataTable dt = GPartCls.ShowGPartInCombo();
            object[] objs1 = {0, "همه"};
            DataRow dr = dt.NewRow();
            dr.ItemArray = objs1;
            dt.Rows.InsertAt(dr, 0);
        }
    }
}
