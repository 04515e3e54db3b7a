/*
 * Inserts two kinds of records through sp_MaliAndroid. The two methods send identical parameter
 * lists and differ only in @Type (21 or 20) and @FMTypeCode (8 or 7). Three amounts come in as
 * separate longs (Naghd, Cheque, Cart), and two detail DataTables are sent as table-valued
 * parameters. @Takhfif, @DarsadTakhfif and @SabetTakhfif are fixed at 0. The shared Connection.con
 * is opened inside the try and closed in finally, and a failure yields an empty DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ConnectionManagement;
using System.Data.Linq;

namespace DataBase
{
    static public class MaliCls
    {
        static public DataTable InsertDaryaft(DateTime Creationdate, int? CCode, long Price, string Comment,
            long Naghd, int CashCodeNaghd, long Cheque, long Cart, DataTable chandDt, DataTable dtCheque, 
            int UserCode, string LNameFName)
        {
            DataTable dt = new DataTable();
            // The command is built outside the try. An exception thrown while creating the command
            // or adding parameters therefore reaches the caller instead of being caught.
            SqlCommand command = new SqlCommand("sp_MaliAndroid", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 21);
            // @FacMaliCodeManual is sent as 1 on every call, whatever the caller passes.
            command.Parameters.AddWithValue("@FacMaliCodeManual", 1);
            command.Parameters.AddWithValue("@FMTypeCode", 8);
            command.Parameters.AddWithValue("@CCode", CCode);
            command.Parameters.AddWithValue("@CreationDate", Creationdate);
            command.Parameters.AddWithValue("@Price", Price);
            command.Parameters.AddWithValue("@Comment", Comment);
            command.Parameters.AddWithValue("@Naghd", Naghd);
            command.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            command.Parameters.AddWithValue("@Cheque", Cheque);
            command.Parameters.AddWithValue("@Cart", Cart);
            command.Parameters.AddWithValue("@Takhfif", 0);
            command.Parameters.AddWithValue("@DarsadTakhfif", 0);
            command.Parameters.AddWithValue("@SabetTakhfif", 0);
            command.Parameters.AddWithValue("@User", UserCode);
            command.Parameters.AddWithValue("@ChequeTemp", dtCheque);
            // chandDt goes to @ChandDaryaftTemp and dtCheque to @ChequeTemp. Each must match its
            // server table type column for column, otherwise the call fails and an empty table
            // comes back.
            command.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            command.Parameters.AddWithValue("@LNameFName", LNameFName);
            try
            {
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

        static public DataTable InsertPardakht(DateTime Creationdate, int? CCode, long Price, string Comment,
            long Naghd, int CashCodeNaghd, long Cheque, long Cart, DataTable chandDt, DataTable dtCheque, 
            int UserCode, string LNameFName)
        {
            DataTable dt = new DataTable();
            SqlCommand command = new SqlCommand("sp_MaliAndroid", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 20);
            command.Parameters.AddWithValue("@FacMaliCodeManual", 1);
            command.Parameters.AddWithValue("@FMTypeCode", 7);
            command.Parameters.AddWithValue("@CCode", CCode);
            command.Parameters.AddWithValue("@CreationDate", Creationdate);
            command.Parameters.AddWithValue("@Price", Price);
            command.Parameters.AddWithValue("@Comment", Comment);
            command.Parameters.AddWithValue("@Naghd", Naghd);
            command.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            command.Parameters.AddWithValue("@Cheque", Cheque);
            command.Parameters.AddWithValue("@Cart", Cart);
            command.Parameters.AddWithValue("@Takhfif", 0);
            command.Parameters.AddWithValue("@DarsadTakhfif", 0);
            command.Parameters.AddWithValue("@SabetTakhfif", 0);
            command.Parameters.AddWithValue("@User", UserCode);
            command.Parameters.AddWithValue("@ChequeTemp", dtCheque);
            command.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            command.Parameters.AddWithValue("@LNameFName", LNameFName);
            try
            {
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
    }
}
