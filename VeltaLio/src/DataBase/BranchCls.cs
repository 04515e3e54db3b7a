using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using ConnectionManagement;
using VeltaLio.Model;

namespace DataBase
{
    /// <summary>
    /// What the center sends to this branch (PartBranch1 and PpartBranch of the desktop program).
    /// Groups, subgroups, units and formulas keep the center's codes; a stock document gets this
    /// branch's DocCode and keeps the center's in ReverceDocCode. Each method returns the code it
    /// stored, 0 on error, so the center keeps the record for the next send.
    /// </summary>
    static public class BranchCls
    {
        const string CountOffLine = @"insert into CountOff (FormulCode, CountFrom, CountTo, IsPercent, MainValue)
values (@Code, @CountFrom, @CountTo, @IsPercent, @MainValue)";

        // The stock of the line's part is computed again, as the desktop program does on saving a
        // document.
        const string ResidLine = @"insert into ResidHavaleList (DocCode, PCode, CountMain, PUnitCode, PUnitCode1, PUnitCode2, [Count], Count1, Count2, BuyPrice, UnitPrice, [Sum])
values (@Code, @PCode, @CountMain, @PUnitCode, @PUnitCode1, @PUnitCode2, @Count, @Count1, @Count2, @BuyPrice, @UnitPrice, @Sum)
update AnbarDari set Exist = q.qty from v_qty_Part q where q.PCode = @PCode and AnbarDari.PCode = q.PCode and AnbarDari.AnbarCode = q.AnbarCode";

