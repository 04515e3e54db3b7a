/*
 * Reads and writes customer rows through stored procedures on the shared Connection.con. Each
 * method builds a SqlCommand, opens that connection, runs the command and closes the connection in
 * a finally block, so it is closed after every call and must not already be open when a method
 * starts. Exceptions are caught without being passed on. The read methods then return an empty or
 * partly filled DataTable, and InsertCustomer returns 0. GetCustomerUpdates reads this personnel
 * code's rows and then deletes its rows in partupdated, in that order.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ConnectionManagement;
using System.Data.Linq;

namespace DataBase
{
    static public class CustomerCls
    {
        /// <summary>
        /// Returns what sp_CustomerAndroid mode 10 yields for one personnel code. The table is
        /// created before the try, so a failed call still returns a non-null, empty DataTable.
        /// </summary>
        static public DataTable GetAllCustomers(int PersonnelCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_CustomerAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                command.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                // The connection is opened explicitly. Fill leaves an already open connection
                // open, so the finally block is what closes it.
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
        /// Inserts a customer through sp_Customer mode 201 and returns the procedure's RETURN
        /// value. Only the code, the two names, Tel, Address, CGroupCode and FirstBedBes come from
        /// the caller. Every other parameter gets a fixed value, so the procedure receives its full
        /// parameter list on each call.
        /// </summary>
        static public int InsertCustomer(string CCodeManual, string LName, string FName, string Tel, string Address,
            int CGroupCode, long? FirstBedBes)
        {
            SqlCommand command = new SqlCommand("sp_Customer", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 201);
            command.Parameters.AddWithValue("@CGroupFariCode", 0);
            command.Parameters.AddWithValue("@TimeOFBargasht", 0);
            command.Parameters.AddWithValue("@IsZob", 0);
            // Among the fixed numeric values, 750 here and the 1 sent for @IsCustomer and
            // @IsVasete are the only ones that are not 0.
            command.Parameters.AddWithValue("@Ayar", 750);
            command.Parameters.AddWithValue("@IsAmanat", 0);
            command.Parameters.AddWithValue("@Garanty", 0);
            command.Parameters.AddWithValue("@EtebarTala", 0);
            command.Parameters.AddWithValue("@NamaBar", 0);
            command.Parameters.AddWithValue("@Des", 0);
            command.Parameters.AddWithValue("@AdamArzeshAfzude", 0);
            command.Parameters.AddWithValue("@Neshan", 0);
            command.Parameters.AddWithValue("@GroupRow", 0);
            command.Parameters.AddWithValue("@PrintMande", 0);
            command.Parameters.AddWithValue("@CCodeManual", CCodeManual);
            command.Parameters.AddWithValue("@LName", LName);
            command.Parameters.AddWithValue("@FName", FName);
            command.Parameters.AddWithValue("@IsCustomer", 1);
            // A parameter whose Value is null, unlike one set to DBNull.Value, carries no value.
            // The procedure then uses its declared default for @MostarName.
            command.Parameters.AddWithValue("@MostarName", null);
            command.Parameters.AddWithValue("@NationalCode", 0);
            command.Parameters.AddWithValue("@Job", 0);
            command.Parameters.AddWithValue("@PersonnelCode_Tahvildar", 0);
            command.Parameters.AddWithValue("@PersonnelCode", 0);
            command.Parameters.AddWithValue("@EconomicCode", 0);
            command.Parameters.AddWithValue("@Tel", Tel);
            command.Parameters.AddWithValue("@Mobile", 0);
            command.Parameters.AddWithValue("@Mobile2", 0);
            command.Parameters.AddWithValue("@Mobile3", 0);
            command.Parameters.AddWithValue("@NameMobile", 0);
            command.Parameters.AddWithValue("@NameMobile2", 0);
            command.Parameters.AddWithValue("@NameMobile3", 0);
            command.Parameters.AddWithValue("@Address", Address);
            command.Parameters.AddWithValue("@TarafTamasName", 0);
            command.Parameters.AddWithValue("@TarafTamasTel", 0);
            command.Parameters.AddWithValue("@CGroupCode", CGroupCode);
            command.Parameters.AddWithValue("@DirectionCode", 0);
            command.Parameters.AddWithValue("@BirthDate", 0);
            command.Parameters.AddWithValue("@DarsadTakhfif", 0);
            command.Parameters.AddWithValue("@Etebar", 0);
            command.Parameters.AddWithValue("@EtebarCheque", 0);
            // FirstBedBes is a long?, and a null one boxes to null. It therefore reaches the
            // procedure the same way as @MostarName, not as SQL NULL.
            command.Parameters.AddWithValue("@FirstBedBes", FirstBedBes);
            command.Parameters.AddWithValue("@PersonType", 0);
            command.Parameters.AddWithValue("@IsKharid", 0);
            command.Parameters.AddWithValue("@IsForosh", 0);
            command.Parameters.AddWithValue("@IsVasete", 1);
            command.Parameters.AddWithValue("@IsTejari", 0);
            command.Parameters.AddWithValue("@BankName1", 0);
            command.Parameters.AddWithValue("@BankCode1", 0);
            command.Parameters.AddWithValue("@BranchNumber1", 0);
            command.Parameters.AddWithValue("@BranchName1", 0);
            command.Parameters.AddWithValue("@BankAccNumber1", 0);
            command.Parameters.AddWithValue("@CartNumber1", 0);
            command.Parameters.AddWithValue("@User", 0);
            command.Parameters.AddWithValue("@BankName2", 0);
            command.Parameters.AddWithValue("@BankCode2", 0);
            command.Parameters.AddWithValue("@BranchNumber2", 0);
            command.Parameters.AddWithValue("@BranchName2", 0);
            command.Parameters.AddWithValue("@BankAccNumber2", 0);
            command.Parameters.AddWithValue("@CartNumber2", 0);
            command.Parameters.AddWithValue("@BankName3", 0);
            command.Parameters.AddWithValue("@BankCode3", 0);
            command.Parameters.AddWithValue("@BranchNumber3", 0);
            command.Parameters.AddWithValue("@BranchName3", 0);
            command.Parameters.AddWithValue("@BankAccNumber3", 0);
            command.Parameters.AddWithValue("@CartNumber3", 0);
            command.Parameters.AddWithValue("@DefaultPriceCode", 0);
            command.Parameters.AddWithValue("@PostalCode", 0);
            command.Parameters.AddWithValue("@PassWord", "");
            command.Parameters.AddWithValue("@IsAndroid", 0);
            command.Parameters.AddWithValue("@UserId", 0);
            command.Parameters.AddWithValue("@FirstBedBesWazn", 0);
            // The name RetVal does not matter to the server. The ReturnValue direction is what
            // makes this parameter receive the procedure's RETURN value after execution.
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
            // If execution threw, Value is still null and Convert.ToInt32 turns it into 0. Callers
            // therefore see 0 on any failure.
            return System.Convert.ToInt32(returnParameter1.Value);
        }

        /// <summary>
        /// Returns sp_CustomerAndroid mode 11 rows for the personnel code, then deletes that code's
        /// partupdated rows with iscustomer = 1. PartCls.GetProductUpdates deletes the rows with
        /// iscustomer = 0, so the two methods clear separate rows of one table.
        /// </summary>
        internal static DataTable GetCustomerUpdates(string personnelCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_CustomerAndroid", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 11);
                // Here the personnel code arrives as a string, unlike the int in GetAllCustomers.
                // The same parameter object is reused by the delete below.
                command.Parameters.AddWithValue("@PersonnelCode", personnelCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
                // The same command object is reused. Changing CommandType and CommandText keeps
                // its parameters, so @PersonnelCode binds in the DELETE, and @Type is sent as well
                // but the statement does not reference it.
                command.CommandType = CommandType.Text;
                command.CommandText = "delete from partupdated where personnelcode = @PersonnelCode and iscustomer = 1";
                // This runs only if Fill succeeded. When an exception occurs earlier, the
                // partupdated rows stay in place and the empty or partial table is returned.
                command.ExecuteNonQuery();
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
