/*
 * Stores and queries ResidHavale documents, their ResidHavaleList lines, AnbarTransfer records
 * that pair a source and destination document, and AnbarDari stock rows, by building T-SQL text
 * and running it through Connection. Saving a document, deleting a document and deleting a
 * transfer each finish by copying qty from v_qty_Part into AnbarDari.Exist for the parts held in a
 * @PCodes table variable. That variable must be declared and filled earlier in the same batch.
 * Free text is embedded through EscapeSqlText and object-typed codes through SqlInteger. Most read
 * methods show errors and return an empty DataTable, while SaveResidHavaleh, SaveAnbarTransfer and
 * the Set methods let exceptions reach the caller.
 */
using Controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using View.Anbar;

namespace jalneTix.App_Data
{
    public static class ResidHavalehCls
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' SQL literal, e.g. a'b
        /// becomes a''b. Null is returned as null, which string.Format and string concatenation
        /// both render as empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a boxed code, such as a combo box value, into invariant digit text: the string
        /// "12" and the int 12 both give 12. Null gives 0, while DBNull or non-numeric text throws
        /// before any SQL is sent.
        /// </summary>
        private static string SqlInteger(object value)
        {
            return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saves a document with its lines and returns its DocCode. A _DocCode of -1 inserts a new
        /// header and reads back the generated key. Any other value updates only StatusType,
        /// UserUp, IsBranch, BranchCode and BarnameNumber of the existing header, so its date,
        /// anbar and customer stay as stored, and then rewrites every line. The parts involved get
        /// their AnbarDari.Exist refreshed at the end.
        /// </summary>
        public static Int64 SaveResidHavaleh(Int64 _DocCode, Nullable<int> FacMaliCode,string txtRegisterDate, object CmbAnbar,
            object cmbCustomer ,string txtDocNumber ,string txtDescription, string txtBarNameh
            ,bool IsTransfer, Controller.Enums.DocType _DocType, Controller.Enums.StatusType _StatusType
            , List<PartModel> _ListPartModel, int BranchCode = 0, bool IsBranch = false )
        {
            string cmdTxt = "";
            bool IsNewInsert = false;
            if (_DocCode == -1)
            {
                // RegisterDate joins the day parsed from the Persian text with the current hour
                // and minute, without zero padding: month 3, day 5 at 9:07 yields the tail 3-5
                // 9:7.
                var registerdate = Utility.ConvertPersianToDateTime(txtRegisterDate);
                var tnow = DateCls.GetDateNow();
                var sqlregisterdate = string.Format("{0}-{1}-{2} {3}:{4}"
                    , registerdate.Year, registerdate.Month, registerdate.Day, tnow.Hour, tnow.Minute);
                // A null FacMaliCode is written as the SQL keyword null. Address is always '-',
                // and IsSys and IsDel start at 0. CreationDate comes from the server's GetDate(),
                // while CreationDatePersian comes from the local DateCls clock.
                cmdTxt = string.Format(@" INSERT INTO[dbo].[ResidHavale]
(
[FacMaliCode]
,[AnbarCode]
,[CustomerCode]
,[RegisterDate]
,[RegisterDatePersian]
,[CreationDate]
,[CreationDatePersian]
,[DocNumber]
,[Description]
,[BarnameNumber]
,[Address]
,[StatusType]
,[DocType]
,[IsSys]
,[IsDel]
,[UserIns]
,[IsTransfer]
,[BranchCode]
,[IsBranch]
)
 VALUES
(
{0}
, {1}
, {2}
, '{3}'
, '{4}'
, GetDate()
, '{5}'
, '{6}'
, '{7}'
, '{8}'
, '-'
, {9}
, {10}
, 0, 0, {11}, {12},{13}, {14})


", !FacMaliCode.HasValue ? " null" : ""+ FacMaliCode, SqlInteger(CmbAnbar), SqlInteger(cmbCustomer), sqlregisterdate
          , EscapeSqlText(txtRegisterDate), Utility.ConvertToPersianDate(tnow, false), EscapeSqlText(txtDocNumber), EscapeSqlText(txtDescription), EscapeSqlText(txtBarNameh)
          , (int)_StatusType, (int)_DocType, AutenticationCls.usercode,  IsTransfer ? 1 : 0 , BranchCode, (IsBranch ? 1 :0));

                // SCOPE_IDENTITY() makes this batch return the new DocCode, which the line inserts
                // and the stock refresh below need.
                cmdTxt += "Select SCOPE_IDENTITY()";
                _DocCode = Convert.ToInt64(Connection.ExecuteScalerMyQuery(cmdTxt, null, "SaveResidHavaleh"));

                IsNewInsert = true;
                // Cleared so the header insert is not sent a second time with the line batch.
                cmdTxt = "";
            }
            else
            {
                int isBranch = 0;
                // An empty BarNameh is stored as "0" rather than as empty text.
                string barnameNumber = "0";
                if (IsBranch)
                    isBranch = 1;

                  if(txtBarNameh !=""&&txtBarNameh != string.Empty)   
                    barnameNumber = txtBarNameh;

                cmdTxt = string.Format(@" UPDATE ResidHavale SET StatusType ={0}, UserUp ={1}, IsBranch ={2}, BranchCode={3}, BarnameNumber ='{4}'   WHERE DocCode ={5}    ", (int)_StatusType,AutenticationCls.usercode,isBranch,BranchCode, EscapeSqlText(barnameNumber), _DocCode);


                // Part codes of the current lines are captured before those lines are deleted, so
                // parts removed from the document also get their stock recomputed. @PCodes may be
                // declared only once per batch: here for an update, or after the line inserts for
                // a new document.
                cmdTxt += @"declare @PCodes Table(PCode bigint)
insert @PCodes (PCode)
(Select [dbo].[ResidHavaleList].PCode from [dbo].[ResidHavaleList] where [dbo].[ResidHavaleList].DocCode = "
    + _DocCode +
@") 
"
          + @"


DELETE FROM [dbo].[ResidHavaleList]
WHERE DocCode = " + _DocCode;
            }

            // Deleted items are dropped. All others, whether new, changed or unchanged, are
            // inserted again because every old line was removed above.
            List<PartModel> UnDeletedItems = _ListPartModel.Where(p => p.State != Controller.Enums.EntityState.Deleted).ToList();
            foreach (PartModel item in UnDeletedItems)
            {
                // Quantity and price fields are written with the invariant culture, so decimal
                // values do not depend on the machine's decimal separator.
                cmdTxt += @"

 INSERT INTO[dbo].[ResidHavaleList] 
( 
[DocCode] 
,[PCode] 
,[CountMain] 
,[PUnitCode] 
,[PUnitCode1] 
,[PUnitCode2] 
,[Count] 
,[Count1] 
,[Count2] 
,[BuyPrice] 
,[UnitPrice] 
,[Sum] 
) 
 VALUES 
( 
" + _DocCode + @" 
, " + item.PCode + @"   
, " + Convert.ToString(item.CountMain, CultureInfo.InvariantCulture) + @"   
, " + item.PUnitCode + @"   
, " + item.PUnitCode1 + @"   
, " + item.PUnitCode2 + @"   
, " + Convert.ToString(item.Count, CultureInfo.InvariantCulture) + @"   
, " + Convert.ToString(item.Count1, CultureInfo.InvariantCulture) + @"   
, " + Convert.ToString(item.Count2, CultureInfo.InvariantCulture) + @"   
, " + Convert.ToString(item.BuyPrice, CultureInfo.InvariantCulture) + @"   
, " + Convert.ToString(item.UnitPrice, CultureInfo.InvariantCulture) + @"   
, " + Convert.ToString(item.Sum, CultureInfo.InvariantCulture) + @"   
)


";
            }

            // For a new document @PCodes is filled after the line inserts, so it holds exactly the
            // parts just written. With an empty list it stays empty and the refresh changes
            // nothing.
            if (IsNewInsert == true)
            {
                    cmdTxt += @"declare @PCodes Table(PCode bigint)
insert @PCodes (PCode)
(Select [dbo].[ResidHavaleList].PCode from [dbo].[ResidHavaleList] where [dbo].[ResidHavaleList].DocCode = 
"
    + _DocCode +
@") 
";
            }
            // For each captured part, every AnbarDari row whose PCode and AnbarCode match a
            // v_qty_Part row gets Exist set to that qty. A part with no AnbarDari row for an anbar
            // gets no row here; InsertPartInAnbarDari creates such rows.
            cmdTxt += @"update AnbarDari set Exist = qt.qty 
from
(SELECT[v_qty_Part].[pcode]
	,[qty]
	,[v_qty_Part].[AnbarCode] 
	FROM[dbo].[v_qty_Part]
	join @PCodes as Fl on Fl.Pcode = [v_qty_Part].[pcode])
	as qt 
where AnbarDari.PCode = qt.PCode and AnbarDari.AnbarCode = qt.AnbarCode 
";

            // Line changes and the stock refresh are sent together as one batch. For a new
            // document this is a separate batch from the header insert above.
            Connection.ExecuteMyQuery(cmdTxt, null, true, "SaveResidHavaleh");

            return _DocCode;
        }

        /// <summary>
        /// Writes IsCheck as 1 or 0 and stamps the current user in UserUp. Lines and stock are not
        /// touched.
        /// </summary>
        public static void SetIsCheck(Int64 _DocCode, bool IsCheck)
        {
            string cmdTxt = string.Format(@" UPDATE [dbo].[ResidHavale] 
SET [IsCheck] = {0}
, [UserUp] = {1}
 WHERE DocCode = {2}
", IsCheck ? 1 : 0, AutenticationCls.usercode, _DocCode);
            Connection.ExecuteMyQuery(cmdTxt, null, true, "SetIsCheck");
        }

        /// <summary>
        /// Changes only StatusType and UserUp, leaving lines and AnbarDari as they are.
        /// </summary>
        public static void SetCertain(Int64 _DocCode, Controller.Enums.StatusType _StatusType)
        {
            string cmdTxt = string.Format(@" UPDATE [dbo].[ResidHavale] 
SET [StatusType] = {0}
, [UserUp] = {1}
 WHERE DocCode = {2}
", (int)_StatusType, AutenticationCls.usercode, _DocCode);
            Connection.ExecuteMyQuery(cmdTxt, null, true, "SetCertain");
        }

        /// <summary>
        /// Returns every column of the matching AnbarTransfer row, soft-deleted rows included. On
        /// error the message is shown and an empty table is returned.
        /// </summary>
        public static DataTable GetTransferByCode(Int64 TransferCode)
        {
            var dt = new DataTable();
            try
            {
                var cmdTxt = "SELECT * " +
"FROM[dbo].[AnbarTransfer] " +
"Where AnbarTransferCode = " + TransferCode +"\n" ;

                dt = Connection.ExecuteMyQuery(cmdTxt, null, true, "GetTransferByCode");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetTransferByCode");
            }
            return dt;
        }

        /// <summary>
        /// Soft-deletes a transfer: both of its ResidHavale documents and the AnbarTransfer row get
        /// IsDel = 1, and their lines stay in place.
        /// </summary>
        public static void DeleteAnbarTransfer(Int64 AnbarTransferCode)
        {
            try
            {
                string cmdTxt = "";
                // Part codes come from the source document's lines only. The refresh below then
                // updates those parts in every anbar that v_qty_Part lists for them, which covers
                // the destination anbar as well.
                cmdTxt += @"declare @PCodes Table(PCode bigint)
insert @PCodes (PCode)
( 
Select ResidHavaleList.PCode from AnbarTransfer 
join ResidHavale on ResidHavale.DocCode = AnbarTransfer.SourceDocCode 
join ResidHavaleList on ResidHavaleList.DocCode = ResidHavale.DocCode 
where AnbarTransfer.AnbarTransferCode = " + AnbarTransferCode + @"
 ) 
"
          + @" 
 UPDATE [dbo].[ResidHavale] 
SET [IsDel] = 1 
WHERE DocCode = (select SourceDocCode from AnbarTransfer where AnbarTransferCode = " + AnbarTransferCode + @") 
";

                cmdTxt += @" 
 UPDATE [dbo].[ResidHavale] 
SET [IsDel] = 1 
WHERE DocCode = (select DestinationDocCode from AnbarTransfer where AnbarTransferCode = " + AnbarTransferCode + @") 
";


                cmdTxt += @"UPDATE [dbo].[AnbarTransfer] 
SET [IsDel] = 1 
WHERE AnbarTransferCode = " + AnbarTransferCode;

                // Runs last, after the IsDel flags are set, so the recomputed qty is read once the
                // documents are marked deleted.
                cmdTxt += @"
update AnbarDari set Exist = qt.qty 
from
(SELECT[v_qty_Part].[pcode]
	,[qty]
	,[v_qty_Part].[AnbarCode] 
	FROM[dbo].[v_qty_Part]
	join @PCodes as Fl on Fl.Pcode = [v_qty_Part].[pcode])
	as qt 
where AnbarDari.PCode = qt.PCode and AnbarDari.AnbarCode = qt.AnbarCode 
";

                Connection.ExecuteMyQuery(cmdTxt, null, true, "DeleteAnbarTransfer");

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "DeleteAnbarTransfer");
            }
        }

        /// <summary>
        /// Removes the header and its lines outright instead of setting IsDel.
        /// </summary>
        public static void DeleteResidHavaleh(Int64 DocCode)
        {
            try
            {
                string cmdTxt = "";

                // Captured before the delete statements, because afterwards there are no lines
                // left to read part codes from.
                cmdTxt += @"declare @PCodes Table(PCode bigint)
insert @PCodes (PCode)
(Select [dbo].[ResidHavaleList].PCode from 
[dbo].[ResidHavaleList] where [dbo].[ResidHavaleList].DocCode = "
    + DocCode +
@") 
";
                cmdTxt += "delete from ResidHavale where DocCode = " + DocCode + "\n";

                cmdTxt += "delete from ResidHavaleList where DocCode = " + DocCode +"\n";

                cmdTxt += @"
update AnbarDari set Exist = qt.qty 
from
(SELECT[v_qty_Part].[pcode]
	,[qty]
	,[v_qty_Part].[AnbarCode] 
	FROM[dbo].[v_qty_Part]
	join @PCodes as Fl on Fl.Pcode = [v_qty_Part].[pcode])
	as qt 
where AnbarDari.PCode = qt.PCode and AnbarDari.AnbarCode = qt.AnbarCode 
";

                Connection.ExecuteMyQuery(cmdTxt, null, true, "DeleteResidHavaleh");

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "DeleteResidHavaleh");
            }
        }

        /// <summary>
        /// Lists undeleted transfers, newest source RegisterDate first, with both anbar names and
        /// the source document's customer. The inner joins drop any transfer whose documents,
        /// anbars or customer row cannot be found.
        /// </summary>
        public static DataTable ShowTransfers(object AnbarSource, object AnbarDestination, string txtSearch, string DateFrom = "", string DateUntil = "")
        {
            var dt = new DataTable();
            try
            {
                // txtSearch matches TransferNumber, customer name or BarnameNumber as a substring.
                // A null or DBNull anbar argument skips that filter. A non-empty DateFrom applies
                // both bounds, so DateUntil must be set too. The bounds compare
                // RegisterDatePersian as text, which orders by date only when both sides use the
                // same fixed-width layout.
                var cmdTxt = @"SELECT ROW_NUMBER() OVER(ORDER BY RH_So.RegisterDate Desc) as [Row], 
RH_So.RegisterDatePersian,RH_So.BarnameNumber, 
RH_So.DocCode as DocCodeSource, 
RH_Des.DocCode as DocCodeDestination, 
Customer.CCode as CustomerCode, Customer.LnameFName as CustomerName, 
Anbar_So.AnbarCode as AnbarCodeSource, Anbar_So.Name as AnbarNameSource, 
Anbar_Des.AnbarCode as AnbarCodeDestination, Anbar_Des.Name as AnbarNameDestination, 
AnbarTransfer.AnbarTransferCode ,AnbarTransfer.TransferNumber 
FROM AnbarTransfer 
Join[dbo].[ResidHavale] as RH_So on RH_So.DocCode = AnbarTransfer.SourceDocCode 
Join[dbo].[ResidHavale] as RH_Des on RH_Des.DocCode = AnbarTransfer.DestinationDocCode 
Join Anbar as Anbar_So on Anbar_So.AnbarCode = RH_So.AnbarCode 
Join Anbar as Anbar_Des on Anbar_Des.AnbarCode = RH_Des.AnbarCode 
Join Customer on Customer.CCode = RH_So.CustomerCode 
where AnbarTransfer.IsDel = 0 
"
+ (txtSearch != "" ? (@"and (AnbarTransfer.TransferNumber like '%" + EscapeSqlText(txtSearch) + @"%' or Customer.LnameFName like '%" + EscapeSqlText(txtSearch) + @"%' or RH_So.BarnameNumber like '%" + EscapeSqlText(txtSearch) + @"%')") : "")
+ (!(AnbarSource == null || AnbarSource == DBNull.Value) ? "and Anbar_So.AnbarCode = " + SqlInteger(AnbarSource) + "\n" : "")
+ (!(AnbarDestination == null || AnbarDestination == DBNull.Value) ? "and Anbar_Des.AnbarCode = " + SqlInteger(AnbarDestination) + "\n" : "")
+ (DateFrom != "" ? ("and RH_So.RegisterDatePersian >= '" + EscapeSqlText(DateFrom) + "' and RH_So.RegisterDatePersian <= '" + EscapeSqlText(DateUntil) + "'\n") : "");

                dt = Connection.ExecuteMyQuery(cmdTxt, null, true, "ShowTransfers");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowTransfers");
            }
            return dt;
        }

        /// <summary>
        /// A _TransferCode of -1 inserts a transfer linking two documents that are already saved.
        /// Any other code only stamps UserUp, so an existing transfer keeps its number and document
        /// codes. No key is returned.
        /// </summary>
        public static void SaveAnbarTransfer(Int64 _TransferCode
            , Int64 docCodeSource
            , Int64 docCodeDestination
            , string TransferNumber)
        {
            string cmdTxt = "";

            if (_TransferCode == -1)
            {
                cmdTxt = @" INSERT INTO[dbo].[AnbarTransfer] 
( 
[TransferNumber] 
,[SourceDocCode] 
,[DestinationDocCode] 
,[IsSys] 
,[IsDel] 
,[UserIns] 
) 
 VALUES 
( 
 '" + EscapeSqlText(TransferNumber) + @"' 
, " + docCodeSource + @"
, " + docCodeDestination + @"
, 0
, 0
, "+ AutenticationCls.usercode + @"
) 
";
            }
            else
            {
                cmdTxt = @" UPDATE [dbo].[AnbarTransfer] 
Set [UserUp] = " + AutenticationCls.usercode + @"
 WHERE AnbarTransferCode = " + _TransferCode;
            }

            Connection.ExecuteMyQuery(cmdTxt, null, true, "SaveAnbarTransfer");
        }

        public static string GetLastTransferNumber()
        {
            // Reads the largest TransferNumber as bigint and adds 1, so 41 gives "42" and an empty
            // table gives "1". Soft-deleted rows count as well, and any TransferNumber text that
            // is not numeric makes the CAST fail.
            string cmdTxt = @"Select IsNull(Max(CAST(TransferNumber as bigint)),0)+1 from AnbarTransfer";
            return Convert.ToInt64(Connection.ExecuteScalerMyQuery(cmdTxt, null, "GetLastTransferNumber")).ToString();
        }

        /// <summary>
        /// Parameterized update on the shared connection. Any error is shown to the user, and the
        /// connection is always closed.
        /// </summary>
        public static void UpdateFacMali(Int64 FacMaliCode, Int64 Code)
        {
            try
            {
                // Unlike the other methods here, the values are bound as command parameters
                // instead of being written into the SQL text.
                string str = "update residhavale set facmalicode=@facmalicode where DocCode=@DocCode";
                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@facmalicode", FacMaliCode);
                cmd.Parameters.AddWithValue("@Doccode", Code);

                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UpdateFacMali");
            }
            finally
            {
                Connection.con.Close();
            }
        }


        public static string GetLastDocNumber(Controller.Enums.DocType _DocType)
        {
            // Uses the same numbering as GetLastTransferNumber, counted separately for each
            // DocType and including deleted documents.
            string cmdTxt = @"Select IsNull(Max(CAST(DocNumber as bigint)),0)+1 from ResidHavale where DocType = " + (int)_DocType;
            return Convert.ToInt64(Connection.ExecuteScalerMyQuery(cmdTxt, null, "GetLastDocNumber")).ToString();
        }

        /// <summary>
        /// Lists undeleted, non-transfer documents of one DocType, newest RegisterDate first. Each
        /// optional filter is added only when set; empty strings and null skip it. _isbranch
        /// defaults to false, so by default only rows with IsBranch 0 or null appear. Passing null
        /// includes both kinds.
        /// </summary>
        public static DataTable ShowResidHavaleByType(
            Controller.Enums.DocType _DocType,
            string txtSearch = "",
            object AnbarCode = null,
            string txtFacMaliCode = "",
            string DateFrom = "",
            string DateUntil = "",
            Controller.Enums.StatusType? _StatusType = null,
            bool? _IsCheck = null,
            bool? _isbranch = false 
            )
        {
            var dt = new DataTable();
            try
            {
                // StatusType 0 gets the first label and any other value the second, with the raw
                // value kept as SType. IsCheck 0 gets the first label and anything else, null
                // included, the second. A null IsSend or isbranch reads as 0, and a null
                // BranchCode reads as -1.
                var cmdTxt = @"SELECT ROW_NUMBER() OVER(ORDER BY RH.RegisterDate Desc) as [Row], 
RH.DocCode,RH.DocNumber,RH.RegisterDatePersian,RH.BarnameNumber,(Case when RH.StatusType = 0 then 'قطعی' else 'غیر قطعی' END) as StatusType, 
RH.StatusType as SType,RH.IsCheck,(Case when RH.IsCheck = 0 then 'بررسی نشده' else 'بررسی شده' END) as IsCheckStr, 
Customer.CCode as CustomerCode,Customer.LnameFName as CustomerName, 
Anbar.AnbarCode,Anbar.Name as AnbarName, 
RH.FacMaliCode ,FacMali.FacMaliCodeManual,isnull( RH.IsSend,0) as IsSend,RH.ReverceDocCode,isnull(isbranch,0) as isbranch,BranchName,isnull(RH.BranchCode,-1) as BranchCode 
FROM [dbo].[ResidHavale] as RH 
Join Anbar on Anbar.AnbarCode = RH.AnbarCode 
Join Customer on Customer.CCode = RH.CustomerCode 
left Join FacMali on FacMali.FacMaliCode = RH.FacMaliCode 
left Join Branch on Branch.BranchCode = RH.BranchCode 
where RH.IsDel = 0 and RH.IsTransfer = 0
and DocType = " + (int)_DocType + @"
" + (txtSearch != "" ? (@"and (RH.DocNumber like '%" + EscapeSqlText(txtSearch) + @"%' or Customer.LnameFName like '%" + EscapeSqlText(txtSearch) + @"%' or RH.BarnameNumber like '%" + EscapeSqlText(txtSearch) + @"%')") : "")
+ (!(AnbarCode == null || AnbarCode == DBNull.Value) ? "and Anbar.AnbarCode = " + SqlInteger(AnbarCode) + "\n" : "")
+ (txtFacMaliCode != "" ? "and FacMali.FacMaliCodeManual = '" + EscapeSqlText(txtFacMaliCode) + "'\n" : "")
+ (DateFrom != "" ? ("and RegisterDatePersian >= '" + EscapeSqlText(DateFrom) + "' and RegisterDatePersian <= '" + EscapeSqlText(DateUntil) + "'\n") : "")
+ (_StatusType != null ? ("and RH.StatusType = " + (int)_StatusType + "\n") : "")
+ (_IsCheck != null  ? ( "and RH.IsCheck = " + ((bool)_IsCheck ? "1" : "0") + "\n") : "")
+ ( _isbranch != null ? ( "and isnull(RH.isbranch,0) = " + ((bool)_isbranch ? "1" : "0") + "\n") : "" );


                dt = Connection.ExecuteMyQuery(cmdTxt, null, true, "ShowResidHavaleByType");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowResidHavaleByType");
            }
            return dt;
        }

        /// <summary>
        /// Adds one AnbarDari row per part code for the given anbar, with Exist and ExistFirst set
        /// to 0. Nothing checks for an existing row; PartInAnbar returns true for a pair that has
        /// none yet.
        /// </summary>
        public static void InsertPartInAnbarDari(List<object> PartsToBeAdded, object AnbarCode)
        {
            string cmdTxt = "";
            foreach (var item in PartsToBeAdded)
            {
                cmdTxt += @"insert into AnbarDari 
( 
PCode 
, AnbarCode 
, Exist 
,ExistFirst) 
values 
(" + SqlInteger(item) + @" 
," + SqlInteger(AnbarCode) + @" 
,0 
,0 
) 


";
            }

            Connection.ExecuteMyQuery(cmdTxt, null, true, "InsertPartInAnbarDari");
        }

        /// <summary>
        /// Returns one row per document line, joined with part, unit and customer data. The left
        /// joins keep a header row even when the document has no lines, with the line columns null.
        /// LastBuyPrice is the line's BuyPrice, with null read as 0.
        /// </summary>
        public static DataTable ShowResidHavaleByCode(Int64 _DocCode)
        {
            var dt = new DataTable();
            try
            {
                var cmdTxt = @" SELECT ROW_NUMBER() OVER(ORDER BY RH.RegisterDate Desc) as [Row], 
RH.DocCode,RH.DocNumber,RH.RegisterDatePersian, 
RH.BarnameNumber,(Case when RH.StatusType = 0 then 'قطعی' else 'غیر قطعی' END) as StatusType, 
RH.StatusType as StatusTypeCode,RH.FacMaliCode,RH.BranchCode ,isnull(RH.IsBranch,0) as IsBranch, 
RH.[Description],RH.BarnameNumber,  ISNULL(RHL.BuyPrice,0) as LastBuyPrice ,
Customer.CCode as CustomerCode,Customer.CCodeManual, 
Anbar.AnbarCode, 
Part.Name as PartName,Part.PCodeManual,Part.Zarib,Part.Zarib1,Part.Zarib2,
P.Name as PUnitName,P1.Name as PUnitName1,P2.Name as PUnitName2,
RHL.*
FROM[dbo].[ResidHavale] as RH
left Join Anbar on Anbar.AnbarCode = RH.AnbarCode
left Join Customer on Customer.CCode = RH.CustomerCode
left join ResidHavaleList as RHL on RH.DocCode = RHL.DocCode
left join Part on Part.PCode = RHL.PCode
left join PUnit as P on Part.PUnitCode = P.PUnitCode
left join PUnit as P1 on Part.PUnitCode1 = P1.PUnitCode
left join PUnit as P2 on Part.PUnitCode2 = P2.PUnitCode
where RH.DocCode = " + _DocCode +"";

                dt = Connection.ExecuteMyQuery(cmdTxt, null, true, "ShowResidHavaleByCode");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowResidHavaleByCode");
            }
            return dt;
        }

        /// <summary>
        /// Returns DocCode and AnbarCode of every document carrying this FacMaliCode, soft-deleted
        /// ones included.
        /// </summary>
        public static DataTable GetFactorRedsid(int _FacMaliCode)
        {
            var dt = new DataTable();
            try
            {
                var cmdTxt = "Select DocCode,AnbarCode from ResidHavale where FacMaliCode = " + _FacMaliCode + "";

                dt = Connection.ExecuteMyQuery(cmdTxt, null, true, "GetFactorRedsid");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetFactorRedsid");
            }
            return dt;
        }

        /// <summary>
        /// COUNT cast to bit is 0 when no AnbarDari row matches and 1 for one or more, and the
        /// result is then negated. So a missing row gives true and an existing row gives false. On
        /// error the method returns false.
        /// </summary>
        public static bool PartInAnbar(object PCode, object AnbarCode)
        {
            var mytf = false;
            try
            {
                string cmdTxt = @"SELECT CAST(COUNT(PCode) as bit) 
FROM[dbo].[AnbarDari] 
Where PCode = " + SqlInteger(PCode) + @" 
and AnbarCode = " + SqlInteger(AnbarCode) + @" 
";

                mytf = !Convert.ToBoolean(Connection.ExecuteScalerMyQuery(cmdTxt, null, "PartInAnbar"));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "PartInAnbar");
            }
            return mytf;
        }

    }
}
