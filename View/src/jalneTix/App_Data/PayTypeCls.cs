/*
 * Wraps the payroll database calls for pay types, contract types, salary parameters, contracts and
 * monthly personnel operation records, all over the single shared connection Connection.con. Most
 * methods call a stored procedure whose @Type argument picks the action: in this class read
 * methods pass 10 to 13, inserts pass 20, updates pass 30 and deletes pass 40. Each method opens
 * the shared connection, runs its command and closes the connection in finally, so calls must not
 * overlap and the connection has to be closed when each one starts. Read methods fill and return a
 * DataTable, which stays empty when the query fails. Insert and save methods return the
 * procedure's RETURN value or first selected value and also cache it in a public static field.
 * Errors raised inside the try blocks are logged through Log.LogFile and are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;

namespace jalneTix.App_Data
{
    /// <summary>
    /// All members are static, so the cached codes below are shared by every caller in the process
    /// and are overwritten by each later insert or save of the same kind.
    /// </summary>
    public static class PayTypeCls
    {
        public static int typecode = 0;
        public static int Contracttype = 0;
        public static int ParametrCode = 0;
        /// <summary>
        /// Holds the last value returned by SaveContract. default(int) is 0, the same starting
        /// value as the other cached codes.
        /// </summary>
        public static int _ContractCode = default(int);
        /// <summary>
        /// Holds the last value returned by Save_OperationPersonnel, and is reset to 0 whenever
        /// that call throws inside its try block.
        /// </summary>
        public static int _operationpersonel = 0;
        public static int Save_OperationPersonnel(int id, int OperationCode, int PersonnelCode, int ContractCode, int HourOperation, int OverTime, long Encouragement, long Penalty, int AbsenceHours, DateTime DateRegister, long TotalSalary, int MissionHours, int Month, int Year, string monthname, string Karkard, bool hourly, long transforCurrency, bool CheckBime, long Value, DateTime DatePar, System.Data.DataTable dt, System.Data.DataTable dtOp)
        {
            // The command and its parameters are built outside the try block. An exception at this
            // stage reaches the caller without being logged, and _operationpersonel keeps its
            // earlier value.
            SqlCommand cmd = new SqlCommand("sp_OperationPersonel", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // dtOp goes to @dtParametrMain and dt goes to @dtParametr, the reverse of their order
            // in the signature. Both arguments are DataTable, so swapping them at a call site
            // still compiles.
            cmd.Parameters.AddWithValue("@dtParametrMain", dtOp);
            cmd.Parameters.AddWithValue("@Type", id);
            cmd.Parameters.AddWithValue("@ValuePar", Value);
            cmd.Parameters.AddWithValue("@dtParametr", dt);
            cmd.Parameters.AddWithValue("@DatePar", DatePar);
            cmd.Parameters.AddWithValue("@checkBime", CheckBime);
            cmd.Parameters.AddWithValue("@MonthStr", monthname);
            cmd.Parameters.AddWithValue("@TransforCurrency", transforCurrency);
            cmd.Parameters.AddWithValue("@OperationCode", OperationCode);
            cmd.Parameters.AddWithValue("@Karkard", Karkard);
            cmd.Parameters.AddWithValue("@Hourly", hourly);
            cmd.Parameters.AddWithValue("@MissionHours", MissionHours);
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            cmd.Parameters.AddWithValue("@ContractCode", ContractCode);
            cmd.Parameters.AddWithValue("@HourOperation", HourOperation);
            cmd.Parameters.AddWithValue("@OverTime", OverTime);
            cmd.Parameters.AddWithValue("@Encouragement", Encouragement);
            cmd.Parameters.AddWithValue("@Penalty", Penalty);
            cmd.Parameters.AddWithValue("@Month", Month);
            cmd.Parameters.AddWithValue("@Year", Year);
            cmd.Parameters.AddWithValue("@AbsenceHours", AbsenceHours);
            cmd.Parameters.AddWithValue("@DateRegister", DateRegister);
            cmd.Parameters.AddWithValue("@TotalSalary", TotalSalary);
            try
            {
                // Open is inside the try block, so a failed Open is logged and the method returns
                // 0. Opening a connection that another call has left open throws
                // InvalidOperationException, and that case ends the same way.
                Connection.con.Open();
                // ExecuteScalar reads the first column of the first row the procedure selects.
                // That value becomes the operation record's code and is also kept in the static
                // _operationpersonel. If the call throws, _operationpersonel is set to 0, so the
                // method returns 0.
                _operationpersonel = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                _operationpersonel = 0;
                Log.LogFile(ex, "Insert", "PayTypeCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                // Close runs on both success and failure, so the shared connection is closed again
                // for the next method. The scalar has already been read by the time this runs.
                Connection.con.Close();
            }
            // The value returned is the cached static field, so callers can also read
            // _operationpersonel later to get the same code.
            return _operationpersonel;
        }
        public static int SaveContract(int id, int contractcode, int PersonnelCodeManual, int SalaryBase, DateTime EmploymentDate, int HourBase, string Description, int PayTypeCode, int ContractTypeCode, long SalaryDay, long Salaryezafe, int ValueBimeh, string UnitBime, int Salaryabsent, int Salarymission, System.Data.DataTable dt1, int PersonnelCode, int CountChildren, bool IsMarried, DateTime endDate, int timecontract, long salaryhourly, long Ezafe2, long travel1, long travel2, long BonPayed, long ChildPayed, long homePayed, long InsurancePayed, int DayInMonth, int year , long AelePayed=0)
        {
            // RetVal is declared outside the try block so its value can still be read after the
            // finally block has closed the connection.
            SqlParameter RetVal = null;
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Contract", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", id);
                cmd.Parameters.AddWithValue("@year", year);
                cmd.Parameters.AddWithValue("@Ezafe2", Ezafe2);
                cmd.Parameters.AddWithValue("@travel1", travel1);
                cmd.Parameters.AddWithValue("@travel2", travel2);
                cmd.Parameters.AddWithValue("@BonPayed", BonPayed);
                cmd.Parameters.AddWithValue("@Aelepayed", AelePayed);
                cmd.Parameters.AddWithValue("@ChildPayed", ChildPayed);
                cmd.Parameters.AddWithValue("@homePayed", homePayed);
                cmd.Parameters.AddWithValue("@InsurancePayed", InsurancePayed);
                cmd.Parameters.AddWithValue("@DayInMonth", DayInMonth);
                cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonnelCodeManual);
                cmd.Parameters.AddWithValue("@SalaryBase", SalaryBase);
                cmd.Parameters.AddWithValue("@EmploymentDate", EmploymentDate);
                cmd.Parameters.AddWithValue("@HourBase", HourBase);
                cmd.Parameters.AddWithValue("@SalaryHourly", salaryhourly);
                cmd.Parameters.AddWithValue("@endDate", endDate);
                cmd.Parameters.AddWithValue("@ContractCode", contractcode);
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                cmd.Parameters.AddWithValue("@Description", Description);
                cmd.Parameters.AddWithValue("@PayTypeCode", PayTypeCode);
                cmd.Parameters.AddWithValue("@TimeContract", timecontract);
                cmd.Parameters.AddWithValue("@ContractTypeCode", ContractTypeCode);
                cmd.Parameters.AddWithValue("@SalaryDay", SalaryDay);
                cmd.Parameters.AddWithValue("@Salaryezafe", Salaryezafe);
                cmd.Parameters.AddWithValue("@dtCParametr", dt1);
                cmd.Parameters.AddWithValue("@ValueBimeh", ValueBimeh);
                cmd.Parameters.AddWithValue("@UnitBime", UnitBime);
                cmd.Parameters.AddWithValue("@Salaryabsent", Salaryabsent);
                cmd.Parameters.AddWithValue("@CountChildren", CountChildren);
                cmd.Parameters.AddWithValue("@IsMarried", IsMarried);

                cmd.Parameters.AddWithValue("@Salarymission", Salarymission);
                // This ReturnValue parameter receives the integer from the procedure's RETURN
                // statement. The value is only available once execution has finished.
                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                RetVal.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();
                // ExecuteNonQuery is enough here because only the return value is used. Any rows
                // the procedure selects are discarded.
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "Insert", "PayTypeCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            // This reads the return value after the connection has closed, which works because
            // execution filled it earlier. If Open or execution failed, Value stays null and
            // Convert.ToInt32 gives 0, so a failed save returns 0, the same result as a procedure
            // that returns 0.
            _ContractCode = Convert.ToInt32(RetVal.Value);
            return _ContractCode;
        }
        public static DataTable SelectForPrint(int Monthcode, int year)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_OperationPersonel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@Month", Monthcode);
                cmd.Parameters.AddWithValue("@Year", year);
                Connection.con.Open();
                // The adapter reuses the connection that was just opened. Fill leaves an already
                // open connection open, so the finally block is what closes it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // Returning from inside try still runs the finally block, so the connection is
                // closed before the caller receives the table.
                return dt;
            }
            catch (Exception ex)
            {
                // On an error the table is returned as it stands: empty, unless Fill had loaded
                // rows before it failed.
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // This line is reached only after an exception, so callers cannot tell a failed query
            // from one that found no rows.
            return dt;
        }
        public static DataTable ShowContractByCode(int code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Contract", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@ContractCode", code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Runs branch 12 of sp_OperationPersonel, which is filtered by contract code. SelectPrint
        /// filters the same procedure by operation code instead.
        /// </summary>
        public static DataTable ShowOperaionByCCode(int contractcode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_OperationPersonel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@ContractCode", contractcode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable SelectPrint(int operationctcode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_OperationPersonel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@OperationCode", operationctcode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowContractsByPerCodeManual(int PercodeManual)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Contract", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@PersonnelCodeManual", PercodeManual);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowContractParametrByPCode(int parametrCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ContractParametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@ParametrCode", parametrCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowContractParametrByCode(int code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ContractParametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@ContractCode", code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Uses plain SQL text in place of a procedure and returns every column of
        /// OperationPersonnelParametrMain rows whose OperationPersonnelCode equals code. Because it
        /// selects *, its column set follows the table.
        /// </summary>
        public static DataTable ShowContractParametrOp(int code)
        {
            DataTable dt = new DataTable();
            try
            {
                // The code is bound as @Code rather than spliced into the SQL text, so the
                // statement text stays the same for every value.
                SqlCommand cmd = new SqlCommand("select * from OperationPersonnelParametrMain  where OperationPersonnelCode=@Code ", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Code", code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowContractParametrByCode2(int code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ContractParametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@ContractCode", code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Runs branch 11 of sp_OperationPersonel without any filter parameter.
        /// </summary>
        public static DataTable ShowPersonel()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_OperationPersonel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowParametrByCode(int code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Parametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@ParametrCode", code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        public static DataTable ShowOperationPersonelByCCode(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from OperationPersonel Where OperationCode=@contractcode", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@contractcode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Reads the Contract table directly by ContractCode, bypassing sp_Contract. Its columns
        /// are the raw table columns rather than those chosen by ShowContractByCode.
        /// </summary>
        public static DataTable ShowInfoContractByCCode(int Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from Contract Where ContractCode=@Code", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Code", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Returns all columns of OperationPersonel rows whose OperationCode equals operationcode.
        /// </summary>
        public static DataTable ShowOperationPersonelBycode(int operationcode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from OperationPersonel Where OperationCode=@OperationCode", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@OperationCode", operationcode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Returns every row of the v_OperationPersonel view with no filter.
        /// </summary>
        public static DataTable ShowOperationPersonel()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from v_OperationPersonel", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Returns every row of the v_contract view with no filter.
        /// </summary>
        public static DataTable ShowContract()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from v_contract", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Lists pay types through branch 10 of sp_PayType. ShowPayType reads the PayType table
        /// directly instead.
        /// </summary>
        public static DataTable ShowPaymentTypes()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PayType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Lists parameters through branch 10 of sp_Parametr, with no filter.
        /// </summary>
        public static DataTable ShowParametrs()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Parametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Returns every row and column of the PayType table without going through sp_PayType.
        /// </summary>
        public static DataTable ShowPayType()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from PayType", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Lists contract types through branch 10 of sp_ContractType.
        /// </summary>
        public static DataTable ShowContractTypes()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ContractType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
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
        /// <summary>
        /// Renames a pay type through branch 30 of sp_PayType. Nothing is returned, and failures
        /// are only logged, so the caller cannot tell whether the row changed.
        /// </summary>
        public static void Update(int _PayTypeCode, string text)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PayType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@Name", text);
                cmd.Parameters.AddWithValue("@PayTypeCode", _PayTypeCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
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
        /// <summary>
        /// Renames a contract type through branch 30 of sp_ContractType. As with Update, failures
        /// are only logged and nothing is returned.
        /// </summary>
        public static void UpdateContractType(int ContractTypeCode, string name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ContractType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@ContractTypeCode", ContractTypeCode);
                cmd.Parameters.AddWithValue("@Name", name);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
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
        /// <summary>
        /// Rewrites all fields of one parameter through branch 30 of sp_Parametr. ParametrValue is
        /// sent as text whatever isPercent says, so how the value is read is left to the database
        /// and its callers.
        /// </summary>
        public static void UpdateParametr(int _ParametrCode, string ParametrName, string ParametrValue, bool isAdditions, bool isPercent, string Description)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Parametr", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@ParametrCode", _ParametrCode);
                cmd.Parameters.AddWithValue("@ParametrName", ParametrName);
                cmd.Parameters.AddWithValue("@ParametrValue", ParametrValue);
                cmd.Parameters.AddWithValue("@isAdditions", isAdditions);
                cmd.Parameters.AddWithValue("@isPercent", isPercent);
                cmd.Parameters.AddWithValue("@Description", Description);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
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
        public static int InsertContractType(string Name, bool issystem)
        {

            // The command is built before the try block. RetVal has to be added before execution
            // so that SqlClient can fill it when the procedure returns.
            SqlCommand cmd = new SqlCommand("sp_ContractType", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@IsSystem", issystem);
            SqlParameter RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // If Open or execution failed, RetVal.Value stays null, which Convert.ToInt32 turns
            // into 0.
            Contracttype = Convert.ToInt32(RetVal.Value);
            return Contracttype;
        }
        /// <summary>
        /// Adds a pay type by name through branch 20 of sp_PayType and returns the procedure's
        /// RETURN value, which is also cached in typecode.
        /// </summary>
        public static int Insert(string Name)
        {

            SqlCommand cmd = new SqlCommand("sp_PayType", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", Name);
            SqlParameter RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // A null return value from a failed call becomes 0 here, so 0 is what callers see
            // after an error.
            typecode = Convert.ToInt32(RetVal.Value);
            return typecode;
        }
        public static int InsertParametr(string ParametrValue, string ParametrName, bool isAdditions, bool isPercent, string Description, bool Issystem)
        {

            SqlCommand cmd = new SqlCommand("sp_Parametr", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@ParametrValue", ParametrValue);
            cmd.Parameters.AddWithValue("@IsSystem", Issystem);
            cmd.Parameters.AddWithValue("@ParametrName", ParametrName);
            cmd.Parameters.AddWithValue("@isAdditions", isAdditions);
            cmd.Parameters.AddWithValue("@isPercent", isPercent);
            cmd.Parameters.AddWithValue("@Description", Description);
            SqlParameter RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // A failed call leaves RetVal.Value null, so ParametrCode becomes 0.
            ParametrCode = Convert.ToInt32(RetVal.Value);
            return ParametrCode;
        }
        /// <summary>
        /// Deletes a pay type through branch 40 of sp_PayType and turns the procedure's RETURN
        /// value into a bool.
        /// </summary>
        public static bool Delete(int Code)
        {
            bool check = true;

            SqlCommand cmd = new SqlCommand("sp_PayType", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PayTypeCode", Code);
            SqlParameter RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Convert.ToBoolean maps any non-zero return to true and 0 to false: RETURN 1 gives
            // true and RETURN 0 gives false. After a failed call, Value is null and the result is
            // false.
            check = Convert.ToBoolean(RetVal.Value);
            return check;



        }

        /// <summary>
        /// Deletes a parameter through branch 40 of sp_Parametr and reports the result the same way
        /// as Delete.
        /// </summary>
        public static bool DeleteParametr(int Code)
        {
            bool check = true;

            SqlCommand cmd = new SqlCommand("sp_Parametr", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@ParametrCode", Code);
            SqlParameter RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // As in Delete, a non-zero RETURN value gives true, while 0 or a failed call gives
            // false.
            check = Convert.ToBoolean(RetVal.Value);

            return check;
        }

        /// <summary>
        /// Deletes a contract type through branch 40 of sp_ContractType. Unlike the other deletes,
        /// it reads the first column of the first row the procedure selects instead of a RETURN
        /// value.
        /// </summary>
        public static int DeleteContractType(int Code)
        {
            // res keeps 0 whenever the call fails, so 0 is the result for both an error and a
            // procedure that selects 0.
            int res = 0;

            SqlCommand cmd = new SqlCommand("sp_ContractType", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@ContractTypeCode", Code);

            try
            {
                Connection.con.Open();
                // When the procedure selects no rows, ExecuteScalar gives null and Convert.ToInt32
                // gives 0. A DBNull or non-numeric value makes Convert throw inside the try block,
                // and the error is logged with res left at 0.
                res = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return res;
        }



    }
}
