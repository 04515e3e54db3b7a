/*
 * Drives the inventory, price-change, voucher and stock-document forms through reflection. A test
 * builds a form, fills private controls, fields or grids with hand-made DataTables, invokes one
 * private member by name and asserts on what the form shows or keeps. Forms whose Load handler
 * reads the database are shown only after that handler is detached, and every test that calls Show
 * hides the form again inside its using block. The helpers find members by string name, so a
 * renamed field, control or method shows up as a NullReferenceException at run time rather than a
 * compile error.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.View.Inventory
{
    /// <summary>
    /// Goods, stock and vouchers on the program's side of the database: the rules the forms
    /// compute from what they hold, through the forms' own members (none of these paths reaches
    /// SQL Server, and the one message box met is closed by its test). Production keeps no rule
    /// of its own on this side: its formulas are read and applied by the database.
    /// </summary>
    public class InventoryTests
    {
        /// <summary>
        /// Covers instance and static members of any access, so private controls and handlers are
        /// found. Private members declared on a base class are not returned by GetField or
        /// GetMethod called on the derived type.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a field by name and casts it to T. A misspelled name gives a null FieldInfo and so
        /// a NullReferenceException, and a wrong T gives an InvalidCastException.
        /// </summary>
        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Writes the value with no conversion, so it must already be of the field's type, such as
        /// 5UL for a ulong or a List of the exact element type.
        /// </summary>
        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        /// <summary>
        /// Invokes by name with the given arguments. An exception thrown inside arrives wrapped in
        /// TargetInvocationException, which still fails the test, and an overloaded name throws
        /// AmbiguousMatchException.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        [Fact]
        public void PriceChange_AddsAPercentOrAnAmount_ThenRoundsDownOrUp()
        {
            using (var frm = new global::View.Part.FrmChangePart())
            {
                // In percent mode, 123456 plus 10 percent is 135801.6, and the expected 135801
                // shows that the fraction is dropped rather than rounded.
                Get<RadioButton>(frm, "RBChangePricePercent").Checked = true;
                Get<TextBox>(frm, "txtChangeValue").Text = "10";
                Assert.Equal(135801L, Call(frm, "ReturnPrice", 123456L));

                Get<RadioButton>(frm, "RBChangePricePercent").Checked = false;
                // Without percent mode the value is an amount typed with a thousands comma: 123456
                // + 2500 = 125956, so the comma is stripped and the amount is added.
                Get<TextBox>(frm, "txtChangeValue").Text = "2,500";
                long price = (long)Call(frm, "ReturnPrice", 123456L);
                Assert.Equal(125956L, price);

                // With three rounding digits, the expected results are 125956 taken down and up to
                // whole thousands, 125000 and 126000. The base itself comes from GetBase and is
                // not asserted.
                Get<NumericUpDown>(frm, "NUDRoundCount").Value = 3;
                long Base = (long)Call(frm, "GetBase");
                Get<RadioButton>(frm, "RbDown").Checked = true;
                Assert.Equal(125000L, Call(frm, "MyRound", Base, price));
                Get<RadioButton>(frm, "RbUp").Checked = true;
                Assert.Equal(126000L, Call(frm, "MyRound", Base, price));
            }
        }

        [Fact]
        public void ScaleInvoiceRange_ForAScalePastInvoice100000_OpensWithTheLastInvoiceAsItsEnd()
        {
            // Both range boxes start at 150000, past 100000 for this scale type. After the Get
            // button the range runs from 1 up to that last invoice.
            using (var frm = new jalneTix.View.Part.BaseTarazoo.FrmGetFactorRange("150000", "150000", jalneTix.App_Data.Tarazoo.WifiScaleType.Mahak))
            {
                // Null and EventArgs.Empty fill the handler's sender and e parameters.
                Call(frm, "BtnGet_Click", null, EventArgs.Empty);
                Assert.Equal(1, frm.From);
                Assert.Equal(150000, frm.Until);
            }
        }

        [Fact]
        public void PriceChangeBatch_OpensOnlyWhileNoOtherBatchOfTheListIsOpen()
        {
            // Batch 2 is the only open batch in the list the form is given.
            var dt = new DataTable();
            dt.Columns.Add("ChangePriceCode", typeof(long));
            dt.Columns.Add("IsActive", typeof(bool));
            dt.Rows.Add(1L, false);
            dt.Rows.Add(2L, true);
            // With code -1, which matches no row, the open batch 2 is another batch and
            // IsOtherActive is true.
            using (var frm = new global::View.Part.ChangePrice.FrmAddChangePrice(-1, dt))
                Assert.True((bool)Call(frm, "IsOtherActive"));
            // The open batch itself may be edited and kept open.
            using (var frm = new global::View.Part.ChangePrice.FrmAddChangePrice(2, dt))
                Assert.False((bool)Call(frm, "IsOtherActive"));
        }

        [Fact]
        public void PartBarcodes_TheScaleBarcodeShowsWithoutItsZeroPrefix()
        {
            using (var frm = new global::View.Part.FrmPart())
            {
                // Part 7 has two barcodes: a zero-padded one, which goes to the weight box without
                // its leading zeros, and an ordinary one for the main box. dtPCode is set directly
                // instead of being loaded.
                var dtPCode = new DataTable();
                dtPCode.Columns.Add("PCode");
                dtPCode.Columns.Add("PBarCode");
                dtPCode.Rows.Add("7", "0000000012345");
                dtPCode.Rows.Add("7", "6260001234567");
                Set(frm, "dtPCode", dtPCode);
                Call(frm, "ShowFirstBarCode");
                Assert.Equal("6260001234567", Get<TextBox>(frm, "txtBarCode").Text);
                Assert.Equal("12345", Get<TextBox>(frm, "txtWeightBarCode").Text);
            }
        }

        [Fact]
        public void PartList_AnEmptyListSortedTwice_KeepsItsTable()
        {
            using (var frm = new global::View.Part.FrmShowPart())
            {
                // An empty table with the columns the sort reads. Two sort changes in a row must
                // neither throw nor replace frm.dt with another table.
                var dt = new DataTable();
                dt.Columns.Add("PCode", typeof(long));
                dt.Columns.Add("PartName");
                dt.Columns.Add("LastDateForosh", typeof(DateTime));
                frm.dt = dt;
                Call(frm, "cmbSort_SelectedIndexChanged", frm, EventArgs.Empty);
                Call(frm, "cmbSort_SelectedIndexChanged", frm, EventArgs.Empty);
                // Same checks reference identity, not equal contents.
                Assert.Same(dt, frm.dt);
            }
        }

        [Fact]
        public void OpeningStock_IsSummedOverTheWarehouses_ButWarehouseTwo()
        {
            // Opening stock sits in ExistFirst. The expected 12.5 is 10 + 2.5 from warehouses 1
            // and 3: the 5 of warehouse 2 is left out and the Exist column is not used.
            var dt = new DataTable();
            dt.Columns.Add("AnbarCode");
            dt.Columns.Add("AnbarName");
            dt.Columns.Add("Exist", typeof(double));
            dt.Columns.Add("ExistFirst", typeof(double));
            dt.Columns.Add("ExistFirstPrice", typeof(long));
            dt.Rows.Add("1", "مرکزی", 7.0, 10.0, 1000L);
            dt.Rows.Add("2", "ضایعات", 5.0, 5.0, 1000L);
            dt.Rows.Add("3", "شعبه", 1.0, 2.5, 1000L);
            using (var frm = new global::View.Anbar.FrmChandAnbar(dt, true, "7"))
            {
                frm.Show();
                Assert.Equal("12.5", Get<TextBox>(frm, "txtSum").Text);
                // Warehouse 2 is left out of the grid too, so three rows show as two.
                Assert.Equal(2, Get<DataGridView>(frm, "gridAnbar").Rows.Count);
                frm.Hide();
            }
        }

        [Fact]
        public void Vouchers_TickedOnesPrint_AllOfThemAfterSelectAll_AndKeepTheirTickWhenListedAgain()
        {
            using (var frm = new global::View.Bons.FrmShowBonList())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmShowBon_Load"));
                frm.Show();
                var grid = Get<DataGridView>(frm, "dgvBon");
                // The test subscribes DgvBon_DataSourceChanged itself, so the rebinding further
                // down runs it before the tick assertions.
                grid.DataSourceChanged += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), frm, "DgvBon_DataSourceChanged");
                var dt = new DataTable();
                dt.Columns.Add("BonList_Code");
                dt.Columns.Add("Barcode");
                dt.Columns.Add("IsActive", typeof(bool));
                dt.Columns.Add("IsUse", typeof(bool));
                dt.Rows.Add("11", "9100011", true, false);
                dt.Rows.Add("12", "9100012", true, false);
                dt.Rows.Add("13", "9100013", true, false);
                grid.DataSource = dt;

                // Making row 1's cell current is what tells SelectCurrentRow which voucher to add
                // to _SelectedItems.
                grid.CurrentCell = grid.Rows[1].Cells["Barcode"];
                Call(frm, "SelectCurrentRow");
                Assert.Equal(new[] { "9100012" }, Barcodes(frm));

                // A copy holds new DataRow objects with the same values. The tick therefore
                // returns by matching values: row 1 shows the check mark again and row 0 stays
                // unticked.
                grid.DataSource = dt.Copy();
                Assert.Equal("✓", grid.Rows[1].Cells["SelectRow"].Value);
                Assert.NotEqual("✓", grid.Rows[0].Cells["SelectRow"].Value);

                // Selecting all adds the two unticked vouchers. The barcodes are sorted because
                // the order of _SelectedItems is not part of the check.
                Call(frm, "SelectAllRow");
                Assert.Equal(new[] { "9100011", "9100012", "9100013" }, Barcodes(frm).OrderBy(p => p));
                frm.Hide();
            }
        }

        [Fact]
        public void Vouchers_ARowClickedUnderAFilter_KeepsTheFilterAndTheRow()
        {
            using (var frm = new global::View.Bons.FrmShowBonList())
            {
                // NoChange, as while Load sets the combos, keeps them from listing from the database.
                Set(frm, "NoChange", true);
                // Index 1 is a filter choice. The click on row 1 must neither reset the filter nor
                // lose the row, which SelectedRow then holds.
                var cmbIsActive = Get<ComboBox>(frm, "cmbIsActive");
                cmbIsActive.SelectedIndex = 1;
                // The event arguments are column 0, row 1, at point 0,0, with a single left click.
                Call(frm, "dgvBon_CellMouseClick", Get<DataGridView>(frm, "dgvBon"), new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(1, cmbIsActive.SelectedIndex);
                Assert.Equal(1, Get<int>(frm, "SelectedRow"));
            }
        }

        [Fact]
        public void Vouchers_TickedThenFilteredAway_PrintAsksForARow()
        {
            using (var frm = new global::View.Bons.FrmShowBonList())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmShowBon_Load"));
                frm.Show();
                var grid = Get<DataGridView>(frm, "dgvBon");
                var dt = new DataTable();
                dt.Columns.Add("BonList_Code");
                dt.Columns.Add("Barcode");
                dt.Rows.Add("11", "9100011");
                grid.DataSource = dt;
                // Every voucher is ticked while its one row is listed.
                Call(frm, "SelectAllRow");
                // A filter that leaves no row.
                grid.DataSource = dt.Clone();

                // A WinForms timer ticks from the message loop that a modal box runs. Every 200 ms
                // it closes and counts any open FormMessageBox; without it, btnPrint_Click would
                // wait on the box.
                int boxes = 0;
                using (var close = new Timer { Interval = 200 })
                {
                    close.Tick += (s, e) => Application.OpenForms.OfType<global::View.FormMessageBox>().ToList().ForEach(p => { boxes++; p.Close(); });
                    close.Start();
                    Call(frm, "btnPrint_Click", null, EventArgs.Empty);
                }
                // Exactly one box appears, because the ticked voucher is no longer listed and
                // printing asks for a row once.
                Assert.Equal(1, boxes);
                frm.Hide();
            }
        }

        /// <summary>
        /// Reads BarCode from each entry of _SelectedItems by reflection, whatever type the form
        /// keeps there. An entry without that property gives a NullReferenceException.
        /// </summary>
        static string[] Barcodes(object frm)
        {
            return Get<IEnumerable>(frm, "_SelectedItems").Cast<object>()
                .Select(p => (string)p.GetType().GetProperty("BarCode").GetValue(p)).ToArray();
        }

        [Fact]
        public void ProductFormulas_ARowReachedByKeyboard_IsTheOneEditedOrDeleted()
        {
            using (var frm = new global::View.Product.FrmShowUseFormul())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmShowUseFormul_Load"));
                frm.Show();
                var grid = Get<DataGridView>(frm, "gridProduct");
                var dt = new DataTable();
                dt.Columns.Add("PCodeProduct", typeof(long));
                dt.Columns.Add("UseFormulId", typeof(int));
                dt.Columns.Add("ProductName");
                dt.Columns.Add("Formula");
                dt.Rows.Add(101L, 1, "رب", "گوجه");
                dt.Rows.Add(102L, 2, "سس", "روغن");
                grid.DataSource = dt;
                // Moving the current cell by code, as the keyboard would, must set _PCodeProduct
                // to row 1's 102.
                grid.CurrentCell = grid.Rows[1].Cells["ProductName"];
                Assert.Equal(102L, Get<long>(frm, "_PCodeProduct"));
                frm.Hide();
            }
        }

        [Fact]
        public void ScalePartPicker_ARowTickedAgainAfterASearch_IsReturnedOnce()
        {
            using (var frm = new jalneTix.View.Part.BaseTarazoo.UCSelectPart(null, "", true))
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "UCSelectPart_Load"));
                frm.Show();
                var dt = new DataTable();
                foreach (var column in new[] { "PCode", "PCodeManual", "PartName", "PUnitName", "SellPrice" })
                    dt.Columns.Add(column);
                dt.Rows.Add("7", "7", "نان", "عدد", "1000");
                // The picker's own dt and the grid's source are the same table, and every column
                // holds text.
                Set(frm, "dt", dt);
                Get<DataGridView>(frm, "dgvPart").DataSource = dt;

                // The first SelectAll ticks the one row and records it in _SelectRows.
                Call(frm, "SelectAll");
                // The search lists the row again without its tick.
                Get<TextBox>(frm, "txtSearch").Text = "نان";
                Call(frm, "SelectAll");
                // The second SelectAll meets the same part again and must not record it twice.
                Assert.Single(frm._SelectRows);
                frm.Hide();
            }
        }

        [Fact]
        public void OpeningStock_OfAPartHeldOnlyInWarehouseTwo_StillOpens()
        {
            var dt = new DataTable();
            dt.Columns.Add("AnbarCode");
            dt.Columns.Add("AnbarName");
            dt.Columns.Add("Exist", typeof(double));
            dt.Columns.Add("ExistFirst", typeof(double));
            dt.Columns.Add("ExistFirstPrice", typeof(long));
            // Only warehouse 2 holds stock, so nothing is left to sum. The form must still open,
            // and it shows 0.
            dt.Rows.Add("2", "ضایعات", 5.0, 5.0, 1000L);
            using (var frm = new global::View.Anbar.FrmChandAnbar(dt, true, "7"))
            {
                frm.Show();
                Assert.Equal("0", Get<TextBox>(frm, "txtSum").Text);
                frm.Hide();
            }
        }

        [Fact]
        public void BoothPartReport_AHeaderDoubleClickAfterAReloadWithNoRows_OpensNothing()
        {
            using (var frm = new jalneTix.View.Part.FrmReportGroupPart_Ghorfeh())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmReportGroupPart_Load"));
                frm.Show();
                var grid = Get<DataGridView>(frm, "gridPart");
                var dt = new DataTable();
                foreach (var column in new[] { "PCode", "FMTypeCode", "Radif", "PCodeManual", "PartName", "CountKharid", "SumPriceKharid", "CountForosh", "SumPriceForosh", "CountBarForosh", "SumBarForosh" })
                    dt.Columns.Add(column);
                dt.Rows.Add("7", "1", "1", "7", "نان", "1", "1000", "1", "1200", "0", "0");
                dt.Rows.Add("8", "1", "2", "8", "شیر", "1", "2000", "1", "2400", "0", "0");
                grid.DataSource = dt;
                // A current cell on row 1 is set before the grid empties, so any row index kept
                // from it points past the new rows.
                grid.CurrentCell = grid.Rows[1].Cells["PCodeManual"];

                // Clone copies the columns without any rows.
                grid.DataSource = dt.Clone();
                // A double click on the column header (row -1) of the empty grid. There is no
                // assertion, so the test passes as long as the handler returns without throwing.
                Call(frm, "gridPart_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                frm.Hide();
            }
        }

        [Fact]
        public void StockVoucher_ACountOfTwoAndAHalf_IsPricedAsSuch()
        {
            using (var frm = new global::View.Anbar.FrmResidAnbar())
            {
                var grid = Get<DataGridView>(frm, "gridAnbar");
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["Price"].Value = "10,000";
                grid.Rows[i].Cells["Count"].Value = "2.5";
                // Price and count are text with a comma and a decimal point. The result 10,000 ×
                // 2.5 = 25,000 is shown with a thousands comma.
                Call(frm, "gridAnbar_CellValueChanged", grid, new DataGridViewCellEventArgs(0, i));
                Assert.Equal("25,000", Get<TextBox>(frm, "txtPrice").Text);
            }
        }

        [Fact]
        public void StockDocument_AFractionalCountAndATypedBuyPrice_ReachTheSavedLine()
        {
            using (var frm = new global::View.Anbar.ResidHavaleh.FrmAddNewDoc(global::Controller.Enums.DocType.EnterPart, pIsComplete: true))
            {
                // _IsRiseEvent is set false before the cells are filled one by one.
                Set(frm, "_IsRiseEvent", false);
                // An empty list for FillNewPart to add the line to.
                Set(frm, "_ListPartModel", new System.Collections.Generic.List<global::View.Anbar.PartModel>());
                var grid = Get<DataGridView>(frm, "dgvPart");
                var row = grid.Rows[grid.Rows.Add()];
                // Each entry is name=value. Split('=') gives an empty string for the units with
                // nothing after the sign. The count 2.5 and the buy price 12,000, with its comma,
                // are the values checked.
                foreach (var cell in new[] { "PCode=5", "PartName=قند", "PCodeManual=5", "PUnitCode=1", "PUnitName=کیلو", "PUnitName1=", "PUnitName2=",
                                             "Zarib=1", "Zarib1=1", "Zarib2=1", "UnitPrice=1,000", "Sum=2500", "PUnitCount=2.5", "BuyPrice=12,000" })
                    row.Cells[cell.Split('=')[0]].Value = cell.Split('=')[1];
                Call(frm, "FillNewPart");

                // Single also asserts that exactly one line was added.
                var line = Get<System.Collections.Generic.List<global::View.Anbar.PartModel>>(frm, "_ListPartModel").Single();
                Assert.Equal(2.5f, line.CountMain);
                Assert.Equal(12000L, line.BuyPrice);
            }
        }

        [Fact]
        public void StockDocument_ACountTypedForAPart_PricesItsRow()
        {
            using (var frm = new global::View.Anbar.ResidHavaleh.FrmAddNewDoc(global::Controller.Enums.DocType.EnterPart))
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmAddNewDoc_Load"));
                Set(frm, "_ListPartModel", new System.Collections.Generic.List<global::View.Anbar.PartModel>());
                frm.Show();
                var grid = Get<DataGridView>(frm, "dgvPart");
                // _IsRiseEvent stays false while the row is filled as data and is set true only
                // before the count edit whose pricing is checked.
                Set(frm, "_IsRiseEvent", false);
                var row = grid.Rows[grid.Rows.Add()];
                foreach (var cell in new[] { "PCode=5", "PartName=قند", "PCodeManual=5", "UnitPrice=1,000", "Sum=0" })
                    row.Cells[cell.Split('=')[0]].Value = cell.Split('=')[1];
                Set(frm, "_IsRiseEvent", true);

                // The count cell is made current and then given 3. The row's sum becomes the long
                // 3000, which is 3 × 1,000, not a formatted string.
                grid.CurrentCell = row.Cells["PUnitCount"];
                row.Cells["PUnitCount"].Value = "3";
                Assert.Equal(3000L, row.Cells["Sum"].Value);
                frm.Hide();
            }
        }

        [Fact]
        public void InvoiceColumnSettings_ARowStoredWithNoPlace_TakesAClickInItsRow()
        {
            using (var frm = new global::View.Factor.FrmConfigGrid_FrmShowFactor())
            {
                // FillDataSource writes an empty string for a null DisplayIndex.
                var grid = Get<DataGridView>(frm, "gridCustomer");
                int rowUp = Get<DataGridViewColumn>(frm, "RowUp").Index;
                grid.Rows.Add();
                grid.Rows[0].Cells["DisplayIndex"].Value = "";
                grid.Rows[0].Cells["Name"].Value = "FactorCode";
                // The click is on the RowUp column of the only row, whose DisplayIndex is empty.
                // The row keeps its Name, so nothing moved and nothing threw.
                grid.CurrentCell = grid.Rows[0].Cells[rowUp];
                Call(frm, "gridCustomer_CellContentClick", grid, new DataGridViewCellEventArgs(rowUp, 0));
                Assert.Equal("FactorCode", grid.Rows[0].Cells["Name"].Value);
            }
        }

        [Fact]
        public void PriceChange_ATickedRow_CarriesItsPriceListPrices()
        {
            using (var frm = new global::View.Part.FrmChangePart())
            {
                // Shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(frm, Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmChangePart_Load"));
                frm.Show();
                // RbChoose is checked before one row is picked by hand.
                Get<RadioButton>(frm, "RbChoose").Checked = true;
                var dt = new DataTable();
                // Every price column is a long, so the values reach the form unformatted.
                foreach (var c in new[] { "PCode", "AnbarCode", "AvgBuyPrice", "SellPrice", "CustomerPrice", "BasePrice", "Price1", "Price2", "Price3", "Price4", "Price5", "LastSellPrice", "FirstPlacePrice" })
                    dt.Columns.Add(c, typeof(long));
                dt.Rows.Add(7, 1, 900, 1000, 1100, 800, 1200, 1300, 1400, 1500, 1600, 1050, 1200);
                var grid = Get<DataGridView>(frm, "DgvChangePrice");
                grid.DataSource = dt;
                // The first visible cell is used, because the grid refuses a hidden cell as
                // current.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(p => p.Visible);
                Call(frm, "SelectRowForChange");

                var part = Get<System.Collections.Generic.List<global::View.Part.PartChangePrice>>(frm, "_PartChangePricies").Single();
                // The five list prices and the last sell price of the row must reach the picked
                // part unchanged.
                Assert.Equal(new[] { 1200L, 1300L, 1400L, 1500L, 1600L, 1050L }, new[] { part.price1, part.price2, part.price3, part.price4, part.price5, part.LastSellPrice });
                frm.Hide();
            }
        }

        [Fact]
        public void PriceChange_RoundingWithNoChangeValue_LeavesNothingToSave()
        {
            using (var frm = new global::View.Part.FrmChangePart())
            {
                // Rounding is on while the change box is left empty, so RoundPricies must leave
                // _IsAnyChange false.
                Get<CheckBox>(frm, "ChRound").Checked = true;
                Call(frm, "RoundPricies");
                Assert.False(Get<bool>(frm, "_IsAnyChange"));
            }
        }

        [Fact]
        public void ColumnSettings_ARowStoredWithNoPlace_TakesAClickInItsRow()
        {
            // Runs the same check on both settings forms. using (frm) disposes each one in turn.
            foreach (Form frm in new Form[] { new global::View.Part.FrmConfigGrid_FrmShowPart(), new global::View.Part.FrmConfigGrid_FrmSelectPart() })
                using (frm)
                {
                    // FillDataSource writes an empty string for a null DisplayIndex.
                    var grid = Get<DataGridView>(frm, "gridCustomer");
                    int rowUp = Get<DataGridViewColumn>(frm, "RowUp").Index;
                    grid.Rows.Add();
                    grid.Rows[0].Cells["DisplayIndex"].Value = "";
                    grid.Rows[0].Cells["Name"].Value = "PartName";
                    grid.CurrentCell = grid.Rows[0].Cells[rowUp];
                    Call(frm, "gridCustomer_CellContentClick", grid, new DataGridViewCellEventArgs(rowUp, 0));
                    Assert.Equal("PartName", grid.Rows[0].Cells["Name"].Value);
                }
        }
    }
}
