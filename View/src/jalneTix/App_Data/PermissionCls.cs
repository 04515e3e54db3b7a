/*
 * Reads and writes user permissions through the stored procedure sp_Permission on the shared
 * static Connection.con, and lists the PermissionType enum as name-to-value dictionaries. Each
 * database method builds a command, sets @Type to pick the operation (10, 11, 12 and 13 read; 20
 * and 21 insert; 30 updates; 40 deletes), opens the connection and closes it in finally. The
 * connection must be closed when a method starts, because SqlConnection.Open throws on a
 * connection that is already open. The read methods and the table insert log a failure and return
 * normally, while the single insert, Delete and Update log it and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Controller;
using static Controller.Enums;

namespace jalneTix.App_Data
{
    public class PermissionCls
    {
        public static Action SetPermissionAsyn = null;

        public delegate void SetPermissiondelegate();

        // متد برای نمایش در حالت گرید
        public static DataTable ShowInGrid()
        {
            // @Type 10 selects the grid listing. If the call fails, the exception is only logged
            // and the empty or partly filled table is still returned, so callers cannot tell a
            // failure from an empty result.
            var dt = new DataTable();
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                Connection.con.Open();
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    {
                        sqlCommand.Parameters.AddWithValue("@Type", 10);

                        var da = new SqlDataAdapter(sqlCommand);
                        // Fill runs on the connection already opened above and leaves it open, so
                        // the finally block is what closes it.
                        da.Fill(dt);
                    }
                }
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

        //متد برای نمایش در حالت کمبو باکس
        public static DataTable ShowInCombo()
        {
            var dt = new DataTable();
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                Connection.con.Open();
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    {
                        // Same flow as ShowInGrid, but @Type 11 asks the procedure for the combo
                        // box listing.
                        sqlCommand.Parameters.AddWithValue("@Type", 11);

                        var da = new SqlDataAdapter(sqlCommand);
                        da.Fill(dt);
                    }
                }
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

        // لیست نام تمامی مجوزها به زبان فارسی
        public static Dictionary<string,int> GetAllPermissionTypePerianName()
        {
            // Stays empty if anything below throws, because the assignment from ToDictionary never
            // happens and the catch only logs.
            var Result = new Dictionary<string, int>(StringComparer.Ordinal);

            try
            {
                var T = typeof(PermissionType);
                // Keeps only members that the enum type declares itself. This drops members
                // inherited from Enum and leaves the declared fields.
                var members = T.GetMembers().Where(p => p.DeclaringType.FullName == T.FullName).ToList();
                // Drops the first declared member, which the code does not treat as a named value.
                // The remaining members are paired by position with Enum.GetValues, so the two
                // sequences must line up.
                members.RemoveAt(0);

                var enumValues = Enum.GetValues(typeof(PermissionType));
                var names = enumValues.OfType<PermissionType>().Select(p => p.ToString()).ToList();

                var Index = 0;
                // Index advances once per member while OrderBy reads the source in member order,
                // before sorting. The second remaining member therefore gets enumValues[1]. Value
                // reads the named argument Description of the member's first attribute. A member
                // without it yields a null Value and a NullReferenceException. Two equal
                // descriptions make ToDictionary throw. Either way the exception is logged and an
                // empty dictionary is returned.
                Result = members.Select(p => new
                {
                    Value = p.GetCustomAttributesData().ElementAt(0).NamedArguments.FirstOrDefault(k => k.MemberInfo.Name == "Description").TypedValue.Value.ToString(),
                    Id = (int)(PermissionType)enumValues.GetValue(Index++)
                }).OrderBy(p => p.Value).ToDictionary(p => p.Value, p => p.Id);

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }

            return Result;
        }

        // لیست نام تمامی مجوزها به زبان انگلیسی
        public static Dictionary<string, int> GetAllPermissionTypeEnglishName()
        {
            var Result = new Dictionary<string, int>(StringComparer.Ordinal);

            try
            {
                // Enum.GetValues returns each value once per declared name. Two names sharing one
                // value would give the same ToString key twice, and Add would throw. The entries
                // added before that point are then returned after logging.
                var Enums = (PermissionType[])Enum.GetValues(typeof (PermissionType));
                foreach (var enu in Enums)
                {
                    // NoPermission is left out, so every other value maps from its English
                    // identifier to its integer code.
                    if (enu != PermissionType.NoPermission)
                        Result.Add(enu.ToString(), (int)enu);
                }
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }

            return Result;
        }

        // متد برای نمایش با توجه به کد
        public static DataTable SelectPermission(int Code)
        {
            var dt= new DataTable();
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                Connection.con.Open();
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    {
                        // @Type 12 returns the permission whose code is passed in @PermissionCode.
                        // Failures are logged, and the table is returned as it stands.
                        sqlCommand.Parameters.AddWithValue("@Type", 12);
                        sqlCommand.Parameters.AddWithValue("@PermissionCode", Code);

                        var da = new SqlDataAdapter(sqlCommand);
                        da.Fill(dt);
                    }
                }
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

        // متد برای نمایش دسترسی های مربوط به هر کاربر
        public static DataTable SelectByUser(int Code)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                Connection.con.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type 13 returns the permissions of the user given in @UserCode, with the same
                // log-and-return handling as the other reads.
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@UserCode", Code);

                var da = new SqlDataAdapter(cmd);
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

        // متد برای درج کردن مجوزهای کاربرست
        public static void Insert(int UserCode, int PermissionTypeCode, bool Del, bool Ins, bool Up)
        {
           // @Type 20 inserts one permission row for UserCode and PermissionTypeCode. The three
           // bools pass the delete, insert and update flags for that row.
           var SqlCommand= new SqlCommand("sp_Permission", Connection.con);
            try
            {
                SqlCommand.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                SqlCommand.Parameters.AddWithValue("@Type", 20);
                SqlCommand.Parameters.AddWithValue("@Del", Del);
                SqlCommand.Parameters.AddWithValue("@Ins", Ins);
                SqlCommand.Parameters.AddWithValue("@Up", Up);
                SqlCommand.Parameters.AddWithValue("@PermissionTypeCode", PermissionTypeCode);
                SqlCommand.Parameters.AddWithValue("@UserCode", UserCode);
                // A failed insert is logged and then passed on to the caller.
                SqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        // متد برای درج با توجه به جدول دریافتی
        public static void Insert(DataTable dt)
        {
            // @Type 21 inserts many rows at once. Unlike the single-row Insert, a failure here is
            // logged and not rethrown, so the caller is not told about it.
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                sqlCommand.Parameters.AddWithValue("@Type", 21);
                // AddWithValue with a DataTable creates a table-valued (Structured) parameter. The
                // table's columns must therefore match the table type that the procedure declares
                // for @dtTableType.
                sqlCommand.Parameters.AddWithValue("@dtTableType", dt);
                sqlCommand.ExecuteNonQuery();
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

        // متد برای حذف کردن
        public static void Delete(int PermissionCode)
        {
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                // @Type 40 deletes the permission identified by PermissionCode. Errors are logged
                // and rethrown, and the connection is still closed in finally.
                sqlCommand.Parameters.AddWithValue("@Type", 40);
                sqlCommand.Parameters.AddWithValue("@PermissionCode", PermissionCode);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        // متد برای بروزرسانی کردن
        public static void Update(int UserCode, DataTable dt)
        {
            var sqlCommand = new SqlCommand("sp_Permission", Connection.con);
            try
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                // @Type 30 updates a user's permissions from the rows in dt, using the same
                // table-valued parameter as the bulk Insert together with @UserCode. A failure is
                // logged and rethrown.
                sqlCommand.Parameters.AddWithValue("@Type", 30);
                sqlCommand.Parameters.AddWithValue("@dtTableType", dt);
                sqlCommand.Parameters.AddWithValue("@UserCode", UserCode);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
