/*
 * Shows a product's units (up to three rows of dt, row 0 being the main unit) and lets the user
 * enter a count and unit price for each, then builds one result row from those entries. Load
 * fetches the units, adds four result columns, shows the controls for the rows that exist, binds
 * the grid and fills the starting prices. From then on, txtPrice_TextChanged keeps the three unit
 * prices linked through the Zarib factors and refreshes the line totals and grand total.
 * SelectPUnit can be reached from F3, the register button, a grid double click, Enter in the grid
 * or Enter in the last visible price box. It appends a copy of the main unit row to dt, fills it
 * with the description, quantity and prices, publishes it in dtSelectedPart and closes the form.
 */
using Controller;
using static Controller.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.PhoneBook;

namespace View.Part
{
    public class FrmSelectPUnit : Form
    {
        #region Fields

        /// <summary>
        /// The last visible price box, chosen in Load. ProcessCmdKey compares ActiveControl with it
        /// to decide whether Enter tabs onward or commits.
        /// </summary>
        private TextBox txt;
        /// <summary>
        /// Invoice type. In FillPrices it chooses between the buy-price columns and the sell-price
        /// columns.
        /// </summary>
        private FacType _FacType;
        /// <summary>
        /// Sum of count times unit price over the visible rows. It is recomputed on every count or
        /// price edit.
        /// </summary>
        private long MainUnitPrice;
        /// <summary>
        /// Sum of the three line totals. SelectPUnit stores it in the result row's Price column.
        /// </summary>
        private long MainTotalPrice;
        /// <summary>
        /// Product code passed to ShowPUnitForSelectetPart when the form loads.
        /// </summary>
        private long _PCode = 0L;
        /// <summary>
        /// Unit rows for the product, with row 0 as the main unit. The result row appended by
        /// AddNewRow is also stored here.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Stays null until SelectPUnit passes validation. It then holds the appended result row.
        /// </summary>
        public DataRow dtSelectedPart = null;
        /// <summary>
        /// Unit price of the first row, in main units. FillPrices seeds it, each price edit updates
        /// it, and SelectPUnit saves it as LastUnitPrice.
        /// </summary>
        private long mainPrice = 0L;
        /// <summary>
        /// SelectPUnit sets this at its start, before validation runs.
        /// </summary>
        public bool _isSave = false;
        /// <summary>
        /// Re-entry guard shared by Load and txtPrice_TextChanged. While it is true, text changes
        /// are not recalculated.
        /// </summary>
        public bool _isTXTChange = false;
        /// <summary>
        /// Name of the unit in dt row 0, set during Load.
        /// </summary>
        public string MainUnit = null;

