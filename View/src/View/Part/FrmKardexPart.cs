/*
 * Shows the movement rows of one chosen item from the view v_Kardex_report, optionally limited to
 * a date range and to one Anbar, and writes a running balance of CountVarede minus CountSadere
 * into each row's ExistFirst column. On load the form binds the Anbar and item combos, then
 * selects any item passed to the constructor. An item can be picked from cmbPart, typed into
 * txtPCode or chosen in the FrmSelectPart dialog, and those paths lead to ShowKardex1, which
 * queries, recomputes the totals and rebinds gridPart. Selection and text handlers are detached
 * around changes made in code, so that a rebind does not start a second, nested reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using System.IO;
using jalneTix.Properties;
using System.Globalization;
using Controller;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;



namespace View.Part
{
    public partial class FrmKardexPart : Form
    {
        #region Declare
        /// <summary>
        /// dtPart is the item list loaded by GetData and bound to cmbPart; handlers look rows up in
        /// it by PCode and by PCodeManual.
        /// </summary>
        private DataTable dtGPart = new DataTable();
        /// <summary>
        /// Filtered in ShowGSPart by the value in column index 1.
        /// </summary>
        private DataTable dtGSPart = new DataTable();
        private DataTable dtPart = new DataTable();
        private DataTable dtAnbar = new DataTable();
        /// <summary>
        /// Row list of the last load; ShowKardex1 fills in its Tarikh and ExistFirst values before
        /// it is copied back into a table.
        /// </summary>
        private List<DataRow> Rows;
        /// <summary>
        /// Totals over all loaded rows, used when more than one row is shown.
        /// </summary>
        private double SumVarede = 0;
        private double SumSadere = 0;
        /// <summary>
        /// Totals taken from the lone row when exactly one row is loaded.
        /// </summary>
        private double SumVarede1 = 0;
        private double SumSadere1 = 0;
        /// <summary>
        /// -1 means the constructor got no value; FrmKardksPart_Load checks these before
        /// preselecting an item.
        /// </summary>
        long _PCode = -1;
        Int64 _GPartCode = -1;
        Int64 _GSPartCode = -1;
        /// <summary>
        /// Grid row to open in ShowFactor; -1 means none, and row 0 is never opened.
        /// </summary>
        int SelectedRow = -1;
        /// <summary>
        /// Set in GetData; ShowReport checks that the file exists before loading it.
        /// </summary>
        string PathReportA4;
        /// <summary>
        /// Empty means no range was passed; Load uses the range only when both values are set.
        /// </summary>
        string _FromDate = string.Empty;
        string _ToDate = string.Empty;
        /// <summary>
        /// Selects which item list GetData loads and which FrmSelectPart overload is used, and
        /// hides the Anbar controls and columns.
        /// </summary>
        bool _IsKhadamat = false;
        #endregion

        #region FormEvent
        /// <summary>
        /// _PCode stays -1 here, so Load binds the lists without preselecting an item.
        /// </summary>
        public FrmKardexPart(bool IsKhadamat = false)//مشاهده براساس کد کالا
        {
            InitializeComponent();
            _IsKhadamat = IsKhadamat;
        }

        public static void Enter(View.Part.FrmKardexPart frm)
        {
        }
        /// <summary>
        /// Stores the item, group codes and date range; none of them is applied until
        /// FrmKardksPart_Load runs.
        /// </summary>
        public FrmKardexPart(long PCode, int GPartCode = -1, int GSPartCode = -1, string FromDate = "", string ToDate = "")//مشاهده کاردکس کالا در صفحه فروش کالا
        {
            InitializeComponent();
            _PCode = PCode;
            _GPartCode = GPartCode;
            _GSPartCode = GSPartCode;
            _FromDate = FromDate;
            _ToDate = ToDate;
        }

        /// <summary>
        /// Both branches run the same setup order; the second one also hides the Anbar controls,
        /// relabels the item fields and turns the date filter on.
        /// </summary>
        private void FrmKardksPart_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the designer columns appear, each filled through its DataPropertyName.
                gridPart.AutoGenerateColumns = false;
                if (!_IsKhadamat)
                {
                    // chAnbar is checked before ShowAnbar because chAnbar_CheckedChanged resets
                    // cmbAnbar to index -1; ShowAnbar then binds the list and selects
                    // AutenticationCls.anbarcode.
                    if (AutenticationCls.anbarcode != 0)
                        chAnbar.Checked = true;
                    ShowAnbar();
                    // GetData must fill dtPart before ShowPart binds it to cmbPart.
                    GetData();
                    ShowPart();
                    UISetting();
                    // ShowPart has already attached cmbPart_SelectedIndexChanged, so setting
                    // SelectedValue here loads the item's rows.
                    if (_PCode != -1 && (_GPartCode != -1 && _GSPartCode != -1))//مشاهده از طریق صفحه فروش
                    {
                        cmbGPart.SelectedValue = _GPartCode;
                        cmbGSPart.SelectedValue = _GSPartCode;
                        cmbPart.SelectedValue = _PCode;
                    }
                    else if (_PCode != -1)//مشاهده از طریق فاکتور ارزش گردی
                    {
                        cmbPart.SelectedValue = _PCode;
                        // chSerchDate is unchecked in the designer, so on this branch setting it
                        // to false raises no CheckedChanged.
                        txtDateTo.Enabled = txtDateFrom.Enabled = false;
                        chSerchDate.Checked = false;
                    }
                    // UISetting has attached txtDate_TextChanged, so writing both texts reloads
                    // once both reach full length; ShowKardex1 filters by the range only while
                    // chSerchDate is checked.
                    if (_FromDate != string.Empty && _ToDate != string.Empty)
                    {
                        txtDateFrom.Text = _FromDate;
                        txtDateTo.Text = _ToDate;
                        txtDateTo.Enabled = txtDateFrom.Enabled = true;
                    }

                }
                else if (_IsKhadamat)
                {
                    // Hides the Anbar selector and the Exist and AnbarName grid columns.
                    groupBox2.Visible = Exist.Visible = AnbarName.Visible = false;
                    label6.Text = "خدمات :";
                    label8.Text = "کد خدمات :";
                    if (AutenticationCls.anbarcode != 0)
                        chAnbar.Checked = true;
                    ShowAnbar();
                    GetData();
                    ShowPart();
                    // This change raises chSerchDate_CheckedChanged, which enables the date boxes
                    // and runs ShowKardex1 while no item is selected, so part is still -1.
                    chSerchDate.Checked = true;
                    UISetting();
                    if (_PCode != -1 && (_GPartCode != -1 && _GSPartCode != -1))//مشاهده از طریق صفحه فروش
                    {
                        cmbGPart.SelectedValue = _GPartCode;
                        cmbGSPart.SelectedValue = _GSPartCode;
                        cmbPart.SelectedValue = _PCode;
                    }
                    else if (_PCode != -1)//مشاهده از طریق فاکتور ارزش گردی
                    {
                        cmbPart.SelectedValue = _PCode;
                        txtDateTo.Enabled = txtDateFrom.Enabled = false;
                        chSerchDate.Checked = false;
                    }
                    if (_FromDate != string.Empty && _ToDate != string.Empty)
                    {
                        txtDateFrom.Text = _FromDate;
                        txtDateTo.Text = _ToDate;
                        txtDateTo.Enabled = txtDateFrom.Enabled = true;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returning true keeps the key from reaching the focused control; keys not handled here go
        /// to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control|Keys.P))
            {
                ShowReport();
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // The focused control is matched by name; Enter outside the grid, or with no
                // current row, falls through to the shortcut check.
                if (Controller.Utility.GetFocusedControl().Name == gridPart.Name && gridPart.CurrentRow != null)
                {
                    SelectedRow = gridPart.CurrentRow.Index;
                    ShowFactor();
                    return true;
                }
            }
            else if (Interfaces.DefaultShortCuts(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Attached only by ShowAnbar, after the list is bound and the default Anbar is selected.
        /// </summary>
        private void cmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowKardex1();
        }

        /// <summary>
        /// The cmbGSPart handler is reattached here, but the cmbPart handler stays detached until
        /// ShowPart reattaches it when cmbGSPart_SelectedIndexChanged next runs.
        /// </summary>
        private void cmbGPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGSPart.SelectedIndexChanged -= cmbGSPart_SelectedIndexChanged;
            cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
            ShowGSPart();
            cmbGSPart.SelectedIndexChanged += cmbGSPart_SelectedIndexChanged;
        }

        /// <summary>
        /// ShowPart binds the whole dtPart, not a group subset, and clears the grid and totals.
        /// </summary>
        private void cmbGSPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
            ShowPart();
            cmbPart.SelectedIndexChanged += cmbPart_SelectedIndexChanged;
        }

        /// <summary>
        /// Handles every index change on cmbPart while attached, including changes made through
        /// txtPCode_TextChanged.
        /// </summary>
        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPart.SelectedIndex != -1)
            {
                // Values are compared as strings, so a long or int SelectedValue matches the same
                // PCode.
                DataRow dr = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == cmbPart.SelectedValue.ToString());
                // Detached so that writing the code below does not look the item up again and
                // reselect cmbPart.
                txtPCode.TextChanged -= txtPCode_TextChanged;
                if (dr!=null && dr["PCodeManual"] != null)
                {
                    // ShowAllAnbar appends to the label, so it is cleared first.
                    lblAllAnbar.Text = "";
                    ShowAllAnbar(cmbPart.SelectedValue.ToString());
                    txtPCode.Text = dr["PCodeManual"].ToString();
                    // GPart and GSPart come from the item's row in dtPart, not from the group
                    // combos.
                    lblGPart.Text = "گروه اصلی :" + dr["GPart"].ToString() + ", گروه فرعی:" + dr["GSPart"].ToString();
                }
                else
                {
                    lblAllAnbar.Text = "";
                    txtPCode.Text = "";
                    lblGPart.Text = "";
                }
                txtPCode.TextChanged += txtPCode_TextChanged;
                // Reloads after the handler is back so later typing in txtPCode still selects
                // items.
                ShowKardex1();
            }

        }

        /// <summary>
        /// Handlers are detached before the data sources are cleared, so clearing does not trigger
        /// a reload against empty combos. The warehouse and item lists are then bound again as on
        /// load, with their handlers.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
            cmbGSPart.SelectedIndexChanged -= cmbGSPart_SelectedIndexChanged;
            cmbGSPart.DataSource = cmbPart.DataSource = cmbAnbar.DataSource = null;
            cmbGPart.SelectedIndex = -1;
            gridPart.DataSource = null;
            txtSumSadere.Text = txtSumVarede.Text = string.Empty;
            ShowAnbar();
            // ShowAnbar and ShowPart attach the cmbAnbar and cmbPart handlers again; the cmbGSPart
            // handler stays detached.
            ShowPart();
        }

        /// <summary>
        /// Shared by chShowSadere and chShowVarede; either change reloads the grid.
        /// </summary>
        private void chShow_CheckedChanged(object sender, EventArgs e)
        {
            ShowKardex1();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// A header double-click gives RowIndex -1, which ShowFactor ignores.
        /// </summary>
        private void gridPart_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectedRow = e.RowIndex;
            ShowFactor();
        }

        /// <summary>
        /// Parsing to Int64 first makes "0012" match a PCodeManual of "12"; text that is not a
        /// number throws, is caught, and the selection stays as it was.
        /// </summary>
        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPCode.Text != string.Empty)
                {
                    var textToCompare = Convert.ToInt64(txtPCode.Text);
                    var dr = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCodeManual"].ToString() == textToCompare.ToString());
                    // Setting SelectedValue raises cmbPart_SelectedIndexChanged, which loads the
                    // item's rows.
                    if (dr != null)
                        cmbPart.SelectedValue = dr["PCode"];
                    else  cmbPart.SelectedIndex = -1;
                }
                else cmbPart.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Also attached to cmbPart's KeyPress, where the same rules apply.
        /// </summary>
        private void txtPCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is marked handled, so the control does not insert the character itself;
            // the checks below read txtPCode.Text as it already stands.
            e.Handled = true;
            // Once an item is selected, key presses do nothing more.
            if (cmbPart.SelectedIndex == -1)
            {
                // A letter or Enter opens the search dialog with the current text and then moves
                // focus to the grid.
                if (char.IsLetter(e.KeyChar) || e.KeyChar == '\r')
                {
                    ShowSelectPart(txtPCode.Text);
                    gridPart.Focus();
                }
                else if (char.IsDigit(e.KeyChar))
                {
                    // An exact match on the trimmed code selects the item with the combo handler
                    // detached, so ShowKardex1 below runs only once.
                    DataRow dr = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCodeManual"].ToString() == txtPCode.Text.Trim());
                    if (dr != null)
                    {
                        cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
                        cmbPart.SelectedValue = dr["PCode"];
                        cmbPart.SelectedIndexChanged += cmbPart_SelectedIndexChanged;
                        ShowKardex1();
                        // The caret goes back to the end of the code so typing can continue.
                        txtPCode.Select(txtPCode.Text.Length, 0);
                        txtPCode.Focus();
                    }
                    else gridPart.DataSource = null;
                }
                else gridPart.DataSource = null;
            }
        }

        private void txtPCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Attached in UISetting. Ten characters is the length of the "0000/00/00" mask when
        /// filled, so the grid is not reloaded for half-typed dates.
        /// </summary>
        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            if (txtDateFrom.Text.Length == 10 && txtDateTo.Text.Length == 10)
                ShowKardex1();
        }

        /// <summary>
        /// The date boxes follow the check box, and the reload applies the range or drops it.
        /// </summary>
        private void chSerchDate_CheckedChanged(object sender, EventArgs e)
        {
            txtDateFrom.Enabled = txtDateTo.Enabled = chSerchDate.Checked;
            ShowKardex1();
        }

        private void chAnbar_CheckedChanged(object sender, EventArgs e)
        {
            if (chAnbar.Checked) cmbAnbar.Enabled = true;
            else cmbAnbar.Enabled = false;
            // Setting index -1 raises cmbAnbar_SelectedIndexChanged once ShowAnbar has attached
            // it, so the grid reloads after every toggle.
            cmbAnbar.SelectedIndex = -1;
        }

        #endregion

        #region Function
        private void UISetting()
        {
            // Applies the user's permissions for KardexPart to this form.
            Controller.Utility.CheckPermission(Enums.PermissionType.KardexPart, null, null, null, this, false);//چک مجوز کاربر
            gridPart.AutoGenerateColumns = false;


            txtPCode.TxtNumeric();
            Interfaces.GlobalInterface(this);

            // Attached only here, so dates set in Load after UISetting already reload the grid.
            txtDateFrom.TextChanged += txtDate_TextChanged;
            txtDateTo.TextChanged += txtDate_TextChanged;
        }

        private void ShowAnbar()
        {
            var temp = AnbarCls.ShowAnbarInCombo();
            // Detached while binding and preselecting, so neither change runs ShowKardex1.
            cmbAnbar.SelectedIndexChanged -= cmbAnbar_SelectedIndexChanged;
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.DataSource = temp;
            cmbAnbar.SelectedValue = AutenticationCls.anbarcode;
            cmbAnbar.SelectedIndexChanged += cmbAnbar_SelectedIndexChanged;
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty selection returns null, which
        /// clears a grid it is bound to.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// Loads either the regular item list or the _IsKhadamat list, and sets the report path
        /// next to the running assembly.
        /// </summary>
        private void GetData()
        {
            if (!_IsKhadamat)
                dtPart =PartCls.ShowOnlyPartInCombo();

            else if (_IsKhadamat)
            {
                dtPart = PartCls.ShowOnlyPartInComboKhadamat();
            }
            PathReportA4 = Controller.Utility.GetExecutingAssemblyPath() + @"\Report\Part\FrmKardexPart\ReportA4.mrt";
        }

        /// <summary>
        /// Binds the main group list with nothing selected, then attaches its handler.
        /// </summary>
        private void ShowGParts()
        {
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DisplayMember = "Name";
            dtGPart = GPartCls.ShowGPartInCombo();
            cmbGPart.DataSource = dtGPart;
            cmbGPart.SelectedIndex = -1;
            cmbGPart.SelectedIndexChanged += cmbGPart_SelectedIndexChanged;
        }

        /// <summary>
        /// The handler is attached only after binding and clearing the selection, so binding never
        /// loads a grid; SetNull also empties the grid and totals.
        /// </summary>
        private void ShowPart()
        {

            cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
            cmbPart.DisplayMember = "Name";
            cmbPart.ValueMember = "PCode";
            cmbPart.DataSource = dtPart;
            cmbPart.SelectedIndex = -1;
            SetNull();
            cmbPart.SelectedIndexChanged += cmbPart_SelectedIndexChanged;

        }

        /// <summary>
        /// Builds the grid from the view: an optional opening row with the totals from before the
        /// start date, then the rows in date order, each carrying the running balance.
        /// </summary>
        private void ShowKardex1()
        {
            SumSadere = SumVarede = 0;
            SumSadere1 = SumVarede1 = 0;
            string q = "";
            DataTable dt = null;
            // Both dates are converted even when the date filter is off; they are used only when
            // chSerchDate is checked.
            DateTime tarikh1 = Controller.Utility.ConvertPersianToDateTime(txtDateFrom.Text);
            DateTime tarikh2 = Controller.Utility.ConvertPersianToDateTime(txtDateTo.Text);
            long part = -1;
            double existFirst = 0;
            double Existtest = 0;
            // With nothing selected, part stays -1 and is put into the query as it is.
            if (cmbPart.SelectedIndex != -1)
                part = Convert.ToInt64(cmbPart.SelectedValue);

            // ROW_NUMBER numbers the rows 1..n by date; Tarikh and ExistFirst start as
            // placeholders and are filled in below, and the float cast lets ExistFirst hold
            // fractional balances.
            string myQuery = @"select ROW_NUMBER() OVER(ORDER BY [date] ASC) AS Row,'' as Tarikh,cast(0 as float)  as ExistFirst,* from v_Kardex_report where pcode = " + part + "";

            if (chSerchDate.Checked)
            {
                // Totals over everything before the start date; an aggregate without GROUP BY
                // always returns one row, so the opening row is added whenever this query runs.
                q = @"select sum(CountVarede) as CountVarede,sum(CountSadere) as CountSadere,sum(CountVarede)-sum(CountSadere) as ExistFirst from v_Kardex_report where pcode = " + part + " and date< '" + tarikh1.Year + "-" + tarikh1.Month + "-" + tarikh1.Day + "'";
                // Both ends are inclusive; dates are written year-month-day without zero padding,
                // for example 2021-3-5.
                myQuery += @" and date >='" + tarikh1.Year + "-" + tarikh1.Month + "-" + tarikh1.Day + "' and date <= '" + tarikh2.Year + "-" + tarikh2.Month + "-" + tarikh2.Day + " ' ";
            }

            // The Anbar filter is added to both the row query and the opening totals, so they
            // cover the same Anbar.
            if (chAnbar.Checked)
                if (Convert.ToInt32(cmbAnbar.SelectedValue) != -1)
                {
                    myQuery += " and Anbarcode=" + Convert.ToInt32(cmbAnbar.SelectedValue);
                    if (chSerchDate.Checked) q += " and Anbarcode=" + Convert.ToInt32(cmbAnbar.SelectedValue);
                }
            myQuery += @"  order by [date]";
            DataTable tand = Connection.ExecuteMyQuery(myQuery,null,true, "ShowKardex1");
            dt = Connection.ExecuteMyQuery(q,null,true, "ShowKardex1");
            if (dt != null && dt.Rows.Count > 0)
            {
                // The opening row carries the earlier totals and their difference, and gets Row 0
                // so it sorts ahead of the numbered rows.
                DataRow dr1 = tand.NewRow();
                dr1["FacMaliCodeManual"] = "0";
                dr1["Tarikh"] = txtDateFrom.Text;
                dr1["FMTypeName"] = "موجودی از قبل";
                dr1["CountVarede"] = dt.Rows[0]["CountVarede"];
                dr1["CountSadere"] = dt.Rows[0]["CountSadere"];
                dr1["ExistFirst"] = dt.Rows[0]["ExistFirst"];
                dr1["Row"] = 0;
                tand.Rows.InsertAt(dr1, 0);
            }
            // With the opening row first, its earlier totals seed the running sum: opening 10 in
            // and 4 out gives ExistFirst 6, a following 5 in gives 11, then 3 out gives 8.
            Rows = tand.Rows.OfType<DataRow>().ToList();
            if (Rows.Count > 1)
            {
                int cntr = Rows.Count();
                for (int k = 0; k < cntr; k++)
                {
                    // The opening row has no Date, so this loop also sets its Tarikh to an empty
                    // string.
                    Rows[k]["Tarikh"] = Rows[k]["Date"] != null && Rows[k]["Date"] != DBNull.Value ? Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(Rows[k]["Date"], CultureInfo.GetCultureInfo("en-US")), false) : string.Empty;
                    SumSadere += Convert.ToDouble(Rows[k]["CountSadere"]);
                    SumVarede += Convert.ToDouble(Rows[k]["CountVarede"]);
                    existFirst = SumVarede - SumSadere;
                    Rows[k]["ExistFirst"] = Math.Round(existFirst, 3);
                }
            }
            // With one row, Tarikh is not converted here, and its values alone give the totals and
            // the balance.
            if (Rows.Count == 1)
            {
                SumVarede1 = Convert.ToDouble(Rows[0]["CountVarede"]);
                SumSadere1 = Convert.ToDouble(Rows[0]["CountSadere"]);
                Existtest = SumVarede1 - SumSadere1;
                Rows[0]["ExistFirst"] = Existtest;
            }
            // The footer shows the one-row totals or the loop totals, whichever case applied.
            txtSumSadere.Text = (Rows.Count == 1 ? SumSadere1 : SumSadere).ToString();
            txtSumVarede.Text = (Rows.Count == 1 ? SumVarede1 : SumVarede).ToString();

            // An empty result binds null and clears the grid.
            tand = CheckRows(Rows);
            gridPart.DataSource = tand;
        }

        /// <summary>
        /// Appends one "name:Exist" pair per Anbar row for the item to lblAllAnbar; query errors
        /// are ignored and leave the label as it stands.
        /// </summary>
        private void ShowAllAnbar(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                string q = "select Exist,Anbar.name   from AnbarDari join Anbar on  anbar.anbarcode = anbardari.anbarcode where PCode = " + Convert.ToInt64(PCode);
                dt = Connection.ExecuteMyQuery(q,null, true, "ShowAllAnbar");
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lblAllAnbar.Text += " ،" + dt.Rows[i]["name"] + ":" + dt.Rows[i]["Exist"];
                    }
                }

            }
            catch (Exception) { }


        }

        /// <summary>
        /// Builds the grid from PartCls.ShowPartKardex and v_Kardex instead of v_Kardex_report,
        /// starting the balance from the ExistFirst values returned by AnbarCls.ShowAnbarParts.
        /// </summary>
        private void ShowKardex()
        {
            try
            {
                IEnumerable<DataRow> ListDataRow = null;
                SumVarede = SumSadere = 0;
                DateTime? date1 = null, date2 = null;
                Int64 PartCode = -1;
                double Existtest = 0;
                if (cmbPart.SelectedIndex != -1)
                    PartCode = Convert.ToInt64(cmbPart.SelectedValue);
                DataRow dr = null;
                if (chSerchDate.Checked)
                {
                    string AnbarCode = "";
                    if (chAnbar.Checked)
                        AnbarCode = "and anbarcode =" + Convert.ToInt32(cmbAnbar.SelectedValue) + "" ?? "";
                    else AnbarCode = "";
                    date1 = Controller.Utility.ConvertPersianToDateTime(txtDateFrom.Text);
                    date2 = Controller.Utility.ConvertPersianToDateTime(txtDateTo.Text);
                    string datetimeSQLFormat1 = date1.Value.Year +"-"+ date1.Value.Month +"-"+ date1.Value.Day;
                    string datetimeSQLFormat2 = date2.Value.Year + "-" + date2.Value.Month + "-" + date2.Value.Day ;
                    // Rows before the start date, plus rows with no Date, for the item and the
                    // optional Anbar.
                    string q = @" select *,0 as ExistFirst from v_Kardex as k where PCode = " + PartCode + " " + AnbarCode + "  and(Cast(k.[Date] as date) < Cast('" + datetimeSQLFormat1 + "' as date) or Date is null)  order by k.[Date] ";
                    DataTable dt = Connection.ExecuteMyQuery(q,null,true, "ShowKardex");
                    if (dt.Rows.Count >= 1)
                    {
                        int Index = 1;
                         dt.Rows.OfType<DataRow>().ToList().ForEach(p =>
                         {
                             // On Windows 10 the amounts are parsed with the invariant culture;
                             // otherwise the current culture is used.
                             Existtest += AutenticationCls.IsWin10 ? Convert.ToDouble(p["CountVarede"],CultureInfo.InvariantCulture) - Convert.ToDouble(p["CountSadere"],CultureInfo.InvariantCulture)
                             :Convert.ToDouble(p["CountVarede"]) - Convert.ToDouble(p["CountSadere"]);
                             Index++;
                         });
                        // Only CountSadere is read from this last earlier row.
                        dr = dt.Rows.OfType<DataRow>().LastOrDefault();
                    }
                }

                if (dtPart != null)
                {
                    DataRow dr1 = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == PartCode.ToString());

                    if (PartCode != -1 && dr1 != null)
                    {
                        DataTable dt = PartCls.ShowPartKardex(PartCode.ToString(), date1, date2);
                        DataTable dtwithout = dt.Clone();
                        dtAnbar = AnbarCls.ShowAnbarParts(PartCode.ToString());
                        double Exist = 0;
                        double SumDarsadFRadif = 0;
                        string CreationDate = null;

                        if (chAnbar.Checked && cmbAnbar.SelectedIndex != -1)
                        {
                            ListDataRow = dt.Rows.OfType<DataRow>().Where(p => p["AnbarCode"].ToString() == cmbAnbar.SelectedValue.ToString()).ToList();
                            dt = CheckRows(ListDataRow);
                            if (dt == null)
                                dt = dtwithout;
                            // Reads dtAnbar at the combo's index, so it relies on both lists being
                            // in the same order.
                            Exist = Convert.ToDouble(dtAnbar.Rows[cmbAnbar.SelectedIndex]["ExistFirst"]);
                            CreationDate = dtAnbar.Rows[cmbAnbar.SelectedIndex]["CreationDate"] != DBNull.Value
                                ? Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dtAnbar.Rows[cmbAnbar.SelectedIndex]["CreationDate"]), false)
                                : string.Empty;
                        }
                        else
                        {
                            Exist = Convert.ToDouble(dtAnbar.Rows[0]["ExistFirst"]);
                        }
                        // Added without a type, so the Row column holds strings.
                        dt.Columns.Add("Row");
                        if (chSerchDate.Checked && dr != null)
                        {
                                DataRow dr1r = dt.NewRow();
                                dr1r["FacMaliCodeManual"] = "0";
                                dr1r["Tarikh"] = txtDateFrom.Text;
                                dr1r["FMTypeName"] = "موجودی از قبل";
                                dr1r["CountVarede"] = Existtest;
                                dr1r["ExistFirst"] = Existtest;
                                dr1r["CountSadere"] = dr["CountSadere"];
                                dr1r["Row"] = 1;
                                dt.Rows.InsertAt(dr1r, 0);
                        }
                        // A single row is bound at once, without date conversion or new totals.
                        if (dt.Rows.Count == 1)
                        {
                            gridPart.DataSource = dt;
                            return;
                        }
                        Rows = dt.Rows.OfType<DataRow>().ToList();
                        if (Rows.Count > 1)
                        {
                            // All rows but the last are handled in the loop; the last is finished
                            // after it.
                            int sumR = Rows.Count() - 1;
                            for (int j = 0; j < sumR; j++)
                            {
                                Rows[j]["Row"] = j + 1;
                                Rows[j]["Tarikh"] = Rows[j]["Tarikh"] != null && Rows[j]["Tarikh"] != DBNull.Value ? Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(Rows[j]["Tarikh"], CultureInfo.GetCultureInfo("en-US")), false) : string.Empty;
                                if (j == 0)
                                {
                                    // On the first row the balance is computed only when an
                                    // opening row was inserted; otherwise it keeps the value it
                                    // came with.
                                    if (chSerchDate.Checked && dr != null)
                                    {
                                        Rows[j]["ExistFirst"] = 0;
                                        Rows[j]["ExistFirst"] = Convert.ToDouble(Rows[j]["ExistFirst"]) + Convert.ToDouble(Rows[j]["CountVarede"]) - Convert.ToDouble(Rows[j]["CountSadere"]);
                                    }

                                }
                                else
                                    Rows[j]["ExistFirst"] = Convert.ToDouble(Rows[j - 1]["ExistFirst"]) + Convert.ToDouble(Rows[j]["CountVarede"]) - Convert.ToDouble(Rows[j]["CountSadere"]);


                                SumSadere += Convert.ToDouble(Rows[j]["CountSadere"]);
                                SumVarede += Convert.ToDouble(Rows[j]["CountVarede"]);

                            }
                            // The last row continues the same running balance from the row before
                            // it.
                            Rows[sumR]["ExistFirst"] = Convert.ToDouble(Rows[sumR - 1]["ExistFirst"])
                                  + Convert.ToDouble(Rows[sumR]["CountVarede"]) - Convert.ToDouble(Rows[sumR]["CountSadere"]);
                            Rows[sumR]["Row"] = sumR + 1;
                            Rows[sumR]["Tarikh"] = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(Rows[sumR]["Tarikh"], CultureInfo.GetCultureInfo("en-US")), false);
                            SumSadere += Convert.ToDouble(Rows[sumR]["CountSadere"]);
                            SumVarede += Convert.ToDouble(Rows[sumR]["CountVarede"]);
                            txtSumSadere.Text = SumSadere.ToString();
                            txtSumVarede.Text = SumVarede.ToString();
                        }
                        else
                            txtSumSadere.Text = txtSumVarede.Text = "0";

                        dt = CheckRows(Rows);
                        gridPart.DataSource = dt;
                    }
                    else
                    {
                        SetNull();
                    }
                }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Leaves the totals empty and the grid unbound.
        /// </summary>
        private void SetNull()
        {
            txtSumSadere.Text = txtSumVarede.Text =string.Empty;
            gridPart.DataSource = null;
        }

        /// <summary>
        /// Same result as CheckRows, returned as object so it can be assigned straight to a
        /// DataSource.
        /// </summary>
        private object CheckDataSource(IEnumerable<DataRow> dataSource)
        {
            return dataSource.Any() ? dataSource.CopyToDataTable() : null;
        }

        private void ShowGSPart()
        {
            cmbGSPart.ValueMember = "GSPartCode";
            cmbGSPart.DisplayMember = "Name";
            // Keeps the subgroups whose column 1 equals the selected main group; with no matches
            // the combo is unbound.
            var dr = dtGSPart.AsEnumerable().Where(p => Convert.ToInt32(p[1]) == Convert.ToInt32(cmbGPart.SelectedValue));
            cmbGSPart.DataSource = dr.Any() ? dr.CopyToDataTable() : null;
            cmbGSPart.SelectedIndex = -1;
        }

        /// <summary>
        /// Admins, when IsShowDesignReport is on, get the report designer with
        /// the current grid data before the preview.
        /// </summary>
        private void ShowReport()
        {
            // Without the file, the user gets a message and no report is built.
            if (!File.Exists(PathReportA4))
            {
                MyMessageBox.Show("فایل گزارش پیدا نشد!", "خطا", MyMessageBox.Icon.Info);
                return;
            }
            StiReport report = new StiReport();
            report.Load(PathReportA4);
           report.ResetReportMrt();
            // The designer receives the same grid data source as the preview.
            if (Settings.Default.IsShowDesignReport && (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
            {
                report.BusinessObjectsStore.Clear();
                report.RegBusinessObject("PartList", gridPart.DataSource);
                report.Design();
            }
            var dict = report.Dictionary;
            dict.Variables["Date"].Value = Controller.ExtentionFunctions.ConvertToPersianDateString(DateCls.Now);
            dict.Variables["SumVarede"].Value = txtSumVarede.Text;
            // lblRial is optional in the report file; the other variables set here are read
            // without a check.
            if (dict.Variables.Contains("lblRial"))//اگر در گزارش موجود باشد.یعنی که هشدار ریال یا تومن در آن آماده شده
                dict.Variables["lblRial"].Value = Settings.Default.rbRialInPrint ? "ریال" : "تومان";
            dict.Variables["SumSadere"].Value = txtSumSadere.Text;
            if (cmbPart.SelectedIndex > -1)
                dict.Variables["PartName"].Value = cmbPart.Text;
            report.Dictionary.Variables["CompanyName"].Value = Settings.Default.CompanyName;
            report.Dictionary.Variables["CompanyTel"].Value = Settings.Default.CompanyTel;
            (report.GetComponentByName("CompanyImage") as StiImage).Image = Controller.Utility.ShowLogoPic();
            // Cleared and registered again, so the preview gets the current grid data only once
            // even after the designer step.
            report.BusinessObjectsStore.Clear();
            report.RegBusinessObject("PartList", gridPart.DataSource);
            report.Show();
        }

        /// <summary>
        /// Clears the designer's Report component and reloads its layout from the form's resources.
        /// </summary>
        private void ResetReport()
        {
            Report.Dictionary.DataSources.Clear();
            Report.Dictionary.Variables.Clear();
            Report.BusinessObjectsStore.Clear();
            Report.Reset();
            Report.Dictionary.Synchronize();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmKardexPart));
            Report.ReportSource = resources.GetString("Report.ReportSource");
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Row 0 is skipped; in ShowKardex1 results it is the opening row when one was added. Rows
        /// with FMTypeCode 0 or 20, or with FacMaliCode 0, open nothing.
        /// </summary>
        private void ShowFactor()
        {
            if (SelectedRow != -1 && SelectedRow != 0 && Convert.ToInt32(gridPart.Rows[SelectedRow].Cells["FMTypeCode"].Value) != 0 && Convert.ToInt32(gridPart.Rows[SelectedRow].Cells["FMTypeCode"].Value) != 20)
            {
                int factormalicode = Convert.ToInt32(gridPart.Rows[SelectedRow].Cells["FacMaliCode"].Value);
                if (factormalicode != 0)
                    ShowForms.FactorFolder.FrmFactorDialog(factormalicode);
            }
        }

        /// <summary>
        /// In the Exist, CountVarede and CountSadere columns, a value whose text holds '.' or '/'
        /// after its first character is rounded to three places, so 2.34567 is shown as 2.346.
        /// </summary>
        private void gridPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["Exist"].Index)//اعشاری نشون دادن موجودی
            {
                var inPlace = e.Value.ToString().IndexOf('.');
                if (inPlace < 0)
                    inPlace = e.Value.ToString().IndexOf('/');
                if (inPlace > 0)
                    e.Value = Math.Round(Convert.ToDouble(e.Value), 3);
            }
            else if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["CountVarede"].Index)
            {
                var inPlace = e.Value.ToString().IndexOf('.');
                if (inPlace < 0)
                    inPlace = e.Value.ToString().IndexOf('/');
                if (inPlace > 0)
                    e.Value = Math.Round(Convert.ToDouble(e.Value), 3);
            }
            else if (gridPart.Columns[e.ColumnIndex].Index == gridPart.Columns["CountSadere"].Index)
            {
                var inPlace = e.Value.ToString().IndexOf('.');
                if (inPlace < 0)
                    inPlace = e.Value.ToString().IndexOf('/');
                if (inPlace > 0)
                    e.Value = Math.Round(Convert.ToDouble(e.Value), 3);
            }
        }

        private void FrmKardexPart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs when the form closes, whether by the return button's Dispose or by the window
            // itself.
            Controller.Utility.ReleaseMemory(this);
        }

        /// <summary>
        /// Opens the item search dialog modally, seeded with the typed text; the _IsKhadamat branch
        /// uses the FrmSelectPart overload for that list.
        /// </summary>
        private void ShowSelectPart(string str)
        {
            if (!_IsKhadamat)
            {
                FrmSelectPart frm = new FrmSelectPart(str);

                FrmSelectPart.Enter(frm);
                frm.ShowDialog();
                if (frm.dtSelectedPart != null)
                {
                    // The chosen row is found again in dtPart by PCode to get its PCodeManual.
                    var dr = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == frm.dtSelectedPart["PCode"].ToString());
                    // Both handlers are detached so the code box and the combo can be set without
                    // selecting the item twice; ShowKardex1 then loads it once. Because
                    // cmbPart_SelectedIndexChanged does not run, lblGPart and lblAllAnbar keep
                    // their previous text.
                    txtPCode.TextChanged -= txtPCode_TextChanged;
                    txtPCode.Text = dr["PCodeManual"].ToString();
                    txtPCode.TextChanged += txtPCode_TextChanged;
                    cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
                    cmbPart.SelectedValue = dr["PCode"];
                    cmbPart.SelectedIndexChanged += cmbPart_SelectedIndexChanged;
                    ShowKardex1();
                }
            }
            else if (_IsKhadamat)
            {
                FrmSelectPart frm = new FrmSelectPart(str, 0,-1,-1,true);
                FrmSelectPart.Enter(frm);
                frm.ShowDialog();
                if (frm.dtSelectedPart != null)
                {
                    var dr = dtPart.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == frm.dtSelectedPart["PCode"].ToString());
                    // Same steps as the branch above, applied to the item chosen from the
                    // _IsKhadamat list.
                    txtPCode.TextChanged -= txtPCode_TextChanged;
                    txtPCode.Text = dr["PCodeManual"].ToString();
                    txtPCode.TextChanged += txtPCode_TextChanged;
                    cmbPart.SelectedIndexChanged -= cmbPart_SelectedIndexChanged;
                    cmbPart.SelectedValue = dr["PCode"];
                    cmbPart.SelectedIndexChanged += cmbPart_SelectedIndexChanged;
                    ShowKardex1();
                }
            }
        }


        #endregion

    }
}
