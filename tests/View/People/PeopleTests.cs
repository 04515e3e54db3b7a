/*
 * Checks the customer, personnel and contract forms through reflection, without the database or
 * any dialog. Four small helpers read and write private fields, call private methods and get or
 * set a control's Text by the control's field name. Each test builds its form, fills fields or
 * delegate hooks the form would fill from SQL Server, calls one method or handler, and reads the
 * labels back. Where the form's Load handler reads the database, it is removed before Show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.View.People
{
    /// <summary>
    /// Customers, personnel and contracts on the program's side of the database: the rules the
    /// forms compute from what they hold, through the forms' own members (none of these paths
    /// reaches SQL Server or opens a dialog).
    /// </summary>
    public class PeopleTests
    {
        /// <summary>
        /// Covers private and static members, so fields and handlers that the designer or the form
        /// keep private can be reached by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed field fails here with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        static string Text(object o, string control) => Get<Control>(o, control).Text;
        static void Text(object o, string control, string value) => Get<Control>(o, control).Text = value;

        [Fact]
        public void RecordList_EnterAndDoubleClickEditOnlyWithTheEditRight()
        {
            using (var frm = new global::View.Customer.FrmShowCustomer())
            {
                var dt = new DataTable();
                dt.Columns.Add("CCode");
                dt.Rows.Add("1");
                int edits = 0;
                // Both hooks are set before Show, so the list is filled from this one-row table
                // instead of a query, and an edit only bumps the counter.
                Set(frm, "ShowInGrid", (Func<DataTable>)(() => dt));
                Set(frm, "EditRecord", (Action<DataRow>)(r => edits++));
                frm.Show();
                // Found on FrmShowRecords but invoked on FrmShowCustomer, which works only because
                // the customer list derives from that base form.
                var chooseRow = typeof(global::View.Personnel.FrmShowRecords).GetMethod("ChooseRow", Any);
                // As Utility.CheckPermission leaves the edit button of a role without the right.
                Get<Button>(frm, "btnEdit").Enabled = false;
                // With the edit button disabled, choosing a row must not reach EditRecord;
                // enabling it lets the same call through once.
                chooseRow.Invoke(frm, null);
                Assert.Equal(0, edits);

                Get<Button>(frm, "btnEdit").Enabled = true;
                chooseRow.Invoke(frm, null);
                Assert.Equal(1, edits);
                frm.Hide();
            }
        }

        [Fact]
        public void CustomerBalance_IsDebtorOrCreditor_AndOnlyDebtUsesUpCredit()
        {
            using (var frm = new global::View.Customer.FrmSabegheCustomer(1))
            {
                // A positive balance of 1,500,000 against a 5,000,000 limit shows as debt, and the
                // remaining credit is 5,000,000 - 1,500,000 = 3,500,000.
                Call(frm, "ShowMandeh", 1500000L, 5000000L);
                Assert.Equal("1,500,000 بد", Text(frm, "lblMandeh"));
                Assert.Equal("3,500,000", Text(frm, "lblEtebarMandeh"));

                // A negative balance is shown by its absolute value with the other suffix, and the
                // limit is left whole.
                Call(frm, "ShowMandeh", -200000L, 5000000L);
                Assert.Equal("200,000 بس", Text(frm, "lblMandeh"));
                Assert.Equal("5,000,000", Text(frm, "lblEtebarMandeh"));
            }
        }

        [Fact]
        public void CustomerSave_NamesEachRequiredFieldLeftEmpty()
        {
            using (var frm = new global::View.Customer.FrmCustomer())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmCustomer_Load"));
                frm.Show();
                Text(frm, "txtCCodeManual", "");
                Text(frm, "txtLName", "");
                Text(frm, "txtFName", "Ali");
                string text = "";
                // CheckControls passes its message back through a by-ref parameter; reflection
                // writes that value into args[1], so it is read from the array after the call.
                object[] args = { frm.Controls, text };
                typeof(Interfaces).GetMethod("CheckControls", Any).Invoke(null, args);
                text = (string)args[1];
                frm.Close();

                // The group is never filled in, so it is named as missing along with the two
                // emptied code and surname fields.
                Assert.Contains("کد طرف حساب", text);
                Assert.Contains("نام خانوادگی", text);
                Assert.Contains("گروه", text);
            }
        }

        [Fact]
        public void PersonSave_ChecksNationalCodeAndMobile()
        {
            using (var frm = new global::View.Personnel.FrmPersonnel(1, false))
            {
                // Nine national-code digits and a mobile number without its leading zero are both
                // refused; ten digits and an 11-digit number starting with 09 pass with an empty
                // message.
                Text(frm, "txtNationalCode", "123456789");
                Text(frm, "txtMobile", "9121234567");
                string text = (string)Call(frm, "CheckInfo");
                Assert.Contains("کد ملی", text);
                Assert.Contains("موبایل", text);

                Text(frm, "txtNationalCode", "0012345678");
                Text(frm, "txtMobile", "09121234567");
                Assert.Equal("", Call(frm, "CheckInfo"));
            }
        }

        [Fact]
        public void ContractPay_AddsAllowancesAndGridAdditions_LessInsuranceAndDeductions()
        {
            using (var frm = new global::View.Contract.FrmContract())
            {
                // The worked example of FrmContract.calc: base 3,000,000, food 500,000, housing
                // 400,000, 200,000 for each of 2 children, insurance 100,000.
                Text(frm, "txtCountChild", "2");
                Text(frm, "txtBon", "500,000");
                Text(frm, "txtHome", "400,000");
                Text(frm, "txtChild", "200,000");
                Text(frm, "txtInsu", "100,000");
                var grid = Get<DataGridView>(frm, "gridParametr");
                // Grid rows carry their sign in their colour: the green 300,000 is added and the
                // red 50,000 is deducted.
                foreach (var p in new[] { Tuple.Create("300000", Color.DarkGreen), Tuple.Create("50000", Color.DarkRed) })
                {
                    int i = grid.Rows.Add();
                    grid.Rows[i].Cells["ParametrValue"].Value = p.Item1;
                    grid.Rows[i].Cells["ParametrCode"].Value = 1;
                    grid.Rows[i].DefaultCellStyle.ForeColor = p.Item2;
                }
                Text(frm, "txtSalaryBase", "3,000,000");
                // 3,000,000 + 500,000 + 400,000 + 2 × 200,000 + 300,000 - 50,000 - 100,000 =
                // 4,450,000, and the daily rate is 3,000,000 over 30 days.
                Call(frm, "calc");

                Assert.Equal("100,000", Text(frm, "txtSalaryDay"));
                Assert.Equal("4,450,000", Text(frm, "LblSalaryTotal"));
            }
        }

        [Fact]
        public void ContractGrid_DescriptionAfterAValue_KeepsTheTextAsTyped()
        {
            using (var frm = new global::View.Contract.FrmContract())
            {
                var grid = Get<DataGridView>(frm, "gridParametr");
                grid.Rows.Add();
                // The grid hands the same editing control to every cell.
                var editor = new DataGridViewTextBoxEditingControl();
                foreach (var cell in new[] { "ParametrValue", "Description" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[cell];
                    // Both cells get the same editor, so a key filter hooked for the value column
                    // would stay attached when the description cell is edited next.
                    Call(frm, "gridParametr_EditingControlShowing", grid, new DataGridViewEditingControlShowingEventArgs(editor, new DataGridViewCellStyle()));
                }
                var key = new KeyPressEventArgs('a');
                typeof(Control).GetMethod("OnKeyPress", Any).Invoke(editor, new object[] { key });
                editor.Text = "1234";

                // After the description cell's event the letter is not swallowed, and the digits
                // stay as typed instead of being grouped as 1,234.
                Assert.False(key.Handled);
                Assert.Equal("1234", editor.Text);
            }
        }

        [Fact]
        public void MonthPay_TransferClearedAfterEntry_DropsOutOfTheTotals()
        {
            using (var frm = new global::View.Contract.FrmOperationPersonnel())
            {
                var contract = new DataTable();
                contract.Columns.Add("DayInMonth");
                contract.Rows.Add("30");
                // The contract row gives the month 30 days, so with the full base and no days
                // entered, the total equals the base.
                Set(frm, "dtContract", contract);
                Text(frm, "txtSalaryBase", "3000000");
                Text(frm, "txtTransfor", "200,000");
                // The addition total follows the transfer box's text without any explicit call,
                // and it drops back to 0 when the box is cleared.
                Assert.Equal("200,000", Text(frm, "txtSumAdd"));

                Text(frm, "txtTransfor", "");
                Assert.Equal("0", Text(frm, "txtSumAdd"));
                Assert.Equal("3,000,000", Text(frm, "LblSalaryTotal"));
            }
        }

        [Fact]
        public void MonthPay_EnterOnEmptyHoursOrDays_MovesOnWithoutThrowing()
        {
            using (var frm = new global::View.Contract.FrmOperationPersonnel())
            {
                // Null sender and empty boxes: Enter must only move on, not parse an empty number.
                Call(frm, "txtOperationHour_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Call(frm, "txtKarkard_KeyDown", null, new KeyEventArgs(Keys.Enter));
            }
        }

        [Fact]
        public void FixedParameterPick_EnterOnAnEmptyList_DoesNotThrow()
        {
            // An empty pick list has no current row for Enter to take.
            using (var frm = new global::View.Contract.FrmShowFixedParametr(true))
                Call(frm, "gridParametr_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void SubgroupEdit_OnAnEmptyList_DoesNotThrow()
        {
            // Saving with no row selected must return quietly.
            using (var frm = new global::View.Customer.FrmShowGroupfarii())
                Call(frm, "btnUp_Save_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void MonthPay_ProratesTheBaseByDaysWorked_AndTakesPercentsAndInsuranceOfIt()
        {
            using (var frm = new global::View.Contract.FrmOperationPersonnel())
            {
                var contract = new DataTable();
                contract.Columns.Add("DayInMonth");
                contract.Rows.Add("30");
                Set(frm, "dtContract", contract);
                // These fields stand for the totals the form would sum from the contract's
                // parameters: fixed additions, their percent, fixed deductions and the insurance
                // percent.
                Set(frm, "SumAdditionst", 100000L);
                Set(frm, "SumPercentAdditionst", 10);
                Set(frm, "SumDeductions", 20000L);
                Set(frm, "SumPercentDeductionsBime", 7);
                Get<CheckBox>(frm, "chekBime").Checked = true;
                Text(frm, "txtCountDayBime", "15");
                Text(frm, "txtSalaryBase", "3000000");
                Text(frm, "txtKarkard", "15");
                Text(frm, "txtPenalti", "30,000");
                Call(frm, "Calculation");

                // 15 of 30 days: 1,500,000; additions 100,000 + 10% = 250,000; deductions 20,000,
                // 7% insurance for 15 of 30 insured days (52,500) and the 30,000 penalty.
                Assert.Equal("250,000", Text(frm, "txtSumAdd"));
                // 20,000 + 52,500 + 30,000 = 102,500, and the total is 1,500,000 + 250,000 -
                // 102,500 = 1,647,500.
                Assert.Equal("102,500", Text(frm, "txtSumMinus"));
                Assert.Equal("1,647,500", Text(frm, "LblSalaryTotal"));

                Set(frm, "FlagHourly", true);
                Get<Control>(frm, "LblSalaryhourly").Text = "50,000";
                // Insurance is switched off here, so only the fixed deduction and the penalty come
                // off: 1,000,000 + 100,000 + 100,000 - 20,000 - 30,000.
                Get<CheckBox>(frm, "chekBime").Checked = false;
                Text(frm, "txtKarkard", "20");
                Call(frm, "Calculation");
                // An hourly contract pays the hours: 20 x 50,000 = 1,000,000, plus 100,000 and 10%
                // of it, less 20,000 and the penalty.
                Assert.Equal("1,150,000", Text(frm, "LblSalaryTotal"));
            }
        }
    }
}
