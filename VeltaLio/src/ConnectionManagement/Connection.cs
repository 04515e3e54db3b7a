/*
 * Holds one shared SqlConnection for the process, created on first use from a connection string.
 * The static constructor runs before either property is used and may replace the built-in string
 * with server, catalog and user read from Settings.txt in the working folder.
 */
namespace ConnectionManagement
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;

    public static class Connection
    {
        private static SqlConnection _con;
        private static string _ConName = "Data Source=203.0.113.10;Initial Catalog=SalesData;User ID=<db-user>;Password=<db-password>";

        static Connection()
        {
            if (File.Exists("Settings.txt"))
            {
                List<string> list = File.ReadAllLines("Settings.txt").ToList<string>();
                // Settings.txt is used only when it has exactly six lines. Each value is the line
                // after its bracketed tag, and a missing tag gives index -1, so the first line is
                // read.
                if (list.Count == 6)
                {
                    int index = list.IndexOf("[DataSource]");
                    string dataSource = list[index + 1];
                    index = list.IndexOf("[InitialCatalog]");
                    string initialCatalog = list[index + 1];
                    index = list.IndexOf("[UserID]");
                    string userId = list[index + 1];
                    _ConName = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password=<db-password>", dataSource, initialCatalog, userId);
                }
            }
        }

        public static SqlConnection con
        {
            get
            {
                // Created once from ConName, so setting ConName afterwards does not change an
                // existing connection.
                if (_con == null)
                {
                    _con = new SqlConnection(ConName);
                }
                return _con;
            }
        }

        public static string ConName
        {
            get => 
                _ConName;
            set
            {
                _ConName = value;
            }
        }
    }
}
