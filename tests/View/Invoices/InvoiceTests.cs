/*
 * Drives the invoice, sale, deleted-invoice, report and account forms through reflection. It adds
 * a Text reader and an AddRow helper that fills a new grid row from column/value pairs. NewFactor
 * builds FrmFactor directly, while NewSellFactor detaches three handlers and gives the form an XML
 * writer before showing it. Tests that change Settings.Default or AutenticationCls.PriFixies,
 * which every test in the run shares, reset them in a finally block so later tests are not
 * affected. Most expected amounts are the formatted strings the forms write, with thousands
 * commas.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Xunit;

namespace Tests.View.Invoices
{
    /// <summary>
    /// Invoices on the program's side of the database: what the invoice and sale screens compute
    /// from the rows and codes they hold, through the forms' own members (no path here reaches SQL
    /// Server or opens a dialog).
    /// </summary>
    public class InvoiceTests
    {
        /// <summary>
        /// Same lookup flags as the inventory tests: any access, instance or static.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        /// <summary>
        /// Reads the Text of any control, so text boxes and combos are read alike.
        /// </summary>
        static string Text(object o, string control) => Get<Control>(o, control).Text;

        /// <summary>
        /// Adds one empty row and sets only the listed cells, leaving the rest null. An unknown
        /// column name throws from the Cells indexer.
        /// </summary>
        static DataGridViewRow AddRow(DataGridView grid, params (string Column, object Value)[] cells)
        {
            var row = grid.Rows[grid.Rows.Add()];
            foreach (var cell in cells)
                row.Cells[cell.Column].Value = cell.Value;
            return row;
        }

        /// <summary>
        /// The two trailing constructor arguments are null and false in every test here.
        /// </summary>
        static global::View.Factor.FrmFactor NewFactor(Enums.FacType type) => new global::View.Factor.FrmFactor(type, null, false);

        /// <summary>
        /// The sale screen shown without its Load handler (which reads the database), its closing
        /// handler (which saves the settings) and the code box's handler (which opens the part
        /// picker on a non-digit).
        /// </summary>
        static global::View.Factor.FrmSellFactor NewSellFactor(Enums.FacType type = Enums.FacType.Forosh)
        {
            var frm = new global::View.Factor.FrmSellFactor(type);
            typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmFactor_Load"));
            typeof(Form).GetEvent("FormClosing").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(FormClosingEventHandler), frm, "FrmSellFactor_FormClosing"));
            var code = Get<TextBox>(frm, "txtPCodeManual");
            typeof(Control).GetEvent("TextChanged").RemoveEventHandler(code, Delegate.CreateDelegate(typeof(EventHandler), frm, "txtPCodeManual_TextChanged"));
            // Sxf is set by hand to a SaveXmlFactor on FactorValueXml.xml for the sell-factor
            // type.
            Set(frm, "Sxf", new SaveXmlFactor("FactorValueXml.xml", FMType.SellFactor));
            // Shown only after the handlers are detached, so Load does not run.
            frm.Show();
            return frm;
        }

        [Fact]
        public void Invoice_TotalsItsRows_TaxAndDutyAdded_DiscountTaken()
        {
            using (var frm = NewFactor(Enums.FacType.Forosh))
            {
                var grid = Get<DataGridView>(frm, "gridFactor");
                // First row: 2 × 50,000 = 100,000, with tax 9 and duty 3, and a 5,000 fixed
                // discount.
                AddRow(grid, ("Count", "2"), ("UnitPrice", "50,000"), ("Sum", "100,000"), ("Maliat", 9), ("Avarez", 3), ("SabetTakhfif", "5,000"), ("Unit", "عدد"), ("PUnitCode", 1));
                // Second row: a weighed line of 1.25 at 32,000, already totalled at 40,000, with
                // no tax, duty or discount.
                AddRow(grid, ("Count", "1.25"), ("UnitPrice", "32,000"), ("Sum", "40,000"), ("SabetTakhfif", "0"), ("Unit", "کیلوگرم"), ("PUnitCode", 2));
                // A row holding only a name adds nothing to the totals.
                AddRow(grid, ("PName", "ردیف ناتمام"));
                Call(frm, "CalcTotal");

                // Sum: 140,000 = 100,000 + 40,000. Tax and duty are taken from the first row's
                // 100,000 before its discount, giving 9,000 and 3,000. Total: 140,000 + 9,000 +
                // 3,000 − 5,000 = 147,000.
                Assert.Equal("140,000", Text(frm, "txtSum"));
                Assert.Equal("9,000", Text(frm, "txtMaliatSum"));
                Assert.Equal("3,000", Text(frm, "txtAvarezSum"));
                Assert.Equal("5,000", Text(frm, "txtTakhfifSum"));
                Assert.Equal("147,000", Text(frm, "txtSumKoli"));
                // Two pieces, and the weighed row counts once whatever it weighs.
                Assert.Equal("جمع اقلام : 3", Text(frm, "txtMaxParts"));
            }
        }

        [Fact]
        public void Invoice_WideTaxSetting_AddsItsPercentOfTheTotal()
        {
            // Settings.Default is one shared instance, so it is changed here and reset in finally.
            var settings = Settings.Default;
            settings.IsMaliatKol = true;
            settings.MaliatKol = 9;
            try
            {
                using (var frm = NewFactor(Enums.FacType.Forosh))
                {
                    AddRow(Get<DataGridView>(frm, "gridFactor"), ("Count", "1"), ("UnitPrice", "200,000"), ("Sum", "200,000"), ("SabetTakhfif", "0"));
                    Call(frm, "CalcTotal");
                    // Nine percent of the 200,000 total, with no per-row tax, gives 18,000 and a
                    // total of 218,000.
                    Assert.Equal("18,000", Text(frm, "txtMaliatSum"));
                    Assert.Equal("218,000", Text(frm, "txtSumKoli"));
                }
            }
            finally
            {
                settings.IsMaliatKol = false;
                settings.MaliatKol = 0;
            }
        }

        [Fact]
        public void Invoice_NotSavedWithoutCustomer_AndAFilledRowPassesTheGridCheck()
        {
            using (var frm = NewFactor(Enums.FacType.Forosh))
            {
                // On FrmFactor an empty customer box fails and any typed name passes.
                Assert.False((bool)Call(frm, "CheckCustomer"));
                Get<ComboBox>(frm, "cmbCustomer").Text = "علی رضایی";
                Assert.True((bool)Call(frm, "CheckCustomer"));

                // PCode, unit, count and price are filled, which is enough for CheckGrid.
                AddRow(Get<DataGridView>(frm, "gridFactor"), ("PCode", 7L), ("Unit", "عدد"), ("Count", "1"), ("UnitPrice", "12,000"));
                Assert.True((bool)Call(frm, "CheckGrid"));
            }
            // The sale screen asks for a customer picked from its list, and never saves a waste
            // invoice from there.
            using (var frm = NewSellFactor())
            {
                var customer = Get<ComboBox>(frm, "cmbCustomer");
                Assert.False((bool)Call(frm, "CheckCustomer"));
                customer.Items.Add("علی رضایی");
                customer.SelectedIndex = 0;
                Assert.True((bool)Call(frm, "CheckCustomer"));
                // Switching FType to Zayeat makes the same selected customer fail.
                Set(frm, "FType", Enums.FacType.Zayeat);
                Assert.False((bool)Call(frm, "CheckCustomer"));
            }
        }

        [Fact]
        public void ReturnedInvoice_ListsTheCustomersOfItsSide()
        {
            var customers = new DataTable();
            customers.Columns.Add("Name");
            customers.Columns.Add("IsForosh", typeof(short));
            customers.Columns.Add("IsKharid", typeof(short));
            customers.Columns.Add("IsVasete", typeof(short));
            customers.Rows.Add("خریدار", 1, 0, 0);
            customers.Rows.Add("تامین کننده", 0, 1, 0);
            customers.Rows.Add("واسطه", 0, 0, 1);
            using (var frm = NewFactor(Enums.FacType.BargashtAzForosh))
            {
                // FType is set again after construction, and changed before the second call.
                frm.FType = Enums.FacType.BargashtAzForosh;
                var fromSale = (DataTable)Call(frm, "GetCustomerDataSource", customers);
                // A return of sales lists the IsForosh customer and the IsVasete one; a return of
                // purchases lists the IsKharid and IsVasete ones, in table order.
                Assert.Equal(new[] { "خریدار", "واسطه" }, new[] { fromSale.Rows[0]["Name"], fromSale.Rows[1]["Name"] });

                frm.FType = Enums.FacType.BargashtAzKharid;
                var fromPurchase = (DataTable)Call(frm, "GetCustomerDataSource", customers);
                Assert.Equal(new[] { "تامین کننده", "واسطه" }, new[] { fromPurchase.Rows[0]["Name"], fromPurchase.Rows[1]["Name"] });
            }
        }

        [Fact]
        public void DeletedInvoice_IsPickedOnlyByAWholeNumberOfTheDeletedList()
        {
            using (var frm = new global::View.Factor.FacMaliDeleted((int)Enums.FacType.Forosh))
            {
                var deleted = new DataTable();
                deleted.Columns.Add("Id");
                deleted.Columns.Add("FacMaliCode");
                deleted.Columns.Add("FacMaliCodeManual");
                deleted.Rows.Add("1", "301", "12");
                deleted.Rows.Add("2", "305", "15");
                Set(frm, "dt", deleted);
                var code = Get<TextBox>(frm, "txtFacMaliCode");
                var grid = Get<DataGridView>(frm, "gridFacDel");

                // The typed 1 begins both manual numbers, 12 and 15, and equals the first Id, yet
                // DataSource stays null.
                code.Text = "1";
                Assert.Null(grid.DataSource);
                // 15 equals the second row's manual number, and only that row is listed.
                code.Text = "15";
                Assert.Single(((DataTable)grid.DataSource).Rows);

                // Accepting sets Allow and returns the typed 15 through Value.
                Call(frm, "btnAccept_Click", frm, EventArgs.Empty);
                Assert.True(frm.Allow);
                Assert.Equal("15", frm.Value);
            }
        }

        [Fact]
        public void SaleScreen_WeighedBarcodeAddsItsWeight_AndAShortCodeSetsTheCount()
        {
            var settings = Settings.Default;
            // Weighed barcodes are on, with prefix 21 marked as weighed in the shared PriFixies
            // table.
            settings.chBarCodeVazni = true;
            settings.RepeatBarCodeVazni = 'A';
            var prefixes = new DataTable();
            prefixes.Columns.Add("Prefix");
            prefixes.Columns.Add("IsVazni");
            prefixes.Rows.Add("21", "True");
            AutenticationCls.PriFixies = prefixes;
            try
            {
                using (var frm = NewSellFactor())
                {
                    var grid = Get<DataGridView>(frm, "gridFactor");
                    var code = Get<TextBox>(frm, "txtPCodeManual");
                    // Part 12345 weighed at 1.250 kg: the weight sits in characters 7-11.
                    var weighed = AddRow(grid, ("EnteredCode", "0000000012345"), ("PCodeManual", "12345"), ("PName", "پنیر"), ("Count", "1.5"), ("PUnitCode", 2), ("SellPrice", "320000"), ("IsDecimal", true));
                    // The scanned code starts with prefix 21 and carries part 12345. The row's 1.5
                    // rises by the 1.25 read, to 2.75.
                    code.Text = "2112345012506";
                    Call(frm, "ShowPartWithCode", true);
                    Assert.Equal("2.75", weighed.Cells["Count"].Value);

                    // A code of five digits or fewer is the count of the selected row.
                    var pieces = AddRow(grid, ("EnteredCode", "0000000000077"), ("PName", "نان"), ("Count", "1"), ("PUnitCode", 1), ("IsDecimal", false));
                    Set(frm, "SelectedRow", pieces.Index);
                    // The code 3 is short, so it sets the count of the row SelectedRow points at
                    // instead of being looked up as a part.
                    code.Text = "3";
                    Call(frm, "ShowPartWithCode", true);
                    Assert.Equal("3", pieces.Cells["Count"].Value);
                }
            }
            finally
            {
                settings.chBarCodeVazni = false;
                settings.RepeatBarCodeVazni = 'N';
                AutenticationCls.PriFixies = null;
            }
        }

        [Fact]
        public void CustomerLists_TakeTheSignOfTheBalance_NoAccountAtZero()
        {
            // BedBes holds the balance: one positive, one negative and one zero.
            var customers = new DataTable();
            customers.Columns.Add("LNameFName");
            customers.Columns.Add("BedBes", typeof(long));
            customers.Rows.Add("بدهکار", 250000L);
            customers.Rows.Add("بستانکار", -40000L);
            customers.Rows.Add("بی حساب", 0L);
            // FrmGardeshKolDialog(true) is the no-account menu; the debtors' and creditors' menus
            // ask for a list.
            foreach (var (type, bedehkar, name) in new[] { (true, false, "بی حساب"), (false, true, "بدهکار"), (false, false, "بستانکار") })
                using (var frm = new global::View.Mali.FrmGardeshKol(type, !type, bedehkar))
                {
                    // Each menu keeps exactly one row: the no-account menu the zero balance, the
                    // debtors' menu the positive one and the creditors' menu the negative one.
                    var list = (DataTable)Call(frm, "SelectCustomers", customers);
                    Assert.Equal(name, ((DataRow)Assert.Single(list.Rows))["LNameFName"]);
                }
        }

        [Fact]
        public void DeletedInvoice_EnterAfterTypingNarrowsTheList_TakesTheTypedNumber()
        {
            using (var frm = new global::View.Factor.FacMaliDeleted((int)Enums.FacType.Forosh))
            {
                var deleted = new DataTable();
                deleted.Columns.Add("Id");
                deleted.Columns.Add("FacMaliCode");
                deleted.Columns.Add("FacMaliCodeManual");
                deleted.Rows.Add("1", "301", "12");
                deleted.Rows.Add("2", "305", "15");
                Set(frm, "dt", deleted);
                var grid = Get<DataGridView>(frm, "gridFacDel");
                // The second row was clicked, then typing left one row in the list.
                Set(frm, "SelectedRow", 1);
                // The typed 12 leaves only the first row listed, while the stale SelectedRow 1
                // pointed at 15. Enter must take the typed 12.
                Get<TextBox>(frm, "txtFacMaliCode").Text = "12";
                Call(frm, "gridFacDel_KeyDown", grid, new KeyEventArgs(Keys.Enter));
                Assert.True(frm.Allow);
                Assert.Equal("12", frm.Value);
            }
        }

        [Fact]
        public void Invoice_EditedLine_IsPricedWithItsOwnAreaAndDiscount()
        {
            var settings = Settings.Default;
            settings.chMetrazh = true;
            try
            {
                using (var frm = NewFactor(Enums.FacType.Forosh))
                {
                    var grid = Get<DataGridView>(frm, "gridFactor");
                    grid.Columns["PurePrice"].Visible = true;
                    // Tiles: 2 × 10,000 × area 3 = 60,000. Pieces: 1 × 5,000 with a 10 percent
                    // discount, which is 500.
                    var tiles = AddRow(grid, ("Count", "2"), ("UnitPrice", "10,000"), ("Zarib", 1), ("Metrazh", 3), ("SabetTakhfif", "0"));
                    var pieces = AddRow(grid, ("Count", "1"), ("UnitPrice", "5,000"), ("Zarib", 1), ("DarsadTakhfif", "10"), ("SabetTakhfif", "0"));
                    // Cleared before the handler is called directly.
                    Set(frm, "_isValueChanging", false);
                    // The tiles' row stays selected while the second row's count is edited.
                    Set(frm, "SelectedRow", tiles.Index);
                    // The handler runs for both rows while SelectedRow stays on the tiles, so each
                    // row must be priced from its own cells.
                    foreach (var row in new[] { tiles, pieces })
                        Call(frm, "gridFactor_CellValueChanged", grid, new DataGridViewCellEventArgs(grid.Columns["Count"].Index, row.Index));

                    Assert.Equal("60,000", tiles.Cells["Sum"].Value);
                    Assert.Equal("5,000", pieces.Cells["Sum"].Value);
                    Assert.Equal("500", pieces.Cells["SabetTakhfif"].Value);
                    Assert.Equal("0", tiles.Cells["SabetTakhfif"].Value);
                }
            }
            finally
            {
                settings.chMetrazh = false;
            }
        }

        [Fact]
        public void Invoice_FixedDiscountAboveTheLineTotal_IsCappedAtTheTotal()
        {
            using (var frm = NewFactor(Enums.FacType.Forosh))
            {
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmFactor_Load"));
                frm.Show();
                Get<DataGridViewColumn>(frm, "PurePrice").Visible = true;
                var grid = Get<DataGridView>(frm, "gridFactor");
                var row = AddRow(grid, ("PCode", 7L), ("Count", "2"), ("UnitPrice", "10,000"), ("Sum", "20,000"), ("SabetTakhfif", "0"));
                grid.CurrentCell = row.Cells["SabetTakhfif"];
                grid.BeginEdit(true);
                // Typing 50000 into the fixed discount of a 20,000 line.
                grid.EditingControl.Text = "50000";
                // The net price, saved as the line's base price, is worked out from the capped
                // discount: (20,000 - 20,000) / 2.
                Assert.Equal(20000L, Utility.ConvertCommaToPrice(row.Cells["SabetTakhfif"].Value.ToString()));
                Assert.Equal("0", row.Cells["PurePrice"].Value);
            }
        }

        [Fact]
        public void DeletedInvoice_EditedLine_TakesItsOwnDiscount()
        {
            using (var frm = new global::View.Factor.FrmFactorDeleted(Enums.FacType.Forosh))
            {
                var grid = Get<DataGridView>(frm, "gridFactor");
                grid.Columns["PurePrice"].Visible = true;
                // The same 10 percent of 5,000, which is 500, must land on the edited row, while
                // the selected row's discount stays 0.
                var selected = AddRow(grid, ("Count", "2"), ("UnitPrice", "10,000"), ("Zarib", 1), ("Sum", "20,000"), ("SabetTakhfif", "0"));
                var edited = AddRow(grid, ("Count", "1"), ("UnitPrice", "5,000"), ("Zarib", 1), ("DarsadTakhfif", "10"), ("SabetTakhfif", "0"));
                Set(frm, "_isValueChanging", false);
                Set(frm, "SelectedRow", selected.Index);
                Call(frm, "gridFactor_CellValueChanged", grid, new DataGridViewCellEventArgs(grid.Columns["Count"].Index, edited.Index));
                Assert.Equal("500", edited.Cells["SabetTakhfif"].Value);
                Assert.Equal("0", selected.Cells["SabetTakhfif"].Value);
            }
        }

        [Fact]
        public void CashSettlement_BuildsTheChequeTableThatIsSaved()
        {
            using (var frm = new global::View.Factor.FrmFactorDeleted(Enums.FacType.Forosh))
            {
                // A lone null passed through params would become a null array, so an explicit
                // array passes one null argument.
                Call(frm, "CreateDtCheque", new object[] { null });
                // The ?. operator turns a missing dtch into null, and a missing column also gives
                // null; NotNull fails on either.
                Assert.NotNull(Get<DataTable>(frm, "dtch")?.Columns["ChequeCode"]);
            }
        }

        [Fact]
        public void NetPrice_IsDividedByTheCountOfItsOwnRow()
        {
            using (var frm = NewFactor(Enums.FacType.Forosh))
            {
                Get<DataGridViewColumn>(frm, "PurePrice").Visible = true;
                var grid = Get<DataGridView>(frm, "gridFactor");
                AddRow(grid, ("Count", "2"), ("UnitPrice", "10,000"), ("Sum", "20,000"));
                var row = AddRow(grid, ("Count", "4"), ("UnitPrice", "10,000"), ("Sum", "40,000"));
                Set(frm, "SelectedRow", 0);
                // 4,000 comes off row 1's 40,000 and is divided by that row's count of 4: (40,000
                // − 4,000) / 4 = 9,000. Dividing by row 0's count of 2 would give 18,000.
                Call(frm, "ShowPurePrice", row.Index, "4,000");
                Assert.Equal("9,000", row.Cells["PurePrice"].Value);
            }
        }
        [Fact]
        public void Invoice_PartWithoutLastSellPrice_TakesItsSellPrice()
        {
            Settings.Default.UseLastSellPriceFactor = true;
            try
            {
                using (var frm = NewFactor(Enums.FacType.Forosh))
                {
                    // The row has no LastSellPrice value, so the SellPrice 12000 is used and
                    // written with a comma.
                    var row = AddRow(Get<DataGridView>(frm, "gridFactor"), ("PCode", 7L), ("SellPrice", "12000"));
                    Call(frm, "ShowSellPrice", row.Index);
                    Assert.Equal("12,000", row.Cells["UnitPrice"].Value);
                }
            }
            finally
            {
                Settings.Default.UseLastSellPriceFactor = false;
            }
        }

        [Fact]
        public void InvoiceReport_TakesALetterInACodeBox_AndEnterOnAnEmptiedGrid()
        {
            using (var frm = new global::View.Factor.FrmReportFactor())
            {
                // A letter is typed where a code is expected. The handlers must not throw, and the
                // combo stays with no selection.
                Get<TextBox>(frm, "txtTahvildar").Text = "a";
                Call(frm, "txtTahvildar_TextChanged", frm, EventArgs.Empty);
                Get<TextBox>(frm, "txtVisitor").Text = "b";
                Call(frm, "txtVisitor_TextChanged", frm, EventArgs.Empty);
                Assert.Equal(-1, Get<ComboBox>(frm, "cmbTahvildar").SelectedIndex);

                // A row was selected before the filter left the grid empty.
                Set(frm, "SelectedRow", 2);
                // Enter on the grid with a SelectedRow of 2 left over. The test passes as long as
                // no exception comes.
                Call(frm, "gridFactor_KeyDown", frm, new KeyEventArgs(Keys.Enter));
            }
        }

        [Fact]
        public void SaleScreen_PlusWithNoSelectedRow_ChangesNothing()
        {
            using (var frm = NewSellFactor())
            {
                // With SelectedRow at -1, AdditionalAction(1) must leave the empty grid without
                // rows.
                Set(frm, "SelectedRow", -1);
                Call(frm, "AdditionalAction", 1);
                Assert.Equal(0, Get<DataGridView>(frm, "gridFactor").Rows.Count);
            }
        }
        [Fact]
        public void SaleScreen_RepeatedWeighedPart_LeavesTheSelectedRowsPrice()
        {
            Settings.Default.RepeatBarCodeVazni = 'A';
            try
            {
                using (var frm = NewSellFactor())
                {
                    var grid = Get<DataGridView>(frm, "gridFactor");
                    var cheese = AddRow(grid, ("PCode", 5L), ("PCodeManual", "12345"), ("PName", "پنیر"), ("Count", "1.5"), ("PUnitCode", 2), ("SellPrice", "320000"));
                    var bread = AddRow(grid, ("PCode", 6L), ("PCodeManual", "77"), ("PName", "نان"), ("Count", "1"), ("PUnitCode", 1), ("SellPrice", "10000"), ("UnitPrice", "12,000"));
                    Set(frm, "SelectedRow", bread.Index);
                    // A repeated weighed scan of PCode 5 at 1.25 adds to the cheese row: 1.5 +
                    // 1.25 = 2.75. The selected bread row keeps its 12,000 rather than taking its
                    // 10000 SellPrice.
                    Call(frm, "CheckExistance", true, 1.25f, "PCode", "5");
                    Assert.Equal("2.75", cheese.Cells["Count"].Value);
                    Assert.Equal("12,000", bread.Cells["UnitPrice"].Value);
                }
            }
            finally
            {
                Settings.Default.RepeatBarCodeVazni = 'N';
            }
        }

        [Fact]
        public void SaleScreen_WeighedPartRepeatedWithTheScale_TakesTheReadingOnItsOwnRow()
        {
            Settings.Default.IsUseTarazoo = true;
            try
            {
                using (var frm = NewSellFactor())
                {
                    var cheese = AddRow(Get<DataGridView>(frm, "gridFactor"), ("PCode", 5L), ("PName", "پنیر"), ("Count", "1.5"), ("PUnitCode", 2), ("SellPrice", "320000"));
                    // The scale reading of 0.75 is held in _CurrentPart.
                    Set(frm, "_CurrentPart", new jalneTix.App_Data.Tarazoo.PartItem { Weight = 0.75f });
                    // True tells the caller the scan is handled, so no second row is added.
                    Assert.True((bool)Call(frm, "CheckExistance", false, 0f, "PCode", "5"));
                    // The reading replaces the row's 1.5 rather than adding to it.
                    Assert.Equal("0.75", cheese.Cells["Count"].Value);
                }
            }
            finally
            {
                Settings.Default.IsUseTarazoo = false;
            }
        }

        [Fact]
        public void InvoiceList_DeleteInATextBoxEditsTheText_ElsewhereDeletesTheInvoice()
        {
            using (var frm = new global::View.Factor.FrmShowFactor(Enums.FacType.Forosh))
            {
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmShowFactor_Load"));
                frm.Show();
                var deletes = 0;
                // Counts clicks on the delete button, whose own handler stays attached.
                Get<Button>(frm, "btnDel").Click += (s, e) => deletes++;
                foreach (var box in new[] { "txtSearch", "txtFacMaliCode" })
                {
                    frm.ActiveControl = Get<TextBox>(frm, box);
                    // In either search box Delete returns false, leaving the key to the text box,
                    // and raises no click.
                    Assert.False((bool)Call(frm, "ProcessCmdKey", new Message(), Keys.Delete));
                }
                Assert.Equal(0, deletes);
                frm.ActiveControl = Get<DataGridView>(frm, "gridFactor");
                // With the grid active, Delete is handled and clicks the delete button once.
                Assert.True((bool)Call(frm, "ProcessCmdKey", new Message(), Keys.Delete));
                Assert.Equal(1, deletes);
            }
        }

        [Fact]
        public void Invoice_CardFailureAfterASuccessWithoutTerminal_DoesNotSettleTheInvoice()
        {
            // The semaphore starts at 0 with a maximum of 1 and is handed to both replies.
            using (var frm = NewFactor(Enums.FacType.Forosh))
            using (var semaphore = new System.Threading.Semaphore(0, 1))
            {
                // A handle lets the reply queue its UI work instead of failing on BeginInvoke.
                Assert.NotEqual(IntPtr.Zero, frm.Handle);
                // An empty result list and a current cart ID of 5, which the POS object below also
                // carries as its POSObjectID.
                Set(frm, "_ResultList", new System.Collections.Generic.List<ResultList>());
                Set(frm, "_currentCartID", 5UL);
                var pos = POSManager.FactoryMethod(Enums.PosSoftwareType.Pec);
                pos.POSObjectID = 5;
                // First comes a success with a null sender, then a declined reply from the
                // terminal whose ID matches the cart. The flag must end false, so the earlier
                // success does not settle the invoice.
                Call(frm, "POSM_NewResult", null, Tuple.Create(true, "", (object)null), semaphore);
                Call(frm, "POSM_NewResult", pos, Tuple.Create(false, "declined", (object)new PosCartResult { TraceNo = "0" }), semaphore);
                Assert.False(Get<bool>(frm, "_isRecivesCartResult"));
            }
        }
    }
}
