/*
 * Shows every customer with a single weighted-average figure of their ledger entries measured
 * against a base date typed by the user, and lets the list be filtered or opened in a ledger form.
 * On load and whenever a full date is entered, ComputeRas reads the customers, pulls each
 * customer's ledger through GetSanadList, and passes those rows to ComputeRasKol. ComputeRasKol
 * splits the entries into debit and credit tables, replacing entry data with cheque data where a
 * cheque matches, and nets the two Controller.Utility.RasGiri results. The search box reruns the
 * full computation and then filters the rows by name or account code.
 */
using jalneTix.App_Data;
using jalneTix.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.Mali;

namespace View.Sanad
{
    public class FrmRasGiriKol : Form
    {
        private Label label7;
        private MyButton btnReturn;
        private MyButton btnPrint;
        private GroupBox groupBox3;
        private MyMaskedTextBox txtDate;
        private Label label6;
        private DataGridView gridRas;
        private TextBox txtSearch;
        private Label label25;
        /// <summary>
        /// Index of the grid row last made current; -1 until the first selection, and kept by
        /// gridRas_SelectionChanged for the double-click handler.
        /// </summary>
        private int row = -1;
        /// <summary>
        /// Working tables with Date and Price columns, reused across customers by ComputeRasKol;
        /// debit entries go in dtRas and negated credit entries in dtRasBes.
        /// </summary>
        DataTable dtRas = new DataTable();
        DataTable dtRasBes = new DataTable();
        private IContainer components = null;
        DataGridViewTextBoxColumn SarfaslCode;
        DataGridViewTextBoxColumn CCode;
        DataGridViewTextBoxColumn lnamefname;
        DataGridViewTextBoxColumn Ras;

        public FrmRasGiriKol()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The first computation binds the grid before the search handler is attached, so typing
        /// can only filter a list that already exists.
        /// </summary>
        private void FrmRasGiriKol_Load(object sender, EventArgs e)
        {
            this.BindGrid();
            Controller.ExtentionFunctions.TxtSearch(this.txtSearch, this.gridRas);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        }
        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty match is returned as null
        /// instead.
        /// </summary>
        protected static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return newDt.Any() ? newDt.CopyToDataTable<DataRow>() : null;
        }
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke recomputes all customers from the database before filtering, so the
            // list always reflects the current base date.
            DataTable dt = ComputeRas();

            try
            {

                IEnumerable<DataRow> rows = null;
                // An empty search box skips filtering and shows the full list.
                if (this.txtSearch.Text != "" && dt != null && dt.Rows.Count > 0)
                {
                    // String.Contains is an ordinal, case-sensitive substring match, so "12"
                    // matches account codes 12, 120 and 312. The lower-case names still resolve to
                    // the LnameFname and SarfaslCode columns because DataTable column lookup
                    // ignores case when the name is unambiguous.
                    rows = (from p in dt.Rows.OfType<DataRow>()

                            where p["lnamefname"].ToString().Contains(this.txtSearch.Text)
                            || p["sarfaslcode"].ToString().Contains(this.txtSearch.Text)

                            select p);

                    // With no match this yields null and the grid is cleared rather than left
                    // showing the previous list.
                    dt = CheckRows(rows);
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "txtSearch_TextChanged"); }



