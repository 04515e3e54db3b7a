/*
 * Builds SQL Server connection strings once from a settings file and exposes shared connections
 * plus helpers that run queries against them. The static constructor reads Setting.xml, falls back
 * to the application settings when that file is missing, incomplete or fails to load, and then
 * creates three connections that share one server but use different databases. ExecuteMyQuery,
 * ExecuteMyQueryMaster and ExecuteScalerMyQuery each open the connection they are given, or a
 * shared default, and close it in a finally block. CommandAsSql and ParameterValueForSQL turn an
 * SqlCommand into a script that can be read or re-run by hand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Controller;
using jalneTix.Properties;

namespace jalneTix.App_Data
{
    public static class Connection
    {
        /// <summary>
        /// Set when the type is initialised, which happens just before the first use of any member
        /// of this class.
        /// </summary>
        public static DateTime First = DateTime.Now;
        /// <summary>
        /// These stay empty strings when the settings lack a server path or database name.
        /// </summary>
        public static string ConName = "", ConNameMaster = "", ConNameImage = "";
        public static string DbNameSaleMali = "";
        public static int maxDemo;

        public static int minDemo;
        /// <summary>
        /// These three stay null if the constructor found no usable path or name, so the query
        /// helpers cannot run in that case.
        /// </summary>
        public static SqlConnection con;
        public static SqlConnection conMaster;
        public static SqlConnection conImage;
        public static bool IsServer = false;

        static Connection()
        {
            var res = new ResultStateclass();
            var ser = new SerializerRepository(Utility.GetExecutingAssemblyPath() + @"\" + "Setting.xml");
            var st = (XmlSetting)ser.DeserializeXmlFile(res, typeof(XmlSetting));


            // Falls back when the file cannot be read or either key value is blank, and writes the
            // fallback values back to Setting.xml so the file exists next time.
            if (st == null || string.IsNullOrEmpty(st.DbPath) || string.IsNullOrEmpty(st.DbName) ||
                res.ResultState != Enums.ResultState.Successful)
            {
                var sts = Settings.Default;
                st = new XmlSetting()
                {
                    DbPath = sts.DBPath,
                    DbName = sts.DbName
                };
                ser.SerializeXmlFile(res, st);
            }

            // The fallback can still be blank, so this check is needed; when it fails, a message
            // is logged and the connections are left null.
            if (string.IsNullOrEmpty(st.DbPath) || string.IsNullOrEmpty(st.DbName))
            {
                Log.LogFile(null, "Connection()", "", "Connection", "jalneTix.App_Data", "نام بانک اطلاعاتی یا مسیر اتصال به بانک اطلاعاتی در فایل تنظیمات وارد نشده!");
            }
            else
            {
                // The three strings differ only in the database, so every connection targets the
                // same server instance.
                ConName = "Server=" + st.DbPath + ";Database=" + st.DbName + ";User Id=DB_USER;Password=DB_PASSWORD;";
                ConNameMaster = "Server=" + st.DbPath + ";Database=Master;User Id=DB_USER;Password=DB_PASSWORD;";
                ConNameImage = "Server=" + st.DbPath + ";Database=ImageAria;User Id=DB_USER;Password=DB_PASSWORD;";
                minDemo = st.Min;
                maxDemo = st.Max;
                con = new SqlConnection(ConName);
                conMaster = new SqlConnection(ConNameMaster);
                conImage = new SqlConnection(ConNameImage);
            }

            // Copies the chosen values into the in-memory settings so that later readers see the
            // same server and database as this class.
            Settings.Default.DbName = st.DbName;
            Settings.Default.DBPath = st.DbPath;
            // Only the segment before the first backslash is checked: ".\SQLEXPRESS" gives "." and
            // so true, while "srv\SQLEXPRESS" gives "srv" and so false.
            IsServer = !string.IsNullOrEmpty(st.DbPath) && st.DbPath.Split('\\')[0] == ".";
        }

        /// <summary>
        /// Renders a parameter as a T-SQL literal for CommandAsSql.
        /// </summary>
        public static string ParameterValueForSQL(this SqlParameter sp)
        {
            string retval = "";

            switch (sp.SqlDbType)
            {
                case SqlDbType.VarChar:
                case SqlDbType.Text:
                case SqlDbType.NVarChar:
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.DateTime:
                case SqlDbType.Xml:
                case SqlDbType.Date:
                case SqlDbType.Time:
                case SqlDbType.DateTime2:
                case SqlDbType.DateTimeOffset:
                    // Single quotes are doubled so that the text stays one literal: it's becomes
                    // 'it''s'. A null value leaves the result as an empty string.
                    if (sp.Value != null) retval = "'" + sp.Value.ToString().Replace("'", "''") + "'";
                    break;
                case SqlDbType.Bit:
                    // A bit becomes 1 or 0, and any value that cannot be read as a boolean becomes
                    // 0.
                    retval = sp.Value.ToBooleanOrDefault(false) ? "1" : "0";
                    break;
                default:
                    // Numbers and other types are written without surrounding quotes.
                    retval = sp.Value.ToString().Replace("'", "''");
                    break;
            }

            return retval;
        }

        /// <summary>
        /// The words on the left are compared after ToLower, so "YES" and "Yes" both give true.
        /// </summary>
        public static bool ToBooleanOrDefault(this object o, bool Default)
        {
            bool retVal = Default;
            try
            {
                if (o != null)
                {
                    switch (o.ToString().ToLower())
                    {
                        case "yes":
                        case "true":
                        case "ok":
                        case "y": retVal = true; break;
                        case "no":
                        case "false":
                        case "n": retVal = false; break;
                        // bool.Parse accepts only true or false text. Anything else, such as "1",
                        // throws, the catch ignores it, and the caller gets Default.
                        default: retVal = bool.Parse(o.ToString()); break;
                    }
                }
            }
            catch { }
            return retVal;
        }

        /// <summary>
        /// Returns the result set as a table. With IsLoged true, a failure is only logged and the
        /// caller gets whatever rows were filled before it, often none. With IsLoged false, the
        /// exception is rethrown.
        /// </summary>
        public static DataTable ExecuteMyQuery(string query, SqlConnection Con = null, bool IsLoged = true, [CallerMemberName] string callerName = "")
        {
            // A blank or whitespace-only query returns an empty table without touching any
            // connection.
            if (query.Trim() == "")
            {
                DataTable dtsql = new DataTable();
                return dtsql;
            }
            // بررسي خالي نبودن کوئري ارسالي
            DataTable dt = new DataTable();
            // With no connection given, the shared one is used. Open throws if that connection is
            // already open, so it must be closed on entry.
            if (Con == null)
                Con = con;
            // دريافت کانکشن پيش فرض جهت اجراي کوئري
            SqlCommand cmd = new SqlCommand(query, Con);
            try
            {
                cmd.CommandType = CommandType.Text;
                // تنظيم نوع اجراي کوئري
                Con.Open();
                // باز کردن کانکشن جاري
                SqlDataAdapter dbAdapter = new SqlDataAdapter(cmd);
                // تنظيم آداپتور جهت اجراي کوئري
                dbAdapter.Fill(dt); // اجراي کوئري و پر کردن جدول در صورت وجود جواب
            }
            catch (Exception es)
            {
                if (IsLoged)
                    Log.LogFile(es, "", "", "", "", es.Message + "callerName : " + callerName);
                else
                    throw es;
            }

            finally
            {
                // Closing in finally returns the shared connection to the closed state that the
                // next call's Open needs, even after an error.
                Con.Close(); // بسته شدن کانکشن جاري
            }
            return dt; // ارسال جدول بدست آمده از جواب سرور به عنوان پاسخ متود
        }

        /// <summary>
        /// Same flow as ExecuteMyQuery, except the default connection targets the Master database.
        /// </summary>
        public static DataTable ExecuteMyQueryMaster(string query, SqlConnection Con = null, bool IsLoged = true, [CallerMemberName] string callerName = "")
        {
            if (query.Trim() == "")
            {
                DataTable dtsql = new DataTable();
                return dtsql;
            }
            // بررسي خالي نبودن کوئري ارسالي
            DataTable dt = new DataTable();
            if (Con == null)
                Con = conMaster;
            // دريافت کانکشن پيش فرض جهت اجراي کوئري
            SqlCommand cmd = new SqlCommand(query, Con);
            try
            {
                cmd.CommandType = CommandType.Text;
                // تنظيم نوع اجراي کوئري
                Con.Open();
                // باز کردن کانکشن جاري
                SqlDataAdapter dbAdapter = new SqlDataAdapter(cmd);
                // تنظيم آداپتور جهت اجراي کوئري
                dbAdapter.Fill(dt); // اجراي کوئري و پر کردن جدول در صورت وجود جواب
            }
            catch (Exception es)
            {
                if (IsLoged)
                    Log.LogFile(es, "", "", "", "", es.Message + "callerName : " + callerName);
                else
                    throw es;
            }

            finally
            {
                Con.Close(); // بسته شدن کانکشن جاري
            }
            return dt; // ارسال جدول بدست آمده از جواب سرور به عنوان پاسخ متود
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there is no row or the query
        /// fails. Failures are always logged, never thrown, and there is no blank-query check.
        /// </summary>
        public static object ExecuteScalerMyQuery(string query, SqlConnection Con = null, [CallerMemberName] string callerName = "")
        {
            if (Con == null)
                Con = con;
            SqlCommand cmd = new SqlCommand(query, Con);
            // تنظيم کوئري و کانکشن پيش فرض جهت اجراي آن در شي ستور از کلاس خودکار دستور جاري
            object Result = null;
            try
            {
                cmd.CommandType = CommandType.Text;
                // تنظيم روش اجراي کوئري
                Con.Open();
                // باز کردن کانکشن جاري
                Result = cmd.ExecuteScalar();
                // اجراي کوئري و دريافت نتيجه در غالب شي 
            }

            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message + "callerName : " + callerName);
            }
            finally
            {
                Con.Close();
            }
            // بستن کانکشن جاري            
            return Result; // ارسال پاسخ متود
        }

        /// <summary>
        /// Prefixes a use statement for the connection's database.
        /// </summary>
        public static string CommandAsSql(this SqlCommand sc)
        {
            StringBuilder sql = new StringBuilder();
            bool firstParam = true;

            sql.AppendLine("use " + sc.Connection.Database + ";");

            // Stored procedures get a full script. Text commands are copied as they are. Any other
            // command type produces only the use line.
            switch (sc.CommandType)
            {
                case CommandType.StoredProcedure:
                    sql.AppendLine("declare @return_value int;");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        // Output and input-output parameters need declared variables before the
                        // exec: output ones start at null, and input-output ones start at their
                        // current value.
                        if (sp.Direction == ParameterDirection.Output || sp.Direction == ParameterDirection.InputOutput)
                        {
                            sql.Append("declare " + sp.ParameterName + "\t" + sp.SqlDbType.ToString() + "\t= ");
                            sql.AppendLine((sp.Direction == ParameterDirection.Output ? "null" : sp.ParameterValueForSQL()) + ";");
                        }
                    }

                    sql.AppendLine("exec [" + sc.CommandText + "]");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction != ParameterDirection.ReturnValue)
                        {
                            // The first emitted parameter gets only a tab and later ones get a
                            // leading comma. For input @id=5 and output @n the lines read "@id =
                            // 5" and ", @n = @n output".
                            sql.Append(firstParam ? "\t" : "\t, ");
                            if (firstParam)
                                firstParam = false;

                            if (sp.Direction == ParameterDirection.Input)
                                sql.AppendLine(sp.ParameterName + " = " + sp.ParameterValueForSQL());
                            else
                                sql.AppendLine(sp.ParameterName + " = " + sp.ParameterName + " output");
                        }
                    }
                    sql.AppendLine(";");

                    sql.AppendLine("select 'Return Value' = convert(varchar, @return_value);");

                    // Each output or input-output variable is selected after the call so that its
                    // value can be seen.
                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction == ParameterDirection.Output || sp.Direction == ParameterDirection.InputOutput)
                        {
                            sql.AppendLine("select '" + sp.ParameterName + "' = convert(varchar, " + sp.ParameterName + ");");
                        }
                    }
                    break;
                case CommandType.Text:
                    sql.AppendLine(sc.CommandText);
                    break;
            }

            return sql.ToString();
        }
    }
}
