/*
 * Builds the accounting forms without reaching the database and works on their private fields and
 * methods through Get, Set and Call. Each test fills the DataTable or grid a form computes from,
 * calls the computing method, and reads the resulting control text or table. The helpers look
 * members up by name on the runtime type and throw when a name is absent, so a renamed member
 * fails at the lookup. Where a constructor would read the database, the form is built without
 * running it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.View.Accounting
{
    /// <summary>
    /// Receipts, cheques, documents and ledgers on the program's side of the database: the rules
    /// the accounting forms compute from what they hold, through the forms' own members (none of
    /// these paths reaches SQL Server or opens a dialog).
    /// </summary>
    public class AccountingTests
    {
        /// <summary>
        /// Instance members only, public or not; static members need their own flags, as AvgPrice
        /// does below.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        /// <summary>
        /// Finds only the parameterless overload.
        /// </summary>
        static object Call(object o, string name) => o.GetType().GetMethod(name, Any, null, Type.EmptyTypes, null).Invoke(o, null);
        /// <summary>
        /// Searches nested controls too and takes the first match.
        /// </summary>
        static string Text(Form frm, string control) => frm.Controls.Find(control, true)[0].Text;

        [Fact]
        public void Receipt_CashChequeAndCards_LeaveTheRestOnCredit()
        {
            // An invoice of 1,000,000 paid 300,000 in cash and cheques and 200,000 by card leaves
            // 500,000 on credit; paying more than the invoice leaves nothing.
            var cart = new DataTable();
            // 1,000,000 − 300,000 − 200,000 = 500,000, shown with thousands separators.
            using (var frm = new global::View.Cart.FrmChandDaryaft(cart, 1, 300000, 1000000, 200000))
                Assert.Equal("500,000", Text(frm, "txtNesie"));
            // Overpaying would give −200,000; the credit field shows 0 instead.
            using (var frm = new global::View.Cart.FrmChandDaryaft(cart, 1, 1200000, 1000000, 0))
                Assert.Equal("0", Text(frm, "txtNesie"));
        }

        [Fact]
        public void ChequeState_SendsOnlyTheTickedCheques_WithTheirAmountAndState()
        {
            using (var frm = new global::View.Cheque.FrmShowChequeZemanati(false))
            {
                var dt = new DataTable();
                foreach (var c in new[] { "ChequeCode", "Value", "SCodeState", "ChStateCode", "IsAvailable", "Serial" })
                    dt.Columns.Add(c);
                dt.Rows.Add(7, "1,500,000", 40, 11, true, 1001);
                dt.Rows.Add(8, "2,000,000", 41, 11, true, 1002);
                Set(frm, "dt", dt);
                // The dictionary is keyed by cheque code; cheque 8 is not ticked, so only cheque 7
                // may reach the update table.
                Get<Dictionary<int, long>>(frm, "ChequeSelectedList").Add(7, 0);
                // Create, then fill; dtupdate is read only after both.
                Call(frm, "CreateDtUpdate");
                Call(frm, "FillDtUpdate");

                DataTable update = Get<DataTable>(frm, "dtupdate");
                Assert.Single(update.Rows);
                // The amount loses its separators (1,500,000 becomes 1500000), and the row carries
                // SCodeState 40 and ChStateCode 11 from the source row.
                Assert.Equal(new object[] { "7", "1500000", "0", "40", "11" }, update.Rows[0].ItemArray);
            }
        }

        [Fact]
        public void LastPrices_AveragePurchasePrice_WeighsEachPurchaseByItsCount()
        {
            // 10 bought at 1,000 and 30 at 2,000 average 1,750, not the plain mean 1,500.
            var dt = new DataTable();
            dt.Columns.Add("price", typeof(long));
            dt.Columns.Add("count", typeof(double));
            dt.Rows.Add(1000, 10);
            dt.Rows.Add(2000, 30);
            MethodInfo avg = typeof(global::View.Factor.FrmShowLastPricesInfo).GetMethod("AvgPrice", BindingFlags.Static | BindingFlags.NonPublic);
            // (1000 × 10 + 2000 × 30) / (10 + 30) = 70,000 / 40 = 1750; AvgPrice is static, so it
            // is invoked with a null target.
            Assert.Equal(1750L, avg.Invoke(null, new object[] { dt }));
        }

        [Fact]
        public void Document_IsSavedOnlyWhenDebitEqualsCredit()
        {
            using (var frm = new global::View.Sanad.FrmSanad())
            {
                var grid = Get<DataGridView>(frm, "gridSanad");
                // Set before any row is added, as in every document test here.
                Set(frm, "IsFillingFromRecent", true);
                AddRow(grid, "11", "صندوق", "1,000,000", "");
                AddRow(grid, "13", "مشتری", "", "600,000");
                Call(frm, "CalcTotal");
                // Debit 1,000,000 against credit 600,000, so the check fails.
                Assert.False((bool)Call(frm, "CheckSanad"));

                grid.Rows[1].Cells["Bes"].Value = "1,000,000";
                // CalcTotal runs again after the edit, so the totals include the new credit before
                // CheckSanad.
                Call(frm, "CalcTotal");
                Assert.True((bool)Call(frm, "CheckSanad"));
            }
        }

        [Fact]
        public void Document_TheTrailingBlankRowDoesNotStopTheSave()
        {
            using (var frm = new global::View.Sanad.FrmSanad())
            {
                var grid = Get<DataGridView>(frm, "gridSanad");
                Set(frm, "IsFillingFromRecent", true);
                AddRow(grid, "11", "صندوق", "1,000,000", "");
                AddRow(grid, "13", "مشتری", "", "1,000,000");
                // A blank row with no account and no amounts.
                grid.Rows.Add();
                Call(frm, "CalcTotal");
                Assert.True((bool)Call(frm, "CheckSanad"));
            }
        }

        [Fact]
        public void Document_AnEditedVoucherSendsItsRowsChequeCodes()
        {
            // The constructor with document number 5.
            using (var frm = new global::View.Sanad.FrmSanad(5, ""))
            {
                var grid = Get<DataGridView>(frm, "gridSanad");
                Set(frm, "IsFillingFromRecent", true);
                AddRow(grid, "11", "صندوق", "1,000,000", "");
                grid.Rows[0].Cells["ChCode"].Value = "7";
                // Copies the grid rows into dtSanadList; the row's ChCode must arrive there.
                Call(frm, "FillSanalLsit");
                Assert.Equal("7", Get<DataTable>(frm, "dtSanadList").Rows[0]["ChCode"]);
            }
        }

        /// <summary>
        /// Cells are addressed by column name, so the grid must already hold the designer's
        /// KolCode, SarfaslName, Bed and Bes columns.
        /// </summary>
        static void AddRow(DataGridView grid, string kol, string name, string bed, string bes)
        {
            int i = grid.Rows.Add();
            grid.Rows[i].Cells["KolCode"].Value = kol;
            grid.Rows[i].Cells["SarfaslName"].Value = name;
            grid.Rows[i].Cells["Bed"].Value = bed;
            grid.Rows[i].Cells["Bes"].Value = bes;
        }

        /// <summary>
        /// A derived class gives the test a way to call ComputeRemindTafsili.
        /// </summary>
        class Ledger : global::View.Mali.FrmGardeshMoeen
        {
            public void Remind(DataTable dt) => ComputeRemindTafsili(dt);
        }

        [Fact]
        public void Ledger_RunningBalance_FromTheRowsGiven()
        {
            var dt = new DataTable();
            foreach (var c in new[] { "Bed", "Bes", "remind", "Date", "Datestr", "FMTypeCode", "Comment", "SCode" })
                dt.Columns.Add(c);
            // Balance trace: 1000 debit; 1000 − 300 = 700 debit; 700 − 900 = −200, shown as 200
            // with the credit mark.
            dt.Rows.Add(1000, 0, null, null, "01/10/2024", 16, "فاکتور", 1);
            dt.Rows.Add(0, 300, null, null, "01/11/2024", 8, "دریافت", 2);
            // This row has no FMTypeCode, and its comment must gain "سند" and its SCode, 3.
            dt.Rows.Add(0, 900, null, null, "01/12/2024", null, "برگشت", 3);
            using (var frm = new Ledger())
                frm.Remind(dt);

            Assert.Equal(new[] { "1,000", "700", "200" }, new[] { dt.Rows[0]["remind"], dt.Rows[1]["remind"], dt.Rows[2]["remind"] });
            Assert.Equal(new[] { "بد", "بد", "بس" }, new[] { dt.Rows[0]["bb"], dt.Rows[1]["bb"], dt.Rows[2]["bb"] });
            Assert.Equal("برگشت سند 3", dt.Rows[2]["Comment"]);
        }

        [Fact]
        public void CashReports_SendSpCashTheCodesKasriEzafatClsSends()
        {
            // KasriEzafatCls sends sp_Cash 12 for ShowReportCash, 11 for ShowSarfasl, 13 for ShowSarfaslD.
            var codes = new[] { global::jalneTix.App_Data.SPType.ShowReportCash, global::jalneTix.App_Data.SPType.ShowSarfasl, global::jalneTix.App_Data.SPType.ShowSarfaslD };
            // The enum's numeric values are the codes sp_Cash receives.
            Assert.Equal(new[] { 12, 11, 13 }, Array.ConvertAll(codes, c => (int)c));
        }

        [Fact]
        public void CardReply_AFailureAfterASuccessWithoutTerminal_DoesNotSettleThePayment()
        {
            using (var frm = new global::View.Cart.FrmChandDaryaft(new DataTable(), 1, 0, 1000000, 0))
            using (var semaphore = new System.Threading.Semaphore(0, 1))
            {
                // A handle lets the reply queue its UI work instead of failing on BeginInvoke.
                Assert.NotEqual(IntPtr.Zero, frm.Handle);
                Set(frm, "_ResultList", new List<global::jalneTix.App_Data.ResultList>());
                // Cart number 5 matches the terminal's POSObjectID set below.
                Set(frm, "_currentCartID", 5UL);
                var pos = global::jalneTix.App_Data.POSManager.FactoryMethod(global::Controller.Enums.PosSoftwareType.Pec);
                pos.POSObjectID = 5;
                MethodInfo reply = frm.GetType().GetMethod("POSM_NewResult", Any);
                // First a success with no terminal, then a decline from terminal 5; after both,
                // the payment must not count as received.
                reply.Invoke(frm, new object[] { null, Tuple.Create(true, "", (object)null), semaphore });
                reply.Invoke(frm, new object[] { pos, Tuple.Create(false, "declined", (object)new global::Controller.PosCartResult { TraceNo = "0" }), semaphore });
                Assert.False(Get<bool>(frm, "_isRecivesCartResult"));
            }
        }

        [Fact]
        public void ChequeReturn_AnUnavailableTickedChequeIsKeptOutOfTheUpdate()
        {
            using (var frm = new global::View.Cheque.FrmShowChequeAmanati(false))
            {
                var dt = new DataTable();
                foreach (var c in new[] { "ChequeCode", "Value", "SCodeState", "ChStateCode", "IsAvailable", "Serial" })
                    dt.Columns.Add(c);
                dt.Rows.Add(7, "1,500,000", 40, 13, true, 1001);
                // Cheque 8 is ticked below but unavailable.
                dt.Rows.Add(8, "2,000,000", 41, 13, false, 1002);
                Set(frm, "dt", dt);
                Get<Dictionary<int, long>>(frm, "ChequeSelectedList").Add(7, 0);
                Get<Dictionary<int, long>>(frm, "ChequeSelectedList").Add(8, 0);
                Call(frm, "CreateDtUpdate");
                Call(frm, "FillDtUpdate");

                Assert.Equal("7", ((DataRow)Assert.Single(Get<DataTable>(frm, "dtupdate").Rows))[0]);
                // The unavailable cheque goes to dtnotupdate, whose first column holds its serial,
                // 1002, not its code, 8.
                Assert.Equal("1002", ((DataRow)Assert.Single(Get<DataTable>(frm, "dtnotupdate").Rows))[0]);
            }
        }

        [Fact]
        public void InvoiceSettlement_ClearingAndRetypingTheTaxOrToll_PutsItOnCreditOnce()
        {
            // The constructor reads the database, so the form is built from its designer part only.
            var frm = (global::View.Mali.FrmMaliFac)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(global::View.Mali.FrmMaliFac));
            // Runs Form's own constructor on the object, so the base form is set up before
            // InitializeComponent adds the controls.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            using (frm)
            {
                Call(frm, "InitializeComponent");
                Set(frm, "PriceFirst", 1000000L);
                foreach (var kind in new[] { "Maliat", "Avarez" })
                {
                    // 9% of 1,000,000 is 90,000, all of it on credit.
                    Set(frm, "_Current" + kind + "Kol", 90000L);
                    var credit = Get<TextBox>(frm, "txtNesie");
                    credit.Text = "1,090,000";
                    var box = Get<TextBox>(frm, "Txt" + kind);
                    // A dot, then empty, then 9, with the handler invoked after each, as a user
                    // clearing and retyping the rate.
                    foreach (var text in new[] { ".", "", "9" })
                    {
                        box.Text = text;
                        frm.GetType().GetMethod("Txt" + kind + "_TextChanged", Any).Invoke(frm, new object[] { box, EventArgs.Empty });
                    }
                    // The 90,000 stays counted once: retyping does not add it to the credit again.
                    Assert.Equal("1,090,000", credit.Text);
                }
            }
        }
    }
}
