/*
 * Shows the display settings stored in the ConfigGrid_FrmShowFactor table (header text, width,
 * visibility, order) and writes each edit straight back to it. On load it fills missing
 * DisplayIndex values from Priority, reads every row with a Radif number, and adds them to the
 * grid by hand. Clicking a Visible check box flips visibility for that Name, and the up and down
 * images swap the clicked row with its neighbour, exchanging their DisplayIndex values. Each
 * change updates both the grid cells and the table through Connection.ExecuteMyQuery.
 */
using System.Linq;
using jalneTix.App_Data;
using System;
using System.Data;
using System.Windows.Forms;

namespace View.Factor
{
    public partial class FrmConfigGrid_FrmShowFactor : Form
    {
        public string[] values = { "", "" };

        public FrmConfigGrid_FrmShowFactor()
        {
            InitializeComponent();
        }

        private void FrmSelectGroup_Load(object sender, EventArgs e)
        {
            UISetting();
            // This update has to run before the select so rows with a null DisplayIndex take their
            // Priority value; otherwise they show an empty DisplayIndex and the swap code reads
            // them as 0.
            string sql = "update ConfigGrid_FrmShowFactor set DisplayIndex = Priority where DisplayIndex is null";
            Connection.ExecuteMyQuery(sql, null, true);

            // Radif is a 1-based number given in ascending DisplayIndex order, so rows with
            // DisplayIndex 5, 2 and 9 get Radif 2, 1 and 3.
            sql = "select ROW_NUMBER() OVER(ORDER BY DisplayIndex ASC) AS Radif,* " +
                     "from ConfigGrid_FrmShowFactor";
            DataTable dt = Connection.ExecuteMyQuery(sql, null, true);
            FillDataSource(dt);

        }

        /// <summary>
        /// Row i of the table lands in grid row i only because the grid starts empty and
        /// AllowUserToAddRows is false. Each DBNull becomes an empty string, and Visible is stored
        /// as the text of its value.
        /// </summary>
        private void FillDataSource(DataTable dt)
        {

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                gridCustomer.Rows.Add();
                gridCustomer.Rows[i].Cells[Radif.Index].Value = dt.Rows[i]["Radif"] != DBNull.Value ? dt.Rows[i]["Radif"].ToString() : "";
                gridCustomer.Rows[i].Cells[HeaderText.Index].Value = dt.Rows[i]["HeaderText"] != DBNull.Value ? dt.Rows[i]["HeaderText"].ToString() : "";
                gridCustomer.Rows[i].Cells[Width.Index].Value = dt.Rows[i]["Width"] != DBNull.Value ? dt.Rows[i]["Width"].ToString() : "";
                gridCustomer.Rows[i].Cells[Visible.Index].Value = dt.Rows[i]["Visible"] != DBNull.Value ? dt.Rows[i]["Visible"].ToString() : "";
                gridCustomer.Rows[i].Cells[DisplayIndex.Index].Value = dt.Rows[i]["DisplayIndex"] != DBNull.Value ? dt.Rows[i]["DisplayIndex"].ToString() : "";
                var Name = dt.Rows[i]["Name"] != DBNull.Value ? dt.Rows[i]["Name"].ToString() : "";
                gridCustomer.Rows[i].Cells[this.Name.Index].Value = Name;

                // Only the grid text changes for the row named View; the HeaderText stored in the
                // table is left as it is.
                if (Name == "View")
                    gridCustomer.Rows[i].Cells[HeaderText.Index].Value = "ویرایش سطر";
            }
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridCustomer.AutoGenerateColumns = false;
        }

        private void gridCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Acts on CurrentRow, not on e.RowIndex. oldPriority is that row's DisplayIndex, or 0 when
        /// the cell is empty, and it is used by both the up and down branches.
        /// </summary>
        private void gridCustomer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int newIndex = gridCustomer.CurrentRow.Index;

            int oldPriority = !string.IsNullOrEmpty(Convert.ToString(gridCustomer.Rows[newIndex].Cells["DisplayIndex"].Value)) ? Convert.ToInt32(gridCustomer.Rows[newIndex].Cells["DisplayIndex"].Value) : 0;
            int oldIndex;
            int desnextPriority = 0;
            string desNameName;
            string desnextNameName = "";

            string currNameName = gridCustomer.Rows[newIndex].Cells[Name.Index].Value.ToString();

            if (e.ColumnIndex == gridCustomer.Columns[Visible.Index].Index)
            {
                // These two Names can never have their visibility changed; the handler shows a
                // message and returns before touching the grid or the table.
                if(currNameName == "CCodeManual" || currNameName == "LNameFName")
                {
                    MessageBox.Show("مجاز به حذف این ستون نمی باشید");
                    return;
                }
                UpActived();
            }

