/*
 * Reads and writes the city, state, country, area and Senf tables in SQL Server, returning query
 * results as DataTables and returning nothing from writes. City operations go through the stored
 * procedure sp_City, which picks its branch from an integer @Type, while the other tables are
 * handled with inline parameterized SQL text. Every method opens the shared Connection.con itself
 * and closes it in a finally block, so each call leaves it closed, and a call made while another
 * still holds it open fails at Open and is only logged. Failures are passed to Log.LogFile and
 * swallowed, so callers see an empty DataTable, or simply no effect, instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
    public static class CityCls
    {
        /// <summary>
        /// Sends all five values to sp_City; what is stored is decided inside the procedure. City
        /// is passed as is, without the ?? "" substitution the text-SQL methods in this class use.
        /// </summary>
        public static void Insert(int CityId, int StateId, string City, int UserId)
        {
            try
            {
                // The procedure is run by name as a stored procedure, and its parameters are
                // matched by name, so the order of the AddWithValue calls below does not matter.
                SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type selects the procedure's branch. This class uses 10, 11 and 12 for calls
                // whose result is filled into a DataTable, and 20, 30 and 40 for calls run with
                // ExecuteNonQuery.
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@StateId", StateId);
                cmd.Parameters.AddWithValue("@Name", City);
                cmd.Parameters.AddWithValue("@User", UserId);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                // The connection is opened only after the command is fully built, so it is held
                // open just for the execution. If it is already open, Open throws, the catch logs
                // that, and the finally block still closes it.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Any exception ends here, including an error raised inside sp_City. It is logged
                // and not rethrown, so the caller cannot tell success from failure.
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so Connection.con is closed whenever the
                // method returns. Close on a connection that is already closed does nothing.
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Adds an area with isSys fixed at 0, so rows created here are never protected by the
        /// IsSys check in DeleteArea. AreaCode is not supplied in the insert.
        /// </summary>
        public static void InsertArea(string Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" insert into area(AreaName, isSys) \n" +
                                                "  values(@Name, 0) \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                // Uses an empty string in place of null. SqlClient treats a parameter whose value
                // is C# null, rather than DBNull.Value, as not supplied, and the command would
                // fail.
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Follows the same pattern as InsertArea for the Senf table, setting only the name column.
        /// </summary>
        public static void InsertSenf(string Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" insert into Senf(SenfName) \n" +
                                                "  values(@Name) \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Rewrites the name and also resets IsSys to 0. After any update, an area that DeleteArea
        /// would have refused becomes deletable. A code with no matching row updates nothing and
        /// raises no error.
        /// </summary>
        public static void UpdateArea(int AreaCode, string Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(   "update area \n"+
                                                " set AreaName = @Name, IsSys = 0 \n"+
                                                "where AreaCode = @AreaCode \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                cmd.Parameters.AddWithValue("@AreaCode", AreaCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Renames one Senf row. The row count from ExecuteNonQuery is discarded, so an unknown
        /// code changes nothing and reports nothing.
        /// </summary>
        public static void UpdateSenf(int SenfCode, string Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("update Senf \n" +
                                                " set SenfName = @Name \n" +
                                                "where SenfCode = @SenfCode \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                cmd.Parameters.AddWithValue("@SenfCode", SenfCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Returns a one-column table (AreaName) with one row when the code exists and no rows
        /// otherwise. A database error also returns an empty table, so the two cases look the same
        /// to the caller.
        /// </summary>
        public static DataTable ShowAreaByAreaCode(int AreaCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(" select AreaName as AreaName \n" +
                                                " from area \n" +
                                                " where AreaCode = @AreaCode \n",Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@AreaCode", AreaCode);
                // Fill opens and closes a closed connection by itself. Because the connection is
                // opened here first, Fill leaves it open, and the finally block is what closes it.
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // dt is created before the try, so a DataTable is returned even after a failure; the
            // result is never null.
            return dt;
        }
        /// <summary>
        /// Despite the name, this filters Senf by SenfCode and returns its single SenfName column.
        /// </summary>
        public static DataTable ShowSenfByAreaCode(int SenfCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(" select SenfName as SenfName \n" +
                                                " from Senf \n" +
                                                " where SenfCode = @SenfCode \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@SenfCode", SenfCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns every area's code and name. The query has no ORDER BY, so row order is whatever
        /// the server returns.
        /// </summary>
        public static DataTable ShowAreaInGrid_Combo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select AreaCode, AreaName from area", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns every Senf code and name, unordered, with the same shape and failure behaviour
        /// as ShowAreaInGrid_Combo.
        /// </summary>
        public static DataTable ShowSenfInGrid_Combo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select SenfCode, SenfName from Senf", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// The check and the delete run in one batch, so the server itself refuses protected rows.
        /// A nonzero count of rows with this code and IsSys set raises an error and returns before
        /// the delete.
        /// </summary>
        public static void DeleteArea(int AreaCode)
        {
            try
            {
                // IsSys = 'true' relies on SQL Server converting the string 'true' to bit 1.
                // Severity 16 makes SqlClient throw a SqlException from ExecuteNonQuery. The
                // return is what stops the batch, because raiserror alone lets execution continue.
                // Example: for an area with IsSys 1, @check is 1 and nothing is removed; with
                // IsSys 0, @check is 0 and the else branch deletes the row.
                SqlCommand cmd = new SqlCommand(" declare @check int \n" +
                                                "select @check = COUNT(*) from area where areacode = @AreaCode and IsSys = 'true' \n"+
                                                "if (@check > 0) \n"+
                                                "begin \n"+
                                                "  raiserror('حذف مجاز نمیباشد', 16, 1) \n"+
                                                "  return \n"+
                                                "  end \n"+
                                                "  else \n"+
                                                "delete from area where areacode = @AreaCode \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@AreaCode", AreaCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Deletes without any system-row or dependency check. A code with no row deletes nothing,
        /// and no error is raised.
        /// </summary>
        public static void DeleteSenf(int SenfCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" delete from Senf where SenfCode = @SenfCode \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@SenfCode", SenfCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// The caller supplies StateId, UserId is recorded in UserCodeIns, and the server stamps
        /// CreationDate with GETDATE().
        /// </summary>
        public static void InsertState(int StateId, int Countryid, string state, int UserId)
        {
            try
            {

                SqlCommand cmd = new SqlCommand(" insert into[state](StateId,State, CountryId, UserCodeIns, CreationDate) \n" +
                                                "  values(@StateId, @StateName, @CountryId, @UserId, GETDATE()) \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@StateId", StateId);
                cmd.Parameters.AddWithValue("@StateName", state ?? "");
                cmd.Parameters.AddWithValue("@CountryId", Countryid);
                cmd.Parameters.AddWithValue("@UserId", UserId);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Refuses in two steps before deleting: first if the country is marked IsSys, then if any
        /// State row still refers to it. Each refusal is a severity-16 raiserror that reaches the
        /// catch as a SqlException.
        /// </summary>
        public static void DeleteCountry(int _CountryCode)
        {
            try
            {
                // Example: a non-system country with three states gives @check 0 at the first
                // test, so execution continues. The second test gives 3, so the second error is
                // raised and the else branch holding the delete is skipped. The second raiserror
                // needs no return, because the if/else already keeps the delete off that path.
                SqlCommand cmd = new SqlCommand(" declare @check int \n" +
                                                "select @check = COUNT(*) from Country where CountryId = @CountryId and IsSys = 'true' \n" +
                                                "if (@check > 0) \n" +
                                                "begin \n" +
                                                "  raiserror('حذف مجاز نمیباشد', 16, 1) \n" +
                                                "  return \n" +
                                                "  end \n" +
                                                "select @check = count(*) from[State] where[State].CountryId = @CountryId \n" +
                                                "if (@check > 0) \n" +
                                                "begin \n" +
                                                "      raiserror('حذف این مورد به دلیل وجود استانی با این نام کشور مجاز نمی باشد', 16, 1) \n" +
                                                "end \n" +
                                                "else \n" +
                                                "begin \n"+
                                                "delete from country where CountryId = @CountryId \n" +
                                                "end \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CountryId", _CountryCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e) {
                // A refusal from either raiserror above lands here as well, so the caller cannot
                // tell a refused deletion from a completed one.
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Applies the same two-step guard as DeleteCountry one level down. A system state is
        /// refused, and so is a state whose StateId any city row still holds.
        /// </summary>
        public static void DeleteState(int _Statecode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" declare @check int \n" +
                                                "select @check = COUNT(*) from State where StateId = @StateId and IsSys = 'true' \n" +
                                                "if (@check > 0) \n" +
                                                "begin \n" +
                                                "  raiserror('حذف مجاز نمیباشد', 16, 1) \n" +
                                                "  return \n" +
                                                "  end \n" +
                                                "select @check = count(*) from city where [city].StateId = @StateId \n" +
                                                "if (@check > 0) \n" +
                                                "begin \n" +
                                                "      raiserror('حذف این مورد به دلیل وجود شهری با این نام استان مجاز نمی باشد', 16, 1) \n" +
                                                "end \n" +
                                                "else \n" +
                                                "begin \n" +
                                                "delete from State where StateId = @StateId \n" +
                                                "end \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@StateId", _Statecode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// The caller supplies CountryId. The inserting user and the server time are recorded, and
        /// UserCodeUp is left for UpdateCountry to set.
        /// </summary>
        public static void InsertCountry(int CountryId, string Name, int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" insert into Country(CountryId,CountryName, UserCodeIns, CreationDate) \n" +
                                                "  values(@CountryId, @Name, @UserCode, GETDATE())", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CountryId", CountryId);
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Joins [User] twice, under aliases A and B, to turn the inserting and updating user codes
        /// into names. The left joins keep countries whose codes are null or match no user; in
        /// those rows UserIns or UserUp is null.
        /// </summary>
        public static DataTable ShowCountryInGrid_Combo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(" select CountryId, CountryName, \n" +
                                                " A.Name as UserIns, B.Name as UserUp \n" +
                                                " from Country \n" +
                                                " left join [User] A on A.UserCode = Country.UserCodeIns \n" +
                                                " left \n" +
                                                " join [User] B on B.UserCode = Country.UserCodeUp ", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns the raw user codes rather than names, unlike ShowCountryInGrid_Combo. The result
        /// has one row for each Country row matching CountryId.
        /// </summary>
        public static DataTable ShowCountry(int _CountryCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select CountryName,CountryId,UserCodeIns,UserCodeUp from Country where CountryId=@CountryId", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CountryId", _CountryCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Sets the name and records UserCode as the last updater. CreationDate and UserCodeIns
        /// keep their inserted values.
        /// </summary>
        public static void UpdateCountry(int _CountryCode, string Name, int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" update Country  \n" +
                                                " set CountryName = @Name, UserCodeUp = @UserCode \n" +
                                                " where CountryId = @CountryId", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Name", Name ?? "");
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                cmd.Parameters.AddWithValue("@CountryId", _CountryCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Sends only the city id and the user to sp_City; no name or state is passed for this
        /// branch.
        /// </summary>
        public static void Delete(int CityId, int UserId)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                cmd.Parameters.AddWithValue("@User", UserId);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Besides the name, country and updater, this also overwrites CreationDate with the
        /// current server time. After an update, that column shows the update time rather than the
        /// insert time.
        /// </summary>
        public static void UpdateState(int stateid, int countryid, string state, int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" update state set CountryId = @CountryId, State = @StateName, UserCodeUp = @UserCode, CreationDate = GETDATE() \n" +
                                                " where stateid = @StateId \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CountryId", countryid);
                cmd.Parameters.AddWithValue("@StateName", state ?? "");
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                cmd.Parameters.AddWithValue("@StateId", stateid);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void Update(int CityId, int StateId, string City, int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                cmd.Parameters.AddWithValue("@Name", City);
                cmd.Parameters.AddWithValue("@StateId", StateId);
                cmd.Parameters.AddWithValue("@User", UserCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static DataTable ShowAllCity()
        {
            // The command is built before the try because its constructor does not touch the
            // database. Only Open and Fill reach the server and can fail here.
            SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Adds StateId to the procedure call and follows the same open, fill and close sequence as
        /// ShowAllCity.
        /// </summary>
        public static DataTable ShowAllCityByState(int StateId)
        {
            SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@StateId", StateId);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// The joins to [User] are left joins, but the join to Country is an inner join. A state
        /// whose CountryId has no Country row is therefore left out, and CountryName comes from
        /// that join. Example: a country with two states yields two rows carrying the same
        /// CountryName.
        /// </summary>
        public static DataTable ShowAllStateByCountry(int Countryid)
        {
            SqlCommand cmd = new SqlCommand(" select stateid, State.CountryId, Countryname, state,[state].CreationDate, A.Name as UserIns, B.Name as UserUp \n" +
                                            " from state \n" +
                                            " left join [User] A on A.UserCode = State.UserCodeIns \n" +
                                            " left \n" +
                                            " join [User] B on B.UserCode = State.UserCodeUp \n" +
                                            " join Country on Country.Countryid = State.Countryid \n" +
                                            "  where Country.CountryId = @CountryId \n", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CountryId", Countryid);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Uses the same column list and joins as ShowAllStateByCountry without the WHERE clause,
        /// so both return tables of the same shape.
        /// </summary>
        public static DataTable ShowAllStates()
        {
            SqlCommand cmd = new SqlCommand(" select stateid, State.CountryId, Countryname, state,[state].CreationDate, A.Name as UserIns, B.Name as UserUp \n" +
                                            " from state \n" +
                                            " left join [User] A on A.UserCode = State.UserCodeIns \n" +
                                            " left \n" +
                                            " join [User] B on B.UserCode = State.UserCodeUp \n" +
                                            " join Country on Country.Countryid = State.Countryid \n", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Unlike the list queries, this does not join Country. It returns the state even when its
        /// country row is missing, and gives countryid but no country name.
        /// </summary>
        public static DataTable ShowStateById(int Stateid)
        {
            SqlCommand cmd = new SqlCommand("select Stateid, countryid,[state],[state].CreationDate, A.Name as UserIns, B.Name as UserUp from[State] \n" +
                                            "left join[User] A on A.UserCode = state.UserCodeIns \n" +
                                            "left join[User] B on B.UserCode = state.UserCodeUp \n" +
                                            "where Stateid = @StateId\n", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@StateId", Stateid);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Sends CityId to sp_City. An unknown id and a failure both produce an empty table.
        /// </summary>
        public static DataTable ShowCityById(int CityId)
        {
            SqlCommand cmd = new SqlCommand("sp_City", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e,"","","","",e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
