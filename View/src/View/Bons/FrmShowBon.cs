/*
 * Lists purchase vouchers in a right-to-left grid, filtered by the search text and the
 * active-state combo, and lets the user add, edit, delete, activate or deactivate them and print
 * their card barcodes. ShowGrid is the one reload path: filter changes, edits and deletes all end
 * by calling it, and it replaces the grid's DataSource with a fresh table from App_Data.BonCls.
 * Each action works on dgvBon.CurrentRow and reads values by designer column name. Edit and delete
 * first ask BonCls.IsAnyCardUsed and stop when it returns true. Add and edit open FrmRegisterBon
 * modally and refresh only when its _Save flag is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Controller;
using PocoClass;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Stimulsoft.Report;
using General = Controller.Utility;
using App_Data = jalneTix.App_Data;
using Properties = jalneTix.Properties;
namespace View.Bons
{
    public class FrmShowBon : Form
    {
        #region Constructor

        #endregion

        #region Variables

        /// <summary>
        /// Column index of the last cell mouse click, set by dgvBon_CellMouseClick before it
        /// compares against the Delete and ShowBonList columns; -1 until the first click.
        /// </summary>
        int SelectedColumn = -1;

        /// <summary>
        /// Holds the table from the latest ShowGrid call. Each reload assigns a new table and
        /// rebinds, so row indexes from an earlier load do not carry over.
        /// </summary>
        DataTable dtGrid = new DataTable();

        DataTable dtCmb = new DataTable();

        long _Bon_Code = -1;
       
        #endregion

        /// <summary>
        /// Only builds controls and wires events. Data is first loaded in the Load handler, after
        /// the handle and controls exist.
        /// </summary>
        public FrmShowBon()
        {
            InitializeComponent();

        }

        #region Keys

        /// <summary>
        /// Shortcut keys are checked before the base handler, and returning true consumes the key.
        /// Without that, Insert, Delete, F4 and Escape would also reach the focused control or the
        /// grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F12 edits, as the btnUp_Save image suggests. Each handled key returns right after
            // its action, so at most one action runs per key press.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            if (keyData == Keys.Insert)
            {
                RegisterNewBon();
                return true;
            }
            if (keyData == Keys.F12)
            {
                EditBon();
                return true;
            }
            if (keyData == Keys.Delete)
            {
                DeleteBon();
                return true;
            }
            if (keyData == Keys.F4)
            {
                SetActiveOrDeActive();
                return true;
            }
            
            // Any other key is offered to the shared shortcut handler, and it then reaches the
            // base handler whatever that call returns.
            if (!Interfaces.DefaultShortCuts(keyData, "",false))
                return base.ProcessCmdKey(ref msg, keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Flips the active flag of the selected voucher after a Yes/No prompt. The grid is then
        /// reloaded so the check box and the active filter show the stored state.
        /// </summary>
        private void SetActiveOrDeActive()
        {
            // With no current row the toggle does nothing and shows no message, unlike EditBon and
            // DeleteBon.
            if (dgvBon.CurrentRow == null)
                return;
            // The "IsActive" column is bound to the "IsActiveBon" data field, so this is the
            // stored flag as last loaded.
            var isActive = MyConvert.toBoolean(dgvBon.CurrentRow.Cells["IsActive"].Value);
            var Bon_Code = MyConvert.toInt32(dgvBon.CurrentRow.Cells["Bon_Code"].Value);
           // When the row is currently active, the prompt adds the negating word, so the question
           // asks about deactivating. Otherwise it asks about activating.
           var res= MyMessageBox.Show("آیا بن انتخابی " + (isActive  ? "غیر" : "") + " فعال شود؟ ", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false);
           if (res == MyMessageBox.Result.No)
               return;
            // The new value is the inverse of what the grid showed. If the grid is stale, this
            // writes the opposite of what the user saw, not of what is stored.
            App_Data.BonCls.SetBonActive(Bon_Code, (!isActive));

            ShowGrid();
        }

        #endregion Keys

        #region Event

        /// <summary>
        /// UISetting already sets the filter to index 0. Setting it to 0 again here does not raise
        /// SelectedIndexChanged, so the grid is loaded only by the explicit ShowGrid call.
        /// </summary>
        private void FrmShowBon_Load(object sender, EventArgs e)
        {
            // UISetting runs before the first load so the shared form styling and the search and
            // grid helpers are attached to controls before rows arrive.
            UISetting();

             ShowGrid();
             cmbIsActive.SelectedIndex = 0;
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);

            txtSearch.TxtSearch(dgvBon);

            dgvBon.GridSaveSelectedRow(true);

            // On a fresh form the combo index starts at -1, so this assignment does raise
            // SelectedIndexChanged, and the wired handler already runs ShowGrid once during
            // UISetting.
            cmbIsActive.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds the grid from the name text and the active-filter combo. The combo maps as
        /// follows: index 0 gives isActiveAll = 1 and leaves bon.IsActive unset (all vouchers).
        /// Index 1 gives isActiveAll = 0 with IsActive = true. Index 2 gives isActiveAll = 0 with
        /// IsActive = false. Any other index keeps isActiveAll = 0 with IsActive at its default.
        /// </summary>
        private void ShowGrid()
        {
            Bon bon = new Bon();
            // The search text always goes into the filter as the voucher name, including while the
            // box is empty.
            bon.NameBon = txtSearch.Text;
            int isActiveAll = 0;
            if (cmbIsActive.SelectedIndex == 0)
                isActiveAll = 1;
            if (cmbIsActive.SelectedIndex == 1)
            {
                isActiveAll = 0;
                bon.IsActive = true;
            }
            if (cmbIsActive.SelectedIndex == 2)
            {
                isActiveAll = 0;
                bon.IsActive = false;
            }

            // For example, choosing "غیر فعال" (index 2) sends isActiveAll = 0 with IsActive =
            // false, so only inactive vouchers come back.
            dtGrid = App_Data.BonCls.ShowBonGrid(bon, isActiveAll);
            // AutoGenerateColumns is off so only the designer columns appear. They bind by
            // DataPropertyName, and hidden ones still carry the values that EditBon reads by
            // column name.
            dgvBon.AutoGenerateColumns = false;
            // Rebinding resets the row set, and CellFormatting renumbers the Radif column as rows
            // are painted.
            dgvBon.DataSource = dtGrid;




        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            RegisterNewBon();
        }

        /// <summary>
        /// Opens the register form in "new" mode with an empty BonList. The grid is refreshed only
        /// when that form reports it saved.
        /// </summary>
        private void RegisterNewBon()
        {
            // The first argument true selects "new" mode. The empty BonList gives the register
            // form nothing to prefill.
            FrmRegisterBon frmBon=new FrmRegisterBon(true,new BonList());
            frmBon.ShowDialog();
            // _Save is read only after ShowDialog returns, so the refresh waits until the register
            // form has closed.
            if(frmBon._Save)
            {
                ShowGrid();
                // Resetting the filter to "all" lets the saved voucher be listed whatever filter
                // was active. When the index actually changes, SelectedIndexChanged runs ShowGrid
                // a second time.
                cmbIsActive.SelectedIndex = 0;
            }
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            EditBon();
        }

        /// <summary>
        /// Editing is refused once any card of the voucher has been used. The check runs before the
        /// row is copied, so a blocked voucher never opens the edit form.
        /// </summary>
        private void EditBon()
        {
            if (dgvBon.CurrentRow != null)
            {
                BonList bonList=new BonList();
                bonList.Bon=new Bon();
                // The code goes on the BonList, not on the inner Bon, which carries the name,
                // dates, count and flags.
                bonList.Bon_Code = MyConvert.toInt64(dgvBon.CurrentRow.Cells["Bon_Code"].Value);
                if(App_Data.BonCls.IsAnyCardUsed(bonList.Bon_Code))
                {
                    MyMessageBox.Show("به علت استفاده از بن خرید امکان ویرایش وجود ندارد", "خطا", MyMessageBox.Icon.Info,
                                      MyMessageBox.MessageType.OK,false);
                    return;
                }
                // Values are read by column Name, not by data field. For example, the "IsActive"
                // column is bound to the "IsActiveBon" field. A null cell would make ToString
                // throw here.
                bonList.Bon.NameBon = dgvBon.CurrentRow.Cells["NameBon"].Value.ToString();
                // The discount price sits on the BonList too, next to Bon_Code.
                bonList.Discount_price=MyConvert.toInt64(dgvBon.CurrentRow.Cells["Discount_price"].Value);
                bonList.Bon.StartDatePersian = dgvBon.CurrentRow.Cells["StartDatePersian"].Value.ToString();
                bonList.Bon.EndDatePersian = dgvBon.CurrentRow.Cells["EndDatePersian"].Value.ToString();
                bonList.Bon.Tadad=MyConvert.toInt32(dgvBon.CurrentRow.Cells["Tadad"].Value);
                bonList.Bon.IsActive = MyConvert.toBoolean(dgvBon.CurrentRow.Cells["IsActive"].Value);
                bonList.Bon.PishCode = MyConvert.toInt32(dgvBon.CurrentRow.Cells["PishCode"].Value);
                bonList.Bon.BonType = MyConvert.toInt32(dgvBon.CurrentRow.Cells["BonType"].Value);
                // Convert.ToString turns a null or DBNull description into an empty string, where
                // the ToString calls above would throw.
                bonList.Bon.Description = Convert.ToString(dgvBon.CurrentRow.Cells["Description"].Value);
                // false selects edit mode with the prefilled BonList. On save the filter is reset
                // to "all", as in RegisterNewBon.
                FrmRegisterBon frmBon = new FrmRegisterBon(false,bonList);
                frmBon.ShowDialog();
                if (frmBon._Save)
                {
                    ShowGrid();
                    cmbIsActive.SelectedIndex = 0;
                }
            }
            else
            {
                // Without a current row nothing opens, and only the standard selection message is
                // shown.
                MyMessageBox.ShowSelectionError();

            }
        }
      

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The clicked column decides the action: the Delete image column deletes and the
        /// ShowBonList column opens the card list without blocking. The grid is reloaded after any
        /// click on a non-empty grid.
        /// </summary>
        private void dgvBon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectedColumn = e.ColumnIndex;
            // An empty grid shows the selection message for a click on any cell, header included,
            // and skips the reload.
            if (dgvBon.Rows.Count == 0)
            {
                MyMessageBox.ShowSelectionError();
            }
            else
            {
                // Delete and ShowBonList are unbound image columns, so only their index tells
                // which action a click means.
                if (SelectedColumn == Delete.Index)
                {
                    DeleteBon();
                }
                if (SelectedColumn == ShowBonList.Index)
                {
                    long bonCode = MyConvert.toInt64(dgvBon.CurrentRow.Cells["Bon_Code"].Value);
                    // Show, not ShowDialog: the card list opens non-modally and this form stays
                    // usable while it is open.
                    var frm=new FrmShowBonList(bonCode);
                    frm.Show();

                }


                // Runs after any click on a non-empty grid, so after a delete click the grid is
                // reloaded twice, once inside DeleteBon and once here.
                ShowGrid();
            }


        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteBon();
        }

        /// <summary>
        /// Deletion is blocked once any card has been used. Otherwise the voucher and its card list
        /// are removed together after a Yes/No confirmation. The grid is reloaded whether or not
        /// the user confirmed.
        /// </summary>
        private void DeleteBon()
        {
             if (dgvBon.CurrentRow == null)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }
            // Reached only when a current row exists, which normally means Rows.Count is above
            // zero.
            if (dgvBon.Rows.Count == 0)
            {
                MyMessageBox.ShowSelectionError();
                
            }
            else
            {
                long bon_code = MyConvert.toInt64(dgvBon.CurrentRow.Cells["Bon_Code"].Value);

                // The used-card check runs before the confirmation prompt, so a blocked voucher
                // never asks the question.
                if (App_Data.BonCls.IsAnyCardUsed(bon_code))
                {
                    MyMessageBox.Show("به علت استفاده از بن خرید امکان حذف وجود ندارد", "خطا", MyMessageBox.Icon.Info,
                                      MyMessageBox.MessageType.OK,false);
                    return;
                }
                var resultDel = MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                                      MyMessageBox.MessageType.YesNo,false);
                if (resultDel == MyMessageBox.Result.Yes)
                {

                    // One call removes the voucher and its card list together. bon_code goes by
                    // ref, and its value is not read after the call.
                    App_Data.BonCls.DeleteBonAndBonList(ref bon_code);
                }
                ShowGrid();

            }
        }

        /// <summary>
        /// The row number is not stored data. It is written as the display index plus one, so the
        /// first row shows 1, and it follows the current sort order.
        /// </summary>
        private void dgvBon_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvBon.Rows.Count == 0)
            {
                return;
            }
            // Only the Radif column is touched, and it is matched by index against the column
            // found by name.
            if (dgvBon.Columns[e.ColumnIndex].Index == dgvBon.Columns["Radif"].Index)
            {
                // For example, the row at display index 4 shows 5. After the user sorts, the
                // numbers follow the new order rather than the stored order.
                dgvBon.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }

        }
        private void CmbBon_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        /// <summary>
        /// Every keystroke queries again with the current active filter, so name and state filters
        /// always combine.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void chkIsUse_CheckedChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        /// <summary>
        /// Every change of the active filter queries again, including the programmatic resets after
        /// a save.
        /// </summary>
        private void cmbIsActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void cmbIsUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        /// <summary>
        /// Prints barcode labels for every card of the selected voucher. The title line takes its
        /// price and name from the first card row, so a voucher with no cards has no row 0 to read.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvBon.CurrentRow == null)
                return;

            // Only the voucher code is taken from the grid. The price, name and barcodes all come
            // from the card rows loaded next.
            var bonCode = Convert.ToInt64(dgvBon.CurrentRow.Cells["Bon_Code"].Value);

            // One row per card. The title below reads the price and voucher name from row 0.
            var dtBonList = App_Data.BonCls.GetBonListGrid(bonCode);

            // Each barcode becomes an object with a single Barcode property. The report template
            // reads it through the business object named "Barcodes".
            var barcodes = dtBonList.Rows.OfType<DataRow>()
                                   .Select(p => new {Barcode = p["Barcode"].ToString()}).ToList();

            var report = new StiReport();
            // The template is loaded from the Report folder next to the executable, not from the
            // ReportBarCode component on this form.
            report.Load(General.GetExecutingAssemblyPath() + @"\Report\OffCardBon\ReportBarCodeBon.mrt");

            Controller.ExtentionFunctions.ResetReportMrt(report);

            // When the design setting is on, the designer opens first. The report is still shown
            // afterwards with the variables set below.
            if (Properties.Settings.Default.IsShowDesignReport)
            {
                report.Design();
            }
            // The title is the fixed phrase, the price run through ConvertToPrice, a line break,
            // then the voucher name from the first card row.
            report.Dictionary.Variables["DarsadName"].Value ="بن خرید به مبلغ "+General.ConvertToPrice(dtBonList.Rows[0]["Discount_Price"].ToString())+"\n" +dtBonList.Rows[0]["NameBon"];
            // The company name comes from the application settings, not from the voucher data.
            report.Dictionary.Variables["CompanyName"].Value = Properties.Settings.Default.CompanyName;

            // Registered after the variables are set and just before Show, so the preview is
            // rendered with both the title and the barcode list.
            report.RegBusinessObject("Barcodes", barcodes);
            report.Show();
        }

        /// <summary>
        /// Double-clicking any cell follows the same path as F12 and the edit button, including the
        /// used-card check.
        /// </summary>
        private void dgvBon_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditBon();
        }
        #endregion Event

        #region Designer

        /// <summary>
        /// Container for designer components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridView dgvBon;
        private Panel panel1;
        private Label label1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private MyButton btnClose;
        private MyButton btnSave;
        private MyButton btnUp_Save;
        private MyButton btnDel;
        private Label label4;
        private ComboBox cmbIsActive;
        private Label label3;
        private TextBox txtSearch;
        private MyButton btnPrint;
        private StiReport ReportBarCode;
        private Label label2;
        private DataGridViewTextBoxColumn BonList_Code;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn PishCode;
        private DataGridViewTextBoxColumn BonType;
        private DataGridViewTextBoxColumn Bon_Code;
        private DataGridViewTextBoxColumn PerBarcode_Code;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn NameBon;
        private DataGridViewTextBoxColumn BonTypeStr;
        private DataGridViewTextBoxColumn Discount_price;
        /// <summary>
        /// Named "IsActive" but bound to the "IsActiveBon" field. Code must read it by this column
        /// name, never by the data field name.
        /// </summary>
        private DataGridViewCheckBoxColumn IsActive;
        private DataGridViewCheckBoxColumn IsUse;
        private DataGridViewTextBoxColumn StartDate;
        private DataGridViewTextBoxColumn StartDatePersian;
        private DataGridViewTextBoxColumn EndDatePersian;
        private DataGridViewTextBoxColumn EndDate;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Per_Barcode;
        private DataGridViewCheckBoxColumn SelectRow;
        private DataGridViewTextBoxColumn Tadad;
        /// <summary>
        /// Unbound image column with no DataPropertyName. A click on it is routed to DeleteBon by
        /// index in dgvBon_CellMouseClick.
        /// </summary>
        private DataGridViewImageColumn Delete;
        private DataGridViewImageColumn ShowBonList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the columns in the AddRange order, and that order is the Index each column gets.
        /// Discount_price uses the "#,###" format, so 150000 shows as 150,000 and 0 shows as an
        /// empty cell. The grid is read-only, single-select and full-row-select, so CurrentRow is
        /// always the single selected voucher.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowBon));
            this.dgvBon = new DataGridView();
            this.BonList_Code = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.PishCode = new DataGridViewTextBoxColumn();
            this.BonType = new DataGridViewTextBoxColumn();
            this.Bon_Code = new DataGridViewTextBoxColumn();
            this.PerBarcode_Code = new DataGridViewTextBoxColumn();
            this.FacMaliCode = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.NameBon = new DataGridViewTextBoxColumn();
            this.BonTypeStr = new DataGridViewTextBoxColumn();
            this.Discount_price = new DataGridViewTextBoxColumn();
            this.IsActive = new DataGridViewCheckBoxColumn();
            this.IsUse = new DataGridViewCheckBoxColumn();
            this.StartDate = new DataGridViewTextBoxColumn();
            this.StartDatePersian = new DataGridViewTextBoxColumn();
            this.EndDatePersian = new DataGridViewTextBoxColumn();
            this.EndDate = new DataGridViewTextBoxColumn();
            this.Type = new DataGridViewTextBoxColumn();
            this.Per_Barcode = new DataGridViewTextBoxColumn();
            this.SelectRow = new DataGridViewCheckBoxColumn();
            this.Tadad = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewImageColumn();
            this.ShowBonList = new DataGridViewImageColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.label4 = new Label();
            this.cmbIsActive = new ComboBox();
            this.label3 = new Label();
            this.txtSearch = new TextBox();
            this.ReportBarCode = new StiReport();
            this.btnPrint = new MyButton();
            this.btnDel = new MyButton();
            this.btnUp_Save = new MyButton();
            this.btnSave = new MyButton();
            this.btnClose = new MyButton();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBon)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBon
            // 
            this.dgvBon.AllowUserToAddRows = false;
            this.dgvBon.AllowUserToDeleteRows = false;
            this.dgvBon.AllowUserToOrderColumns = true;
            this.dgvBon.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            dataGridViewCellStyle1.Font = new Font("B Titr", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.dgvBon.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBon.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvBon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBon.BackgroundColor = Color.White;
            this.dgvBon.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBon.Columns.AddRange(new DataGridViewColumn[] {
            this.BonList_Code,
            this.Description,
            this.PishCode,
            this.BonType,
            this.Bon_Code,
            this.PerBarcode_Code,
            this.FacMaliCode,
            this.Radif,
            this.NameBon,
            this.BonTypeStr,
            this.Discount_price,
            this.IsActive,
            this.IsUse,
            this.StartDate,
            this.StartDatePersian,
            this.EndDatePersian,
            this.EndDate,
            this.Type,
            this.Per_Barcode,
            this.SelectRow,
            this.Tadad,
            this.Delete,
            this.ShowBonList});
            this.dgvBon.Location = new Point(0, 137);
            this.dgvBon.Margin = new Padding(3, 6, 3, 6);
            this.dgvBon.MultiSelect = false;
            this.dgvBon.Name = "dgvBon";
            this.dgvBon.ReadOnly = true;
            this.dgvBon.RightToLeft = RightToLeft.Yes;
            this.dgvBon.RowHeadersVisible = false;
            this.dgvBon.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBon.ShowEditingIcon = false;
            this.dgvBon.Size = new Size(886, 309);
            this.dgvBon.TabIndex = 5;
            this.dgvBon.TabStop = false;
            this.dgvBon.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvBon_CellFormatting);
            this.dgvBon.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvBon_CellMouseClick);
            this.dgvBon.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvBon_CellMouseDoubleClick);
            // 
            // BonList_Code
            // 
            this.BonList_Code.DataPropertyName = "BonList_Code";
            this.BonList_Code.FillWeight = 20F;
            this.BonList_Code.HeaderText = "BonList_Code";
            this.BonList_Code.Name = "BonList_Code";
            this.BonList_Code.ReadOnly = true;
            this.BonList_Code.Visible = false;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Visible = false;
            // 
            // PishCode
            // 
            this.PishCode.DataPropertyName = "PishCode";
            this.PishCode.HeaderText = "PishCode";
            this.PishCode.Name = "PishCode";
            this.PishCode.ReadOnly = true;
            this.PishCode.Visible = false;
            // 
            // BonType
            // 
            this.BonType.DataPropertyName = "BonType";
            this.BonType.HeaderText = "BonType";
            this.BonType.Name = "BonType";
            this.BonType.ReadOnly = true;
            this.BonType.Visible = false;
            // 
            // Bon_Code
            // 
            this.Bon_Code.DataPropertyName = "Bon_Code";
            this.Bon_Code.HeaderText = "Bon_Code";
            this.Bon_Code.Name = "Bon_Code";
            this.Bon_Code.ReadOnly = true;
            this.Bon_Code.Visible = false;
            // 
            // PerBarcode_Code
            // 
            this.PerBarcode_Code.DataPropertyName = "PerBarcode_Code";
            this.PerBarcode_Code.HeaderText = "PerBarcode_Code";
            this.PerBarcode_Code.Name = "PerBarcode_Code";
            this.PerBarcode_Code.ReadOnly = true;
            this.PerBarcode_Code.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Radif.DataPropertyName = "Radif";
            dataGridViewCellStyle2.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Radif.DefaultCellStyle = dataGridViewCellStyle2;
            this.Radif.FillWeight = 14.4027F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Width = 60;
            // 
            // NameBon
            // 
            this.NameBon.DataPropertyName = "NameBon";
            this.NameBon.FillWeight = 30F;
            this.NameBon.HeaderText = "نام بن";
            this.NameBon.Name = "NameBon";
            this.NameBon.ReadOnly = true;
            // 
            // BonTypeStr
            // 
            this.BonTypeStr.DataPropertyName = "BonTypeStr";
            this.BonTypeStr.FillWeight = 15F;
            this.BonTypeStr.HeaderText = "نوع";
            this.BonTypeStr.Name = "BonTypeStr";
            this.BonTypeStr.ReadOnly = true;
            // 
            // Discount_price
            // 
            this.Discount_price.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Discount_price.DataPropertyName = "Discount_Price";
            dataGridViewCellStyle3.Font = new Font("B Yekan", 9F);
            dataGridViewCellStyle3.Format = "#,###";
            this.Discount_price.DefaultCellStyle = dataGridViewCellStyle3;
            this.Discount_price.FillWeight = 46.51197F;
            this.Discount_price.HeaderText = "مبلغ تخفیف";
            this.Discount_price.Name = "Discount_price";
            this.Discount_price.ReadOnly = true;
            this.Discount_price.Width = 92;
            // 
            // IsActive
            // 
            this.IsActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsActive.DataPropertyName = "IsActiveBon";
            this.IsActive.FillWeight = 20F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            this.IsActive.Resizable = DataGridViewTriState.True;
            this.IsActive.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsActive.Width = 56;
            // 
            // IsUse
            // 
            this.IsUse.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsUse.DataPropertyName = "IsUse";
            this.IsUse.FillWeight = 48.00899F;
            this.IsUse.HeaderText = "استفاده شده";
            this.IsUse.Name = "IsUse";
            this.IsUse.ReadOnly = true;
            this.IsUse.Visible = false;
            // 
            // StartDate
            // 
            this.StartDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.HeaderText = "StartDate";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            this.StartDate.Visible = false;
            // 
            // StartDatePersian
            // 
            this.StartDatePersian.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.StartDatePersian.DataPropertyName = "StartDatePersian";
            this.StartDatePersian.FillWeight = 20F;
            this.StartDatePersian.HeaderText = "تاریخ شروع ";
            this.StartDatePersian.Name = "StartDatePersian";
            this.StartDatePersian.ReadOnly = true;
            this.StartDatePersian.Width = 92;
            // 
            // EndDatePersian
            // 
            this.EndDatePersian.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.EndDatePersian.DataPropertyName = "EndDatePersian";
            this.EndDatePersian.FillWeight = 20F;
            this.EndDatePersian.HeaderText = " تاریخ انقضاء";
            this.EndDatePersian.Name = "EndDatePersian";
            this.EndDatePersian.ReadOnly = true;
            this.EndDatePersian.Width = 93;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "EndDate";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.Visible = false;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "نوع";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Visible = false;
            // 
            // Per_Barcode
            // 
            this.Per_Barcode.DataPropertyName = "Per_Barcode";
            this.Per_Barcode.HeaderText = "پیش بارکد";
            this.Per_Barcode.Name = "Per_Barcode";
            this.Per_Barcode.ReadOnly = true;
            this.Per_Barcode.Visible = false;
            // 
            // SelectRow
            // 
            this.SelectRow.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.SelectRow.FillWeight = 16.7768F;
            this.SelectRow.HeaderText = "انتخاب";
            this.SelectRow.Name = "SelectRow";
            this.SelectRow.ReadOnly = true;
            this.SelectRow.Visible = false;
            // 
            // Tadad
            // 
            this.Tadad.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Tadad.DataPropertyName = "Tadad";
            this.Tadad.HeaderText = "تعداد";
            this.Tadad.Name = "Tadad";
            this.Tadad.ReadOnly = true;
            this.Tadad.Width = 58;
            // 
            // Delete
            // 
            this.Delete.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Delete.HeaderText = "حذف";
            this.Delete.Image = Properties.Resources.Close_2_icon;
            this.Delete.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Width = 41;
            // 
            // ShowBonList
            // 
            this.ShowBonList.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ShowBonList.HeaderText = "نمایش";
            this.ShowBonList.Image = Properties.Resources.Text;
            this.ShowBonList.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.ShowBonList.Name = "ShowBonList";
            this.ShowBonList.ReadOnly = true;
            this.ShowBonList.Width = 46;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 6, 3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(886, 30);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(884, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "بن ها";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn1.Image = Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 69;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(49, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 24);
            this.label4.TabIndex = 1025;
            this.label4.Text = "فعال :";
            // 
            // cmbIsActive
            // 
            this.cmbIsActive.Anchor = AnchorStyles.Top;
            this.cmbIsActive.DropDownHeight = 220;
            this.cmbIsActive.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbIsActive.FormattingEnabled = true;
            this.cmbIsActive.IntegralHeight = false;
            this.cmbIsActive.Items.AddRange(new object[] {
            "انتخاب همه",
            "فعال",
            "غیر فعال"});
            this.cmbIsActive.Location = new Point(95, 97);
            this.cmbIsActive.Name = "cmbIsActive";
            this.cmbIsActive.Size = new Size(102, 32);
            this.cmbIsActive.TabIndex = 1023;
            this.cmbIsActive.SelectedIndexChanged += new EventHandler(this.cmbIsActive_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(301, 101);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 24);
            this.label3.TabIndex = 1022;
            this.label3.Text = "جست وجو :";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "نام بن";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new Point(369, 98);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(172, 30);
            this.txtSearch.TabIndex = 1021;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // ReportBarCode
            // 
            this.ReportBarCode.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportBarCode.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.ReportBarCode.ReportAlias = "Report";
            this.ReportBarCode.ReportGuid = "22494f1742754b3481470ea3ea2f5a51";
            this.ReportBarCode.ReportName = "Report";
            this.ReportBarCode.ReportSource = resources.GetString("ReportBarCode.ReportSource");
            this.ReportBarCode.ReportUnit = StiReportUnitType.Centimeters;
            this.ReportBarCode.ScriptLanguage = StiReportLanguageType.CSharp;
            this.ReportBarCode.UseProgressInThread = false;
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
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = Properties.Resources.print;
            this.btnPrint.Location = new Point(502, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 1029;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDel.BackColor = Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = ImageLayout.None;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = Properties.Resources.del0;
            this.btnDel.Location = new Point(412, 39);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 3;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnUp_Save.BackColor = Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = ImageLayout.None;
            this.btnUp_Save.Cursor = Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp_Save.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.Image = Properties.Resources.f12;
            this.btnUp_Save.Location = new Point(324, 39);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new Size(75, 40);
            this.btnUp_Save.TabIndex = 2;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new EventHandler(this.btnUp_Save_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = Properties.Resources.ins;
            this.btnSave.Location = new Point(230, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.WhiteSmoke;
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = Color.Teal;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.ID = ((long)(-1));
            this.btnClose.Image = Properties.Resources._return;
            this.btnClose.Location = new Point(588, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 40);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(6, 449);
            this.label2.Name = "label2";
            this.label2.Size = new Size(879, 24);
            this.label2.TabIndex = 1030;
            this.label2.Text = "فعال و غیر فعال کردن بن (F4)\r\n";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FrmShowBon
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(886, 475);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbIsActive);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvBon);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "FrmShowBon";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmShowBon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer

    }
}
