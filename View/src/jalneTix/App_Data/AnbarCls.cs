/*
 * Reads and changes warehouse rows and their per-part stock rows in SQL Server. Most methods call
 * the stored procedure sp_Anbar, choose its operation with the integer @Type, and add only the
 * parameters that operation reads. RefreshExistence and ShowReportRialiLastBuyPriceBuyDate send
 * their own SQL text, and ShowAnbarPartByAnbarCode hands its SQL to Connection.ExecuteMyQuery. The
 * other methods open the shared Connection.con just before running and close it in a finally
 * block, so each call leaves it closed whether or not it failed. Because that one connection
 * object is shared, calls must not overlap: a second Open while it is open throws and is only
 * logged.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Data access for warehouses (Anbar) and their stock rows (AnbarDari). Every method shares the
    /// single Connection.con and opens and closes it around one command. Errors are logged, not
    /// rethrown, so callers get an empty table, a null or false instead of an exception.
    /// </summary>
    public static class AnbarCls
    {
        /// <summary>
        /// Lists every stock line of one warehouse with that warehouse's name, creation date,
        /// phone, address and keeper code, so those header fields repeat on each row. For example,
        /// a warehouse holding three parts gives three rows numbered 1 to 3, and an AnbarCode with
        /// no Anbar row gives no rows at all.
        /// </summary>
        public static DataTable ShowAnbarPartByAnbarCode(int AnbarCode)
        {
            string query = "";
            // Any exception from building the text or from ExecuteMyQuery ends in the catch below,
            // and the caller then gets a fresh empty table instead.
            try
            {
                  // The LEFT JOINs keep the warehouse row even when it has no stock lines. A
                  // warehouse with no items returns one row whose AnbarDari and Part columns are
                  // null. Row numbers follow Part.Pcode order, so they are not stable if items are
                  // added or removed.
                  query = "select ROW_NUMBER() OVER(ORDER BY Part.Pcode ASC) as [Row], \n" +
                    "Anbar.AnbarCode, Anbar.Name as AnbarName,Anbar.CreationDate,AnbarTel, \n" +
                    "AnbarAddress,PersonnelCode_AnbarDar,AnbarDari.ExistFirst ,AnbarDari.Exist, \n" +
                    "AnbarDari.PCode, \n" +
                    "Part.Name as PartName,Part.PCodeManual \n" +
                    "from Anbar \n" +
                    "left join AnbarDari on AnbarDari.AnbarCode = Anbar.AnbarCode \n" +
                    "left join Part on Part.Pcode = AnbarDari.Pcode \n" +
                    "where Anbar.AnbarCode = " + AnbarCode + " \n";

                // AnbarCode is an int, so only its decimal digits and a possible minus sign are
                // written into the text. Running the query, including any opening of the
                // connection, is left to Connection.ExecuteMyQuery, which also receives the method
                // name as a string. This method does not touch Connection.con directly.
                return Connection.ExecuteMyQuery(query, null, true, "ShowAnbarPartByAnbarCode");
            }
            catch (Exception ex)
            {
                // Only the exception and its message carry data here, and the four empty strings
                // fill the logger's other arguments. Every catch in this class uses this same
                // call.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            // This empty table is returned only when the query throws and the error is logged.
            return new DataTable();           
        }

        /// <summary>
        /// Copies the quantity computed by v_qty_Part into AnbarDari.Exist, but only for pairs the
        /// view reports with IsUpdateAvg = 1. Those pairs then have their AnbarDari flag cleared.
        /// Rows without a matching view row keep their old Exist. Returns false if it throws.
        /// </summary>
        public static bool RefreshExistence()
        {

            // Example: if the view reports qty 12 for part 5 in warehouse 2 with IsUpdateAvg = 1,
            // that AnbarDari row gets Exist = 12 and IsUpdateAvg = 0. A pair that the view reports
            // with IsUpdateAvg = 0 is left as it was.
            try
            {

                // The join is on both PCode and AnbarCode, because one part has a separate count
                // in each warehouse.
                string query = "update AnbarDari set Exist = qt.qty , \n" +
                    "AnbarDari.IsUpdateAvg = 0 \n" +
                    "from( \n" +
                    "select qty, PCode, AnbarCode from v_qty_Part \n" +
                    "where IsUpdateAvg = 1 \n " +
                    " ) as qt \n" +
                    "where AnbarDari.PCode = qt.PCode \n" +
                    "and AnbarDari.AnbarCode = qt.AnbarCode \n";


                // The text has no parameters, because every value it writes comes from the view
                // inside the same statement. Both columns change in one UPDATE, so Exist and the
                // cleared flag are written together or not at all.
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.CommandType = CommandType.Text;
                // Open throws InvalidOperationException if the shared connection is already open.
                // The catch logs it, and the finally closes the connection for the other user as
                // well.
                Connection.con.Open();
                // The count of affected rows is ignored, so the caller cannot learn how many stock
                // rows changed.
                cmd.ExecuteNonQuery();             
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Returning from inside the catch still runs the finally first, so the connection
                // is closed before false reaches the caller.
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            // True means only that the UPDATE did not throw. When the view has no flagged rows,
            // the UPDATE changes nothing and the method still returns true.
            return true;
        }

        /// <summary>
        /// Adds a warehouse by calling sp_Anbar with the name, user code, address and phone. It
        /// returns the procedure's return value read as a bit.
        /// </summary>
        public static bool Insert(string Name, int UserCode, string AnbarAddress, string AnbarTel)
        {
            bool temp = true;

            // The command is built outside the try, so only Open and ExecuteNonQuery are guarded.
            // A null string argument reaches AddWithValue as a null value, which SQL Server treats
            // as a parameter that was not supplied. Unless the procedure gives that parameter a
            // default, ExecuteNonQuery throws, the error is logged and the method returns false.
            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // @Type picks the operation inside sp_Anbar. Insert and InsertGold_anbar both send 20,
            // Update sends 30 and Delete sends 40.
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@AnbarAddress", AnbarAddress);
            cmd.Parameters.AddWithValue("@AnbarTel", AnbarTel);
            // The name given to the return-value parameter does not matter to ADO.NET, because
            // ReturnValue is matched by direction. Its Bit type turns any nonzero return into
            // true.
            SqlParameter rvp = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            // The return value is filled in once ExecuteNonQuery completes and stays on the
            // parameter object, so it can still be read after the connection is closed.
            rvp.Direction = ParameterDirection.ReturnValue;

            try
            {
                // Because Open is inside the try, a failed Open is logged like a failed execution.
                // The finally still calls Close, which has no effect on a connection that never
                // opened.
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
            // If Open or ExecuteNonQuery threw, rvp.Value is still null, and
            // Convert.ToBoolean(null) gives false. In that case the method reports false and never
            // throws.
            temp = Convert.ToBoolean(rvp.Value);
            return temp;
        }

        public static bool InsertGold_anbar(string Name, int UserCode, string AnbarAddress, string AnbarTel)
        {
            bool temp = true;

            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@AnbarAddress", AnbarAddress);
            cmd.Parameters.AddWithValue("@AnbarTel", AnbarTel);
            SqlParameter rvp = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            rvp.Direction = ParameterDirection.ReturnValue;

            try
            {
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
            // As in Insert, a logged failure leaves rvp.Value null, and the method returns false.
            temp = Convert.ToBoolean(rvp.Value);
            return temp;
        }

        public static void InsertResidAnbar(DataTable dt, int RCode, Int64 Price)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 21);
                cmd.Parameters.AddWithValue("@Price", Price);
                cmd.Parameters.AddWithValue("@RCode", RCode);
                // AddWithValue with a DataTable infers SqlDbType.Structured, which makes this a
                // table-valued parameter. The columns of dt must match, by position and type, the
                // table type that the procedure declares for @dtResidAnbar; otherwise execution
                // throws and the error is logged. Price is an Int64, so it is sent as bigint.
                cmd.Parameters.AddWithValue("@dtResidAnbar", dt);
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
        }

        public static void InsertEnteghal(DataTable dt, int AnbarCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 22);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                cmd.Parameters.AddWithValue("@dtEnteghal", dt);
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

        }

        public static void UpAnbardari(int AnbarCode, DataTable dt)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                // dt is sent as a table-valued parameter, so its column layout must match the
                // procedure's table type. Any mismatch throws inside the try and is only logged.
                cmd.Parameters.AddWithValue("@dtAnbarDari", dt);
                // Open comes after every parameter is bound, so the connection is held only while
                // the command runs.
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
        }

        public static void UpresidAnbar(int RCode, int Kind, DataTable dt)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 32);
                cmd.Parameters.AddWithValue("@Kind", Kind);
                cmd.Parameters.AddWithValue("@RCode", RCode);
                cmd.Parameters.AddWithValue("@dtresidAnbar", dt);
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
        }

        public static bool Update(int AnbarCode, string Name, int UserCode, string AnbarAddress, string AnbarTel)
        {
            bool temp = true;
            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 30);
            cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@AnbarAddress", AnbarAddress);
            cmd.Parameters.AddWithValue("@AnbarTel", AnbarTel);
            SqlParameter rvp = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            rvp.Direction = ParameterDirection.ReturnValue;
            try
            {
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
            // A return of 0 and a logged exception both produce false here, so the caller cannot
            // tell a refused update from a failed call.
            temp = Convert.ToBoolean(rvp.Value);
            return temp;
        }

        public static DataTable ShowAnbarInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                // Fill would open a closed connection itself. Here it is already open, so Fill
                // leaves it open and the finally closes it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill takes its column names and types from the result set, so the schema of the
                // table is whatever the procedure returns for this @Type.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns one row with sum_positive: the value of stock on hand up to _date, priced at the
        /// average unit price of lines with FMTypeCode 15 up to the same date. For example, a qty
        /// of 5 at price 1200 adds 6000.
        /// </summary>
        public static DataTable ShowReportRialiLastBuyPriceBuyDate(int AnbarCode, int gpart, int gspart, System.DateTime _date)
        {
            // Example: buying 8 of a part and selling 3 by the date nets a qty of 5. The price is
            // a plain average per line, not weighted by quantity: lines at 1000 and 1400 give 1200
            // even if one was for 1 unit and the other for 50. Parts whose net is 0 or below are
            // dropped by a.qty > 0.
            DataTable dt = new DataTable();
            // A part counts only if it has an AnbarDari row in the chosen warehouse and links
            // through Part to PUnit, gspart and gpart. These are inner joins, so a missing link
            // drops the part from the sum. Passing -1 for gpart or gspart turns that filter off.
            // If no part qualifies, SUM over no rows gives a single row whose sum_positive is
            // NULL, not 0.
            try
            {
                // isnull turns a part with no matching priced line into 0, so it adds nothing to
                // the sum.
                string query= "select sum(isnull((b.price)* (a.qty),0)) as sum_positive \n"+
" from  \n"+
" (SELECT  pcode, SUM(qty_kharid) - SUM(qty_forosh) AS qty, AnbarCode \n"+
"FROM            dbo.v_qty_part1   where CAST(v_qty_part1.CreationDate as DATE) <=cast(@CreationDate as Date)  \n"+
"GROUP BY pcode, AnbarCode) as a \n"+
" LEFT OUTER JOIN \n"+
"(select PCode, avg(UNITprice) as price from  v_faclist where FMTypeCode=15 AND CAST(v_faclist.CreationDate as DATE) <=cast(@CreationDate as Date) \n"+
"group by pcode) as b \n"+
"ON a.pcode = b.pcode \n"+
"join part on part.pcode=a.PCode \n"+
"join PUnit on PUnit.PUnitCode=Part.PUnitCode \n"+
"join  gspart on part.gspartcode=gspart.gspartcode \n"+
"join  gpart on gspart.gpartcode=gpart.gpartcode \n"+
"join AnbarDari on anbardari.pcode=part.pcode and AnbarDari.AnbarCode=a.AnbarCode \n"+
"where AnbarDari.AnbarCode=@AnbarCode and (@GPartCode = -1 or gspart.GPartCode = @GPartCode)  \n"+
"and (@GSPartCode = -1 or Part.GSPartCode = @GSPartCode) \n"+
" and a.qty>0 \n";
                // The text uses named parameters, so the order of the AddWithValue calls below
                // does not matter. Note that gspart feeds @GSPartCode and gpart feeds @GPartCode,
                // the reverse of the argument order.
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                cmd.Parameters.AddWithValue("@GSPartCode", gspart);
                cmd.Parameters.AddWithValue("@GPartCode", gpart);
                // AddWithValue sends _date as a DateTime. The query then casts it to DATE, which
                // drops the time.
                cmd.Parameters.AddWithValue("@CreationDate", _date);
               
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowReportRialiLastBuyPrice(int AnbarCode, int gpart, int gspart)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                cmd.Parameters.AddWithValue("@GSPartCode", gspart);
                cmd.Parameters.AddWithValue("@GPartCode", gpart);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowRialiExistLast()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 191);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowRialiExistAvg()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 192);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowReportRialiAvg(int AnbarCode, int gpart, int gspart)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 190);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                cmd.Parameters.AddWithValue("@GSPartCode", gspart);
                cmd.Parameters.AddWithValue("@GPartCode", gpart);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static int? GetMaxCode()
        {
            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            // x starts null, so any failure before the assignment leaves it null. The cast also
            // throws, and the error is logged, if the scalar is a boxed type other than int, such
            // as a long. If ExecuteScalar returns null because the result is empty, x becomes null
            // without an error.
            int? x = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                // If the scalar is DBNull, the cast throws. That is logged and x stays null.
                x =(int?) cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Lifted addition keeps a null as null, so callers get null, not 1, when the maximum
            // could not be read.
            return x + 1;
        }

        public static DataTable ShowAnbarParts( string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@PCode", PCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowPartsInAnbar(int Code, int GSPartCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@AnbarCode", Code);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowAnbarInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable checkAnbarDari(int AnbarCode, int PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowResidAnbar()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowAnbarByAnbarCode(int AnbarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowResidAnbar(int RCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);
                cmd.Parameters.AddWithValue("@RCode", RCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static bool Delete(int AnbarCode)
        {
            bool temp = true;
            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
            SqlParameter rvp = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            rvp.Direction = ParameterDirection.ReturnValue;
            try
            {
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
            temp = Convert.ToBoolean(rvp.Value);
            return temp;
        }

        public static bool DeleteResidAnbar(int Code)
        {
            bool temp = true;

            SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 41);
            cmd.Parameters.AddWithValue("@RCode", Code);
            SqlParameter rvp = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            rvp.Direction = ParameterDirection.ReturnValue;

            try
            {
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
            temp = Convert.ToBoolean(rvp.Value);
            return temp;
        }

        public static DataTable ShowAnbarsWithPart(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
