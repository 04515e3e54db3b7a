/*
 * Loads, edits and saves a free-gift formula made of two lists of UCEshantionFormul rows. The
 * constructor taking a code sets _EshantionCode and FlagUpdate, and on Load those fields decide
 * whether ShowInfo reads the stored rows from the Eshantion and EshantionFormul tables. Rows can
 * be added with the two add buttons or the Insert key. Saving, by the accept button or F3,
 * validates the source panel first and then the final panel, and builds one DataTable for each.
 * Both tables go to ProductCls.SaveEshantionFormul together, and in edit mode the old formula is
 * deleted first. After a new formula is saved, an empty form is opened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using System.Globalization;

namespace View.Eshantion
{
    /// <summary>
    /// Screen for defining a free-gift formula. The top panel (FlowLP) holds the source goods or
    /// groups with quantity and unit. The bottom panel (flp_Final) holds the gift goods those
    /// sources produce.
    /// </summary>
    public class FrmEshantionFormul : Form
    {
        /// <summary>
        /// btnAccept_Click and ShowInfo each declare a local dt, and inside those methods the local
        /// hides this field.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtGspart = new DataTable();
        private DataTable dtGPart = new DataTable();
        private DataTable dtPart = new DataTable();
        /// <summary>
        /// Leaves _EshantionCode at -1 and FlagUpdate false, so Load skips ShowInfo and the panels
        /// start empty. This constructor calls Interfaces.GlobalInterface(this) and the code-taking
        /// one does not.
        /// </summary>
        public FrmEshantionFormul()
        {
            InitializeComponent();
            Interfaces.GlobalInterface(this);
        }
        /// <summary>
        /// The value is concatenated into both ShowInfo queries and passed to DeleteEshantionFormul
        /// when an edit is saved.
        /// </summary>
        long _EshantionCode = -1;
        /// <summary>
        /// Set only by the code-taking constructor. It decides whether Load reads stored rows,
        /// whether saving deletes the old rows first, which success message is shown, and whether a
        /// fresh form opens after the save.
        /// </summary>
        bool FlagUpdate = false;
        bool _isgspart = false;
        /// <summary>
        /// An EshantionCode of -1 opens the form for a new formula. Any other value switches it to
        /// edit mode, and that formula is loaded on Load.
        /// </summary>
        public FrmEshantionFormul(long EshantionCode)
        {
            InitializeComponent();
            _EshantionCode = EshantionCode;
            if (_EshantionCode != -1)
                FlagUpdate = true;
        }
        /// <summary>
        /// Rebuilds one UCEshantionFormul row per stored record. The Eshantion table fills the
        /// final panel and EshantionFormul fills the source panel.
        /// </summary>
        void ShowInfo()
        {
            // isnull turns missing codes into -1 and a missing CountGs into 0. This lets
            // Convert.ToInt64 and ToString work on every column.
            string query = "select  EshantionCode,isnull(PCode,-1) as PCode,isnull(PunitCode,-1) \n" +
                     "as PunitCode ,[Count],isnull( GSPartCode,-1) as GSPartCode ,isnull(CountGs,0) as CountGs from Eshantion where EshantionCode=" + _EshantionCode + "";
            string query2 = "select EshantionFormulId ,EshantionCode,isnull(PCode,-1) as PCode \n" +
",isnull(PunitCode,-1) as PunitCode ,[Count],isnull( GSPartCode,-1) as GSPartCode ,isnull(CountGs,0) as CountGs from EshantionFormul where EshantionCode=" + _EshantionCode + @"  ";
            DataTable dtFinal = Connection.ExecuteMyQuery(query, null, true, "ShowInfo");
            // The rows are read by column name, so the aliases in query2 must keep the names
            // PCode, PunitCode, Count, GSPartCode and CountGs.
            DataTable dt = Connection.ExecuteMyQuery(query2, null, true, "ShowInfo");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                UCEshantionFormul my = new UCEshantionFormul();
                FlowLP.Controls.Add(my);
                // A PCode stored as NULL comes back as -1 from the isnull in the query, so
                // Convert.ToInt64 always gets a number here.
                my.cmbPrimProduct.SelectedValue = Convert.ToInt64(dt.Rows[i]["PCode"]);
                my.txtCountProduct.Text = dt.Rows[i]["Count"].ToString();
                my.cmbUnitProduct.SelectedValue = Convert.ToInt64(dt.Rows[i]["PunitCode"].ToString());
                my.cmbGsPart.SelectedValue = Convert.ToInt64(dt.Rows[i]["GSPartCode"].ToString());
                my.txtCountGspart.Text = dt.Rows[i]["CountGs"].ToString();
                // A GSPartCode of -1, produced by isnull in the query for a missing group, or of 0
                // means the row has no group. Only other values switch the row to group mode.
                if (Convert.ToString(my.cmbGsPart.SelectedValue, CultureInfo.InvariantCulture) != "0" && Convert.ToString(my.cmbGsPart.SelectedValue, CultureInfo.InvariantCulture) != "-1" && my.cmbGsPart.SelectedValue!=null)
                {
                    // The product-combo handlers are detached while rbGsPartGroup is checked, so
                    // events raised by that change do not reach them. They are attached again
                    // right after.
                    my.cmbPrimProduct.KeyDown -= new KeyEventHandler(my.cmbPrimProduct_KeyDown);
                    my.cmbPrimProduct.TextChanged -= new EventHandler(my.cmbPrimProduct_TextChanged);
                    // Checking this radio button puts the row into group mode after the product
                    // and group values have been set above.
                    my.rbGsPartGroup.Checked = true;
                }
                my.cmbPrimProduct.KeyDown += new KeyEventHandler(my.cmbPrimProduct_KeyDown);
                my.cmbPrimProduct.TextChanged += new EventHandler(my.cmbPrimProduct_TextChanged);

            }
            // The final list is loaded the same way as the source rows. The KeyDown handler is
            // also detached before the product is selected.
            for (int i = 0; i < dtFinal.Rows.Count; i++)
            {
                UCEshantionFormul my = new UCEshantionFormul();
                flp_Final.Controls.Add(my);
                my.cmbPrimProduct.KeyDown -= new KeyEventHandler(my.cmbPrimProduct_KeyDown);
                my.cmbPrimProduct.SelectedValue = Convert.ToInt64(dtFinal.Rows[i]["PCode"]);
                my.txtCountProduct.Text = dtFinal.Rows[i]["Count"].ToString();
                my.cmbUnitProduct.SelectedValue = Convert.ToInt64(dtFinal.Rows[i]["PunitCode"].ToString());
                my.cmbGsPart.SelectedValue = Convert.ToInt64(dtFinal.Rows[i]["GSPartCode"].ToString());
                my.txtCountGspart.Text = dtFinal.Rows[i]["CountGs"].ToString();
                if (Convert.ToString(my.cmbGsPart.SelectedValue, CultureInfo.InvariantCulture) != "0" && Convert.ToString(my.cmbGsPart.SelectedValue, CultureInfo.InvariantCulture) != "-1" && my.cmbGsPart.SelectedValue != null)
                {
                    my.cmbPrimProduct.KeyDown -= new KeyEventHandler(my.cmbPrimProduct_KeyDown);
                    my.cmbPrimProduct.TextChanged -= new EventHandler(my.cmbPrimProduct_TextChanged);
                    my.rbGsPartGroup.Checked = true;
                }
                my.cmbPrimProduct.KeyDown += new KeyEventHandler(my.cmbPrimProduct_KeyDown);
                my.cmbPrimProduct.TextChanged += new EventHandler(my.cmbPrimProduct_TextChanged);
            }
        }
        /// <summary>
        /// Appends one empty row to the source panel only. The Insert key does the same, and
        /// myButton1 adds rows to the final panel.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            UCEshantionFormul my = new UCEshantionFormul();
            FlowLP.Controls.Add(my);
        }

        /// <summary>
        /// Validates every source row, then every final row, and builds one table for each. Both
        /// tables are passed to SaveEshantionFormul together. Any incomplete row stops the whole
        /// save with a message.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Read once for each click. Source rows are then numbered from this value in panel
            // order, and the number is thrown away if any row fails validation.
            long Eshcode = ProductCls.GetMaxEshantionCode();
            DataTable dt = new DataTable();
            DataTable dtfinal = new DataTable();
            dt.Columns.Add("EshantionFormulId", typeof(long));
            dt.Columns.Add("EshantionCode", typeof(long));
            dt.Columns.Add("PCode", typeof(long));
            dt.Columns.Add("PunitCode", typeof(int));
            dt.Columns.Add("Count", typeof(double));
            dt.Columns.Add("GSPartCode", typeof(long));
            dt.Columns.Add("CountGs", typeof(double));

            // The final table has no id or formula-code column. Its last column, OrderIndex,
            // receives the shared radif value.
            dtfinal.Columns.Add("PCode", typeof(long));
            dtfinal.Columns.Add("PunitCode", typeof(int));
            dtfinal.Columns.Add("Count", typeof(double));
            dtfinal.Columns.Add("GSPartCode", typeof(long));
            dtfinal.Columns.Add("CountGs", typeof(double));
            dtfinal.Columns.Add("OrderIndex", typeof(int));
            // Any incomplete source row returns at once, so when the loop ends flag is false only
            // if FlowLP has no rows at all.
            bool flag = false;
            foreach (UCEshantionFormul my in FlowLP.Controls)
            {
                // A row is rejected only when both sides are incomplete. A complete product side
                // (product, unit and count) or a complete group side (group and its count) is
                // enough, and the missing side is saved with whatever the combos hold.
                if ((my.cmbPrimProduct.SelectedIndex == -1 || my.cmbUnitProduct.SelectedIndex == -1 || my.txtCountProduct.Text == "")
                    && (my.cmbGsPart.SelectedIndex == -1 || my.txtCountGspart.Text == ""))
                {
                    // Returning here discards dt, so nothing is written until every row in both
                    // panels has passed.
                    MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                    return;
                }
                else
                {   
                    flag = true;
                    long EshFCode = 0;
                    // In a group-only row the product and unit combos may hold no selection.
                    // Convert.ToInt64 and Convert.ToInt32 turn a null SelectedValue into 0, so
                    // that row is saved with PCode 0 and PUnitCode 0.
                    long PCode = Convert.ToInt64(my.cmbPrimProduct.SelectedValue);
                    long GsPart = Convert.ToInt64(my.cmbGsPart.SelectedValue);
                    int PUnitCode = Convert.ToInt32(my.cmbUnitProduct.SelectedValue);
                    float PCount = 0;
                    float GsCount = 0;
                    long OrderIndex = 0;
                    // Any non-blank text is parsed. A blank box skips the parse and leaves PCount
                    // at 0, for example a row that only has a group count.
                    if (my.txtCountProduct.Text.Trim() != "" || my.txtCountProduct.Text.Trim() != string.Empty)
                    {
                        // On Windows 10 a '/' typed as the decimal separator is turned into '.'
                        // before the invariant parse, so "2/5" becomes 2.5. Text that is not a
                        // number stops the save as an incomplete row does.
                        if (!float.TryParse(AutenticationCls.IsWin10 ? my.txtCountProduct.Text.Trim().Replace('/', '.') : my.txtCountProduct.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out PCount))
                        {
                            MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                            return;
                        }
                    }
                    // Same as the product count: a blank group count leaves GsCount at 0 and is
                    // not an error.
                    if (my.txtCountGspart.Text.Trim() != "" || my.txtCountGspart.Text.Trim() != string.Empty)
                    {
                        if (!float.TryParse(AutenticationCls.IsWin10 ? my.txtCountGspart.Text.Trim().Replace('/', '.') : my.txtCountGspart.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out GsCount))
                        {
                            MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                            return;
                        }
                    }
                    // Values are positional and must follow the column order declared above:
                    // Eshcode fills the first column (EshantionFormulId) and EshFCode, always 0
                    // here, fills EshantionCode.
                    dt.Rows.Add(new object[] { 
                        Eshcode,
                        EshFCode,
                        PCode,
                        PUnitCode,
                        PCount,
                        GsPart,
                        GsCount
                    });
                    // Each accepted source row takes the next number. If GetMaxEshantionCode
                    // returns 10, three rows get 10, 11 and 12.
                    Eshcode = Eshcode + 1;
                }
            }
            if (flag)
            {
                long radif = 0;
                // ISNULL makes the first formula get Radif 1 on an empty table. Otherwise it is
                // the current maximum plus one. Every final row in this save shares the same
                // value, stored as OrderIndex.
                DataTable dtradif = Connection.ExecuteMyQuery("select ISNULL(max(Radif),0)+1 as  Radif from Eshantion", null, true, "btnAccept_Click");
                // An aggregate query without GROUP BY returns exactly one row even on an empty
                // table, so Rows[0] always exists here.
                radif = Convert.ToInt64(dtradif.Rows[0]["Radif"].ToString());
                // The final rows go through the same completeness check as the source rows.
                foreach (UCEshantionFormul my in flp_Final.Controls)
                {
                    // Final rows are checked only after every source row has passed. An incomplete
                    // final row still stops the save, and at that point nothing has been deleted
                    // or written yet.
                    if ((my.cmbPrimProduct.SelectedIndex == -1 || my.cmbUnitProduct.SelectedIndex == -1 || my.txtCountProduct.Text == "")
                    && (my.cmbGsPart.SelectedIndex == -1 || my.txtCountGspart.Text == ""))
                    {
                        MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                        return;
                    }
                    else
                    {
                        flag = true;
                        long EshFCode = 0;
                        // As in the source loop, an empty product or unit combo becomes 0 through
                        // Convert.
                        long PCode = Convert.ToInt64(my.cmbPrimProduct.SelectedValue);
                        long GsPart = Convert.ToInt64(my.cmbGsPart.SelectedValue);
                        int PUnitCode = Convert.ToInt32(my.cmbUnitProduct.SelectedValue);
                        float PCount = 0;
                        float GsCount = 0;
                        long OrderIndex = 0;
                        if (my.txtCountProduct.Text.Trim() != "" || my.txtCountProduct.Text.Trim() != string.Empty)
                        {
                            if (!float.TryParse(AutenticationCls.IsWin10 ? my.txtCountProduct.Text.Trim().Replace('/', '.') : my.txtCountProduct.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out PCount))
                            {
                                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                                return;
                            }
                        }
                        if (my.txtCountGspart.Text.Trim() != "" || my.txtCountGspart.Text.Trim() != string.Empty)
                        {
                            if (!float.TryParse(AutenticationCls.IsWin10 ? my.txtCountGspart.Text.Trim().Replace('/', '.') : my.txtCountGspart.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out GsCount))
                            {
                                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                                return;
                            }
                        }
                        // The values are positional and match the columns added to dtfinal: PCode,
                        // PunitCode, Count, GSPartCode, CountGs and then radif as OrderIndex.
                        dtfinal.Rows.Add(new object[] { 
                        PCode,
                        PUnitCode,
                        PCount ,
                         GsPart,
                        GsCount,
                        radif 
                    });
                    }
                }

                // Nothing is saved unless both the source list and the final list have at least
                // one row.
                if (dtfinal != null && dtfinal.Rows.Count > 0 && dt != null && dt.Rows.Count > 0)
                {
                    // When editing, the stored formula rows are deleted only after every row has
                    // been validated, and the current rows are then inserted again.
                    if (_EshantionCode != -1 && FlagUpdate)
                    {
                        // The old rows are removed by formula code alone. The new rows are then
                        // inserted by the same SaveEshantionFormul call that a new formula uses.
                        ProductCls.DeleteEshantionFormul(_EshantionCode);
                    }
                    // A failed save keeps the form open with its rows, so it can be saved again.
                    if (!ProductCls.SaveEshantionFormul(dt, dtfinal))
                        return;
                    // FlagUpdate picks between the insert and the edit success message. Both are
                    // shown only after SaveEshantionFormul returned true.
                    if(!FlagUpdate)
                    MyMessageBox.Show("ثبت با موفقیت انجام شد!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                    else
                        MyMessageBox.Show("ویرایش با موفقیت انجام شد!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                }
                else
                {
                    // flag being true means dt already holds at least one row, so this branch is
                    // reached only when flp_Final has no rows.
                    MyMessageBox.Show("لطفا اشانتیون را وارد کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                    return;
                }
            }
            else
            {
                // Reached only when the source panel is empty, because any other failure has
                // already returned inside the loop.
                MyMessageBox.Show("لطفا اطلاعات را کامل وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false);
                return;
            }
            // After a successful save the form is disposed. For a new formula a fresh empty form
            // opens so the next one can be entered; an edit just ends here.
            this.Dispose();
            if (FlagUpdate)
                return;
            // The parameterless constructor is used, so the new form is in new-formula mode with
            // empty panels. ShowDialog blocks until that form closes.
            FrmEshantionFormul frm = new FrmEshantionFormul();
            frm.ShowDialog();

        }

        private void btnReturn1_Click(object sender, EventArgs e)
        {
            // btnReturn1 is also the form's CancelButton with DialogResult.Cancel, so Esc closes
            // the form without saving.
            this.Close();
        }

        /// <summary>
        /// The source panel. btnAdd and the Insert key add rows here, and btnAccept_Click reads it
        /// first.
        /// </summary>
        private FlowLayoutPanel FlowLP;

        /// <summary>
        /// F3 acts as the save button. Insert adds an empty source row. Other keys keep their
        /// normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey runs before the focused control sees the key, so F3 saves even while a
            // combo or text box inside a row has focus. PerformClick goes through the same
            // btnAccept_Click path as a mouse click.
            if (keyData == Keys.F3)
            {
                this.btnAccept.PerformClick();
                // Returning true marks the key as handled, so it does not reach the focused
                // control.
                return true;
            }
            else if (keyData == Keys.Insert)
            {
                // Same as btnAdd_Click: the new empty row goes to the source panel, never to
                // flp_Final.
                UCEshantionFormul my = new UCEshantionFormul();
                FlowLP.Controls.Add(my);
                return true;
            }
            else
            {
                // Any other key goes to the base handling, which keeps Esc working through
                // CancelButton.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private MyButton btnAdd;
        private MyButton btnReturn1;
        private MyButton btnAccept;
        private Label lblHeader;

        private ToolTip toolTip1;
        private Label label1;
        private Label label2;
        private Label label3;

        /// <summary>
        /// The stored formula is loaded only in edit mode. A new formula starts with empty panels.
        /// </summary>
        private void FrmProductFormul_Load_1(object sender, EventArgs e)
        {
            if (FlagUpdate)
            {
                ShowInfo();
            }
        }

        private void cmbProductFinal_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbProductFinal_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtPCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnAdd_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbProductFinal_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
            }
        }

        private void txtGsPartCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
            }
        }

        private MyButton myButton1;

        /// <summary>
        /// Appends one empty row to the final panel. This is the only way in this form to add a
        /// final row by hand.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            UCEshantionFormul my = new UCEshantionFormul();
            flp_Final.Controls.Add(my);
        }

        /// <summary>
        /// The final gift panel. ShowInfo fills it from the Eshantion table and btnAccept_Click
        /// reads it second, into dtfinal.
        /// </summary>
        private FlowLayoutPanel flp_Final;

        /// <summary>
        /// InitializeComponent creates this container and passes it to the ToolTip, so disposing
        /// the container also disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. In that case only the base
            // cleanup below is done.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whether disposing is true or false, so the base Form releases its own
            // resources in both cases.
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlowLP = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.myButton1 = new System.Windows.Forms.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnReturn1 = new System.Windows.Forms.MyButton();
            this.btnAccept = new System.Windows.Forms.MyButton();
            this.flp_Final = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // FlowLP
            // 
            this.FlowLP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FlowLP.AutoScroll = true;
            this.FlowLP.BackColor = System.Drawing.Color.AliceBlue;
            this.FlowLP.Location = new System.Drawing.Point(0, 65);
            this.FlowLP.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.FlowLP.Name = "FlowLP";
            this.FlowLP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FlowLP.Size = new System.Drawing.Size(653, 355);
            this.FlowLP.TabIndex = 1;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.AliceBlue;
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHeader.Size = new System.Drawing.Size(653, 28);
            this.lblHeader.TabIndex = 496;
            this.lblHeader.Text = "ثبت فرمول اشانتیون محصول";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("B Titr", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ForeColor = System.Drawing.Color.LightGray;
            this.btnAdd.ID = -1L;
            this.btnAdd.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Location = new System.Drawing.Point(6, 31);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(34, 32);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAdd, "افزودن");
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnAdd_KeyDown);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Transparent;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("B Titr", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.myButton1.ForeColor = System.Drawing.Color.LightGray;
            this.myButton1.ID = -1L;
            this.myButton1.Image = global::jalneTix.Properties.Resources.add1;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.Location = new System.Drawing.Point(0, 454);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(34, 32);
            this.myButton1.TabIndex = 511;
            this.myButton1.TabStop = false;
            this.toolTip1.SetToolTip(this.myButton1, "افزودن");
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.AliceBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 423);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(653, 28);
            this.label1.TabIndex = 500;
            this.label1.Text = "سـاخـت اشانتیون";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(40, 461);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 14);
            this.label2.TabIndex = 502;
            this.label2.Text = "در این قسمت محصول اشانتیون انتخاب شده و توسط فرمول بالا تولید میشود";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(46, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 14);
            this.label3.TabIndex = 504;
            this.label3.Text = "ثبت فرمول بر اساس واحد اصلی انجام میشود!";
            // 
            // btnReturn1
            // 
            this.btnReturn1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnReturn1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn1.ID = -1L;
            this.btnReturn1.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn1.Location = new System.Drawing.Point(326, 690);
            this.btnReturn1.Name = "btnReturn1";
            this.btnReturn1.Size = new System.Drawing.Size(75, 40);
            this.btnReturn1.TabIndex = 5;
            this.btnReturn1.UseVisualStyleBackColor = false;
            this.btnReturn1.Click += new System.EventHandler(this.btnReturn1_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnAccept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAccept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAccept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAccept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAccept.ID = -1L;
            this.btnAccept.Image = global::jalneTix.Properties.Resources.save;
            this.btnAccept.Location = new System.Drawing.Point(240, 690);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 40);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // flp_Final
            // 
            this.flp_Final.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flp_Final.AutoScroll = true;
            this.flp_Final.BackColor = System.Drawing.Color.AliceBlue;
            this.flp_Final.Location = new System.Drawing.Point(0, 492);
            this.flp_Final.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.flp_Final.Name = "flp_Final";
            this.flp_Final.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flp_Final.Size = new System.Drawing.Size(653, 191);
            this.flp_Final.TabIndex = 512;
            // 
            // FrmEshantionFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn1;
            this.ClientSize = new System.Drawing.Size(653, 733);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FlowLP);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnReturn1);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.flp_Final);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmEshantionFormul";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmProductFormul_Load_1);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
    }
}
