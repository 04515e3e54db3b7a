/*
 * Reads and writes scale records, rooms (Ghorfeh), part-to-memory mappings, part prices, room
 * history and scale invoices in SQL Server. Most methods run the stored procedure sp_Scale on the
 * shared Connection.con, with an integer @Type choosing the operation. They open that connection,
 * fill a DataTable or execute, log any exception through Controller.Log.LogFile and close the
 * connection in finally. The other methods build T-SQL batches by string concatenation and run
 * them through Connection.ExecuteMyQuery or ExecuteScalerMyQuery. Because the open/close pairs all
 * work on the one shared connection, callers need to run them one after another, not overlapping.
 */
using Arvin.Net;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using DrabeRix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Stateless static helper; all connection state lives in Connection.con or in a connection the
    /// caller passes in.
    /// </summary>
    public static class ScaleCls
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' T-SQL literal, for
        /// example O'Neil becomes O''Neil. Null stays null, and C# concatenation then inserts
        /// nothing between the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Parses the value as a decimal under the invariant culture and prints it back, so only a
        /// plain number reaches the SQL text, for example "0012" becomes "12". A non-numeric string
        /// throws FormatException before any SQL is built. A null object converts to 0.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
        public static DataTable ShowInGrid(WifiScaleType ScaleType, int GhorfehCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 10);
                cmmd.Parameters.AddWithValue("@ScaleType", (int)ScaleType);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                // The connection is opened explicitly, so Fill leaves it open afterwards; the
                // finally block is what closes it.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                // Errors are not rethrown, so callers cannot tell an empty result from a failed
                // query.
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                // Runs even when Open itself failed, leaving the shared connection closed for the
                // next call.
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable GetActiveScales(WifiScaleType ScaleType)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 18);
                cmmd.Parameters.AddWithValue("@ScaleType", (int)ScaleType);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        /// <summary>
        /// Inline query joining Scale with ScaleSystem on ScaleCode for active scales of one type.
        /// The enum is cast to int, so only a number is placed in the text.
        /// </summary>
        public static DataTable GetScaleByType(WifiScaleType currentType)
        {
            string Query = @"SELECT * 
FROM[dbo].[Scale] 
join ScaleSystem on Scale.ScaleCode = ScaleSystem.ScaleCode 
where Scaletype = " + (int)currentType + @" and IsActive = 1 
";
            return Connection.ExecuteMyQuery(Query, null, true, "GetScaleByType");
        }
        public static DataTable GetScaleBySystemCode(string SystemCode, WifiScaleType ScaleType)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 11);
                cmmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmmd.Parameters.AddWithValue("@ScaleType", (int)ScaleType);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable GetScaleByScaleCode(int ScaleCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 12);
                cmmd.Parameters.AddWithValue("@ScaleCode",ScaleCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable GetFactorByScaleNumber(SqlConnection Con,string ScaleNumber, DateTime? FactorDate = null)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 19);
                cmmd.Parameters.AddWithValue("@ScaleNumber", ScaleNumber);
                cmmd.Parameters.AddWithValue("@FactorDate", FactorDate);

                // The connection comes from the caller and may already be open, so it is opened
                // only when it is closed.
                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                // Closes the caller's connection in every case, even one that was passed in
                // already open.
                Con.Close();
            }

            return show;
        }
        public static DataTable GetFactorByFacIdenCode(long IdenCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 110);
                cmmd.Parameters.AddWithValue("@IdenCode", IdenCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }

        /// <summary>
        /// Builds one INSERT into RadinFactorItem per receipt detail and joins them into a single
        /// batch string. Values use their default ToString form, and an empty list yields an empty
        /// string.
        /// </summary>
        private static string CreateTrazooFactorItem(int facIdenCode,IList<Arvin.Model.netReceiptDetail> receiptDetail) 
        {
            var sqlRet = "";
            foreach (var model in receiptDetail)
            {
                sqlRet += " INSERT INTO[dbo].[RadinFactorItem]([PartCode],[IdenCode],[WeightQuantity],[Unit])VALUES(" + model.Product_id + "," + facIdenCode + "," + model.Weight_quantity + "," + model.Unit + ")";
            }
            return sqlRet;
        }
        /// <summary>
        /// Casting COUNT to bit turns any nonzero count into 1. For example, a part mapped to 3
        /// scales gives true and an unmapped part gives false. Convert.ToInt64 throws on a
        /// non-numeric code before the query runs.
        /// </summary>
        public static bool IsPartOnScale(string _PCode)
        {
            string Query = @"select Cast((SELECT Count(ScaleCode) 
from ScalePart 
where PartCode = @PartCode) as bit) 
";
            DataTable dt = global::View.Global.ParamQuery.Execute(Query, new SqlParameter("@PartCode", Convert.ToInt64(_PCode)));
            // The row check keeps an empty result from throwing an index error; it simply yields
            // false.
            return dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0][0]);
        }
        /// <summary>
        /// Joins factors with their items, so each row is one item with its factor's columns
        /// repeated. dateStr is quote-escaped, while ScaleCode is inserted exactly as passed.
        /// </summary>
        public static DataTable GetMahakFactors(string dateStr, string ScaleCode)
        {
            string Query = "select * from ScaleFactors " + "\n" +
            "join ScaleFactorItems on ScaleFactorItems.ScaleFactorCode = ScaleFactors.ScaleFactorCode " + "\n" +
            "where FactorDateStr = '" + SqlText(dateStr) + "'" + " and ScaleCode = " + ScaleCode + " " + "\n" +
            "";
            return Connection.ExecuteMyQuery(Query, null, true, "GetMahakFactors");
        }
        public static int InsertScale(string ScaleName,string IP,int Port,int ConType,int BufferSize,bool IsActive, string SystemCode, string ScaleNumber,WifiScaleType ScaleType,int GhorfehCode)
        {
            try
            {
                int ScaleCode = 0;
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 20);
                cmmd.Parameters.AddWithValue("@ScaleName",ScaleName);
                cmmd.Parameters.AddWithValue("@IP", IP);
                cmmd.Parameters.AddWithValue("@Port", Port);
                cmmd.Parameters.AddWithValue("@ConType", ConType);
                cmmd.Parameters.AddWithValue("@BufferSize", BufferSize);
                cmmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmmd.Parameters.AddWithValue("@ScaleNumber", ScaleNumber);
                cmmd.Parameters.AddWithValue("@ScaleType", (int)ScaleType);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                // The return happens inside try, but finally still closes the connection before
                // control leaves. A DBNull scalar makes Convert.ToInt32 throw, which lands in
                // catch and gives -1.
                ScaleCode = Convert.ToInt32(cmmd.ExecuteScalar());
                return ScaleCode;
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
                return -1;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static int InsertScaleGhorfeh(string GhorfehName)
        {
            try
            {
                int ScaleCode = 0;
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 21);
                cmmd.Parameters.AddWithValue("@GhorfehName", GhorfehName);

                Connection.con.Open();
                ScaleCode = Convert.ToInt32(cmmd.ExecuteScalar());
                return ScaleCode;
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
                return -1;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void UpdateScaleGhorfeh(int GhorfehCode,string GhorfehName)
        {
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 32);
                cmmd.Parameters.AddWithValue("@GhorfehName", GhorfehName);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static DataTable ShowScaleGhorfehInCombo()
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 13);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable ShowScaleGhorfehInGrid()
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 14);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable ShowScaleGhorfehHistoryInGrid(int GhorfehCode = -1)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 111);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable ShowScaleGhorfehHistoryListInGrid(long HistoryCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 112);
                cmmd.Parameters.AddWithValue("@HistoryCode", HistoryCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable GetScaleGhorfehByCode(int GhorfehCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 17);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static DataTable GetPartScaleGhorfeh(int GhorfehCode)
        {
            DataTable show = new DataTable();
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 16);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmmd);
                da.Fill(show);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return show;
        }
        public static int IsGhorfehHasScale(int GhorfehCode)
        {
            try
            {
                int ret = 0;
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 15);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                ret = Convert.ToInt32(cmmd.ExecuteScalar());
                return ret;
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
                return -1;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void UpdateScale(int ScaleCode, string ScaleName, string IP, int Port, int ConType, int BufferSize, bool IsActive, string SystemCode, string ScaleNumber, int GhorfehCode)
        {
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 30);
                cmmd.Parameters.AddWithValue("@ScaleCode", ScaleCode);
                cmmd.Parameters.AddWithValue("@ScaleName", ScaleName);
                cmmd.Parameters.AddWithValue("@IP", IP);
                cmmd.Parameters.AddWithValue("@Port", Port);
                cmmd.Parameters.AddWithValue("@ConType", ConType);
                cmmd.Parameters.AddWithValue("@BufferSize", BufferSize);
                cmmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmmd.Parameters.AddWithValue("@ScaleNumber", ScaleNumber);
                cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);

                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Sends every generated UPDATE as one text command in a single round trip. With an empty
        /// list the command text is empty, and ExecuteNonQuery throws InvalidOperationException,
        /// which is caught and logged.
        /// </summary>
        public static void UpdatePartPrice(List<jalneTix.View.Part.Ghorfeh.PartPriceModel> list)
        {
            try
            {
                SqlCommand cmmd = new SqlCommand(CreatePartUpdateQuery(list), Connection.con);
                cmmd.CommandType = CommandType.Text;
                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// One UPDATE of PPrice per model, keyed by PCode, with SellPrice and CustomerPrice taken
        /// from the model's default ToString output.
        /// </summary>
        private static string CreatePartUpdateQuery(List<jalneTix.View.Part.Ghorfeh.PartPriceModel> list)
        {
            string Query = "";
            foreach (var model in list)
            {
                Query += "UPDATE [dbo].[PPrice]SET [SellPrice] = " + model.Price + ",[CustomerPrice] = " + model.CustomerPrice + "WHERE PCode = " + model.PCode;
            }
            return Query;
        }
        public static bool DeleteScale(int ScaleCode)
        {
            bool ret;

            SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
            cmmd.CommandType = CommandType.StoredProcedure;
            cmmd.Parameters.AddWithValue("@Type", 40);
            cmmd.Parameters.AddWithValue("@ScaleCode", ScaleCode);
            // A ReturnValue-direction parameter receives the procedure's RETURN status whatever
            // its name.
            SqlParameter parameter = cmmd.Parameters.Add("RetVal", SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            // Read after the connection is closed, which is fine because the value is set when
            // ExecuteNonQuery finishes. RETURN 1 gives true and RETURN 0 gives false. If execution
            // threw, Value stays null and Convert.ToBoolean(null) gives false.
            ret = Convert.ToBoolean(parameter.Value);
            return ret;
        }
        public static void DeleteRadinFactor(int IdenCode)
        {
            SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
            cmmd.CommandType = CommandType.StoredProcedure;
            cmmd.Parameters.AddWithValue("@Type", 42);
            cmmd.Parameters.AddWithValue("@IdenCode", IdenCode);
            try
            {
                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static bool DeleteGhorfeh(int GhorfehCode)
        {
            bool ret;

            SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
            cmmd.CommandType = CommandType.StoredProcedure;
            cmmd.Parameters.AddWithValue("@Type", 41);
            cmmd.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);
            SqlParameter parameter = cmmd.Parameters.Add("RetVal", SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            ret = Convert.ToBoolean(parameter.Value);
            return ret;
        }
        public static void UpdateScaleMaxMemory(int ScaleCode,int maxMemory)
        {
            try
            {
                SqlCommand cmmd = new SqlCommand("sp_Scale", Connection.con);
                cmmd.CommandType = CommandType.StoredProcedure;
                cmmd.Parameters.AddWithValue("@Type", 31);
                cmmd.Parameters.AddWithValue("@ScaleCode", ScaleCode);
                cmmd.Parameters.AddWithValue("@MaxMemoryNumber", maxMemory);

                Connection.con.Open();
                cmmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, message: ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Builds one batch that first deletes existing mappings, then inserts the new ones. The
        /// DELETE removes rows in the room whose MemoryNumber or PartCode matches any incoming
        /// item. When a scale is given, it is limited to rows for that scale or room-wide rows with
        /// a NULL ScaleCode. This keeps a memory slot or part from being mapped twice. For room 5,
        /// scale 2 and items (10, 300), (11, 301), the batch deletes where GhorfehCode = 5 and
        /// (ScaleCode = 2 or ScaleCode is NULL) and (MemoryNumber = 10 or PartCode = 300 or
        /// MemoryNumber = 11 or PartCode = 301), then inserts two rows with ScaleCode 2.
        /// </summary>
        public static void InsertScalePart(int GhorfehCode, List<ScalePartModel> listParts, int? ScaleCode = null)
        {
            string Query = "DELETE FROM [dbo].[ScalePart] WHERE GhorfehCode = " + GhorfehCode + (ScaleCode != null ? " and (ScaleCode = " + ScaleCode + " or ScaleCode is NULL)" : "") + @"
 and 
 ( 
";
            // j counts items from 1, so the " or " joiner is added after every item except the
            // last, where j equals Count.
            int j = 1;
            foreach (var modelItem in listParts)
            {
                Query += "MemoryNumber = " + modelItem.MemoryNumber + " or PartCode = " + modelItem.PartCode + @"
";
                if (listParts.Count != j)
                    Query += @" or 
";
                j++;
            }
            Query += @") 
";
            Query += @"
";

            foreach (var modelItem in listParts)
            {
                // Without a scale code the row is written with a NULL ScaleCode, which makes it a
                // room-wide mapping.
                Query += @"INSERT INTO[dbo].[ScalePart]([GhorfehCode],[ScaleCode],[PartCode],[MemoryNumber])VALUES(" + GhorfehCode + @"," +
                    (ScaleCode != null ? ScaleCode.Value + "" : "NULL") +
                    @"," + modelItem.PartCode + @"," + modelItem.MemoryNumber + @")
";
                Query += @"
";
            }
            Connection.ExecuteMyQuery(Query, null, true, "InsertScalePart");
        }
        /// <summary>
        /// Records one change set for a room. It writes a header row of Type 1, takes its identity,
        /// then writes one list row per changed or deleted part linked to that header. Prices go
        /// through ConvertToPrice and are stored as quoted strings.
        /// </summary>
        public static void AddScaleGhorfehHistory(int _GhorfehCode,List<jalneTix.View.Part.Ghorfeh.PartPriceModel> _PartPriceModel, List<jalneTix.View.Part.Ghorfeh.PartPriceModel> _PartPriceModelDeleted)
        {
            var ListToSave = _PartPriceModel.Where(p => p.EntityState != Controller.Enums.EntityState.Unchanged).ToList();
            // Nothing is written when no part changed and none was deleted, so no empty header is
            // created.
            if (ListToSave.Count == 0 && _PartPriceModelDeleted.Count == 0) return;

            var Today = DateCls.GetDateNow();
            string query = "";
            query = @"INSERT INTO[dbo].[ScaleGhorfehHistory]([GhorfehCode],[UserCode],[HistoryDate],[HistoryDateStr],[HistoryTime],[Type])VALUES(" + _GhorfehCode + "," + AutenticationCls.usercode + @",GETDATE(),'" + Controller.Utility.ConvertToPersianDate(Today,false) + @"',CAST(GETDATE() as time)," + 1 + @")


select SCOPE_IDENTITY()";
            // SCOPE_IDENTITY in the same batch returns the id of this header insert. If it comes
            // back null, the list rows are skipped because they would have no header to point to.
            var identCode = Connection.ExecuteScalerMyQuery(query, null, "AddScaleGhorfehHistory");
            if (identCode == null)
                return;

            query = "";
            foreach (var item in ListToSave)
            {
                query += @"INSERT INTO[dbo].[ScaleGhorfehHistoryList]([PartCode],[OldCustomerPrice],[NewCustomerPrice],[OldPrice],[NewPrice],[OldMemory],[NewMemory],[EntityState],[HistoryCode]) VALUES(" +
                    item.PCode + @",'" + Controller.Utility.ConvertToPrice(item.OldCustomerPrice) + @"','" + Controller.Utility.ConvertToPrice(item.CustomerPrice) + @"','" +
                     Controller.Utility.ConvertToPrice(item.OldPrice) + @"','" + Controller.Utility.ConvertToPrice(item.Price) + @"'," +
                     item.OldMemoryNumber + @"," + item.MemoryNumber + @"," + Convert.ToInt32(item.EntityState) + @"," + identCode + @")

";
            }

            // Deleted parts are written with EntityState hard-coded to 3. Changed parts carry
            // their own EntityState converted to int.
            foreach (var item in _PartPriceModelDeleted)
            {
                query += @"INSERT INTO[dbo].[ScaleGhorfehHistoryList]([PartCode],[OldCustomerPrice],[NewCustomerPrice],[OldPrice],[NewPrice],[OldMemory],[NewMemory],[EntityState],[HistoryCode]) VALUES(" +
                   item.PCode + @",'" + Controller.Utility.ConvertToPrice(item.OldCustomerPrice) + @"','" + Controller.Utility.ConvertToPrice(item.CustomerPrice) + @"','" +
                    Controller.Utility.ConvertToPrice(item.OldPrice) + @"','" + Controller.Utility.ConvertToPrice(item.Price) + @"'," +
                    item.OldMemoryNumber + @"," + item.MemoryNumber + @"," + 3 + @"," + identCode + @")";
            }

            Connection.ExecuteMyQuery(query, null, true, "AddScaleGhorfehHistory");
        }
        /// <summary>
        /// Resolves a scale memory slot to a part's PCodeManual in two steps. It first looks for a
        /// mapping on that exact scale. If that gives null or '', it looks at any ScalePart row in
        /// the scale's room. For example, scale 4 and memory 12 use a row with ScaleCode 4 and
        /// MemoryNumber 12 if one exists, and otherwise any row with memory 12 in scale 4's room.
        /// </summary>
        public static string GetPartByMemory(string Memory,string ScaleCode, WifiScaleType Type)
        {
            // SqlNumber turns the memory text into a plain number, so non-numeric input throws
            // here before any SQL is sent.
            Memory = SqlNumber(Memory);
            var Query = @"DECLARE @PCodeManual nvarchar(MAX) = '' 
select @PCodeManual = Part.PCodeManual from ScalePart 
join Scale on Scale.ScaleCode = ScalePart.ScaleCode 
join Part on Part.PCode = ScalePart.PartCode 
where Scaletype = " + (int)Type + " and Scale.ScaleCode = " + ScaleCode + " AND ScalePart.MemoryNumber = " + Memory + @" 
if (@PCodeManual is null or @PCodeManual = '') 
begin 
    select @PCodeManual = Part.PCodeManual from ScalePart 
    join Scale on Scale.GhorfehCode = ScalePart.GhorfehCode 
    join Part on Part.PCode = ScalePart.PartCode 
where Scaletype = " + (int)Type + " and Scale.ScaleCode = " + ScaleCode + " AND ScalePart.MemoryNumber = " + Memory + @" 
end 
select @PCodeManual 
";
            var Code = Connection.ExecuteScalerMyQuery(Query, null, "GetPartByMemory");
            // A NULL from the batch arrives as DBNull.Value and is reported as null, just like no
            // result at all.
            if (Code != null && Code != DBNull.Value)
                return Code.ToString();
            return null;
        }
        public static DataTable GetPartByMemory(IList<FactorItemModel> Items, string ScaleCode, WifiScaleType Type)
        {
            string Query = @"DECLARE @Memories Table(Memo int,WorC nvarchar(MAX)) 
 {0} 
DECLARE @PCodes Table(PCode bigint,WorC nvarchar(MAX)) 
 
INSERT Into @PCodes 
select Part.PCode,M.WorC  from ScalePart 
join Scale on Scale.GhorfehCode = ScalePart.GhorfehCode or Scale.ScaleCode = ScalePart.ScaleCode 
join Part on Part.PCode = ScalePart.PartCode 
JOIN @Memories as M on M.Memo = ScalePart.MemoryNumber 
where Scaletype = " + (int)Type + " and Scale.ScaleCode = " + ScaleCode + @" 
 
{1} 
select V_P.*,P.WorC from v_showPartForSelect as V_P 
join @PCodes as P on P.PCode = V_P.PCode 
where V_P.BranchCode = 0 
and V_P.IsActive = 0 
and V_P.AnbarCode = 1 
";

            string memory = "";
            string PCode = "";
            foreach (var item in Items)
            {
                // Strips trailing carriage returns from the device text. Numbers above 11000 are
                // shifted down by 11000, so 11025 becomes 25, while 11000 itself stays unchanged.
                // Non-numeric text throws.
                int m = Convert.ToInt32(item.MemoryNumber.Trim('\r'));
                if (m > 11000)
                    m = m - 11000;
                memory += "insert @Memories Values(" + m + ",'" + SqlText(Convert.ToString(item.WeightOrCount)) + "') " + "\n";
                // For Karin scales every item also adds its product code straight into @PCodes.
                // For Mahak scales this happens only when the product code is "0". The code is
                // quoted text that SQL Server converts into the bigint column.
                if (Type == WifiScaleType.Karin || (Type == WifiScaleType.Mahak && item.ProductCode == "0"))
                    PCode += "insert @PCodes Values('" + SqlText(item.ProductCode) + "','" + SqlText(Convert.ToString(item.WeightOrCount)) + "') " + "\n";
            }
            // Both fragments are spliced in before execution. An empty fragment leaves that
            // section blank.
            Query = string.Format(Query, memory, PCode);

            return Connection.ExecuteMyQuery(Query, null, true, "GetPartByMemory");
        }

        /// <summary>
        /// Same lookup as the previous overload, but driven by ProductModel. Only items whose Name
        /// is not "" are added, and a null Name still counts. The WorC column receives the memory
        /// number text, and {1} is always filled with an empty string.
        /// </summary>
        public static DataTable GetPartByMemory(List<ProductModel> productList, string ScaleCode, WifiScaleType Type)
        {
            string Query = @"DECLARE @Memories Table(Memo int,WorC nvarchar(MAX)) 
 {0} 
DECLARE @PCodes Table(PCode bigint,WorC nvarchar(MAX)) 
 
INSERT Into @PCodes 
select Part.PCode,M.WorC  from ScalePart 
join Scale on Scale.GhorfehCode = ScalePart.GhorfehCode or Scale.ScaleCode = ScalePart.ScaleCode 
join Part on Part.PCode = ScalePart.PartCode 
JOIN @Memories as M on M.Memo = ScalePart.MemoryNumber 
where Scaletype = " + (int)Type + " and Scale.ScaleCode = " + ScaleCode + @" 
 
{1} 
select V_P.*,P.WorC from v_showPartForSelect as V_P 
join @PCodes as P on P.PCode = V_P.PCode 
where V_P.BranchCode = 0 
and V_P.IsActive = 0 
and V_P.AnbarCode = 1 
";

            string memory = "";
            string PCode = "";
            foreach (var item in productList)
            {
                if (item.Name != "")
                {
                    memory += "insert @Memories Values(" + SqlNumber(item.MemoryNumber) + ",'" + SqlText(Convert.ToString(item.MemoryNumber)) + "') " + "\n";
                }
            }
            Query = string.Format(Query, memory, PCode);

            return Connection.ExecuteMyQuery(Query, null, true, "GetPartByMemory");
        }

        /// <summary>
        /// Writes only a history header, with Type 0 and no list rows. The IDENT_CURRENT value the
        /// batch selects is not used by the caller.
        /// </summary>
        public static void AddScaleGhorfehHistory(int _GhorfehCode)
        {
            var Today = DateCls.GetDateNow();
            string query = "";
            query = @"INSERT INTO[dbo].[ScaleGhorfehHistory]([GhorfehCode],[UserCode],[HistoryDate],[HistoryDateStr],[HistoryTime],[Type])VALUES(" + _GhorfehCode + "," + AutenticationCls.usercode + @",GETDATE(),'" + Controller.Utility.ConvertToPersianDate(Today,false) + @"',CAST(GETDATE() as time)," + 0 + @")


select IDENT_CURRENT('[dbo].[ScaleGhorfehHistory]')";
            Connection.ExecuteScalerMyQuery(query, null, "AddScaleGhorfehHistory");
        }
        /// <summary>
        /// Inserts one invoice header per call. FactorDate is built as year-month-day hour:minute
        /// with no zero padding, so 9:05 becomes 9:5, and SQL Server parses that text as a
        /// datetime. The Date string is stored unchanged in FactorDateStr.
        /// </summary>
        public static void InsertScaleFactor(FactorModel _Factor,DateTime Date,int _FacMaliCode, string ScaleCode)
        {
            string _FactorDate = Date.Year + "-" + Date.Month + "-" + Date.Day + " " + Date.Hour + ":" + Date.Minute;
            var QueryFactor = @"INSERT INTO [dbo].[ScaleFactors] 
( 
[FactorCode_Memory] 
,[FacMaliCode] 
,[ScaleCode] 
,[FactorDate] 
,[FactorDateStr] 
) 
 VALUES 
( 
 " + SqlNumber(_Factor.MemoryNumber) + @"
," + _FacMaliCode + @"  
," + ScaleCode + @"  
,'" + _FactorDate + @"'  
,'" + SqlText(_Factor.Date) + @"'
) 
";

            Connection.ExecuteMyQuery(QueryFactor, null, true, "InsertScaleFactor");
        }
        /// <summary>
        /// Sets FacMaliCode on the invoice whose FactorCode_Memory equals _Factor.Number on the
        /// given date string and scale. The scale code is compared as a quoted literal, and SQL
        /// Server converts it for the comparison.
        /// </summary>
        public static void UpdateScaleFactor(FactorModel _Factor, int _FacMaliCode,string _ScaleCode)
        {
            var QueryFactor =
@"UPDATE [dbo].[ScaleFactors] 
SET [FacMaliCode] = " + _FacMaliCode + @" 
WHERE FactorCode_Memory = " + SqlNumber(_Factor.Number) + @" and FactorDateStr = '" + SqlText(_Factor.Date) + "' and ScaleCode = '" + SqlText(_ScaleCode) + @"' 
";

            Connection.ExecuteMyQuery(QueryFactor, null, true, "UpdateScaleFactor");
        }
        /// <summary>
        /// Builds one batch for all invoices from a scale and runs it on _Con, or on whatever
        /// ExecuteMyQuery uses when _Con is null. For each invoice it can first delete an
        /// incomplete earlier copy. It then checks whether an invoice with the same number, date
        /// string and scale exists, and inserts the header and items only when none does.
        /// </summary>
        public static void InsertScaleFactorMahak(List<MyFactorModel<FactorModel, FactorItemModel>> list,string ScaleCode, SqlConnection _Con = null)
        {
            // Declared once for the whole batch. @Check and @ScaleFactorCode are reassigned by
            // every invoice block that follows.
            string Query = @"DECLARE @Check bit = 0 
 DECLARE @ScaleFactorCode bigint = 0";

            // Per-invoice template: {0} is the optional delete, {1} the invoice number, {2} the
            // date string and {3} the insert statements. It contains no other braces, so
            // string.Format fills it cleanly.
            string tmpQuery = @"
{0}

Select @Check = CAST((Select Count(ScaleFactorCode) From ScaleFactors 
where ScaleCode = " + ScaleCode + @" and FactorCode_Memory = {1} and FactorDateStr = '{2}') as bit) 
if (@Check = 0) 
begin 
{3}
end 
";
            foreach (var model in list)
            {
                // The date text goes through ConvertPersianToDateTime, then hour and minute come
                // from Time, split on ':' with seconds set to 0. For example, "14:30" gives 14 and
                // 30. Time without a colon throws IndexOutOfRangeException.
                var date = Controller.Utility.ConvertPersianToDateTime(model.Factor.Date);
                var Times = model.Factor.Time.Split(':');

                date = new DateTime(date.Year, date.Month, date.Day, Convert.ToInt32(Times[0]), Convert.ToInt32(Times[1]), 0);
                var _FactorDate = date.Year + "-" + date.Month + "-" + date.Day + " " + date.Hour + ":" + date.Minute;

                string QueryFactor = "";
                string tmpFactorQuery = "";

                // For incomplete invoices the block finds the stored header by date string, memory
                // number and scale. It deletes that header and its items first, so the existence
                // check that follows finds nothing and the invoice is rewritten in full.
                if (model.IsNotComplete)
                {
                    tmpFactorQuery =
                        @"select @ScaleFactorCode = ScaleFactorCode from ScaleFactors 
where FactorDateStr = '" + SqlText(model.Factor.Date) + @"' and 
FactorCode_Memory = " + SqlNumber(model.Factor.MemoryNumber) + @" and 
ScaleCode = " + ScaleCode + @" 
 
delete from ScaleFactors 
where ScaleFactorCode = @ScaleFactorCode 
 
DELETE from ScaleFactorItems 
where ScaleFactorCode = @ScaleFactorCode 
";
                }

                // Headers are inserted with FacMaliCode NULL. UpdateScaleFactor fills it in later,
                // and IsAnyFactor and GetFactorStatus treat NULL as not yet saved.
                QueryFactor =
                @"INSERT INTO [dbo].[ScaleFactors] 
( 
[FactorCode_Memory] 
,[FacMaliCode] 
,[ScaleCode] 
,[FactorDate] 
,[FactorDateStr] 
) 
 VALUES 
( 
 " + SqlNumber(model.Factor.MemoryNumber) + @"
,null  
," + ScaleCode + @"  
,'" + _FactorDate + @"'  
,'" + SqlText(model.Factor.Date) + @"'
) 

";
                // Captures the new header id in the same scope, so the item inserts below attach
                // to this header and not to an earlier one.
                QueryFactor += @"SELECT @ScaleFactorCode = SCOPE_IDENTITY() 

";

                // One ScaleFactorItems row per item, each numeric value passed through SqlNumber.
                // A non-numeric weight, memory or price throws before anything is sent.
                foreach (var item in model.Items)
                {
                    QueryFactor += @" INSERT INTO[dbo].[ScaleFactorItems] 
( 
 [ScaleFactorCode] 
,[WorC] 
,[Memory] 
,[Price] 
) 
 VALUES 
( 
 @ScaleFactorCode 
, " + SqlNumber(item.WeightOrCount) + @" 
, " + SqlNumber(item.MemoryNumber) + @" 
, " + SqlNumber(item.Price) + @" 
) 
";
                }

                // The argument order must match placeholders {0} to {3} in tmpQuery.
                Query += string.Format(tmpQuery,
                    tmpFactorQuery,
                    SqlNumber(model.Factor.Number),
                    SqlText(model.Factor.Date),
                    QueryFactor
                );
            }
            Connection.ExecuteMyQuery(Query, _Con, true, "InsertScaleFactorMahak");
        }

        /// <summary>
        /// True only when a stored invoice matches this memory number, scale and date string and
        /// already has a FacMaliCode. The COUNT is cast to bit, so any number of matches gives
        /// true.
        /// </summary>
        public static bool IsAnyFactor(FactorModel _Factor,string ScaleCode)
        {
            string QueryFactor = @"Select Cast((SELECT COUNT(FactorCode_Memory) 
FROM[dbo].[ScaleFactors] 
where FactorCode_Memory = " + SqlNumber(_Factor.MemoryNumber) + @" and ScaleCode = " + ScaleCode + @" and FactorDateStr = '" + SqlText(_Factor.Date) + @"' and FacMaliCode is not null) as bit) 
";
            return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(QueryFactor, null, "IsAnyFactor"));
        }

        /// <summary>
        /// Reports, for each invoice memory number, whether it is stored with a FacMaliCode.
        /// StatusStr holds one of two text labels, and IsSaved gives 0 or 1 for the same test. The
        /// scale filter is in WHERE and also accepts a NULL ScaleCode, so memories with no matching
        /// invoice still appear. The date filter is added only when SelectedDate is given,
        /// converted by ConvertToPersianDate to match FactorDateStr.
        /// </summary>
        public static DataTable GetFactorStatus(List<MyFactorModel<FactorModel, FactorItemModel>> _KarinFactorModels, string ScaleCode, SqlConnection Con = null, DateTime? SelectedDate = null)
        {
            var Date = "";
            if (SelectedDate != null)
                Date = Controller.Utility.ConvertToPersianDate(SelectedDate.Value,false);

            string QueryFactor =
@"DECLARE @Memories Table(Memo bigint) 
 {0} 
 SELECT *,(Case WHEN ScaleFactorCode IS NULL or FacMaliCode IS NULL THEN 'ذخیره نشده' ELSE 'ذخیره شده' END) as StatusStr 
,(Case WHEN ScaleFactorCode IS NULL or FacMaliCode IS NULL THEN 0 ELSE 1 END) as IsSaved 
From @Memories as Mem 
left join ScaleFactors on Mem.Memo = FactorCode_Memory 
where (ScaleCode = " + ScaleCode + " or ScaleCode is null) " + (Date != "" ? "and FactorDateStr = '" + Date + "'" : "") + @" 
";
            string mems = "";
            foreach (var item in _KarinFactorModels)
            {
                // Each memory number is normalized by SqlNumber, so a non-numeric value throws
                // before the query runs.
                mems += "insert @Memories Values(" + SqlNumber(item.Factor.MemoryNumber) + ") " + "\n";
            }

            QueryFactor = string.Format(QueryFactor, mems);

            // Con may be null, and it is passed through to ExecuteMyQuery unchanged.
            return Connection.ExecuteMyQuery(QueryFactor, Con, true, "GetFactorStatus");
        }
    }
}
