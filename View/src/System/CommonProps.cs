/*
 * Hands out SqlConnection objects from a shared list of ConnectionModel entries and takes them
 * back. CreateConnection must fill the list first. Each connection taken through
 * GetActiveConnection or GetConnection goes back through ReleaseConnection, which frees both the
 * entry and a semaphore slot. A one-slot semaphore guards every search and flag change on the
 * list, and a five-slot semaphore limits how many connections are out at once.
 */
using jalneTix.App_Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace System
{
    public static class CommonProps
    {
        static int lastFactorMemory = -1;
        public static int LastFactorMemory
        {
            get
            {
                return lastFactorMemory;
            }
            set
            {
                lastFactorMemory = value;
            }
        }
        static int _MaxCon = 5;
        /// <summary>
        /// Counts connections handed out. A sixth concurrent caller blocks in WaitOne until
        /// ReleaseConnection frees a slot.
        /// </summary>
        static Semaphore _TarazooFactor = new Semaphore(_MaxCon, _MaxCon);
        static Semaphore _GetConnection = new Semaphore(1, 1);
        public static void CreateConnection()
        {
            // Returns early once the list holds _MaxCon models, so repeated calls add no more.
            if (ConnetionModels.Count == _MaxCon)
                return;
            for (var i = 0; i < _MaxCon; i++)
            {
                ConnetionModels.Add(new ConnectionModel());
            }
        }
        static List<ConnectionModel> ConnetionModels = new List<ConnectionModel>();

        public static SqlConnection GetActiveConnection()
        {
            _GetConnection.WaitOne();
            // The flag is set while _GetConnection is held, so two threads cannot claim the same
            // model.
            var con = ConnetionModels.FirstOrDefault(p => p.IsOpen == false);
            if (con != null)
            {
                con.IsOpen = true;
                _GetConnection.Release();
                _TarazooFactor.WaitOne();
                return con.con;
            }
            else
            {
                _GetConnection.Release();
                _TarazooFactor.WaitOne();
                // No free model was found, so after taking a slot this polls every millisecond,
                // taking the lock each time, until a model is marked free.
                while (true)
                {
                    _GetConnection.WaitOne();
                    con = ConnetionModels.FirstOrDefault(p => p.IsOpen == false);
                    if (con != null)
                    {
                        con.IsOpen = true;
                        _GetConnection.Release();
                        return con.con;
                    }
                    _GetConnection.Release();
                    Thread.Sleep(1);
                }
            }
        }
        public static void ReleaseConnection(SqlConnection con)
        {
            try
            {
                con.Close();
                var _ConnectionModel = ConnetionModels.FirstOrDefault(p => p.con == con);
                // Marks the model free before releasing a slot so that a waiting caller can find
                // it. Any exception in this block is swallowed.
                _ConnectionModel.IsOpen = false;
                _TarazooFactor.Release();
            }
            catch { }
        }
        /// <summary>
        /// Takes a free connection as GetActiveConnection does; give it back with ReleaseConnection.
        /// </summary>
        public static SqlConnection GetConnection()
        {
            return GetActiveConnection();
        }
    }
    public class ConnectionModel
    {
        public SqlConnection con;
        public ConnectionModel()
        {
            con = new SqlConnection(Connection.ConName);
            IsOpen = false;
        }
        public bool IsOpen { get; set; }
    }
}
