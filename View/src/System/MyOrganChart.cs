/*
 * Renders a tree of arbitrary data objects as an organization chart inside the scrolling
 * PanelMain. Setting DataSource runs ShowItems, which walks the object graph by reflection, using
 * the configured property-name paths. It gives every object a MainChartNode whose panel is built
 * from the designer's template controls, then draws connector lines for the whole tree. Add-child,
 * move, edit, delete and context-menu actions set CurrentMovePanel and raise this control's
 * events; the host's handlers call NodeEdited or NodeDeleted back while that field is still set. A
 * mouse wheel on the parent control resizes every node panel and redraws all lines.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;

namespace System
{
    using Controller;

    public partial class MyOrganChart : UserControl
    {
        /// <summary>
        /// Raised by Panel_Click when a node created through the add-child button has been placed;
        /// the event argument carries the new node's ChartNode.
        /// </summary>
        public event NodeActionHandler NewNodeAdded = null;
        /// <summary>
        /// Raised by Panel_Click when an existing node has been dragged to a new spot; its
        /// ChartNode.Location already holds the new "x, y" text.
        /// </summary>
        public event NodeActionHandler NodeLocationChanged = null;
        /// <summary>
        /// Raised by the edit button; the handler should call NodeEdited before returning, because
        /// CurrentMovePanel is cleared right after the event.
        /// </summary>
        public event NodeActionHandler NodeEdit = null;
        /// <summary>
        /// Raised by the delete button; NodeDeleted only works if called from inside this event,
        /// while CurrentMovePanel still points at the node.
        /// </summary>
        public event NodeActionHandler NodeDelete = null;

        object _DataSource = null;
        /// <summary>
        /// Control under the mouse when the context menu opened, captured in CMS_Opening; it may be
        /// a label or button inside a node panel rather than the panel itself.
        /// </summary>
        Control _CmsSource = null;
        /// <summary>
        /// Root of the node tree built by ShowItems; NodeDeleted checks it so the root's delete
        /// button is never shown again.
        /// </summary>
        MainChartNode _MainROOT = null;
        /// <summary>
        /// Chooses which event Panel_Click raises: true after BtnAddChild_Click, false after
        /// MoveAction.
        /// </summary>
        bool _IsNewNode = false;
        /// <summary>
        /// Only stored and returned by IsShowOther; nothing else in this class reads it.
        /// </summary>
        bool _IsShowOther = false;
        /// <summary>
        /// Blinks the panel chosen by ShowNodeForUser every 500 ms until the mouse enters that
        /// panel.
        /// </summary>
        System.Windows.Forms.Timer ForUserT = null;
        /// <summary>
        /// Back color of the blinking panel before blinking started, restored when blinking stops.
        /// </summary>
        Color _BackColor = Color.White;
        MyPanel _PanelSelectShowForUser = null;
        /// <summary>
        /// Label or button last pressed inside a node panel; its Tag is reused as a pressed flag
        /// (true between MouseDown and the first MouseMove or MouseUp).
        /// </summary>
        Control _LastMoveBtn = null;
        /// <summary>
        /// Current zoom step, changed by one per wheel notch and kept between -5 and 10 by
        /// PanelMain_MouseWheel.
        /// </summary>
        int _ZoomDistance = 0;
        /// <summary>
        /// Divisor that turns the root panel's size into the per-step zoom increment.
        /// </summary>
        int _Mesure = 20;
        /// <summary>
        /// Label fonts from the designer, restored when the zoom step returns to the middle range.
        /// </summary>
        Font _DefaultPerson = null;
        Font _DefaultPosition = null;
        Point pLbl1, pLbl2, pLbl3;
        Size sLbl1, sLbl2, sLbl3;
        /// <summary>
        /// Pixels added to or removed from each panel's width and height per zoom step, computed
        /// once in ShowItems.
        /// </summary>
        int _WMesureResult = 0, _HMesureResult = 0;
        /// <summary>
        /// Panel that is being placed or moved, or whose edit, delete or menu action is running.
        /// While it is non-null the context menu is cancelled, and NodeEdited and NodeDeleted act
        /// only on the node it holds.
        /// </summary>
        MyPanel CurrentMovePanel = null;
        /// <summary>
        /// Each display-member string is a colon-separated list of dotted property paths, walked by
        /// reflection from the bound object.
        /// </summary>
        string _PersonDisplayMember = null;
        string _PositionDisplayMember = null;
        string _LocationProperty = null;
        string _ValueMember = null;
        string _ChildListProperty = null;
        /// <summary>
        /// Visibility flags, read only when CreateNewPanel builds a node's buttons.
        /// </summary>
        bool _ShowAddChild = true;
        bool _ShowMove = true;
        bool _ShowEdit = true;
        bool _ShowDelete = true;
        /// <summary>
        /// Empty string switches the feature off; all three are tested against "" rather than null.
        /// </summary>
        string _BoolProperty = "";
        string _BoolValue = "";
        string _BackColorProperty = "";

        public MyOrganChart()
        {
            // The designer's controls stay as fields and serve as templates for Clone; clearing
            // PanelMain removes them from view, so only cloned node panels and lines are shown.
            InitializeComponent();
            this.PanelMain.Controls.Clear();
            //for show for user in the begining
            ForUserT = new System.Windows.Forms.Timer();
            ForUserT.Interval = 500;
            ForUserT.Tick += ForUserT_Tick;

            //for context menu
            this.CMS.Opening += CMS_Opening;
            // A mouse-up on the empty chart area also ends a pending press on a node's label or
            // button.
            this.PanelMain.MouseUp += Ctrl_MouseUp;
            // Zoom listens to the parent's MouseWheel, so it is rewired whenever the control is
            // re-parented.
            this.ParentChanged += MyOrganChart_ParentChanged;

            // Fonts are saved before any zooming changes the cloned labels' fonts.
            _DefaultPerson = this.LblPerosn.Font;
            _DefaultPosition = this.LblPosition.Font;
            pLbl1 = this.LblPosition.Location;
            pLbl2 = this.LblPerosn.Location;
            pLbl3 = this.LblBool.Location;
            sLbl1 = this.LblPosition.Size;
            sLbl2 = this.LblPerosn.Size;
            sLbl3 = this.LblBool.Size;
        }

        #region Properties
        /// <summary>
        /// A null assignment is ignored. Any other value rebuilds the whole chart at once, so the
        /// member, location, child-list and visibility properties must be set before this one.
        /// </summary>
        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                if (value != null)
                {
                    _DataSource = value;
                    ShowItems();
                }
            }
        }

        /// <summary>
        /// For example "Name:Family" puts both property values on the person label, separated by
        /// spaces; "Person.Name" follows a nested object.
        /// </summary>
        public string PersonDisplayMember
        {
            get { return _PersonDisplayMember; }
            set { _PersonDisplayMember = value; }
        }

        public string PositionDisplayMember
        {
            get { return _PositionDisplayMember; }
            set { _PositionDisplayMember = value; }
        }

        /// <summary>
        /// Names a string property holding "x, y"; when null, a property literally named Location
        /// is read instead.
        /// </summary>
        public string LocationProperty
        {
            get { return _LocationProperty; }
            set { _LocationProperty = value; }
        }

        /// <summary>
        /// Property compared, as text, by GetNodeByItem to find a node from a key value.
        /// </summary>
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        /// <summary>
        /// Hides only the add-child button of that node's panel; other nodes are unaffected.
        /// </summary>
        public void SetLastLevel(ChartNode node)
        {
            node.MainChartNode.BtnAddChild.Visible = false;
        }

        /// <summary>
        /// Dotted path to an IEnumerable of child objects; a null result means the object has no
        /// children.
        /// </summary>
        public string ChildListProperty
        {
            get { return _ChildListProperty; }
            set { _ChildListProperty = value; }
        }

        /// <summary>
        /// Changing these after DataSource is set only affects panels created later, such as new
        /// children or the next rebuild.
        /// </summary>
        public bool ShowAddChild
        {
            get { return _ShowAddChild; }
            set { _ShowAddChild = value; }
        }

        public bool ShowMove
        {
            get { return _ShowMove; }
            set { _ShowMove = value; }
        }

        public bool ShowEdit
        {
            get { return _ShowEdit; }
            set { _ShowEdit = value; }
        }

        public bool ShowDelete
        {
            get { return _ShowDelete; }
            set { _ShowDelete = value; }
        }

        public bool IsShowOther
        {
            get { return _IsShowOther; }
            set { _IsShowOther = value; }
        }

        /// <summary>
        /// Name of a bool property whose value is shown on the bool label as one of the two texts
        /// in BoolValue.
        /// </summary>
        public string BoolProperty
        {
            get { return _BoolProperty; }
            set { _BoolProperty = value; }
        }

        /// <summary>
        /// Two texts separated by '/', such as "Active/Inactive"; true shows the first and false
        /// the second, so the string needs a '/' whenever a false value can occur.
        /// </summary>
        public string BoolValue
        {
            get { return _BoolValue; }
            set { _BoolValue = value; }
        }

        /// <summary>
        /// Name of a property returning a Color, copied onto the node panel's background.
        /// </summary>
        public string BackColorProperty
        {
            get { return _BackColorProperty; }
            set { _BackColorProperty = value; }
        }
        #endregion

        /// <summary>
        /// Builds the whole chart from _DataSource: the root node first, then every descendant
        /// depth-first through ShowChilds, then all connector lines. Lines are drawn last because
        /// each one is sized from the final positions of a parent and its children.
        /// </summary>
        void ShowItems()
        {
            this.PanelMain.Controls.Clear();
            // PanelCompLocation is kept in the chart as a fixed marker near the origin;
            // Panel_Click scrolls to it before reading a moved panel's location.
            this.PanelMain.Controls.Add(PanelCompLocation);
            _MainROOT = new MainChartNode();

            CreateNewPanel(_MainROOT);
            _MainROOT.Panel.Tag = _MainROOT;
            // With a 250×80 root panel, 250 / 20 = 12 and 80 / 20 = 4, so each zoom step changes
            // every panel by 12 by 4 pixels (integer division).
            this._WMesureResult = _MainROOT.Panel.Size.Width / _Mesure;
            this._HMesureResult = _MainROOT.Panel.Size.Height / _Mesure;
            _MainROOT.ChartNode.Level = 1;
            _MainROOT.ChartNode.SelectedItem = _DataSource;
            // The root can never be deleted from the chart, so its delete button is always hidden.
            _MainROOT.BtnDelete.Visible = false;

            _MainROOT.ChartNode.MainChartNode = _MainROOT;

            this.PanelMain.Controls.Add(_MainROOT.Panel);
            // GetBackColor and GetIsActive check their own property names, so calling them here
            // with empty names changes nothing.
            GetPositionValue(_MainROOT, _DataSource);
            GetPersonValue(_MainROOT, _DataSource);
            GetPanelLocation(_MainROOT, _DataSource);
            GetBackColor(_MainROOT, _DataSource);
            GetIsActive(_MainROOT, _DataSource);
            object l = GetChildsValue(_DataSource);
            ShowChilds(l, _MainROOT);
            ConfigAllConnetions(_MainROOT);
        }

        /// <summary>
        /// Reads the configured property and casts it to bool, so the property must be of type
        /// bool. Note that both parameters shadow the fields of the same names.
        /// </summary>
        void GetIsActive(MainChartNode _MainROOT, object _DataSource) {
            if (_BoolProperty != "") {
                bool _strBool = (bool)_DataSource.GetType().GetProperty(_BoolProperty).GetValue(_DataSource, null);
                var _list = _BoolValue.Split('/');
                _MainROOT.BoolLabel.Text = _strBool ? _list[0] : _list[1];
            }
        }
        void GetBackColor(MainChartNode _MainROOT, object _DataSource) {
            if (_BackColorProperty != "")
            {
                _MainROOT.Panel.BackColor = (Color)_DataSource.GetType().GetProperty(_BackColorProperty).GetValue(_DataSource, null);
            }
        }

        /// <summary>
        /// Places the node's shadow label 4 pixels left and 4 pixels down from the panel and adds
        /// it to PanelMain on first use only. SendToBack puts it beneath the panels so only its
        /// offset edge shows.
        /// </summary>
        void ShowShadow(MainChartNode Main)
        {
            Main.Shadow.Location = new Point(Main.Panel.Location.X - 4, Main.Panel.Location.Y + 4);

            if (Main.Shadow.Parent == null) this.PanelMain.Controls.Add(Main.Shadow);

            Main.Shadow.SendToBack();
        }

        /// <summary>
        /// Creates one node per item in the child collection and recurses into each item's own
        /// children, so the tree is built depth-first. A null collection ends the recursion for
        /// that branch.
        /// </summary>
        void ShowChilds(object value, MainChartNode ParentMain)
        {
            if (value == null) return;
            // The enumerable is copied to a list before nodes are created.
            var List = (from object p in ((System.Collections.IEnumerable)value)
                        select p).ToList();
            foreach (var item in List)
            {
                var _newM = new MainChartNode();
                _newM.Parent = ParentMain;
                // A node with children cannot be deleted from the chart, so the parent's delete
                // button is hidden as soon as it gets a child.
                ParentMain.BtnDelete.Visible = false;
                ParentMain.Childs.Add(_newM);
                _newM.ChartNode.Parent = ParentMain.ChartNode;
                _newM.ChartNode.MainChartNode = _newM;
                CreateNewPanel(_newM);
                _newM.Panel.Tag = _newM;
                _newM.ChartNode.Level = ParentMain.ChartNode.Level + 1;
                _newM.ChartNode.SelectedItem = item;
                // The location is set before the panel is added to PanelMain.
                GetPanelLocation(_newM, item);
                this.PanelMain.Controls.Add(_newM.Panel);
                GetPositionValue(_newM, item);
                GetPersonValue(_newM, item);
                if (_BackColorProperty != "") GetBackColor(_newM, item);
                if (_BoolProperty != "") GetIsActive(_newM, item);
                ShowChilds(this.GetChildsValue(item), _newM);
            }
        }

        /// <summary>
        /// Scans only panels in PanelMain whose Tag is a MainChartNode, so lines and shadows are
        /// skipped. Each node's SelectedItem is read through ValueMember and compared with
        /// ItemValue as strings, so 5 and "5" match. Returns the first match or null.
        /// </summary>
        public ChartNode GetNodeByItem(object ItemValue)
        {
            var List = (from MyPanel p in this.PanelMain.Controls.OfType<MyPanel>()
                        where p.Tag is MainChartNode
                        select (p.Tag as MainChartNode).ChartNode).ToList();
            return (from ChartNode p in List
                    where p.SelectedItem.GetType()
                                        .GetProperty(_ValueMember)
                                        .GetValue(p.SelectedItem, null).ToString() == ItemValue.ToString()
                    select p).FirstOrDefault();
        }

        /// <summary>
        /// Scrolls the node into view and starts blinking it; the handler added here stops the
        /// blinking the first time the mouse enters the panel.
        /// </summary>
        public void  ShowNodeForUser(ChartNode node){
            this.PanelMain.ScrollControlIntoView(node.MainChartNode.Panel);
            _PanelSelectShowForUser = node.MainChartNode.Panel;
            _PanelSelectShowForUser.MouseEnter += This_MouseEnter;
            _BackColor = _PanelSelectShowForUser.BackColor;
            ForUserT.Start();
        }

        public void SetBackColor(ChartNode Node, Color color)
        {
            Node.MainChartNode.Panel.BackColor = color;
        }

        /// <summary>
        /// Runs only while blinking is active: it detaches itself, stops the timer and restores the
        /// saved color, so the panel never stays gray.
        /// </summary>
        void This_MouseEnter(object sender, EventArgs e)
        {
            if (ForUserT.Enabled)
            {
                _PanelSelectShowForUser.MouseEnter -= This_MouseEnter;
                ForUserT.Stop(); 
                _PanelSelectShowForUser.BackColor = _BackColor;
            }
        }

        /// <summary>
        /// Each 500 ms tick swaps between the saved color and LightGray.
        /// </summary>
        void ForUserT_Tick(object sender, EventArgs e)
        {
            if (_PanelSelectShowForUser.BackColor == _BackColor)
                _PanelSelectShowForUser.BackColor = Color.LightGray;
            else
                _PanelSelectShowForUser.BackColor = _BackColor;
        }

        /// <summary>
        /// Draws connectors for a node, then for each of its children recursively, so every
        /// parent-child group in the tree gets its lines.
        /// </summary>
        void ConfigAllConnetions(MainChartNode Main)
        {
            ConfigConnections(Main);
            foreach (var Child in Main.Childs) {
                ConfigAllConnetions(Child);
            }
        }

        /// <summary>
        /// Builds a node's panel from the template panel and adds cloned labels and buttons to it,
        /// storing each in the MainChartNode. Labels and the panel share the context menu and
        /// Panel_Click, so a click anywhere on a node ends a pending placement. The shadow clone is
        /// not put in the panel; ShowShadow adds it to PanelMain.
        /// </summary>
        void CreateNewPanel(MainChartNode Main)
        {
            var _NewPanel = PanelSimple.Clone();
            var _NewLabel = LblPerosn.Clone();

            _NewLabel.Click += Panel_Click;
            _NewLabel.ContextMenuStrip = this.CMS;
            _NewPanel.Controls.Add(_NewLabel);
            Main.PersonLabel = _NewLabel;

            _NewLabel = LblPosition.Clone();
            _NewLabel.Click += Panel_Click;
            _NewLabel.ContextMenuStrip = this.CMS;
            _NewPanel.Controls.Add(_NewLabel);
            Main.PostitonLabel = _NewLabel;

            _NewLabel = LblBool.Clone();
            _NewLabel.Click += Panel_Click;
            _NewLabel.ContextMenuStrip = this.CMS;
            _NewPanel.Controls.Add(_NewLabel);
            Main.BoolLabel = _NewLabel;

            _NewLabel = this.Shadow.Clone();
            Main.Shadow = _NewLabel;

            var _NewBtn = BtnEdit.Clone();
            _NewBtn.Click += BtnEdit_Click;
            _NewPanel.Controls.Add(_NewBtn);
            // Button visibility comes from the Show* flags at creation time.
            _NewBtn.Visible = _ShowEdit;
            Main.BtnEdit = _NewBtn;

            _NewBtn = BtnAddChild.Clone();
            _NewBtn.Click += BtnAddChild_Click;
            _NewBtn.Visible = _ShowAddChild;
            _NewPanel.Controls.Add(_NewBtn);
            Main.BtnAddChild = _NewBtn;

            _NewBtn = BtnMove.Clone();
            _NewBtn.Click += BtnMove_Click;
            _NewBtn.Visible = _ShowMove;
            _NewPanel.Controls.Add(_NewBtn);
            Main.BtnMove = _NewBtn;

            _NewBtn = BtnDelete.Clone();
            _NewBtn.Click += BtnDelete_Click;
            _NewBtn.Visible = _ShowDelete;
            _NewPanel.Controls.Add(_NewBtn);
            Main.BtnDelete = _NewBtn;

            _NewPanel.Click += Panel_Click;
            _NewPanel.Visible = true;
            Main.Panel = _NewPanel;
            _NewPanel.ContextMenuStrip = this.CMS;
            (from Control p in _NewPanel.Controls.OfType<Control>()
                select p).ToList().ForEach(p =>
                {
                    // Every label and button in the panel gets the press-and-drag handlers, so
                    // dragging from any of them starts a move of the whole panel.
                    p.MouseUp += Ctrl_MouseUp;
                    p.MouseDown += Ctrl_MouseDown;
                    p.MouseMove += Ctrl_MouseMove;
                });
             
            
        }

        /// <summary>
        /// The first mouse move after a press inside a node panel clears the pressed flag and
        /// starts a move, so a click without motion does not move the node. MoveAction takes the
        /// pressed control's parent as the panel.
        /// </summary>
        void Ctrl_MouseMove(object sender, MouseEventArgs e)
        {
            if (_LastMoveBtn != null && Convert.ToBoolean(_LastMoveBtn.Tag) == true) {
                _LastMoveBtn.Tag = false;
                MoveAction(sender);
            }
        }

        /// <summary>
        /// Releasing the mouse before any movement cancels the pending drag.
        /// </summary>
        void Ctrl_MouseUp(object sender, MouseEventArgs e)
        {
            if (_LastMoveBtn != null) {
                _LastMoveBtn.Tag = false;
                _LastMoveBtn = null;
            }
        }

        /// <summary>
        /// Marks the pressed label or button through its Tag; node panels keep their MainChartNode
        /// in Tag, but child controls are free to hold this flag.
        /// </summary>
        void Ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            Control btn = sender as Control;
            btn.Tag = true;
            _LastMoveBtn = btn;
        }

        /// <summary>
        /// Returns every node at the given depth; the root is level 1 and each child is its
        /// parent's level plus one.
        /// </summary>
        public List<ChartNode> GetNodeByLevel(int Level)
        {
            var List = (from MyPanel p in this.PanelMain.Controls.OfType<MyPanel>()
                         where p.Tag is MainChartNode && (p.Tag as MainChartNode).ChartNode.Level == Level
                        select (p.Tag as MainChartNode).ChartNode).ToList();
            return List;
        }

        /// <summary>
        /// Appends one menu item per CustomMenuItem and keeps the CustomMenuItem in the item's Tag;
        /// calling it again adds more items rather than replacing them.
        /// </summary>
        public void SetContextMenuStrip(params CustomMenuItem[] CustomMenuItems)
        {
            foreach (var item in CustomMenuItems)
            {
                ToolStripMenuItem Tsmi = new ToolStripMenuItem();
                Tsmi.Name = "Tsmi";
                Tsmi.Text = item.ItemText;
                Tsmi.Tag = item;
                Tsmi.Click += Tsmi_Click;
                this.CMS.Items.Add(Tsmi);
            }
        }

        /// <summary>
        /// Runs the clicked item's RightItemClicked handler for the node whose panel was
        /// right-clicked.
        /// </summary>
        void Tsmi_Click(object sender, EventArgs e)
        {
            var _selectedItem = sender as ToolStripMenuItem;
            if(_CmsSource == null) return;
            if(_selectedItem.Tag == null) return; 

            NodeActionHandler action = (_selectedItem.Tag as CustomMenuItem).RightItemClicked;

            // The menu may have been opened over a label or button, so the source is walked up
            // through its parents to the node panel whose Tag is a MainChartNode.
            if (!(_CmsSource is MyPanel))
            {
                while (!(_CmsSource is MyPanel)) _CmsSource = _CmsSource.Parent;
            }
            // CurrentMovePanel is set only while the handler runs, so the handler can call
            // NodeEdited or NodeDeleted.
            CurrentMovePanel = _CmsSource as MyPanel;

            if(action != null) action(this, new NodeItemEventArge() { Node = (_CmsSource.Tag as MainChartNode).ChartNode});

            CurrentMovePanel = null;
        }

        /// <summary>
        /// Blocks the menu while a node is being placed or moved; otherwise it records which
        /// control it was opened over for Tsmi_Click.
        /// </summary>
        void CMS_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = CurrentMovePanel != null;
            if(e.Cancel) return;

            _CmsSource = (sender as ContextMenuStrip).SourceControl;
        }

        /// <summary>
        /// Adds an empty child under the clicked node and puts it into placement mode under the
        /// mouse. The parent's lines are removed now because they will be redrawn with the new
        /// child once Panel_Click places it.
        /// </summary>
        void BtnAddChild_Click(object sender, EventArgs e)
        {
            MyPanel _parentOfSender = (sender as Control).Parent as MyPanel;
            var ParentMain = _parentOfSender.Tag as MainChartNode;
            RemoveLines(ParentMain);
            var _newM = new MainChartNode();
            _newM.Parent = ParentMain;
            ParentMain.BtnDelete.Visible = false;
            ParentMain.Childs.Add(_newM);
            _newM.ChartNode.Parent = ParentMain.ChartNode;
            _newM.ChartNode.MainChartNode = _newM;
            CreateNewPanel(_newM);
            _newM.Panel.Tag = _newM;
            _newM.ChartNode.Level = ParentMain.ChartNode.Level + 1;
            CurrentMovePanel = _newM.Panel;
            // The new panel starts 100 pixels below the parent's bottom edge, directly under its
            // left side.
            CurrentMovePanel.Location = new Point(ParentMain.Panel.Location.X, ParentMain.Panel.Location.Y + ParentMain.Panel.Height + 100);
            this.PanelMain.Controls.Add(_newM.Panel);

            ShowShadow(_newM);
            this.CurrentMovePanel.BringToFront();
            _IsNewNode = true;
            // The new node's SelectedItem is still null here; if the NewNodeAdded handler does not
            // set it, Panel_Click leaves these buttons disabled and draws no lines for the node.
            _newM.BtnAddChild.Enabled = false;
            _newM.BtnEdit.Enabled = false;
            _newM.BtnMove.Enabled = false;
            _newM.BtnDelete.Enabled = false;
            SetPanelForMove();
        }

        /// <summary>
        /// Ends placement or moving of CurrentMovePanel; it does nothing when no panel is pending.
        /// It records the position, detaches the follow-the-mouse handlers, raises NewNodeAdded or
        /// NodeLocationChanged, then re-enables the buttons and redraws the node's and its parent's
        /// connectors.
        /// </summary>
        void Panel_Click(object sender, EventArgs e)
        {
            if (CurrentMovePanel != null)
            {
                var OldParent = (CurrentMovePanel.Tag as MainChartNode);
                // The view is scrolled back to the marker near the origin before reading Location,
                // so the stored coordinates do not depend on how far the chart was scrolled.
                PanelMain.ScrollControlIntoView(PanelCompLocation);
                // Stored as "x, y", the same text form GetPanelLocation parses when the chart is
                // rebuilt.
                OldParent.ChartNode.Location = CurrentMovePanel.Location.X + ", " + CurrentMovePanel.Location.Y;
                PanelMain.ScrollControlIntoView(CurrentMovePanel);
                PanelMain.MouseMove -= Control_MouseMove;
                CurrentMovePanel.MouseMove -= Control_MouseMove;
                var controles = (from Label l in CurrentMovePanel.Controls.OfType<Label>() select l).ToList();
                foreach (Control l in controles) l.MouseMove -= Control_MouseMove;

                if (_IsNewNode && NewNodeAdded != null)
                    NewNodeAdded(this, new NodeItemEventArge() { Node = OldParent.ChartNode });
                else if (!_IsNewNode && NodeLocationChanged != null)
                    NodeLocationChanged(this, new NodeItemEventArge() { Node = OldParent.ChartNode });

                if (OldParent.ChartNode.SelectedItem != null)
                {
                    OldParent.BtnAddChild.Enabled = true;
                    OldParent.BtnEdit.Enabled = true;
                    OldParent.BtnMove.Enabled = true;
                    OldParent.BtnDelete.Enabled = true;

                    ConfigConnections(OldParent);
                    if (OldParent.Parent != null) ConfigConnections(OldParent.Parent);
                }

                CurrentMovePanel = null;
                this.PanelMain.Cursor = Cursors.Default;
                PanelMain.Click -= Panel_Click;
            }
        }

        /// <summary>
        /// Draws one node's connectors and records them in Main.Lines so RemoveLines can take them
        /// away. A vertical stub runs from the parent's center down to halfway into the gap above
        /// the topmost child. A horizontal bar at its bottom spans the children's centers, and a
        /// vertical drop runs from the bar to each child. A node without children only gets its
        /// shadow.
        /// </summary>
        void ConfigConnections(MainChartNode Main)
        {
            if (Main.Childs.Count > 0)
            {
                //Create Parent Node's Line
                var LargeYChild = (from MainChartNode p in Main.Childs.ToList()
                                   where p.Panel.Location.Y == Main.Childs.ToList().Min(j => j.Panel.Location.Y)
                                   select p).FirstOrDefault();

                MyPanel PanelParent = PanelLineV.Clone();
                PanelParent.Location = new Point(Main.Panel.Location.X + (Main.Panel.Width / 2),
                                                          Main.Panel.Location.Y + (Main.Panel.Height / 2));


                // Example: parent at Y 50 with height 80 and topmost child at Y 230 gives a gap of
                // 230 - 130 = 100. The stub starts at Y 90 and gets height 40 + 50 = 90, ending at
                // Y 180, midway in the gap.
                int _tmpHeight = LargeYChild.Panel.Location.Y - (Main.Panel.Location.Y + Main.Panel.Height);
                PanelParent.Height = PanelParent.Location.Y + (Main.Panel.Height / 2) + _tmpHeight / 2 - PanelParent.Location.Y;
                PanelParent.Visible = true;

                // Leftmost and rightmost children by X; with one child, or all children at the
                // same X, both are the same node.
                MainChartNode item1 = (from MainChartNode p in Main.Childs.ToList()
                                       where p.Panel.Location.X == Main.Childs.ToList().Min(j => j.Panel.Location.X)
                                       select p).FirstOrDefault();

                MainChartNode item2 = (from MainChartNode p in Main.Childs.ToList()
                                       where p.Panel.Location.X == Main.Childs.ToList().Max(j => j.Panel.Location.X)
                                       select p).FirstOrDefault();

                var PanelH = PanelLineH.Clone();
                PanelH.Visible = true;

                // The bar's placement depends on whether the stub's X falls between the leftmost
                // child's left edge and the rightmost child's right edge.
                if (PanelParent.Location.X >= item1.Panel.Location.X && (PanelParent.Location.X <= (item2.Panel.Location.X + item2.Panel.Width)))
                {
                    // The bar sits at the bottom of the stub, its own height above the stub's end,
                    // so the two lines meet.
                    PanelH.Location = new Point(item1.Panel.Location.X + item1.Panel.Width / 2, PanelParent.Location.Y + PanelParent.Height - PanelH.Height);

                    if (item1.Equals(item2))
                    {
                        // One child: the bar spans from the stub to the child's center. Example:
                        // stub at X 300, child at X 250 and width 250, so its center is 375; the
                        // width is 75, and because 300 < 375 the bar starts at 300.
                        PanelH.Width = Math.Abs(item1.Panel.Location.X + item1.Panel.Width / 2 - PanelParent.Location.X);

                        if (PanelParent.Location.X < item1.Panel.Location.X + item1.Panel.Width / 2)
                            PanelH.Location = new Point(PanelParent.Location.X, PanelParent.Location.Y + PanelParent.Height - PanelH.Height);
                    }                  
                    else
                    {
                        // These branches pick the width by whether the stub lies over the leftmost
                        // or the rightmost child and on which side of that child's center. When it
                        // lies over neither, the bar spans exactly from the leftmost center to the
                        // rightmost center, e.g. 775 - 375 = 400.
                        if (PanelParent.Location.X >= item1.Panel.Location.X && PanelParent.Location.X <= item1.Panel.Location.X + item1.Panel.Width && (item1.Panel.Location.X + (item1.Panel.Width / 2)) >= PanelParent.Location.X)
                        {
                            PanelH.Width = Math.Abs(item2.Panel.Location.X + item2.Panel.Width / 2 - PanelParent.Location.X);
                        }
                        else if (PanelParent.Location.X >= item1.Panel.Location.X && PanelParent.Location.X <= item1.Panel.Location.X + item1.Panel.Width && (item1.Panel.Location.X + (item1.Panel.Width / 2)) < PanelParent.Location.X)
                        {
                            PanelH.Width = Math.Abs(item1.Panel.Location.X + item1.Panel.Width / 2 - (item2.Panel.Location.X + item2.Panel.Width / 2));
                        }
                        else if (PanelParent.Location.X >= item2.Panel.Location.X && PanelParent.Location.X <= item2.Panel.Location.X + item2.Panel.Width && (item2.Panel.Location.X + (item2.Panel.Width / 2)) >= PanelParent.Location.X)
                        {
                            PanelH.Width = Math.Abs(item1.Panel.Location.X + item1.Panel.Width / 2 - (item2.Panel.Location.X + item2.Panel.Width / 2));
                        }
                        else if (PanelParent.Location.X >= item2.Panel.Location.X && PanelParent.Location.X <= item2.Panel.Location.X + item2.Panel.Width && (item2.Panel.Location.X + (item2.Panel.Width / 2)) < PanelParent.Location.X)
                        {
                            PanelH.Width = Math.Abs(item1.Panel.Location.X + item1.Panel.Width / 2 - PanelParent.Location.X);
                        }
                        else
                            PanelH.Width = (item2.Panel.Location.X + item2.Panel.Width / 2) - (item1.Panel.Location.X + item1.Panel.Width / 2);
                    }                  
                }
                else
                {
                    // Stub right of every child: the bar runs from the leftmost center to the
                    // stub. Stub left of every child: it runs from the stub to the rightmost
                    // center.
                    if (PanelParent.Location.X > item2.Panel.Location.X)
                    {
                        PanelH.Location = new Point(item1.Panel.Location.X + item1.Panel.Width / 2, PanelParent.Location.Y + PanelParent.Height - PanelH.Height);
                        PanelH.Width = PanelParent.Location.X - (item1.Panel.Location.X + item1.Panel.Width / 2);
                    }
                    else if (PanelParent.Location.X < item1.Panel.Location.X)
                    {
                        PanelH.Location = new Point(PanelParent.Location.X, PanelParent.Location.Y + PanelParent.Height - PanelH.Height);
                        PanelH.Width = (item2.Panel.Location.X + item2.Panel.Width / 2) - PanelParent.Location.X;
                    }
                }
              

                // Each SendToBack puts that control under everything else, so lines and then the
                // shadow end up beneath the node panels.
                PanelMain.Controls.Add(PanelParent);
                Main.Lines.Add(PanelParent);
                PanelMain.Controls.Add(PanelH);
                Main.Lines.Add(PanelH);
                PanelH.SendToBack();
                PanelParent.SendToBack();

                ShowShadow(Main);

                foreach (var item in Main.Childs)
                {
                    PanelParent = PanelLineV.Clone();
                    PanelParent.Visible = true;
                    PanelParent.Location = new Point(item.Panel.Location.X + (item.Panel.Width / 2), PanelH.Location.Y);
                    // Each drop runs from the bar to the child's top edge plus 10 pixels, so it
                    // tucks under the panel; with the bar at Y 177 and the child at Y 230 the
                    // height is 63.
                    PanelParent.Height = item.Panel.Location.Y - PanelH.Location.Y + 10;
                    PanelMain.Controls.Add(PanelParent);
                    PanelParent.SendToBack();
                    Main.Lines.Add(PanelParent);
                }
            }
            else ShowShadow(Main);
        }

        /// <summary>
        /// CurrentMovePanel marks the node only for the duration of the NodeEdit call, which is
        /// when the host can call NodeEdited.
        /// </summary>
        void BtnEdit_Click(object sender, EventArgs e)
        {
            CurrentMovePanel = (sender as Control).Parent as MyPanel;
            if(NodeEdit != null)
                NodeEdit(this, new NodeItemEventArge() { Node = (CurrentMovePanel.Tag as MainChartNode).ChartNode } );
            CurrentMovePanel = null;
        }

        /// <summary>
        /// Same pattern as edit: NodeDeleted must be called from inside the NodeDelete handler.
        /// </summary>
        void BtnDelete_Click(object sender, EventArgs e)
        {
            CurrentMovePanel = (sender as Control).Parent as MyPanel;
            if (NodeDelete != null)
                NodeDelete(this, new NodeItemEventArge() { Node = (CurrentMovePanel.Tag as MainChartNode).ChartNode });
            CurrentMovePanel = null;
        }

        void BtnMove_Click(object sender, EventArgs e)
        {
            MoveAction(sender);
        }

        /// <summary>
        /// Starts moving the panel that contains the sender. The node's own connectors and its
        /// parent's are removed because both depend on this panel's position; they are redrawn by
        /// Panel_Click. The buttons stay disabled until then.
        /// </summary>
        void MoveAction(object sender){
            var Panel = sender as Control;
            CurrentMovePanel = Panel.Parent as MyPanel;
            _IsNewNode = false;
            var OldParent = (CurrentMovePanel.Tag as MainChartNode);
            RemoveLines(OldParent);
            RemoveLines(OldParent.Parent);
            OldParent.BtnAddChild.Enabled = false;
            OldParent.BtnEdit.Enabled = false;
            OldParent.BtnMove.Enabled = false;
            OldParent.BtnDelete.Enabled = false;
            SetPanelForMove();
        }

        /// <summary>
        /// Removes and disposes every recorded line of the node and starts a new empty list. Null
        /// is accepted so the root's missing parent can be passed in.
        /// </summary>
        void RemoveLines(MainChartNode Main)
        {
            if (Main == null) return;

            foreach (var v in Main.Lines) {
                this.PanelMain.Controls.Remove(v);
                v.Dispose();
            }
            GC.SuppressFinalize(Main.Lines);
            Main.Lines = new List<MyPanel>();
        }

        /// <summary>
        /// Moves the mouse pointer to the panel's center in screen coordinates and makes the panel
        /// follow later moves. Moves are tracked on PanelMain, the panel and its labels, so the
        /// pointer stays tracked while over the dragged panel. The next click on PanelMain ends the
        /// move.
        /// </summary>
        void SetPanelForMove()
        {
            this.Cursor = new Cursor(Cursor.Current.Handle);
            var p = this.PointToScreen(new Point(0, 0));
            Cursor.Position = new Point(p.X + CurrentMovePanel.Location.X + CurrentMovePanel.Width / 2, p.Y + CurrentMovePanel.Location.Y + CurrentMovePanel.Height / 2);
            PanelMain.MouseMove += Control_MouseMove;
            CurrentMovePanel.MouseMove += Control_MouseMove;
            PanelMain.Click += Panel_Click;
            var controles = (from Label l in CurrentMovePanel.Controls.OfType<Label>() select l).ToList();
            foreach (Control l in controles) l.MouseMove += Control_MouseMove;
        }

        /// <summary>
        /// Drags CurrentMovePanel so it is centered under the pointer, limited so it stays below
        /// its parent and above its children.
        /// </summary>
        void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (CurrentMovePanel == null) return;

            var Main = CurrentMovePanel.Tag as MainChartNode;
            var p = PanelMain.PointToScreen(new Point(0, 0));
            // The limits apply only once the panel's Y is at least its own height. Example: parent
            // bottom at screen Y 300 and panel height 80 stops the move while the pointer Y is 380
            // or less, leaving at least a 40-pixel gap above the panel's top.
            if (CurrentMovePanel.Location.Y >= CurrentMovePanel.Height)
                if(Main.Parent != null && Cursor.Position.Y - Main.Panel.Height <= p.Y + Main.Parent.Panel.Location.Y + Main.Parent.Panel.Height)
                    return;
                
           
            if (Main.Childs.Count > 0 && CurrentMovePanel.Location.Y >= CurrentMovePanel.Height) {
                var LargeYChild = (from MainChartNode j in Main.Childs
                                   where j.Panel.Location.Y == Main.Childs.Min(n => n.Panel.Location.Y)
                                   select j).FirstOrDefault();
                // Likewise the pointer must stay more than one panel height above the topmost
                // child, which keeps half a panel height between this panel's bottom and that
                // child.
                if (Cursor.Position.Y + Main.Panel.Height >= p.Y + LargeYChild.Panel.Location.Y) 
                        return;                                               
            }
                       
                    

            var l = this.PointToScreen(new Point(0, 0));
            CurrentMovePanel.Location = new Point(Cursor.Position.X - l.X - CurrentMovePanel.Width / 2, Cursor.Position.Y - l.Y - CurrentMovePanel.Height / 2);
            // The shadow keeps its 4-pixel offset while dragging.
            Main.Shadow.Location = new Point(CurrentMovePanel.Location.X - 4, CurrentMovePanel.Location.Y + 4);
       
            // Near an edge the view scrolls to the panel, and the 300 ms sleep blocks the UI
            // thread, which slows how fast the view scrolls while dragging.
            if ((CurrentMovePanel.Location.X + CurrentMovePanel.Width / 2) + 10 >= PanelMain.Width || CurrentMovePanel.Location.X <= -(CurrentMovePanel.Width / 2 - 10))
            {
                PanelMain.ScrollControlIntoView(CurrentMovePanel);
                Thread.Sleep(300);
            }
            if ((CurrentMovePanel.Location.Y + CurrentMovePanel.Height / 2) + 10 >= PanelMain.Height || CurrentMovePanel.Location.Y <= -(CurrentMovePanel.Height / 2 - 10))
            {
                PanelMain.ScrollControlIntoView(CurrentMovePanel);
                Thread.Sleep(300);
            }
        }

        //Get Values From Object
        void GetPanelLocation(MainChartNode Main, object Data)
        {
            // Any failure, such as a missing property, a null value, non-numeric text or text
            // without a comma, leaves the panel at (0, 0).
            try
            {
                if (_LocationProperty != null)
                {
                    var p = (Data.GetType().GetProperty(_LocationProperty).GetValue(Data, null) as string).Split(',');
                    Main.Panel.Location = new Point(Convert.ToInt32(p[0].Trim()), Convert.ToInt32(p[1].Trim()));
                }
                else
                {
                    var p = (Data.GetType().GetProperty("Location").GetValue(Data, null) as string).Split(',');
                    Main.Panel.Location = new Point(Convert.ToInt32(p[0].Trim()), Convert.ToInt32(p[1].Trim()));
                }
            }
            catch (Exception e)
            {
                Main.Panel.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// For each colon-separated path, walks properties from Data and appends the final value's
        /// text plus a space. A missing name or a null stops the walk, and the object reached so
        /// far is appended; a null gives an empty string. Example: "Name:Family" yields "value1
        /// value2 ".
        /// </summary>
        void GetPersonValue(MainChartNode Main, object Data)
        {
            string _Person = "";
            if (_PersonDisplayMember != null)
            {
                var Ps = _PersonDisplayMember.Split(':');
                foreach (var prop in Ps)
                {
                    var Memb = prop.Split('.');
                    object dt = Data;
                    foreach (var item in Memb)
                    {
                        if (dt == null || !dt.GetType().GetProperties().Any(p => p.Name == item))
                        {
                            break;
                        }
                        dt = dt.GetType().GetProperty(item).GetValue(dt, null);
                    }
                    _Person += Convert.ToString(dt) + " ";
                }
            }
            Main.PersonLabel.Text = _Person;
        }

        /// <summary>
        /// Same path walk as GetPersonValue, writing to the position label.
        /// </summary>
        void GetPositionValue(MainChartNode Main, object Data)
        {
            string _Position = "";
            if (_PositionDisplayMember != null)
            {
                var Ps = _PositionDisplayMember.Split(':');
                foreach (var prop in Ps)
                {
                    var Memb = prop.Split('.');
                    object dt = Data;
                    foreach (var item in Memb)
                    {
                        if (dt == null || !dt.GetType().GetProperties().Any(p => p.Name == item))
                        {
                            break;
                        }
                        dt = dt.GetType().GetProperty(item).GetValue(dt, null);
                    }
                    _Position += Convert.ToString(dt) + " ";
                }
            }
            Main.PostitonLabel.Text = _Position;
        }

        /// <summary>
        /// Walks the colon-separated paths like the display members, but resets dt for each path
        /// and returns only the last path's result. A missing property stops the walk at the object
        /// reached so far.
        /// </summary>
        object GetChildsValue(object Data)
        {
            object dt = null;
            if (_ChildListProperty != null)
            {
                var Ps = _ChildListProperty.Split(':');
                foreach (var prop in Ps)
                {
                    var Memb = prop.Split('.');
                    dt = Data;
                    foreach (var item in Memb)
                    {
                        if (!dt.GetType().GetProperties().Any(p => p.Name == item))
                        {
                            break;
                        }
                        dt = dt.GetType().GetProperty(item).GetValue(dt, null);
                    }
                }
            }
            return dt;
        }

        //From OutSide
        public void NodeEdited(ChartNode Node)
        {
            // Acts only while CurrentMovePanel is set, i.e. from inside NodeEdit or a menu
            // handler, and only for that exact node; labels, color and bool text are re-read from
            // its SelectedItem.
            if (CurrentMovePanel == null) return;
            var Main = CurrentMovePanel.Tag as MainChartNode;
            if (Main.ChartNode.Equals(Node))
            {
                GetPositionValue(Main, Node.SelectedItem);
                GetPersonValue(Main, Node.SelectedItem);
                GetBackColor(Main, Node.SelectedItem);
                if (_BackColorProperty != "") GetBackColor(Main, Node.SelectedItem);
                if (_BoolProperty != "") GetIsActive(Main, Node.SelectedItem);
            }
        }

        /// <summary>
        /// Removes the node's panel and shadow and redraws the parent's connectors without this
        /// child. If the parent is left with no children and is not the root, its delete button is
        /// shown again.
        /// </summary>
        public void NodeDeleted(ChartNode Node)
        {
            if (CurrentMovePanel == null) return;
            var Main = CurrentMovePanel.Tag as MainChartNode;
            if (Main.ChartNode.Equals(Node))
            {
                RemoveLines(Main.Parent);
                if (Main.Parent != null)
                {
                    Main.Parent.Childs.Remove(Main);                    
                    if (Main.Parent.Childs.Count == 0 && !Main.Parent.Equals(_MainROOT)) 
                        Main.Parent.BtnDelete.Visible = true;                   
                    ConfigConnections(Main.Parent);
                }

                this.PanelMain.Controls.Remove(Main.Panel);
                this.PanelMain.Controls.Remove(Main.Shadow);
                GC.SuppressFinalize(Main.Panel);
                GC.SuppressFinalize(Main.Shadow);
                GC.SuppressFinalize(Main.ChartNode);
                GC.SuppressFinalize(Main);
            }
        }

        private void PanelMain_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch moves one step; growing stops at step 10 and shrinking at -5.
            int Sign = (e.Delta > 0) ? 1 : -1;
            if (_ZoomDistance <= -5 && Sign == -1) return;
            if (_ZoomDistance >= 10 && Sign == 1) return;

            var List = (from MyPanel p in this.PanelMain.Controls.OfType<MyPanel>()
                        where p.Tag != null && p.Tag is MainChartNode
                        select (p.Tag as MainChartNode)).ToList();
            if (List.Count == 0) return;
            // Every panel gets the first panel's size plus or minus one step, e.g. 250×80 becomes
            // 262×84. The panel and shadow move by half a step the other way (6 and 2 pixels), so
            // each panel grows around its center.
            Size _NewSize = new Size(List[0].Panel.Size.Width + Sign * _WMesureResult, List[0].Panel.Size.Height + Sign * _HMesureResult);
            // Label heights come from a third of the panel height before resizing, e.g. 80 / 3 =
            // 26 for the position label.
            int _LblSize = List[0].Panel.Height / 3;
            // All lines are removed before any panel changes and redrawn after all have changed,
            // because each connector depends on several panels.
            List.ForEach(p => { RemoveLines(p); });
            List.ForEach(p =>
            {
                //لحظ تنظیمات 
                p.Shadow.Size = p.Panel.Size = _NewSize;
                p.Shadow.Location = new Point(p.Shadow.Location.X + -1 * Sign * (_WMesureResult / 2), p.Shadow.Location.Y + -1 * Sign * (_HMesureResult / 2));
                p.Panel.Location = new Point(p.Panel.Location.X + -1 * Sign * (_WMesureResult / 2), p.Panel.Location.Y + -1 * Sign * (_HMesureResult / 2));

                // Fonts grow or shrink one point per step only at the outer steps; in the middle
                // range the designer fonts are restored.
                if (_ZoomDistance <= -3 || _ZoomDistance >= 5)
                {
                    p.PostitonLabel.Font = new Font("B Yekan", p.PostitonLabel.Font.Size + Sign, FontStyle.Bold, GraphicsUnit.Point, 178);
                    p.PersonLabel.Font = new Font("B Yekan", p.PersonLabel.Font.Size + Sign, FontStyle.Bold, GraphicsUnit.Point, 178);
                    p.BoolLabel.Font = new Font("B Yekan", p.BoolLabel.Font.Size + Sign, FontStyle.Bold, GraphicsUnit.Point, 178);
                }
                else
                {
                    p.PostitonLabel.Font = _DefaultPosition;
                    p.PersonLabel.Font = p.BoolLabel.Font = _DefaultPerson;
                }

                p.PostitonLabel.Height = _LblSize;
                p.PersonLabel.Height = _LblSize - 3;
                p.PersonLabel.Location = new Point(p.PersonLabel.Location.X, p.PostitonLabel.Height + 6);
                p.BoolLabel.Height = _LblSize - 5;
                p.BoolLabel.Location = new Point(p.BoolLabel.Location.X, p.PostitonLabel.Height + p.PersonLabel.Height + 6);
            });
            List.ForEach(p => { ConfigConnections(p); });
            if (_ZoomDistance == -5 && Sign == 1) { 
                _ZoomDistance = -4; 
            } else _ZoomDistance += Sign;
        }   

        /// <summary>
        /// Removing the handler before adding it keeps a single subscription when the control is
        /// re-parented to the same parent.
        /// </summary>
        void MyOrganChart_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null) return;
            this.Parent.MouseWheel -= PanelMain_MouseWheel;
            this.Parent.MouseWheel += PanelMain_MouseWheel;
        }
    }
}
