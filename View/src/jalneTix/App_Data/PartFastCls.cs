/*
 * Static data-access helpers for a three-level "fast" catalogue: head groups (PartFastHeadGroup),
 * groups under a head (PartFastGroup), and parts inside a group (PartFastItem). Some calls go
 * through the stored procedure sp_PartFast, which chooses its action from the numeric @Type value;
 * the rest send inline SQL text. Display order is kept in the index columns HIndex, GIndex and
 * PIndex. Reorder methods swap the indexes of two rows, and delete methods renumber later rows so
 * no gaps remain. Every method that opens the shared Connection.con closes it again in finally, so
 * these calls must run one at a time, because opening an already open SqlConnection throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using jalneTix.App_Data;
using Controller;
using View;

namespace jalneTix.App_Data
{
    /// <summary>
    /// کلاس اصلی
    /// </summary>
    public static class PartFastCls
    {
        /// <summary>
        /// ثبت گروه بخش سریع
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static bool Insert(string Name, Int64 _HCode, string Str, string Path)
        {
            // The stored picture path is the folder, "Img_", then Str, then Path; for example Str
            // "A7" and Path ".png" give "\PartFastGroup\Img_A7.png".
            string pic = "\\PartFastGroup\\Img_" + Str + Path;
            bool retVal = true;
            SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
            myCommand.CommandType = CommandType.StoredProcedure;
            // @Type 20 selects the insert action of sp_PartFast; the head code links the new group
            // to its parent head.
            myCommand.Parameters.AddWithValue("@Type", 20);
            myCommand.Parameters.AddWithValue("@Name", Name);
            myCommand.Parameters.AddWithValue("@HCode", _HCode);
            myCommand.Parameters.AddWithValue("@PicAddress", pic);

            // A ReturnValue parameter picks up the procedure's RETURN value once ExecuteNonQuery
            // has run; a nonzero value converts to true below.
            SqlParameter returnValue = myCommand.Parameters.Add("RetVal", SqlDbType.Bit);
            returnValue.Direction = ParameterDirection.ReturnValue;

            try
            {
                Connection.con.Open();
                myCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown, so the method still goes on to
                // read the return value after the connection closes.
                MessageBox.Show(e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            retVal = System.Convert.ToBoolean(returnValue.Value);
            return retVal;
        }

        /// <summary>
        /// ثبت هد بخش سریع
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static bool InsertHead(string Name, string Path, string Str)
        {
            // The batch gives the new head the next HIndex: MAX(HIndex)+1, with ISNULL turning an
            // empty table into -1 so the first head gets 0; if the highest index is 4, the new
            // head gets 5.
            string qry = " declare @Index int= 0 \n set @Index = (SELECT MAX(HIndex) \n from PartFastHeadGroup) INSERT  \n INTO[dbo].[PartFastHeadGroup] \n ([HName],[HIndex],PicAddress)  VALUES \n (@Name, ISNULL(@Index,-1) + 1,@PicAddress)  \n";

            bool retVal = true;
            int rows = 0;
            SqlCommand myCommand = new SqlCommand(qry, Connection.con);
            myCommand.CommandType = CommandType.Text;
            myCommand.Parameters.AddWithValue("@Name", Name);
            myCommand.Parameters.AddWithValue("@PicAddress", "\\PartFastHeadGroup\\Img_" + Str + Path);

            SqlParameter returnValue = myCommand.Parameters.Add("RetVal", SqlDbType.Bit);
            returnValue.Direction = ParameterDirection.ReturnValue;

            try
            {
                Connection.con.Open();
                // The rows-affected count from ExecuteNonQuery, not the return parameter, decides
                // the result: one inserted row gives true.
                rows = myCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            // If the insert threw, rows is still 0, so a failure returns false.
            retVal = rows > 0;
            return retVal;
        }

        /// <summary>
        /// بروزرسانی گروه
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="GCode"></param>
        /// <returns></returns>
        public static bool Update(Int64 GCode, string Name, Int64 _HCode, bool ChangeImage)
        {
            // The picture name joins the current year, month, day, hour, minute and millisecond
            // with underscores, without zero padding and without seconds.
            string pic = "\\PartFastGroup\\Img_" + DateTime.Now.Year +
                "_" + DateTime.Now.Month +
                "_" + DateTime.Now.Day +
                "_" + DateTime.Now.Hour +
                "_" + DateTime.Now.Minute +
                "_" + DateTime.Now.Millisecond;


            bool retVal = true;
            SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
            myCommand.CommandType = CommandType.StoredProcedure;
            // @Type 30 selects the update action; the group is identified by @Code, and name,
            // parent head and picture path are sent together.
            myCommand.Parameters.AddWithValue("@Type", 30);
            myCommand.Parameters.AddWithValue("@Code", GCode);
            myCommand.Parameters.AddWithValue("@Name", Name);
            myCommand.Parameters.AddWithValue("@HCode", _HCode);
            myCommand.Parameters.AddWithValue("@PicAddress", pic);

            SqlParameter returnValue = myCommand.Parameters.Add("RetVal", SqlDbType.Bit);
            returnValue.Direction = ParameterDirection.ReturnValue;

            try
            {
                Connection.con.Open();
                myCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                // Unlike Insert, errors here are written to the log file instead of being shown to
                // the user.
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            retVal = System.Convert.ToBoolean(returnValue.Value);
            return retVal;
        }

        /// <summary>
        /// بروزرسانی هد بخش سریع
        /// </summary>
        /// <param name="HCode"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static bool UpdateHead(Int64 HCode, string Name, string Path, bool ChangeImage = false, string Str = "")
        {
            bool retVal = true;
            string qry = "";
            // ChangeImage decides whether the PicAddress column is rewritten; @PicAddress is added
            // in both cases but only the first statement uses it.
            if (ChangeImage)
            {
                qry = "Update [dbo].[PartFastHeadGroup] set HName = @Name,PicAddress=@PicAddress where HCode = " + HCode ?? "";
            }
            else
            {
                qry = ("Update [dbo].[PartFastHeadGroup] set HName = @Name where HCode = " + HCode) ?? "";
            }
            SqlCommand myCommand = new SqlCommand(qry, Connection.con);
            myCommand.CommandType = CommandType.Text;
            myCommand.Parameters.AddWithValue("@Name", Name);
            myCommand.Parameters.AddWithValue("@PicAddress", "\\PartFastHeadGroup\\Img_" + Str + Path);

            SqlParameter returnValue = myCommand.Parameters.Add("RetVal", SqlDbType.Bit);
            returnValue.Direction = ParameterDirection.ReturnValue;

            try
            {
                Connection.con.Open();
                myCommand.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Read after finally so the connection is already closed; the value comes from the
            // ReturnValue parameter of this text command.
            retVal = System.Convert.ToBoolean(returnValue.Value);
            return retVal;
        }

        /// <summary>
        /// دریافت گروه بخش سریع بر اساس کد
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFastGroupByGCode(int GCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
                myCommand.CommandType = CommandType.StoredProcedure;
                // @Type 12 with @Code asks the procedure for the single group with that code.
                myCommand.Parameters.AddWithValue("@Type", 12);
                myCommand.Parameters.AddWithValue("@Code", GCode);
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                // Returning inside try still runs finally, so the connection is closed on success;
                // on error the empty table below is returned.
                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// دریافت هد بخش سریع بر اساس کد
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFastGroupByGCodeHead(Int64 HCode)
        {
            DataTable dt = new DataTable();

            try
            {
                // Fetches the head row whose HCode matches; with an unknown code the table has its
                // columns but no rows.
                SqlCommand myCommand = new SqlCommand("select * From PartFastHeadGroup where HCode = " + HCode ?? "", Connection.con);
                myCommand.CommandType = CommandType.Text;
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// دریافت گروه های سریع
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFastGroups()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
                myCommand.CommandType = CommandType.StoredProcedure;
                // @Type 10 asks the procedure for all groups.
                myCommand.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// دریافت گروه های زیر خط بر اساس هد
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFastGroupsByHCode(Int64 HCode)
        {
            DataTable dt = new DataTable();

            try
            {
                // Groups of one head come back sorted by GIndex, so row order matches their
                // display order.
                SqlCommand myCommand = new SqlCommand("select * From PartFastGroup where HCode=" + HCode + " ORDER by GIndex ", Connection.con);
                myCommand.CommandType = CommandType.Text;
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// دریافت هد گروه های زیر خط
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFastHeadGroups()
        {
            DataTable dt = new DataTable();

            try
            {
                // All heads come back sorted by HIndex, their display order.
                SqlCommand myCommand = new SqlCommand("select * From PartFastHeadGroup ORDER by HIndex", Connection.con);
                myCommand.CommandType = CommandType.Text;
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// بروزرسانی پارت های گروه انتخاشی
        /// </summary>
        /// <param name="Old"></param>
        /// <param name="Selected"></param>
        public static void UpdatePartItems(int GCode, List<DataRow> Old, List<DataRow> Selected)
        {
            // Parts to add are the selected rows whose PCode is not in Old; rows with PCode 1 are
            // never added. PCode values are compared as Int64.
            List<DataRow> New = new List<DataRow>();
            New = Selected.Where(p => Convert.ToInt64(p["PCode"]) != 1 && !Old.Any(j => Convert.ToInt64(j["PCode"]) == Convert.ToInt64(p["PCode"]))).ToList();

            // New parts are placed after the current highest PIndex; with Old at indexes 0, 1, 2
            // the first new part gets 3. With Old empty it starts at 0.
            int LastIndex = (Old.Count == 0 ? -1 : Convert.ToInt32(Old.Max(p => Convert.ToInt32(p["PIndex"])))) + 1;
            string query = "";
            foreach (var item in New)
            {

                // One INSERT is appended per new part, and the post-increment of LastIndex gives
                // each one its own index (3, 4, 5 ...). All statements go into a single batch.
                query = query + "INSERT INTO[dbo].[PartFastItem] \n" +
                            "( \n" +
                            "[GCode] \n" +
                            ",[PCode] \n" +
                            ",[PIndex] \n" +
                            ") \n" +
                            " VALUES \n" +
                            "( \n" +
                            "" + GCode + " \n" +
                            "," + item["PCode"] + " \n" +
                            "," + LastIndex++ + " \n" +
                            ") \n\n";
            }
            // Parts to remove are Old rows whose PCode is missing from Selected, compared as
            // strings; each is deleted by its ItemCode, not its PCode.
            var Deleted = Old.Where(p => !Selected.Any(j => j["PCode"].ToString() == p["PCode"].ToString())).ToList();
            // Holds the smallest PIndex removed; if it stays Int32.MaxValue nothing was deleted
            // and renumbering is skipped.
            int minIndexDeleted = Int32.MaxValue;
            foreach (var item in Deleted)
            {
                query = query +
                            "DELETE FROM [dbo].[PartFastItem] \n" +
                            "WHERE ItemCode = " + item["ItemCode"] + "\n";

                int itemIndex = Convert.ToInt32(item["PIndex"]);
                if (itemIndex < minIndexDeleted)
                    minIndexDeleted = itemIndex;
            }

            if (minIndexDeleted != Int32.MaxValue)
            {
                // The cursor walks the group's rows above the smallest removed index in PIndex
                // order and renumbers them from that index upward, closing the gaps. It runs after
                // the inserts in the same batch, so new rows are renumbered too. Example: old
                // indexes 0–4, parts at 1 and 3 removed, one part added at 5; the remaining 0, 2,
                // 4, 5 become 0, 1, 2, 3.
                query = query + "DECLARE @ItemCode int = -1 \n" +
                            "DECLARE @PIndex int = " + minIndexDeleted + " \n" +
                            "declare partCursor CURSOR FOR \n" +
                            "select ItemCode from PartFastItem \n" +
                            "where PIndex > " + minIndexDeleted + " and GCode =  " + GCode + " \n" +
                            "order by PIndex \n" +
                            "open partCursor \n" +
                            "Fetch Next from partCursor INTO @ItemCode \n" +
                            "while @@FETCH_STATUS = 0 \n" +
                            "begin \n" +
                            "        update [dbo].[PartFastItem]  \n" +
                            "        set PIndex = @PIndex \n" +
                            "        where ItemCode = @ItemCode \n" +
                            "        SET @PIndex = @PIndex + 1 \n" +
                            "Fetch Next from partCursor INTO @ItemCode \n" +
                            "end \n" +
                            "close partCursor \n" +
                            "deallocate partCursor \n";
            }
            // The whole insert, delete and renumber batch is sent in one call through
            // Connection.ExecuteMyQuery, labelled with this method's name.
            Connection.ExecuteMyQuery(query, null, true, "UpdatePartItems");
        }

        /// <summary>
        /// بروزرسانی پارت های گروه انتخاشی
        /// </summary>
        /// <param name="GCode"></param>
        /// <param name="ItemCode"></param>
        /// <param name="Index"></param>
        public static void UpdatePartItem(int GCode, int ItemCode, int Index)
        {
            // Swaps two parts in a group. It finds the item now at the target Index, gives it the
            // moving item's current PIndex, then sets the moving item to Index. The first UPDATE
            // has to run before the second, because it reads the moving item's old index. Example:
            // A at 2, B at 5, move B to 2, so A becomes 5 and B becomes 2. If no item sits at
            // Index, @ItemCodeOld keeps 0.
            string query = "DECLARE @ItemCodeOld int = 0 \n" +
                            "SELECT @ItemCodeOld = ItemCode From PartFastItem Where PIndex = " + Index + " and GCode = " + GCode + " \n" +
                            "UPDATE [dbo].[PartFastItem]  \n" +
                            "SET [PIndex] = (SELECT PIndex from PartFastItem where ItemCode = " + ItemCode + ") \n" +
                            "WHERE ItemCode = @ItemCodeOld \n" +
                            "UPDATE [dbo].[PartFastItem]  \n" +
                            "SET [PIndex] =  " + Index + "  \n" +
                            "WHERE ItemCode = " + ItemCode + " and GCode = " + GCode + " \n";
            Connection.ExecuteMyQuery(query, null, true, "UpdatePartItem");
        }

        /// <summary>
        /// دریافت گروه های بخش سریع و پارت های مربوطه
        /// </summary>
        /// <returns></returns>
        public static DataTable GetGroupsAndParts()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
                myCommand.CommandType = CommandType.StoredProcedure;
                // @Type 13 asks the procedure for groups together with their parts in one table.
                myCommand.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// حذف کالا از گروه های بخش سریغ
        /// </summary>
        /// <param name="itemCode"></param>
        /// <param name="GCode"></param>
        /// <param name="MinIndex"></param>
        public static void DeletePartItem(int itemCode, int GCode, int MinIndex)
        {
            // Deletes one part by ItemCode, then renumbers the group's later rows starting at
            // MinIndex. The caller passes the deleted row's PIndex: deleting index 2 from 0–4
            // turns 3, 4 into 2, 3.
            string query = "DELETE FROM [dbo].[PartFastItem] \n" +
                            "WHERE ItemCode = " + itemCode + "\n";
            query = query + "DECLARE @ItemCode int = -1 \n" +
                        "DECLARE @PIndex int = " + MinIndex + " \n" +
                        "declare partCursor CURSOR FOR \n" +
                        "select ItemCode from PartFastItem \n" +
                        "where PIndex > " + MinIndex + " and GCode =  " + GCode + " \n" +
                        "order by PIndex \n" +
                        "open partCursor \n" +
                        "Fetch Next from partCursor INTO @ItemCode \n" +
                        "while @@FETCH_STATUS = 0 \n" +
                        "begin \n" +
                        "        update [dbo].[PartFastItem]  \n" +
                        "        set PIndex = @PIndex \n" +
                        "        where ItemCode = @ItemCode \n" +
                        "        SET @PIndex = @PIndex + 1 \n" +
                        "Fetch Next from partCursor INTO @ItemCode \n" +
                        "end \n" +
                        "close partCursor \n" +
                        "deallocate partCursor \n";
            Connection.ExecuteMyQuery(query, null, true, "DeletePartItem");
        }

        /// <summary>
        /// حذف کامل گروه از بخش سریع
        /// </summary>
        /// <param name="GCode"></param>
        /// <returns></returns>
        public static DataTable Delete(int GCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand myCommand = new SqlCommand("sp_PartFast", Connection.con);
                myCommand.CommandType = CommandType.StoredProcedure;
                // @Type 40 with @Code selects the procedure's delete-group action; errors are
                // shown through MyMessageBox instead of being logged.
                myCommand.Parameters.AddWithValue("@Code", GCode);
                myCommand.Parameters.AddWithValue("@Type", 40);
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                MyMessageBox.Show(e.Message, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// حذف هد گروه از بخش سریع
        /// </summary>
        /// <param name="HCode"></param>
        /// <returns></returns>
        public static DataTable DeleteHead(int HCode)
        {
            // Removes a head and everything under it, children first. The cursor deletes the parts
            // of each group under the head, then the groups, then the head row. @Code is bound to
            // the HCode argument and copied into @HCode.
            string query = " Declare @HCode bigint \n" +
                            " set @HCode = @Code \n" +
                            " Declare @GCode bigint \n" +
                            " Declare DeleteCursor CURSOR FOR \n" +
                            " select GCode from PartFastGroup where HCode = @HCode \n" +
                            " open DeleteCursor \n" +
                            " Fetch Next from DeleteCursor INTO @GCode \n" +
                            " While @@FETCH_STATUS = 0 \n" +
                            " begin \n" +
                            " delete from PartFastItem where GCode = @GCode \n" +
                            " Fetch Next from DeleteCursor INTO @GCode \n" +
                            " end \n" +
                            " close DeleteCursor \n" +
                            " deallocate DeleteCursor \n" +
                            " delete  from PartFastGroup where HCode = @HCode \n" +
                            " delete from PartFastHeadGroup where HCode = @HCode \n";
            DataTable dt = new DataTable();
            try
            {
                SqlCommand myCommand = new SqlCommand(query, Connection.con);
                myCommand.CommandType = CommandType.Text;
                myCommand.Parameters.AddWithValue("@Code", HCode);
                Connection.con.Open();

                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                // The batch has no SELECT, so the filled table comes back with no rows; it is
                // returned for the caller's use either way.
                sda.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                MyMessageBox.Show(e.Message, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// بروزرسانی جابجایی گروه ها
        /// </summary>
        /// <param name="GCode"></param>
        /// <param name="index"></param>
        public static void UpdateGroupIndex(int GCode, int index)
        {
            // Swaps two groups' GIndex in the same way UpdatePartItem swaps parts: the group now
            // at index takes the moving group's old GIndex, then the moving group takes index.
            // With no group at index, @GCodeOld stays 0.
            string query = "DECLARE @GCodeOld int = 0 \n" +
                            "SELECT @GCodeOld = GCode From PartFastGroup Where GIndex = " + index + " \n" +
                            "UPDATE[dbo].[PartFastGroup]  \n" +
                            "SET [GIndex] = (SELECT GIndex from PartFastGroup where GCode = " + GCode + ") \n" +
                            "WHERE GCode = @GCodeOld \n" +
                            "UPDATE[dbo].[PartFastGroup]  \n" +
                            "SET [GIndex] =  " + index + "  \n" +
                            "WHERE GCode = " + GCode + " \n";
            Connection.ExecuteMyQuery(query, null, true, "UpdateGroupIndex");
        }

        /// <summary>
        /// بروزرسامی جابجایی هد گروه
        /// </summary>
        /// <param name="HCode"></param>
        /// <param name="index"></param>
        public static void UpdateHeafGroupIndex(int HCode, int index)
        {
            // The same swap for heads on HIndex: the head now at index gets the moving head's old
            // HIndex before the moving head is set to index. Example: heads at 0 and 3, move the
            // one at 3 to 0, and they trade places.
            string query = "DECLARE @HCodeOld int = 0 \n" +
                            "SELECT @HCodeOld = HCode From PartFastHeadGroup Where HIndex = " + index + " \n" +
                            "UPDATE[dbo].[PartFastHeadGroup]  \n" +
                            "SET [HIndex] = (SELECT HIndex from PartFastHeadGroup where HCode = " + HCode + ") \n" +
                            "WHERE HCode = @HCodeOld \n" +
                            "UPDATE[dbo].[PartFastHeadGroup]  \n" +
                            "SET [HIndex] =  " + index + "  \n" +
                            "WHERE HCode = " + HCode + " \n";
            Connection.ExecuteMyQuery(query, null, true, "UpdateHeafGroupIndex");
        }
    }
}
