/*
 * Copies item data from the local database to the SQL Server database of the branch chosen on the
 * form. On load the branch and warehouse lists are bound, and picking a branch puts its address
 * into a read-only box. The send button lists the items of the selected warehouse and calls Update
 * once for each item code. Update looks the code up on the branch: a found item gets its code,
 * names, base price, prices and barcodes replaced, and a missing item is inserted whole with its
 * warehouse row, barcodes and prices. Local reads go through PartCls, BranchCls and AnbarCls, and
 * branch writes go over new SqlConnection objects built from the address. The DataTable fields are
 * overwritten within each call before they are read, so nothing read from them carries over from
 * one item to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Part
{
    /// <summary>
    /// The form has one action, the send button, and it runs on the UI thread from start to end, so
    /// the form stays busy until every item has been sent.
    /// </summary>
    public class FrmChangePriceBranch : System.Windows.Forms.Form
    {
        private IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MyButton btnSaveB1;
        private System.Windows.Forms.TextBox txtIpB1;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbAnbar1;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// These tables are fields only so the handlers can share them. Update assigns each one
        /// before reading it, and dtBranch must stay the branch combo's data source because the
        /// selection handler indexes its rows by position.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtBranch = new DataTable();
        DataTable dtRecord = new DataTable();
        DataTable dtBarCode = new DataTable();
        DataTable dtPrice = new DataTable();
        DataTable dtPart = new DataTable();
        DataTable dtOne = new DataTable();
        /// <summary>
        /// Holds -1 until the first send. After that it keeps the last warehouse code read from
        /// cmbAnbar1.
        /// </summary>
        int AnbarCode = -1;
        /// <summary>
        /// The designer leaves it hidden with the wait text. The send handler shows it and, at the
        /// end, replaces the text with the success text.
        /// </summary>
        private System.Windows.Forms.Label lblAlarm;
        public FrmChangePriceBranch()
        {
            // InitializeComponent also wires the Load, selection and click handlers, so it must
            // run before the form is shown.
            InitializeComponent();
        }

        private void FrmChangePriceBranch_Load(object sender, EventArgs e)
        {
            // Binding the branch list raises the selection event, which fills the address box with
            // the first branch's IP before the user chooses anything.
            CmbBranchDatasource();
        }

        /// <summary>
        /// Shared shortcuts are handled first. Escape closes the form, and every other key goes on
        /// to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // When the shared helper reports that it handled the key, the key stops here and the
            // form's own keys are not checked.
            if (System.Interfaces.DefaultShortCuts(keyData))
            {
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                // After Close, control falls through to the final return, so Escape is marked as
                // handled and does not go on to the base class.
                this.Close();
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);

            }


            return true;
        }

        private void cmbBranch_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is empty or cleared. The index maps straight to
            // dtBranch rows, which holds because dtBranch is the combo's data source.
            if (!(cmbBranch.SelectedIndex == -1))
            {

                // The IP column of the chosen branch row becomes the server part of the connection
                // string built in the send handler.
                txtIpB1.Text = dtBranch.Rows[cmbBranch.SelectedIndex]["IP"].ToString();

            }
        }

        private void btnSaveB1_Click(object sender, EventArgs e)
        {
            // Stops here when the required controls, checked by the shared helper, are not filled.
            if (!System.Interfaces.Checkrequirements(this.Controls)) return;
            // The server name is the branch address from the branch list plus the named instance
            // "sib". The database name comes from the local settings, so it must match on both
            // sides.
            string Connection = "Server=" + txtIpB1.Text + "\\sib;Database=" + Settings.Default.DbName + ";User Id=sib;Password=YOUR_PASSWORD;";
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty warehouse selection
            // queries warehouse 0 rather than throwing.
            AnbarCode = Convert.ToInt32(cmbAnbar1.SelectedValue);
            // Each row's PCode drives one call to Update. With no rows the loop is skipped and
            // only the success text is shown.
            dtPart = PartCls.ShowPartmultiBranch(AnbarCode);
            lblAlarm.Visible = true;
            // Items are sent one at a time, each over its own connections. A failing item shows a
            // message box and the loop goes on, so the success text below appears even if some
            // items failed.
            for (int i = 0; i < dtPart.Rows.Count; i++)
            {
                ShowLoading();
                // Repaints the wait label between items, because the loop runs on the UI thread
                // and the form would not otherwise update.
                lblAlarm.Refresh();
                Update(Connection, Convert.ToString(dtPart.Rows[i]["PCode"]), AnbarCode);

            }
            // The wait text is replaced only after the loop ends, and it stays on the label
            // afterwards.
            this.lblAlarm.Text = " بروز سانی با موفقیت انجام شد";
            lblAlarm.Visible = true;
        }
        /// <summary>
        /// Returns null rather than an empty table when nothing matches, because CopyToDataTable
        /// throws on an empty sequence.
        /// </summary>
        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {

            // Any starts the query once and CopyToDataTable runs it again, so the filter in Update
            // runs twice for a matching item.
            return newDt.Any() ? newDt.CopyToDataTable() : null;

        }

        /// <summary>
        /// Syncs one item, given by Code, to the branch database in Connection. Errors are caught
        /// and shown one item at a time, so a failing item does not stop the loop in the caller.
        /// </summary>
        private void Update(string Connection, string Code, int AnbarCode)
        {

            IEnumerable<System.Data.DataRow> query = null;
            // The connection is created outside the try block so that the finally block can reach
            // it whichever step fails.
            SqlConnection Conn = new SqlConnection(Connection);
            try
            {

                string sqlSearch = " select * from Part where PCode=@PCode";
                // The table is replaced rather than cleared, so the Fill below holds only this
                // item's rows from the branch.
                dt = new DataTable();
                SqlCommand cmd = new SqlCommand(sqlSearch, Conn);

                Conn.Open();

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PCode", Code);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                // The result is used only for its row count: any branch row with this PCode sends
                // the item down the update path.
                da.Fill(dt);
                Conn.Close();

                // An existing PCode on the branch means an update of code, name, base price,
                // prices and barcodes only. Any other case inserts the full item, its warehouse
                // row, barcodes and prices.
                if (dt.Rows.Count > 0)
                {
                    dtRecord = PartCls.ShowPartmultiBranch(AnbarCode);
                    // The local list is fetched again for every item, and the one row whose PCode
                    // matches is picked. CheckRows returns null when no row matches, and the next
                    // Rows[0] then throws; the catch below shows the message and the sync moves on
                    // to the next item.
                    query = from p in dtRecord.AsEnumerable() where Convert.ToString(p["PCode"]) == Code select p;
                    dtOne = CheckRows(query);

                    // Only these three columns change on the branch. Stock, units, tax flags and
                    // the other Part columns keep their branch values.
                    string sqlUpdate = " update Part set  PCodeManual=@PCodeManual,Name=@Name,BasePrice = @basePrice where PCode=@PCode;";

                    // Each step opens a new connection in the same variable once the one before is
                    // closed, and the finally block closes the last one.
                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlUpdate, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@PCode", Code);
                    // Values come from the local row found above. That list has the name in a
                    // PName column, while the insert path reads PartName from a different query.
                    cmd.Parameters.AddWithValue("@PCodeManual", dtOne.Rows[0]["PCodeManual"]);
                    cmd.Parameters.AddWithValue("@Name", (dtOne.Rows[0]["PName"]));
                    cmd.Parameters.AddWithValue("@basePrice", dtOne.Rows[0]["basePrice"]);
                    cmd.ExecuteNonQuery();
                    Conn.Close();


                    #region "ثبت قیمت"

                    // Prices are filtered by the selected branch code, so only that branch's price
                    // rows are sent.
                    dtPrice = PartCls.ShowPPriceByPCode(Code, Convert.ToInt32(cmbBranch.SelectedValue));
                    // Two statements share one command text. The split on the first ';' in the
                    // loop depends on the delete being first and on it holding no other semicolon.
                    string sqlInsertPrice =
                        "delete from PPrice where PCode=@PCode;insert into PPrice (PCode,BranchCode,SellPrice,CustomerPrice,UserCodeIns)Values" +
                        " (@PCode,@BranchCode,@SellPrice,@CustomerPrice,@UserCodeIns)";

                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlInsertPrice, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;

                    // With no local price rows for this branch the loop never runs, so the delete
                    // is skipped as well and the branch's existing prices stay untouched.
                    for (int j = 0; j < dtPrice.Rows.Count; j++)
                    {
                        // Clearing is needed on every pass. AddWithValue adds a new parameter each
                        // time, and without the clear the second row would add a second @PCode to
                        // the same command.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PCode", dtPrice.Rows[j]["PCode"]);
                        cmd.Parameters.AddWithValue("@BranchCode", dtPrice.Rows[j]["BranchCode"]);
                        cmd.Parameters.AddWithValue("@SellPrice", dtPrice.Rows[j]["SellPrice"]);
                        cmd.Parameters.AddWithValue("@CustomerPrice", dtPrice.Rows[j]["CustomerPrice"]);
                        cmd.Parameters.AddWithValue("@UserCodeIns", dtPrice.Rows[j]["UserCodeIns"]);
                        cmd.ExecuteNonQuery();
                        // After the first row the command text drops the leading delete, so the
                        // delete clears the branch's prices for this item once and every later row
                        // only inserts. Example with 3 price rows: delete plus insert, then
                        // insert, then insert. If the delete ran on each pass, only the last row
                        // would remain.
                        cmd.CommandText = sqlInsertPrice.Substring(sqlInsertPrice.IndexOf(';') + 1);
                    }

                    #endregion
                    #region "ثبت بارکد اصلی"
                    // Closes the price connection before a new one is opened into the same
                    // variable for the barcodes.
                    Conn.Close();
                    // Barcodes are fetched by item code only. Unlike prices, they are not filtered
                    // by branch.
                    dtBarCode = PartCls.ShowBarCode(Code);
                    string sqlInsertBarcode =
                        "delete from PBarCode where PCode=@PCode ;insert into PBarCode (PBarCode,PCode)values(@PBarCode,@PCode)";

                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlInsertBarcode, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;

                    for (int j = 0; j < dtBarCode.Rows.Count; j++)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PCode", dtBarCode.Rows[j]["PCode"]);
                        cmd.Parameters.AddWithValue("@PBarCode", dtBarCode.Rows[j]["PBarCode"]);
                        cmd.ExecuteNonQuery();
                        // Same trimming as the price loop: the barcodes for this item are deleted
                        // once, before the first insert, and all later rows are appended. When the
                        // local barcode table is empty, no command runs and the branch keeps its
                        // old barcodes.
                        cmd.CommandText = sqlInsertBarcode.Substring(sqlInsertBarcode.IndexOf(';') + 1);
                    }
                    #endregion
                }

                else
                {

                    // One command runs two inserts, first into Part and then into Anbardari.
                    // Part's Exist and ExistFirst both receive @ExistFirst, CreationDate comes
                    // from getdate() on the branch server, and only the Anbardari row receives
                    // @Exist.
                    string sqlInsert =
                        "INSERT INTO Part (PCode,PCodeManual,Name,NameLatin,GSPartCode,CreationDate,Model,Brand,MadeIn,Comment,IsDetail," +
                        "Exist,ExistFirst,MinExist,MaxExist,PUnitCode,Zarib,PUnitCode1,Zarib1,PUnitCode2,Zarib2,DarsadEzafe,SabetEzafe,SellPrice," +
                        "IsPrice,LastBuyPrice,AvgBuyPrice,LastSellPrice,IsTakhfif,DarsadTakhfif,MinPrice,MaxPrice,IsMaliat,Maliat,IsAvarez,IsGaranty,GarantyDays,BasePrice,CustomerPrice)" +
                        "VALUES(@PCode,@PCodeManual,@Name,@NameLatin,@GSPartCode,getdate(),@Model,@Brand,@MadeIn,@Comment,@IsDetail,@ExistFirst,@ExistFirst,@MinExist,@MaxExist,@PUnitCode,@Zarib,@PUnitCode1,@Zarib1,@PUnitCode2,@Zarib2,@DarsadEzafe,@SabetEzafe,@SellPrice," +
                        "@IsPrice,@LastBuyPrice,@AvgBuyPrice,@LastSellPrice,@IsTakhfif,@DarsadTakhfif,@MinPrice,@MaxPrice,@IsMaliat,@Maliat,@IsAvarez,@IsGaranty,@GarantyDays,@basePrice,@customerPrice);" +
                        "insert into Anbardari (PCode,AnbarCode,Exist,ExistFirst,CustomerPrice,SellPrice)values(@PCode,@AnbarCode,@Exist,@ExistFirst,@CustomerPrice,@SellPrice)";


                    // The full local record is read here. An item with no local row makes Rows[0]
                    // throw, the catch shows the message, and nothing is written for that item.
                    dt = PartCls.ShowPartByPCode(Code);

                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlInsert, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;
                    // Parameters bind by name, so the order of these calls does not have to follow
                    // the column list in the statement.
                    cmd.Parameters.AddWithValue("@PCodeManual", dt.Rows[0]["PCodeManual"]);
                    cmd.Parameters.AddWithValue("@Name", (dt.Rows[0]["PartName"]));
                    cmd.Parameters.AddWithValue("@Model", (dt.Rows[0]["Model"]));
                    cmd.Parameters.AddWithValue("@Brand", (dt.Rows[0]["Brand"]));
                    cmd.Parameters.AddWithValue("@MadeIn", (dt.Rows[0]["MadeIn"]));
                    cmd.Parameters.AddWithValue("@MinExist", dt.Rows[0]["MinExist"]);
                    cmd.Parameters.AddWithValue("@MaxExist", dt.Rows[0]["MaxExist"]);
                    cmd.Parameters.AddWithValue("@PUnitCode", dt.Rows[0]["PUnitCode"]);
                    cmd.Parameters.AddWithValue("@PUnitCode1", dt.Rows[0]["PUnitCode1"]);
                    cmd.Parameters.AddWithValue("@PUnitCode2", dt.Rows[0]["PUnitCode2"]);
                    cmd.Parameters.AddWithValue("@Zarib1", dt.Rows[0]["Zarib1"]);
                    // Zarib is always 1 on insert, whatever the local value is. The other two
                    // factors are copied as they are.
                    cmd.Parameters.AddWithValue("@Zarib", 1);
                    cmd.Parameters.AddWithValue("@Zarib2", dt.Rows[0]["Zarib2"]);
                    cmd.Parameters.AddWithValue("@LastSellPrice", dt.Rows[0]["LastSellPrice"]);
                    cmd.Parameters.AddWithValue("@SellPrice", dt.Rows[0]["SellPrice"]);
                    cmd.Parameters.AddWithValue("@LastBuyPrice", dt.Rows[0]["LastBuyPrice"]);
                    cmd.Parameters.AddWithValue("@AvgBuyPrice", dt.Rows[0]["AvgBuyPrice"]);
                    cmd.Parameters.AddWithValue("@MinPrice", dt.Rows[0]["MinPrice"]);
                    cmd.Parameters.AddWithValue("@MaxPrice", dt.Rows[0]["MaxPrice"]);
                    cmd.Parameters.AddWithValue("@basePrice", dt.Rows[0]["basePrice"]);
                    cmd.Parameters.AddWithValue("@customerPrice", dt.Rows[0]["customerPrice"]);
                    // PCode is taken from the local row rather than from Code, so the branch row
                    // keeps the value exactly as stored locally.
                    cmd.Parameters.AddWithValue("@PCode", dt.Rows[0]["PCode"]);
                    cmd.Parameters.AddWithValue("@NameLatin", dt.Rows[0]["NameLatin"]);
                    cmd.Parameters.AddWithValue("@GSPartCode", dt.Rows[0]["GSPartCode"]);
                    cmd.Parameters.AddWithValue("@Comment", dt.Rows[0]["Comment"]);
                    cmd.Parameters.AddWithValue("@IsDetail", dt.Rows[0]["IsDetail"]);
                    cmd.Parameters.AddWithValue("@ExistFirst", dt.Rows[0]["ExistFirst"]);
                    cmd.Parameters.AddWithValue("@DarsadEzafe", dt.Rows[0]["DarsadEzafe"]);
                    cmd.Parameters.AddWithValue("@Exist", dt.Rows[0]["Exist"]);
                    cmd.Parameters.AddWithValue("@SabetEzafe", dt.Rows[0]["SabetEzafe"]);
                    cmd.Parameters.AddWithValue("@IsPrice", dt.Rows[0]["IsPrice"]);
                    cmd.Parameters.AddWithValue("@IsTakhfif", dt.Rows[0]["IsTakhfif"]);
                    // The discount percent is read from the PartDarsadTakhfif column of the local
                    // query.
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", dt.Rows[0]["PartDarsadTakhfif"]);
                    cmd.Parameters.AddWithValue("@IsMaliat", dt.Rows[0]["IsMaliat"]);
                    cmd.Parameters.AddWithValue("@IsAvarez", dt.Rows[0]["IsAvarez"]);
                    cmd.Parameters.AddWithValue("@Maliat", dt.Rows[0]["Maliat"]);
                    cmd.Parameters.AddWithValue("@IsGaranty", dt.Rows[0]["IsGaranty"]);
                    cmd.Parameters.AddWithValue("@GarantyDays", dt.Rows[0]["GarantyDays"]);
                    // The warehouse is read again from the combo here, not from the AnbarCode
                    // parameter. The caller passes the same selected value, so both match as long
                    // as the selection does not change during the run.
                    cmd.Parameters.AddWithValue("@AnbarCode", Convert.ToInt32(cmbAnbar1.SelectedValue));
                    // A single execution sends both inserts, so the item and its warehouse row
                    // reach the branch in one batch.
                    cmd.ExecuteNonQuery();
                    Conn.Close();
                    #region "ثبت بارکد اصلی"
                    // No delete comes first here: the item was just inserted, so every local
                    // barcode row is added with the same statement text.
                    dtBarCode = PartCls.ShowBarCode(Code);
                    string sqlInsertBarcode =
                        "insert into PBarCode (PBarCode,PCode)values(@PBarCode,@PCode)";

                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlInsertBarcode, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;

                    for (int j = 0; j < dtBarCode.Rows.Count; j++)
                    {
                        // Cleared for the same reason as in the update path, because each row adds
                        // its parameters again under the same names.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PCode", dtBarCode.Rows[j]["PCode"]);
                        cmd.Parameters.AddWithValue("@PBarCode", dtBarCode.Rows[j]["PBarCode"]);
                        cmd.ExecuteNonQuery();
                    }
                    #endregion
                    #region "ثبت قیمت"

                    Conn.Close();
                    // Only price rows for the branch chosen in cmbBranch are sent, the same filter
                    // the update path uses.
                    dtPrice = PartCls.ShowPPriceByPCode(Code, Convert.ToInt32(cmbBranch.SelectedValue));
                    // The statement names the last parameter @UserCode instead of @UserCodeIns,
                    // and the loop below binds it under that name from the UserCodeIns column.
                    string sqlInsertPrice =
                        "insert into PPrice (PCode,BranchCode,SellPrice,CustomerPrice,UserCodeIns)Values" +
                        "(@PCode,@BranchCode,@SellPrice,@CustomerPrice,@UserCode)";

                    Conn = new SqlConnection(Connection);
                    cmd = new SqlCommand(sqlInsertPrice, Conn);
                    Conn.Open();

                    cmd.CommandType = CommandType.Text;

                    for (int j = 0; j < dtPrice.Rows.Count; j++)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PCode", dtPrice.Rows[j]["PCode"]);
                        cmd.Parameters.AddWithValue("@BranchCode", dtPrice.Rows[j]["BranchCode"]);
                        cmd.Parameters.AddWithValue("@SellPrice", dtPrice.Rows[j]["SellPrice"]);
                        cmd.Parameters.AddWithValue("@CustomerPrice", dtPrice.Rows[j]["CustomerPrice"]);
                        cmd.Parameters.AddWithValue("@UserCode", dtPrice.Rows[j]["UserCodeIns"]);
                        cmd.ExecuteNonQuery();
                    }

                    #endregion

                }



            }
            catch (Exception exp)
            {

                // The message box is modal, so the send loop waits on each failing item until the
                // message is dismissed, then goes on to the next code.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Only the connection held last is closed here, and by that point each earlier
                // connection in this call has already been closed.
                Conn.Close();
            }

        }
        private void HideLoading()
        {

        }
        private void ShowLoading()
        {

        }
        /// <summary>
        /// The value and display members are set before DataSource is assigned. dtBranch is kept in
        /// a field because the selection handler reads the IP from it by index.
        /// </summary>
        private void CmbBranchDatasource()
        {

            // The members are set before DataSource so that binding uses them straight away.
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DisplayMember = "BranchName";
            dtBranch = BranchCls.ShowAllBranch();
            cmbBranch.DataSource = dtBranch;
            cmbAnbar1.ValueMember = "AnbarCode";
            cmbAnbar1.DisplayMember = "AnbarName";
            // The warehouse table is not kept. Later code reads only SelectedValue, which is an
            // AnbarCode.
            cmbAnbar1.DataSource = AnbarCls.ShowAnbarInCombo();
        }
        #region Windows Form Designer generated code


        /// <summary>
        /// Disposes the designer's component container along with the form. The controls themselves
        /// are disposed by the base class through the form's control collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the right-to-left layout. The address box is read-only, so its value comes only
        /// from the branch selection, and its designer text "192" is replaced as soon as the branch
        /// list is bound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePriceBranch));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.cmbAnbar1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSaveB1 = new System.Windows.Forms.MyButton();
            this.txtIpB1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 40);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(347, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "بروزرسانی کالاهای شعب";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(284, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 24);
            this.label3.TabIndex = 102;
            this.label3.Text = "شعبه :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblAlarm);
            this.groupBox1.Controls.Add(this.cmbAnbar1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbBranch);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnSaveB1);
            this.groupBox1.Controls.Add(this.txtIpB1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(4, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblAlarm
            // 
            this.lblAlarm.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAlarm.ForeColor = System.Drawing.Color.Red;
            this.lblAlarm.Location = new System.Drawing.Point(11, 172);
            this.lblAlarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(306, 24);
            this.lblAlarm.TabIndex = 4;
            this.lblAlarm.Text = "لطفا تا تکمیل بروزرسانی شکیبا باشید ";
            this.lblAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlarm.Visible = false;
            // 
            // cmbAnbar1
            // 
            this.cmbAnbar1.AccessibleDescription = "انبار";
            this.cmbAnbar1.AccessibleName = "1";
            this.cmbAnbar1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAnbar1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAnbar1.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.cmbAnbar1.FormattingEnabled = true;
            this.cmbAnbar1.Location = new System.Drawing.Point(123, 93);
            this.cmbAnbar1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAnbar1.Name = "cmbAnbar1";
            this.cmbAnbar1.Size = new System.Drawing.Size(156, 32);
            this.cmbAnbar1.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(284, 101);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 24);
            this.label5.TabIndex = 117;
            this.label5.Text = "انبار :";
            // 
            // cmbBranch
            // 
            this.cmbBranch.AccessibleDescription = "شعبه ";
            this.cmbBranch.AccessibleName = "1";
            this.cmbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranch.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(123, 19);
            this.cmbBranch.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(156, 32);
            this.cmbBranch.TabIndex = 0;
            this.cmbBranch.SelectedValueChanged += new System.EventHandler(this.cmbBranch_SelectedValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(284, 59);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 24);
            this.label16.TabIndex = 115;
            this.label16.Text = "آی پی :";
            // 
            // btnSaveB1
            // 
            this.btnSaveB1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSaveB1.BackColor = System.Drawing.Color.PowderBlue;
            this.btnSaveB1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveB1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveB1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSaveB1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSaveB1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSaveB1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveB1.ID = -1L;
            this.btnSaveB1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveB1.Location = new System.Drawing.Point(123, 129);
            this.btnSaveB1.Name = "btnSaveB1";
            this.btnSaveB1.Size = new System.Drawing.Size(80, 40);
            this.btnSaveB1.TabIndex = 3;
            this.btnSaveB1.Text = "ارسال";
            this.btnSaveB1.UseVisualStyleBackColor = false;
            this.btnSaveB1.Click += new System.EventHandler(this.btnSaveB1_Click);
            // 
            // txtIpB1
            // 
            this.txtIpB1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIpB1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtIpB1.Location = new System.Drawing.Point(123, 56);
            this.txtIpB1.Name = "txtIpB1";
            this.txtIpB1.ReadOnly = true;
            this.txtIpB1.Size = new System.Drawing.Size(156, 32);
            this.txtIpB1.TabIndex = 1;
            this.txtIpB1.Text = "192";
            // 
            // FrmChangePriceBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(349, 239);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChangePriceBranch";
            this.ShowInTaskbar = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmChangePriceBranch_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
