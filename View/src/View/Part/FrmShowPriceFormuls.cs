/*
 * Shows price formulas in a grid and lets the user add, edit, delete, reorder and activate them.
 * With the parameterless constructor the grid lists every formula whose name contains each
 * non-empty search text. With a part code it lists only active formulas whose group, subgroup and
 * branch match that part or are open to all. Adding, editing, deleting and typing in any search
 * box all end in showFormuls with the three trimmed search texts and _PCode. Reordering and the
 * active checkbox write straight to PriceFormul and change the grid in place, without a reload.
 */
using Controller;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using jalneTix.Properties;
using jalneTix.App_Data;
using System.Data.SqlClient;

namespace View.Part
{
    public partial class FrmShowPriceFormuls : Form
    {
        /// <summary>
        /// Index of the grid's current row, updated on every selection change.
        /// </summary>
        int row;
        /// <summary>
        /// Formula code handed to the editor dialog; 0 means a new formula.
        /// </summary>
        int code;
        /// <summary>
        /// True only when the form is built with a part code. It switches showFormuls to the
        /// per-part query, which does not use the search texts.
        /// </summary>
        bool _part = false;
        /// <summary>
        /// Part code used for the per-part listing; 0 when none is given.
        /// </summary>
        int _PCode = 0;

        /// <summary>
        /// Opens the list limited to formulas that apply to one part.
        /// </summary>
        public FrmShowPriceFormuls(int PCode)
        {
            InitializeComponent();
            _PCode = PCode;
            _part = true;
            // The permission check receives the add, edit and delete buttons together with the
            // form.
            Utility.CheckPermission(Enums.PermissionType.PriceFormul, btn, btnUp, btnDel, this, false);
        }

