/*
 * Lets the user edit how the rows of the ConfigGrid_FrmShowPart table are shown: caption, width,
 * visibility and display order. On load, null DisplayIndex values are filled from Priority, then
 * every row is read, numbered by DisplayIndex and copied into gridCustomer one by one. Clicking
 * the Visible checkbox goes through UpActived and ChangeSelected to flip visibility; clicking the
 * up or down image swaps the row with its neighbour and exchanges their DisplayIndex values. Each
 * change is written to the database at once through ExecuteMyQuery, so there is no separate save
 * step.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace View.Part {
    public partial class FrmConfigGrid_FrmShowPart : Form {
        public FrmConfigGrid_FrmShowPart() {
            InitializeComponent();
        }

        public string[] values ={ "", "" };

        /// <summary>
        /// The update runs before the select so rows that had no DisplayIndex take their Priority,
        /// which gives the ROW_NUMBER ordering and the later up/down swaps a number to work with.
        /// </summary>
        private void FrmSelectGroup_Load(object sender, EventArgs e) {
            UISetting();
            var query2 = "update ConfigGrid_FrmShowPart set DisplayIndex = Priority where DisplayIndex is null";
            jalneTix.App_Data.Connection.ExecuteMyQuery(query2, null, true, "FrmSelectGroup_Load");
            // Radif is computed by the query as a 1-based position ordered by DisplayIndex; it is
            // not a stored column.
            var query = "select ROW_NUMBER() OVER(ORDER BY DisplayIndex ASC)"
                 + " AS Radif,* from ConfigGrid_FrmShowPart";
            DataTable dt = jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "FrmSelectGroup_Load");
            FillDataSource(dt);

        }

        /// <summary>
        /// Numbers the grid's columns in two passes, visible ones first and hidden ones after, with
        /// one counter across both passes. For example, with columns A visible, B hidden and C
        /// visible, A gets 1, C gets 2 and B gets 3.
        /// </summary>
        private void ChangeColumnDisplayOrdering() {
            int i = 1;
            for (int row = 0; row < gridCustomer.Columns.Count; row++) {
                var vis = gridCustomer.Columns[row].Visible;
                var name = gridCustomer.Columns[row].Name;
                if (vis) {
                    var query = "update manageGridCustomer set DisplayIndex= " + i + " where Name = '" + name.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "ChangeColumnDisplayOrdering");
                    i++;
                }
            }
            for (int row = 0; row < gridCustomer.Columns.Count; row++) {

                var vis = gridCustomer.Columns[row].Visible;

                var name = gridCustomer.Columns[row].Name;

                if (!vis) {
                    var query = "update manageGridCustomer set DisplayIndex= " + i + " where Name = '" + name.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "ChangeColumnDisplayOrdering");
                    i++;
                }
            }

        }

        /// <summary>
        /// Grid rows are added by hand rather than through binding. Rows.Add followed by Rows[row]
        /// lands on the right row because the grid starts empty and AllowUserToAddRows is false, so
        /// there is no placeholder row. Every value is stored as a string, with DBNull becoming "".
        /// </summary>
        void FillDataSource(DataTable dt) {
            for (int row = 0; row < dt.Rows.Count; row++) {
                gridCustomer.Rows.Add();
                gridCustomer.Rows[row].Cells[Radif.Index].Value = dt.Rows[row]["Radif"] != DBNull.Value ? dt.Rows[row]["Radif"].ToString() : "";
                gridCustomer.Rows[row].Cells[HeaderText.Index].Value = dt.Rows[row]["HeaderText"] != DBNull.Value ? dt.Rows[row]["HeaderText"].ToString() : "";
                gridCustomer.Rows[row].Cells[Width.Index].Value = dt.Rows[row]["Width"] != DBNull.Value ? dt.Rows[row]["Width"].ToString() : "";
                // Visible is kept as text here; UpActived later turns it back into a bool with
                // Convert.ToBoolean.
                gridCustomer.Rows[row].Cells[Visible.Index].Value = dt.Rows[row]["Visible"] != DBNull.Value ? dt.Rows[row]["Visible"].ToString() : "";
                gridCustomer.Rows[row].Cells[DisplayIndex.Index].Value = dt.Rows[row]["DisplayIndex"] != DBNull.Value ? dt.Rows[row]["DisplayIndex"].ToString() : "";
                var _Name = dt.Rows[row]["Name"] != DBNull.Value ? dt.Rows[row]["Name"].ToString() : "";
                gridCustomer.Rows[row].Cells[Name.Index].Value = _Name;
                // The row named View always shows a fixed caption instead of its stored
                // HeaderText.
                if (_Name == "View") gridCustomer.Rows[row].Cells[HeaderText.Index].Value = "ویرایش سطر";
            }

        }


        #region UI Method

        /// <summary>
        /// With AutoGenerateColumns off, the grid keeps only the columns set up in the designer.
        /// </summary>
        void UISetting() {
            Interfaces.GlobalInterface(this);
            gridCustomer.AutoGenerateColumns = false;
        }
        private void gridCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {


        }
        #endregion

        /// <summary>
        /// The row comes from CurrentRow rather than from e.RowIndex. All three actions key on
        /// e.ColumnIndex, so a click in any other column does nothing.
        /// </summary>
        private void gridCustomer_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            int rowIndex = gridCustomer.CurrentRow.Index;
            // The clicked row's DisplayIndex falls back to 0 only when the cell holds DBNull or an empty string.
            var adi = !string.IsNullOrEmpty(Convert.ToString(gridCustomer.Rows[rowIndex].Cells["DisplayIndex"].Value)) ? Convert.ToInt32(gridCustomer.Rows[rowIndex].Cells["DisplayIndex"].Value) : 0;
            int d0 = 0;
            int d1 = 0;
            string _n0;

            string _n1 = "";
            var _n2 = gridCustomer.Rows[rowIndex].Cells[Name.Index].Value.ToString();
            #region Visible Changed 
            // The rows named CCodeManual and LNameFName cannot be toggled; a message is shown and
            // the handler returns.
            if (e.ColumnIndex == gridCustomer.Columns[Visible.Index].Index) {
                if (_n2 == "CCodeManual" || _n2 == "LNameFName") {
                    System.Windows.Forms.MessageBox.Show("مجاز به حذف این ستون نمی باشید");
                    return;
                }
                UpActived();
            }
            #endregion
            #region Change Up Row
            // The first row has nothing above it, so an up click there is ignored.
            if (e.ColumnIndex == gridCustomer.Columns[RowUp.Index].Index) {
                if (rowIndex > 0) {
                    d0 = gridCustomer.Rows[rowIndex - 1].Cells[DisplayIndex.Index].Value != DBNull.Value ? Convert.ToInt32(gridCustomer.Rows[rowIndex - 1].Cells[DisplayIndex.Index].Value) : 0;
                    _n0 = gridCustomer.Rows[rowIndex - 1].Cells["Name"].Value != DBNull.Value ? gridCustomer.Rows[rowIndex - 1].Cells["Name"].Value.ToString() : "";

                    DataGridViewRow row = this.gridCustomer.Rows[rowIndex];
                    // Remove then Insert moves the same row object, so afterwards rowIndex - 1
                    // holds the clicked row and rowIndex holds the former neighbour. Example: the
                    // clicked row at index 3 with DisplayIndex 4 and the row above with 3. The
                    // database gives the clicked row 3 and the neighbour 4, and the grid cells are
                    // updated to match.
                    this.gridCustomer.Rows.RemoveAt(rowIndex);
                    this.gridCustomer.Rows.Insert(rowIndex - 1, row);
                    #region Update Query
                    var query = "update ConfigGrid_FrmShowPart set DisplayIndex = " + d0 + " where Name = '" + _n2.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "gridCustomer_CellContentClick");
                    query = "update ConfigGrid_FrmShowPart set DisplayIndex = " + adi + " where Name = '" + _n0.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "gridCustomer_CellContentClick");
                    gridCustomer.Rows[rowIndex - 1].Cells[DisplayIndex.Index].Value = d0;
                    gridCustomer.Rows[rowIndex].Cells[DisplayIndex.Index].Value = adi;
                    gridCustomer.Rows[rowIndex - 1].Selected = true;
                    #endregion
                }
            }
            #endregion

            #region Change Down Row
            if (e.ColumnIndex == gridCustomer.Columns[RowDown.Index].Index) {

                // TotalRow is the last row index, so the last row cannot move down.
                int TotalRow = gridCustomer.Rows.Count - 1;
                if (rowIndex < TotalRow) {
                    d1 = gridCustomer.Rows[rowIndex + 1].Cells[DisplayIndex.Index].Value != DBNull.Value ? Convert.ToInt32(gridCustomer.Rows[rowIndex + 1].Cells[DisplayIndex.Index].Value) : 0;
                    _n1 = gridCustomer.Rows[rowIndex + 1].Cells["Name"].Value != DBNull.Value ? gridCustomer.Rows[rowIndex + 1].Cells["Name"].Value.ToString() : "";

                    DataGridViewRow row = this.gridCustomer.Rows[rowIndex];
                    this.gridCustomer.Rows.RemoveAt(rowIndex);
                    // Mirrors the up case: after the move, rowIndex + 1 holds the clicked row,
                    // which takes d1, while the neighbour now at rowIndex takes adi.
                    this.gridCustomer.Rows.Insert(rowIndex + 1, row);
                    #region Update Query
                    var query = "update ConfigGrid_FrmShowPart set DisplayIndex = " + d1 + " where Name = '" + _n2.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "gridCustomer_CellContentClick");
                    query = "update ConfigGrid_FrmShowPart set DisplayIndex = " + adi + " where Name = '" + _n1.Replace("'", "''") + "'";
                    jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "gridCustomer_CellContentClick");
                    gridCustomer.Rows[rowIndex + 1].Cells[DisplayIndex.Index].Value = d1;
                    gridCustomer.Rows[rowIndex].Cells[DisplayIndex.Index].Value = adi;
                    gridCustomer.Rows[rowIndex + 1].Selected = true;
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// Does nothing when there is no current row. The cell counts as checked only when it is
        /// non-null, non-DBNull, non-empty and converts to true. A checked cell is set to false and
        /// any other value to true, so an empty cell from FillDataSource becomes true.
        /// </summary>
        private void UpActived() {
            int rowIndex = -1;
            if (gridCustomer.CurrentRow != null) {
                rowIndex = gridCustomer.CurrentRow.Index;
                if (gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value != null &&
                    gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value != DBNull.Value &&
                    gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value.ToString() != "" &&
                    Convert.ToBoolean(gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value).ToString() == "True")
                    ChangeSelected(rowIndex, false);
                else
                    ChangeSelected(rowIndex, true);
            }
        }

        /// <summary>
        /// Sets Visible in every grid row whose Name matches, then writes 1 or 0 to every table row
        /// with that Name in one update. Quotes in the name are doubled so it stays a single SQL
        /// string literal. A DBNull name leaves both the grid and the table untouched.
        /// </summary>
        private void ChangeSelected(Int32 row, Boolean value) {
            if (gridCustomer.Rows[row].Cells[Name.Index].Value != DBNull.Value) {
                var _Name = gridCustomer.Rows[row].Cells[Name.Index].Value.ToString();
                #region Change All Selected
                gridCustomer.Rows.OfType<DataGridViewRow>().ToList().ForEach(x => {
                    if (x.Cells[Name.Index].Value != DBNull.Value && x.Cells[Name.Index].Value.ToString() == _Name) {
                        x.Cells[Visible.Index].Value = value;
                    }
                });

                #endregion
                var query = "update ConfigGrid_FrmShowPart set Visible = " + (value ? 1 : 0) + " where Name = '" + _Name.Replace("'", "''") + "'";
                jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "ChangeSelected");
            }
        }

        private void button1_Click(object sender, EventArgs e) {

        }

    }
}