            // If filtering throws, dt still holds the unfiltered result, so the grid shows every
            // customer.
            gridRas.DataSource = dt;

        }
        /// <summary>
        /// With column generation off, only the four designer columns appear, each bound through
        /// its DataPropertyName to a column of the CreateResult table.
        /// </summary>
        private void BindGrid()
        {

            gridRas.AutoGenerateColumns = false;
            gridRas.DataSource = ComputeRas();
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            // Only a fully typed base date (10 characters with the mask's slashes) triggers a
            // recompute; partial input would not parse as a date.
            if (txtDate.Text.Length == 10)
                BindGrid();
        }

        /// <summary>
        /// Returns only rows with iscustomer=1; ComputeRas needs the ccode, lnamefname and
        /// sarfaslcode columns from this query.
        /// </summary>
        private DataTable ShowCustomer()
        {
            DataTable dt = new DataTable();
            string sql = "select ccode,lnamefname,ccodemanual,sarfaslcode  from customer where iscustomer=1";
            try
            {
                SqlCommand command = new SqlCommand(sql, Connection.con);
                command.CommandType = CommandType.Text;
                // The shared connection is opened and closed per query, so each call must finish
                // before another opens it; the finally block guarantees the close even after an
                // error.
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex) { MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, ""); }
            finally
            {
                Connection.con.Close();
            }
            // On failure the message is shown and an empty table is returned, so the screen shows
            // no customers instead of stopping.
            return dt;
        }
        /// <summary>
        /// The argument is ignored and a new empty table is returned, so callers must keep the
        /// return value; a DateTime Date column and a long Price column are the shape passed to
        /// RasGiri.
        /// </summary>
        private DataTable CreateDtRas(DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Price", typeof(long));
            return dt;
        }
        /// <summary>
        /// The column names match the grid's DataPropertyName values; Ras holds the int from
        /// ComputeRasKol.
        /// </summary>
        private DataTable CreateResult(DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("SarfaslCode", typeof(int));
            dt.Columns.Add("LnameFname", typeof(string));
            dt.Columns.Add("Ras", typeof(int));
            dt.Columns.Add("CCode", typeof(int));
            return dt;
        }
        /// <summary>
        /// Produces one result row per customer, in the order the customer query returns them; with
        /// no customers the grid gets an empty table with the right columns.
        /// </summary>
        private DataTable ComputeRas()
        {
            DataTable dt = new DataTable();
            DataTable dtSanadList = new DataTable();
            DataTable result = new DataTable();
            result = CreateResult(result);
            dt = ShowCustomer();
            if (dt != null && dt.Rows.Count > 0)
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // One ledger lookup per customer, plus one cheque query per debit or credit
                    // row, so load time grows with the number of entries.
                    dtSanadList = GetSanadList(Convert.ToInt32(dt.Rows[i]["SarfaslCode"]));
                    // Values follow CreateResult's column order: account code, name, computed
                    // figure, customer code.
                    result.Rows.Add(new object[] { Convert.ToInt32(dt.Rows[i]["SarfaslCode"]),
                                                   dt.Rows[i]["LnameFname"], 
                                                   ComputeRasKol(dtSanadList),
                                                   Convert.ToInt32(dt.Rows[i]["CCode"])});
                }

            return result;
        }

        /// <summary>
        /// Worked example: if the debit table yields 120 and the credit table yields -45, the sum
        /// is 75, Abs keeps 75, and 75 is returned; with -120 and 45 the result is also 75.
        /// </summary>
        private int ComputeRasKol(DataTable dt)
        {
            // dtRas and dtRasBes are fields shared by every customer, so they are rebuilt here on
            // each call; without this, one customer's entries would leak into the next customer's
            // average.
            dtRas = CreateDtRas(dtRas);
            dtRasBes = CreateDtRas(dtRasBes);
            int iRas = 0;
            int iRasBes = 0;
            double d = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // A row counts as debit only when Bed is positive; Bes is checked only otherwise,
                // so a row carrying both amounts contributes only its debit.
                if (dt.Rows[i]["Bed"] != DBNull.Value && Controller.Utility.ConvertCommaToPrice(dt.Rows[i]["Bed"]) > 0)
                {
                    // Rows.Add() with no arguments appends a blank row whose cells are filled
                    // through the iRas index just below.
                    dtRas.Rows.Add();

                    // An entry tied to a cheque uses the cheque's due date and full value instead
                    // of the entry date and amount; a null ChequeCode is looked up as 0, and an
                    // empty result falls back to the entry itself.
                    DataTable dtCheque = GetInfoCheque(dt.Rows[i]["ChequeCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[i]["ChequeCode"]) : 0);
                    if (dtCheque != null && dtCheque.Rows.Count > 0)
                    {
                        dtRas.Rows[iRas]["Date"] = dtCheque.Rows[0]["SarresidDate"];
                        // iRas advances only after both cells of the row just added are set,
                        // keeping it equal to the index of the last added row.
                        dtRas.Rows[iRas++]["Price"] = dtCheque.Rows[0]["Value"];
                    }
                    else
                    {
                        dtRas.Rows[iRas]["Date"] = dt.Rows[i]["DateStr"];
                        dtRas.Rows[iRas++]["Price"] = Controller.Utility.ConvertCommaToPrice(dt.Rows[i]["Bed"]);
                    }
                }
                else if (dt.Rows[i]["Bes"] != DBNull.Value && Controller.Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"]) > 0)
                {
                    dtRasBes.Rows.Add();
                    DataTable dtCheque = GetInfoCheque(dt.Rows[i]["ChequeCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[i]["ChequeCode"]) : 0);
                    if (dtCheque != null && dtCheque.Rows.Count > 0)
                    {

                        dtRasBes.Rows[iRasBes]["Date"] = dtCheque.Rows[0]["SarresidDate"];
                        // Credits are stored negative so the netting below can simply add the two
                        // results.
                        dtRasBes.Rows[iRasBes++]["Price"] = (-1 * Convert.ToInt64(dtCheque.Rows[0]["Value"]));
                    }
                    else
                    {
                        dtRasBes.Rows[iRasBes]["Date"] = dt.Rows[i]["DateStr"];
                        dtRasBes.Rows[iRasBes++]["Price"] = (-1 * Controller.Utility.ConvertCommaToPrice(dt.Rows[i]["Bes"]));
                    }
                }
            }

            // Debit rows and credit rows are averaged separately against the same base date;
            // credit prices were stored negative, so the two results pull in opposite directions
            // and the sum is their net.
            iRas = Controller.Utility.RasGiri(dtRas, Controller.Utility.ConvertPersianToDateTime(txtDate.Text), false);
            iRasBes = Controller.Utility.RasGiri(dtRasBes, Controller.Utility.ConvertPersianToDateTime(txtDate.Text), false);
            // The sign is dropped, so a customer who owes and one who is owed the same weighted
            // amount show the same figure; Ceiling then rounds up, e.g. 12.0 stays 12.
            d = Math.Abs((iRas + iRasBes));
            return (int)Math.Ceiling(d);
        }


        /// <summary>
        /// The cheque code is sent as a parameter, not spliced into the SQL; no match or an error
        /// both give an empty table, which makes the caller use the entry's own date and amount.
        /// </summary>
        private DataTable GetInfoCheque(int ChequeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // SarResidDate is read later as "SarresidDate", which resolves through
                // case-insensitive column lookup.
                string sql = "select SarResidDate,Cheque.Value from Cheque where ChequeCode=@ChequeCode";
                SqlCommand command = new SqlCommand(sql, Connection.con);
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                Connection.con.Open();
                adapter.Fill(dt);
            }
            catch (Exception ex) { MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, ""); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// ComputeRasKol reads the Bed, Bes, ChequeCode and DateStr columns from the table returned
        /// here.
        /// </summary>
        private DataTable GetSanadList(int SarfaslCodeCustomer)
        {
            DataTable dt = SanadCls.ShowGardeshAll(SarfaslCodeCustomer);
            return dt;
        }
        /// <summary>
        /// The ledger form opens modally, so this form waits until it is closed.
        /// </summary>
        private void gridRas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // row stays -1 until a selection occurs, so a double-click on an empty grid opens
            // nothing.
            if (row > -1 && row < gridRas.Rows.Count)
            {
                // CCode is a hidden column kept only to identify the customer for the ledger form.
                int ccode = Convert.ToInt32(gridRas.Rows[row].Cells["CCode"].Value);
                FrmGardeshMoeen frmGardeshMoeen = new FrmGardeshMoeen(ccode);
                frmGardeshMoeen.ShowDialog();
            }
        }

        /// <summary>
        /// When the grid empties, CurrentRow is null and row keeps its old value; the bounds check
        /// in the double-click handler keeps that stale index from reading a missing row.
        /// </summary>
        private void gridRas_SelectionChanged(object sender, EventArgs e)
        {
            if (gridRas.CurrentRow != null)
            {
                row = gridRas.CurrentRow.Index;
            }
        }
        /// <summary>
        /// components is never assigned in InitializeComponent, so here only the base class
        /// disposes the controls.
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
        /// The default base date is set before txtDate's TextChanged handler is attached, so
        /// building the form computes nothing; the first computation runs in the Load handler.
        /// btnReturn has DialogResult.Cancel, so it closes the form when the form is shown as a
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRasGiriKol));
            this.label7 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtDate = new MyMaskedTextBox();
            this.label6 = new Label();
            this.gridRas = new DataGridView();
            this.SarfaslCode = new DataGridViewTextBoxColumn();
            this.CCode = new DataGridViewTextBoxColumn();
            this.lnamefname = new DataGridViewTextBoxColumn();
            this.Ras = new DataGridViewTextBoxColumn();
            this.txtSearch = new TextBox();
            this.label25 = new Label();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRas)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Dock = DockStyle.Top;
            this.label7.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            this.label7.Location = new Point(0, 0);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(520, 27);
            this.label7.TabIndex = 10;
            this.label7.Text = "رئوس کلیه مشتریان ";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.txtDate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new Point(345, 53);
            this.groupBox3.Margin = new Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(4);
            this.groupBox3.Size = new Size(168, 62);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new Point(12, 24);
            this.txtDate.Margin = new Padding(4);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(88, 31);
            this.txtDate.TabIndex = 0;
            this.txtDate.Text = "13990915";
            this.txtDate.TextChanged += new EventHandler(this.txtDate_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            this.label6.Location = new Point(104, 26);
            this.label6.Margin = new Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "تاریخ مبنا";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gridRas
            // 
            this.gridRas.AllowUserToAddRows = false;
            this.gridRas.AllowUserToDeleteRows = false;
            this.gridRas.AllowUserToOrderColumns = true;
            this.gridRas.AllowUserToResizeRows = false;
            this.gridRas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRas.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gridRas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRas.Columns.AddRange(new DataGridViewColumn[] { SarfaslCode, CCode, lnamefname, Ras });
            this.gridRas.Dock = DockStyle.Bottom;
            this.gridRas.Location = new Point(0, 121);
            this.gridRas.Margin = new Padding(9);
            this.gridRas.MultiSelect = false;
            this.gridRas.Name = "gridRas";
            this.gridRas.ReadOnly = true;
            this.gridRas.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridRas.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridRas.RowHeadersVisible = false;
            this.gridRas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridRas.ShowEditingIcon = false;
            this.gridRas.Size = new Size(520, 469);
            this.gridRas.TabIndex = 1;
            this.gridRas.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridRas_CellMouseDoubleClick);
            this.gridRas.SelectionChanged += new EventHandler(this.gridRas_SelectionChanged);
            // 
            // SarfaslCode
            // 
            this.SarfaslCode.DataPropertyName = "SarfaslCode";
            dataGridViewCellStyle3.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.SarfaslCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.SarfaslCode.FillWeight = 25F;
            this.SarfaslCode.HeaderText = "کد حساب";
            this.SarfaslCode.Name = "SarfaslCode";
            this.SarfaslCode.ReadOnly = true;
            // 
            // CCode
            // 
            this.CCode.DataPropertyName = "CCode";
            this.CCode.HeaderText = "CCode";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.Visible = false;
            // 
            // lnamefname
            // 
            this.lnamefname.DataPropertyName = "lnamefname";
            dataGridViewCellStyle4.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lnamefname.DefaultCellStyle = dataGridViewCellStyle4;
            this.lnamefname.FillWeight = 35F;
            this.lnamefname.HeaderText = "طرف حساب";
            this.lnamefname.Name = "lnamefname";
            this.lnamefname.ReadOnly = true;
            // 
            // Ras
            // 
            this.Ras.DataPropertyName = "Ras";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new Font("B Yekan", 11.25F);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.Format = "#,###";
            dataGridViewCellStyle5.NullValue = "0";
            this.Ras.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ras.FillWeight = 30F;
            this.Ras.HeaderText = "راس کل";
            this.Ras.Name = "Ras";
            this.Ras.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);

            this.txtSearch.Location = new Point(176, 84);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(163, 30);
            this.txtSearch.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            this.label25.Location = new Point(97, 88);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 122;
            this.label25.Text = "جست وجو :";
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Top;
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            this.btnReturn.ID = -1L;
            this.btnReturn.Image = Resources._return;
            this.btnReturn.Location = new Point(264, 31);
            this.btnReturn.Margin = new Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top;
            this.btnPrint.BackColor = Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.None;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            this.btnPrint.ID = -1L;
            this.btnPrint.Image = Resources.print;
            this.btnPrint.Location = new Point(176, 31);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // FrmRasGiriKol
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(520, 590);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gridRas);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmRasGiriKol";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmRasGiriKol_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
