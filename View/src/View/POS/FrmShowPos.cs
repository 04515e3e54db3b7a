/*
 * Shows every card terminal in a grid, opens the matching editor form to add or edit one, deletes
 * one after confirmation, and lets the user tick which terminals belong to this workstation.
 * RefreshGrid is the hub. It reloads the table through PosCls, has FillGrid add display columns,
 * rebinds the grid, and resets the MyListWithState<int> baseline. SelectPos then records tick
 * changes against that baseline, and SaveSelected writes them back. Each add, edit, delete and
 * save handler calls RefreshGrid after its action. The row field carries the grid's current row
 * index to delete, double-click and Enter.
 */
#region UsingDirectives
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using jalneTix.App_Data;
using jalneTix.Properties;
using static Controller.Enums;
using Controller;
using static Controller.ShowForms;
#endregion

namespace View.POS
{
    /// <summary>
    /// Lists the card terminals, lets admins add, edit and delete them, and tracks which ones are
    /// the defaults for this workstation until they are saved.
    /// </summary>
    public class FrmShowPos : Form
    {
        /// <summary>
        /// Index of the grid's current row, kept by dgvUser_SelectionChanged and read by DeletePos
        /// and the double-click and Enter handlers.
        /// </summary>
        int row = 0;
        /// <summary>
        /// Tracks the terminal codes ticked as this workstation's defaults against the baseline set
        /// in RefreshGrid; SaveSelected writes only its added and deleted lists.
        /// </summary>
        MyListWithState<int> _PosSelected = null;

        public FrmShowPos()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the buttons passed in are created there.
            Utility.CheckPermission(PermissionType.FrmPos, btnAdd, btnUp, btnDel, this);
            _PosSelected = new MyListWithState<int>();
        }

        /// <summary>
        /// Last table loaded by RefreshGrid, also bound as the grid's DataSource and extended by
        /// FillGrid.
        /// </summary>
        DataTable dataSource = null;
        private MyButton btnDel;

        /// <summary>
        /// True until the first RefreshGrid finishes, so the initial load skips reloading
        /// AutenticationCls.SystemPoS.
        /// </summary>
        bool isFirst = true;