            if (e.ColumnIndex == gridCustomer.Columns[RowUp.Index].Index)
            {

                // The first row cannot move up. Example: the clicked row is at index 3 with
                // DisplayIndex 7 and row 2 has DisplayIndex 4. After the move, the clicked row
                // sits at index 2 with DisplayIndex 4 and the other row sits at index 3 with 7,
                // and the table gets the same swap by Name.
                if (newIndex > 0)
                {

                    oldIndex = gridCustomer.Rows[newIndex - 1].Cells[DisplayIndex.Index].Value != DBNull.Value ? Convert.ToInt32(gridCustomer.Rows[newIndex - 1].Cells[DisplayIndex.Index].Value) : 0;
                    desNameName = gridCustomer.Rows[newIndex - 1].Cells["Name"].Value != DBNull.Value ? gridCustomer.Rows[newIndex - 1].Cells["Name"].Value.ToString() : "";


                    var row = gridCustomer.Rows[newIndex];
                    // The row is removed and then inserted one place higher, so afterwards index
                    // newIndex-1 holds the clicked row and newIndex holds its former neighbour,
                    // which is what the cell updates below rely on.
                    gridCustomer.Rows.RemoveAt(newIndex);
                    gridCustomer.Rows.Insert(newIndex - 1, row);

                    // Name is put into the SQL text, so single quotes are doubled to keep the
                    // literal intact.
                    var sql = @"update ConfigGrid_FrmShowFactor set DisplayIndex = " + oldIndex + " where Name = '" + currNameName.Replace("'", "''") + @"'";
                    Connection.ExecuteMyQuery(sql, null, true);

                    sql = @"update ConfigGrid_FrmShowFactor set DisplayIndex = " + oldPriority + " where Name = '" + desNameName.Replace("'", "''") + @"'";
                    Connection.ExecuteMyQuery(sql, null, true);

                    gridCustomer.Rows[newIndex - 1].Cells[DisplayIndex.Index].Value = oldIndex;
                    gridCustomer.Rows[newIndex].Cells[DisplayIndex.Index].Value = oldPriority;

                    gridCustomer.Rows[newIndex - 1].Selected = true;
                }
            }


            if (e.ColumnIndex == gridCustomer.Columns[RowDown.Index].Index)
            {

                int lastRowIndex = gridCustomer.Rows.Count - 1;

                // Does the same as the up branch but swaps with the next row; clicking the last
                // row does nothing.
                if (newIndex < lastRowIndex)
                {
                    desnextPriority = gridCustomer.Rows[newIndex + 1].Cells[DisplayIndex.Index].Value != DBNull.Value ? Convert.ToInt32(gridCustomer.Rows[newIndex + 1].Cells[DisplayIndex.Index].Value) : 0;
                    desnextNameName = gridCustomer.Rows[newIndex + 1].Cells["Name"].Value != DBNull.Value ? gridCustomer.Rows[newIndex + 1].Cells["Name"].Value.ToString() : "";


                    var row = gridCustomer.Rows[newIndex];
                    gridCustomer.Rows.RemoveAt(newIndex);
                    gridCustomer.Rows.Insert(newIndex + 1, row);

                    var sql = "update ConfigGrid_FrmShowFactor set DisplayIndex = " + desnextPriority + " where Name = '" + currNameName.Replace("'", "''") + @"'";
                    Connection.ExecuteMyQuery(sql, null, true);

                    sql = "update ConfigGrid_FrmShowFactor set DisplayIndex = " + oldPriority + " where Name = '" + desnextNameName.Replace("'", "''") + @"'";
                    Connection.ExecuteMyQuery(sql, null, true);

                    gridCustomer.Rows[newIndex + 1].Cells[DisplayIndex.Index].Value = desnextPriority;
                    gridCustomer.Rows[newIndex].Cells[DisplayIndex.Index].Value = oldPriority;


                    gridCustomer.Rows[newIndex + 1].Selected = true;
                }
            }

        }


        /// <summary>
        /// When the current Visible cell parses as true it is set to false; any other value,
        /// including null, DBNull or text that won't parse, sets it to true.
        /// </summary>
        private void UpActived()
        {
            var rowIndex = -1;
            if (gridCustomer.CurrentRow != null)
            {
                rowIndex = gridCustomer.CurrentRow.Index;

                bool isVisible;
                if (gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value != null && gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value != DBNull.Value && bool.TryParse(gridCustomer.Rows[rowIndex].Cells[Visible.Index].Value.ToString(), out isVisible) && isVisible)
                    ChangeSelected(rowIndex, false);
                else
                    ChangeSelected(rowIndex, true);
            }
        }


        /// <summary>
        /// Sets Visible on every grid row whose Name equals this row's Name, then stores 1 or 0 in
        /// the table for that Name. It does nothing when the Name cell is DBNull.
        /// </summary>
        private void ChangeSelected(int row, bool value)
        {

            if (gridCustomer.Rows[row].Cells[Name.Index].Value == DBNull.Value)
                return;

            string _Name = gridCustomer.Rows[row].Cells[Name.Index].Value.ToString();

            gridCustomer.Rows.OfType<DataGridViewRow>().ToList().ForEach(_ =>
            {
                if (_.Cells[Name.Index].Value != DBNull.Value && _.Cells[Name.Index].Value.ToString() == _Name)
                {
                    _.Cells[Visible.Index].Value = value;
                }
            });

            var sql = "update ConfigGrid_FrmShowFactor set Visible = " + (value ? 1 : 0) + " where Name = '" + _Name.Replace("'", "''") + @"'";
            Connection.ExecuteMyQuery(sql, null, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
