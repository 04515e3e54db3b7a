/*
 * Reads and writes cheque print templates and their field layouts, all through the single stored
 * procedure sp_PrintCheque, where the @Type value chooses the operation. Reading methods return a
 * DataTable, InsertScale returns the new code, UpdateScale returns nothing, and DeletePrintCheque
 * returns a bool. InsertScale and UpdateScale send every template setting as a parameter and turn
 * the field list into one batch of INSERT statements passed as @FieldQuery. Every method opens the
 * shared static Connection.con just before executing and closes it in a finally block, so one call
 * must finish before another uses the connection. Failures are written to Controller.Log, and each
 * method handles them in its own way.
 */
using jalneTix.View.Cheque.PrintCheque;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace jalneTix.App_Data
{
   /// <summary>
   /// Holds no state of its own; the only thing shared between its methods is Connection.con, which
   /// each method opens and then closes again.
   /// </summary>
   public static class PrintChequeCls
    {
        public static DataTable ShowInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                // The command is bound to the shared connection object, so it can only run while
                // no other method in this class holds that connection open.
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type is the only input here; the procedure uses its number alone to decide
                // which query to run.
                cmd.Parameters.AddWithValue("@Type", 10);
                // Opening the connection here means the adapter leaves it open after Fill, and the
                // finally block closes it.
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            { Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                // Close is called even if Open failed; closing an unopened SqlConnection does not
                // throw.
                Connection.con.Close();
            }
            // On error the logged exception is swallowed and the table comes back empty, or partly
            // filled if Fill failed midway.
            return dt;
        }
        public static DataTable ShowInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            { Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
      
        public static DataTable ShowChequeForPrintCheque()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            {Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowChequeForPrintChequeField(int ChequeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                // AddWithValue takes the type from the CLR int, so the procedure receives an int
                // parameter named @Code.
                cmd.Parameters.AddWithValue("@Code", ChequeCode);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            { Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable GetTemplateByPrintCode(int PrintCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            { Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable GetPrintFieldByPrintCode(int PrintCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            { Controller.Log.LogFile(ex, "", "", "", "", ex.Message); }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static int   InsertScale(string PrintName, float SizeH, float SizeW, string MrtFileAddress, string ImgFileAddress,bool IsActive, List<DatabaseFiled> DatabaseFields,
            bool ValueInWord, bool ValueInToman, bool NegativePerPherzh, bool NegativeValue, bool PerPherzh, bool NotHavaleh, string ValueRight, string ValueLeft,
            string PherazhRight, string PherazhLeft, bool DateInWord, bool MixTomanInWord,int RawKind,string PaperName,bool IsNewCheq,bool IsPriceLeft,bool IsTodayDate)
        {
            try
            {
                // Starts at 0, which is also the value returned when the scalar result is null.
                int PrintCode = 0;
                SqlCommand sqlcmd = new SqlCommand("sp_PrintCheque", Connection.con);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@Type", 20);
                sqlcmd.Parameters.AddWithValue("@PrintName", PrintName);
                sqlcmd.Parameters.AddWithValue("@SizeH",SizeH);
                sqlcmd.Parameters.AddWithValue("@SizeW",SizeW);
                sqlcmd.Parameters.AddWithValue("@MrtFileAddress",MrtFileAddress);
                sqlcmd.Parameters.AddWithValue("@ImgFileAddress", ImgFileAddress);
                sqlcmd.Parameters.AddWithValue("@IsActive", IsActive);
                sqlcmd.Parameters.AddWithValue("@ValueInWord", ValueInWord);
                sqlcmd.Parameters.AddWithValue("@ValueInToman", ValueInToman);
                sqlcmd.Parameters.AddWithValue("@NegativePerPherzh", NegativePerPherzh);
                sqlcmd.Parameters.AddWithValue("@NegativeValue", NegativeValue);
                sqlcmd.Parameters.AddWithValue("@PerPherzh", PerPherzh);
                sqlcmd.Parameters.AddWithValue("@NotHavaleh", NotHavaleh);
                sqlcmd.Parameters.AddWithValue("@ValueRight", ValueRight);
                sqlcmd.Parameters.AddWithValue("@ValueLeft", ValueLeft);
                sqlcmd.Parameters.AddWithValue("@PherazhRight", PherazhRight);
                sqlcmd.Parameters.AddWithValue("@PherazhLeft", PherazhLeft);
                sqlcmd.Parameters.AddWithValue("@DateInWord", DateInWord);
                sqlcmd.Parameters.AddWithValue("@MixTomanInWord", MixTomanInWord);
                sqlcmd.Parameters.AddWithValue("@RawKind", RawKind);
                sqlcmd.Parameters.AddWithValue("@PaperName", PaperName);
                sqlcmd.Parameters.AddWithValue("@IsNewCheq", IsNewCheq);
                sqlcmd.Parameters.AddWithValue("@IsPriceLeft", IsPriceLeft);
                // The parameter name @TodayDate differs from the argument name, and it must match
                // the procedure's parameter.
                sqlcmd.Parameters.AddWithValue("@TodayDate", IsTodayDate);
                // The batch is built before the connection opens. An empty list gives an empty
                // @FieldQuery string, and a null list makes the foreach throw, which ends in the
                // catch below.
                var query = CreateInsertQuery(DatabaseFields);
                sqlcmd.Parameters.AddWithValue("@FieldQuery",query);
                Connection.con.Open();
                // ExecuteScalar returns the first column of the first row, taken here as the new
                // template's PrintCode. A null result converts to 0, so 0 and the -1 from the
                // catch both mean no code was produced.
                PrintCode = Convert.ToInt32(sqlcmd.ExecuteScalar());
                // Returning inside try still runs the finally block, so the connection is closed
                // before the caller gets the code.
                return PrintCode;
            }
            catch (Exception ex)
            {
                // Any failure, including building the field query, is logged and returns -1 so the
                // caller never gets an exception.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message); return (-1);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        internal static void UpdateScale(int PrintCode,string PrintName, float SizeH, float SizeW,string MrtFileAddress, string ImgFileAddress, bool IsActive, List<DatabaseFiled> DatabaseFields,
            bool ValueInWord, bool ValueInToman, bool NegativePerPherzh, bool NegativeValue, bool PerPherzh, bool NotHavaleh, string ValueRight, string ValueLeft,
            string PherazhRight, string PherazhLeft, bool DateInWord, bool MixTomanInWord,int RawKind,string PaperName,bool IsNewCheq,bool IsPriceLeft,bool IsTodayDate)
        {
            try
            {
                // The command is created inside try, so even a failure while building parameters
                // is logged before it propagates.
                SqlCommand sqlcmd = new SqlCommand("sp_PrintCheque", Connection.con);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@Type", 30);
                sqlcmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                sqlcmd.Parameters.AddWithValue("@PrintName", PrintName);
                sqlcmd.Parameters.AddWithValue("@SizeH", SizeH);
                sqlcmd.Parameters.AddWithValue("@SizeW", SizeW);
                sqlcmd.Parameters.AddWithValue("@MrtFileAddress", MrtFileAddress);
                sqlcmd.Parameters.AddWithValue("@ImgFileAddress", ImgFileAddress);
                sqlcmd.Parameters.AddWithValue("@IsActive", IsActive);
                sqlcmd.Parameters.AddWithValue("@ValueInWord", ValueInWord);
                sqlcmd.Parameters.AddWithValue("@ValueInToman", ValueInToman);
                sqlcmd.Parameters.AddWithValue("@NegativePerPherzh", NegativePerPherzh);
                sqlcmd.Parameters.AddWithValue("@NegativeValue", NegativeValue);
                sqlcmd.Parameters.AddWithValue("@PerPherzh", PerPherzh);
                sqlcmd.Parameters.AddWithValue("@NotHavaleh", NotHavaleh);
                sqlcmd.Parameters.AddWithValue("@ValueRight", ValueRight);
                sqlcmd.Parameters.AddWithValue("@ValueLeft", ValueLeft);
                sqlcmd.Parameters.AddWithValue("@PherazhRight", PherazhRight);
                sqlcmd.Parameters.AddWithValue("@PherazhLeft", PherazhLeft);
                sqlcmd.Parameters.AddWithValue("@DateInWord", DateInWord);
                sqlcmd.Parameters.AddWithValue("@MixTomanInWord", MixTomanInWord);
                sqlcmd.Parameters.AddWithValue("@RawKind", RawKind);
                sqlcmd.Parameters.AddWithValue("@PaperName", PaperName);
                sqlcmd.Parameters.AddWithValue("@IsNewCheq", IsNewCheq);
                sqlcmd.Parameters.AddWithValue("@IsPriceLeft", IsPriceLeft);
                sqlcmd.Parameters.AddWithValue("@TodayDate", IsTodayDate);
                // The full field list is sent again as the same kind of INSERT batch that
                // InsertScale builds.
                var query = CreateInsertQuery(DatabaseFields);
                sqlcmd.Parameters.AddWithValue("@FieldQuery", query);
                Connection.con.Open();
                // Any rows-affected count is discarded; success is signalled only by no exception
                // reaching the caller.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Unlike the readers and InsertScale, this method logs and then rethrows, so the
                // caller sees the original exception; the finally block still closes the
                // connection first.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Concatenates one statement per list entry, in list order, each ending with two newlines.
        /// Two fields therefore give two INSERT statements in one string, and an empty list gives
        /// an empty string.
        /// </summary>
        private static string CreateInsertQuery(List<DatabaseFiled> DatabaseFields)
        {
            // Starts as an empty string so the += in the loop always appends to a non-null value.
            string query = "";
            foreach (DatabaseFiled row in DatabaseFields)
            {
                // Each field becomes one INSERT statement; the batch is passed as @FieldQuery
                // text, so only the string columns go through EscapeSql, while the numeric and
                // bool values are concatenated with their default ToString. @pCode is left as a
                // name inside the text, so the stored procedure must declare it before running the
                // batch.
                query += @"INSERT INTO[dbo].[PrintChequeField]([FieldName],[FieldNameInReport],[FieldNameInCheque],[FieldDescription],[SizeH],[SizeW],[TextLeft],[TextTop],[Font],[PrintCode],[IsFix],[Char],[CharBegin],[CharEnd],[IsHide])VALUES('"
                         + EscapeSql(Convert.ToString(row.FieldName)) + "','" + EscapeSql(Convert.ToString(row.FieldNameInReport)) + "','" + EscapeSql(Convert.ToString(row.FieldNameInCheque)) + "','"
                         + EscapeSql(Convert.ToString(row.FieldDescription)) + "','" + row.SizeH + "','" + row.SizeW + "','" + row.TextLeft + "','" + row.TextTop + "','"
                         + EscapeSql(Convert.ToString(row.Font)) + "', @pCode,'" + row.IsFix.ToString() + "','" + EscapeSql(Convert.ToString(row.Char)) + "','" + row.CharBegin + "','" + row.CharEnd + "','" + row.IsHide.ToString() + "')\n\n";
            }
            // The fifteen column names and the fifteen values must stay in the same order. Adding
            // a column means changing both lists, and changing the same text that UpdateScale
            // sends.
            return query;
        }
        /// <summary>
        /// Used only for the text columns of the field batch, so that each value stays inside its
        /// single-quoted literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null string field is stored as an empty string, not as NULL.
            if (value == null)
                return "";
            // Doubling single quotes keeps a value such as O'Neil inside its literal: it becomes
            // 'O''Neil'.
            return value.Replace("'", "''");
        }
        public static bool DeletePrintCheque(int PrintCode)
        {
            bool result;
            // Unlike the other methods, the command and its parameters are built outside the try
            // block, so a failure there is not logged and goes straight to the caller.
            SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
            // The bit return parameter is declared before execution so the procedure's RETURN
            // value can be read after the connection closes.
            SqlParameter returnValue = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            // Because the direction is ReturnValue, the parameter name is not passed to the
            // procedure; only its position as the return slot matters.
            returnValue.Direction = ParameterDirection.ReturnValue;
            try
            {                
                // An exception from Open or ExecuteNonQuery is logged and swallowed. The method
                // then goes on to read the return parameter, which leads to a false result.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // This is read outside the try, so it runs even when ExecuteNonQuery failed. If no
            // return value was set, Value stays null and Convert.ToBoolean(null) gives false.
            result = Convert.ToBoolean(returnValue.Value);
            // True only when the procedure returned a nonzero bit; a failed call, or a procedure
            // that returns nothing, both give false.
            return result;
        }
        public static DataTable IsAnyByName(int PrintCode,string FileName)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PrintCheque", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@PrintCode", PrintCode);
                // FileName is passed as given; a null string becomes a parameter with no value,
                // and how the procedure reacts to that is up to it.
                cmd.Parameters.AddWithValue("@FileName", FileName);
                Connection.con.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                sqlDA.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            // As with the other readers, a failure gives an empty table, which looks the same as a
            // lookup that found no rows.
            return dt;
        }
    }

}
