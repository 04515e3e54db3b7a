/*
 * Gives the first DataGridView found on a form per-user column order, width and visibility, loaded
 * through GridSettingCls and kept in the static GridCollections list. FindAndConfigGrid finds the
 * grid and either rebinds the entry left by a closed form of the same name or creates a new entry.
 * ConfigSettingsOnGrid then loads stored rows or seeds column models from the grid, builds the
 * header context menu and hooks the column and form events. Column events copy the live state into
 * the models and set IsChange. On FormClosed the entry is inserted or updated, then detached from
 * its controls so the next opening reuses it. _IsRiseEvent mutes that tracking while stored
 * settings are being applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using StiDynamicReport;
using View;

namespace Controller.GridSettingControl
{
    //هر فرم یک دیتاگرید مشخص دارد که روی این کلاس پیاده شده
    public static class GridSetting
    {
        /// <summary>
        /// Shared by all forms for the life of the process; an entry outlives its form and is found
        /// again by form name, unless it is removed after a reset.
        /// </summary>
        public static List<GridDetails> GridCollections = null;

        // ایونت ها را بالا نبرد موقع بستن فرم موجود باشد
        private static bool _IsRiseEvent = true;

        static GridSetting() // cnstructore
        {
            GridCollections = new List<GridDetails>();
        }

        public static void FindAndConfigGrid(Form Form)
        {
            try
            {
                // With the customise-columns setting off, the grid is left as designed and no
                // handlers are attached.
                if (jalneTix.Properties.Settings.Default.CustomizeGridColumns == false) return;

                // An entry whose form closed is rebound to the new form and grid instances; its
                // GridData is kept, so ConfigSettingsOnGrid reapplies the cached models instead of
                // querying again.
                var FindGrid = GridCollections.FirstOrDefault(k => k.FormName == Form.Name && k.IsClose == true);
                if (FindGrid != null)
                {
                    DataGridView grid = null;
                    int level = 0;
                    FindGridView(ref grid, ref level, Form.Controls);
                    FindGrid.DataGridView = grid;
                    FindGrid.Form = Form;
                    FindGrid.IsClose = false;
                }
                else
                {
                    DataGridView _grid = null;
                    int level = 0;
                    FindGridView(ref _grid, ref level, Form.Controls);
                    // A form with no grid inside the search depth gets no entry.
                    if (_grid == null) return;
                    // Lets the user drag headers to reorder columns, which raises
                    // ColumnDisplayIndexChanged and so marks the entry changed.
                    _grid.AllowUserToOrderColumns = true;
                    FindGrid = new GridDetails()
                    {
                        DataGridView = _grid,
                        DataGridViewName = _grid.Name,
                        Form = Form,
                        FormName = Form.Name,
                        IsClose = false
                    };
                    GridCollections.Add(FindGrid);
                }
                ConfigSettingsOnGrid(FindGrid);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام شخصی سازی ستون های لیست", ex);
            }
        }

        /// <summary>
        /// Searches depth-first for a DataGridView, checking a collection's direct children before
        /// descending into the children that hold controls. level is passed by ref and never
        /// decremented, so it counts calls rather than depth: only the first two calls recurse. For
        /// example, after the first panel's subtree has been entered, a later panel on the form has
        /// only its own direct children checked.
        /// </summary>
        private static void FindGridView(ref DataGridView dgv, ref int level, Control.ControlCollection controls)
        {
            level += 1;

            List<Control> cntrls = controls.OfType<Control>().ToList();

            // dgv becomes null here when no direct child is a grid; the check inside the loop
            // below stops the search once a nested call has found one.
            dgv = cntrls.FirstOrDefault(p => p is DataGridView) as DataGridView;
            if (dgv != null) return;

            cntrls = (from cntr in cntrls where cntr.Controls.Count > 0 select cntr).ToList();

            if (!(level > 2))
            {
                foreach (Control item in cntrls)
                {
                    if (dgv != null)
                        return;

                    FindGridView(ref dgv, ref level, item.Controls);
                }
            }
        }

        /// <summary>
        /// A null GridData means this form's grid is being set up for the first time in the
        /// process, so the current user's rows are fetched. When rows exist, models are built from
        /// them and applied. When there are none, models are seeded from the grid. When GridData is
        /// already cached, the cached models are reapplied.
        /// </summary>
        public static void ConfigSettingsOnGrid(GridDetails _GridDetails)
        {
            //-----
            // تنظمیات دیتاگرید کل دیتابیس رو میکشد پایین وقتیکه فرم بسته شود دوباره کشیده میشود
            if (_GridDetails.GridData == null)
            {
                _GridDetails.GridData = jalneTix.App_Data.GridSettingCls.GetGridSettingByUser(_GridDetails.FormName, _GridDetails.DataGridViewName, jalneTix.App_Data.AutenticationCls.usercode);

                if (_GridDetails.GridData.Rows.Count != 0)
                {
                    // Every field is parsed from its string form, so a null or malformed value
                    // throws; when called from FindAndConfigGrid the exception is caught there and
                    // shown.
                    _GridDetails.GridViewModels = _GridDetails.GridData.Rows.OfType<DataRow>().Select(p => new GridViewModel
                    {
                        GridSettingCode = long.Parse(p["GridSettingCode"].ToString()),
                        FormName = p["FormName"].ToString(),
                        GridName = p["GridName"].ToString(),
                        UserCode = int.Parse(p["UserCode"].ToString()),
                        ColName = p["ColName"].ToString(),
                        GridColCode = long.Parse(p["GridColCode"].ToString()),
                        Size = int.Parse(p["Size"].ToString()),
                        Visible = bool.Parse(p["Visible"].ToString()),
                        IndexOrder = int.Parse(p["IndexOrder"].ToString())
                    }).ToList();
                    SetSettings(_GridDetails);
                }
                else
                {
                    // IsNew makes FormClosed insert rows instead of updating them. Models are
                    // seeded only from visible columns, with IndexOrder taken from the column's
                    // Index in the collection rather than its DisplayIndex; GridSettingCode,
                    // GridColCode and UserCode stay zero.
                    _GridDetails.IsNew = true;
                    List<DataGridViewColumn> cols = _GridDetails.DataGridView.Columns.OfType<DataGridViewColumn>().Where(p => p.Visible == true).ToList();
                    _GridDetails.GridViewModels = new List<GridViewModel>();
                    var cms = CreateCMS(_GridDetails);
                    foreach (DataGridViewColumn item in cols)
                    {
                        _GridDetails.GridViewModels.Add(
                        new GridViewModel
                        {
                            FormName = _GridDetails.FormName,
                            GridName = _GridDetails.DataGridViewName,
                            IndexOrder = item.Index,
                            Size = item.Width,
                            Visible = item.Visible,
                            ColName = item.Name
                        }
                        );
                        AddItemToCMS(cms, item);
                    }
                    // Assigning CMS runs the GridDetails setter, which sorts the items by
                    // DisplayIndex; GridData has no rows here, so only the separator and the Excel
                    // item are appended.
                    _GridDetails.CMS = cms;
                }
            }
            else SetSettings(_GridDetails);


            // The handlers are static and find their entry from the sender, so one set of methods
            // serves every configured form.
            _GridDetails.Form.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            _GridDetails.DataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnWidthChanged);
            _GridDetails.DataGridView.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(DataGridView_ColumnStateChanged);
            _GridDetails.DataGridView.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(DataGridView_ColumnDisplayIndexChanged);
            _GridDetails.DataGridView.MouseDown += new MouseEventHandler(DataGridView_MouseDown);
            _GridDetails.DataGridView.CellClick += new DataGridViewCellEventHandler(DataGridView_CellClick);
        }

        //-- with long proses Thread
        private static void SetSettings(GridDetails _GridDetails)
        {
            //--- این متد باعث میشود فریز نکند برنامه    
            if (_GridDetails.DataGridView.InvokeRequired) _GridDetails.DataGridView.BeginInvoke(new Action(() => { SetSetting(_GridDetails); }));
            //---
            else SetSetting(_GridDetails);
        }

        /// <summary>
        /// Copies each model's DisplayIndex, Width and Visible onto the visible column with the
        /// same name and adds a menu item for it, in model order. Models whose column is hidden or
        /// absent are skipped and get no menu item. _IsRiseEvent is false meanwhile, so these
        /// assignments do not mark the entry changed.
        /// </summary>
        private static void SetSetting(GridDetails _GridDetails)
        {
            try
            {
                var cms = CreateCMS(_GridDetails);

                _IsRiseEvent = false;
                // Only columns that are currently visible are matched, the same set the models
                // were seeded from.
                List<DataGridViewColumn> Cols = _GridDetails.DataGridView.Columns.OfType<DataGridViewColumn>().Where(p => p.Visible == true).ToList();
                foreach (var VModel in _GridDetails.GridViewModels)
                {
                    var GridCols = Cols.FirstOrDefault(p => p.Name == VModel.ColName);
                    if (GridCols != null)
                    {
                        GridCols.DisplayIndex = VModel.IndexOrder;
                        GridCols.Width = VModel.Size;
                        GridCols.Visible = VModel.Visible;
                        AddItemToCMS(cms, GridCols);
                    }
                }
                _GridDetails.CMS = cms;
                _IsRiseEvent = true;
            }
            catch (Exception)
            {
                // On any failure change tracking is switched back on, and the partly built menu is
                // not assigned.
                _IsRiseEvent = true;
            }
        }
        /// <summary>
        /// Builds one checkable item per column, tagged with the column so the click handler and
        /// the CMS setter can reach it; MergeIndex records the DisplayIndex at creation. Every
        /// column header shares the same menu.
        /// </summary>
        private static void AddItemToCMS(ContextMenuStrip CMS, DataGridViewColumn Col)
        {
            ToolStripMenuItem tsmi = new ToolStripMenuItem(Col.HeaderText.Trim());
            tsmi.Tag = Col;
            tsmi.MergeIndex = Col.DisplayIndex;
            tsmi.Font = new System.Drawing.Font("B Yekan", 9f, System.Drawing.FontStyle.Bold);
            tsmi.Checked = Col.Visible;
            tsmi.Click += new EventHandler(TSMI_Click);
            Col.HeaderCell.ContextMenuStrip = CMS;
            CMS.Items.Add(tsmi);
        }

        /// <summary>
        /// Toggles a column's visibility and reopens the menu so several columns can be toggled in
        /// a row. Unchecking is refused when it would leave no checked item or no visible column.
        /// For example, with two columns where one is already hidden, clicking the remaining
        /// checked item only reshows the menu.
        /// </summary>
        private static void TSMI_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            var Col = tsmi.Tag as DataGridViewColumn;
            // The entry is the first one whose grid has this grid's name.
            var FindGrid = GridCollections.FirstOrDefault(p => p.DataGridViewName == Col.DataGridView.Name);
            if (tsmi.Checked && (FindGrid.CMS.Items.OfType<ToolStripMenuItem>().Count(p => p.Checked) == 1 || Col.DataGridView.Columns.OfType<DataGridViewColumn>().Count(p => p.Visible) == 1))
            {
                FindGrid.CMS.Show();
            }
            else
            {
                tsmi.Checked = !tsmi.Checked;
                // Changing Visible raises ColumnStateChanged, which copies the new state into the
                // model through SetChanges.
                Col.Visible = tsmi.Checked;
                FindGrid.CMS.Show();
            }
        }

        private static ContextMenuStrip CreateCMS(GridDetails _GridDetails)
        {
            ContextMenuStrip cms = null;
            cms = new ContextMenuStrip();
            cms.Name = "CMS";
            return cms;
        }

        /// <summary>
        /// IsReturn is set by the reset item after the stored rows were deleted; dropping the entry
        /// makes the next opening start from the designer layout and insert fresh rows. Otherwise
        /// the entry is inserted if new or updated if changed, then detached from the closed form.
        /// </summary>
        private static void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            var GridSet = GridCollections.FirstOrDefault(p => p.FormName == (sender as Form).Name);
            if (GridSet.IsReturn)
            {
                GridCollections.Remove(GridSet);
            }
            else if (GridSet != null)
            {
                if (GridSet.IsNew)
                {
                    jalneTix.App_Data.GridSettingCls.InsertGridSettings(GridSet);
                }
                else
                    if (GridSet.IsChange)
                    {
                        jalneTix.App_Data.GridSettingCls.UpdateGridSettings(GridSet);
                    }
                SetClosedForm(GridSet);
            }
        }

        /// <summary>
        /// Clears the control references and flags but keeps FormName, GridData and the models, so
        /// FindAndConfigGrid can match and reuse the entry by form name.
        /// </summary>
        private static void SetClosedForm(GridDetails GridSet)
        {
            GridSet.DataGridView = null;
            GridSet.Form = null;
            GridSet.IsClose = true;
            GridSet.IsNew = false;
            GridSet.IsChange = false;
        }

        private static void DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SetChanges(e.Column);
        }

        private static void DataGridView_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Only Visible or Displayed state changes are recorded; other state changes such as
            // selection are ignored.
            if (e.StateChanged == DataGridViewElementStates.Visible || e.StateChanged == DataGridViewElementStates.Displayed) SetChanges(e.Column);
        }

        private static void DataGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SetChanges(e.Column);
        }

        /// <summary>
        /// A cell click closes the column menu; any failure, such as no entry for this grid name,
        /// is swallowed.
        /// </summary>
        private static void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var GridCollections = GridSetting.GridCollections.FirstOrDefault(p => p.DataGridViewName == (sender as DataGridView).Name);
                GridCollections.CMS.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Visibility is always copied into the model, but order and width only while the column is
        /// visible, so a hidden column keeps the position and width it last had when shown.
        /// IsChange is set even when no model matches the column.
        /// </summary>
        private static void SetChanges(DataGridViewColumn Column)
        {
            if (_IsRiseEvent == false) return;
            // Entries are matched by the live grid instance, so each form's grid resolves to its
            // own entry.
            var GridCollections = GridSetting.GridCollections.FirstOrDefault(p => p.DataGridView == Column.DataGridView);
            if (GridCollections != null)
            {
                var Settings = GridCollections.GridViewModels.FirstOrDefault(p => p.ColName == Column.Name);
                if (Settings != null)
                {
                    Settings.Visible = Column.Visible;
                    if (Settings.Visible)
                    {
                        Settings.IndexOrder = Column.DisplayIndex;
                        Settings.Size = Column.Width;
                    }
                }
                GridCollections.IsChange = true;
            }
        }

        private static void DataGridView_MouseDown(object sender, MouseEventArgs e)
        {

        }
    }
    /// <summary>
    /// Ties one form and its grid to the cached database rows, the column models, the header menu
    /// and the lifecycle flags read on FormClosed.
    /// </summary>
    public class GridDetails
    {
        public Form Form { get; set; }
        public string FormName { get; set; }
        public DataGridView DataGridView { get; set; }
        public string DataGridViewName { get; set; }
        /// <summary>
        /// True from close until the same form name is configured again.
        /// </summary>
        public bool IsClose { get; set; }
        /// <summary>
        /// Set once the stored settings are deleted, so the entry is removed on close.
        /// </summary>
        public bool IsReturn { get; set; }
        /// <summary>
        /// No stored rows existed, so closing inserts rows rather than updating them.
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// A column changed while the form was open, so closing updates the stored rows.
        /// </summary>
        public bool IsChange { get; set; }
        public DataTable GridData { get; set; }
        public List<GridViewModel> GridViewModels { get; set; }

        private ContextMenuStrip _CMS = null;
        public ContextMenuStrip CMS
        {
            get
            {
                return _CMS;
            }
            // Reorders the items by their column's current DisplayIndex, then appends a reset item
            // and an Excel export item. This runs when no menu was held before or when the new
            // menu lacks the ExcelReport item; a menu already carrying that item is stored
            // unchanged.
            set
            {
                // IF CMS result null -------------------   
                if (_CMS == null || !(value.Items.OfType<ToolStripMenuItem>().Any(p => p.Name == "ExcelReport")))
                {
                    // Every item must carry a DataGridViewColumn tag here, because the sort reads
                    // DisplayIndex through the cast.
                    List<ToolStripMenuItem> List = value.Items.OfType<ToolStripMenuItem>().OrderBy(p => (p.Tag as DataGridViewColumn).DisplayIndex).ToList();
                    value.Items.Clear();
                    value.Items.AddRange(List.ToArray());
                    ToolStripSeparator toolStripSeparator4 = new ToolStripSeparator();
                    ToolStripMenuItem mnuRendo = new ToolStripMenuItem("بازگشت به حالت اولیه");

                    // GridData must be set before CMS is assigned; the reset item appears only
                    // when this user has stored rows to delete.
                    if (GridData.Rows.Count > 0)
                    {
                        value.Items.Add(toolStripSeparator4);
                        mnuRendo.Name = "Rendo";
                        mnuRendo.Image = jalneTix.Properties.Resources.dialog_ok;
                        mnuRendo.Click += new EventHandler(Rendo_Click);
                        mnuRendo.Font = new System.Drawing.Font("B Yekan", 9f, System.Drawing.FontStyle.Bold);

                        value.Items.Add(mnuRendo);
                    }

                    toolStripSeparator4 = new ToolStripSeparator();
                    value.Items.Add(toolStripSeparator4);

                    // cms out to excel
                    ToolStripMenuItem mnuOutExcel = new ToolStripMenuItem("خروجی در اکسل");
                    mnuOutExcel.Name = "ExcelReport";//name form for if - for show once only
                    mnuOutExcel.Image = jalneTix.Properties.Resources.Excel;
                    mnuOutExcel.Click += new EventHandler(TSMI_Click);
                    mnuOutExcel.Font = new System.Drawing.Font("B Yekan", 9f, System.Drawing.FontStyle.Bold);

                    value.Items.Add(mnuOutExcel);
                }

                _CMS = value;

            }
        }



        /// <summary>
        /// After the user confirms, deletes the stored column rows and the setting row. Both
        /// deletes use the GridSettingCode from the first cached row. IsReturn is then set so the
        /// entry is discarded on close; the open grid keeps its layout until the form is reopened.
        /// </summary>
        private void Rendo_Click(object sender, EventArgs e)
        {
            MyMessageBox.Result Re = MyMessageBox.Show("آیا تغییرات لیست به حالت اول باز گردد؟",
                   @"هشدار", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (Re == MyMessageBox.Result.No) return;

            long GridSettingCode = Convert.ToInt64(GridData.Rows[0]["GridSettingCode"].ToString());

            // The GridCol rows are deleted first, then the GridSetting row that shares their code.
            string Query = "DELETE FROM [dbo].[GridCol]WHERE GridSettingCode = " + GridSettingCode + "\n\n\n";
            Query += "DELETE FROM [dbo].[GridSetting] WHERE GridSettingCode = " + GridSettingCode;

            jalneTix.App_Data.Connection.ExecuteMyQuery(Query, null);
            IsReturn = true;
            MyMessageBox.Show("برای اعمال تغییرات فرم را بسته دوباره باز کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
        }

        //-with cms out to excel
        private void TSMI_Click(object sender, EventArgs e)
        {
            // The report title is "گزارش" followed by the text of a Fill-docked label inside the
            // first top-docked panel that has controls, when the form has one.
            string Title = "گزارش";

            // Game button matn title
            List<Panel> FPanel = Form.Controls.OfType<Panel>().ToList();
            Panel panelTop = Form.Controls.OfType<Panel>().FirstOrDefault(p => p.Dock == DockStyle.Top && p.Controls.Count >= 1);
            if (panelTop != null)
            {
                var label = panelTop.Controls.OfType<Label>().FirstOrDefault(p => p.Dock == DockStyle.Fill);
                if (label != null) Title = Title + " " + label.Text;
            }

            DynamicReport.ShowReport(DataGridView, Title, "TrueVar", "FalseVar");
        }
    }

    /// <summary>
    /// A single column's layout for one user's grid; IndexOrder is applied to the column's
    /// DisplayIndex and Size to its Width.
    /// </summary>
    public class GridViewModel
    {
        public long GridSettingCode { get; set; }
        public string FormName { get; set; }
        public string GridName { get; set; }
        public int UserCode { get; set; }
        public long GridColCode { get; set; }
        public int Size { get; set; }
        public bool Visible { get; set; }
        public int IndexOrder { get; set; }
        public string ColName { get; set; }
    }
}