        private IContainer components = null;
        private DataGridView gridPUnit;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel panel1;
        private Label label1;
        private MyButton btnReturn;
        private DataGridViewTextBoxColumn PUnitCode;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn PUnitName;
        private DataGridViewTextBoxColumn Zarib;
        private Label label2;
        private TextBox txtCount1;
        private TextBox txtCount2;
        private TextBox txtCount3;
        private MyButton btnRegister;
        private Label label3;
        private TextBox txtPrice1;
        private TextBox txtPrice3;
        private TextBox txtPrice2;
        private TextBox txtKol2;
        private TextBox txtKol3;
        private TextBox txtKol1;
        private Label label4;
        private TextBox txtPriceTotal;
        private Label label5;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the arguments. The data is fetched later, in the Load handler.
        /// </summary>
        public FrmSelectPUnit(long PCode, FacType FacType)
        {
            // Builds the controls first, so the later handlers can rely on every box existing.
            InitializeComponent();
            _PCode = PCode;
            _FacType = FacType;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// The order matters here: columns are added before UISetting and binding, and the prices
        /// are filled only after binding, while the guard is set.
        /// </summary>
        private void FrmSelectPUnit_Load(object sender, System.EventArgs e)
        {
            // Blocks txtPrice_TextChanged while FillPrices writes the initial prices.
            _isTXTChange = true;
            //Init Data
            dt = jalneTix.App_Data.PUnitCls.ShowPUnitForSelectetPart(_PCode);
            // These four columns stay empty on the loaded unit rows. Only the result row written
            // by SelectPUnit fills them.
            dt.Columns.Add("KolName");
            dt.Columns.Add("KolCount");
            dt.Columns.Add("Price");
            dt.Columns.Add("LastUnitPrice");
            // UISetting reads dt.Rows.Count to decide which row controls to show, so it must run
            // after dt is loaded.
            UISetting();
            // Binding happens after the extra columns are added, so the grid rows match dt, with
            // row 0 as the main unit.
            gridPUnit.DataSource = dt;
            // FillPrices runs while _isTXTChange is true. The line total and grand total boxes
            // therefore stay empty until the first edit.
            FillPrices();

            //! Remove Default Select
            gridPUnit.Rows[0].Selected = false;

            //! Set Default Selected Row
            MainUnit = dt.Rows[0]["PUnitName"].ToString();

            //! Set Last Text
            if (txtCount3.Visible)
            {
                // Only the last visible price box gets this KeyPress handler, and Enter pressed
                // there calls SelectPUnit.
                txtPrice3.KeyPress += txtCount_KeyPress;
                txt = txtPrice3;
            }
            else if (txtCount2.Visible)
            {
                txtPrice2.KeyPress += txtCount_KeyPress;
                txt = txtPrice2;
            }
            else
            {
                txtPrice1.KeyPress += txtCount_KeyPress;
                txt = txtPrice1;
            }

            // From here on, every edit in a count or price box triggers a recalculation.
            _isTXTChange = false;
        }

        /// <summary>
        /// Handles shortcut keys before the focused control sees them. Returning true consumes the
        /// key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Form frm = null;
            //Ctrl+F1
            if (keyData == (Keys.Control | Keys.F1))
            {
                // Ctrl+F1 opens the settings dialog with a null argument.
                ShowForms.GlobalFolder.FrmSettingDialog(null);
                return true;
            }
            //F2
            if (keyData == Keys.F2)
            {
                // F2 starts the system calculator.
                System.Diagnostics.Process.Start("calc");
                return true;
            }

            //F3
            if (keyData == Keys.F3)
            {
                // F3 commits the current entries, just like the register button.
                SelectPUnit();
                return true;
            }

            //F8
            if (keyData == Keys.F8)
            {
                ShowForms.MaliFolder.FrmGardeshMoeenDialog(null);
                return true;
            }

            //F9
            if (keyData == Keys.F9)
            {
                // F9 shows the phone book modally. This form regains focus when it closes.
                frm = new FrmShowPhoneBook();
                frm.ShowDialog();
                return true;
            }

            //F10
            if (keyData == Keys.F10)
            {
                // F10 opens the part selector with these flags. FrmSelectPart.Enter is called on
                // it before it is shown modally.
                frm = new FrmSelectPart(true, -1, false, false, false, false);
                FrmSelectPart.Enter(frm as FrmSelectPart);
                frm.ShowDialog();
                return true;
            }

            //Enter
            if (keyData == Keys.Return)
            {
                // Enter acts as Tab on every control except the last visible price box. On that
                // box the key falls through, so txtCount_KeyPress commits the selection.
                if (txt != ActiveControl)
                {
                    SendKeys.Send("{TAB}");
                    // Returning false leaves the key unhandled, so the focused control still
                    // receives Enter after the Tab is queued.
                    return false;
                }
            }

            //Ins
            if (keyData == Keys.Insert)
            {
                // Insert opens FrmPUnit with -1 as its argument. The units already loaded in dt
                // are not reloaded afterwards.
                ShowNewPUnit();
                return true;
            }
            // Keys not listed above, and Enter on the last price box, go through the base
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared by every count and price box. Writing to the other price and total boxes raises
        /// this handler again, so _isTXTChange blocks re-entry until the recalculation finishes.
        /// Load sets the same flag so that filling the prices there does not start a recalculation.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // The box that raised the event. Its Name decides which price box drives the others.
            var ctrl = sender as Control;
            //! Option
            if (_isTXTChange) return;
            // Set before any other box is written, so the writes below do not call this handler
            // again.
            _isTXTChange = true;
            //! GetInfo
            var countRow = dt.Rows.Count;
            // Zarib2 and Zarib3 are the factors of rows 1 and 2. They are 0 when the product has
            // fewer units, so those rows add nothing to the sums.
            var Zarib2 = float.Parse(countRow > 1 ? dt.Rows[1]["Zarib"].ToString() : "0");
            var Zarib3 = float.Parse(countRow > 2 ? dt.Rows[2]["Zarib"].ToString() : "0");
            // A blank count becomes 0. A count of 0 adds nothing to the sums.
            var Count1 = float.Parse(string.IsNullOrWhiteSpace(txtCount1.Text) ? "0" : txtCount1.Text);
            // Count2 and Count3 are replaced by the typed counts below whenever that row exists.
            // Otherwise they stay 0.
            var Count2 = float.Parse(countRow > 1 ? dt.Rows[1]["Zarib"].ToString() : "0");
            var Count3 = float.Parse(countRow > 2 ? dt.Rows[2]["Zarib"].ToString() : "0");

            //! Calc Main Unit And Total
            MainUnitPrice = Convert.ToInt64(Count1 * Utility.ConvertCommaToPrice(txtPrice1.Text));
            // Quantity in main units. With Count1=2, Count2=1 and Zarib2=12, it becomes 2 + 12 =
            // 14.
            var TotalCount = Count1;
            // The row 2 values are read only when dt has a second unit row, which is also when its
            // boxes are visible.
            if (countRow > 1)
            {
                Count2 = float.Parse(string.IsNullOrWhiteSpace(txtCount2.Text) ? "0" : txtCount2.Text);
                MainUnitPrice += Convert.ToInt64(Count2 * Utility.ConvertCommaToPrice(txtPrice2.Text));
                TotalCount += (Count2 * Zarib2);
            }

            if (countRow > 2)
            {
                Count3 = float.Parse(string.IsNullOrWhiteSpace(txtCount3.Text) ? "0" : txtCount3.Text);
                MainUnitPrice += Convert.ToInt64(Count3 * Utility.ConvertCommaToPrice(txtPrice3.Text));
                TotalCount += (Count3 * Zarib3);
            }

            //! Comput 
            var isZero = false;
            // The edited price box is the source, and the other unit prices are derived from it.
            // With Zarib2=12, Zarib3=10 and a row 1 price of 100, row 2 becomes 1200 and row 3
            // becomes 12000. Row 3 uses the product of both factors.
            if (ctrl.Name == "txtPrice1")
            {
                // isZero is true only when the edited box is exactly empty. Text made only of
                // spaces does not count as empty.
                isZero = ctrl.Text == "";
                mainPrice = Utility.ConvertCommaToPrice(txtPrice1.Text);
                txtPrice2.Text = Convert.ToInt64(Zarib2 * mainPrice).ToString();
                txtPrice3.Text = Convert.ToInt64(Zarib2 * Zarib3 * mainPrice).ToString();
            }
            else if (ctrl.Name == "txtPrice2")
            {
                isZero = ctrl.Text == "";
                // This is the reverse of the row 1 rule: 1200 / 12 gives 100 for row 1. The result
                // is truncated to a whole number by Convert.ToInt64.
                mainPrice = Convert.ToInt64(Utility.ConvertCommaToPrice(txtPrice2.Text) / Zarib2);
                txtPrice1.Text = mainPrice.ToString();
                txtPrice3.Text = Convert.ToInt64(Zarib2 * Zarib3 * mainPrice).ToString();
            }
            else if (ctrl.Name == "txtPrice3")
            {
                isZero = ctrl.Text == "";
                // Row 3 is divided by both factors to get back to row 1: 12000 / (10 * 12) = 100.
                mainPrice = Convert.ToInt64(Utility.ConvertCommaToPrice(txtPrice3.Text) / (Zarib3 * Zarib2));
                txtPrice1.Text = mainPrice.ToString();
                txtPrice2.Text = Convert.ToInt64(Zarib2 * mainPrice).ToString();
            }

            // If the edited price box was cleared, every line total and the grand total show "0"
            // and are not recalculated.
            if (!isZero)
            {
                // When a count box raised the event, none of the price branches ran, so mainPrice
                // keeps its last value. Only the line totals change: a count of 3 at price 100
                // gives a line total of 300.
                txtKol1.Text = Utility.ConvertToPrice(Convert.ToInt64(Count1 * mainPrice).ToString());
                // Row 2 and row 3 totals are read back from their price boxes. A hidden row has a
                // count of 0, so its total is 0.
                txtKol2.Text = Utility.ConvertToPrice(Convert.ToInt64(Count2 * Utility.ConvertCommaToPrice(txtPrice2.Text))).ToString();
                txtKol3.Text = Utility.ConvertToPrice(Convert.ToInt64(Count3 * Utility.ConvertCommaToPrice(txtPrice3.Text))).ToString();
                // The grand total is the sum of the three line totals, read back from their
                // formatted text.
                MainTotalPrice = Utility.ConvertCommaToPrice(txtKol1.Text) + Utility.ConvertCommaToPrice(txtKol2.Text) + Utility.ConvertCommaToPrice(txtKol3.Text);
                // Utility.ConvertToPrice formats the sum for display. SelectPUnit uses
                // MainTotalPrice itself, not this text.
                txtPriceTotal.Text = Utility.ConvertToPrice(MainTotalPrice.ToString());
            }
            else
            {
                //! According to MainPrice Else condition 
                var Kol1 = txtKol1;
                var Kol2 = txtKol2;
                // The chained assignment sets all four boxes to "0". MainTotalPrice and
                // MainUnitPrice are not changed on this path.
                txtKol3.Text = txtPriceTotal.Text = Kol2.Text = Kol1.Text = "0";
            }

            // Releases the guard only after every dependent box has been written.
            _isTXTChange = false;
        }

