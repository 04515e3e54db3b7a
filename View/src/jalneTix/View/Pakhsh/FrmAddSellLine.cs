/*
 * Creates a new sales line or edits an existing one as a tree of SellNode objects drawn by an
 * organisation-chart control. Load either makes an empty root or reads the line's rows and builds
 * the tree, where each level-2 node may hold level-3 children. Chart events and context-menu
 * actions change the tree and the flat _SellNodes list, and the two must stay in step because
 * lookups and validation read the flat list. SaveAction checks the tree and passes the root to
 * PakhshSellLineCls.InsertOrUpDateLine, then closes through FrmClosing, which asks before dropping
 * unsaved work.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static Controller.Enums;
using jalneTix.App_Data;
using View;
using View.Personnel;

#endregion

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// Dialog that holds the line being edited in _Root (the tree) and _SellNodes (every node, root
    /// first).
    /// </summary>
    public class FrmAddSellLine : Form
    {
        /// <summary>
        /// A LineCode of -1 means a new line, and any other value loads that line in
        /// FrmShowSellLine_Load.
        /// </summary>
        public FrmAddSellLine(int LineCode = -1)
        {
            InitializeComponent();

            _LineCode = LineCode;

            // Created here so the context-menu handlers and Load can both add to and read the same
            // list.
            _SellNodes = new List<SellNode>();

            // The active checkbox is shown only when editing, and a new line is always saved as
            // active.
            CbIsActiveLine.Visible = LineCode != -1;
            if (!CbIsActiveLine.Visible)
                CbIsActiveLine.Checked = true;

            // Each menu item receives the clicked chart node in its handler and reads the SellNode
            // bound to it through SelectedItem.
            MyOrganChart.SetContextMenuStrip(new CustomMenuItem
                                                 {
                                                     ItemText = "اطلاعات مویرگی",
                                                     RightItemClicked = PakhshInfo
                                                 },
                                             new CustomMenuItem
                                                 {
                                                     ItemText = "فعال/غیرفعال",
                                                     RightItemClicked = ActiveAction
                                                 },
                                             new CustomMenuItem
                                                 {
                                                     ItemText = "ویرایش اطلاعات",
                                                     RightItemClicked = EditPersonnel
                                                 },
                                             new CustomMenuItem
                                                 {
                                                     ItemText = "کارکرد",
                                                     RightItemClicked = TotalFactor
                                                 });
        }

        /// <summary>
        /// Opens the work summary for the node's person, with the report type chosen from the node
        /// level, and does nothing for a node that has no person chosen (PersonnelCode -1).
        /// </summary>
        private void TotalFactor(object sender, NodeItemEventArge e)
        {
            var SellNode = e.Node.SelectedItem as SellNode;
            if (SellNode.PersonnelCode == -1) return;
            // Node level maps to report type: 1 is CEO, 2 is SarParast, anything else is
            // Bazaryab.
            var psn =
                new FrmSellSummery(
                    (SellNode.NodeLevel == 1
                         ? PakhshType.CEO
                         : SellNode.NodeLevel == 2 ? PakhshType.SarParast : PakhshType.Bazaryab),
                    SellNode.PersonnelCode);
            psn.ShowDialog();
        }

        /// <summary>
        /// After the personnel form closes, the name is read back from the database, so a rename
        /// made in that form shows on the chart.
        /// </summary>
        private void EditPersonnel(object sender, NodeItemEventArge e)
        {
            var sellnode = e.Node.SelectedItem as SellNode;
            if (sellnode.PersonnelCode == -1) return;
            var frm = new FrmPersonnel(sellnode.PersonnelCode, true);
            frm.ShowDialog();
            // Reads row 0 of the result, so the personnel record must still exist after the edit
            // form closes.
            var dt = PersonnelCls.ShowPersonnelByCode(sellnode.PersonnelCode);
            sellnode.PersonnelName = dt.Rows[0]["LNameFName"].ToString();
            MyOrganChart.NodeEdited(e.Node);
            // IsChanged makes FrmClosing ask before the form is closed without saving.
            sellnode.IsChanged = true;
        }

        /// <summary>
        /// Toggles a node between active and inactive. An active level-1 node is refused, but an
        /// inactive one can still be switched back on.
        /// </summary>
        private void ActiveAction(object sender, NodeItemEventArge e)
        {
            var tselectedItem = e.Node.SelectedItem as SellNode;
            if (tselectedItem.NodeLevel == 1 && tselectedItem.IsActiveNode)
            {
                MyMessageBox.Show("امکان غیر فعال کردن مدیر فروش وجود ندارد\nدر صورت نیاز خط فروش را غیر فعال کنید",
                                  "هشدار", MyMessageBox.Icon.Warning);
            }
            else
            {
                tselectedItem.IsActiveNode = !tselectedItem.IsActiveNode;
                // After a toggle, active nodes get WhiteSmoke and inactive ones ControlLight,
                // whereas nodes loaded from the database start as White.
                tselectedItem.BackColor = tselectedItem.IsActiveNode
                                              ? Color.WhiteSmoke
                                              : SystemColors.ControlLight;
                MyOrganChart.NodeEdited(e.Node);
                tselectedItem.IsChanged = true;
            }
        }

        /// <summary>
        /// Opens FrmEditPosition for an active node that has a person, passing the node and its
        /// direct children.
        /// </summary>
        private void PakhshInfo(object sender, NodeItemEventArge e)
        {
            var Sn = e.Node.SelectedItem as SellNode;
            if (Sn.PersonnelCode == -1) return;
            if (!Sn.IsActiveNode)
            {
                MyMessageBox.Show(PakhshCommon.GetPositionName(Sn.NodeLevel) + " غیرفعال است", "هشدار",
                                  MyMessageBox.Icon.Warning);
                return;
            }
            // Children are found in the flat list by ParrentLineNodeCode rather than through
            // ChildSellNodes, so both links must agree.
            var frm = new FrmEditPosition(Sn, _SellNodes.Where(p => p.ParrentLineNodeCode == Sn.LineNodeCode).ToList());
            frm.ShowDialog();
        }

        /// <summary>
        /// F3 saves and Escape tries to close. Returning true stops the key from reaching the
        /// focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                SaveAction();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                FrmClosing();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns false only when the user answers No, and in that case the form stays open.
        /// </summary>
        private bool FrmClosing()
        {
            if (!_IsSave)
            {
                // A new line counts as changed once it holds more than the root. An existing line
                // counts as changed when its node count differs from CountNode taken at load or
                // when any node has IsChanged. For example, a new line still holding only the root
                // closes without a question.
                if ((_LineCode == -1 && _SellNodes.Count > 1) ||
                    (_LineCode != -1 && (_SellNodes.Count != CountNode || _SellNodes.Any(p => p.IsChanged))))
                {
                    MyMessageBox.Result res = MyMessageBox.Show("تغییرات ذخیره نشده است\n آیا فرم بسته شود؟", "سوال",
                                                                MyMessageBox.Icon.Question,
                                                                MyMessageBox.MessageType.YesNo);
                    if (res == MyMessageBox.Result.No) return false;
                }
            }
            // The flag is set before Close so FrmAddSellLine_FormClosing does not run this check a
            // second time.
            _IsNonFormClose = true;
            Close();
            return true;
        }

        /// <summary>
        /// Builds _Root and _SellNodes, then binds the root to the chart.
        /// </summary>
        private void FrmShowSellLine_Load(object sender, EventArgs e)
        {
            UISettings();
            if (_LineCode == -1)
            {
                CbIsActiveLine.Checked = true;
                CbIsActiveLine.Visible = false;
                // A new line starts with a root placeholder that has no person. SaveAction refuses
                // to save until a person is chosen through NodeEdit.
                _Root = new SellNode {PersonnelTypeCode = 16, PositionName = "مدیر فروش"};
                _SellNodes.Add(_Root);
            }
            else
            {
                // The first row is taken as the root, and the remaining rows are its descendants.
                DataTable dt = PakhshSellLineCls.GetLineByCode(_LineCode);
                DataRow Row = dt.Rows[0];
                txtLineName.Text = Row["LineName"].ToString();
                CbIsActiveLine.Checked = Convert.ToBoolean(Row["IsActiveLine"].ToString());
                // On Windows 10 the percentages are parsed with the invariant culture, and
                // otherwise with the current culture.
                _Root = new SellNode
                            {
                                LineNodeCode = Convert.ToInt32(Row["LineNodeCode"].ToString()),
                                LineCode = Convert.ToInt32(Row["SellLineCode"].ToString()),
                                Location = Row["Location"].ToString(),
                                NodeLevel = Convert.ToInt32(Row["NodeLevel"].ToString()),
                                PersonnelCode = Convert.ToInt32(Row["PersonnelCode"]),
                                PersonnelName = Row["LNameFName"].ToString(),
                                PersonnelTypeCode = Convert.ToInt32(Row["PersonnelTypeCode"]),
                                ChildSellNodes = new List<SellNode>(),
                                PositionName = Row["PositionName"].ToString(),
                                IsActiveNode = Convert.ToBoolean(Row["IsActiveNode"].ToString()),
                                ParrentPercent = AutenticationCls.IsWin10
                                                     ? Convert.ToSingle(Row["ParrentPercent"].ToString(),
                                                                        CultureInfo.InvariantCulture)
                                                     : Convert.ToSingle(Row["ParrentPercent"].ToString()),
                                OwnPercent = AutenticationCls.IsWin10
                                                 ? Convert.ToSingle(Row["OwnPercent"].ToString(),
                                                                    CultureInfo.InvariantCulture)
                                                 : Convert.ToSingle(Row["OwnPercent"].ToString()),
                                ParrentLineNodeCode = Convert.ToInt32(Row["ParrentLineNodeCode"].ToString()),
                                FromDb = true,
                                BackColor = Convert.ToBoolean(Row["IsActiveNode"].ToString())
                                                ? Color.White
                                                : SystemColors.ControlLight
                            };
                // The rows after the root are kept in a field so that SetChildNodes can search
                // them for each parent's children.
                _DataRow = dt.Rows.OfType<DataRow>().Skip(1).ToList();
                _SellNodes.Add(_Root);
                // Direct children of the root are the rows whose ParrentLineNodeCode text equals
                // the root's LineNodeCode text.
                var reows = _DataRow.Where(p => p["ParrentLineNodeCode"].ToString() == Row["LineNodeCode"].ToString()).
                    ToList();
                if (reows.Count > 0)
                    SetChildNodes(_Root,
                                  _DataRow.Where(p => p["ParrentLineNodeCode"].ToString() == Row["LineNodeCode"].ToString()).
                                      ToList());
            }
            // This snapshot of the node count is what FrmClosing compares against to detect added
            // or deleted nodes.
            CountNode = _SellNodes.Count;
            // Raises _Code to the highest loaded code so that ++_Code in NewNodeAdded cannot reuse
            // one. For example, loaded codes 40, 41 and 57 give 57, so the next new node gets 58.
            _Code = Math.Max(_Code, _SellNodes.Max(p => p.LineNodeCode));
            MyOrganChart.DataSource = _Root;
            // Every level-3 node is marked through SetLastLevel, as NewNodeAdded does for level-3
            // nodes added later.
            MyOrganChart.GetNodeByLevel(3).ForEach(p => MyOrganChart.SetLastLevel(p));
        }

        /// <summary>
        /// Adds one SellNode per row under the given parent, which is a parameter that hides the
        /// _Root field. It recurses only for level-2 nodes, so at most three levels are read.
        /// </summary>
        private void SetChildNodes(SellNode _Root, List<DataRow> rows)
        {
            foreach (DataRow Row in rows)
            {
                var nod = new SellNode
                              {
                                  LineNodeCode = Convert.ToInt32(Row["LineNodeCode"].ToString()),
                                  LineCode = Convert.ToInt32(Row["SellLineCode"].ToString()),
                                  Location = Row["Location"].ToString(),
                                  NodeLevel = Convert.ToInt32(Row["NodeLevel"].ToString()),
                                  PersonnelCode = Convert.ToInt32(Row["PersonnelCode"]),
                                  PersonnelName = Row["LNameFName"].ToString(),
                                  PersonnelTypeCode = Convert.ToInt32(Row["PersonnelTypeCode"]),
                                  ChildSellNodes = new List<SellNode>(),
                                  PositionName = Row["PositionName"].ToString(),
                                  IsActiveNode = Convert.ToBoolean(Row["IsActiveNode"].ToString()),
                                  ParrentPercent = AutenticationCls.IsWin10
                                                       ? Convert.ToSingle(Row["ParrentPercent"].ToString(),
                                                                          CultureInfo.InvariantCulture)
                                                       : Convert.ToSingle(Row["ParrentPercent"].ToString()),
                                  OwnPercent = AutenticationCls.IsWin10
                                                   ? Convert.ToSingle(Row["OwnPercent"].ToString(),
                                                                      CultureInfo.InvariantCulture)
                                                   : Convert.ToSingle(Row["OwnPercent"].ToString()),
                                  ParrentLineNodeCode = Convert.ToInt32(Row["ParrentLineNodeCode"].ToString()),
                                  FromDb = true,
                                  BackColor = Convert.ToBoolean(Row["IsActiveNode"].ToString())
                                                  ? Color.White
                                                  : SystemColors.ControlLight
                              };
                // Each node goes into both the parent's ChildSellNodes and the flat list, which
                // the rest of the form expects to match.
                _Root.ChildSellNodes.Add(nod);
                _SellNodes.Add(nod);
                // Children of level-3 rows are never looked up.
                if (nod.NodeLevel == 2)
                {
                    var reows =
                        _DataRow.Where(p => p["ParrentLineNodeCode"].ToString() == Row["LineNodeCode"].ToString()).
                            ToList();
                    if (reows.Count > 0) SetChildNodes(nod, reows);
                }
            }
        }

        private void UISettings()
        {
            this.GlobalInterface();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            FrmClosing();
        }

        /// <summary>
        /// Fired after the chart creates an empty node. The user picks a person with a type code
        /// chosen by level, and cancelling removes the chart node again.
        /// </summary>
        private void MyOrganChart_NewNodeAdded(object sender, NodeItemEventArge e)
        {
            var frm = new FrmSelectPersonnel(e.Node.Level == 2 ? 15 : 2, false, PakhshCommon.GetPositionName(e.Node.Level));
            frm.ShowDialog();
            // The parent may have no bound SellNode, in which case the new node gets
            // ParrentLineNodeCode -1 and is not added to any ChildSellNodes.
            var _tselectedItem = e.Node.Parent.SelectedItem as SellNode;
            if (frm._SelectRow != null)
            {
                DataRow Row = frm._SelectRow;
                // New nodes get codes from ++_Code, which starts above every code loaded in Load.
                // Children then link to their parent through this code in ParrentLineNodeCode.
                var sellnode = new SellNode
                                   {
                                       Location = e.Node.Location,
                                       LineNodeCode = ++_Code,
                                       NodeLevel = e.Node.Level,
                                       PersonnelCode = Convert.ToInt32(Row["PersonnelCode"]),
                                       PersonnelName = (Row["LNameFName"].ToString()),
                                       PersonnelTypeCode = Convert.ToInt32(Row["PersonnelTypeCode"]),
                                       ChildSellNodes = new List<SellNode>(),
                                       PositionName = PakhshCommon.GetPositionName(e.Node.Level),
                                       ParrentLineNodeCode = _tselectedItem != null ? _tselectedItem.LineNodeCode : -1
                                   };
                if (_tselectedItem != null) _tselectedItem.ChildSellNodes.Add(sellnode);
                _SellNodes.Add(sellnode);
                // Binding the SellNode to the chart node lets later edit, delete and menu actions
                // read it back.
                e.Node.SelectedItem = sellnode;
                MyOrganChart.NodeEdited(e.Node);
                if (e.Node.Level == 3) MyOrganChart.SetLastLevel(e.Node);
            }
            else
                MyOrganChart.NodeDeleted(e.Node);
        }

        /// <summary>
        /// Removes a node, after confirmation, from its parent's ChildSellNodes and from the flat
        /// list, together with its direct children.
        /// </summary>
        private void MyOrganChart_NodeDelete(object sender, NodeItemEventArge e)
        {
            var selectedItm = e.Node.SelectedItem as SellNode;
            // A field marketer who already has orders recorded in this line cannot be removed, nor
            // can the supervisor above one; the check comes before the confirmation question.
            if (_SellNodes.Where(p => p == selectedItm || p.ParrentLineNodeCode == selectedItm.LineNodeCode).Any(p => p.NodeLevel == 3 && PakhshSellLineCls.IsAnyFactorForPersonnel(p)))
            {
                MyMessageBox.Show("به علت ثبت سفارش توسط بازاریاب در این خط فروش امکان حذف وجود ندارد", "هشدار",
                                  MyMessageBox.Icon.Warning);
                return;
            }
            MyMessageBox.Result res = MyMessageBox.Show("آیا " + selectedItm.PositionName + " حذف شود؟", "هشدار",
                                                        MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
            if (res == MyMessageBox.Result.No) return;
            // The parent is found by the node's ParrentLineNodeCode.
            var s = _SellNodes.FirstOrDefault(p => p.LineNodeCode == selectedItm.ParrentLineNodeCode);
            s.ChildSellNodes.Remove(selectedItm);
            _SellNodes.Remove(selectedItm);
            // Deleting a level-2 node also drops its level-3 children from the flat list here.
            // Those children remain inside the removed node's own ChildSellNodes.
            _SellNodes.RemoveAll(p => p.ParrentLineNodeCode == selectedItm.LineNodeCode);
            MyOrganChart.NodeDeleted(e.Node);
        }

        /// <summary>
        /// Replaces only the person on an existing node, keeping its LineNodeCode and parent link.
        /// The picker's type code is chosen by level: 1, 2, or any other.
        /// </summary>
        private void MyOrganChart_NodeEdit(object sender, NodeItemEventArge e)
        {
            var frm = new FrmSelectPersonnel(e.Node.Level == 1 ? 16 : e.Node.Level == 2 ? 15 : 2, false,
                                             PakhshCommon.GetPositionName(e.Node.Level));
            frm.ShowDialog();
            if (frm._SelectRow != null)
            {
                DataRow Row = frm._SelectRow;
                var su = e.Node.SelectedItem as SellNode;
                su.PersonnelCode = Convert.ToInt32(Row["PersonnelCode"]);
                su.PersonnelName = (Row["LNameFName"].ToString());
                su.PersonnelTypeCode = Convert.ToInt32(Row["PersonnelTypeCode"]);
                MyOrganChart.NodeEdited(e.Node);
                su.IsChanged = true;
            }
        }

        /// <summary>
        /// Copies the chart's position into the SellNode so the layout is saved with the line, and
        /// marks the node changed.
        /// </summary>
        private void MyOrganChart_NodeLocationChanged(object sender, NodeItemEventArge e)
        {
            var sn = e.Node.SelectedItem as SellNode;
            if (sn != null)
            {
                sn.Location = e.Node.Location;
                sn.IsChanged = true;
            }
        }

        /// <summary>
        /// Moves the chart control into FrmShowLineMax for a larger view. A control has one parent,
        /// so it is removed here first and put back with its old location and size once the dialog
        /// closes.
        /// </summary>
        private void BtnMax_Click(object sender, EventArgs e)
        {
            var frmshowpemale = new FrmShowLineMax();
            // The chart can only be sized to the new form once that form is showing, so this is
            // done in Activated.
            frmshowpemale.Activated += Frm_Activated;
            Point p = MyOrganChart.Location;
            Size t = MyOrganChart.Size;
            Controls.Remove(MyOrganChart);
            frmshowpemale.Controls.Add(MyOrganChart);
            frmshowpemale.ShowDialog();
            frmshowpemale.Controls.Remove(MyOrganChart);
            MyOrganChart.Location = p;
            MyOrganChart.Size = t;
            Controls.Add(MyOrganChart);
        }

        /// <summary>
        /// Unsubscribes on the first activation, so returning to the window later does not reset
        /// the chart's layout.
        /// </summary>
        private void Frm_Activated(object sender, EventArgs e)
        {
            var frm = sender as Form;
            frm.Activated -= Frm_Activated;
            MyOrganChart.Location = new Point(0, 32);
            MyOrganChart.Size = frm.ClientRectangle.Size;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SaveAction();
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a warning and stops the save: required
        /// controls, a person on the root, active level-2 and level-3 nodes, a person used twice in
        /// this line, and a person already used in another line.
        /// </summary>
        private void SaveAction()
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // The first list item is the root, because Load adds it before any other node.
            var _tselectedItem = _SellNodes.FirstOrDefault();
            if (_tselectedItem.PersonnelCode == -1)
            {
                MyMessageBox.Show("لطفا مدیر فروش را انتخاب کنید", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            // Needs at least one active level-3 node and at least one active level-2 node that has
            // an active child. An active level-3 node under an inactive supervisor passes the
            // first test but fails the second.
            if (!_SellNodes.Any(p => p.NodeLevel == 3 && p.IsActiveNode) ||
                !_SellNodes.Any(p => p.IsActiveNode && p.NodeLevel == 2 && p.ChildSellNodes.Any(k => k.IsActiveNode)))
            {
                MyMessageBox.Show("برای این خط فروش هیچ بازاریابی انتخاب نشده است", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            // Grouping by PersonnelCode finds a person placed twice. The last node of the first
            // such group is the one shown, so if nodes 5 and 9 share a person, node 9 is shown.
            List<IGrouping<int, SellNode>> re = _SellNodes.GroupBy(p => p.PersonnelCode).ToList();
            if (re.Any(p => p.Count() > 1))
            {
                SellNode sl = re.FirstOrDefault(p => p.Count() > 1).LastOrDefault();
                var Nd = MyOrganChart.GetNodeByItem(sl.LineNodeCode);
                MyMessageBox.Show(PakhshCommon.GetPositionName(Nd.Level) + " تکراری انتخاب شده است", "هشدار",
                                  MyMessageBox.Icon.Warning);
                MyOrganChart.ShowNodeForUser(Nd);
                return;
            }
            DataTable dtrepet;
            // Checks the chosen people against other lines, and only the first conflicting row in
            // dtrepet is reported.
            if (PakhshSellLineCls.IsAnyPersonnelInOtherLine(_LineCode, _SellNodes, out dtrepet))
            {
                var Nd1 = MyOrganChart.GetNodeByItem(dtrepet.Rows[0]["LineNodeCode"]);
                MyMessageBox.Show(
                    PakhshCommon.GetPositionName(Nd1.Level) + " '" + dtrepet.Rows[0]["PersonnelName"] +
                    "' قبلا در خط فروش '" + dtrepet.Rows[0]["LineName"] + "' انتخاب شده است.", "هشدار",
                    MyMessageBox.Icon.Warning);
                MyOrganChart.ShowNodeForUser(Nd1);
                return;
            }
            // The whole tree is passed through its root. _IsSave is set afterwards so that
            // FrmClosing closes without asking.
            PakhshSellLineCls.InsertOrUpDateLine(txtLineName.Text.Trim(), CbIsActiveLine.Checked, _Root);
            _IsSave = true;
            FrmClosing();
        }

        /// <summary>
        /// Handles closes that do not come through FrmClosing, such as the title-bar button, and
        /// cancels them if the user chooses to keep the form open.
        /// </summary>
        private void FrmAddSellLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_IsNonFormClose) e.Cancel = !FrmClosing();
        }
        /// <summary>
        /// استفاده نمی شود
        /// </summary>
        private bool _IsRiseEvent = true;
        /// <summary>
        /// -1 while creating a new line, otherwise the code of the line being edited.
        /// </summary>
        private int _LineCode = -1;
        /// <summary>
        /// The last node code handed out. It is raised in Load and incremented for every node
        /// added.
        /// </summary>
        private int _Code = 1;
        /// <summary>
        /// Root of the tree bound to the chart and passed to InsertOrUpDateLine.
        /// </summary>
        private SellNode _Root = null;
        /// <summary>
        /// Every node in the tree, root first, kept in step with the ChildSellNodes lists.
        /// </summary>
        private List<SellNode> _SellNodes = null;
        /// <summary>
        /// Rows after the root, kept from Load for SetChildNodes to search.
        /// </summary>
        private List<DataRow> _DataRow = null;
        /// <summary>
        /// Node count right after Load, used by FrmClosing.
        /// </summary>
        private int CountNode = 0;
        /// <summary>
        /// True once FrmClosing has decided to close, so FormClosing does not ask again.
        /// </summary>
        private bool _IsNonFormClose = false;
        /// <summary>
        /// Set after a successful save so that FrmClosing skips the unsaved-changes question.
        /// </summary>
        private bool _IsSave = false;
        #region

        /// <summary>
        /// Designer container freed in Dispose.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private Label LblHeader;
        private MyButton btnReturn;
        private MyButton btnAccept;
        private TextBox txtLineName;
        private Label label1;
        private MyOrganChart MyOrganChart;
        private Label label2;
        private MyButton BtnMax;
        private CheckBox CbIsActiveLine;

        /// <summary>
        /// Frees the designer components before the base form disposes its controls.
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
        /// The chart reads SellNode members through the property names set here (ChildSellNodes,
        /// Location, LineNodeCode, IsActiveNode, BackColor and the display members), so renaming
        /// those properties breaks the binding.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            LblHeader = new Label();
            txtLineName = new TextBox();
            label1 = new Label();
            label2 = new Label();
            CbIsActiveLine = new CheckBox();
            MyOrganChart = new MyOrganChart();
            BtnMax = new MyButton();
            btnAccept = new MyButton();
            btnReturn = new MyButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(LblHeader);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1167, 30);
            panel1.TabIndex = 1023;
            // 
            // LblHeader
            // 
            LblHeader.Dock = DockStyle.Fill;
            LblHeader.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            LblHeader.Location = new Point(0, 0);
            LblHeader.Name = "LblHeader";
            LblHeader.Size = new Size(1165, 28);
            LblHeader.TabIndex = 0;
            LblHeader.Text = "اطــلاعــات خــط فـــروش";
            LblHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtLineName
            // 
            txtLineName.AccessibleDescription = "نام خط";
            txtLineName.AccessibleName = "1";
            txtLineName.Font = new Font("B Yekan", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            txtLineName.Location = new Point(71, 83);
            txtLineName.Margin = new Padding(4, 6, 4, 6);
            txtLineName.Name = "txtLineName";
            txtLineName.Size = new Size(184, 27);
            txtLineName.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point(19, 84);
            label1.Name = "label1";
            label1.Size = new Size(52, 24);
            label1.TabIndex = 1027;
            label1.Text = "نام خط :";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new Font("B Titr", 11.25F, FontStyle.Bold);
            label2.Location = new Point(502, 110);
            label2.Name = "label2";
            label2.Size = new Size(158, 26);
            label2.TabIndex = 1028;
            label2.Text = "چــارت خــط فــروش";
            // 
            // CbIsActiveLine
            // 
            CbIsActiveLine.AutoSize = true;
            CbIsActiveLine.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            CbIsActiveLine.Location = new Point(264, 83);
            CbIsActiveLine.Name = "CbIsActiveLine";
            CbIsActiveLine.Size = new Size(53, 28);
            CbIsActiveLine.TabIndex = 1;
            CbIsActiveLine.Text = "فعال";
            CbIsActiveLine.UseVisualStyleBackColor = true;
            // 
            // MyOrganChart
            // 
            MyOrganChart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                    | AnchorStyles.Left)
                                                   | AnchorStyles.Right)));
            MyOrganChart.BackColor = Color.White;
            MyOrganChart.BackColorProperty = "BackColor";
            MyOrganChart.BoolProperty = "IsActiveNode";
            MyOrganChart.BoolValue = "فعال/غیرفعال";
            MyOrganChart.BorderStyle = BorderStyle.FixedSingle;
            MyOrganChart.ChildListProperty = "ChildSellNodes";
            MyOrganChart.DataSource = null;
            MyOrganChart.IsShowOther = true;
            MyOrganChart.Location = new Point(3, 139);
            MyOrganChart.LocationProperty = "Location";
            MyOrganChart.Name = "MyOrganChart";
            MyOrganChart.PersonDisplayMember = "PersonnelName";
            MyOrganChart.PositionDisplayMember = "PositionName";
            MyOrganChart.RightToLeft = RightToLeft.Yes;
            MyOrganChart.ShowAddChild = true;
            MyOrganChart.ShowDelete = true;
            MyOrganChart.ShowEdit = true;
            MyOrganChart.ShowMove = true;
            MyOrganChart.Size = new Size(1163, 451);
            MyOrganChart.TabIndex = 2;
            MyOrganChart.ValueMember = "LineNodeCode";
            MyOrganChart.NewNodeAdded += new NodeActionHandler(MyOrganChart_NewNodeAdded);
            MyOrganChart.NodeLocationChanged += new NodeActionHandler(MyOrganChart_NodeLocationChanged);
            MyOrganChart.NodeEdit += new NodeActionHandler(MyOrganChart_NodeEdit);
            MyOrganChart.NodeDelete += new NodeActionHandler(MyOrganChart_NodeDelete);
            // 
            // BtnMax
            // 
            BtnMax.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            BtnMax.BackColor = Color.WhiteSmoke;
            BtnMax.BackgroundImage = Properties.Resources.External1;
            BtnMax.BackgroundImageLayout = ImageLayout.Zoom;
            BtnMax.Cursor = Cursors.Hand;
            BtnMax.FlatAppearance.BorderColor = Color.Teal;
            BtnMax.FlatAppearance.BorderSize = 0;
            BtnMax.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            BtnMax.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            BtnMax.FlatStyle = FlatStyle.Flat;
            BtnMax.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            BtnMax.ID = -1L;
            BtnMax.ImageAlign = ContentAlignment.MiddleRight;
            BtnMax.Location = new Point(1137, 112);
            BtnMax.Name = "BtnMax";
            BtnMax.Size = new Size(25, 25);
            BtnMax.TabIndex = 5;
            BtnMax.UseVisualStyleBackColor = false;
            BtnMax.Click += new EventHandler(BtnMax_Click);
            // 
            // btnAccept
            // 
            btnAccept.Anchor = AnchorStyles.Top;
            btnAccept.BackColor = Color.WhiteSmoke;
            btnAccept.BackgroundImageLayout = ImageLayout.None;
            btnAccept.Cursor = Cursors.Hand;
            btnAccept.FlatAppearance.BorderColor = Color.Teal;
            btnAccept.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnAccept.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnAccept.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnAccept.ID = -1L;
            btnAccept.Image = Properties.Resources.save;
            btnAccept.ImageAlign = ContentAlignment.MiddleRight;
            btnAccept.Location = new Point(491, 36);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(80, 40);
            btnAccept.TabIndex = 3;
            btnAccept.UseVisualStyleBackColor = false;
            btnAccept.Click += new EventHandler(btnAccept_Click);
            // 
            // btnReturn
            // 
            btnReturn.Anchor = AnchorStyles.Top;
            btnReturn.BackColor = Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = ImageLayout.None;
            btnReturn.Cursor = Cursors.Hand;
            btnReturn.DialogResult = DialogResult.Cancel;
            btnReturn.FlatAppearance.BorderColor = Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            btnReturn.ID = -1L;
            btnReturn.Image = Properties.Resources._return;
            btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            btnReturn.Location = new Point(577, 36);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new Size(80, 40);
            btnReturn.TabIndex = 4;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Click += new EventHandler(btnReturn_Click);
            // 
            // FrmAddSellLine
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(1167, 594);
            Controls.Add(MyOrganChart);
            Controls.Add(CbIsActiveLine);
            Controls.Add(BtnMax);
            Controls.Add(label2);
            Controls.Add(txtLineName);
            Controls.Add(label1);
            Controls.Add(btnAccept);
            Controls.Add(btnReturn);
            Controls.Add(panel1);
            Name = "FrmAddSellLine";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(FrmAddSellLine_FormClosing);
            Load += new EventHandler(FrmShowSellLine_Load);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
