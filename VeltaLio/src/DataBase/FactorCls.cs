/*
 * Reads, creates, updates and deletes invoices through numbered @Type modes of sp_FactorAndroid on
 * the shared Connection.con. Each method opens that connection itself and closes it in finally. An
 * existing invoice is addressed by the code sent as @PreFacMaliCode. Invoice lines travel as a
 * DataTable in @FacListTemp, which ADO.NET sends as a table-valued parameter. Exceptions are
 * caught: the table methods then return an empty DataTable and the bool methods return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ConnectionManagement;
using System.Data.Linq;

namespace DataBase
{
    static public class FactorCls
    {
        /// <summary>
        /// Runs mode 40 for the given code and converts the first cell of the result to bool. With
        /// no rows, ExecuteScalar gives null and Convert.ToBoolean(null) gives false. A DBNull cell
        /// throws InvalidCastException, which is caught, so false covers both a false answer and a
        /// failure.
        /// </summary>
        internal static bool DeleteFac(int facMaliCode)
        {
            bool result = false;
            try
            {
                SqlCommand command = new SqlCommand("sp_FactorAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 40);
                command.Parameters.AddWithValue("@PreFacMaliCode", facMaliCode);
                Connection.con.Open();
                result = Convert.ToBoolean(command.ExecuteScalar());
            }
            catch (Exception exp)
            {
                // Returning from inside catch still runs the finally block, so the connection is
                // closed on this path too.
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the mode 11 rows for one invoice code, or an empty table if the call fails.
        /// </summary>
        static public DataTable GetFacList(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_FactorAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 11);
                command.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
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
        /// Invoices for the personnel code, mode 10.
        /// </summary>
        static public DataTable GetFactors(int personnelCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Follows the same pattern as GetFacList, but filters by @PersonnelCode rather
                // than by an invoice code.
                SqlCommand command = new SqlCommand("sp_FactorAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                command.Parameters.AddWithValue("@PersonnelCode", personnelCode);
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

        static public DataTable InsertFac(bool ForooshOrKharid, DataTable dtFacList, string LNameFName,
            string Tel, int CCode, DateTime CreationDate, long Price, string Comment, int UserCode,
            int PersonnelCode, double Lat, double Lng)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_FactorAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 20);
                // The flag only chooses the code sent as @FMTypeCode: true sends 27 and false
                // sends 28.
                if(ForooshOrKharid)
                    command.Parameters.AddWithValue("@FMTypeCode", 27);
                else
                    command.Parameters.AddWithValue("@FMTypeCode", 28);
                command.Parameters.AddWithValue("@LNameFName", LNameFName); 
                command.Parameters.AddWithValue("@CCode", CCode);
                // AddWithValue infers a structured parameter from a DataTable. The columns of
                // dtFacList must therefore match the server's table type for @FacListTemp, or
                // execution throws and an empty table is returned.
                command.Parameters.AddWithValue("@FacListTemp", dtFacList);
                command.Parameters.AddWithValue("@Tel", Tel);
                command.Parameters.AddWithValue("@CreationDate", CreationDate);
                command.Parameters.AddWithValue("@Price", Price);
                command.Parameters.AddWithValue("@Comment", Comment);
                command.Parameters.AddWithValue("@User", UserCode);
                command.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                command.Parameters.AddWithValue("@Lat", Lat);
                command.Parameters.AddWithValue("@Lng", Lng); 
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

        internal static bool UpdateFac(int? facMaliCode, DataTable dtFac, string lNameFName, string tel,
            int cCode, DateTime creationDate, long price, string comment, int userCode, int personnelCode)
        {
            bool result = false;
            try
            {
                SqlCommand command = new SqlCommand("sp_FactorAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 30);
                command.Parameters.AddWithValue("@LNameFName", lNameFName);
                command.Parameters.AddWithValue("@CCode", cCode);
                command.Parameters.AddWithValue("@FacListTemp", dtFac);
                command.Parameters.AddWithValue("@Tel", tel);
                command.Parameters.AddWithValue("@CreationDate", creationDate);
                command.Parameters.AddWithValue("@Price", price);
                command.Parameters.AddWithValue("@Comment", comment);
                command.Parameters.AddWithValue("@User", userCode);
                command.Parameters.AddWithValue("@PersonnelCode", personnelCode);
                // facMaliCode is an int?, and a null one boxes to null. @PreFacMaliCode is then
                // sent without a value, so the procedure's default for it applies.
                command.Parameters.AddWithValue("@PreFacMaliCode", facMaliCode);
                Connection.con.Open();
                result = Convert.ToBoolean(command.ExecuteScalar());
            }
            catch (Exception exp)
            {
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            return result;
        }
    }
}
