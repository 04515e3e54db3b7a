/*
 * A Windows Forms screen that lists a scale's invoices in a grid and routes user actions into
 * overridable hooks. On Load, UISetting runs and then ShowScales. Choosing a scale in CmbScales
 * marks it disconnected, looks up its ScaleMemoryManage by ScaleCode and calls ConnentToScale.
 * Once a connect notification reaches IsConnected, fetching, filtering and the date box are
 * enabled again. Keyboard shortcuts and cell clicks feed SelectRow, SelectAll, DeSelectAll and
 * SaveFactorAction, and selection changes update the count label. _SelectedScale and
 * _SelectedScaleManage hold the current choice for subclasses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Part.BaseTarazoo
{
    /// <summary>
    /// Base screen for scale invoices; the empty virtual methods are hooks that subclasses fill
    /// with connection, loading, selection and save logic.
    /// </summary>
    public class FrmScaleFactors : Form
    {
        #region Fields

        /// <summary>
        /// The DataRow behind the current CmbScales item; its ScaleCode column is used to find the
        /// matching manager.
        /// </summary>
        protected DataRow _SelectedScale = null;
        protected DataTable Scales = null;
        protected bool _IsOk;
        /// <summary>
        /// Created empty in the constructor; it must hold a manager for each scale's ScaleCode
        /// before that scale is picked in CmbScales.
        /// </summary>
        protected List<ScaleMemoryManage> _ScaleMemoryManages;
        protected bool _IsRiseEvent = false;
        protected DateTime _SelectedDate = DateTime.Now;
        protected DateTime _TodayOnScale = DateTime.Now;
        /// <summary>
        /// Replaced on every valid combo selection, just before ConnentToScale runs, so that hook
        /// can rely on it.
        /// </summary>
        protected ScaleMemoryManage _SelectedScaleManage = null;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so that every designer control exists before any
        /// handler or subclass code touches it.
        /// </summary>
        public FrmScaleFactors()
        {
            InitializeComponent();
            _ScaleMemoryManages = new List<ScaleMemoryManage>();
        }

        #endregion

        #region Method

        /// <summary>
        /// Each test compares the whole keyData, so modifiers must match exactly: Ctrl+Shift+A is
        /// Control|Shift|A, fails the Control|A test and reaches only the DeSelectAll branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here rather than in KeyDown so the grid and text boxes cannot consume these
            // shortcuts first; returning true stops further processing.
            if (keyData == (Keys.Control | Keys.Space))
            {
                SelectRow();
                // The label is refreshed after each selection hook so it reflects whatever the
                // hook wrote into the Selected cells.
                ShowSelectedCount();
                return true;
            }
            if (keyData == (Keys.Control | Keys.A))
            {
                SelectAll();
                ShowSelectedCount();
                return true;
            }
            if (keyData == (Keys.Control | Keys.Shift| Keys.A))
            {
                DeSelectAll();
                ShowSelectedCount();
                return true;
            }
            // F3, F5 and F9 reuse the click path by passing the column index of Pishrafte, Naghd
            // or POS, so subclasses decide the action by column alone; they are ignored while no
            // row is current.
            if (keyData == Keys.F3 && dgvFactors.CurrentRow != null)
            {
                SaveFactorAction(Pishrafte.Index);
                return true;
            }
            if (keyData == Keys.F5 && dgvFactors.CurrentRow != null)
            {
                SaveFactorAction(Naghd.Index);
                return true;
            }
            if (keyData == Keys.F9 && dgvFactors.CurrentRow != null)
            {
                SaveFactorAction(POS.Index);
                return true;
            }
            // Any other key keeps its normal form and control handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Called for Ctrl+Space; an override is expected to mark rows through the hidden Selected
        /// column, which ShowSelectedCount reads afterwards.
        /// </summary>
        protected virtual void SelectRow()
        {

        }
        protected virtual void SelectAll()
        {

        }
        void ShowSelectedCount()
        {
            // Counts rows whose hidden Selected cell converts to true; a null cell converts to
            // false, so rows never marked are not counted.
            var result = dgvFactors.Rows.OfType<DataGridViewRow>().Count(p => Convert.ToBoolean(p.Cells[Selected.Name].Value));
            // For example, if three rows hold true in Selected, the label is shown with 3; if none
            // do, it is hidden.
            if (result > 0)
            {
                LblSelected.Visible = true;
                LblSelected.Text = "تعداد انتخاب شده :  " + result;
                return;
            }
            LblSelected.Visible = false;
        }
        protected virtual void DeSelectAll()
        {

        }

        /// <summary>
        /// UISetting runs before ShowScales so the search box, row-saving behaviour and the
        /// DataSourceChanged handler are in place before any data is bound.
        /// </summary>
        private void FrmScaleFactors_Load(object sender, EventArgs e)
        {
            // Set before UISetting and ShowScales, so it is already true while those run.
            _IsRiseEvent = true;
            UISetting();
            ShowScales();
        }

        /// <summary>
        /// Reached only from the combo handler, after the status has been reset and
        /// _SelectedScaleManage has been set.
        /// </summary>
        protected virtual void ConnentToScale()
        {

        }
        protected virtual void ShowScales()
        {

        }

        protected void CmbScales_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo reports -1 while it is being cleared or rebound; ignoring it keeps the
            // cast of SelectedItem below from failing on null.
            if (CmbScales.SelectedIndex == -1) return;
            // Each new selection starts as disconnected, with fetching, filtering and the date box
            // locked until IsConnected re-enables them.
            lblStatus.Text = @"وضعیت اتصال : قطع";
            lblStatus.ForeColor = Color.Red;
            BtnGetFactor.Enabled = false;
            PanelFilter.Enabled = false;
            txtDate.Enabled = false;
            // The item must be a DataRowView, meaning the combo is bound to a DataTable or
            // DataView; any other item type makes the as-cast null and .Row throws.
            _SelectedScale = (CmbScales.SelectedItem as DataRowView).Row;

            // First throws InvalidOperationException if no entry in _ScaleMemoryManages has this
            // ScaleCode, so every scale listed in CmbScales needs a matching manager added
            // beforehand.
            _SelectedScaleManage=_ScaleMemoryManages.First(p => p.ScaleCode == _SelectedScale["ScaleCode"].ToString());
            ConnentToScale();
        }
        #endregion
        #region WORK SAHRE

        /// <summary>
        /// The IP and port are ignored; any connect notification unlocks the controls for whatever
        /// scale is currently selected.
        /// </summary>
        private void Ks_OnConnectKarinClientDelegate(string scaleIp, string scalePort)
        {
            this.IsConnected();
        }
        /// <summary>
        /// Re-enables the same three controls the combo handler disables and sets the status back
        /// to connected.
        /// </summary>
        protected void IsConnected()
        {
            // Connection callbacks can arrive off the UI thread, so the label and button updates
            // are marshalled with BeginInvoke; the form's handle must exist by then.
            BeginInvoke(new Action(() =>
            {
                lblStatus.Text = @"وضعیت اتصال : متصل";
                lblStatus.ForeColor = Color.MediumSeaGreen;
                BtnGetFactor.Enabled = true;
                PanelFilter.Enabled = true;
                txtDate.Enabled = true;
            }));
        }

        #region UI

        private void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtSearch(txtSearch, dgvFactors);
            ExtentionFunctions.GridSaveSelectedRow(dgvFactors, true);
            // Subscribed here rather than in the designer, so this handler runs only after the
            // form has loaded.
            dgvFactors.DataSourceChanged += DgvFactors_DataSourceChanged;
        }
        #endregion
        /// <summary>
        /// Because UISetting attaches this handler, it runs on every grid rebind that happens after
        /// the form has loaded.
        /// </summary>
        protected virtual void DgvFactors_DataSourceChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Wired to BtnGetFactor, which is only enabled after IsConnected runs.
        /// </summary>
        protected virtual void FrmGetFactor_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Called by Radio_CheckedChanged whenever a different filter radio becomes checked.
        /// </summary>
        protected virtual void ShowFactors()
        {

        }

        #endregion

        /// <summary>
        /// Close is posted to the progress form's own thread; any exception from an already closed
        /// or disposed form is swallowed.
        /// </summary>
        protected void CloseFsp(FrmShowProgressSimple fsp)
        {
            try
            {
                if (fsp != null)
                {
                    fsp.BeginInvoke(new Action(() =>
                    {
                        // Runs on the thread that owns fsp, not on the caller's thread.
                        fsp.Close();
                    }));

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// The button starts disabled in the designer, and nothing in this class enables it.
        /// </summary>
        protected virtual void btnSendToSellFactor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicks on any column pass through, text columns included, so an override must decide
        /// what to do from the column index; a click in the Naghd column sends the same index as
        /// F5.
        /// </summary>
        private void dgvFactors_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the header row, so header clicks never trigger a save.
            if (e.RowIndex == -1) return;
            this.SaveFactorAction(e.ColumnIndex);
        }
        /// <summary>
        /// Receives a column index from either a cell click or one of the F3, F5 or F9 shortcuts.
        /// </summary>
        protected virtual void SaveFactorAction(int ColumnIndex)
        {
        }

        /// <summary>
        /// CheckedChanged fires for both the radio losing and the one gaining the check; reacting
        /// only to the checked one reloads the list once per change.
        /// </summary>
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            // Only the three filter radios are wired to this handler, so sender is always a
            // RadioButton.
            var radio = sender as RadioButton;
            if (radio.Checked)
                ShowFactors();
        }
        protected virtual void dgvFactors_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer attaches this handler after it sets the initial Text, so that initial
        /// assignment does not call it.
        /// </summary>
        protected virtual void txtDate_TextChanged(object sender, EventArgs e)
        {

        }

        protected virtual void TaxSearch_TextChanged(object sender, EventArgs e)
        {

        }

        #region Designer

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order fixes column indices, counting from zero: Naghd is 10, POS 11 and
        /// Pishrafte 12, the values that F5, F9 and F3 pass on; moving a column in that array
        /// changes what those keys send, while users reordering columns changes only DisplayIndex.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.dgvFactors = new DataGridView();
            this.FactorID = new DataGridViewTextBoxColumn();
            this.FacMaliCode = new DataGridViewTextBoxColumn();
            this.IsSaved = new DataGridViewTextBoxColumn();
            this.Selected = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.FactorNo = new DataGridViewTextBoxColumn();
            this.FactorDate = new DataGridViewTextBoxColumn();
            this.FactorTime = new DataGridViewTextBoxColumn();
            this.TotalItems = new DataGridViewTextBoxColumn();
            this.SellFactor = new DataGridViewImageColumn();
            this.Naghd = new DataGridViewImageColumn();
            this.POS = new DataGridViewImageColumn();
            this.Pishrafte = new DataGridViewImageColumn();
            this.Status = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewTextBoxColumn();
            this.txtSearch = new TextBox();
            this.lblIp = new Label();
            this.TaxSearch = new TextBox();
            this.label25 = new Label();
            this.label1 = new Label();
            this.CmbScales = new ComboBox();
            this.lblStatus = new Label();
            this.PanelFilter = new Panel();
            this.RbSaved = new RadioButton();
            this.RbNotSaved = new RadioButton();
            this.RbAll = new RadioButton();
            this.label2 = new Label();
            this.txtDate = new MyMaskedTextBox();
            this.btnSave = new MyButton();
            this.BtnGetFactor = new MyButton();
            this.btnSendToSellFactor = new MyButton();
            this.LblSelected = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvFactors)).BeginInit();
            this.PanelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(974, 30);
            this.panel1.TabIndex = 1013;
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(972, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "فــاکـــتور های تــــرازو";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFactors
            // 
            this.dgvFactors.AllowUserToAddRows = false;
            this.dgvFactors.AllowUserToDeleteRows = false;
            this.dgvFactors.AllowUserToOrderColumns = true;
            this.dgvFactors.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightCyan;
            this.dgvFactors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFactors.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvFactors.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFactors.BackgroundColor = Color.White;
            this.dgvFactors.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFactors.Columns.AddRange(new DataGridViewColumn[] {
            this.FactorID,
            this.FacMaliCode,
            this.IsSaved,
            this.Selected,
            this.Radif,
            this.FactorNo,
            this.FactorDate,
            this.FactorTime,
            this.TotalItems,
            this.SellFactor,
            this.Naghd,
            this.POS,
            this.Pishrafte,
            this.Status,
            this.Select});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvFactors.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFactors.Location = new Point(0, 156);
            this.dgvFactors.Margin = new Padding(4);
            this.dgvFactors.MultiSelect = false;
            this.dgvFactors.Name = "dgvFactors";
            this.dgvFactors.ReadOnly = true;
            this.dgvFactors.RightToLeft = RightToLeft.Yes;
            this.dgvFactors.RowHeadersVisible = false;
            this.dgvFactors.RowTemplate.Height = 50;
            this.dgvFactors.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFactors.ShowEditingIcon = false;
            this.dgvFactors.Size = new Size(973, 393);
            this.dgvFactors.TabIndex = 1014;
            this.dgvFactors.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvFactors_CellMouseClick);
            this.dgvFactors.CellValueChanged += new DataGridViewCellEventHandler(this.dgvFactors_CellValueChanged);
            // 
            // FactorID
            // 
            this.FactorID.DataPropertyName = "FactorID";
            this.FactorID.HeaderText = "FactorID";
            this.FactorID.Name = "FactorID";
            this.FactorID.ReadOnly = true;
            this.FactorID.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // IsSaved
            // 
            this.IsSaved.DataPropertyName = "IsSaved";
            this.IsSaved.HeaderText = "IsSaved";
            this.IsSaved.Name = "IsSaved";
            this.IsSaved.ReadOnly = true;
            this.IsSaved.Visible = false;
            // 
            // Selected
            // 
            this.Selected.DataPropertyName = "Selected";
            this.Selected.HeaderText = "Selected";
            this.Selected.Name = "Selected";
            this.Selected.ReadOnly = true;
            this.Selected.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Radif";
            dataGridViewCellStyle3.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Radif.DefaultCellStyle = dataGridViewCellStyle3;
            this.Radif.FillWeight = 25F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // FactorNo
            // 
            this.FactorNo.DataPropertyName = "FactorNo";
            dataGridViewCellStyle4.Font = new Font("B Yekan", 11.25F);
            this.FactorNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.FactorNo.FillWeight = 35F;
            this.FactorNo.HeaderText = "شماره فاکتور";
            this.FactorNo.Name = "FactorNo";
            this.FactorNo.ReadOnly = true;
            // 
            // FactorDate
            // 
            this.FactorDate.DataPropertyName = "FactorDate";
            dataGridViewCellStyle5.Font = new Font("B Yekan", 11.25F);
            this.FactorDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.FactorDate.FillWeight = 55F;
            this.FactorDate.HeaderText = "تاریخ فاکتور";
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.ReadOnly = true;
            // 
            // FactorTime
            // 
            this.FactorTime.DataPropertyName = "FactorTime";
            dataGridViewCellStyle6.Font = new Font("B Yekan", 11.25F);
            this.FactorTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.FactorTime.FillWeight = 35F;
            this.FactorTime.HeaderText = "ساعت فاکتور";
            this.FactorTime.Name = "FactorTime";
            this.FactorTime.ReadOnly = true;
            // 
            // TotalItems
            // 
            this.TotalItems.DataPropertyName = "TotalItems";
            dataGridViewCellStyle7.Font = new Font("B Yekan", 11.25F);
            this.TotalItems.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotalItems.FillWeight = 45F;
            this.TotalItems.HeaderText = "تعداد اقلام";
            this.TotalItems.Name = "TotalItems";
            this.TotalItems.ReadOnly = true;
            // 
            // SellFactor
            // 
            this.SellFactor.FillWeight = 25F;
            this.SellFactor.HeaderText = "...";
            this.SellFactor.Image = jalneTix.Properties.Resources.SellFactor;
            this.SellFactor.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.SellFactor.Name = "SellFactor";
            this.SellFactor.ReadOnly = true;
            // 
            // Naghd
            // 
            this.Naghd.FillWeight = 25F;
            this.Naghd.HeaderText = "...";
            this.Naghd.Image = jalneTix.Properties.Resources.naghd_mamuli100;
            this.Naghd.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            this.Naghd.Resizable = DataGridViewTriState.True;
            this.Naghd.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // POS
            // 
            this.POS.FillWeight = 25F;
            this.POS.HeaderText = "...";
            this.POS.Image = jalneTix.Properties.Resources.PosSell100;
            this.POS.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.POS.Name = "POS";
            this.POS.ReadOnly = true;
            this.POS.Resizable = DataGridViewTriState.True;
            this.POS.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Pishrafte
            // 
            this.Pishrafte.FillWeight = 25F;
            this.Pishrafte.HeaderText = "...";
            this.Pishrafte.Image = jalneTix.Properties.Resources.pishrafte31;
            this.Pishrafte.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.Pishrafte.Name = "Pishrafte";
            this.Pishrafte.ReadOnly = true;
            this.Pishrafte.Resizable = DataGridViewTriState.True;
            this.Pishrafte.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "StatusStr";
            this.Status.FillWeight = 40F;
            this.Status.HeaderText = "وضعیت";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // Select
            // 
            this.Select.FillWeight = 17F;
            this.Select.HeaderText = "اتتخاب";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "نام غرفه ";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearch.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new Point(709, 206);
            this.txtSearch.Margin = new Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(162, 27);
            this.txtSearch.TabIndex = 1016;
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = "آی پی  :";
            this.lblIp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblIp.Font = new Font("B Nazanin", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblIp.Location = new Point(560, 553);
            this.lblIp.Name = "lblIp";
            this.lblIp.RightToLeft = RightToLeft.No;
            this.lblIp.Size = new Size(411, 19);
            this.lblIp.TabIndex = 1020;
            this.lblIp.Text = "(Ctrl + Space) انتخاب ,(Ctrl + A) انتخاب همه,(Ctrl + Shift + A) عدم انتخاب همه";
            // 
            // TaxSearch
            // 
            this.TaxSearch.AccessibleDescription = "کد";
            this.TaxSearch.AccessibleName = "1";
            this.TaxSearch.Anchor = AnchorStyles.Top;
            this.TaxSearch.Font = new Font("B Nazanin", 11.25F);
            this.TaxSearch.Location = new Point(376, 120);
            this.TaxSearch.Margin = new Padding(4, 6, 4, 6);
            this.TaxSearch.Name = "TaxSearch";
            this.TaxSearch.Size = new Size(261, 30);
            this.TaxSearch.TabIndex = 1021;
            this.TaxSearch.TextChanged += new System.EventHandler(this.TaxSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(301, 124);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 1022;
            this.label25.Text = "جست وجو :";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(327, 41);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 24);
            this.label1.TabIndex = 1023;
            this.label1.Text = "ترازو :";
            // 
            // CmbScales
            // 
            this.CmbScales.Anchor = AnchorStyles.Top;
            this.CmbScales.DropDownHeight = 220;
            this.CmbScales.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CmbScales.FormattingEnabled = true;
            this.CmbScales.IntegralHeight = false;
            this.CmbScales.Location = new Point(376, 36);
            this.CmbScales.Name = "CmbScales";
            this.CmbScales.Size = new Size(260, 32);
            this.CmbScales.TabIndex = 1024;
            this.CmbScales.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = "آی پی  :";
            this.lblStatus.Anchor = AnchorStyles.Top;
            this.lblStatus.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(642, 36);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(207, 30);
            this.lblStatus.TabIndex = 1025;
            this.lblStatus.Text = "وضعیت اتصال : قطع";
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PanelFilter
            // 
            this.PanelFilter.Controls.Add(this.RbSaved);
            this.PanelFilter.Controls.Add(this.RbNotSaved);
            this.PanelFilter.Controls.Add(this.RbAll);
            this.PanelFilter.Enabled = false;
            this.PanelFilter.Location = new Point(6, 36);
            this.PanelFilter.Name = "PanelFilter";
            this.PanelFilter.Size = new Size(126, 112);
            this.PanelFilter.TabIndex = 1026;
            // 
            // RbSaved
            // 
            this.RbSaved.AutoSize = true;
            this.RbSaved.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.RbSaved.Location = new Point(29, 76);
            this.RbSaved.Name = "RbSaved";
            this.RbSaved.Size = new Size(87, 28);
            this.RbSaved.TabIndex = 2;
            this.RbSaved.Text = "ذخیره شده";
            this.RbSaved.UseVisualStyleBackColor = true;
            this.RbSaved.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // RbNotSaved
            // 
            this.RbNotSaved.AutoSize = true;
            this.RbNotSaved.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.RbNotSaved.Location = new Point(24, 42);
            this.RbNotSaved.Name = "RbNotSaved";
            this.RbNotSaved.Size = new Size(92, 28);
            this.RbNotSaved.TabIndex = 1;
            this.RbNotSaved.Text = "ذخیره نشده";
            this.RbNotSaved.UseVisualStyleBackColor = true;
            this.RbNotSaved.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // RbAll
            // 
            this.RbAll.AutoSize = true;
            this.RbAll.Checked = true;
            this.RbAll.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.RbAll.Location = new Point(67, 8);
            this.RbAll.Name = "RbAll";
            this.RbAll.Size = new Size(49, 28);
            this.RbAll.TabIndex = 0;
            this.RbAll.TabStop = true;
            this.RbAll.Text = "همه";
            this.RbAll.UseVisualStyleBackColor = true;
            this.RbAll.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(827, 122);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 24);
            this.label2.TabIndex = 1028;
            this.label2.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.Enabled = false;
            this.txtDate.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new Point(874, 118);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(88, 33);
            this.txtDate.TabIndex = 1027;
            this.txtDate.Text = "13990907";
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(643, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // BtnGetFactor
            // 
            this.BtnGetFactor.Anchor = AnchorStyles.Top;
            this.BtnGetFactor.BackColor = Color.WhiteSmoke;
            this.BtnGetFactor.BackgroundImageLayout = ImageLayout.Zoom;
            this.BtnGetFactor.Cursor = Cursors.Hand;
            this.BtnGetFactor.Enabled = false;
            this.BtnGetFactor.FlatAppearance.BorderColor = Color.Teal;
            this.BtnGetFactor.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnGetFactor.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnGetFactor.Font = new Font("B Yekan", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.BtnGetFactor.ID = ((long)(-1));
            this.BtnGetFactor.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnGetFactor.Location = new Point(248, 74);
            this.BtnGetFactor.Name = "BtnGetFactor";
            this.BtnGetFactor.Size = new Size(122, 40);
            this.BtnGetFactor.TabIndex = 1019;
            this.BtnGetFactor.Text = "دریافت";
            this.BtnGetFactor.UseVisualStyleBackColor = false;
            this.BtnGetFactor.Click += new System.EventHandler(this.FrmGetFactor_Click);
            // 
            // btnSendToSellFactor
            // 
            this.btnSendToSellFactor.Anchor = AnchorStyles.Top;
            this.btnSendToSellFactor.BackColor = Color.LightGray;
            this.btnSendToSellFactor.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSendToSellFactor.Cursor = Cursors.Hand;
            this.btnSendToSellFactor.Enabled = false;
            this.btnSendToSellFactor.FlatAppearance.BorderColor = Color.Teal;
            this.btnSendToSellFactor.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSendToSellFactor.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSendToSellFactor.FlatStyle = FlatStyle.Flat;
            this.btnSendToSellFactor.Font = new Font("B Yekan", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSendToSellFactor.ID = ((long)(-1));
            this.btnSendToSellFactor.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSendToSellFactor.Location = new Point(376, 74);
            this.btnSendToSellFactor.Name = "btnSendToSellFactor";
            this.btnSendToSellFactor.Size = new Size(261, 40);
            this.btnSendToSellFactor.TabIndex = 1017;
            this.btnSendToSellFactor.Text = "ارسال به فاکتور فروشگاهی Enter";
            this.btnSendToSellFactor.UseVisualStyleBackColor = false;
            this.btnSendToSellFactor.Click += new System.EventHandler(this.btnSendToSellFactor_Click);
            // 
            // LblSelected
            // 
            this.LblSelected.AccessibleDescription = "آی پی  :";
            this.LblSelected.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.LblSelected.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.LblSelected.Location = new Point(4, 551);
            this.LblSelected.Name = "LblSelected";
            this.LblSelected.RightToLeft = RightToLeft.No;
            this.LblSelected.Size = new Size(245, 22);
            this.LblSelected.TabIndex = 1029;
            this.LblSelected.Text = "تعداد انتخاب شده : 5 ";
            this.LblSelected.TextAlign = ContentAlignment.MiddleRight;
            this.LblSelected.Visible = false;
            // 
            // FrmScaleFactors
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(974, 574);
            this.Controls.Add(this.LblSelected);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.PanelFilter);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.CmbScales);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.TaxSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.dgvFactors);
            this.Controls.Add(this.lblIp);
            this.Controls.Add(this.BtnGetFactor);
            this.Controls.Add(this.btnSendToSellFactor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.Name = "FrmScaleFactors";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmScaleFactors_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFactors)).EndInit();
            this.PanelFilter.ResumeLayout(false);
            this.PanelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected MyButton btnSave;
        protected ComboBox CmbScales;
        protected Label lblStatus;
        protected Panel panel1;
        protected Label label4;
        /// <summary>
        /// The grid is read-only with single full-row selection, so marking rows relies on the
        /// Selected cell values instead of the grid's own multi-select.
        /// </summary>
        protected DataGridView dgvFactors;
        protected TextBox txtSearch;
        protected MyButton btnSendToSellFactor;
        protected MyButton BtnGetFactor;
        protected Label lblIp;
        protected TextBox TaxSearch;
        protected Label label25;
        protected Label label1;
        protected Panel PanelFilter;
        protected RadioButton RbSaved;
        protected RadioButton RbNotSaved;
        protected RadioButton RbAll;
        /// <summary>
        /// Masked as 0000/00/00 and disabled until IsConnected runs.
        /// </summary>
        protected MyMaskedTextBox txtDate;
        protected Label label2;
        protected Label LblSelected;
        protected DataGridViewTextBoxColumn FactorID;
        protected DataGridViewTextBoxColumn FacMaliCode;
        protected DataGridViewTextBoxColumn IsSaved;
        /// <summary>
        /// A hidden column bound to the data property named Selected; ShowSelectedCount finds it by
        /// Name and counts rows whose value is true.
        /// </summary>
        protected DataGridViewTextBoxColumn Selected;
        protected DataGridViewTextBoxColumn Radif;
        protected DataGridViewTextBoxColumn FactorNo;
        protected DataGridViewTextBoxColumn FactorDate;
        protected DataGridViewTextBoxColumn FactorTime;
        protected DataGridViewTextBoxColumn TotalItems;
        protected DataGridViewImageColumn SellFactor;
        protected DataGridViewImageColumn Naghd;
        protected DataGridViewImageColumn POS;
        protected DataGridViewImageColumn Pishrafte;
        protected DataGridViewTextBoxColumn Status;
        protected DataGridViewTextBoxColumn Select;

        #endregion
    }
}