        static public int UpdateGPart(GPart g)
        {
            return Execute(@"if exists (select GPartCode from GPart where GPartCode = @GPartCode)
update GPart set Name = @Name, DarsadTakhfif = @DarsadTakhfif, SarfaslCode = @SarfaslCode, UserCodeUp = @UserCodeUp, IsDel = @IsDel, IsSys = @IsSys, IsActive = @IsActive where GPartCode = @GPartCode
else insert into GPart (GPartCode, Name, DarsadTakhfif, CreationDate, SarfaslCode, UserCodeIns, UserCodeUp, IsDel, IsSys, IsActive)
values (@GPartCode, @Name, @DarsadTakhfif, @CreationDate, @SarfaslCode, @UserCodeIns, @UserCodeUp, @IsDel, @IsSys, @IsActive)
select @GPartCode", g);
        }

        static public int UpdateGSPart(GSPart g)
        {
            return Execute(@"if exists (select GSPartCode from GSPart where GSPartCode = @GSPartCode)
update GSPart set GPartCode = @GPartCode, Name = @Name, DarsadTakhfif = @DarsadTakhfif, UserCodeUp = @UserCodeUp, IsDel = @IsDel, IsSys = @IsSys, IsActive = @IsActive where GSPartCode = @GSPartCode
else insert into GSPart (GSPartCode, GPartCode, Name, DarsadTakhfif, CreationDate, UserCodeIns, UserCodeUp, IsDel, IsSys, IsActive)
values (@GSPartCode, @GPartCode, @Name, @DarsadTakhfif, @CreationDate, @UserCodeIns, @UserCodeUp, @IsDel, @IsSys, @IsActive)
select @GSPartCode", g);
        }

        static public int UpdatePUnit(PUnit p)
        {
            return Execute(@"if exists (select PUnitCode from PUnit where PUnitCode = @PUnitCode)
update PUnit set Name = @Name, IsSys = @IsSys, IsDel = @IsDel, IsDirty = @IsDirty, IsDecimal = @IsDecimal where PUnitCode = @PUnitCode
else insert into PUnit (PUnitCode, Name, IsSys, IsDel, IsDirty, IsDecimal) values (@PUnitCode, @Name, @IsSys, @IsDel, @IsDirty, @IsDecimal)
select @PUnitCode", p);
        }

        /// <summary>
        /// A band is known by its formula and CountFrom.
        /// </summary>
        static public int UpdateCountOff(CountOff c)
        {
            return Execute(@"declare @Code bigint = @FormulCode
update CountOff set CountTo = @CountTo, IsPercent = @IsPercent, MainValue = @MainValue where FormulCode = @Code and CountFrom = @CountFrom
if @@ROWCOUNT = 0 " + CountOffLine + @"
select @Code", c);
        }

        static public int InsertFormul(Formul f)
        {
            return Execute(@"insert into PriceFormul (FormulCode, FormulName, Arz, CalcuteType, CalcuteAmount, BranchCode, FromDate, ToDate, Mabna, Effect, GSPartCode, LabelCode, IsActive,
IsRound, CountNum, UpDown, TypePrice, ChDate, GPartCode, Chtype, date_FromDate, date_ToDate, HIndex)
values (@FormulCode, @FormulName, @Arz, @CalcuteType, @CalcuteAmount, @BranchCode, @FromDate, @ToDate, @Mabna, @Effect, @GSPartCode, @LabelCode, @IsActive,
@IsRound, @CountNum, @UpDown, @TypePrice, @ChDate, @GPartCode, @Chtype, @date_FromDate, @date_ToDate, @HIndex)
select @FormulCode", f, CountOffLine, f.CountOff);
        }

        /// <summary>
        /// The formula's bands are replaced by those sent.
        /// </summary>
        static public int UpdateFormul(Formul f)
        {
            return Execute(@"update PriceFormul set FormulName = @FormulName, Arz = @Arz, CalcuteType = @CalcuteType, CalcuteAmount = @CalcuteAmount, BranchCode = @BranchCode,
FromDate = @FromDate, ToDate = @ToDate, Mabna = @Mabna, Effect = @Effect, GSPartCode = @GSPartCode, LabelCode = @LabelCode, IsActive = @IsActive,
IsRound = @IsRound, CountNum = @CountNum, UpDown = @UpDown, TypePrice = @TypePrice, ChDate = @ChDate, GPartCode = @GPartCode, Chtype = @Chtype,
date_FromDate = @date_FromDate, date_ToDate = @date_ToDate, HIndex = @HIndex where FormulCode = @FormulCode
delete from CountOff where FormulCode = @FormulCode
select @FormulCode", f, CountOffLine, f.CountOff);
        }

        static public int InsertResid(Havale h)
        {
            return Execute(@"insert into ResidHavale (FacMaliCode, AnbarCode, CustomerCode, RegisterDate, RegisterDatePersian, CreationDate, CreationDatePersian, DocNumber, Description,
BarnameNumber, Address, StatusType, DocType, IsDel, IsSys, UserIns, UserUp, IsCheck, IsTransfer, BranchCode, ReverceDocCode)
values (@FacMaliCode, @AnbarCode, @CustomerCode, @RegisterDate, @RegisterDatePersian, @CreationDate, @CreationDatePersian, @DocNumber, @Description,
@BarnameNumber, @Address, @StatusType, @DocType, @IsDel, @IsSys, @UserIns, @UserUp, @IsCheck, @IsTransfer, @BranchCode, @DocCode)
select scope_identity()", h, ResidLine, h.BranchList);
        }

        /// <summary>
        /// The line goes to the document that the center's DocCode was stored for by InsertResid.
        /// </summary>
        static public int InsertResidList(HavaleList l)
        {
            return Execute(@"declare @Code bigint = (select top 1 DocCode from ResidHavale where ReverceDocCode = @DocCode)
" + ResidLine + @"
select @Code", l);
        }

        /// <summary>
        /// Runs query with the fields of model as its parameters, then lineQuery for each line with
        /// the line's fields and @Code, the value query returned.
        /// </summary>
        static private int Execute(string query, object model, string lineQuery = null, IList lines = null)
        {
            int result = 0;
            try
            {
                Connection.con.Open();
                SqlCommand command = new SqlCommand(query, Connection.con);
                AddFields(command, model);
                result = Convert.ToInt32(command.ExecuteScalar());
                foreach (object line in lines ?? new object[0])
                {
                    SqlCommand lineCommand = new SqlCommand(lineQuery, Connection.con);
                    lineCommand.Parameters.AddWithValue("@Code", result);
                    AddFields(lineCommand, line);
                    lineCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                result = 0;
            }
            finally
            {
                Connection.con.Close();
            }
            return result;
        }

        /// <summary>
        /// One parameter a field, named as the field; a null goes as DBNull and lists are left to
        /// Execute.
        /// </summary>
        static private void AddFields(SqlCommand command, object model)
        {
            foreach (var field in model.GetType().GetFields())
            {
                object value = field.GetValue(model);
                if (!(value is IList))
                    command.Parameters.AddWithValue("@" + field.Name, value ?? DBNull.Value);
            }
        }
    }
}