        private void gridPUnit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell commits the entries. The clicked row does not matter.
            SelectPUnit();
        }

        private void gridPUnit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The row number is not stored in dt. It is written as each cell is formatted, so it
            // follows the displayed order.
            if (gridPUnit.Columns[e.ColumnIndex].Index == gridPUnit.Columns["Radif"].Index)
            {
                gridPUnit.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }

        /// <summary>
        /// Same commit path as F3 and Enter.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            SelectPUnit();
        }

        /// <summary>
        /// Selects the whole text on entry, so typing replaces the price. In the designer only
        /// txtPrice1 subscribes to this event.
        /// </summary>
        private void txtPrice_Enter(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            txt.SelectionStart = 0;
            txt.SelectionLength = txt.Text.Length;
        }

        /// <summary>
        /// The boxes form a grid by TabIndex. Counts are 0, 2 and 4, and prices are 1, 3 and 5. Up
        /// and Down step by 2 to change rows. Left and Right step by 1 to change columns, mirrored
        /// for the right-to-left layout. Indexes outside 0..5 are ignored, and focus moves only if
        /// the target box is visible.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is looked up among the form's direct controls by TabIndex. gridPUnit also
            // has TabIndex 4, but txtCount3 is added to Controls earlier, so FirstOrDefault
            // returns txtCount3.
            var Ctrl = sender as Control;
            //Move Up
            if (e.KeyData == Keys.Up)
            {
                if (Ctrl.TabIndex - 2 < 0) return;
                var findControl = Controls.OfType<Control>().FirstOrDefault(p => p.TabIndex == Ctrl.TabIndex - 2);
                if (findControl.Visible) findControl.Focus();
            }
            else if (e.KeyData == Keys.Down) //Move Down
            {
                // Down from txtPrice1 (1) goes to txtPrice2 (3). From txtCount3 (4) it stops,
                // because 6 is outside the range.
                if (Ctrl.TabIndex + 2 > 5) return;
                var findControl = Controls.OfType<Control>().FirstOrDefault(p => p.TabIndex == Ctrl.TabIndex + 2);
                if (findControl.Visible) findControl.Focus();
            }

            else if (e.KeyData == Keys.Left) //Move Left
            {
                // Left adds 1 because of the right-to-left layout. From a price box it lands on
                // the next row's count box: txtPrice1 (1) goes to txtCount2 (2).
                if (Ctrl.TabIndex + 1 > 5) return;
                var findControl = Controls.OfType<Control>().FirstOrDefault(p => p.TabIndex == Ctrl.TabIndex + 1);
                if (findControl.Visible) findControl.Focus();
            }
            else if (e.KeyData == Keys.Right) //Move Right
            {
                if (Ctrl.TabIndex - 1 < 0) return;
                var findControl = Controls.OfType<Control>().FirstOrDefault(p => p.TabIndex == Ctrl.TabIndex - 1);
                if (findControl.Visible) findControl.Focus();
            }


        }

        /// <summary>
        /// Attached in Load only to the last visible price box. '\r' is the character that Enter
        /// produces.
        /// </summary>
        private void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SelectPUnit();
            }
        }

        private void gridPUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the grid from moving its selection to the next row
                // before the commit.
                e.Handled = true;
                SelectPUnit();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Must run after dt is loaded and before the grid is bound, because it reads dt.Rows.Count
        /// and sets AutoGenerateColumns.
        /// </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            // With auto-generation off, only the four designer columns are shown. They bind
            // through DataPropertyName, so the price and result columns stay hidden.
            gridPUnit.AutoGenerateColumns = false;
            // The controls for rows 2 and 3 are shown only when dt has that many units. Other code
            // checks Visible to know which rows are in use.
            if (dt.Rows.Count > 1)
            {
                // The chained assignment makes the count, price and total boxes of row 2 visible
                // together.
                var flag = txtKol2.Visible = txtPrice2.Visible = txtCount2.Visible = true;
            }

            if (dt.Rows.Count > 2)
            {
                var flag = txtKol3.Visible = txtPrice3.Visible = txtCount3.Visible = true;
            }

            // Overrides the 30-pixel row height set in the designer.
            gridPUnit.RowTemplate.Height = 33;
            // These extensions come from elsewhere in the program. They are applied once here,
            // before any typing.
            txtCount1.TxtNumeric();
            txtCount2.TxtNumeric();
            txtCount3.TxtNumeric();
            txtPrice1.TxtPriceWithZero();
            txtPrice2.TxtPriceWithZero();
            txtPrice3.TxtPriceWithZero();
            // Puts the first count box in focus as the starting point of the box grid.
            txtCount1.Focus();

        }

        /// <summary>
        /// Converts a unit price back to the main unit by dividing by its factor. If either box is
        /// blank, the given price is returned unchanged.
        /// </summary>
        private long ComputMainForOneRow(long txtMainUnitPrice, string Zarib, TextBox txtCount, TextBox txtPrice)
        {
            // Both boxes are trimmed before the blank check, so a box holding only spaces counts
            // as blank.
            if (!string.IsNullOrWhiteSpace(txtCount.Text.Trim()) && !string.IsNullOrWhiteSpace(txtPrice.Text.Trim()))
            {
                // A price of 1200 with a Zarib of "12" gives 100.
                txtMainUnitPrice = Convert.ToInt64(Utility.ConvertCommaToPrice(txtPrice.Text.Trim()) / float.Parse(Zarib));
            }

            return txtMainUnitPrice;
        }

        private void ShowNewPUnit()
        {
            // FrmPUnit is created with -1 and shown modally.
            var frm = new FrmPUnit(-1);
            frm.ShowDialog();
        }

        /// <summary>
        /// _isSave is set before validation. If validation fails, the dialog stays open, but the
        /// row added by AddNewRow remains in dt.
        /// </summary>
        private void SelectPUnit()
        {
            _isSave = true;
            // The row is added before the validation check, so a failed check still leaves it in
            // dt.
            int index = AddNewRow();
            string KolName = SetKolName();
            // An empty description is the failure signal from SetKolName, which returns it when
            // parsing throws.
            if (KolName == "")
            {
                MyMessageBox.Show("مقادیر وارد شده اشتباه است");
            }
            else
            {
                // The result row carries the main unit's code, name and factor. It also holds the
                // text description, the quantity in main units, the total and the row 1 unit
                // price.
                dt.Rows[index]["KolName"] = KolName;
                dt.Rows[index]["KolCount"] = CalcKolCount();
                // Round-trips MainTotalPrice through its text so that the column receives the same
                // long value.
                dt.Rows[index]["Price"] = Utility.ConvertCommaToPrice(MainTotalPrice.ToString());
                dt.Rows[index]["LastUnitPrice"] = Utility.ConvertCommaToPrice(mainPrice.ToString());
                // The DataRow is handed out as it is and stays attached to dt.
                dtSelectedPart = dt.Rows[index];
                Close();
            }
        }

        /// <summary>
        /// Appends a copy of the main unit row to hold the result. The index comes from the grid's
        /// row count, so dt must still be bound to gridPUnit.
        /// </summary>
        private int AddNewRow()
        {
            // The new row gets default values in every column. Only the three main-unit columns
            // are copied in below.
            dt.Rows.Add();
            // With three unit rows, the grid has four rows after the add, so index is 3.
            var index = gridPUnit.Rows.Count - 1;
            dt.Rows[index]["PUnitCode"] = dt.Rows[0]["PUnitCode"];
            dt.Rows[index]["PUnitName"] = dt.Rows[0]["PUnitName"];
            dt.Rows[index]["Zarib"] = dt.Rows[0]["Zarib"];
            return index;
        }

        /// <summary>
        /// Quantity expressed in main units. Row 3 is multiplied by both row 1 and row 2 factors,
        /// matching the price rule. When no count is entered the result is 1, which agrees with the
        /// "1 unit" default in SetKolName.
        /// </summary>
        private double CalcKolCount()
        {
            //Calc Kol Count
            double KolCount = 0;
            if (txtCount1.Text != string.Empty && txtCount1.Text != "0")
            {
                // With counts 2 and 1 and factors 1 and 12, the loop gives 2 × 1 + 1 × 12 = 14.
                KolCount = Convert.ToDouble(txtCount1.Text) * Convert.ToDouble(dt.Rows[0]["Zarib"]);
            }

            if (txtCount2.Text != string.Empty && txtCount2.Text != "0")
            {
                KolCount += Convert.ToDouble(txtCount2.Text) * Convert.ToDouble(dt.Rows[1]["Zarib"]);
            }

            if (txtCount3.Text != string.Empty && txtCount3.Text != "0")
            {
                // Row 3 counts are multiplied by both the second and the third factor.
                KolCount += Convert.ToDouble(txtCount3.Text) * Convert.ToDouble(dt.Rows[1]["Zarib"]) * Convert.ToDouble(dt.Rows[2]["Zarib"]);
            }

            // A zero total becomes 1, so an empty entry still selects one main unit.
            return KolCount == 0 ? ++KolCount : KolCount;
        }

        /// <summary>
        /// Builds text such as "2 A و 1 B (14 A )". The parenthesised main-unit total appears only
        /// when two or more rows have counts. Counts are parsed with Convert.ToInt32, so any text
        /// it rejects lands in the catch block. The empty string returned there makes SelectPUnit
        /// show the error message.
        /// </summary>
        private string SetKolName()
        {
            try
            {
                // Starts empty, and each non-blank count appends its "count unit" part.
                string KolName = string.Empty;
                // Becomes true once a second part is joined with the separator. Only then is the
                // main-unit total appended.
                bool ContainSecUnit = false;
                //Count MainUnit
                int MainCount = 0;

                //Main Unit
                if (txtCount1.Text != string.Empty && txtCount1.Text != "0")
                {
                    KolName = txtCount1.Text + " " + dt.Rows[0]["PUnitName"];
                    // Convert.ToInt32 rejects text such as "1.5", which sends control to the catch
                    // block.
                    MainCount += Convert.ToInt32(txtCount1.Text);
                }

                if (txtCount2.Text != string.Empty && txtCount2.Text != "0")
                {
                    if (KolName != string.Empty)
                    {
                        KolName += " و ";
                        ContainSecUnit = true;
                    }

                    KolName += txtCount2.Text + " " + dt.Rows[1]["PUnitName"];
                    // The row 2 count is converted to main units by multiplying by its factor.
                    MainCount += Convert.ToInt32(txtCount2.Text) * Convert.ToInt32(dt.Rows[1]["Zarib"]);
                }

                if (txtCount3.Text != string.Empty && txtCount3.Text != "0")
                {
                    if (KolName != string.Empty)
                    {
                        KolName += " و ";
                        ContainSecUnit = true;
                    }

                    KolName += txtCount3.Text + " " + dt.Rows[2]["PUnitName"];
                    MainCount += Convert.ToInt32(txtCount3.Text) * Convert.ToInt32(dt.Rows[1]["Zarib"]) * Convert.ToInt32(dt.Rows[2]["Zarib"]);
                }
                // When no count is entered, the description is one main unit.
                if (KolName == string.Empty) KolName = 1 + " " + dt.Rows[0]["PUnitName"];
                // With only txtCount1 = 3, the result is "3" plus the main unit name, with no
                // parentheses.
                if (ContainSecUnit) KolName += " (" + MainCount + " " + dt.Rows[0]["PUnitName"] + " )";
                return KolName;
            }
            catch (Exception)
            {
                // Any parse or data-access error becomes the empty description.
                return "";
            }
        }

        /// <summary>
        /// Purchase, purchase-return and Zayeat invoices start from buy prices, and all other types
        /// start from sell prices. A setting chooses between last and average buy price, or between
        /// last and list sell price.
        /// </summary>
        private void FillPrices()
        {
            // Kharid, BargashtAzKharid and Zayeat use the buy-price columns. All other types use
            // the sell-price columns.
            if (_FacType == FacType.Kharid || _FacType == FacType.BargashtAzKharid ||
                _FacType == FacType.Zayeat)
            {
                if (jalneTix.Properties.Settings.Default.UseLastBuyPriceFactor)
                {
                    // The price columns come from the table returned by ShowPUnitForSelectetPart.
                    // Each row's own price goes to its own box.
                    txtPrice1.Text = dt.Rows[0]["LastBuyPrice"].ToString();
                    if (dt.Rows.Count > 1) txtPrice2.Text = dt.Rows[1]["LastBuyPrice"].ToString();
                    if (dt.Rows.Count > 2) txtPrice3.Text = dt.Rows[2]["LastBuyPrice"].ToString();
                }
                else
                {
                    txtPrice1.Text = dt.Rows[0]["AvgBuyPrice"].ToString();
                    if (dt.Rows.Count > 1) txtPrice2.Text = dt.Rows[1]["AvgBuyPrice"].ToString();
                    if (dt.Rows.Count > 2) txtPrice3.Text = dt.Rows[2]["AvgBuyPrice"].ToString();
                }
            }
            else
            {
                // The two settings are read here, during Load only. Changing them later has no
                // effect until the form is opened again.
                if (jalneTix.Properties.Settings.Default.UseLastSellPriceFactor)
                {
                    txtPrice1.Text = dt.Rows[0]["LastSellPrice"].ToString();
                    if (dt.Rows.Count > 1) txtPrice2.Text = dt.Rows[1]["LastSellPrice"].ToString();
                    if (dt.Rows.Count > 2) txtPrice3.Text = dt.Rows[2]["LastSellPrice"].ToString();
                }
                else
                {
                    txtPrice1.Text = dt.Rows[0]["SellPrice"].ToString();
                    if (dt.Rows.Count > 1) txtPrice2.Text = dt.Rows[1]["SellPrice"].ToString();
                    if (dt.Rows.Count > 2) txtPrice3.Text = dt.Rows[2]["SellPrice"].ToString();
                }
            }

            // Seeds mainPrice directly, because the TextChanged recalculation is suppressed during
            // Load.
            mainPrice = Utility.ConvertCommaToPrice(txtPrice1.Text);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Standard form disposal. Only the components container is released here, and the controls
        /// go through base.Dispose.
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
        /// Rows 2 and 3 start hidden. The count and price boxes get TabIndex 0 to 5 for arrow
        /// navigation. btnReturn is both the CancelButton and a Cancel DialogResult, so Escape
        /// closes the form without committing.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(FrmSelectPUnit));
            this.gridPUnit = new DataGridView();
            this.PUnitCode = new DataGridViewTextBoxColumn();
            this.Radif = new DataGridViewTextBoxColumn();
            this.PUnitName = new DataGridViewTextBoxColumn();
            this.Zarib = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnReturn = new MyButton();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.label2 = new Label();
            this.txtCount1 = new TextBox();
            this.txtCount2 = new TextBox();
            this.txtCount3 = new TextBox();
            this.btnRegister = new MyButton();
            this.label3 = new Label();
            this.txtPrice1 = new TextBox();
            this.txtPrice3 = new TextBox();
            this.txtPrice2 = new TextBox();
            this.txtKol2 = new TextBox();
            this.txtKol3 = new TextBox();
            this.txtKol1 = new TextBox();
            this.label4 = new Label();
            this.txtPriceTotal = new TextBox();
            this.label5 = new Label();
            ((ISupportInitialize)this.gridPUnit).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPUnit
            // 
            this.gridPUnit.AllowUserToAddRows = false;
            this.gridPUnit.AllowUserToDeleteRows = false;
            this.gridPUnit.AllowUserToOrderColumns = true;
            this.gridPUnit.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            this.gridPUnit.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridPUnit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridPUnit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPUnit.BackgroundColor = Color.White;
            this.gridPUnit.BorderStyle = BorderStyle.None;
            this.gridPUnit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPUnit.Columns.AddRange(new DataGridViewColumn[] { this.PUnitCode, this.Radif, this.PUnitName, this.Zarib });
            this.gridPUnit.Location = new Point(2, 77);
            this.gridPUnit.Margin = new Padding(4);
            this.gridPUnit.MultiSelect = false;
            this.gridPUnit.Name = "gridPUnit";
            this.gridPUnit.RightToLeft = RightToLeft.Yes;
            this.gridPUnit.RowHeadersVisible = false;
            this.gridPUnit.RowTemplate.Height = 30;
            this.gridPUnit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPUnit.ShowEditingIcon = false;
            this.gridPUnit.Size = new Size(238, 128);
            this.gridPUnit.TabIndex = 4;
            this.gridPUnit.CellDoubleClick += new DataGridViewCellEventHandler(this.gridPUnit_CellDoubleClick);
            this.gridPUnit.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gridPUnit_CellFormatting);
            this.gridPUnit.KeyDown += new KeyEventHandler(this.gridPUnit_KeyDown);
            // 
            // PUnitCode
            // 
            this.PUnitCode.DataPropertyName = "PUnitCode";
            this.PUnitCode.FillWeight = 1F;
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.Name = "PUnitCode";
            this.PUnitCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 50F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // PUnitName
            // 
            this.PUnitName.DataPropertyName = "PUnitName";
            this.PUnitName.FillWeight = 150F;
            this.PUnitName.HeaderText = "نام واحد";
            this.PUnitName.Name = "PUnitName";
            this.PUnitName.ReadOnly = true;
            // 
            // Zarib
            // 
            this.Zarib.DataPropertyName = "Zarib";
            this.Zarib.FillWeight = 80F;
            this.Zarib.HeaderText = "ضریب";
            this.Zarib.Name = "Zarib";
            this.Zarib.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(506, 30);
            this.panel1.TabIndex = 417;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(504, 28);
            this.label1.TabIndex = 329;
            this.label1.Text = "انتخـــــــاب واحــــــد";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = AnchorStyles.Bottom;
            this.btnReturn.BackColor = Color.LightSkyBlue;
            this.btnReturn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.DeepSkyBlue;
            this.btnReturn.FlatAppearance.BorderSize = 2;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.DodgerBlue;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            this.btnReturn.FlatStyle = FlatStyle.Flat;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources.dialog_ok;
            this.btnReturn.ImageAlign = ContentAlignment.MiddleRight;
            this.btnReturn.Location = new Point(91, 129);
            this.btnReturn.Margin = new Padding(4, 5, 4, 5);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(87, 34);
            this.btnReturn.TabIndex = 418;
            this.btnReturn.Text = "انصراف";
            this.btnReturn.TextAlign = ContentAlignment.MiddleLeft;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 38;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.BackColor = Color.LightBlue;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Location = new Point(241, 77);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(63, 31);
            this.label2.TabIndex = 419;
            this.label2.Text = "تعداد";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtCount1
            // 
            this.txtCount1.AccessibleName = "1";
            this.txtCount1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtCount1.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtCount1.Location = new Point(243, 107);
            this.txtCount1.Name = "txtCount1";
            this.txtCount1.Size = new Size(60, 32);
            this.txtCount1.TabIndex = 0;
            this.txtCount1.TextAlign = HorizontalAlignment.Center;
            this.txtCount1.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtCount1.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCount2
            // 
            this.txtCount2.AccessibleName = "2";
            this.txtCount2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtCount2.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtCount2.Location = new Point(242, 139);
            this.txtCount2.Name = "txtCount2";
            this.txtCount2.Size = new Size(60, 32);
            this.txtCount2.TabIndex = 2;
            this.txtCount2.TextAlign = HorizontalAlignment.Center;
            this.txtCount2.Visible = false;
            this.txtCount2.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtCount2.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCount3
            // 
            this.txtCount3.AccessibleName = "3";
            this.txtCount3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtCount3.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtCount3.Location = new Point(242, 170);
            this.txtCount3.Name = "txtCount3";
            this.txtCount3.Size = new Size(60, 32);
            this.txtCount3.TabIndex = 4;
            this.txtCount3.TextAlign = HorizontalAlignment.Center;
            this.txtCount3.Visible = false;
            this.txtCount3.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtCount3.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = Color.WhiteSmoke;
            this.btnRegister.BackgroundImageLayout = ImageLayout.None;
            this.btnRegister.Cursor = Cursors.Hand;
            this.btnRegister.FlatAppearance.BorderColor = Color.Teal;
            this.btnRegister.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnRegister.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnRegister.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnRegister.ID = -1L;
            this.btnRegister.Image = jalneTix.Properties.Resources.save;
            this.btnRegister.Location = new Point(227, 33);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(75, 40);
            this.btnRegister.TabIndex = 6;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.BackColor = Color.LightBlue;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = SystemColors.ActiveCaptionText;
            this.label3.Location = new Point(302, 77);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(101, 31);
            this.label3.TabIndex = 421;
            this.label3.Text = "قیمت واحد";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtPrice1
            // 
            this.txtPrice1.AccessibleName = "1";
            this.txtPrice1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPrice1.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice1.Location = new Point(302, 107);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new Size(101, 32);
            this.txtPrice1.TabIndex = 1;
            this.txtPrice1.TextAlign = HorizontalAlignment.Center;
            this.txtPrice1.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtPrice1.Enter += new EventHandler(this.txtPrice_Enter);
            this.txtPrice1.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtPrice3
            // 
            this.txtPrice3.AccessibleName = "1";
            this.txtPrice3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPrice3.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice3.Location = new Point(302, 170);
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.Size = new Size(101, 32);
            this.txtPrice3.TabIndex = 5;
            this.txtPrice3.TextAlign = HorizontalAlignment.Center;
            this.txtPrice3.Visible = false;
            this.txtPrice3.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtPrice3.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtPrice2
            // 
            this.txtPrice2.AccessibleName = "1";
            this.txtPrice2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPrice2.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice2.Location = new Point(302, 139);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new Size(101, 32);
            this.txtPrice2.TabIndex = 3;
            this.txtPrice2.TextAlign = HorizontalAlignment.Center;
            this.txtPrice2.Visible = false;
            this.txtPrice2.TextChanged += new EventHandler(this.txtPrice_TextChanged);
            this.txtPrice2.KeyDown += new KeyEventHandler(this.txt_KeyDown);
            // 
            // txtKol2
            // 
            this.txtKol2.AccessibleName = "1";
            this.txtKol2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtKol2.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtKol2.Location = new Point(403, 139);
            this.txtKol2.Name = "txtKol2";
            this.txtKol2.ReadOnly = true;
            this.txtKol2.Size = new Size(101, 32);
            this.txtKol2.TabIndex = 424;
            this.txtKol2.TabStop = false;
            this.txtKol2.TextAlign = HorizontalAlignment.Center;
            this.txtKol2.Visible = false;
            // 
            // txtKol3
            // 
            this.txtKol3.AccessibleName = "1";
            this.txtKol3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtKol3.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtKol3.Location = new Point(403, 170);
            this.txtKol3.Name = "txtKol3";
            this.txtKol3.ReadOnly = true;
            this.txtKol3.Size = new Size(101, 32);
            this.txtKol3.TabIndex = 425;
            this.txtKol3.TabStop = false;
            this.txtKol3.TextAlign = HorizontalAlignment.Center;
            this.txtKol3.Visible = false;
            // 
            // txtKol1
            // 
            this.txtKol1.AccessibleName = "1";
            this.txtKol1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtKol1.Font = new Font("B Yekan", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtKol1.Location = new Point(403, 107);
            this.txtKol1.Name = "txtKol1";
            this.txtKol1.ReadOnly = true;
            this.txtKol1.Size = new Size(101, 32);
            this.txtKol1.TabIndex = 423;
            this.txtKol1.TabStop = false;
            this.txtKol1.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.BackColor = Color.LightBlue;
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = SystemColors.ActiveCaptionText;
            this.label4.Location = new Point(403, 77);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(101, 31);
            this.label4.TabIndex = 426;
            this.label4.Text = "قیمت کل";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtPriceTotal
            // 
            this.txtPriceTotal.AccessibleName = "1";
            this.txtPriceTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPriceTotal.BackColor = SystemColors.ActiveCaptionText;
            this.txtPriceTotal.Font = new Font("B Yekan", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtPriceTotal.ForeColor = Color.White;
            this.txtPriceTotal.Location = new Point(258, 205);
            this.txtPriceTotal.Name = "txtPriceTotal";
            this.txtPriceTotal.ReadOnly = true;
            this.txtPriceTotal.Size = new Size(230, 37);
            this.txtPriceTotal.TabIndex = 427;
            this.txtPriceTotal.TabStop = false;
            this.txtPriceTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = SystemColors.ActiveCaptionText;
            this.label5.Location = new Point(197, 208);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(63, 31);
            this.label5.TabIndex = 428;
            this.label5.Text = "جمع کل : ";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmSelectPUnit
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(506, 244);
            this.Controls.Add(this.txtPriceTotal);
            this.Controls.Add(this.txtKol2);
            this.Controls.Add(this.txtKol3);
            this.Controls.Add(this.txtKol1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPrice2);
            this.Controls.Add(this.txtPrice3);
            this.Controls.Add(this.txtPrice1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txtCount3);
            this.Controls.Add(this.txtCount2);
            this.Controls.Add(this.txtCount1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridPUnit);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label5);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = "FrmSelectPUnit";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmSelectPUnit_Load);
            ((ISupportInitialize)this.gridPUnit).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
