/*
 * Lists sale factors that a Mahak scale configured for this system sends in real time, and lets
 * the operator turn each one into a shop sale factor. On load the form reads the scale row and
 * connects or reconnects through the shared scale object inside a modal progress dialog. It then
 * subscribes to the scale object's connected and multi-factor events. Each incoming batch is
 * merged into a static list shared by every instance of the form, saved to the database and
 * redrawn; only factors whose FacMaliCode is empty stay in the grid. A row is settled either
 * through the sell form (Enter, the button or a double-click) or directly through the Naghd, POS
 * or Pishrafte action (F5, F9, F3 or a click on that image column), after which its FacMaliCode is
 * set and it leaves the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using View.Factor;
using Controller;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using DrabeRix;


namespace jalneTix.View.Part.SolriVel.RealTimeFactor
{
    public class FrmMahakFactors : Form
    {
        private Label label4;
        private DataGridView dgvFactors;
        private TextBox txtSearch;
        private MyButton btnSendToSellFactor;
        
        
        private Label label1;
        Panel panel1;
        private DataGridViewTextBoxColumn FactorID;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn ScaleNumber;
        private DataGridViewTextBoxColumn FactorNo;
        private DataGridViewTextBoxColumn FactorDate;
        private DataGridViewTextBoxColumn FactorTime;
        private DataGridViewTextBoxColumn TotalItems;
        private DataGridViewImageColumn Naghd;
        private DataGridViewImageColumn POS;
        private DataGridViewImageColumn Pishrafte;
        protected Label lblStatus;
        /// <summary>
        /// The shared scale object cast to MahakMDS. It is set only inside the connect callback, so
        /// it stays null if that callback has not run, which is why FormClosing checks it.
        /// </summary>
        MahakMDS _SolriVel=null;
        private MyButton BtnRefresh;
        
        /// <summary>
        /// Static, so factors received while one instance was open survive its closing and are
        /// shown by the next instance. UISetting creates it on first use and nothing here clears
        /// it. Entries whose FacMaliCode is null or empty are unsettled.
        /// </summary>
        private static List<MyFactorModel<FactorModel, FactorItemModel>>_MahakFactorModels=null;
        /// <summary>
        /// Scale rows for this system. Every scale access below reads only Rows[0], so the code
        /// after Load relies on Load having found at least one row.
        /// </summary>
        DataTable _ScaleSystem=null;
        /// <summary>
        /// Obtained once and reused by every ShowFactors call, which hands it to
        /// CommonProps.ReleaseConnection after each status query.
        /// </summary>
        SqlConnection _Con=null;
        /// <summary>
        /// Starts at zero with a maximum of one, so WaitOne in the factor handler blocks until the
        /// UI-thread work for that batch calls Release.
        /// </summary>
        Semaphore _GetfactorSem=new Semaphore(0,1);
        private IContainer components = null;

        public FrmMahakFactors()
        {
            // InitializeComponent wires Load and FormClosing, so no scale work starts until the
            // form is shown.
            InitializeComponent();
            CommonProps.CreateConnection();

        }

        /// <summary>
        /// Escape closes the form but still falls through to the base handler. Enter, F3, F5 and F9
        /// return true, so the grid never sees them. F3, F5 and F9 pass the index of the Pishrafte,
        /// Naghd and POS columns, exactly as a click on those columns would.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                MyClose();
            }
            else if (keyData==Keys.Enter)
            {
                SendToSellFactor();
                return true;
            }
            else if(keyData==Keys.F3)
            {
                SaveFactorAction(Pishrafte.Index);
                return true;
            }
            else if( keyData == Keys.F5)
            {
                SaveFactorAction(Naghd.Index);
                return true;
            }
            else if (keyData == Keys.F9)
            {
                SaveFactorAction(POS.Index);
                return true;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// UISetting must run first because it creates the static list that the Any check reads.
        /// With no scale row, the form stays open with an empty grid and never connects. Factors
        /// left unsettled from an earlier opening are drawn before the connect attempt, so they can
        /// be used even while the scale is offline.
        /// </summary>
        private void FrmGetMemoryNumberForRemove_Load(object sender, EventArgs e)
        {
            UISetting();
            _ScaleSystem = jalneTix.App_Data.ScaleCls.GetScaleBySystemCode(App_Data.AutenticationCls.SystemCode,
                jalneTix.App_Data.Tarazoo.WifiScaleType.Mahak);
            if (_ScaleSystem.Rows.Count == 0)
            {
                global::View.MyMessageBox.Show("ترازو برای این سیستم مشخص نشده است");
            }
            else
            {
                if (_MahakFactorModels.Any(p => p.FacMaliCode == ""))
                {
                    ShowFactors(_MahakFactorModels);
                }
                StartGetFactors();
            }
        }

        private void UISetting()
        {
            this.GlobalInterface();
            ExtentionFunctions.TxtSearch(txtSearch, dgvFactors);
            dgvFactors.GridSaveSelectedRow(true);
            if (_MahakFactorModels == null)
                _MahakFactorModels = new List<MyFactorModel<FactorModel, FactorItemModel>>();
        }

        /// <summary>
        /// While the connect work runs in a delayed callback, a modal progress dialog is shown.
        /// ShowDialog blocks here until the callback's finally closes that dialog, and the form
        /// stays disabled for the whole time. Errors inside the callback are reported there, so the
        /// outer catch only sees failures in setting up the dialog.
        /// </summary>
        private void StartGetFactors()
        {
            try
            {
              
                // The label starts as disconnected; only IsConnected turns it green.
                lblStatus.Visible = true;
                lblStatus.Text = "وضعیت اتصال : قطع";
                lblStatus.ForeColor = Color.Red;
                Enabled = false;
                var Fsp = new BaseTarazoo.FrmShowProgressSimple("تلاش برای اتصال", null);
                Utility.CreateDealyCallBack(p =>
                {
                    try
                    {
                    if (TarazooStatic.Tarazoo == null)
                        TarazooStatic.GetByType(TarazooStatic.CurrentType);
                    _SolriVel = TarazooStatic.Tarazoo as MahakMDS;
                    // If this IP is already registered, both handlers are attached and real-time
                    // reading is restarted when the scale is already connected; otherwise the
                    // scale is reconnected, which hands it the handlers attached now. The handlers
                    // are removed when the form closes, so a reopened form does not subscribe to
                    // them twice.
                    if (!_SolriVel.IsAny(_ScaleSystem.Rows[0]["IP"].ToString()))
                    {
                        _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                        _SolriVel.OnGetMultiFactor += _SolriVel_OnGetMultiFactor;
                        _SolriVel.StartNewScale(_ScaleSystem.Rows[0]["ScaleNumber"].ToString(), _ScaleSystem.Rows[0]["IP"].ToString(), Convert.ToInt32(_ScaleSystem.Rows[0]["Port"]),_ScaleSystem.Rows[0],true);
                    }
                    else
                    {
                        _SolriVel.OnMahakConnected += _SolriVel_OnMahakConnected;
                        _SolriVel.OnGetMultiFactor += _SolriVel_OnGetMultiFactor;
                        if (_SolriVel.IsConnected(_ScaleSystem.Rows[0]["IP"].ToString()))
                        {
                            IsConnected();
                        }
                        else
                            _SolriVel.Reconnect(_ScaleSystem.Rows[0]["IP"].ToString());
                    }
                    }
                    catch (Exception exception)
                    {
                        ErrorHandler.ShowError("خطا در هتگام شروع کار ترازو", exception, true,
                            "StartGetFactors");
                    }
                    finally
                    {

                    try
                    {
                        // The close is marshalled through the dialog's BeginInvoke. It runs
                        // whether connecting succeeded or threw, and it is what ends ShowDialog
                        // and re-enables the form.
                        Fsp.BeginInvoke(new Action(() =>
                        {
                            Fsp.Close();
                            Enabled = true;

                        }));
                    }
                    catch
                    {
                        //ignored
                    }
                    }
                });
                Fsp.ShowDialog();

            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا در هتگام شروع کار ترازو", exception, true,
                    "StartGetFactors");
            }
        }

        /// <summary>
        /// Raised by the scale object once a connection is up; it forwards to IsConnected, which
        /// starts real-time reading.
        /// </summary>
        private void _SolriVel_OnMahakConnected(string scaleName, string scalePort)
        {
            IsConnected();
        }

        /// <summary>
        /// Refreshes each model's FacMaliCode and Status from the database, then binds only the
        /// unsettled models to the grid. Rows are matched on the Memo column against MemoryNumber
        /// with carriage returns trimmed from both ends, so MemoryNumber "17\r" matches Memo "17".
        /// A DBNull FacMaliCode becomes "", which keeps the row visible. Example: with three models
        /// where the database reports FacMaliCode 125 for one of them, the grid shows two rows.
        /// </summary>
        void ShowFactors(List<MyFactorModel<FactorModel, FactorItemModel>> _MahakFactorModels)
        {
            if (_Con == null)
                _Con = CommonProps.GetConnection();
            DataTable dt = jalneTix.App_Data.ScaleCls.GetFactorStatus(_MahakFactorModels, _ScaleSystem.Rows[0]["ScaleCode"].ToString(), _Con);
            CommonProps.ReleaseConnection(_Con);
            List<DataRow> Rows = dt.Rows.OfType<DataRow>().ToList();
            _MahakFactorModels.ForEach(p =>
            {
                DataRow mm = (from DataRow k in Rows
                    where k["Memo"].ToString() == p.Factor.MemoryNumber.Trim(new[] { '\r' })
                    select k).FirstOrDefault();
                p.FacMaliCode = mm["FacMaliCode"] != DBNull.Value ? mm["FacMaliCode"].ToString() : "";
                p.Status = mm["StatusStr"].ToString();
            });


            // The anonymous property names match each text column's DataPropertyName, while the
            // image columns keep their fixed images. FactorID carries MemoryNumber, which the row
            // actions convert back to the model ID. Status has no column, so it is not shown.
            var hg = (from p in _MahakFactorModels
                where p.FacMaliCode == ""
                select new
                {
                    FactorID = p.Factor.MemoryNumber,
                    FacMaliCode = p.FacMaliCode,
                    ScaleNumber = p.Factor.ScaleName,
                    FactorDate = p.Factor.Date,
                    FactorTime = p.Factor.Time,
                    FactorNo = p.Factor.Number,
                    TotalItems = p.Items.Count,
                    Status = p.Status
                }).ToList();
            // Turned off so binding fills only the designer columns instead of adding a column for
            // every property.
            dgvFactors.AutoGenerateColumns = false;
            dgvFactors.DataSource = hg;
            // Selects the last, newest row so Enter or an F-key acts on it without a click. The
            // current cell is set on the visible ScaleNumber column because FactorID is hidden.
            if (dgvFactors.Rows.Count > 0)
            {
                dgvFactors.Rows[dgvFactors.RowCount - 1].Selected = true;
                dgvFactors.CurrentCell = dgvFactors.Rows[dgvFactors.RowCount - 1].Cells[ScaleNumber.Name];
            }
            
        }

        /// <summary>
        /// May run on the scale's event thread, so only the label update is marshalled to the UI
        /// thread. StartRealFactor is called on the current thread.
        /// </summary>
        private void IsConnected()
        {
            BeginInvoke(new Action(() =>
            {
                lblStatus.Text = "وضعیت اتصال : متصل";
                lblStatus.ForeColor = Color.MediumSeaGreen;
            }));
            _SolriVel.StartRealFactor(_ScaleSystem.Rows[0]["IP"].ToString());
        }

        
        /// <summary>
        /// All work on the batch is posted to the UI thread, and the calling thread then waits on
        /// _GetfactorSem. The call therefore does not return to the scale object until the batch
        /// has been merged, saved, drawn and acknowledged. The catch inside the posted action also
        /// releases, so a failure does not leave the caller waiting.
        /// </summary>
        private void _SolriVel_OnGetMultiFactor(string scaleName, string scaleIp, List<FactorModel> factors)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        foreach (var factor in factors)
                        {
                            // A factor is added only if no model has the same MemoryNumber and
                            // ScaleName, so a repeated factor adds nothing. ID is MemoryNumber
                            // converted to int; a non-numeric value throws and sends the batch to
                            // the catch below.
                            if (!_MahakFactorModels.Any(p=>p.Factor.MemoryNumber==factor.MemoryNumber&&p.Factor.ScaleName==factor.ScaleName))
                            {
                                _MahakFactorModels.Add(new MyFactorModel<FactorModel, FactorItemModel>()
                                {
                                    ID = Convert.ToInt32(factor.MemoryNumber),
                                    Factor = factor,
                                    Items = factor.Items
                                });
                            }
                        }
                        // Only unsettled models are saved, with a null connection argument.
                        // ShowFactors then reads their status back, so the insert must come before
                        // it.
                        jalneTix.App_Data.ScaleCls.InsertScaleFactorMahak(
                            _MahakFactorModels.Where(p => p.FacMaliCode == null||p.FacMaliCode=="").ToList(),
                            _ScaleSystem.Rows[0]["ScaleCode"].ToString(), null);
                        ShowFactors(_MahakFactorModels);
                        // The batch is acknowledged to the scale only after it has been saved and
                        // drawn.
                        _SolriVel.SetFactorRecived(_ScaleSystem.Rows[0]["IP"].ToString());
                        _GetfactorSem.Release();
                    
                    }
                    catch (Exception)
                    {
                        try
                        {
                            // Wrapped because Release throws when the count is already at its
                            // maximum of one.
                            _GetfactorSem.Release();

                        }
                        catch
                        {
                            //ignored
                        }
                        
                    }
                   
                }));
                _GetfactorSem.WaitOne();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public void MyClose()
        {
            Close();
        }

        private void btnSendToSellFactor_Click(object sender, EventArgs e)
        {
            SendToSellFactor();
        }

        /// <summary>
        /// Opens the shop sell form filled from the selected factor. The hidden FactorID cell is
        /// converted back to the int ID, and the lookup uses ID alone, so two scales sharing a
        /// memory number resolve to the first model added. The model is placed in Tag so that
        /// Frm_FormClosed can record its FacMaliCode.
        /// </summary>
        void SendToSellFactor()
        {
            if (dgvFactors.CurrentRow != null)
            {
                var ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                var fm = _MahakFactorModels.FirstOrDefault(p => p.ID == ID);
                FrmSellFactor f = new FrmSellFactor(global::Controller.Enums.FacType.Forosh, false);
                f.Tag = fm;
                f.FormClosed += Frm_FormClosed;
                FrmSellFactor.EnterFrm(f);
                f.ShowFactorFromScaleMahak(fm.Factor, _ScaleSystem.Rows[0]["ScaleCode"].ToString());

            }
        }
        /// <summary>
        /// A FacMaliCode of -1 on the closed sell form means nothing was saved, so the row stays.
        /// Only forms opened by SendToSellFactor carry a Tag. Those from SaveFactorAction have none
        /// and are skipped here, because SaveFactorAction records the code itself.
        /// </summary>
        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmSellFactor Frm = sender as FrmSellFactor;
            if (Frm.FacMaliCode != -1 && Frm.Tag!=null)
            {
               var g= Frm.Tag as MyFactorModel<FactorModel, FactorItemModel>;
               g.FacMaliCode = Frm.FacMaliCode.ToString();
                ShowFactors(_MahakFactorModels);
            }
        }

       


        private void dgvRadinFactor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SendToSellFactor();
        }

        /// <summary>
        /// Detaches both handlers from the shared scale object so it stops calling into this form,
        /// and a later instance does not receive each event twice.
        /// </summary>
        private void FrmRadinFactors_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_SolriVel != null)
            {
                _SolriVel.OnMahakConnected -= _SolriVel_OnMahakConnected;
                _SolriVel.OnGetMultiFactor -= _SolriVel_OnGetMultiFactor;
            }
        }

        /// <summary>
        /// Every cell click lands here; SaveFactorAction ignores any column other than the three
        /// image columns.
        /// </summary>
        private void dgvFactors_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SaveFactorAction(e.ColumnIndex);
        }

        /// <summary>
        /// Creates the sell form with IsScaleFactor and IsPrint, loads it from the selected factor,
        /// then runs the payment action that matches the column. Any item with ProductCode "0"
        /// stops this path with a message, leaving that factor to the Enter path. When the action
        /// returns true, the form's FacMaliCode is copied to the model and the grid is redrawn, so
        /// the row drops out.
        /// </summary>
        void SaveFactorAction(int ColumnIndex)
        {
            if (dgvFactors.CurrentRow != null)
            {
                if (ColumnIndex==Naghd.Index||ColumnIndex==POS.Index||ColumnIndex==Pishrafte.Index)
                {
                    var ID = Convert.ToInt32(dgvFactors.CurrentRow.Cells["FactorID"].Value);
                    var fm = _MahakFactorModels.FirstOrDefault(p => p.ID == ID);
                    if (fm.Items.Any(p => p.ProductCode == "0"))
                    {
                        global::View.MyMessageBox.Show("در اقلام فاکتور ، فروش متفرقه موجود است\nلطفا با ارسال فاکتور به منو فروشگاهی ، فاکتور را اصلاح کنید");
                        return;
                    }
                    FrmSellFactor f = new FrmSellFactor(global::Controller.Enums.FacType.Forosh, false) { IsScaleFactor = true, IsPrint = true };
                    f.FormClosed += Frm_FormClosed;
                    FrmSellFactor.EnterFrm(f);
                    if (f.ShowFactorFromScaleMahak(fm.Factor, _ScaleSystem.Rows[0]["ScaleCode"].ToString()))
                    {

                        // The final else covers Pishrafte, the only other column the check above
                        // lets through.
                        if (ColumnIndex== Naghd.Index)
                        {
                            if (f.NaghdButtonAction())
                            {

                                fm.FacMaliCode = f.FacMaliCode.ToString();
                                ShowFactors(_MahakFactorModels);

                            }

                        }
                        else if(ColumnIndex== POS.Index)
                        {
                            if (f.KartKhanAction())
                            {

                                fm.FacMaliCode = f.FacMaliCode.ToString();
                                ShowFactors(_MahakFactorModels);

                            }
                        }
                        else
                        {
                            if (f.PishrafteAcvtion())
                            {

                                fm.FacMaliCode = f.FacMaliCode.ToString();
                                ShowFactors(_MahakFactorModels);

                            }
                        }


                    }
                }
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer adds components. Child controls such
            // as the grid are disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvFactors = new System.Windows.Forms.DataGridView();
            this.FactorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactorTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naghd = new System.Windows.Forms.DataGridViewImageColumn();
            this.POS = new System.Windows.Forms.DataGridViewImageColumn();
            this.Pishrafte = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSendToSellFactor = new System.Windows.Forms.MyButton();
            this.BtnRefresh = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 30);
            this.panel1.TabIndex = 1013;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(732, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "فــاکـــتور های لـــحظه ای تــــرازو";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvFactors
            // 
            this.dgvFactors.AllowUserToAddRows = false;
            this.dgvFactors.AllowUserToDeleteRows = false;
            this.dgvFactors.AllowUserToOrderColumns = true;
            this.dgvFactors.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvFactors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFactors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFactors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFactors.BackgroundColor = System.Drawing.Color.White;
            this.dgvFactors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFactors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FactorID,
            this.FacMaliCode,
            this.ScaleNumber,
            this.FactorNo,
            this.FactorDate,
            this.FactorTime,
            this.TotalItems,
            this.Naghd,
            this.POS,
            this.Pishrafte});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFactors.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFactors.Location = new System.Drawing.Point(0, 79);
            this.dgvFactors.Margin = new System.Windows.Forms.Padding(4);
            this.dgvFactors.MultiSelect = false;
            this.dgvFactors.Name = "dgvFactors";
            this.dgvFactors.ReadOnly = true;
            this.dgvFactors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvFactors.RowHeadersVisible = false;
            this.dgvFactors.RowTemplate.Height = 25;
            this.dgvFactors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFactors.ShowEditingIcon = false;
            this.dgvFactors.Size = new System.Drawing.Size(733, 454);
            this.dgvFactors.TabIndex = 1014;
            this.dgvFactors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRadinFactor_CellDoubleClick);
            this.dgvFactors.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFactors_CellMouseClick);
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
            // ScaleNumber
            // 
            this.ScaleNumber.DataPropertyName = "ScaleNumber";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ScaleNumber.DefaultCellStyle = dataGridViewCellStyle3;
            this.ScaleNumber.FillWeight = 45F;
            this.ScaleNumber.HeaderText = "شماره ترازو";
            this.ScaleNumber.Name = "ScaleNumber";
            this.ScaleNumber.ReadOnly = true;
            // 
            // FactorNo
            // 
            this.FactorNo.DataPropertyName = "FactorNo";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.FactorNo.FillWeight = 45F;
            this.FactorNo.HeaderText = "شماره فاکتور";
            this.FactorNo.Name = "FactorNo";
            this.FactorNo.ReadOnly = true;
            // 
            // FactorDate
            // 
            this.FactorDate.DataPropertyName = "FactorDate";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.FactorDate.FillWeight = 70F;
            this.FactorDate.HeaderText = "تاریخ فاکتور";
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.ReadOnly = true;
            // 
            // FactorTime
            // 
            this.FactorTime.DataPropertyName = "FactorTime";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FactorTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.FactorTime.FillWeight = 45F;
            this.FactorTime.HeaderText = "ساعت فاکتور";
            this.FactorTime.Name = "FactorTime";
            this.FactorTime.ReadOnly = true;
            // 
            // TotalItems
            // 
            this.TotalItems.DataPropertyName = "TotalItems";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.TotalItems.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotalItems.FillWeight = 45F;
            this.TotalItems.HeaderText = "تعداد اقلام";
            this.TotalItems.Name = "TotalItems";
            this.TotalItems.ReadOnly = true;
            // 
            // Naghd
            // 
            this.Naghd.FillWeight = 25F;
            this.Naghd.HeaderText = "نقد";
            this.Naghd.Image = global::jalneTix.Properties.Resources.naghd_mamuli100;
            this.Naghd.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            this.Naghd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Naghd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // POS
            // 
            this.POS.FillWeight = 25F;
            this.POS.HeaderText = "کارتخوان";
            this.POS.Image = global::jalneTix.Properties.Resources.PosSell100;
            this.POS.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.POS.Name = "POS";
            this.POS.ReadOnly = true;
            // 
            // Pishrafte
            // 
            this.Pishrafte.FillWeight = 25F;
            this.Pishrafte.HeaderText = "پیشرفته";
            this.Pishrafte.Image = global::jalneTix.Properties.Resources.pishrafte31;
            this.Pishrafte.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Pishrafte.Name = "Pishrafte";
            this.Pishrafte.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "نام غرفه ";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new System.Drawing.Point(469, 206);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(162, 27);
            this.txtSearch.TabIndex = 1016;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(411, 519);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 14);
            this.label1.TabIndex = 1018;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = "آی پی  :";
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(12, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(207, 30);
            this.lblStatus.TabIndex = 1026;
            this.lblStatus.Text = "وضعیت اتصال : قطع";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSendToSellFactor
            // 
            this.btnSendToSellFactor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSendToSellFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSendToSellFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSendToSellFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendToSellFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSendToSellFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSendToSellFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSendToSellFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendToSellFactor.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendToSellFactor.ID = ((long)(-1));
            this.btnSendToSellFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendToSellFactor.Location = new System.Drawing.Point(240, 35);
            this.btnSendToSellFactor.Name = "btnSendToSellFactor";
            this.btnSendToSellFactor.Size = new System.Drawing.Size(261, 40);
            this.btnSendToSellFactor.TabIndex = 1017;
            this.btnSendToSellFactor.Text = "ارسال به فاکتور فروشگاهی Enter";
            this.btnSendToSellFactor.UseVisualStyleBackColor = false;
            this.btnSendToSellFactor.Click += new System.EventHandler(this.btnSendToSellFactor_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnRefresh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnRefresh.ID = ((long)(-1));
            this.BtnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnRefresh.Location = new System.Drawing.Point(556, 42);
            this.BtnRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(166, 28);
            this.BtnRefresh.TabIndex = 1027;
            this.BtnRefresh.Text = "رفرش (همگام سازی) ترازو";
            this.BtnRefresh.UseVisualStyleBackColor = false;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // FrmKarinFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 533);
            this.Controls.Add(this.BtnRefresh);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvFactors);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSendToSellFactor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.Name = "FrmKarinFactors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRadinFactors_FormClosing);
            this.Load += new System.EventHandler(this.FrmGetMemoryNumberForRemove_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

       

    }
}
