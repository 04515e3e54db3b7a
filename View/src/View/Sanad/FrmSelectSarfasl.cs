/*
 * Shows a list of account rows from App_Data.SarfaslCls in a grid, lets the user narrow it with
 * search words and tick rows to total their balances. The constructors load the field dt through
 * FillSarfasl or FillGrid, and ShowData sorts it and binds it. After that, txtSearch_TextChanged
 * binds filtered copies of dt and never changes dt itself. Moving or clicking in the grid runs
 * SelectionChange, which queries the database for the row's headings and balance; that handler is
 * hooked only in the Load event, after the first binding. Enter or double-click runs
 * SelectSarfasl, which either fills the public result fields and closes the form or opens a
 * report, depending on _Check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using App_Data = jalneTix.App_Data;
using Properties = jalneTix.Properties;

namespace View.Sanad
{
    public class FrmSelectSarfasl : Form
    {


        /// <summary>
        /// Set from the Name1 cell by SelectSarfasl in both modes, so a caller can read it once the
        /// dialog has closed.
        /// </summary>
        public string SarfaslName;

        /// <summary>
        /// Filled from the row's sarfasl cell only in the mode where _Check is false, just before
        /// the form closes.
        /// </summary>
        public string SarfaslCodeStr;
        /// <summary>
        /// Parsed with Convert.ToInt32 from the SarfaslCode cell and then widened into this long.
        /// </summary>
        public long SarfaslCodeint;
        /// <summary>
        /// kol, moeen and tafsili hold the cell text of the chosen row. A DBNull cell gives an
        /// empty string, because DBNull.ToString returns String.Empty.
        /// </summary>
        public string kol;
        public string moeen;
        public string tafsili;

        /// <summary>
        /// Only the two-code constructor sets this. Left null, it switches off the moeen filter in
        /// FillSarfasl.
        /// </summary>
        string _MoeenCode;

        /// <summary>
        /// Only the two-code constructor sets this. Left null, it switches off the kol filter in
        /// FillSarfasl.
        /// </summary>
        string _KolCode;

        private DataGridView gridSarfasl;
        private Panel panel1;
        private Label label1;
        private TextBox txtSearch;
        private Label label25;
        private MyButton btnReturn;
        private Panel panel2;
        private Label lblMoeenName;
        private Label lblKolName;
        private Label lblMande;
        private Label lblSumSelect;
        private DataGridViewTextBoxColumn row;
        private DataGridViewTextBoxColumn mandeh;
        private DataGridViewTextBoxColumn ParentId;
        private DataGridViewTextBoxColumn MoeenCode;
        private DataGridViewTextBoxColumn TafsiliCode;
        private DataGridViewTextBoxColumn Sarfasl;
        private DataGridViewTextBoxColumn KolCode;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn SarfaslCode;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn SarfaslTypeCode;
        private DataGridViewTextBoxColumn Mojodi;
        private DataGridViewTextBoxColumn bedbes;
        private DataGridViewTextBoxColumn select;
        private DataGridViewTextBoxColumn ShowTTip;
        private Label label2;

        /// <summary>
        /// Selects the mode: false returns the chosen row to the caller, true opens a report for
        /// it. The field starts false, but the other constructors default their Check argument to
        /// true.
        /// </summary>
        bool _Check = false;

        /// <summary>
        /// Holds the full loaded, code-filtered and sorted list that every search starts from. It
        /// is null when FillSarfasl keeps no rows.
        /// </summary>
        DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Opened for one general or subsidiary heading. _Check stays false, so Enter or
        /// double-click returns the chosen account instead of opening a report.
        /// </summary>
        public FrmSelectSarfasl(string KolCode, string MoeenCode)
        {
            // InitializeComponent has to run first, because UISetting and the loaders use
            // gridSarfasl and txtSearch.
            InitializeComponent();

            UISetting();

            _KolCode = KolCode;
            _MoeenCode = MoeenCode;
            // The codes are stored before loading because the filter in FillSarfasl reads them.
            FillSarfasl();

            txtSearch.Focus();

            // Only this constructor hides the Code column.
            gridSarfasl.Columns["Code"].Visible = false;
        }

        /// <summary>
        /// The ShowAllSarfaslInF8 setting picks between the full chart and the grid list. _Check is
        /// set after loading because loading does not read it.
        /// </summary>
        public FrmSelectSarfasl(bool Check=true)
        {
            InitializeComponent();
            UISetting();

            if (Properties.Settings.Default.ShowAllSarfaslInF8)
                FillSarfasl();
            else
                FillGrid();

            txtSearch.Focus();
            _Check = Check;
        }

        public FrmSelectSarfasl(string Name, bool Check = true)
        {
            InitializeComponent();
            UISetting();

            FillSarfasl();

            // Setting the text fires txtSearch_TextChanged, so the list opens already filtered by
            // Name.
            txtSearch.Text = Name;
            txtSearch.Focus();

            _Check = Check;
            
           
        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Declared dynamic so that each branch can put a different dialog type in it and call
            // ShowDialog on it.
            dynamic Frm=null;
           
            if (keyData == (Keys.Control | Keys.F1))//فرم تنظیمات
            {
                // Ctrl+F1 opens the settings dialog; returning true stops the key here.
                Controller.ShowForms.GlobalFolder.FrmSettingDialog(null);

                return true;
            }
            else if (keyData == Keys.F2)//ماشین حساب
            {
                // F2 starts the calc process without waiting for it.
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            else if (keyData == Keys.Escape)//بستن فرم جاری
            {
                // Escape disposes the form directly instead of calling Close.
                Dispose();
                return true;
            }
            else if (keyData == Keys.F8)
            {
                // Another selector opens only when no form named FrmSelectSarfasl is in
                // Application.OpenForms.
                Form OpenFrm = System.Windows.Forms.Application.OpenForms["FrmSelectSarfasl"];
                  // The new selector uses the parameterless constructor, so it opens in report
                  // mode. When a selector is already open, the key falls through to
                  // base.ProcessCmdKey.
                  Frm = new FrmSelectSarfasl();

                 if (OpenFrm == null)
                {
                    Frm.ShowDialog();

                    return true;
                }


            }
            else if (keyData == Keys.F9)//منوى تلفن
            {
                Frm = new PhoneBook.FrmShowPhoneBook();
                Frm.ShowDialog();

                return true;
            }
            else if (keyData == Keys.F10)//جستجو برای کالا
            {
                // F10 opens the part selector with these fixed arguments, calls its static Enter
                // helper, and then shows it modally.
                Frm = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                View.Part.FrmSelectPart.Enter(Frm as View.Part.FrmSelectPart);
                Frm.ShowDialog();

                return true;
            }
            else if (keyData == Keys.F11)//قفل كردن سامانه
            {
                // F11 calls Interfaces.LockApp and consumes the key.
                Interfaces.LockApp();

                return true;
            }
            else if (keyData == Keys.Insert)
            {

                // Insert ticks the current row and then moves to the next row, staying on column
                // 5, so repeated presses tick a run of rows. The key still goes on to the base
                // handler.
                CheckTick();
                if (gridSarfasl.Rows.Count > 0)
                {
                    // On the last row the current cell stays put, so a further press only toggles
                    // that same row.
                    int x = gridSarfasl.CurrentCell.RowIndex;

                    if (x < gridSarfasl.Rows.Count - 1)
                        gridSarfasl.CurrentCell = gridSarfasl[5, x + 1];
                }
            }


            // This line receives Insert, an F8 that opened nothing, and any key not matched above.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Toggles the tick on the current row. A cell counts as ticked only when it holds exactly
        /// "✓".
        /// </summary>
        void CheckTick()
        {
            // Stays -1 when there is no current row, and in that case nothing is toggled.
            int row = -1;

            if (gridSarfasl.CurrentRow != null)
            {
                row = gridSarfasl.CurrentRow.Index;

                if (gridSarfasl.Rows[row].Cells["select"].Value != null && gridSarfasl.Rows[row].Cells["select"].Value.ToString() == "✓")
                {
                    // Passing null clears the tick. An empty cell is treated as unticked, so the
                    // next press sets the tick again.
                    ChangeSelected(row, null);
                }
                else
                {
                    ChangeSelected(row, "✓");
                }
            }
        }

        void ComputeLBLSumBEDBES()
        {
            // Debit label by default; it switches to the credit label only when the ticked total
            // is negative.
            string BED = "بد ";

            // Held as a long so that many large balances can be added without first converting to
            // int.
            long Sum = 0;
            // Adds up every grid row whose select cell holds the tick mark, so the total always
            // matches what is currently ticked in the view. Example: ticked balances 500 and -800
            // give -300, shown as "300" with the credit label.
            for (int i = 0; i < gridSarfasl.Rows.Count; i++)
            {
                if (gridSarfasl.Rows[i].Cells[select.Index].Value != null && gridSarfasl.Rows[i].Cells[select.Index].Value.ToString() == "✓")
                {
                    // mandeh is a hidden bound column. It holds the signed balance that this total
                    // is built from.
                    Sum += Convert.ToInt64(gridSarfasl.Rows[i].Cells[mandeh.Index].Value);
                }

            }

            // The sign is moved into the label and the amount is shown as a magnitude, so the
            // label never shows a minus sign.
            if (Sum < 0)
            {
                BED = "بس ";
                Sum *= -1;
            }

            // Utility.ConvertToPrice formats the amount, and the debit or credit word is added
            // after it.
            lblSumSelect.Text = "جمع  تیک خورده ها  : " + Utility.ConvertToPrice(Sum) + " " + BED;
            // The colour is set to red on every recompute, replacing the designer colour.
            lblSumSelect.ForeColor = Color.Red;
            lblSumSelect.Visible = true;
        }

        /// <summary>
        /// Sets the tick (or clears it when value is null) on every row that has the same
        /// SarfaslCode as the given row, so duplicate rows for one account change together. Rows
        /// whose SarfaslCode is DBNull are never changed, and the total is only recomputed when the
        /// given row has a code.
        /// </summary>
        void ChangeSelected(int row, string value)
        {
            try
            {
                if (gridSarfasl.Rows[row].Cells["SarfaslCode"].Value != DBNull.Value)
                {
                    // The row's code is read as an int and compared with every other row's code
                    // below.
                    int Code = Convert.ToInt32(gridSarfasl.Rows[row].Cells["SarfaslCode"].Value);


                    // The rows are copied into a list first, and ForEach then runs over that
                    // snapshot.
                    gridSarfasl.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                    {
                        if (x.Cells["SarfaslCode"].Value != DBNull.Value)
                            if (Convert.ToInt32(x.Cells["SarfaslCode"].Value) == Code)
                            {
                                x.Cells["select"].Value = value;
                            }
                    });

                    ComputeLBLSumBEDBES();
                }
            }
            catch (Exception ex)
            {
                // Any error is shown through ErrorHandler and does not reach the key or click
                // handler that called this method.
                ErrorHandler.ShowError("خطا", ex, true, "ChangeSelected");
            }
        }

        private void FrmSelectSarfasl_Load(object sender, EventArgs e)
        {
            // Grid settings are applied here at load, after the constructors have already bound
            // the data.
            Controller.GridSettingControl.GridSetting.FindAndConfigGrid(this);

            // The caret goes to the end so that typing continues after text a constructor may have
            // put in the box.
            txtSearch.SelectionStart = txtSearch.TextLength;

            // Hooked here rather than in InitializeComponent so that binding data in the
            // constructors does not start database lookups for the headings and balance.
            gridSarfasl.SelectionChanged += new System.EventHandler(this.gridSarfasl_SelectionChanged);
        }

        /// <summary>
        /// Each space-separated word narrows the previous result, so a row has to match every word.
        /// Filtering works on a copy, so dt keeps the full list for when the box is cleared.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text.Trim() != String.Empty)
            {
                // Splits on single spaces only. A tab or other whitespace stays inside a word.
                string[] txtSp = txtSearch.Text.Split(' ');

                // When dt is null, newDt stays null for every word and the grid is bound to
                // nothing.
                DataTable newDt = (dt != null) ? dt.Copy() : null;
                foreach (string item in txtSp)
                {
                    if (newDt != null)
                    {
                        // SearchWithStart chooses prefix matching on name or code; otherwise any
                        // substring matches. An empty word, from two spaces in a row, matches
                        // every row and narrows nothing.
                        var DtNew = newDt.AsEnumerable().Where(p => (Properties.Settings.Default.SearchWithStart && CheckStart(p, item)) || !Properties.Settings.Default.SearchWithStart && CheckContain(p, item));

                        // When a word matches no row the table becomes null, the remaining words
                        // are skipped, and the grid ends up empty.
                        newDt = (DtNew.Any()) ? DtNew.CopyToDataTable() : null;
                    }
                }

                // The filtered copy is bound instead of dt, so clearing the box can bind dt again
                // unchanged.
                gridSarfasl.DataSource = newDt;
            }
            else
                gridSarfasl.DataSource = dt;
        }


        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridSarfasl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are compared by index, so the check still works after the user reorders
            // columns.
            if (gridSarfasl.Columns[e.ColumnIndex].Index == gridSarfasl.Columns["row"].Index)
            {
                // The row number is the 1-based position in the current view, so it changes with
                // filtering and sorting.
                e.Value = (e.RowIndex + 1);
            }
            else if (gridSarfasl.Columns[e.ColumnIndex].Index == gridSarfasl.Columns["Mojodi"].Index)
            {
                // DBNull is left as it is; any other value is formatted as a price.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPrice(Convert.ToInt64(e.Value));
            }
        }

        private void gridSarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter selects the current row the same way a double-click does.
                e.Handled = true;
                SelectSarfasl();
            }
        }

        void gridSarfasl_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChange queries the database, so each move to another row runs new lookups.
            SelectionChange();
        }

        private void gridSarfasl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click runs the same lookups, even on a row that is already current.
            SelectionChange();
        }

        private void gridSarfasl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectSarfasl();
        }


        void UISetting()
        {
            // With automatic columns off, only the designer columns appear, each bound through its
            // DataPropertyName.
            gridSarfasl.AutoGenerateColumns = false;

            Interfaces.GlobalInterface(this);
            
            // Checked with the GardeshHesab permission type against this form.
            Controller.Utility.CheckPermission(Enums.PermissionType.GardeshHesab, null, null, null, this, false);
            
            gridSarfasl.ShowCellToolTips = false;

            // The TxtSearch extension is given the grid that this box searches.
            txtSearch.TxtSearch(gridSarfasl);
        }

        void FillGrid()
        {
            // The chShowMotafareghInF8 setting chooses which of the two SarfaslCls queries fills
            // dt.
            if (Properties.Settings.Default.chShowMotafareghInF8)
                dt = App_Data.SarfaslCls.ShowInGridWithMotafareghe();
            else
                dt = App_Data.SarfaslCls.ShowInGrid();

            // ShowData sorts dt and binds it, as FillSarfasl does.
            ShowData();
        }
        static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // An empty sequence gives null instead of an empty table, because CopyToDataTable
            // throws when there are no rows.
            return (newDt.Any()) ? newDt.CopyToDataTable() : null;
        }

        /// <summary>
        /// With a KolCode given, only rows that have a MoeenCode and the same KolCode are kept.
        /// With a MoeenCode given, only rows that have a TafsiliCode and the same MoeenCode are
        /// kept. A null code turns its filter off.
        /// </summary>
        void FillSarfasl()
        {

            IEnumerable<DataRow> newDt = null;
            // The list is loaded again on each call and then replaced by its filtered rows.
            dt = App_Data.SarfaslCls.ShowSarfasl();

            // Codes are compared as text. For example, _KolCode "1" keeps a row whose KolCode is 1
            // and whose MoeenCode is set, but the text "01" would not match it.
            newDt = dt.Rows.OfType<DataRow>().Where(p => (_KolCode == null || p["MoeenCode"] != DBNull.Value && p["KolCode"].ToString() == _KolCode) && (_MoeenCode == null || p["TafsiliCode"] != DBNull.Value && p["MoeenCode"].ToString() == _MoeenCode));
            // dt becomes null when no row passes, and ShowData then binds an empty grid without
            // sorting.
            dt = CheckRows(newDt);
            ShowData();

        }

        /// <summary>
        /// The balance columns are only made visible when permission 129 exists with Show set; this
        /// method never hides them again.
        /// </summary>
        void ShowData()
        {
            if (dt != null)
            {
                // Takes the first permission row with type code 129, or null when there is none.
                DataRow R = App_Data.AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 129).FirstOrDefault();

                if (R != null)
                {
                    if (R["Show"] != DBNull.Value && Convert.ToBoolean(R["Show"]))
                    {
                        gridSarfasl.Columns["Mojodi"].Visible = gridSarfasl.Columns["bedbes"].Visible = true;
                    }
                }


                DataView dv = dt.DefaultView;
                // Sorted by SarfaslTypeCode in ascending order.
                dv.Sort = "SarfaslTypeCode Asc";
                // ToTable replaces dt with a sorted copy, so later searches copy from this order
                // and keep it.
                dt = dv.ToTable();
            }
            // Binding a null dt leaves the grid with no rows.
            gridSarfasl.DataSource = dt;
        }

        void SelectionChange()
        {
            if (gridSarfasl.CurrentRow != null)
            {
                // The local dt declared below shadows the field, so these lookups leave the loaded
                // list unchanged.
                int SarfaslCode = 0;
                int row = 0;
                int MoeenCode = 0;
                DataTable dt = new DataTable();
                DataTable newDt = new DataTable();

                row = gridSarfasl.CurrentRow.Index;

                // Both heading labels are cleared first so that a lookup returning no rows leaves
                // them empty rather than showing the previous account's names.
                lblMoeenName.Text = lblKolName.Text = String.Empty;
                if (gridSarfasl.CurrentRow != null && gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["SarfaslCode"].Value != null)
                {
                    SarfaslCode = Convert.ToInt32(gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["SarfaslCode"].Value);
                    // The first detail row supplies KolCode, GroupCode and MoeenCode for the
                    // heading lookups that follow.
                    dt = App_Data.SarfaslCls.ShowDetailSarfasl(SarfaslCode);
                    if (dt.Rows.Count > 0)
                    {
                        // With moeen and tafsili passed as null, the lookup asks for the name at
                        // the kol level for this group.
                        newDt = App_Data.SarfaslCls.ShowNameSarfasl(Convert.ToInt32(dt.Rows[0]["KolCode"]), null, null, Convert.ToInt32(dt.Rows[0]["GroupCode"]));
                        if (newDt != null && newDt.Rows.Count > 0)
                        {
                            lblKolName.Text = ("عنوان کل : " + newDt.Rows[0]["Name"].ToString());
                        }

                        // The subsidiary heading is looked up only when the account has a
                        // MoeenCode; accounts at the general level show only the general heading.
                        if (dt.Rows[0]["MoeenCode"] != null && dt.Rows[0]["MoeenCode"].ToString() != String.Empty)
                        {
                            MoeenCode = Convert.ToInt32(dt.Rows[0]["MoeenCode"]);
                            newDt = App_Data.SarfaslCls.ShowNameSarfasl(Convert.ToInt32(dt.Rows[0]["KolCode"]), MoeenCode, null, Convert.ToInt32(dt.Rows[0]["GroupCode"]));

                            if (newDt != null && newDt.Rows.Count > 0)
                                lblMoeenName.Text = ("عنوان معین :" + newDt.Rows[0]["Name"].ToString());
                        }

                        // Runs one more query for the balance on every selection change.
                        DataTable MandehSarfasl = showMandeh(SarfaslCode);
                        if (MandehSarfasl != null && MandehSarfasl.Rows.Count > 0)
                        {
                            lblMande.Text = "مانده حساب : " + MandehSarfasl.Rows[0]["mande"].ToString() + " " + MandehSarfasl.Rows[0]["bedbes"].ToString();
                        }
                    }
                }
            }
        }

        DataTable showMandeh(int SarfaslCode)
        {
            // Returned empty when the query fails, so callers check for rows before reading them.
            DataTable dt = new DataTable();
            {


                try
                {
                    // The view's signed mandeh is split into a magnitude and a debit or credit
                    // word. Example: mandeh -250 gives mande 250 with the credit word.
                    string myQuery = "select *,case when mandeh<0 then mandeh*-1 else mandeh end as mande , case when mandeh<0 then 'بس' else 'بد' end as bedbes from v_customer_mandeh  where SarfaslCode=@Code";
                    // The code is sent as the @Code parameter and is not placed into the SQL text.
                    SqlCommand cmd = new SqlCommand(myQuery, App_Data.Connection.con);

                    // Uses the shared connection, which is closed in finally whether or not the
                    // query succeeds. On an error the message is shown and an empty table is
                    // returned.
                    App_Data.Connection.con.Open();
                    cmd.Parameters.AddWithValue("@Code", SarfaslCode);

                    cmd.CommandType = CommandType.Text;
                    // The adapter runs the command on the connection that was already opened
                    // above.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);


                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                    MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, string.Empty);
                }
                finally
                {
                    App_Data.Connection.con.Close();
                }

            }
            return dt;
        }


        /// <summary>
        /// For customer account types, the moeen turnover report is used when a CCode is found;
        /// without one, and for every other type, the bank account report is opened.
        /// </summary>
        void CheckSarfasl(int Sarfasl)
        {
            // The current cell's row is used, so the row acted on is the one the user moved to.
            int rowParentId = gridSarfasl.CurrentCell.RowIndex;
            // Casts the ParentId value straight to the enum. A value that matches neither customer
            // case goes to default.
            Enums.SarfaslType n = (Enums.SarfaslType)Sarfasl;

            DataTable dt = new DataTable();
            switch (n)
            {
                case Enums.SarfaslType.CustomerTej:
                    // SelectCCode is given the row's SarfaslCode, and the first CCode it returns
                    // picks the moeen turnover report.
                    dt = App_Data.SarfaslCls.SelectCCode(Convert.ToInt32(gridSarfasl.Rows[rowParentId].Cells["SarfaslCode"].Value));
                    if (dt.Rows.Count > 0)
                        Controller.ShowForms.MaliFolder.FrmGardeshMoeenDialog(Convert.ToInt32(dt.Rows[0]["CCode"].ToString()), null);
                    else
                        Controller.ShowForms.BankAccFolder.FrmReportBankAccDialog(Convert.ToInt32(gridSarfasl.Rows[rowParentId].Cells["SarfaslCode"].Value));
                    break;

                case Enums.SarfaslType.CustomerNotTej:
                    dt = App_Data.SarfaslCls.SelectCCode(Convert.ToInt32(gridSarfasl.Rows[rowParentId].Cells["SarfaslCode"].Value));
                    if (dt.Rows.Count > 0)
                        Controller.ShowForms.MaliFolder.FrmGardeshMoeenDialog(Convert.ToInt32(dt.Rows[0]["CCode"].ToString()), null);
                    else
                        Controller.ShowForms.BankAccFolder.FrmReportBankAccDialog(Convert.ToInt32(gridSarfasl.Rows[rowParentId].Cells["SarfaslCode"].Value));
                    break;
                default:
                    Controller.ShowForms.BankAccFolder.FrmReportBankAccDialog(Convert.ToInt32(gridSarfasl.Rows[rowParentId].Cells["SarfaslCode"].Value));
                    break;

            }

        }

        /// <summary>
        /// The name and the kol, moeen and tafsili codes are filled in before the branch, so they
        /// are set in both modes. The code fields are set and the form closed only when _Check is
        /// false.
        /// </summary>
        void SelectSarfasl()
        {
            if (gridSarfasl.Rows.Count > 0)
            {
                // ParentId holds the account type that CheckSarfasl switches on.
                Int32 Sarfasl = Convert.ToInt32(gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["ParentId"].Value.ToString());

                // Name1 is the column bound to the Name field.
                SarfaslName = gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["Name1"].Value.ToString();
                kol = gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["KolCode"].Value.ToString();
                moeen = gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["MoeenCode"].Value.ToString();
                tafsili = gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["TafsiliCode"].Value.ToString();

                if (_Check)
                    CheckSarfasl(Sarfasl);
                else
                {
                    // The sarfasl cell holds the account code as text, and SarfaslCode holds the
                    // numeric key.
                    SarfaslCodeStr = gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["sarfasl"].Value.ToString();
                    SarfaslCodeint = Convert.ToInt32(gridSarfasl.Rows[gridSarfasl.CurrentRow.Index].Cells["SarfaslCode"].Value.ToString());
                    // The fields are set before Close, so the caller can read them when ShowDialog
                    // returns.
                    this.Close();
                }

            }
        }

        bool CheckContain(DataRow p, string text)
        {
            // Contains on a string compares ordinally, so matching on name or code is
            // case-sensitive.
            return p["Name"].ToString().Contains(text) || p["Code"].ToString().Contains(text);
        }

        bool CheckStart(DataRow p, string text)
        {
            // StartsWith(string) compares using the current culture, unlike Contains above.
            return p["Name"].ToString().StartsWith(text) || p["Code"].ToString().StartsWith(text);
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form release its controls.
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
        /// Builds the layout. Each data column binds by DataPropertyName. The select and ShowTTip
        /// columns have none, so tick marks live only in the grid cells and never in dt. btnReturn
        /// is set as CancelButton, and the Load handler hooks SelectionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mojodiStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle selectStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectSarfasl));
            this.gridSarfasl = new DataGridView();
            this.row = new DataGridViewTextBoxColumn();
            this.mandeh = new DataGridViewTextBoxColumn();
            this.ParentId = new DataGridViewTextBoxColumn();
            this.MoeenCode = new DataGridViewTextBoxColumn();
            this.TafsiliCode = new DataGridViewTextBoxColumn();
            this.Sarfasl = new DataGridViewTextBoxColumn();
            this.KolCode = new DataGridViewTextBoxColumn();
            this.Code = new DataGridViewTextBoxColumn();
            this.SarfaslCode = new DataGridViewTextBoxColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.SarfaslTypeCode = new DataGridViewTextBoxColumn();
            this.Mojodi = new DataGridViewTextBoxColumn();
            this.bedbes = new DataGridViewTextBoxColumn();
            this.select = new DataGridViewTextBoxColumn();
            this.ShowTTip = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtSearch = new TextBox();
            this.label25 = new Label();
            this.btnReturn = new MyButton();
            this.panel2 = new Panel();
            this.lblSumSelect = new Label();
            this.lblMande = new Label();
            this.lblMoeenName = new Label();
            this.lblKolName = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridSarfasl)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSarfasl
            // 
            this.gridSarfasl.AllowUserToAddRows = false;
            this.gridSarfasl.AllowUserToDeleteRows = false;
            this.gridSarfasl.AllowUserToOrderColumns = true;
            this.gridSarfasl.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.White;
            this.gridSarfasl.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.gridSarfasl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSarfasl.BackgroundColor = Color.White;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = Color.LightBlue;
            columnHeadersStyle.Font = new Font("B Yekan", 11.25F);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gridSarfasl.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.gridSarfasl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSarfasl.Columns.AddRange(new DataGridViewColumn[] {
            this.row,
            this.mandeh,
            this.ParentId,
            this.MoeenCode,
            this.TafsiliCode,
            this.Sarfasl,
            this.KolCode,
            this.Code,
            this.SarfaslCode,
            this.Name1,
            this.SarfaslTypeCode,
            this.Mojodi,
            this.bedbes,
            this.select,
            this.ShowTTip});
            this.gridSarfasl.EnableHeadersVisualStyles = false;
            this.gridSarfasl.Location = new Point(0, 79);
            this.gridSarfasl.Margin = new Padding(6, 7, 6, 7);
            this.gridSarfasl.MultiSelect = false;
            this.gridSarfasl.Name = "gridSarfasl";
            this.gridSarfasl.ReadOnly = true;
            this.gridSarfasl.RightToLeft = RightToLeft.Yes;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("B Yekan", 11.25F);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gridSarfasl.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.gridSarfasl.RowHeadersVisible = false;
            this.gridSarfasl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSarfasl.ShowEditingIcon = false;
            this.gridSarfasl.Size = new Size(648, 323);
            this.gridSarfasl.TabIndex = 1;
            this.gridSarfasl.CellClick += new DataGridViewCellEventHandler(this.gridSarfasl_CellClick);
            this.gridSarfasl.CellDoubleClick += new DataGridViewCellEventHandler(this.gridSarfasl_CellDoubleClick);
            this.gridSarfasl.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridSarfasl_CellFormatting);
            this.gridSarfasl.KeyDown += new KeyEventHandler(this.gridSarfasl_KeyDown);
            // 
            // row
            // 
            this.row.DataPropertyName = "row";
            this.row.FillWeight = 15F;
            this.row.HeaderText = "ردیف";
            this.row.Name = "row";
            this.row.ReadOnly = true;
            this.row.Visible = false;
            // 
            // mandeh
            // 
            this.mandeh.DataPropertyName = "mandeh";
            this.mandeh.HeaderText = "mandeh";
            this.mandeh.Name = "mandeh";
            this.mandeh.ReadOnly = true;
            this.mandeh.Visible = false;
            // 
            // ParentId
            // 
            this.ParentId.DataPropertyName = "ParentId";
            this.ParentId.HeaderText = "ParentId";
            this.ParentId.Name = "ParentId";
            this.ParentId.ReadOnly = true;
            this.ParentId.Visible = false;
            // 
            // MoeenCode
            // 
            this.MoeenCode.DataPropertyName = "MoeenCode";
            this.MoeenCode.HeaderText = "MoeenCode";
            this.MoeenCode.Name = "MoeenCode";
            this.MoeenCode.ReadOnly = true;
            this.MoeenCode.Visible = false;
            // 
            // TafsiliCode
            // 
            this.TafsiliCode.DataPropertyName = "TafsiliCode";
            this.TafsiliCode.HeaderText = "تفصیلی";
            this.TafsiliCode.Name = "TafsiliCode";
            this.TafsiliCode.ReadOnly = true;
            this.TafsiliCode.Visible = false;
            // 
            // Sarfasl
            // 
            this.Sarfasl.DataPropertyName = "Sarfasl";
            this.Sarfasl.FillWeight = 30F;
            this.Sarfasl.HeaderText = "کد حساب";
            this.Sarfasl.Name = "Sarfasl";
            this.Sarfasl.ReadOnly = true;
            // 
            // KolCode
            // 
            this.KolCode.DataPropertyName = "KolCode";
            this.KolCode.HeaderText = "کل";
            this.KolCode.Name = "KolCode";
            this.KolCode.ReadOnly = true;
            this.KolCode.Visible = false;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.FillWeight = 20F;
            this.Code.HeaderText = "کد مشتری";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // SarfaslCode
            // 
            this.SarfaslCode.DataPropertyName = "SarfaslCode";
            this.SarfaslCode.FillWeight = 80F;
            this.SarfaslCode.HeaderText = "کد حساب";
            this.SarfaslCode.Name = "SarfaslCode";
            this.SarfaslCode.ReadOnly = true;
            this.SarfaslCode.Visible = false;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.FillWeight = 45F;
            this.Name1.HeaderText = "شرح حساب";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // SarfaslTypeCode
            // 
            this.SarfaslTypeCode.DataPropertyName = "SarfaslTypeCode";
            this.SarfaslTypeCode.HeaderText = "SarfaslTypeCode";
            this.SarfaslTypeCode.Name = "SarfaslTypeCode";
            this.SarfaslTypeCode.ReadOnly = true;
            this.SarfaslTypeCode.Visible = false;
            // 
            // Mojodi
            // 
            this.Mojodi.DataPropertyName = "Mojodi";
            mojodiStyle.BackColor = Color.FromArgb(255, 255, 192);
            mojodiStyle.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Mojodi.DefaultCellStyle = mojodiStyle;
            this.Mojodi.FillWeight = 30F;
            this.Mojodi.HeaderText = "مانده حساب";
            this.Mojodi.Name = "Mojodi";
            this.Mojodi.ReadOnly = true;
            this.Mojodi.Visible = false;
            // 
            // bedbes
            // 
            this.bedbes.DataPropertyName = "bedbes";
            this.bedbes.FillWeight = 20F;
            this.bedbes.HeaderText = "بد/بس";
            this.bedbes.Name = "bedbes";
            this.bedbes.ReadOnly = true;
            this.bedbes.Visible = false;
            // 
            // select
            // 
            selectStyle.BackColor = Color.FromArgb(255, 224, 192);
            this.select.DefaultCellStyle = selectStyle;
            this.select.FillWeight = 15F;
            this.select.HeaderText = "انتخاب";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            // 
            // ShowTTip
            // 
            this.ShowTTip.FillWeight = 0.1F;
            this.ShowTTip.HeaderText = ".";
            this.ShowTTip.Name = "ShowTTip";
            this.ShowTTip.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(649, 30);
            this.panel1.TabIndex = 331;
            // 
            // label1
            // 
            this.label1.BackColor = Color.SkyBlue;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(647, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخــــاب کد حساب";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearch.Font = new Font("B Yekan", 11.25F);
            this.txtSearch.Location = new Point(275, 35);
            this.txtSearch.Margin = new Padding(4, 7, 4, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(188, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(203, 37);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 333;
            this.label25.Text = "جست وجو :";
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = Color.FromArgb(174, 208, 190);
            this.btnReturn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.FlatStyle = FlatStyle.Flat;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(242, 198);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 23);
            this.btnReturn.TabIndex = 334;
            this.btnReturn.Text = "myButton1";
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.PaleTurquoise;
            this.panel2.Controls.Add(this.lblSumSelect);
            this.panel2.Controls.Add(this.lblMande);
            this.panel2.Controls.Add(this.lblMoeenName);
            this.panel2.Controls.Add(this.lblKolName);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 404);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(649, 64);
            this.panel2.TabIndex = 335;
            // 
            // lblSumSelect
            // 
            this.lblSumSelect.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumSelect.BackColor = Color.Pink;
            this.lblSumSelect.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblSumSelect.ForeColor = Color.OrangeRed;
            this.lblSumSelect.Location = new Point(13, 36);
            this.lblSumSelect.Margin = new Padding(4, 0, 4, 0);
            this.lblSumSelect.Name = "lblSumSelect";
            this.lblSumSelect.Size = new Size(302, 24);
            this.lblSumSelect.TabIndex = 337;
            this.lblSumSelect.Text = "0";
            this.lblSumSelect.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSumSelect.Visible = false;
            // 
            // lblMande
            // 
            this.lblMande.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMande.Font = new Font("B Yekan", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblMande.ForeColor = Color.OrangeRed;
            this.lblMande.Location = new Point(70, 5);
            this.lblMande.Margin = new Padding(4, 0, 4, 0);
            this.lblMande.Name = "lblMande";
            this.lblMande.Size = new Size(245, 24);
            this.lblMande.TabIndex = 336;
            this.lblMande.Text = "0";
            this.lblMande.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMande.Visible = false;
            // 
            // lblMoeenName
            // 
            this.lblMoeenName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblMoeenName.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblMoeenName.ForeColor = Color.DarkBlue;
            this.lblMoeenName.Location = new Point(394, 35);
            this.lblMoeenName.Margin = new Padding(4, 0, 4, 0);
            this.lblMoeenName.Name = "lblMoeenName";
            this.lblMoeenName.Size = new Size(245, 24);
            this.lblMoeenName.TabIndex = 335;
            this.lblMoeenName.Text = "0";
            this.lblMoeenName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblKolName
            // 
            this.lblKolName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKolName.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblKolName.ForeColor = Color.DarkBlue;
            this.lblKolName.Location = new Point(394, 6);
            this.lblKolName.Margin = new Padding(4, 0, 4, 0);
            this.lblKolName.Name = "lblKolName";
            this.lblKolName.Size = new Size(245, 24);
            this.lblKolName.TabIndex = 334;
            this.lblKolName.Text = "0";
            this.lblKolName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.Font = new Font("B Nazanin", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = Color.DarkBlue;
            this.label2.Location = new Point(556, 37);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 24);
            this.label2.TabIndex = 336;
            this.label2.Text = "انتخاب Insert";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmSelectSarfasl
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(649, 468);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gridSarfasl);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnReturn);
            this.Font = new Font("B Yekan", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmSelectSarfasl";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSelectSarfasl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSarfasl)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
