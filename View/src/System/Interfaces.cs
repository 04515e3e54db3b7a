/*
 * Static WinForms helpers used across the forms. Several of them walk a control tree recursively,
 * descending into group boxes, panels, tab pages and split panels. Those walks wire events onto
 * inputs, disable buttons, clear text boxes or collect messages for empty required fields.
 * DefaultShortCuts maps key combinations to opening forms, and ShowNewWin decides whether a new
 * window is shown directly or replaces an open one. The remaining helpers style and fill grids,
 * animate controls through one shared animator, open file dialogs, restart the program and adjust
 * reports.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace System
{
    public static class Interfaces
    {
        public static List<Form> HiddenForms;

        #region Layout
        /// <summary>
        /// Prepares a form or container for use. For a Form with no CancelButton, it sets one, so
        /// Escape presses that button, and it shows help for the form. It then recurses into
        /// containers and hands each text box, check box, radio button and combo box to the event
        /// wiring helpers. The method is reentrant: each nested container gets the same treatment
        /// through a recursive call.
        /// </summary>
        public static void GlobalInterface(this Control ctrl)
        {
            if (ctrl is Form)
            {
                // Only the form's direct children are searched. The match ignores case, so
                // "btnReturn" qualifies. If nothing matches, FirstOrDefault yields null and
                // CancelButton stays unset.
                if ((ctrl as Form).CancelButton == null)
                    (ctrl as Form).CancelButton = ctrl.Controls.OfType<Button>().FirstOrDefault(p => p.Name.ToLower().Contains("return"));
                Controller.Help.ShowHelp(ctrl as Form);
            }
            // ToList takes a snapshot, so handlers that add or remove child controls during the
            // walk do not disturb the enumeration.
            ctrl.Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x is GroupBox || x is Panel || x is TabControl || x is TabPage)
                {
                    GlobalInterface(x);
                    // An AccessibleName of "." opts a TabControl out of per-user tab filtering.
                    // SetPermission uses the same marker. The tab pages are processed by the
                    // recursive call before any filtering happens.
                    if (x is TabControl && x.AccessibleName != ".") Controller.Utility.FilterTabQueryTypeByUser(x as TabControl);
                }
                else if (x is SplitContainer)
                {
                    SplitContainer sc = x as SplitContainer;
                    GlobalInterface(sc.Panel1);
                    GlobalInterface(sc.Panel2);
                }
                else if (x is TextBox) Controller.ExtentionFunctions.TextBoxEvents(x as TextBox);
                else if (x is CheckBox) Controller.ExtentionFunctions.CheckBoxEvents(x as CheckBox);
                else if (x is RadioButton) Controller.ExtentionFunctions.RadioButtonEvents(x as RadioButton);
                else if (x is ComboBox) Controller.ExtentionFunctions.CmbEvents(x as ComboBox);
            });
        }
        /// <summary>
        /// Returns true when the key was handled, so the caller can stop further processing.
        /// Matching is by exact equality, so Ctrl+Shift+F1 does not match the Ctrl+F1 branch. When
        /// a permission check fails, evaluation falls through to the later branches. F8 without
        /// permission, for example, matches nothing and returns false.
        /// </summary>
        public static bool DefaultShortCuts(this Keys keyData, string ControlName = "", bool TabReturn = false)
        {
            object obj = null;

            if (keyData == (Keys.F1 | Keys.Control))
            {
                // An already open instance is looked up by form name. The new instance below is
                // created either way, and ShowNewWin decides what to do with both.
                Form frm = Application.OpenForms["FrmSetting"];

                obj = new View.Global.FrmSetting();
                ShowNewWin(frm, obj);
                return true;
            }
            else if (keyData == Keys.F4)
            {
                Form frm = Application.OpenForms["FrmBackupAndRestore"];
                obj = new jalneTix.View.Backup.FrmBackupRestore();

                ShowNewWin(frm, obj);
                return true;
            }
            else if (keyData == Keys.F2)
            {
                // The calculator is shown modally with no check for an open instance.
                SimpleCalculator.Calc_form frm=new SimpleCalculator.Calc_form();
                frm.ShowDialog();
                return true;
            }
            else if (keyData == Keys.F8 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.GardeshHesab, "Show"))
            {
                Form frm = Application.OpenForms["FrmSelectSarfasl"];

                obj = new View.Sanad.FrmSelectSarfasl(true);
                ShowNewWin(frm, obj);
                return true;
            }
            else if (keyData == (Keys.U | Keys.Control))
            {
                obj = new View.Factor.frmShowUnSaveFactor(124);
                (obj as Form).ShowDialog();

                return true;
            }
            else if (keyData == (Keys.F8 | Keys.Control))
            {
                obj = new View.Mali.FrmGardeshRizeHasb();
                (obj as Form).ShowDialog();

                return true;
            }
            else if (keyData == (Keys.K | Keys.Shift) && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.KardexPart, "Show"))
            {
                obj = new View.Part.FrmKardexPart(false);
                (obj as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.F9 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PhoneBook, "Show"))
            {
                Form frm = Application.OpenForms["FrmShowPhoneBook"];

                obj = new View.PhoneBook.FrmShowPhoneBook();
                ShowNewWin(frm, obj);
                return true;
            }
            else if (keyData == Keys.F10 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Part, "Show"))
            {
                Form frm = Application.OpenForms["FrmSelectPart"];
                obj = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                View.Part.FrmSelectPart.Enter(obj as View.Part.FrmSelectPart);
                ShowNewWin(frm, obj);
                return true;
            }
            else if (keyData == (Keys.F11 | Keys.Control))
            {
                // LockApp either returns after the user declines or ends this process.
                LockApp();

                return true;
            }
            else if (keyData == (Keys.F10 | Keys.Control))
            {
                obj = new View.Part.FrmSelectPartVeryFast(true, -1, false, false);
                (obj as Form).ShowDialog();
                return true;
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                obj = new View.Factor.FrmShowRizPreFaclist();
                (obj as Form).ShowDialog();
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // This lets Enter reach a save button instead of being turned into Tab. A
                // ControlName of "btnSave" lowercases to "btnsave" and returns false. The default
                // empty name never matches.
                if (ControlName.ToLower().Contains("save"))
                {
                    return false;
                }
                // The queued Tab moves focus to the next control. The caller's TabReturn then
                // decides whether the Enter itself counts as handled.
                SendKeys.Send("{TAB}");
                return TabReturn;
            }
            else if (keyData == (Keys.E | Keys.Control | Keys.Shift))
            {
                // This branch has no return, so the toggle happens and the method still reports
                // the key as unhandled.
                jalneTix.App_Data.AutenticationCls.isShowError = !jalneTix.App_Data.AutenticationCls.isShowError;
            }

            return false;

        }
        /// <summary>
        /// With no open instance, obj is shown modally right away. Otherwise the work is posted
        /// with BeginInvoke, so this method returns before the old window closes and before the new
        /// one appears.
        /// </summary>
        private static void ShowNewWin(Form frm, object obj)
        {
            try
            {
                if (frm == null)
                {
                    (obj as Form).ShowDialog();
                }
                else
                {
                    // Runs on the UI thread of the first open FrmLoginNew, so a FrmLoginNew must be open
                    // whenever frm is not null, or FirstOrDefault yields null and the call throws.
                    // The empty catch below swallows that along with any other failure.
                    Application.OpenForms.OfType<View.Global.FrmLoginNew>().FirstOrDefault().BeginInvoke(new MethodInvoker(delegate
                    {
                        // ToList is required because closing a form removes it from OpenForms
                        // while the loop runs.
                        Application.OpenForms.OfType<Form>().ToList().ForEach(x =>
                        {
                            // Only the exact runtime type matches; subclasses of obj's type are
                            // left open.
                            if (x.GetType() == obj.GetType())
                            {
                                // Invoke runs Close synchronously on the thread that owns x before
                                // the new instance is shown.
                                x.Invoke(new MethodInvoker(() =>
                                {
                                    x.Close();
                                }));
                                if (!(obj as Form).IsDisposed)
                                {
                                    (obj as Form).ShowDialog();
                                }
                            }
                        });
                    }));
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Helper
        /// <summary>
        /// Clear all textboxes in that container and children controlscontainer
        /// </summary>
        /// <param name="ctrlCollection">Controls Collection of the parent</param>
        public static void ClearTxts(Control.ControlCollection ctrlCollection)
        {
            // Recursion covers user controls, tab controls, group boxes and panels. Tab pages and
            // split panels derive from Panel and are included. A SplitContainer itself matches
            // none of these types, so text boxes inside it are not reached.
            List<Control> lstControl = ctrlCollection.OfType<Control>().ToList();

            foreach (Control c in lstControl)
            {
                if (c is UserControl || c is TabControl || c is GroupBox || c is Panel)
                {
                    ClearTxts(c.Controls);
                }
                else if (c is TextBox)
                    c.Text = string.Empty;
            }
        }
        /// <summary>
        ///  Set Permisstion ON/OFF by roles in controls of parent
        /// </summary>
        /// <param name="ctrl"> Parent of Controls</param>
        public static void SetPermission(Control ctrl)
        {
            // Every button reached whose AccessibleName is not "." goes through DisableControl.
            // This method itself consults no role or permission.
            ctrl.Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x is GroupBox || x is Panel || x is TabControl || x is TabPage)
                    SetPermission(x);

                else if (x is SplitContainer)
                {
                    SplitContainer sc = x as SplitContainer;
                    SetPermission(sc.Panel1);
                    SetPermission(sc.Panel2);
                }
                else if (x is Button && x.AccessibleName != ".")
                {
                    DisableControl(x);
                }
            });
        }
        /// <summary>
        /// Validate u suer requirment
        /// </summary>
        /// <param name="ctrlCollection"></param>
        /// <returns>If is checked by requirement return true</returns>
        public static bool Checkrequirements(Control.ControlCollection ctrlCollection)
        {
            // An empty collected text means every required field is filled, and the method returns
            // true. Otherwise all messages appear in one warning box, one per line, and the method
            // returns false.
            string Text = string.Empty;

            CheckControls(ctrlCollection, ref Text);

            if (Text == string.Empty) return true;
            View.MyMessageBox.Show(Text, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);
            return false;
        }
        /// <summary>
        /// Check Control.Text in parent controls that not empty
        /// </summary>
        /// <param name="ctrlCollection">Controlcollection of parent(Container)</param>
        /// <param name="text">Return values text string.empty</param>
        private static void CheckControls(Control.ControlCollection ctrlCollection, ref string text)
        {
            // Sorting by TabIndex makes the messages follow tab order within each container.
            // Messages from a nested container appear at that container's position. A text box
            // counts as empty when it is blank or whitespace-only after Trim.
            var ctrlList = ctrlCollection.OfType<Control>().OrderBy(p => p.TabIndex).ToList();

            foreach (Control c in ctrlList)
            {
                if (c is ComboBox)
                {
                    // AccessibleName "1" marks a field as required, and AccessibleDescription
                    // supplies the field's label in the message. Hidden or disabled fields are
                    // skipped. A combo box fails when nothing is selected or its text is empty.
                    if (c.Visible && c.Enabled && c.AccessibleName == "1" && ((c as ComboBox).SelectedIndex == -1 || c.Text == string.Empty))
                    {
                        text += " لطفا " + c.AccessibleDescription + " را انتخاب کنید \r\n";
                    }
                }
                else if (c is TextBox && c.Visible && c.Enabled && c.AccessibleName == "1" && c.Text.Trim() == string.Empty)
                    text += " لطفا " + c.AccessibleDescription + " را وارد کنید \r\n";

                else if (c is UserControl || c is TabControl || c is GroupBox || c is Panel || c is TabPage)
                {
                    CheckControls(c.Controls, ref text);
                }
            }
        }
        #endregion

        #region Animation
        /// <summary>
        /// One animator serves every call. Each call overwrites its Interval and AnimationType, so
        /// animations still running without Sync pick up the settings of the latest call.
        /// </summary>
        static AnimatorNS.Animator A = new AnimatorNS.Animator();
        /// <summary>
        /// نمایش کنترل با افکت
        /// </summary>
        /// <param name="C">کنترل</param>
        /// <param name="Sync">همزمان یا Async</param>
        /// <param name="aType">نوع افکت</param>
        /// <param name="Interval">سرعت</param>
        public static void ShowWithAnimation(Control C, bool Sync = false, AnimatorNS.AnimationType aType = AnimatorNS.AnimationType.VertSlide, int Interval = 25)
        {
            // Both settings must be assigned before Show, because the animator reads them when the
            // animation starts.
            A.Interval = Interval;
            A.AnimationType = aType;
            if (Sync)
                A.ShowSync(C);
            else
                A.Show(C);
        }
        /// <summary>
        /// مخفی کردن کنترل با افکت
        /// </summary>
        /// <param name="C">کنترل</param>
        /// <param name="Sync">همزمان یا Async</param>
        /// <param name="aType">نوع افکت</param>
        /// <param name="Interval">سرعت</param>
        public static void HideWithAnimation(Control C, bool Sync = false, AnimatorNS.AnimationType aType = AnimatorNS.AnimationType.VertSlide, int Interval = 25)
        {

            // This mirrors ShowWithAnimation; Interval and AnimationType are overwritten before
            // hiding.
            A.Interval = Interval;
            A.AnimationType = aType;
            if (Sync)
                A.HideSync(C);
            else
                A.Hide(C);
        }
        #endregion

        #region Grid
        public static void GridStyles(DataGridView grid)
        {
            // Clearing the first row's selection prevents a row from appearing highlighted when
            // the grid is first shown.
            if (grid.Rows.Count != 0)
                grid.Rows[0].Selected = false;
            grid.BackgroundColor = Color.PowderBlue;


            var cellStyle = new DataGridViewCellStyle();
            var columnHeaderStyle = new DataGridViewCellStyle();
            var alternatingCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var selectStyle = new DataGridViewCellStyle();

            #region CellStyle
            // The new style object is empty, so any earlier alternating row style is replaced by
            // one that sets nothing.
            grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;

            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.LightBlue;
            columnHeaderStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(255, 255, 255);
            columnHeaderStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = columnHeaderStyle;

            cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = cellStyle;

            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Control;
            defaultCellStyle.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.RowHeadersDefaultCellStyle = defaultCellStyle;

            selectStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            selectStyle.SelectionForeColor = SystemColors.HighlightText;
            // RowsDefaultCellStyle takes precedence over DefaultCellStyle, so cells end up aligned
            // MiddleLeft rather than MiddleRight. The selection colours still come from the
            // earlier styles.
            grid.RowsDefaultCellStyle = selectStyle;

            // Without this line, header BackColor is ignored in favour of the system visual style.
            grid.EnableHeadersVisualStyles = false;
            // The template height only affects rows created after this call.
            grid.RowTemplate.Height = 30;
            #endregion
        }
        /// <summary>
        /// The parameter is an object because a DataGridViewColumn is not a Control. A button is
        /// greyed out, a column is hidden, a form is closed and then the warning is shown, and a
        /// label is hidden. Any other type is left unchanged.
        /// </summary>
        public static void DisableControl(object ctrl)
        {
            if (ctrl is Button)
            {
                Button B = ctrl as Button;
                B.Enabled = false;
                B.BackColor = ColorTranslator.FromHtml("#CDDFE1");
                B.FlatAppearance.BorderColor = Color.Gray;
                B.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
                B.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            }
            else if (ctrl is DataGridViewColumn)
                (ctrl as DataGridViewColumn).Visible = false;
            else if (ctrl is Form)
            {
                (ctrl as Form).Close();
                View.MyMessageBox.Show("شما به این قسمت از نرم افزار دسترسی ندارید!", "پیغام", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);
            }
            else if (ctrl is Label)
            {
                (ctrl as Label).Hide();
            }
        }
        public static DataGridViewRow CopyGridRow(DataGridViewRow row)
        {
            // Clone copies the cells' types and styles but not their values, so the loop copies
            // each value. The returned row belongs to no grid.
            DataGridViewRow rowCopy = (DataGridViewRow)row.Clone();
            for (int i = 0; i < row.Cells.Count; i++)
            {
                ((DataGridViewCell)rowCopy.Cells[i]).Value = row.Cells[i].Value;
            }
            return rowCopy;
        }
        /// <summary>
        /// Rebuilds the grid from tab-separated lines. Existing rows are cleared even when the data
        /// is empty. Empty lines are dropped. With two columns, "1\t2\t3\r\n4" gives a first row of
        /// "1","2", where "3" is discarded. The second row is "4" with its second cell left blank.
        /// </summary>
        public static void InsertRecentDataToGrid(DataGridView grid, string RecentData)
        {
            //ثبت اطلاعات اخیر در صورت جدا شدن کاربر
            grid.Rows.Clear();
            char[] rowSplitter = { '\r', '\n' };
            char[] columnSplitter = { '\t' };
            string clipbrd = RecentData;
            if (string.IsNullOrEmpty(clipbrd))
                return;
            var lines = clipbrd.Split(rowSplitter, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0)
                return;
            grid.Rows.Add(lines.Length);
            for (var i = 0; i < lines.Length; i++)
            {
                var columns = lines[i].Split(columnSplitter);
                for (var j = 0; j < columns.Length; j++)
                {
                    // The inner loop stops as soon as j passes the last column index.
                    if (grid.ColumnCount - 1 < j)
                        break;
                    grid.Rows[i].Cells[j].Value = columns[j];
                }
            }
        }
        #endregion

        #region Shortcut
        /// <summary>
        /// Any result other than No proceeds to the restart.
        /// </summary>
        public static void LockApp()
        {
            var H = View.MyMessageBox.Show("با قفل سیستم تمام عملیات های در حال انجام لغو میشود\nآیا میخواهید ادامه دهید؟", "هشدار", View.MyMessageBox.Icon.Question, View.MyMessageBox.MessageType.YesNo);
            if (H == View.MyMessageBox.Result.No) return;
            // A new instance of the same executable starts with the argument "1", and then the
            // current process exits with code 1.
            Process.Start(Application.ExecutablePath, "1");
            Environment.Exit(1);
        }
        #endregion

        #region Report

        public static void RemoveComponentFromReport(Stimulsoft.Report.StiReport Report, string ComponentName)
        {
            // The first page holding a direct component with that name is chosen. The component
            // found by name is removed from that page. If no page matches, nothing changes.
            Stimulsoft.Report.Components.StiPage cpn = Report.Pages.OfType<Stimulsoft.Report.Components.StiPage>().Where(p => p.Components.OfType<Stimulsoft.Report.Components.StiComponent>().Any(q => q.Name == ComponentName)).FirstOrDefault();
            if (cpn != null)
                cpn.Components.Remove(Report.GetComponentByName(ComponentName));
        }

        #endregion

        #region OpenSelectPicFile
        /// <summary>
        /// Show open file dialog box for show only picture format is 
        /// bmp,jpg,png,tif,gif,ico
        /// </summary>
        /// <returns></returns>
        /// 
        public static OpenFileDialog OpenSelectPic()
        {
            // Returns the dialog on OK so the caller can read FileName. Cancel or close returns
            // null.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "انتخاب تصویر";
            dlg.Filter = "تصاویر |*.bmp;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.ico|JPEG Files (*.jpeg)|*.jpeg|PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|Bitmap Files (*.bmp)|Tif Files (*.tif)|Icone Files (*.ico)|*.ico";
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg;
            return null;
        }
        public static OpenFileDialog OpenSelectVideo()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "انتخاب فیلم";
            dlg.Filter = "فیلم |*.mp3;*.mp4;*.wma;*.wmv;*.wm;*.asf; Files (*.mp4)|*.mp4|mp3 Files (*.mp3)|*.mp3|mp4";
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg;
            return null;
        }
        public static OpenFileDialog OpenSelectPdf()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = @"انتخاب متن";
            dlg.Filter = @"متن |*.docx;*.Pdf;*.txt; Files (*.docx)|*.docx|Pdf Files (*.Pdf)|*.Pdf|docx";
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg;
            return null;
        }
        /// <summary>
        /// Show open file dialog box and set filter
        /// That you can choose your filter
        /// Default is picture format but this function you can set filter that you want
        /// </summary>
        /// <returns></returns>
        public static string OpenSelectPic(string Filter)
        {
            // Works like the parameterless overload, but takes the caller's filter and returns
            // only the chosen path, or null.
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Title = "انتخاب تصویر";
            dlg.Filter = Filter;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return null;
        }
        #endregion

        /// <summary>
        /// When the setting is on, company details and the logo go into the report. Otherwise the
        /// address and phone texts are blanked. The catch swallows every failure, and assignments
        /// made before it remain. If "CompanyImage" is missing, the name and phone are already set
        /// but the address is not.
        /// </summary>
        public static void GlobalReport(this Stimulsoft.Report.StiReport Report)
        {
            try
            {
                if (jalneTix.Properties.Settings.Default.ShowInfoMalekFactor)
                {
                    Report.Dictionary.Variables["CompanyName"].Value = jalneTix.Properties.Settings.Default.CompanyName;
                    Report.Dictionary.Variables["CompanyTel"].Value = jalneTix.Properties.Settings.Default.CompanyTel;
                    (Report.GetComponentByName("CompanyImage") as Stimulsoft.Report.Components.StiImage).Image = Controller.Utility.ShowLogoPic();
                    Report.Dictionary.Variables["CompanyAddress"].Value = jalneTix.Properties.Settings.Default.CompanyAddress;
                }
                else
                {
                    // Only txtAddress is checked for existence. A missing txtTel throws, and the
                    // exception is swallowed by the catch.
                    if (Report.GetComponentByName("txtAddress") != null)
                        (Report.GetComponentByName("txtAddress") as Stimulsoft.Report.Components.StiText).Text = string.Empty;
                    (Report.GetComponentByName("txtTel") as Stimulsoft.Report.Components.StiText).Text = string.Empty;
                }
            }
            catch { }
        }
    }
}
