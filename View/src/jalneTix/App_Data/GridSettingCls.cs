/*
 * Stores and reads per-user grid layouts in two tables: a GridSetting header row for each form,
 * grid and user, and GridCol rows holding each column's size, visibility and order. Reading joins
 * the two tables. Saving a new layout inserts the header first to get its key, then inserts all
 * its columns in one batch. Later saves update the existing column rows by their own key. Text
 * values are embedded in the SQL with single quotes doubled and null treated as empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace jalneTix.App_Data
{
    public static class GridSettingCls
    {


        #region GetGridSettingByUser
        /// <summary>
        /// Returns one row per saved column, with header and column fields side by side; an empty
        /// table means the user has no saved layout for that form and grid.
        /// </summary>
        public static DataTable GetGridSettingByUser(string FormName,string GridName, long UserCode)
        {
            string cmdtext1 = "Select * From GridSetting \n" +
                                "join GridCol on GridCol.GridSettingCode = GridSetting.GridSettingCode \n" +
                                "where GridSetting.GridName = '" + (GridName ?? "").Replace("'", "''") + "'\n" +
                                "and GridSetting.UserCode = " + UserCode + "and GridSetting.FormName = '" + (FormName ?? "").Replace("'", "''") + "'\n";
          

            DataTable tbl = Connection.ExecuteMyQuery(cmdtext1, null, true, "GetGridSettingByUser");
            return tbl;
            
           
        }

        #endregion
        #region InsertGridSettings

        /// <summary>
        /// The form and grid names come from the first model only, so the list must hold at least
        /// one item. The owner is taken from AutenticationCls.usercode, not from gridSet.
        /// </summary>
        internal static void InsertGridSettings(Controller.GridSettingControl.GridDetails gridSet)
        {
            string cmdtext1 = " INSERT INTO[dbo].[GridSetting]\n" +
                                "(\n" +
                                "[FormName]\n" +
                                ",[GridName]\n" +
                                ",[UserCode]\n" +
                                ")\n" +
                                " VALUES\n" +
                                "(\n" +
                                " '" + (gridSet.GridViewModels[0].FormName ?? "").Replace("'", "''") + "'\n" +
                                ",'" + (gridSet.GridViewModels[0].GridName ?? "").Replace("'", "''") + "'\n" +
                                "," + AutenticationCls.usercode + "\n" +
                                ")\n\n" +
                                "select SCOPE_IDENTITY()";

            // SCOPE_IDENTITY in the same batch returns the key of the header row just inserted,
            // and every column row below is linked to that key.
            long GridSettingCode = Convert.ToInt64(Connection.ExecuteScalerMyQuery(cmdtext1, null, "InsertGridSettings"));

            cmdtext1 = "";
            foreach (var item in gridSet.GridViewModels)
            {

                // Statements are appended so that all columns reach the database in a single call;
                // three columns give three INSERTs in one command, with Visible written as 1 or 0.
                cmdtext1 = cmdtext1 + "INSERT INTO[dbo].[GridCol]\n" +
                                "(\n" +
                                "[GridSettingCode]\n" +
                                ",[ColName]\n" +
                                ",[Size]\n" +
                                ",[Visible]\n" +
                                ",[IndexOrder]\n" +
                                ")\n" +
                                "VALUES\n" +
                                "(\n" +
                                GridSettingCode + "\n" +
                                ",'" + (item.ColName ?? "").Replace("'", "''") + "'\n" +
                                "," + item.Size + "\n" +
                                "," + (item.Visible ? 1 : 0) + "\n" +
                                "," + item.IndexOrder + "\n" +
                                ")\n";

            }

            Connection.ExecuteMyQuery(cmdtext1, null, true, "InsertGridSettings");

        }
        #endregion
        #region UpdateGridSettings
        /// <summary>
        /// Only Size, Visible and IndexOrder change, while column names and the header row stay as
        /// stored. Each model must carry the GridColCode read back by GetGridSettingByUser.
        /// </summary>
        public static void UpdateGridSettings(Controller.GridSettingControl.GridDetails gridSet)
        {
            string cmdtext1 = "";
            foreach (var item in gridSet.GridViewModels)
            {

                cmdtext1 = cmdtext1 + "UPDATE [dbo].[GridCol]\n" +
                                    "Set \n" +
                                    "[Size] =          " + item.Size + "\n" +
                                    ",[Visible] =\t\t" + (item.Visible?1:0) + "\n" +
                                    ",[IndexOrder] =\t" + item.IndexOrder + "\n" +
                                    "WHERE GridColCode = "+ item.GridColCode +"\n";                                  
                                  

            }

            Connection.ExecuteMyQuery(cmdtext1, null, true, "UpdateGridSettings");
        }

        #endregion
    }
}
