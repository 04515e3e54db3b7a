/*
 * Lets the user reorder the rows of the ConfigGrid_FrmSelectPart table and show or hide them,
 * keeping the grid and the database in step. On load it gives any row without a DisplayIndex its
 * Priority, reads every row numbered in DisplayIndex order, and copies the rows into the unbound
 * grid as strings. Clicking the up or down image column swaps a row with its neighbour on screen
 * and swaps their DisplayIndex in the table. Clicking the check box column flips Visible through
 * UpActived and ChangeSelected. Each change is written at once, with update statements keyed by
 * Name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part {
    public partial class FrmConfigGrid_FrmSelectPart : Form {
        public string[] values = new[] { "", "" };

        public FrmConfigGrid_FrmSelectPart() {
            InitializeComponent();
        }

        private void FrmSelectGroup_Load(object sender, EventArgs e) {
            UISetting();

            // This backfill must run before the select below. Otherwise rows with a null
            // DisplayIndex would show an empty index cell, and their Radif would depend on how the
            // database sorts nulls.
            var SQL1StrSql1 = "update ConfigGrid_FrmSelectPart set DisplayIndex = Priority where DisplayIndex is null";
            Connection.ExecuteMyQuery(SQL1StrSql1, null, true, "FrmSelectGroup_Load");

            // Radif is a 1-based running number in DisplayIndex order. The query computes it and
            // it is not stored in the table.
            var strSql1 = "select ROW_NUMBER() OVER(ORDER BY DisplayIndex ASC) AS Radif,* from ConfigGrid_FrmSelectPart";

            var dt = Connection.ExecuteMyQuery(strSql1, null, true, "FrmSelectGroup_Load");
            FillDataSource(dt);
        }

        /// <summary>
        /// Numbers the grid's own columns, not its rows, in table manageGridCustomer. Visible
        /// columns get 1, 2, … in column order, then the hidden ones continue the count. Example:
        /// with the designer's eight columns, Name and DisplayIndex are hidden, so the six visible
        /// columns get 1 to 6 and those two get 7 and 8.
        /// </summary>
        private void ChangeColumnDisplayOrdering() {
            var DisplayOrder = 1;
            for (var i = 0; i < gridCustomer.Columns.Count; i++) {
                var Visible = gridCustomer.Columns[i].Visible;
                var Order = gridCustomer.Columns[i].Name;

                if (Visible) {
                    var SQL1StrSql1 =
                        "update manageGridCustomer set DisplayIndex= " + DisplayOrder + " where Name = '" + Order.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL1StrSql1, null, true, "ChangeColumnDisplayOrdering");
                    DisplayOrder += 1;
                }
            }

            // This second pass shares DisplayOrder with the first, so hidden columns always number
            // after every visible one and no number repeats.
            for (var i = 0; i < gridCustomer.Columns.Count; i++) {
                var Visible = gridCustomer.Columns[i].Visible;
                var Order = gridCustomer.Columns[i].Name;

                if (!Visible) {
                    var SQL1StrSql1 =
                        "update manageGridCustomer set DisplayIndex= " + DisplayOrder + " where Name = '" + Order.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL1StrSql1, null, true, "ChangeColumnDisplayOrdering");
                    DisplayOrder += 1;
                }
            }
        }

        /// <summary>
        /// Rows are addressed by i, so this relies on the grid being empty, as it is on load. With
        /// AllowUserToAddRows off there is no placeholder row, so row i of the table lands in row i
        /// of the grid.
        /// </summary>
        private void FillDataSource(DataTable dt) {
            for (var i = 0; i < dt.Rows.Count; i++) {
                gridCustomer.Rows.Add();
                // Every cell gets a string, and a database null becomes "". Later code must
                // therefore convert: DisplayIndex "3" is read back with Convert.ToInt32.
                gridCustomer.Rows[i].Cells[Radif.Index].Value = dt.Rows[i]["Radif"] != DBNull.Value
                    ? dt.Rows[i]["Radif"].ToString()
                    : "";
                gridCustomer.Rows[i].Cells[HeaderText.Index].Value = dt.Rows[i]["HeaderText"] != DBNull.Value
                    ? dt.Rows[i]["HeaderText"].ToString()
                    : "";
                gridCustomer.Rows[i].Cells[Width.Index].Value = dt.Rows[i]["Width"] != DBNull.Value
                    ? dt.Rows[i]["Width"].ToString()
                    : "";
                gridCustomer.Rows[i].Cells[Visible.Index].Value = dt.Rows[i]["Visible"] != DBNull.Value
                    ? dt.Rows[i]["Visible"].ToString()
                    : "";
                gridCustomer.Rows[i].Cells[DisplayIndex.Index].Value = dt.Rows[i]["DisplayIndex"] != DBNull.Value
                    ? dt.Rows[i]["DisplayIndex"].ToString()
                    : "";
                var _Name = dt.Rows[i]["Name"] != DBNull.Value
                    ? dt.Rows[i]["Name"].ToString()
                    : "";
                gridCustomer.Rows[i].Cells[Name.Index].Value = _Name;

                // The row named View shows a fixed label in place of its stored HeaderText. Only
                // the display changes, and the table keeps its own value.
                if (_Name == "View")
                    gridCustomer.Rows[i].Cells[HeaderText.Index].Value = "ویرایش سطر";
            }
        }

        /// <summary>
        /// With AutoGenerateColumns off, the grid keeps only the designer's eight columns.
        /// </summary>
        private void UISetting() {
            Interfaces.GlobalInterface(this);
            gridCustomer.AutoGenerateColumns = false;
        }

        private void gridCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
        }


        private void gridCustomer_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            var rw = gridCustomer.CurrentRow.Index;
            // An empty DisplayIndex cell counts as 0.
            var CurrentDisplayIndex = !string.IsNullOrEmpty(Convert.ToString(gridCustomer.Rows[rw].Cells["DisplayIndex"].Value))
                ? Convert.ToInt32(gridCustomer.Rows[rw].Cells["DisplayIndex"].Value)
                : 0;
            int PervDisplayIndex;
            var PervName = "";
            var NextDisplayIndex = 0;
            var NextName = "";
            var currentName = gridCustomer.Rows[rw].Cells[Name.Index].Value.ToString();
            // Two names are protected. Clicking their check box shows a message and returns before
            // UpActived, so they cannot be hidden or shown from here.
            if (e.ColumnIndex == gridCustomer.Columns[Visible.Index].Index) {
                if (currentName == "CCodeManual" || currentName == "LNameFName") {
                    MessageBox.Show("مجاز به حذف این ستون نمی باشید");
                    return;
                }

                UpActived();
            }

            // Example: rw is 3 with DisplayIndex 7, and the row above has 5. The row is reinserted
            // at position 2. The table gives the former neighbour 7 and this row 5, and the cells
            // are set the same way, so the grid order and the stored order still agree.
            if (e.ColumnIndex == gridCustomer.Columns[RowUp.Index].Index) {
                if (rw > 0) {
                    PervDisplayIndex = gridCustomer.Rows[rw - 1].Cells[DisplayIndex.Index].Value != DBNull.Value
                        ? Convert.ToInt32(gridCustomer.Rows[rw - 1].Cells[DisplayIndex.Index].Value)
                        : 0;
                    PervName = gridCustomer.Rows[rw - 1].Cells["Name"].Value != DBNull.Value
                        ? gridCustomer.Rows[rw - 1].Cells["Name"].Value.ToString()
                        : "";
                    // The row object itself is reinserted, so all of its cells move with it.
                    var cloned = gridCustomer.Rows[rw];
                    gridCustomer.Rows.RemoveAt(rw);
                    gridCustomer.Rows.Insert(rw - 1, cloned);

                    // Both updates match on Name, so the swap relies on each Name being unique in
                    // the table. The two statements run as separate calls.
                    var SQL1StrSql1StrSql1 = "update ConfigGrid_FrmSelectPart set DisplayIndex = " +
                                             CurrentDisplayIndex + " where Name = '" + PervName.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL1StrSql1StrSql1, null, true, "gridCustomer_CellContentClick");

                    var SQL2StrSql1 = "update ConfigGrid_FrmSelectPart set DisplayIndex = " + PervDisplayIndex +
                                      " where Name = '" + currentName.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL2StrSql1, null, true, "gridCustomer_CellContentClick");

                    // After the move, Rows[rw - 1] is the clicked row and Rows[rw] is its former
                    // neighbour, so each gets the other's old index.
                    gridCustomer.Rows[rw - 1].Cells[DisplayIndex.Index].Value = PervDisplayIndex;
                    gridCustomer.Rows[rw].Cells[DisplayIndex.Index].Value = CurrentDisplayIndex;
                    // Selecting the new position keeps the highlight on the moved row, so repeated
                    // clicks keep moving the same row.
                    gridCustomer.Rows[rw - 1].Selected = true;
                }
            }

            // This mirrors the up move. Keeping rw below Rows.Count - 1 stops the last row from
            // moving past the end.
            if (e.ColumnIndex == gridCustomer.Columns[RowDown.Index].Index) {
                var Ntcount = gridCustomer.Rows.Count - 1;
                if (rw < Ntcount) {
                    NextDisplayIndex = gridCustomer.Rows[rw + 1].Cells[DisplayIndex.Index].Value != DBNull.Value
                        ? Convert.ToInt32(gridCustomer.Rows[rw + 1].Cells[DisplayIndex.Index].Value)
                        : 0;
                    NextName = gridCustomer.Rows[rw + 1].Cells["Name"].Value != DBNull.Value
                        ? gridCustomer.Rows[rw + 1].Cells["Name"].Value.ToString()
                        : "";
                    var cloned = gridCustomer.Rows[rw];
                    gridCustomer.Rows.RemoveAt(rw);
                    gridCustomer.Rows.Insert(rw + 1, cloned);

                    var SQL1StrSql1StrSql1 = "update ConfigGrid_FrmSelectPart set DisplayIndex = " + NextDisplayIndex +
                                             " where Name = '" + currentName.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL1StrSql1StrSql1, null, true, "gridCustomer_CellContentClick");

                    var SQL2StrSql1 = "update ConfigGrid_FrmSelectPart set DisplayIndex = " + CurrentDisplayIndex +
                                      " where Name = '" + NextName.Replace("'", "''") + "'";
                    Connection.ExecuteMyQuery(SQL2StrSql1, null, true, "gridCustomer_CellContentClick");

                    // After the reinsertion, Rows[rw + 1] holds the clicked row and Rows[rw] holds
                    // the row that was below it.
                    gridCustomer.Rows[rw + 1].Cells[DisplayIndex.Index].Value = NextDisplayIndex;
                    gridCustomer.Rows[rw].Cells[DisplayIndex.Index].Value = CurrentDisplayIndex;
                    gridCustomer.Rows[rw + 1].Selected = true;
                }
            }
        }

        private void UpActived() {
            // dr stays -1 and nothing changes when the grid has no current row.
            var dr = -1;
            if (gridCustomer.CurrentRow != null) {
                dr = gridCustomer.CurrentRow.Index;
                // The Visible cell holds a string from FillDataSource, or a bool once
                // ChangeSelected has set it. Convert.ToBoolean accepts both. A null, DBNull or
                // empty value counts as hidden, so clicking it makes the column visible.
                if (gridCustomer.Rows[dr].Cells[Visible.Index].Value != null &&
                    gridCustomer.Rows[dr].Cells[Visible.Index].Value != DBNull.Value &&
                    gridCustomer.Rows[dr].Cells[Visible.Index].Value.ToString() != "" &&
                    Convert.ToBoolean(gridCustomer.Rows[dr].Cells[Visible.Index].Value).ToString() == "True")
                    ChangeSelected(dr, false);
                else
                    ChangeSelected(dr, true);
            }
        }

        /// <summary>
        /// Sets the check box cell of every row whose Name equals that of row, then stores Visible
        /// as 1 or 0 for that Name. Duplicate names on screen and in the table therefore end up
        /// alike. A DBNull Name skips both the grid change and the update.
        /// </summary>
        private void ChangeSelected(int row, bool value) {
            if (gridCustomer.Rows[row].Cells[Name.Index].Value != DBNull.Value) {
                var _Name = gridCustomer.Rows[row].Cells[Name.Index].Value.ToString();
                gridCustomer.Rows.OfType<DataGridViewRow>().ToList().ForEach(x => {
                    if (x.Cells[Name.Index].Value != DBNull.Value) {
                        if (x.Cells[Name.Index].Value.ToString() == _Name) {
                            x.Cells[Visible.Index].Value = value;
                        }
                    }
                });
                var SQL1StrSql1StrSql1 = "update ConfigGrid_FrmSelectPart set Visible = " + (value ? 1 : 0) +
                                         " where Name = '" + _Name.Replace("'", "''") + "'";
                Connection.ExecuteMyQuery(SQL1StrSql1StrSql1, null, true, "ChangeSelected");
            }
        }
    }
}
