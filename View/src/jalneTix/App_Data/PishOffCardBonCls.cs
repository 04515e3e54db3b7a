/*
 * Manages rows of the OffCardBonPish table, each identified by PishCode and split into two groups
 * by the IsOffCard flag. The reads build SQL text and go through Connection.ExecuteMyQuery. The
 * insert/update and the duplicate check use a parameterized SqlCommand on Connection.con, opened
 * explicitly and closed in finally. IsAnySame and IsAnyPishShomarehBarCode report whether matching
 * rows exist, so a caller can check before InsertOrUpdateScale or DeletePishShomareh. Failures are
 * shown through ErrorHandler.ShowError, after which reads return an empty table and checks return
 * false.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class PishOffCardBonCls
    {
        public static DataTable ShowByCode(int _PishCode)
        {
            try
            {
                string Sql = @"Select * From OffCardBonPish 
 where PishCode = " + _PishCode + @"
";
                return Connection.ExecuteMyQuery(Sql, null, true);
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }

        

        public static DataTable ShowInGrid(bool? IsOffCard = null)
        {
            try
            {
                // A null IsOffCard adds no WHERE clause and returns all rows; true or false
                // filters to IsOffCard = 1 or 0.
                string Sql = @"Select * From OffCardBonPish 
" + (IsOffCard != null ? "Where IsOffCard = " + ((bool)IsOffCard ? 1 : 0) : "");
                return Connection.ExecuteMyQuery(Sql, null, true);
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }

        public static DataTable ShowInCombo(bool IsOffCard)
        {
            try
            {
                // PishNameStr joins name and number as "name (number)", so PishName A and
                // PishShomare 12 give "A (12)".
                string Sql = @"Select OffCardBonPish.*,(PishName + ' (' + PishShomare + ')') as PishNameStr 
From OffCardBonPish 
Where IsOffCard = " + (IsOffCard ? 1 : 0) + @"";
                return Connection.ExecuteMyQuery(Sql, null, true);
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }

        public static void InsertOrUpdateScale( int _PishCode, string PishName, string PishShomare,bool IsOffCard)
        {
            try
            {
                string Sql = "";

                // -1 means a new row. Only the insert writes IsOffCard, so an update changes name
                // and number but never moves a row between groups. A null name or number is stored
                // as an empty string.
                if (_PishCode == -1)
                {
                    Sql = @" INSERT INTO[dbo].[OffCardBonPish] 
( 
[PishName] 
,[PishShomare] 
,[IsOffCard] 
) 
VALUES 
( 
@PishName
,@PishShomare
,"+ (IsOffCard ? 1 : 0) + @"
)
";
                }
                else
                {
                    Sql = @" UPDATE[dbo].[OffCardBonPish] 
 SET 
 [PishName] =     @PishName   
,[PishShomare] =	@PishShomare   
 WHERE PishCode = " + _PishCode + @"   
";
                }

                SqlCommand Cmd = new SqlCommand(Sql, Connection.con);
                Cmd.Parameters.AddWithValue("@PishName", PishName ?? "");
                Cmd.Parameters.AddWithValue("@PishShomare", PishShomare ?? "");
                // ExecuteNonQuery needs an open connection, so this explicit Open is paired with
                // Close in finally.
                Connection.con.Open();
                Cmd.ExecuteNonQuery();

            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        

        public static bool IsAnySame(int _PishCode, string PishName, string PishShomare, bool _IsOffCard)
        {
            try
            {
                // Excludes the row being edited, so a row never clashes with itself. A name counts
                // as a duplicate only within the same IsOffCard group, while a number clashes with
                // any row. Any count above zero casts to bit 1 and yields true.
                string Sql = @"Select Cast 
(( 
Select Count(PishCode) From 
OffCardBonPish 
where PishCode <> " + _PishCode + @" and ((PishName = @PishName and IsOffCard = " + (_IsOffCard ? 1 : 0) + @") or PishShomare = @PishShomare) 
) as bit) 
";

                SqlCommand Cmd = new SqlCommand(Sql, Connection.con);
                Cmd.Parameters.AddWithValue("@PishName", PishName ?? "");
                Cmd.Parameters.AddWithValue("@PishShomare", PishShomare ?? "");
                Connection.con.Open();
                return Convert.ToBoolean(Cmd.ExecuteScalar());
            }

            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
            finally
            {
                Connection.con.Close();
            }

            return false;
        }

        public static void DeletePishShomareh(int _PishCode)
        {
            try
            {
                string Sql = "DELETE FROM [dbo].[OffCardBonPish]" +
                 "WHERE PishCode = " + _PishCode + @"";

                Connection.ExecuteMyQuery(Sql);
                
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
        }

        public static bool IsAnyPishShomarehBarCode(int _PishCode)
        {
            try
            {
                // Counts OffCard rows whose PishCode matches; any count above zero casts to bit 1
                // and gives true, and an error gives false.
                string Sql = @" Select Cast 
(( 
Select Count(PishCode) From 
OffCard 
where PishCode = "+ _PishCode + @" 
) as bit) 
";

                return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(Sql));
            }

            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return false;
        }
    }
}