        /// <summary>
        /// Sets up the grid and loads the data, then disables add, edit and delete when the
        /// signed-in user type is User, on top of the constructor's permission check.
        /// </summary>
        private async void FrmShowUser_Load(object sender, EventArgs e)
        {
            UISetting();
            RefreshGrid();
            // تمهیدات امنیتی
            if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User)
            {
                btnAdd.Enabled = false;
                btnUp.Enabled = false;
                btnDel.Enabled = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When Interfaces.DefaultShortCuts returns true, the form's own keys are skipped and
            // only base processing runs.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name))
            {
                // Delete and Escape are consumed here. Insert and F12 fall through to base
                // processing after clicking their buttons.
                if (keyData == Keys.Insert)
                    btnAdd.PerformClick();
                else if (keyData == Keys.F12)
                    btnUp.PerformClick();
                else if (keyData == Keys.Delete)
                {
                    btnDel.PerformClick();
                    return true;
                }
                else if (keyData == Keys.Escape)
                {
                    Close();
                    return true;
                }
                else
                    return (base.ProcessCmdKey(ref msg, keyData));
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        private Label label2;
        private DataGridView dgvPosPc;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn PosSoftwareType;
        private DataGridViewTextBoxColumn SerialId;
        private DataGridViewTextBoxColumn AcceptorId;
        private DataGridViewTextBoxColumn TerminalId;
        private DataGridViewTextBoxColumn AccBank;
        private DataGridViewTextBoxColumn CommunicationType;
        private DataGridViewTextBoxColumn ComPort;
        private DataGridViewTextBoxColumn IpAddress;
        private DataGridViewTextBoxColumn PosID;
        private DataGridViewTextBoxColumn PassPos;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewImageColumn Delete;

        private void dgvUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row numbers are 1-based and are computed from the display position, not taken from
            // the data.
            if (e.ColumnIndex == dgvPosPc.Columns["col"].Index)
                dgvPosPc.Rows[e.RowIndex].Cells["col"].Value = (e.RowIndex + 1);
        }

        /// <summary>
        /// The grid is read-only, so ticking a default is done here on click rather than through
        /// cell editing.
        /// </summary>
        private void dgvPosPc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Delete column is hidden, so this branch runs only if that column is made
            // visible.
            if (e.ColumnIndex == dgvPosPc.Columns["Delete"].Index)
            {
                DeletePos();
                RefreshGrid();
            }
            // A header click has a RowIndex of -1 and must not toggle a row.
            if (e.RowIndex!=(-1) && e.ColumnIndex == dgvPosPc.Columns["Select"].Index)
            {
                SelectPos();
                // Repaint the row so the checkbox shows the value SelectPos just wrote.
                dgvPosPc.InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Double-click and Enter both route to the edit button, so they go through the same admin
        /// and type checks in ShowPosPc.
        /// </summary>
        private void dgvUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (row != -1)
            {
                btnUp.PerformClick();
                RefreshGrid();
            }
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (row != -1 && e.KeyData == Keys.Enter)
            {
                btnUp.PerformClick();
                RefreshGrid();
            }
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or being rebound; row then keeps its
            // previous value, which is why DeletePos checks its bounds.
            if (dgvPosPc.CurrentRow != null)
                row = dgvPosPc.CurrentRow.Index;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing false makes ShowPosPc ask for the terminal type through the type dialog
            // instead of reading it from the current row.
            ShowPosPc(false);
            RefreshGrid();
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            ShowPosPc(true);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeletePos();
            RefreshGrid();
        }

        private void btnSaveSelect_Click(object sender, EventArgs e)
        {
            // The refresh after saving makes the saved ticks the new baseline, so a second save
            // writes nothing more.
            SaveSelected();
            RefreshGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        
        //متدهای شخصی
        private void ShowPosPc(bool update)
        {
            // PosCode -1 tells the editor form to create a new terminal, and PosType 0 means no
            // type has been chosen yet.
            var PosType = 0;
            var cType = (UserType)AutenticationCls.userTypeCode;
            var PosCode = -1;
            // Editing reads the code and type from the DataRow behind the current row. If update
            // is true but no row is current, both stay at their defaults and the PosType check
            // below stops with a warning.
            if (update && dgvPosPc.CurrentRow != null)
            {
                PosCode = int.Parse(((DataRowView)dgvPosPc.CurrentRow.DataBoundItem).Row["PosCode"].ToString());
                PosType = int.Parse(((DataRowView)dgvPosPc.CurrentRow.DataBoundItem).Row["PosSoftwareType"].ToString());
            }
            else if (!update)
            {
                var temp = PosFolder.FrmPOSTypeDialog();
                PosType = temp.PosType;
            }

            // The type dialog still runs for non-admins, but nothing is opened for them.
            if (cType != UserType.Admin)
            {
                MyMessageBox.Show("فقط کاربران با سطح دسترسی مدیر می توانند به این قسمت نرم افزار دسترسی داشته باشند!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }

            // A type of zero or less means no type was chosen, for example when the type dialog
            // returned none.
            if (PosType <= 0)
            {
                MyMessageBox.Show("هیچ کارتخوانی انتخاب نشده است. لطفا دوباره امتحان کنید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return;

            }
             
            // Types not listed here have no editor form, so they only show a warning.
            switch(PosType)
            {
                case (int)Controller.Enums.PosSoftwareType.Kish:
                case (int)Controller.Enums.PosSoftwareType.AssanPardakht:
                case (int)Controller.Enums.PosSoftwareType.Mellat:
                case (int)Controller.Enums.PosSoftwareType.Pasargad:
                    {
                        // Kish, AssanPardakht, Mellat and Pasargad share one editor form, told
                        // apart by the PosType passed in; Pec has its own form.
                        var frmPOSAdd = new FrmPOS(PosCode , PosType);
                        frmPOSAdd.ShowDialog();
                        RefreshGrid();
                    }break;
                case (int)Controller.Enums.PosSoftwareType.Pec:
                    {
                        var frmPOSAdd = new FrmPOSPec(PosCode, PosType);
                        frmPOSAdd.ShowDialog();
                        RefreshGrid();
                    }
                    break;
                default: MyMessageBox.Show("برای این نوع کارتخوان هنوز کلاسی طراحی نشده" , "خطا" ,MyMessageBox.Icon.Warning,MyMessageBox.MessageType.OK); break;
            }
        }

        private void UISetting()
        {
            // Only the designer's columns are shown, each bound by DataPropertyName, so table
            // columns such as SystemCode stay out of the grid.
            dgvPosPc.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
        }

        private void RefreshGrid()
        {
            dataSource = PosCls.ShowAllPosPc();
            FillGrid(dataSource);
            // Rebuild the change-tracking baseline after every reload. The detached list holds
            // every terminal code, and the attached list holds only those already bound to this
            // workstation's SystemCode. Saving later writes only the difference from this
            // baseline.
            _PosSelected.InitiateDetachedList(dataSource.Rows.OfType<DataRow>().Select(p => Convert.ToInt32(p["PosCode"])).ToList());
            _PosSelected.InitiateAtachedList(dataSource.Rows.OfType<DataRow>().Where(p => p["SystemCode"].ToString() == AutenticationCls.SystemCode).Select(p => Convert.ToInt32(p["PosCode"])).ToList());
            dgvPosPc.DataSource = dataSource;
            //Gets pos pc of this system and loads it to pos-pc
            if (!isFirst)
            {
                // The workstation's active terminal is reloaded only when a terminal connection is
                // enabled in settings.
                if (Settings.Default.IsPosConnected)
                    AutenticationCls.SystemPoS = PosCls.ShowPosPcBySystemCode(AutenticationCls.SystemCode);
            }
            else
                isFirst = false;
        }

        private void FillGrid(DataTable dt)
        {
            // Adds display-only columns to the table before it is bound, then fills them row by
            // row. A null or empty table is left unchanged. UserName is added as a column but not
            // filled here.
            if (dt != null && dt.Rows.Count > 0)
            {

                if (!dt.Columns.Contains("PosType"))
                {
                    dt.Columns.Add("PosType");
                }

                if (!dt.Columns.Contains("CommunicationTypeName"))
                {
                    dt.Columns.Add("CommunicationTypeName");
                }

                if (!dt.Columns.Contains("UserName"))
                {
                    dt.Columns.Add("UserName");
                }
                if (!dt.Columns.Contains("Select"))
                {
                    dt.Columns.Add("Select");
                }
                if (!dt.Columns.Contains("ComOrIP")) dt.Columns.Add("ComOrIP");



                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // StringToEnum turns the stored code text into the enum, and
                    // GetEnumDescription gives the label shown in the grid.
                    var communicationTypeCode = dt.Rows[i]["CommunicationType"].ToString().StringToEnum<Controller.Enums.PosCommunicationType>();
                    dt.Rows[i]["PosType"] = dt.Rows[i]["PosSoftwareType"].ToString().StringToEnum<Controller.Enums.PosSoftwareType>().GetEnumDescription();
                    dt.Rows[i]["CommunicationTypeName"] = communicationTypeCode.GetEnumDescription();
                    // Shows the COM port for ComPort connections and the IP address for every
                    // other type, in a single column.
                    dt.Rows[i]["ComOrIP"] = communicationTypeCode == Controller.Enums.PosCommunicationType.ComPort ? dt.Rows[i]["ComPort"].ToString() : dt.Rows[i]["IpAddress"].ToString();

                    // For example, on a workstation whose SystemCode is PC1, a row with PC1 shows
                    // ticked and a row with PC2 shows unticked.
                    var posSystemCode = dt.Rows[i]["SystemCode"].ToString();
                    // A terminal counts as default when its SystemCode equals this workstation's
                    // SystemCode.
                    if (AutenticationCls.SystemCode == posSystemCode)
                        dt.Rows[i]["Select"] = "True";
                    else
                        dt.Rows[i]["Select"] = "False";
                }
            }
        }

        private void SelectPos()
        {
            // The cell holds the text "True" or "False", which FillGrid writes, so
            // Convert.ToBoolean parses it.
            var isSelect = Convert.ToBoolean(dgvPosPc.Rows[dgvPosPc.CurrentRow.Index].Cells["Select"].Value);
            // PosID is the hidden column bound to PosCode and serves as the terminal key.
            var PosCode = Convert.ToInt32(dgvPosPc.Rows[dgvPosPc.CurrentRow.Index].Cells["PosID"].Value);
            // Flip the tick and record it: ticking adds the code to the tracker and unticking
            // removes it.
            if (!isSelect)
            {
                dgvPosPc.Rows[dgvPosPc.CurrentRow.Index].Cells["Select"].Value = "True";
                _PosSelected.AddItem(PosCode);

            }
            else
            {
                dgvPosPc.Rows[dgvPosPc.CurrentRow.Index].Cells["Select"].Value = "False";
                _PosSelected.RemoveItem(PosCode);
            }
        }

        private void DeletePos()
        {
            // row stays at its last value after a refresh, so check it against the current row
            // count before indexing.
            if (row < 0 || row >= dgvPosPc.Rows.Count)
                return;
            // The key comes from the remembered row index rather than from CurrentRow.
            var PosCode = Convert.ToInt32(dgvPosPc.Rows[row].Cells["PosID"].Value.ToString());
            if (MyMessageBox.Show("آیا میخواهید این مورد را حذف نمایید؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // Drop the code from tracking first so a later save does not write a terminal that
                // no longer exists.
                _PosSelected.RemoveItem(PosCode);
                // The current user code is passed along with the terminal being deleted.
                PosCls.Delete(PosCode, AutenticationCls.usercode);
                RefreshGrid();
            }
        }

        private void SaveSelected()
        {
            // Only changes since the last refresh are written. Newly ticked terminals are bound to
            // this workstation's SystemCode, and unticked ones are saved with an empty system
            // code.
            var addedItems = _PosSelected.GetAddedList();
            // For example, if the user ticks terminal 7 and unticks terminal 5 after a refresh,
            // terminal 7 is saved with this SystemCode and terminal 5 with an empty code.
            foreach (var item in addedItems)
            {
                PosCls.SaveSelected(item, AutenticationCls.SystemCode);
            }

            var deletedItems = _PosSelected.GetDeletedList();
            foreach (var item in deletedItems)
            {
                PosCls.SaveSelected(item, "");
            }
            // The success message appears after both loops whatever they wrote, even when nothing
            // changed.
            MyMessageBox.Show("دستگاه کارتخوان سیستم فعلی با موفقیت انتخاب شد!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);

            // Reload the active terminal so the saved choice takes effect for this workstation
            // without a restart.
            if (Settings.Default.IsPosConnected)
                AutenticationCls.SystemPoS = PosCls.ShowPosPcBySystemCode(AutenticationCls.SystemCode);
        }

        private MyButton btnAdd;
        private MyButton btnUp;
        private MyButton btnReturn;
        private Panel panel2;
        private MyButton btnSaveSelect;
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the right-to-left layout: a title label, a panel of five buttons and a read-only,
        /// single-row, full-row-select grid of fourteen columns. The columns bind by
        /// DataPropertyName, and some names differ from what they show. PosSoftwareType shows
        /// PosType, CommunicationType shows CommunicationTypeName, ComPort shows ComOrIP, col shows
        /// the computed row number, and PosID holds PosCode. UserName, IpAddress, PosID, PassPos
        /// and Delete are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ipAddressStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle selectStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowPos));
            label2 = new Label();
            dgvPosPc = new DataGridView();
            col = new DataGridViewTextBoxColumn();
            UserName = new DataGridViewTextBoxColumn();
            PosSoftwareType = new DataGridViewTextBoxColumn();
            SerialId = new DataGridViewTextBoxColumn();
            AcceptorId = new DataGridViewTextBoxColumn();
            TerminalId = new DataGridViewTextBoxColumn();
            AccBank = new DataGridViewTextBoxColumn();
            CommunicationType = new DataGridViewTextBoxColumn();
            ComPort = new DataGridViewTextBoxColumn();
            IpAddress = new DataGridViewTextBoxColumn();
            PosID = new DataGridViewTextBoxColumn();
            PassPos = new DataGridViewTextBoxColumn();
            Select = new DataGridViewCheckBoxColumn();
            Delete = new DataGridViewImageColumn();
            panel2 = new Panel();
            btnSaveSelect = new MyButton();
            btnUp = new MyButton();
            btnAdd = new MyButton();
            btnReturn = new MyButton();
            btnDel = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(dgvPosPc)).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.Dock = DockStyle.Top;
            label2.FlatStyle = FlatStyle.Flat;
            label2.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new Point(0, 0);
            label2.Name = "label2";
            label2.Size = new Size(963, 31);
            label2.TabIndex = 4;
            label2.Text = "دستگاه کارتخوان";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvPosPc
            // 
            dgvPosPc.AllowUserToAddRows = false;
            dgvPosPc.AllowUserToDeleteRows = false;
            dgvPosPc.AllowUserToOrderColumns = true;
            dgvPosPc.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.LightCyan;
            dgvPosPc.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dgvPosPc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPosPc.BackgroundColor = Color.White;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvPosPc.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            dgvPosPc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPosPc.Columns.AddRange(new DataGridViewColumn[] {
            col,
            UserName,
            PosSoftwareType,
            SerialId,
            AcceptorId,
            TerminalId,
            AccBank,
            CommunicationType,
            ComPort,
            IpAddress,
            PosID,
            PassPos,
            Select,
            Delete});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvPosPc.DefaultCellStyle = defaultCellStyle;
            dgvPosPc.Dock = DockStyle.Bottom;
            dgvPosPc.Location = new Point(0, 86);
            dgvPosPc.Margin = new Padding(4, 5, 4, 5);
            dgvPosPc.MultiSelect = false;
            dgvPosPc.Name = "dgvPosPc";
            dgvPosPc.ReadOnly = true;
            dgvPosPc.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvPosPc.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgvPosPc.RowHeadersVisible = false;
            dgvPosPc.RowTemplate.Height = 30;
            dgvPosPc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPosPc.ShowEditingIcon = false;
            dgvPosPc.Size = new Size(963, 417);
            dgvPosPc.TabIndex = 6;
            dgvPosPc.CellClick += new DataGridViewCellEventHandler(dgvPosPc_CellClick);
            dgvPosPc.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvUser_CellFormatting);
            dgvPosPc.SelectionChanged += new EventHandler(dgvUser_SelectionChanged);
            dgvPosPc.KeyDown += new KeyEventHandler(dgvUser_KeyDown);
            dgvPosPc.MouseDoubleClick += new MouseEventHandler(dgvUser_MouseDoubleClick);
            // 
            // col
            // 
            col.DataPropertyName = "row";
            col.FillWeight = 2F;
            col.HeaderText = "ردیف";
            col.Name = "col";
            col.ReadOnly = true;
            // 
            // UserName
            // 
            UserName.DataPropertyName = "UserName";
            UserName.FillWeight = 3.440094F;
            UserName.HeaderText = "کاربر";
            UserName.Name = "UserName";
            UserName.ReadOnly = true;
            UserName.Visible = false;
            // 
            // PosSoftwareType
            // 
            PosSoftwareType.DataPropertyName = "PosType";
            PosSoftwareType.FillWeight = 6F;
            PosSoftwareType.HeaderText = "نوع دستگاه";
            PosSoftwareType.Name = "PosSoftwareType";
            PosSoftwareType.ReadOnly = true;
            // 
            // SerialId
            // 
            SerialId.DataPropertyName = "SerialId";
            SerialId.FillWeight = 5F;
            SerialId.HeaderText = "سریال";
            SerialId.Name = "SerialId";
            SerialId.ReadOnly = true;
            // 
            // AcceptorId
            // 
            AcceptorId.DataPropertyName = "AcceptorId";
            AcceptorId.FillWeight = 7F;
            AcceptorId.HeaderText = "کد پذیرنده";
            AcceptorId.Name = "AcceptorId";
            AcceptorId.ReadOnly = true;
            // 
            // TerminalId
            // 
            TerminalId.DataPropertyName = "TerminalId";
            TerminalId.FillWeight = 5F;
            TerminalId.HeaderText = "کد پایانه";
            TerminalId.Name = "TerminalId";
            TerminalId.ReadOnly = true;
            // 
            // AccBank
            // 
            AccBank.DataPropertyName = "AccBank";
            AccBank.FillWeight = 10.32028F;
            AccBank.HeaderText = "شماره حساب";
            AccBank.Name = "AccBank";
            AccBank.ReadOnly = true;
            // 
            // CommunicationType
            // 
            CommunicationType.DataPropertyName = "CommunicationTypeName";
            CommunicationType.FillWeight = 5F;
            CommunicationType.HeaderText = "نوع ارتباط";
            CommunicationType.Name = "CommunicationType";
            CommunicationType.ReadOnly = true;
            // 
            // ComPort
            // 
            ComPort.DataPropertyName = "ComOrIP";
            ComPort.FillWeight = 7F;
            ComPort.HeaderText = "پورت / IP";
            ComPort.Name = "ComPort";
            ComPort.ReadOnly = true;
            // 
            // IpAddress
            // 
            IpAddress.DataPropertyName = "IpAddress";
            ipAddressStyle.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            IpAddress.DefaultCellStyle = ipAddressStyle;
            IpAddress.FillWeight = 10F;
            IpAddress.HeaderText = "آدرس شبکه";
            IpAddress.Name = "IpAddress";
            IpAddress.ReadOnly = true;
            IpAddress.Visible = false;
            // 
            // PosID
            // 
            PosID.DataPropertyName = "PosCode";
            PosID.FillWeight = 5F;
            PosID.HeaderText = "PosID";
            PosID.Name = "PosID";
            PosID.ReadOnly = true;
            PosID.Visible = false;
            // 
            // PassPos
            // 
            PassPos.DataPropertyName = "Pass";
            PassPos.FillWeight = 5F;
            PassPos.HeaderText = "رمز دستگاه";
            PassPos.Name = "PassPos";
            PassPos.ReadOnly = true;
            PassPos.Visible = false;
            // 
            // Select
            // 
            Select.DataPropertyName = "Select";
            selectStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            selectStyle.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            selectStyle.NullValue = false;
            Select.DefaultCellStyle = selectStyle;
            Select.FillWeight = 5F;
            Select.HeaderText = "پیش فرض";
            Select.Name = "Select";
            Select.ReadOnly = true;
            Select.Resizable = DataGridViewTriState.True;
            Select.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Delete
            // 
            Delete.FillWeight = 1F;
            Delete.HeaderText = "حذف";
            Delete.Image = Resources.dialog_cancel;
            Delete.ImageLayout = DataGridViewImageCellLayout.Zoom;
            Delete.Name = "Delete";
            Delete.ReadOnly = true;
            Delete.Visible = false;
            // 
            // panel2
            // 
            panel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            panel2.Controls.Add(btnSaveSelect);
            panel2.Controls.Add(btnUp);
            panel2.Controls.Add(btnAdd);
            panel2.Controls.Add(btnReturn);
            panel2.Controls.Add(btnDel);
            panel2.Location = new Point(0, 34);
            panel2.Name = "panel2";
            panel2.Size = new Size(879, 50);
            panel2.TabIndex = 0;
            // 
            // btnSaveSelect
            // 
            btnSaveSelect.BackColor = Color.WhiteSmoke;
            btnSaveSelect.BackgroundImageLayout = ImageLayout.Center;
            btnSaveSelect.Cursor = Cursors.Hand;
            btnSaveSelect.FlatAppearance.BorderColor = Color.Teal;
            btnSaveSelect.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnSaveSelect.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnSaveSelect.Font = new Font("B Yekan", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnSaveSelect.ID = -1L;
            btnSaveSelect.ImageAlign = ContentAlignment.MiddleRight;
            btnSaveSelect.Location = new Point(218, 6);
            btnSaveSelect.Name = "btnSaveSelect";
            btnSaveSelect.Size = new Size(189, 40);
            btnSaveSelect.TabIndex = 3;
            btnSaveSelect.Text = "ذخیره دستگاه های پیش فرض";
            btnSaveSelect.UseVisualStyleBackColor = false;
            btnSaveSelect.Click += new EventHandler(btnSaveSelect_Click);
            // 
            // btnUp
            // 
            btnUp.BackColor = Color.WhiteSmoke;
            btnUp.BackgroundImageLayout = ImageLayout.Center;
            btnUp.Cursor = Cursors.Hand;
            btnUp.FlatAppearance.BorderColor = Color.Teal;
            btnUp.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnUp.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            btnUp.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnUp.ID = -1L;
            btnUp.Image = Resources.f12;
            btnUp.ImageAlign = ContentAlignment.MiddleRight;
            btnUp.Location = new Point(499, 6);
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(80, 40);
            btnUp.TabIndex = 1;
            btnUp.UseVisualStyleBackColor = false;
            btnUp.Click += new EventHandler(btnUp_Click);
            // 
            // btnAdd
            // 
            btnAdd.BackColor = Color.WhiteSmoke;
            btnAdd.BackgroundImageLayout = ImageLayout.Center;
            btnAdd.Cursor = Cursors.Hand;
            btnAdd.FlatAppearance.BorderColor = Color.Teal;
            btnAdd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnAdd.FlatAppearance.MouseOverBackColor = Color.DarkTurquoise;
            btnAdd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnAdd.ID = -1L;
            btnAdd.Image = Resources.ins;
            btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            btnAdd.Location = new Point(585, 6);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(80, 40);
            btnAdd.TabIndex = 0;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnReturn
            // 
            btnReturn.BackColor = Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = ImageLayout.Center;
            btnReturn.Cursor = Cursors.Hand;
            btnReturn.DialogResult = DialogResult.Cancel;
            btnReturn.FlatAppearance.BorderColor = Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnReturn.ID = -1L;
            btnReturn.Image = Resources._return;
            btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            btnReturn.Location = new Point(132, 6);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new Size(80, 40);
            btnReturn.TabIndex = 4;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Click += new EventHandler(btnReturn_Click);
            // 
            // btnDel
            // 
            btnDel.BackColor = Color.WhiteSmoke;
            btnDel.BackgroundImageLayout = ImageLayout.Center;
            btnDel.Cursor = Cursors.Hand;
            btnDel.FlatAppearance.BorderColor = Color.Teal;
            btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnDel.ID = -1L;
            btnDel.Image = Resources.del0;
            btnDel.ImageAlign = ContentAlignment.MiddleRight;
            btnDel.Location = new Point(413, 6);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(80, 40);
            btnDel.TabIndex = 2;
            btnDel.UseVisualStyleBackColor = false;
            btnDel.Click += new EventHandler(btnDel_Click);
            // 
            // FrmShowPos
            // 
            AutoScaleDimensions = new SizeF(11F, 26F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(963, 503);
            Controls.Add(dgvPosPc);
            Controls.Add(panel2);
            Controls.Add(label2);
            Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(6);
            MaximizeBox = false;
            Name = "FrmShowPos";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FrmShowUser_Load);
            ((System.ComponentModel.ISupportInitialize)(dgvPosPc)).EndInit();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
