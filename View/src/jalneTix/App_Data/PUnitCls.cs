/*
 * Wraps every database call behind the unit list and the gold colour list as static methods that
 * each follow the same sequence: build a command on the shared Connection.con, open it, run it,
 * and close it in a finally block. Unit operations all call the stored procedure sp_PUnit and
 * differ only in the @Type value and the extra parameters they send. Colour operations send inline
 * parameterised SQL against the gold_color table. Failures are passed to Log.LogFile and never
 * rethrown, so writes fail silently and reads return whatever the DataTable held when the error
 * occurred.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
    public static class PUnitCls
    {
        public static void Insert(string Name, int UserCode, bool IsDecimal, bool Isdefault)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 20);
                com.Parameters.AddWithValue("@Name", Name);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@IsDecimal", IsDecimal);
                com.Parameters.AddWithValue("@DefaultField", Isdefault);
                // Every method opens the one static connection itself, so calls must not overlap
                // on it; a second Open on an already open connection throws and is only logged.
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                  // The empty strings fill the other log arguments; only the exception and its
                  // message are recorded.
                  Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                // Close runs even when Open failed, and closing an already closed connection does
                // not throw, so the connection is left closed for the next call.
                Connection.con.Close();
            }
        }
       
        /// <summary>
        /// A null name is stored as an empty string rather than sent as a null parameter.
        /// </summary>
        public static void InsertColor(string Name)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"insert into gold_color (Name) values (@Name) ", Connection.con);
                com.Parameters.AddWithValue("@Name", Name ?? "");
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void Update(int PUnitCode, string Name, int UserCode, bool IsDecimal)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@PUnitCode", PUnitCode);
                com.Parameters.AddWithValue("@Name", Name);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@IsDecimal", IsDecimal);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Renames one colour by key; an unknown ColorCode matches no rows and is not reported.
        /// </summary>
        public static void UpdateColor(int ColorCode, string Name)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"update Gold_Color set Name=@Name where ColorCode=@ColorCode", Connection.con);
                com.Parameters.AddWithValue("@Name", Name ?? "");
                com.Parameters.AddWithValue("@ColorCode", ColorCode);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static DataTable ShowPUnitInGrid_Combo_Part()
        {
            DataTable dt = new DataTable();
            try
            {
                // The left joins keep units whose insert or update user code has no match in
                // [User]; those rows get null UserIns or UserUp. Sorting by DefaultField
                // descending puts rows flagged 1 ahead of rows flagged 0.
                string Query = @" select PUnitCode, PUnit.Name as PUnitName,DefaultField, 
 A.Name as UserIns, B.Name as UserUp 
 from PUnit 
 left join[User] A on A.UserCode = PUnit.UserCodeIns 
 left 
 join[User] B on B.UserCode = PUnit.UserCodeUp  order by DefaultField desc
";
                SqlCommand com = new SqlCommand(Query, Connection.con);
                com.CommandType = CommandType.Text;
                // Because the connection is already open, Fill uses it and leaves it open, which
                // is why the finally block must close it.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            // On failure this is an empty table, or one holding only the rows filled before the
            // error, so callers cannot tell a failure from an empty result.
            return dt;

	    }
        public static DataTable ShowPUnitInGrid_Combo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            return dt;

        }

        public static DataTable ShowColorGrid_Combo(string Search="")
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"select * from gold_Color where Name like '%'+@Name+'%'", Connection.con);
				com.Parameters.AddWithValue("@Name", Search);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            return dt;

        }
        public static DataTable ShowPUnitForSelectetPart(long PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            return dt;

        }
        public static DataTable ShowPUnitByPUnitCode(int PUnitCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 12);
                com.Parameters.AddWithValue("@PUnitCode", PUnitCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            return dt;
        }

        /// <summary>
        /// The result holds only the Name column, with zero rows when the code does not exist, so
        /// callers should check Rows.Count before reading row 0.
        /// </summary>
        public static DataTable ShowColorByColorCode(int ColorCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"select Name from gold_color where ColorCode=@ColorCode", Connection.con);
                com.Parameters.AddWithValue("@ColorCode", ColorCode);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
            return dt;
        }

        public static void DeleteColor(int ColorCode)
        {
            try
            {
                // T-SQL allows DELETE without FROM, so this removes the colour rows whose
                // ColorCode matches.
                SqlCommand com = new SqlCommand(@"delete Gold_color where ColorCode=@ColorCode", Connection.con);
                com.Parameters.AddWithValue("@ColorCode", ColorCode);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void Delete(int PUnitCode)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PUnit", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@PUnitCode", PUnitCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
