/*
 * Runs database backup, restore and reset operations against SQL Server. BackUp and BackUpRapid
 * open a fresh connection from Connection.ConName. Restore opens its own connection to the master
 * catalog on the server named in settings. RestoreDefault and DeleteAll reuse the shared
 * Connection.con, opening and closing it around a single stored-procedure call. Failures surface
 * as a message box, a false return or a log entry, depending on the method.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using jalneTix.Properties;

namespace jalneTix.App_Data
{
    public class BackUp_RestoreCls
    {
        /// <summary>
        /// Reports failure only through a message box, so callers cannot tell from the method
        /// whether the backup succeeded.
        /// </summary>
        public static void BackUp(string Path)
        {
            var Connection = new SqlConnection(App_Data.Connection.ConName);
            try
            {
                // BACKUP cannot take the database name as a parameter, so the name is spliced into
                // the text inside brackets with each ']' doubled; a name of a]b becomes [a]]b].
                // The path stays a parameter.
                string sqlstr = "BACKUP DATABASE [" + Settings.Default.DbName.Replace("]", "]]") + "] TO disk=@path	"; //backup db as a file at the specified path  
                SqlCommand wcmd = new SqlCommand(sqlstr, Connection);
                wcmd.CommandType = System.Data.CommandType.Text;
                wcmd.Parameters.AddWithValue("@Path", Path);
                Connection.Open();
                wcmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                global::View.MyMessageBox.Show(ex.Message, "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
            }
            finally
            {
                // Close does not throw on a connection that never opened, so this finally also
                // covers a failed Open.
                Connection.Close();
            }
        }
        /// <summary>
        /// Same goal as BackUp but delegated to sp_Backup, which receives the database name as a
        /// parameter. Returns true only when the procedure ran without an exception and discards
        /// the error otherwise.
        /// </summary>
        public static bool BackUpRapid(string Path)
        {
            var Connection = new SqlConnection(App_Data.Connection.ConName);
            try
            {
                SqlCommand wcmd = new SqlCommand("sp_Backup", Connection);
                wcmd.CommandType = CommandType.StoredProcedure;
                wcmd.Parameters.AddWithValue("@Path", Path);
                wcmd.Parameters.AddWithValue("@dbName", Settings.Default.DbName);
                Connection.Open();
                wcmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                Connection.Close();
            }
        }

        public static bool Restore(string Path)
        {
            // Connects to master rather than the application database, so this session does not
            // itself hold the database being restored open.
            SqlConnection Connection = new SqlConnection("Server=" + Settings.Default.DBPath + ";Initial Catalog=master;User Id=SQL_USER_PLACEHOLDER;Password=SQL_PASSWORD_PLACEHOLDER;");
            try
            {
                SqlCommand wcmd = new SqlCommand("sp_Restore", Connection);
                wcmd.CommandType = CommandType.StoredProcedure;
                wcmd.Parameters.AddWithValue("@Path", Path);

                Connection.Open();
                wcmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                Connection.Close();
            }
        }

        public static void RestoreDefault()
        {
            try
            {
                // Uses the shared Connection.con, which must be closed on entry; if it is already
                // open, Open throws and the error is only logged. Type 1 selects the action in
                // sp_Delete_Refresh, while DeleteAll sends 2.
                SqlCommand cmd = new SqlCommand("sp_Delete_Refresh", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 1);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                Controller.Log.LogFile(ex, "RestoreDefault", "RestoreDefault", "BackUp_RestoreCls", "App_Data", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void DeleteAll()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Delete_Refresh", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 2);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                Controller.Log.LogFile(ex, "DeleteAll", "DeleteAll", "BackUp_RestoreCls", "App_Data", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
