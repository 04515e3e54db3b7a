/*
 * Reads and writes production, usage, formula and SubAddProduct data in SQL Server through the
 * single static connection Connection.con. Writes hand DataTables and scalar values to the stored
 * procedure sp_ProductFormul, where a numeric @Type is what tells one call from another, or run
 * short SQL batches directly. Most reads fill a fresh DataTable from a view, a table or the same
 * procedure, and most GetMax methods compute the next key as the highest stored value plus one.
 * Each method builds its own SqlCommand, uses the shared connection only for that call and closes
 * it in finally. Errors from opening or running a command are caught inside the method, so callers
 * get an empty table, 0, false or a normal return instead of an exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Static data access for production, usage and formulas over the shared Connection.con. Every
    /// method opens and closes that one connection itself, so calls must not overlap or nest.
    /// </summary>
    public static class ProductCls
    {
        #region Show

        /// <summary>
        /// Sends one production batch. The hours count, the personnel count and a comment travel as
        /// scalars beside the rows in dtproduction, all in a single procedure call. Nothing is
        /// returned and a failure reaches only the log, so a caller cannot learn from this method
        /// whether the rows were stored.
        /// </summary>
        public static void SaveProducrion(DataTable dtproduction, string Comment, int CountHours, int CountPersonnel)
        {
            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;
            objProduct.Parameters.AddWithValue("@CountHours", CountHours);
            objProduct.Parameters.AddWithValue("@CountPersonnel", CountPersonnel);
            // A null Comment leaves the parameter value null, and SqlClient then omits the
            // parameter from the call, so the procedure falls back to its own default for @Comment
            // or rejects the call.
            objProduct.Parameters.AddWithValue("@Comment", Comment);
            // The value 22 is what separates this call from the other calls in this class that
            // name sp_ProductFormul.
            objProduct.Parameters.AddWithValue("@Type", 22);
            // The DataTable is sent as a table-valued parameter, so its columns must match the
            // table type the procedure declares, in order and type.
            objProduct.Parameters.AddWithValue("@dtproduct", dtproduction);
            // Whether producing also changes stock quantities comes from the user setting
            // ChangeQTYOnProduce, passed through for the procedure to act on.
            objProduct.Parameters.AddWithValue("@ChangeQTYOnProduce", Properties.Settings.Default.ChangeQTYOnProduce);

            try
            {
                // Open sits inside the try, so a failure to open is logged the same way as a
                // failure to execute, and finally still runs Close.
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                // The exception stops here after logging. Control then passes through finally and
                // the method returns normally.
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        public static void Saveusagetion(DataTable dtproduction)
        {



            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;

            objProduct.Parameters.AddWithValue("@Type", 24);
            // The table goes out under the name @dtUse, so its columns must fit the table type
            // behind that parameter rather than the one behind @dtproduct.
            objProduct.Parameters.AddWithValue("@dtUse", dtproduction);



            try
            {
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        /// <summary>
        /// Stores a set of formula rows together with their final rows in one procedure call,
        /// tagged with a date and a group number FIndex. Both tables travel in the same
        /// ExecuteNonQuery, so how the two sets are stored together is decided by the procedure,
        /// not by this method.
        /// </summary>
        public static void SaveProductFormul(DataTable dtProductFormul, DataTable dtFinal, DateTime Date, int FIndex)
        {
            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;
            objProduct.Parameters.AddWithValue("@Type", 20);
            // AddWithValue infers SqlDbType.DateTime from a DateTime. An uninitialised
            // DateTime.MinValue lies below that SQL range, so the execute fails and the error
            // shows up only in the log.
            objProduct.Parameters.AddWithValue("@Date", Date);
            // ProductFormul_ShowGridByFIndex, ShowFormulProduct and ShowFormulPrime filter on this
            // same group number, and GetMaxIndex reports the highest one stored.
            objProduct.Parameters.AddWithValue("@FIndex", FIndex);
            objProduct.Parameters.AddWithValue("@dtProductFormul", dtProductFormul);
            objProduct.Parameters.AddWithValue("@dtFinal", dtFinal);


            try
            {
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        /// <summary>
        /// This is the one save method here that reports its outcome. It returns true once the
        /// procedure call completes and false when opening or executing threw. A return inside try
        /// still runs finally, so the connection is closed on both paths.
        /// </summary>
        public static bool SaveEshantionFormul(DataTable dtProductFormul, DataTable dtEshant)
        {
            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;
            objProduct.Parameters.AddWithValue("@Type", 200);
            // The parameter @dtEshantionFormul receives dtProductFormul and @dtEshantion receives
            // dtEshant. Swapping the arguments at a call site would send each table under the
            // other's table type.
            objProduct.Parameters.AddWithValue("@dtEshantionFormul", dtProductFormul);
            objProduct.Parameters.AddWithValue("@dtEshantion", dtEshant);


            try
            {
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
                return true;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
                // The exception is logged before false is returned, so a false result has a
                // matching log entry.
                return false;
            }
            finally
            {
                Connection.con.Close();
            }


        }

        public static void SaveUseFormul(DataTable dtProductFormul)
        {
            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;
            objProduct.Parameters.AddWithValue("@Type", 23);
            objProduct.Parameters.AddWithValue("@dtUseFormul", dtProductFormul);

            try
            {
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        public static void SavSubAddProducte(DataTable dtSubAddProduct)
        {
            SqlCommand objProduct = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduct.CommandType = CommandType.StoredProcedure;
            objProduct.Parameters.AddWithValue("@Type", 21);
            objProduct.Parameters.AddWithValue("@dtSubAdd", dtSubAddProduct);


            try
            {
                Connection.con.Open();
                objProduct.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Returns an empty table if the query fails, so callers cannot tell an error from no data.
        /// </summary>
        public static DataTable ShowProduction()
        {
            // The table is created before the try so the catch path can still return it, empty and
            // without columns.
            DataTable dt = new DataTable();
            try
            {
                // Part.Exist is returned twice; the MandeRooz copy is a separate column the grid
                // can change without touching Exist.
                string Query = "select a.pcode, date, countforosh, price, round(countProduct,5) as countproduction,Part.Exist ,Part.Exist  as MandeRooz, Part.Name,Part.GsPartCode,GSPart.GPartCode,ProductionCode from v_ShowProductionRooz as a join Part on Part.PCode = a.pcode join GsPart on GSPart.GSPartcode=Part.GSPartCode ";
                // The query takes no parameters, so it returns every row of v_ShowProductionRooz
                // that has a matching Part and GsPart row. Rows without a match are dropped by the
                // inner joins.
                SqlCommand cmd = new SqlCommand(Query, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                // Fill runs on the connection already opened above and leaves it open. Finally
                // closes it after the return value has been captured.
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Deletes from the production table by code with a plain statement. DeleteProduction, by
        /// contrast, deletes by date through sp_ProductFormul. An unknown code deletes nothing and
        /// raises no error.
        /// </summary>
        public static void DelProduction(int Code)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("delete from production where productionCode=@code", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@code", Code);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        /// <summary>
        /// This method never opens the connection; SqlDataAdapter.Fill opens and closes a closed
        /// connection itself, so the query still runs.
        /// </summary>
        public static DataTable ShowUsagetion()
        {
            DataTable dt = new DataTable();
            try
            {
                // Only rows with IsUsage equal to 1 are returned. The inner joins drop any usage
                // row whose part or group row is missing.
                string Query = @" select a.pcode, [date], round(countProduct, 5) as countproduction, Part.Exist 
 , Part.Exist as MandeRooz, Part.Name, Part.GsPartCode, GSPart.GPartCode 
  from v_ShowUsagetionRooz as a 
  join Part on 
   Part.PCode = a.pcode join GsPart on GSPart.GSPartcode = Part.GSPartCode where IsUsage = 1 
";
                SqlCommand cmd = new SqlCommand(Query, Connection.con);

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                // Close on a connection that is already closed does nothing, so this finally is
                // harmless after Fill has opened and closed the connection itself.
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Lists every row of v_ProductSubAddGrid. As an example of the rounding, a stored value of
        /// 2.1234567 arrives as 2.12346.
        /// </summary>
        public static DataTable SubAddProduct_ShowGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                // Amounts are rounded to five decimals in SQL so the grid shows trimmed values.
                string _Query = "select SubAddProductCode,round(DeductionValue,5) as DeductionValue ,round(AdditionValue,5) as AdditionValue,PCodePrime,[Date],Name from v_ProductSubAddGrid";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Rows come newest first by dateformul, so row 0 holds the most recent formula.
        /// </summary>
        public static DataTable ProductFormul_ShowGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                string _Query = "select * from v_ProductFormulShowGrid order by dateformul desc";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Same as the full grid list, but limited to one formula group.
        /// </summary>
        public static DataTable ProductFormul_ShowGridByFIndex(int FIndex)
        {
            DataTable dt = new DataTable();
            try
            {
                // The filter value is bound under the name @Id. Only the name in the SQL text and
                // the name added to Parameters have to agree, not the column name.
                string _Query = "select * from v_ProductFormulShowGrid where FIndex=@Id order by dateformul desc";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                // Adding the parameter after opening is harmless; it only has to be present before
                // Fill.
                objProduct.Parameters.AddWithValue("@Id", FIndex);
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns one row per product in the group: the number of formula lines and the lowest
        /// PriceFinal among them. The count column has no name.
        /// </summary>
        public static DataTable ShowFormulProduct(int FIndex)
        {
            DataTable dt = new DataTable();
            try
            {
                // count(*) has no alias, so the filled DataTable names that column Column1.
                // Callers must read it by index or by that generated name.
                string _Query = "select count(*),PcodeProduct,min(PriceFinal) as PriceFinal from ProductFormul where findex=@FIndex  group by PcodeProduct";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                objProduct.Parameters.AddWithValue("@FIndex", FIndex);
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns every formula line for one product within one group.
        /// </summary>
        public static DataTable ShowFormulPrime(int FIndex, long PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // select * makes the columns whatever ProductFormul holds, so adding a column to
                // that table changes the shape of this result.
                string _Query = "select *  from ProductFormul where FIndex=@FIndex and PCodeProduct=@Pcode";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                objProduct.Parameters.AddWithValue("@FIndex", FIndex);
                // PCode is a long, so AddWithValue sends it as bigint.
                objProduct.Parameters.AddWithValue("@Pcode", PCode);
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// A product produced more than once appears once per production row, since nothing is
        /// grouped or made distinct.
        /// </summary>
        public static DataTable showPartProductInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                // The unqualified column names only resolve while name and pcode exist in just one
                // of the two joined tables. A column of the same name in both tables makes the
                // query ambiguous, and the method then returns an empty table.
                string _Query = "select name,pcode from production join part on pcode=pcodeproduct ";

                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable EshantionFormul_ShowGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                // There is no order by clause, so rows come back in whatever order the server
                // produces.
                string _Query = "select * from v_EshantionFormulShowGrid";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable useFormul_ShowGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                // This follows the same unfiltered, unordered read as the grid method above, over
                // v_UseFormulShowGrid.
                string _Query = "select * from v_UseFormulShowGrid";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// This parameterless overload reads the v_ProductFormul view. The int overload further
        /// down goes through sp_ProductFormul, so the two can return different column sets.
        /// </summary>
        public static DataTable ShowProductFormul()
        {
            DataTable dt = new DataTable();
            try
            {
                string _Query = "select * from v_ProductFormul";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// For example, with ProductionCode values 4, 9 and 12 the query yields 13.
        /// </summary>
        public static int GetMaxProductionCode()
        {
            int maxCode = 0;
            try
            {
                // The next free code is the current maximum plus one, or 1 on an empty table. The
                // value is read and used later in a separate call, so two clients asking at once
                // can receive the same code.
                string _Query = "select isnull(max(ProductionCode),0)+1 from Production";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                // The cast to int fails if the column is not int in the database; the exception is
                // logged and 0 is returned, so callers should treat 0 as failure.
                maxCode = (int)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // maxCode keeps its starting 0 whenever the query or the cast throws. A successful
            // query can never yield 0, because the SQL adds one to a value of at least 0.
            return maxCode;
        }

        /// <summary>
        /// Follows the same pattern as GetMaxProductionCode over usagetion.usagetionCode: the
        /// highest code plus one, 1 on an empty table, and 0 if anything throws.
        /// </summary>
        public static int GetMaxuseCode()
        {
            int maxCode = 0;
            try
            {
                string _Query = "select isnull(max(usagetionCode),0)+1 from usagetion";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                // The (int) unbox needs usagetionCode to be an int column. A bigint column would
                // come back as a boxed long and fail the cast.
                maxCode = (int)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        /// <summary>
        /// Returns the next ProductFormulId, which numbers individual formula rows. The group
        /// number FIndex is handled separately by GetMaxIndex, which does not add one.
        /// </summary>
        public static int GetMaxProductCode()
        {
            int maxCode = 0;
            try
            {
                string _Query = "select isnull(max(ProductFormulId),0)+1 from ProductFormul";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                maxCode = (int)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        /// <summary>
        /// Reads EshantionFormulId from EshantionFormul and returns it as a long. EshantionCode
        /// itself is not consulted here.
        /// </summary>
        public static long GetMaxEshantionCode()
        {
            long maxCode = 0;
            try
            {
                string _Query = "select isnull(max(EshantionFormulId),0)+1 from EshantionFormul";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                // Cast to long here, so EshantionFormulId must be a bigint column; a different
                // type makes this throw and return 0.
                maxCode = (long)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        /// <summary>
        /// Returns the next UseFormulId from useFormul. For example, with ids 1 to 7 present the
        /// result is 8.
        /// </summary>
        public static int GetMaxUseProductCode()
        {
            int maxCode = 0;
            try
            {
                string _Query = "select isnull(max(UseFormulId),0)+1 from useFormul";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                maxCode = (int)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        /// <summary>
        /// Returns one past the highest SubAddProductCode in SubAddProduct. That is the same code
        /// that ShowSubAddProductByCode and DeleteSubAddProduct take.
        /// </summary>
        public static int GetMaxSubAddProductCode()
        {
            int maxCode = 0;
            try
            {
                string _Query = "select isnull(max(SubAddProductCode),0)+1 from SubAddProduct";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                maxCode = (int)objProduct.ExecuteScalar();


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        /// <summary>
        /// Unlike the reads above, this method has no return inside the try. The table is returned
        /// from one place after finally, on success and on failure alike.
        /// </summary>
        public static DataTable ShowPrimeFactors()
        {
            DataTable dt = new DataTable();
            try
            {
                string _Query = "select * from PrimeFactor";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Reads LastFactor whole. DeleteUsagetion removes the LastFactor rows tied to one day's
        /// usage, so those rows are gone from this list afterwards.
        /// </summary>
        public static DataTable ShowLastFactors()
        {
            DataTable dt = new DataTable();
            try
            {
                string _Query = "select * from LastFactor";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(objProduct);
                da.Fill(dt);


            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns true only when the product has no live FacList rows, meaning it is not used in
        /// any undeleted document.
        /// </summary>
        public static bool ShowFactors(long PCode)
        {
            // The batch counts FacList rows for the part that have IsDel equal to 0, then sets the
            // @bit output to 0 if any exist and to 1 otherwise. For a part on three live rows,
            // @check is 3, @bit becomes 0 and the method returns false.
            SqlCommand cmd = new SqlCommand(" " +
  " DECLARE @check bigint "+
  " select @check = count(*) from FacList where FacList.PCode = @PCode and IsDel = 0 " +
  " if (@check > 0) " +
  "  begin " +
  "set @bit = 0 " +
  "  end " +
  "else  " +
  "set @bit = 1 " 
  , Connection.con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@PCode", PCode);
            // Output values are copied onto the parameter when execution ends, so reading
            // bitParam.Value after the connection is closed still sees what the batch assigned.
            SqlParameter bitParam = cmd.Parameters.Add("@bit", SqlDbType.Bit);
            bitParam.Direction = ParameterDirection.Output;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            finally
            {
                Connection.con.Close();
            }

            try
            {
                // If the batch failed, the output parameter holds no value and the conversion
                // throws, so a failed query or closed connection yields false rather than an
                // exception.
                bool input = Convert.ToBoolean(bitParam.Value);
                return input;
            }
            catch
            {
                return false;
            }
        }

        public static DataTable SearchInProduction(long pcodeproduct)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@PCodeProduct", pcodeproduct);

                Connection.con.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the gift header rows for one gift code.
        /// </summary>
        public static DataTable SearchInEshantion(long _EshantionCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The long code is sent as bigint. A code with no Eshantion row still yields a
                // table that has columns but no rows, whereas an error yields a table without
                // columns.
                SqlCommand cmd = new SqlCommand("select * from Eshantion where EshantionCode=@EshantionCode" , Connection.con);

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@EshantionCode", _EshantionCode);
 
                Connection.con.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable SearchInusagetion(long pcodeproduct)
        {
            DataTable dt = new DataTable();
            try
            {
                // Reads usagetion directly with a text query, while SearchInProduction goes
                // through the stored procedure. Both filter on PCodeProduct.
                SqlCommand cmd = new SqlCommand(@" select * from usagetion  where PCodeProduct =@PCodeProduct", Connection.con);

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PCodeProduct", pcodeproduct);

                Connection.con.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowSubAddProductByCode(int id)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@SubAddProductCode", id);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// For example, FIndex values 2, 2 and 5 give 5.
        /// </summary>
        public static int GetMaxIndex()
        {
            int maxCode = 0;
            try
            {
                // Unlike the other code getters this returns the current highest FIndex without
                // adding one, and 0 when ProductFormul is empty.
                string _Query = "select isnull(max(FIndex),0) from ProductFormul";
                SqlCommand objProduct = new SqlCommand(_Query, Connection.con);
                objProduct.CommandType = CommandType.Text;
                Connection.con.Open();
                maxCode = (int)objProduct.ExecuteScalar();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return maxCode;
        }

        public static DataTable ShowProductFormul(int ProductFormulId)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@ProductFormulId", ProductFormulId);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowProductFormulByCode(long PCode, DateTime Date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@Date", Date);

                cmd.Parameters.AddWithValue("@PCodeProduct", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowEshantionFormulByCode(long EshantionCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Codes -1 and 0 are treated as "nothing selected": no query is run and an empty
                // table with no columns is returned.
                if (EshantionCode != -1 && EshantionCode != 0)
                {
                    // The left join keeps every EshantionFormul row for the code even when no
                    // Eshantion row matches, and the Eshantion columns then come back as DBNull.
                    // Both tables carry PCode, PunitCode, Count, GSPartCode and CountGs, so the
                    // aliases keep each pair apart under distinct names.
                    string Query = @" select 
 Eshantion.EshantionCode ,Eshantion.PCode as EshantionPCode ,Eshantion.PunitCode as EshantionPunitCode 
 ,Eshantion.Count as EshantionCount,Eshantion.GSPartCode as EshantionGSPartCode,Eshantion.CountGs as 
 EshantionCountGs, Eshantion.OrderIndex as EshantionOrderIndex,EshantionFormulId, 
 EshantionFormul.PCode as EshantionFormulPCode, 
 EshantionFormul.PunitCode as EshantionFormulPunitCode 
 ,EshantionFormul.Count as EshantionFormulCount 
 ,EshantionFormul.GSPartCode as EshantionFormulGSPartCode 
 ,EshantionFormul.CountGs as EshantionFormulCountGs 
  from EshantionFormul 
left join Eshantion 
on Eshantion.EshantionCode = EshantionFormul.EshantionCode where EshantionFormul.EshantionCode=@EshantionCode 
";
                    SqlCommand cmd = new SqlCommand(Query, Connection.con);

                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@EshantionCode", EshantionCode);
                    Connection.con.Open();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);



                }
                // For -1 or 0, this return hands back the untouched table. Finally then closes a
                // connection that was never opened, which does nothing.
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns every usage formula line for one product, with Count rounded to five decimals.
        /// </summary>
        public static DataTable ShowUseageFormulByCode(long PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Only Count is rounded. The alias keeps the rounded column under the name Count.
                string Query =
                    @" select UseFormulId, PCodeLast, PCodeProduct, 
 PunitCode, round([Count], 5) as [Count] 
 from UseFormul 
 where PCodeProduct = @PCodeProduct 
";
                SqlCommand cmd = new SqlCommand(Query, Connection.con);

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PCodeProduct", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;

            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable SelectProductionByDate(DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@date", date);
                
                Connection.con.Open();

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable SelectUsagetionByDate(DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                // The left join keeps usage rows whose product has no Part row, and Name is DBNull
                // for those rows.
                SqlCommand cmd = new SqlCommand(
 @" select Usagetion.UsagetionCode, Usagetion.PCodeProduct, Usagetion.[Date], round(Usagetion.[Count], 5) as [count] 
 , Part.Name from Usagetion 
 left join Part on Usagetion.PCodeProduct = Part.PCode 
where cast([Date] as date) = cast(@date as date) 
"
        , Connection.con);
                cmd.CommandType = CommandType.Text;
                // Only the day is matched; a value of 14:30 on a given date selects every row from
                // that whole day.
                cmd.Parameters.AddWithValue("@date", date.Date);
                Connection.con.Open();

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowFormula()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ProductFormul", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
        
                Connection.con.Open();

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// For example, a code with a part row reading "X : 2 Box" and a group row reading "G : 5"
        /// yields Formula "X : 2 Box" with Code set to the part's PCode. A code with only the group
        /// row yields "G : 5" with its GSPartCode. The full outer join pairs each part row with
        /// each group row of the same code, so 2 part rows and 3 group rows give 6 result rows.
        /// </summary>
        public static DataTable ShowEshantionFormula()
        {
            DataTable dt = new DataTable();
            try
            {
                // Each gift code can have a row keyed by part (PCode greater than zero) and a row
                // keyed by group (GSPartCode greater than zero); when a part row exists its text
                // and code win, otherwise the group row supplies them.
                string Query = @" select 
 case when a.PCode > 0  And a.PCode IS not null then a.Formula else b.Formula end as Formula, 
 case when a.PCode > 0  And a.PCode IS not null then a.PCode else b.GSPartCode end as Code, 
 case when a.PCode > 0  And a.PCode IS not null then a.EshantionCode else b.EshantionCode end as EshantionCode 
  from 
  ( 
 (select 
p1.Name + ' : ' + CONVERT(varchar(50), 
f.[Count]) + ' ' + p2.Name as Formula 
, f.GSPartCode, f.EshantionCode, f.PCode 
from[dbo].[EshantionFormul] 
f join Part p on f.PCode = p.PCode 
join part p1 on f.PCode = p1.PCode 
join PUnit p2 on f.PunitCode = p2.PUnitCode 
where f.PCode > 0 
 ) as a 
full outer join 
(select p.Name + ' : ' + CONVERT(varchar(50), 
f.[CountGs]) as Formula 
, f.GSPartCode as GSPartCode, f.EshantionCode, f.PCode 
from[dbo].[EshantionFormul] f 
join GSPart p on f.GSPartCode = p.GSPartCode 
join part p1 on f.PCode = p1.PCode 
where f.GSPartCode > 0 
 )as b 
on a.EshantionCode = b.EshantionCode 
 )  
order by a.EshantionCode,b.EshantionCode
";
                // CONVERT to varchar(50) turns the numeric count into text so it can be
                // concatenated with the names. With SQL Server's default null handling, a null
                // name or count makes that whole Formula value null.
                SqlCommand cmd = new SqlCommand(Query, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                // Rows are sorted by a.EshantionCode first. Codes that exist only on the group
                // side have a null there, and SQL Server sorts nulls lowest, so those rows come
                // first, ordered among themselves by b.EshantionCode.
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Builds readable lines such as "Part : 3 Unit" for each usage formula; rows whose part or
        /// unit is missing are dropped by the inner joins.
        /// </summary>
        public static DataTable ShowuseFormula()
        {
            DataTable dt = new DataTable();
            try
            {
                // Each formula line is returned with its PCodeProduct, so a product with four
                // usage lines yields four rows rather than one combined string.
                SqlCommand cmd = new SqlCommand("select p1.Name + ' : ' + CONVERT(varchar(50), f.[Count]) + ' ' + p2.Name as Formula, f.PCodeProduct " +
"from[dbo].[useFormul] f " +
"join Part p on f.PCodeProduct = p.PCode " +
"join part p1 on f.PCodelast = p1.PCode " +
"join PUnit p2 on f.PunitCode = p2.PUnitCode " +
"", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();

                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(dt);
                return dt;
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        #endregion

        #region Del

        public static void DeleteProduction(DateTime date)
        {
            SqlCommand objProduction = new SqlCommand("sp_ProductFormul", Connection.con);
            objProduction.CommandType = CommandType.StoredProcedure;
            objProduction.Parameters.AddWithValue("@Type", 42);
            objProduction.Parameters.AddWithValue("@date", date);


            try
            {
                Connection.con.Open();
                objProduction.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        /// <summary>
        /// Removes one day's usage in four steps inside a single SQL batch. It records the
        /// LastFactor part codes, deletes those LastFactor rows, deletes the Usagetion rows, then
        /// recomputes AnbarDari.Exist from v_qty_Part for just those parts. For example, if the
        /// day's usage touched parts 5 and 8, only the AnbarDari rows for parts 5 and 8 are
        /// refreshed, in each AnbarCode that v_qty_Part reports for them.
        /// </summary>
        public static void DeleteUsagetion(DateTime date)
        {

            // Order matters: the affected product codes are captured before the LastFactor and
            // Usagetion rows are deleted, because once those rows are gone the join can no longer
            // find them for the stock refresh at the end.
            SqlCommand objProduction = new SqlCommand(


                @"declare  @FacListPCodes Table(PCode bigint) 
insert @FacListPCodes(PCode) 
(Select lastfactor.PCodelast from lastfactor 
join Usagetion on Usagetion.UsagetionCode = lastfactor.UsagetionCode 
 where cast([Date] as date) = cast(@date as date)) 
delete pf 
from lastFactor as Pf 
join Usagetion on Pf.UsagetionCode = Usagetion.UsagetionCode 
where cast([Date] as date) = cast(@date as date) 
delete from Usagetion 
where cast([Date] as date) = cast(@date as date) 
update AnbarDari set Exist = qt.qty 
  from(SELECT[v_qty_Part].[pcode],[qty],[v_qty_Part].[AnbarCode] 
  FROM[dbo].[v_qty_Part] 
  join @FacListPCodes as Fl on Fl.Pcode = [v_qty_Part].[pcode]) as qt 
  where AnbarDari.PCode = qt.PCode and AnbarDari.AnbarCode = qt.AnbarCode 
"
          , Connection.con);
            objProduction.CommandType = CommandType.Text;
            // Passing date.Date drops the time part; the SQL casts to date as well, so both sides
            // compare whole days.
            objProduction.Parameters.AddWithValue("@date", date.Date);
      

            try
            {
                // The statements run as one batch without an explicit transaction, so an error
                // partway can leave rows deleted without the stock update.
                Connection.con.Open();
                objProduction.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }


        }

        public static void DeleteProductFormul(int Index)
        {
            SqlCommand objProductFormul = new SqlCommand("sp_ProductFormul", Connection.con);
            objProductFormul.CommandType = CommandType.StoredProcedure;
            objProductFormul.Parameters.AddWithValue("@Type", 40);
            objProductFormul.Parameters.AddWithValue("@FIndex", Index);

            try
            {
                Connection.con.Open();
                objProductFormul.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void DeleteEshantionFormul(long EshantionCode)
        {
            // Detail rows are deleted before the header so nothing is left pointing at a removed
            // Eshantion row. There is no transaction, so a failure between the two statements
            // leaves the header in place.
            SqlCommand objProductFormul = new SqlCommand(
  " delete from EshantionFormul where EshantionCode=@EshantionCode " +
" delete from Eshantion where  EshantionCode=@EshantionCode " 

            , Connection.con);
            objProductFormul.CommandType = CommandType.Text;
            // The one parameter serves both statements in the batch, so the formula lines and the
            // header are matched by the same code.
            objProductFormul.Parameters.AddWithValue("@EshantionCode", EshantionCode);
        

            try
            {
                Connection.con.Open();
                objProductFormul.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Removes every usage formula line for the product; an unknown code simply deletes
        /// nothing.
        /// </summary>
        public static void DeleteUseFormul(long pCodeproduct)
        {
            SqlCommand objProductFormul = new SqlCommand(
  " delete from useFormul where PCodeProduct=@PCodeProduct"

            , Connection.con);
            objProductFormul.CommandType = CommandType.Text;
            objProductFormul.Parameters.AddWithValue("@PCodeProduct", pCodeproduct);


            try
            {
                Connection.con.Open();
                objProductFormul.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void DeleteSubAddProduct(int id)
        {
            SqlCommand objProductFormul = new SqlCommand("sp_ProductFormul", Connection.con);
            objProductFormul.CommandType = CommandType.StoredProcedure;
            objProductFormul.Parameters.AddWithValue("@Type", 41);
            objProductFormul.Parameters.AddWithValue("@SubAddProductCode", id);
            try
            {
                Connection.con.Open();
                objProductFormul.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Controller.Log.LogFile(exp, "", "", "", "", exp.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }


        #endregion
    }
}