        public FrmShowPriceFormuls()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.PriceFormul, btn, btnUp, btnDel, this, false);
        }	

        /// <summary>
        /// Keys go first to the shared shortcut handler. Only when it does not take a key are
        /// Insert, F12 and Delete turned into clicks on add, edit and delete. Other keys go to the
        /// base class. The method returns true whenever a key was handled by either route.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, ""))
            {
                if (keyData == Keys.Insert)
                {
                    btn.PerformClick();
                }
                else if (keyData == Keys.F12)
                {
                    btnUp.PerformClick();
                }
                else if (keyData == Keys.Delete)
                {
                    btnDel.PerformClick();
                }
                else return base.ProcessCmdKey(ref msg, keyData);
            }
            
            return true;
        }

        /// <summary>
        /// UISetting runs before the search boxes are wired to the grid. The grid is then filled
        /// once, and focus goes to the first search box.
        /// </summary>
        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            UISetting();
            ExtentionFunctions.TxtSearch(txtSearch, gridAnbar);
            ExtentionFunctions.TxtSearch(txtSearchSecond, gridAnbar);
            ExtentionFunctions.TxtSearch(txtSearchThird, gridAnbar);
            showFormuls(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(), txtSearchThird.Text.Trim(), _PCode);
            txtSearch.Focus();
        }

        /// <summary>
        /// Clears the grid and fills it with one row per formula. The columns are filled in grid
        /// order, and the two arrow columns take their image from the column itself. Pcode is used
        /// only in part mode.
        /// </summary>
        private void showFormuls(string str, string str2, string str3,int Pcode = 0)//Filling dataGridView
        {
            if (_part)
            {
                int _gsPartCode = 0;
                int _gPartCode = 0;
                int _branchCode = jalneTix.Properties.Settings.Default.BranchCode;
                // If the part is not found, or a code is null, the group and subgroup codes stay
                // 0.
                DataTable dtPart = Connection.ExecuteMyQuery("select * from v_Part where pcode = " + Pcode);
                if (dtPart.Rows.Count > 0)
                {
                    _gsPartCode = (dtPart.Rows[0]["GSPartCode"] == null || dtPart.Rows[0]["GSPartCode"] == DBNull.Value) ? 0 : Convert.ToInt32(dtPart.Rows[0]["GSPartCode"]);
                    _gPartCode = (dtPart.Rows[0]["GPartCode"] == null || dtPart.Rows[0]["GPartCode"] == DBNull.Value) ? 0 : Convert.ToInt32(dtPart.Rows[0]["GPartCode"]);
                }
                DateTime dt = DateTime.Now;
                DataTable dt2 = new DataTable();

                string D = Utility.ConvertToPersianDate(dt);
                // A formula matches when its code equals the part's code or is 0. For example, a
                // part in group 5 sees formulas with GPartCode 5 or 0. For the branch, -1 means
                // every branch.
                string gPartFilter = " and (( PriceFormul.GPartCode = " + _gPartCode + " ) or PriceFormul.GPartCode=0)";
                string gsPartFilter = " and (( PriceFormul.GSPartCode = " + _gsPartCode + " ) or PriceFormul.GSPartCode=0)";
                string branchFilter = " and (( PriceFormul.BranchCode =" + _branchCode + " ) or PriceFormul.BranchCode=-1)";
                // Only active formulas are listed, ordered by HIndex, the position that the arrow
                // columns change. Formulas with no price label are shown under the default
                // sale-price label.
                string query = "select FormulCode,FormulName,Arz,CalcuteType,CalcuteAmount,BranchCode,FromDate,ToDate\n" +
                " ,Mabna,Effect,PriceFormul.GSPartCode,PriceFormul.LabelCode,PriceFormul.IsActive,IsRound  \n" +
                ",CountNum,UpDown, GSPart.name as GSName,case when LabelName is null then 'قیمت فروش' else LabelName end as LabelName \n" +
                " from PriceFormul left join gspart on PriceFormul.GSPartCode = GSPart.GSPartCode \n" +
                "left join LabelPrice on  LabelPrice.LabelCode=PriceFormul.LabelCode where (1=1) " + gsPartFilter + " " + gPartFilter + " " + branchFilter + "\n" +
                "and PriceFormul.IsActive = 1/* and ((date_FromDate <='" + D + "' and date_ToDate >= '" + D + "')or(ChDate = 0))*/ order by HIndex";
                dt2 = Connection.ExecuteMyQuery(query);
                // With no matching formulas the grid is cleared and left empty.
                gridAnbar.Rows.Clear();
                if (dt2.Rows.Count > 0)
                {
                    gridAnbar.AutoGenerateColumns = false;
                    gridAnbar.Rows.Clear();
                    foreach (DataRow r in dt2.Rows)
                    {
                        int count = 1;
                        // The value given for the row number is replaced at display time by
                        // gridAnbar_CellFormatting.
                        gridAnbar.Rows.Add(new object[] { r["FormulCode"], count, r["FormulName"], r["LabelName"], r["Mabna"], r["GSName"], r["CalcuteAmount"], r["IsActive"] });
                        count++;
                    }
                }

            }
            else
            {
                #region 
                DataTable dt = new DataTable();
                try
                {

                    // Each search text is a parameter, and an empty one turns its condition off.
                    // For example, with "ab", "" and "" the query returns every formula whose name
                    // contains "ab", sorted by name.
                    string selQuery = @" select FormulCode,FormulName,Arz, 
 CalcuteType,CalcuteAmount,BranchCode,FromDate,ToDate 
 ,Mabna,Effect,PriceFormul.GSPartCode,PriceFormul.LabelCode,PriceFormul.IsActive,IsRound 
 ,CountNum,UpDown, 
 GSPart.name as GSName,case when LabelName is null then 'قیمت فروش' else LabelName end as LabelName 
  from PriceFormul left join gspart 
on PriceFormul.GSPartCode = GSPart.GSPartCode 
left join LabelPrice on  LabelPrice.LabelCode=PriceFormul.LabelCode
 where (@str = ''  or FormulName like '%'+@str+'%') 
and (@str2 = ''  or FormulName like '%'+@str2+'%') and 
(@str3 = ''  or FormulName like '%'+@str3+'%')  ORDER by FormulName
";
                    SqlCommand comm = new SqlCommand(selQuery, Connection.con);
                    comm.CommandType = CommandType.Text;
                    comm.Parameters.AddWithValue("@str", str);
                    comm.Parameters.AddWithValue("@str2", str2);
                    comm.Parameters.AddWithValue("@str3", str3);
                    // The shared connection is opened here and closed in finally. If the query
                    // fails, the error is logged and the grid ends up empty.
                    Connection.con.Open();
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                    Log.LogFile(ex, "", "", "", "", ex.Message);
                }
                finally
                {
                    Connection.con.Close();
                }
                gridAnbar.AutoGenerateColumns = false;
                gridAnbar.Rows.Clear();
                foreach (DataRow r in dt.Rows)//For Reading Data
                {
                    int count = 1;
                    gridAnbar.Rows.Add(new object[] { r["FormulCode"], count, r["FormulName"], r["LabelName"], r["Mabna"], r["GSName"], r["CalcuteAmount"], r["IsActive"]});
                    count++;
                }

                #endregion
            }
        }

        private void gridAnbar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridAnbar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUp.PerformClick();
        }

        private void gridAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) btnUp.PerformClick();
        }

        /// <summary>
        /// Records the current row only when one exists, so a cleared grid leaves the last value in
        /// place.
        /// </summary>
        private void gridAnbar_SelectionChanged(object sender, EventArgs e)
        {
            if (gridAnbar.CurrentRow != null)
                row = gridAnbar.CurrentRow.Index;
        }

        /// <summary>
        /// The row number is always set to the display position plus one. Numbering therefore stays
        /// 1, 2, 3… after rows are moved or the grid is reloaded.
        /// </summary>
        private void gridAnbar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridAnbar.Columns["Radif"].Index)
            {
                gridAnbar.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
            }
        }

        /// <summary>
        /// Add opens the editor with code 0.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowAnbar(false);
        }

        /// <summary>
        /// Edit opens the editor for the current row's formula.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            ShowAnbar(true);
        }

        /// <summary>
        /// Disposing closes the form, and Escape does the same through CancelButton.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)//Click For Return
        {
            Dispose();
        }

        /// <summary>
        /// Asks for confirmation, deletes the current row's formula by its code, then reloads in
        /// the mode the form was opened in. An empty grid shows a "not found" message instead.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)//Delete For Deleting
        {
            int row;
            row = -1;
            if (gridAnbar != null && gridAnbar.Rows.Count > 0)
            {
                row = gridAnbar.CurrentRow.Index;
                if (row != -1)
                {
                    if (MyMessageBox.Show("آیا از حذف این فرمول اطمینان دارید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.Yes)
                    {
                        // The code is read from the hidden FormulCode column, not from the visible
                        // row number.
                        string Query = "delete from PriceFormul where Formulcode=" + gridAnbar.Rows[row].Cells[FormulCode.Index].Value.ToString();

                        Connection.ExecuteMyQuery(Query);
                        // Reload is done in the same mode the window was opened in.
                        showFormuls(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(), txtSearchThird.Text.Trim(), _PCode);
                    }
                }
            }
            else
            {
                MyMessageBox.Show("فرمولی جهت حذف یافت نشد", "");
            }
        }

        /// <summary>
        /// Sets up the grid's saved-row selection and the shared form styling.
        /// </summary>
        private void UISetting()//Grid Setting
        {
            ExtentionFunctions.TxtSearch(txtSearch, gridAnbar);

            ExtentionFunctions.GridSaveSelectedRow(gridAnbar, true);
            gridAnbar.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// Code 0 opens the editor for a new formula. Otherwise the editor opens the formula in the
        /// current row. The list is reloaded after the dialog closes.
        /// </summary>
        private void ShowAnbar(bool update)
        {
            if (update == true)
            {
                // With no current row, code keeps the value it held from the previous call.
                if (gridAnbar.CurrentRow != null)
                code = int.Parse(gridAnbar.Rows[gridAnbar.CurrentRow.Index].Cells[FormulCode.Index].Value.ToString());
            }
            else if (!update) code = 0;
            // The editor is modal, so the reload below runs only after it closes, whatever the
            // user did in it.
            FrmChangePartPriceFormul f = new FrmChangePartPriceFormul(code);
            f.ShowDialog();
            showFormuls(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(), txtSearchThird.Text.Trim(), _PCode);


        }

        /// <summary>
        /// A click on the active checkbox cell flips that formula's active state.
        /// </summary>
        private void gridAnbar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gridAnbar.Columns[IsActive.Index].Index)
            {
                UpActived();
            }
        }

        /// <summary>
        /// A null or DBNull value counts as inactive, so clicking it makes the formula active. A
        /// true value is switched to false.
        /// </summary>
        private void UpActived()
        {
            int row = -1;
            if (gridAnbar.CurrentRow != null)
            {
                row = gridAnbar.CurrentRow.Index;
                if (gridAnbar.Rows[row].Cells[IsActive.Index].Value != null && gridAnbar.Rows[row].Cells[IsActive.Index].Value != DBNull.Value
                    && Convert.ToBoolean(gridAnbar.Rows[row].Cells[IsActive.Index].Value).ToString() == "True")
                    ChangeSelected(row, false);
                else
                    ChangeSelected(row, true);
            }
        }

        /// <summary>
        /// Clicks on the header row (index -1) are ignored. A click on an arrow cell moves that row
        /// up or down.
        /// </summary>
        void gridAnbar_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == OrderUp.Index)
            {
                ChangeOrder(e.RowIndex, -1);
            }
            else if (e.ColumnIndex == OrderDown.Index)
            {
                ChangeOrder(e.RowIndex, 1);
            }
        }

        /// <summary>
        /// Moves a row one step up (Sign = -1) or down (Sign = 1) and saves the new position. A
        /// move past the first or last row does nothing. For example, Index 3 with Sign -1 takes
        /// the row out, puts it back at 2, and swaps its stored order with the row now at 3.
        /// </summary>
        void ChangeOrder(int Index, int Sign)
        {
            DataGridViewRow p = gridAnbar.Rows[Index];
            // A move past either end does nothing. For example, row 0 with Sign -1 returns here.
            if (Index + Sign < 0 || Index + Sign >= gridAnbar.RowCount)
                return;
            // The same row object is removed and inserted one step away, so its cells keep their
            // values.
            gridAnbar.Rows.RemoveAt(Index);
            Index += Sign;
            gridAnbar.Rows.Insert(Index, p);
            gridAnbar.Rows[Index].Selected = true;
            gridAnbar.CurrentCell = gridAnbar.Rows[Index].Cells[FormulName.Name];
            // After the move, Index - Sign is the neighbour that the row passed. Their stored
            // HIndex values are swapped so the database order matches the grid.
            SwapOrder(Convert.ToInt64(gridAnbar.Rows[Index].Cells[FormulCode.Name].Value), Convert.ToInt64(gridAnbar.Rows[Index - Sign].Cells[FormulCode.Name].Value));
            Rectangle rc = gridAnbar.GetCellDisplayRectangle(Sign > 0 ? OrderDown.Index : OrderUp.Index, gridAnbar.CurrentCell.RowIndex, false);
            // The mouse pointer is moved to follow the moved row's arrow cell, so repeated clicks
            // keep moving the same row.
            Cursor.Position = new Point(Location.X + gridAnbar.Location.X + rc.X + OrderDown.Width, Location.Y + gridAnbar.Location.Y + rc.Y + gridAnbar.RowTemplate.Height + 10);
        }
        public static void UpdateOrder(Int64 FCode, int index)
        {
            string query =
              @" DECLARE @FormulCodeOld int = 0 
SELECT @FormulCodeOld = FormulCode From PriceFormul Where HIndex = " + index + @" 
UPDATE[dbo].[PriceFormul] 
SET[HIndex] = (SELECT HIndex from PriceFormul where FormulCode = " + FCode + @")  
WHERE FormulCode = @FormulCodeOld 
UPDATE[dbo].[PriceFormul] 
SET[HIndex] = " + index + @" 
WHERE FormulCode = " + FCode + @" 
";
            Connection.ExecuteMyQuery(query);
        }
        /// <summary>
        /// Swaps the HIndex values of two formulas in a single UPDATE, each row taking the other's
        /// value.
        /// </summary>
        private static void SwapOrder(Int64 FCode, Int64 OtherCode)
        {
            View.Global.ParamQuery.Execute(@" UPDATE[dbo].[PriceFormul] 
SET[HIndex] = CASE WHEN FormulCode = @FCode 
THEN (SELECT HIndex from PriceFormul where FormulCode = @OtherCode) 
ELSE (SELECT HIndex from PriceFormul where FormulCode = @FCode) END 
WHERE FormulCode IN (@FCode, @OtherCode) 
", new SqlParameter("@FCode", FCode), new SqlParameter("@OtherCode", OtherCode));
        }
        private void BtnBranch_Click(object sender, EventArgs e)
        {
            // Opens the shared branch selection dialog with mode 2.
            ShowForms.GlobalFolder.FrmSelectBranchDialog(2);
        }

        /// <summary>
        /// All three search boxes share this handler, so each edit in any of them reloads the grid.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            showFormuls(txtSearch.Text.Trim(), txtSearchSecond.Text.Trim(), txtSearchThird.Text.Trim(), _PCode);
        }

        /// <summary>
        /// Blocks spaces from reaching the search text, because Space is used to move between the
        /// boxes.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        //For Tabing Between TextBox Using Space
        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Space cycles focus from first to second to third and back to first, selecting the
            // text in the box it moves to.
            if (e.KeyData == Keys.Space)
            {
                Control senderobj = sender as Control;
                if (senderobj.Name == txtSearch.Name)
                {
                    txtSearch.Select(0, 0);
                    txtSearchSecond.Focus();
                    txtSearchSecond.SelectAll();
                }
                else if (senderobj.Name == txtSearchSecond.Name)
                {
                    txtSearchSecond.Select(0, 0);
                    txtSearchThird.Focus();
                    txtSearchThird.SelectAll();
                }
                else if (senderobj.Name == txtSearchThird.Name)
                {
                    txtSearchThird.Select(0, 0);
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Rows with no formula code are skipped. Every grid row with the same code gets the new
        /// checkbox value, and then IsActive is saved as 1 or 0.
        /// </summary>
        private void ChangeSelected(int row, bool value)
        {
            if (gridAnbar.Rows[row].Cells[FormulCode.Index].Value == DBNull.Value) return;
            long _FormulCode = Convert.ToInt64(gridAnbar.Rows[row].Cells[FormulCode.Index].Value);
            gridAnbar.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
            {
                if (x.Cells[FormulCode.Index].Value != DBNull.Value && Convert.ToInt64(x.Cells[FormulCode.Index].Value) == _FormulCode)
                {
                    x.Cells[IsActive.Index].Value = value;
                }
            });
            Connection.ExecuteMyQuery(@"update PriceFormul set IsActive = " + (value == true ? 1 : 0) + " where FormulCode = " + _FormulCode + "");
        }

    }
}
