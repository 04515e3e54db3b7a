using System;
using System.Data;
using System.Data.SqlClient;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Runs a form's query with its values as parameters, on the shared connection,
    /// logging a failure and giving an empty table as Connection.ExecuteMyQuery does.
    /// </summary>
    static class ParamQuery
    {
        public static DataTable Execute(string query, params SqlParameter[] parameters)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand(query, Connection.con);
            cmd.Parameters.AddRange(parameters);
            try
            {
                Connection.con.Open();
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message + " query : " + query);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
