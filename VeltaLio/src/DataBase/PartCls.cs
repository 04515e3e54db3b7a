/*
 * Reads and writes part data through sp_PartAndroid, sp_PartFast and sp_Part, selecting an
 * operation with a numbered @Type. Each method opens the shared Connection.con itself and closes
 * it in finally. The Get methods return a DataTable that stays empty when a call fails, and
 * DeletePartVisitor returns nothing. Update, Update100 and Insert send a Part's PCode and
 * SellPrice and return an integer read back from the procedure, or 0 if none arrived.
 * GetProductUpdates reads rows and then deletes pending rows, much as
 * CustomerCls.GetCustomerUpdates does.
 */
using System;
using System.Linq;
using ConnectionManagement;
using System.Data;
using System.Data.SqlClient;
using VeltaLio.Model;

namespace DataBase
{
    static public class PartCls
    {
        /// <summary>
        /// Runs mode 41 for a PCode and a personnel code. Exceptions are caught, so the caller gets
        /// neither a result nor any sign of failure.
        /// </summary>
        static public void DeletePartVisitor(int PCode, int PersonnelCode)
        {
            SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 41);
            command.Parameters.AddWithValue("@PCode", PCode);
            command.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
        }

        static public DataTable GetAllGParts(int Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 14);
                command.Parameters.AddWithValue("@PersonnelCode", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Runs mode 15; otherwise it is identical to GetAllGParts.
        /// </summary>
        static public DataTable GetAllGSParts(int Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 15);
                command.Parameters.AddWithValue("@PersonnelCode", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        static public DataTable GetAllParts(int Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                command.Parameters.AddWithValue("@PersonnelCode", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Runs mode 13 without any filter parameter.
        /// </summary>
        static public DataTable GetAllPunits()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Calls sp_PartFast instead of sp_PartAndroid, in mode 10 with no further parameters.
        /// </summary>
        static public DataTable GetPartFastGroups()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartFast", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Runs sp_PartFast mode 14. The number matches a sp_PartAndroid mode, but here it selects
        /// a branch of a different procedure.
        /// </summary>
        static public DataTable GetPartFastItems()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartFast", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 14);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        static public DataTable GetPbarCodes()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 14);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        static public DataTable GetProductUpdates(string Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_PartAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 12);
                command.Parameters.AddWithValue("@PersonnelCode", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
                string query = "delete from partupdated where personnelcode = @PersonnelCode and iscustomer = 0";
                // CommandType keeps its default of Text, which the plain DELETE statement needs.
                SqlCommand deleteCommand = new SqlCommand() { Connection = Connection.con, CommandText = query };
                deleteCommand.Parameters.AddWithValue("@PersonnelCode", Code);
                // Skipped if Fill threw, so rows are deleted only after the read has succeeded.
                deleteCommand.ExecuteNonQuery();
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sends the part's code and sell price to sp_Part mode 30 and returns its return value.
        /// </summary>
        static public int Update(Part p)
        {
            SqlCommand command = new SqlCommand("sp_Part", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 30);
            command.Parameters.AddWithValue("@PCode", p.PCode);
            command.Parameters.AddWithValue("@SellPrice", p.SellPrice);
            // ReturnValue direction makes this parameter hold the procedure's RETURN value; the
            // name itself is not sent to the server as a parameter name.
            SqlParameter returnParameter1 = command.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter1.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            // Convert.ToInt16 returns 0 when Value is still null after a failed call. A return
            // value outside -32768..32767 throws OverflowException here, outside the try.
            return System.Convert.ToInt16(returnParameter1.Value);
        }


        static public int Update100(Part p)
        {
            SqlCommand command = new SqlCommand("sp_Part", Connection.con);
            command.Parameters.AddWithValue("@Type", 4242);
            command.Parameters.AddWithValue("@PCode", p.PCode);
            command.Parameters.AddWithValue("@SellPrice", p.SellPrice);
            SqlParameter returnParameter1 = command.Parameters.Add("@result1", SqlDbType.Int);
            // CommandType may be set after the parameters are added; it only has to be in place
            // before ExecuteNonQuery.
            command.CommandType = CommandType.StoredProcedure;
            returnParameter1.Direction = ParameterDirection.Output;
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            // As in Update, a failed call leaves Value null, and the method returns 0.
            return System.Convert.ToInt16(returnParameter1.Value);
        }



        /// <summary>
        /// Sends the part's code and sell price to sp_Part mode 20 and returns its return value.
        /// </summary>
        static public int Insert(Part p)
        {
            // Differs from Update only in sending mode 20.
            SqlCommand command = new SqlCommand("sp_Part", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 20);
            command.Parameters.AddWithValue("@PCode", p.PCode);
            command.Parameters.AddWithValue("@SellPrice", p.SellPrice);
            SqlParameter returnParameter1 = command.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter1.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exp) { }
            finally
            {
                Connection.con.Close();
            }
            // Returns 0 when execution failed, and the same Int16 range applies as in Update.
            return System.Convert.ToInt16(returnParameter1.Value);
        }
    }
}
