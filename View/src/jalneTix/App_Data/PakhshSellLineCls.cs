/*
 * Stores and reports a sales-line hierarchy in SQL Server: a SellLine header with a tree of
 * SellLineNode rows at levels 1 to 3, invoice links in SellLineFactor, and payout records in
 * SellLineCheckout. Most methods build SQL text by concatenating values and run it through
 * Connection.ExecuteMyQuery or ExecuteScalerMyQuery, with text values passed through SqlText
 * first. InsertOrUpDateLine writes a whole tree in one batch, using SQL variables to carry
 * generated identities from each parent insert to its children. The ShowFactor and ShowTotalSell
 * report methods take the table from GetLastCheckout and, when it has a row, count only invoices
 * created after that checkout date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Controller;
using System.Data;
using System.Data.SqlClient;
using jalneTix.View.Pakhsh;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Holds no state; every method opens its own database call, so a change made by one method is
    /// visible to the next only after that call returns.
    /// </summary>
    public static class PakhshSellLineCls
    {
        #region Sell Line

        /// <summary>
        /// Converts any value to text and doubles each single quote so the result can sit inside a
        /// '...' SQL literal; for example O'Neil becomes O''Neil. A null value becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private static string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }

        public static void InsertOrUpDateLine(string Name, bool IsActiveLine, SellNode _Root)
        {

            string Query = "Declare  @SellLineCode int = 0 \n";
            // Node insert template. Placeholders {2} and {4} sit inside quotes, so callers pass
            // them through SqlText. {8} is the parent reference, written unquoted, so it can be a
            // number or the name of a SQL variable.
            string QmainChild = @" INSERT INTO[dbo].[SellLineNode] 
( 
[SellLineCode] 
,[PersonnelTypeCode] 
,[PersonnelCode] 
,[Location] 
,[NodeLevel] 
,[PositionName] 
,[IsActiveNode] 
,[ParrentPercent] 
,[OwnPercent] 
,[ParrentLineNodeCode] 
) 
 VALUES 
( 
 @SellLineCode 
, {0} 
, {1}
, '{2}'
, {3}
, '{4}' 
, {5} 
, {6} 
, {7} 
, {8} 
) 
";
            if (!_Root.FromDb)
            {

                Query += @" INSERT INTO[dbo].[SellLine] 
( 
[CEOPersonnelCode] 
,[LineName] 
,[IsActiveLine] 
) 
 VALUES 
( 
" + _Root.PersonnelCode + @" 
, '" + SqlText(Name) + @"' 
, '" + ((IsActiveLine) ? 1 : 0) + @"' 
) 
";
                // SCOPE_IDENTITY returns the last identity created in this batch, so it must run
                // right after the SellLine insert and before any node insert.
                Query += "Select @SellLineCode = SCOPE_IDENTITY() \n\n";

            }
            else
            {
                Query += @"UPDATE SellLine 
SET[CEOPersonnelCode] = " + _Root.PersonnelCode + @" 
  ,[LineName] = '" + SqlText(Name) + @"' 
  ,[IsActiveLine] = " + ((IsActiveLine) ? 1 : 0) + @"
WHERE SellLineCode = " + _Root.LineCode + @" 

";
                // The variable is set to the known code so that the node template works the same
                // for both branches. Deleting the nodes afterwards means they get new LineNodeCode
                // values when they are re-inserted.
                Query += "Select @SellLineCode = " + _Root.LineCode + "\n";
                Query += "\nDELETE FROM SellLineNode \nWHERE SellLineCode =" + _Root.LineCode + "\n";

            }

            // Root row: OwnPercent and the parent reference are both written as -1, and the root
            // has no parent node.
            Query += string.Format(QmainChild, _Root.PersonnelTypeCode, _Root.PersonnelCode, SqlText(_Root.Location), _Root.NodeLevel, SqlText(_Root.PositionName), _Root.IsActiveNode ? 1 : 0, _Root.ParrentPercent, -1, -1);
            Query += "Declare  @RootNodeCode bigint = 0 \n";
            // Read immediately after the root insert, so each level-2 insert below can reference
            // the root's new code.
            Query += "Select @RootNodeCode = SCOPE_IDENTITY() \n\n";



            foreach (SellNode sn in _Root.ChildSellNodes)
            {
                // Level-2 rows store -1 as OwnPercent and point to the root through @RootNodeCode.
                Query += string.Format(QmainChild, sn.PersonnelTypeCode, sn.PersonnelCode, SqlText(sn.Location), sn.NodeLevel, SqlText(sn.PositionName), sn.IsActiveNode ? 1 : 0, sn.ParrentPercent, -1, "@RootNodeCode");
                if (sn.ChildSellNodes.Count > 0)
                {
                    // Builds one variable name per level-2 node from its in-memory LineNodeCode; a
                    // LineNodeCode of 7 gives @SarNodeCode7. The identity is read only when the
                    // node has children, right after that node's own insert.
                    string VarName = "@SarNodeCode" + sn.LineNodeCode;
                    Query += "Declare " + VarName + " bigint = 0 ";
                    Query += "Select " + VarName + " = SCOPE_IDENTITY() \n\n";
                    foreach (SellNode s in sn.ChildSellNodes)
                    {
                        // Level-3 rows keep their OwnPercent, which ShowFactorForBazaryab later
                        // uses to compute each invoice's share.
                        Query += string.Format(QmainChild, s.PersonnelTypeCode, s.PersonnelCode, SqlText(s.Location), s.NodeLevel, SqlText(s.PositionName), s.IsActiveNode ? 1 : 0, s.ParrentPercent, s.OwnPercent, VarName);
                    }
                }
            }



            // The header, the delete and every node insert go to the server as one query string.
            Connection.ExecuteMyQuery(Query, null, true, "InsertOrUpDateLine");

        }
        /// <summary>
        /// Records a payout for one person on one line. CheckoutDateDbf is built as year-month-day
        /// without zero padding. CheckoutDateStr gets " 23:59" appended, and CheckoutTime is always
        /// 23:59.
        /// </summary>
        public static void InsertCheckOut(int _PersonnelCode, DateTime checkOutDate, string CheckOutDateStr, long _SellLineCode, long Price)
        {
            string CheckoutDateDbf = checkOutDate.Year + "-" + checkOutDate.Month + "-" + checkOutDate.Day;
            string Query = @" INSERT INTO[dbo].[SellLineCheckout] 
( 
[SellLineCode] 
,[PersonnelCode] 
,[CheckoutDate] 
,[CheckoutDateStr] 
,[CheckoutTime] 
,[Price] 
) 
 VALUES 
( 
 " + _SellLineCode + @" 
, " + _PersonnelCode + @" 
, '" + CheckoutDateDbf + @"' 
, '" + SqlText(CheckOutDateStr) + @" 23:59' 
, Cast('23:59' as time(7)) 
," + Price + @"
) 
";


            Connection.ExecuteMyQuery(Query, null, true, "InsertCheckOut");

        }
        /// <summary>
        /// Builds one row per line. Its sales total sums FacMali prices for invoices linked through
        /// SellLineFactor to a person who is on a level-3 node reached from the line's level-1 node
        /// through a level-2 node. OUTER APPLY keeps lines with no sales, and their total and dates
        /// are null. The empty-string columns only add text columns to the result.
        /// </summary>
        public static DataTable ShowTotalSellForLine()
        {
            string Query = @"SELECT Sl.SellLineCode,Sl.CEOPersonnelCode as PersonnelCode,Sl.LineName as PersonnelName,TotalLine.SellTotal, 
TotalLine.FromDate,TotalLine.UntilDate, 
'' as FromDateStr,'' as UntilDateStr,'' as SellTotalComa 
From SellLine as Sl 
OUTER APPLY 
( 
    SELECT SUM(FacMali.Price) as SellTotal, 
    MIN(FacMali.CreationDate) as FromDate, 
    MAX(FacMali.CreationDate) as UntilDate 
    FROM SellLineNode as Sln_L1 
    JOIN SellLineNode as Sln_L2 on Sln_L1.LineNodeCode = Sln_L2.ParrentLineNodeCode 
    JOIN SellLineNode as Sln_L3 on Sln_L2.LineNodeCode = Sln_L3.ParrentLineNodeCode 
    JOIN SellLineFactor as Slf on Slf.SellLineCode = Sl.SellLineCode and Slf.PersonnelBazarYab = Sln_L3.PersonnelCode 
    JOIN FacMali on FacMali.FacMaliCode = Slf.FacMaliCode 
    WHERE Sln_L1.SellLineCode = Sl.SellLineCode AND Sln_L1.NodeLevel = 1 
) as TotalLine 
";
            return Connection.ExecuteMyQuery(Query, null, true, "ShowTotalSellForLine");
        }
        /// <summary>
        /// Lists the invoices linked to one level-3 person, with SellByPercent = Price * OwnPercent
        /// / 100 cast to BIGINT; a price of 1,000,000 with OwnPercent 5 gives 50,000. When a
        /// checkout exists, only invoices created after its date are listed, using the date text
        /// from Utility.GetStringDateForDB.
        /// </summary>
        public static DataTable ShowFactorForBazaryab(DataTable LastCheckout, long PersonnelCode)
        {
            DateTime DtForShow = DateTime.Now;

            if (LastCheckout.Rows.Count > 0)
                DtForShow = Convert.ToDateTime(LastCheckout.Rows[0]["CheckoutDate"]);

            string DateStringDb = Utility.GetStringDateForDB(DtForShow, true);

            string Query = @"select 
FacMali.FacMaliCode,FacMali.FacMaliCodeManual,FacMali.CreationDate as FacDate,FacMali.Price as FacPrice,  
CAST(FacMali.CreationDate as DATE) as FacTime, 
'' as FacTimeStr,'' as FacDateStr,'' as FacPriceStr, 
Customer.CCode as CustomerCode,Customer.LNameFName as CustomerName,  
Personnel.PersonnelCode,Personnel.LNameFName as PersonnelName, 
SellLine.SellLineCode, SellLine.LineName,  
SellLineFactor.SellLineFactorCode, 
SellLineNode.OwnPercent as PercentBy, 
CAST((FacMali.Price * SellLineNode.OwnPercent)/100 as BIGINT) as SellByPercent  
FROM SellLineFactor 
join Personnel ON Personnel.PersonnelCode = SellLineFactor.PersonnelBazarYab 
join FacMali ON FacMali.FacMaliCode = SellLineFactor.FacMaliCode 
join Customer ON Customer.CCode = FacMali.CCode 
join SellLine ON SellLine.SellLineCode = SellLineFactor.SellLineCode 
join SellLineNode on SellLineNode.PersonnelCode = Personnel.PersonnelCode and SellLine.SellLineCode = SellLineNode.SellLineCode
where SellLineFactor.PersonnelBazarYab = " + PersonnelCode + @" 
" + ((LastCheckout != null && LastCheckout.Rows.Count > 0) ? "and FacMali.CreationDate > '" + DateStringDb + "' " : "") + @"";





            return Connection.ExecuteMyQuery(Query, null, true, "ShowFactorForBazaryab");
        }

        /// <summary>
        /// For the level-1 node held by PersonnelCode, returns one row for each level-2 child. Each
        /// row totals the invoices whose FacMali.PersonnelCode belongs to that child's level-3
        /// nodes, and IsNull turns an empty sum into 0. SellByPercent multiplies the total by the
        /// level-2 node's ParrentPercent; a total of 2,000,000 at 3 gives 60,000.
        /// </summary>
        public static DataTable ShowTotalSellForCEO(DataTable LastCheckout, long PersonnelCode)
        {
            DateTime DtForShow = DateTime.Now;

            if (LastCheckout.Rows.Count > 0)
                DtForShow = Convert.ToDateTime(LastCheckout.Rows[0]["CheckoutDate"]);

            string DateStringDb = Utility.GetStringDateForDB(DtForShow, true);
            string Query = @"SELECT P_L2.PersonnelCode,P_L2.LNameFName as PersonnelName, 
Sln_Bazar.SellTotal, Sln_Bazar.FromDate, Sln_Bazar.UnitlDate,  
Sln_L2.ParrentPercent as PerecentBy, 
(Cast((Sln_Bazar.SellTotal * Sln_L2.ParrentPercent) / 100 as BIGINT)) as SellByPercent, 
'' as SellTotalComa,'' as SellByPercentComa 
FROM SellLineNode as Sln_L1 
join Personnel as P_L1 on P_L1.PersonnelCode = Sln_L1.PersonnelCode 
join SellLineNode as Sln_L2 on Sln_L1.LineNodeCode = Sln_L2.ParrentLineNodeCode 
join Personnel as P_L2 on P_L2.PersonnelCode = Sln_L2.PersonnelCode 
OUTER APPLY 
( 
    Select  IsNull(SUM(FacMali.Price), 0) as SellTotal ,
    MIN(FacMali.CreationDate) as FromDate, 
    MAX(FacMali.CreationDate) as UnitlDate 
    FROM SellLineNode as Sln_L3 
    left join Personnel as P_L3 on P_L3.PersonnelCode = Sln_L3.PersonnelCode 
    join FacMali on FacMali.PersonnelCode = Sln_L3.PersonnelCode 
    join SellLineFactor on FacMali.FacMaliCode = SellLineFactor.FacMaliCode 
    WHERE Sln_L2.LineNodeCode = Sln_L3.ParrentLineNodeCode " + ((LastCheckout.Rows.Count > 0) ? "AND FacMali.CreationDate > @CheckoutDate " : "") + @"
) as Sln_Bazar 
where Sln_L1.NodeLevel = 1 AND Sln_L1.PersonnelCode = " + PersonnelCode + @" 
";

            // @CheckoutDate is always supplied, but the query refers to it only when the checkout
            // filter was added.
            return global::View.Global.ParamQuery.Execute(Query, new SqlParameter("@CheckoutDate", DtForShow));
        }
        /// <summary>
        /// Does the same as ShowTotalSellForCEO one level down. For the level-2 node held by
        /// PersonnelCode, it returns each level-3 child's invoice total and applies that level-3
        /// node's ParrentPercent.
        /// </summary>
        public static DataTable ShowTotalSellForSarparast(DataTable LastCheckout, long PersonnelCode)
        {
            DateTime DtForShow = DateTime.Now;

            if (LastCheckout.Rows.Count > 0)
                DtForShow = Convert.ToDateTime(LastCheckout.Rows[0]["CheckoutDate"]);

            string DateStringDb = Utility.GetStringDateForDB(DtForShow, true);
            string Query = @"SELECT P_L3.PersonnelCode,P_L3.LNameFName as PersonnelName, 
Sln_Bazar.SellTotal, 
Sln_L3.ParrentPercent as PerecentBy, 
(Cast((Sln_Bazar.SellTotal * Sln_L3.ParrentPercent) / 100 as BIGINT)) as SellByPercent, 
'' as SellTotalComa,'' as SellByPercentComa 
FROM SellLineNode as Sln_L2 
join Personnel as P_L2 on P_L2.PersonnelCode = Sln_L2.PersonnelCode 
join SellLineNode as Sln_L3 on Sln_L2.LineNodeCode = Sln_L3.ParrentLineNodeCode 
join Personnel as P_L3 on P_L3.PersonnelCode = Sln_L3.PersonnelCode 
OUTER APPLY 
( 
    Select  IsNull(SUM(FacMali.Price), 0) as SellTotal ,
    MIN(FacMali.CreationDate) as FromDate, 
    MAX(FacMali.CreationDate) as UnitlDate 
    FROM FacMali 
    join SellLineFactor on FacMali.FacMaliCode = SellLineFactor.FacMaliCode 
    WHERE FacMali.PersonnelCode = Sln_L3.PersonnelCode " + ((LastCheckout.Rows.Count > 0) ? "AND FacMali.CreationDate > @CheckoutDate " : "") + @"
) as Sln_Bazar 
where Sln_L2.NodeLevel = 2 And Sln_L2.PersonnelCode = " + PersonnelCode + @"
";

            return global::View.Global.ParamQuery.Execute(Query, new SqlParameter("@CheckoutDate", DtForShow));
        }

        /// <summary>
        /// Returns at most one row, the checkout with the latest CheckoutDate. An empty table means
        /// no checkout yet, and the report methods then apply no date filter.
        /// </summary>
        public static DataTable GetLastCheckout(long PersonnelCode)
        {
            string Query = @"Select Top 1 * from SellLineCheckout 
where PersonnelCode = " + PersonnelCode + @" 
ORDER BY CheckoutDate DESC 
";

            return Connection.ExecuteMyQuery(Query, null, true, "GetLastCheckout");
        }

        /// <summary>
        /// Changes only the line's active flag; the line's nodes and invoice links keep their
        /// values.
        /// </summary>
        public static void SellLineIsActiveUpdate(int _LineCode, bool IsActiveLine)
        {
            string Query = @"UPDATE SellLine Set
[IsActiveLine] = " + (IsActiveLine ? 1 : 0) + @"
WHERE SellLineCode = " + _LineCode + @" 

";


            Connection.ExecuteMyQuery(Query, null, true, "SellLineIsActiveUpdate");
        }

        /// <summary>
        /// Casting the count to bit turns any nonzero count into 1, so the result is true when at
        /// least one invoice is linked to the line and false when none is.
        /// </summary>
        public static bool IsAnyFactorForLine(int SellLineCode)
        {
            string Query = @"Select Cast((Select Count(*) From SellLineFactor where SellLineCode = " + SellLineCode + ") as bit) ";

            return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(Query, null, "IsAnyFactorForLine"));
        }

        /// <summary>
        /// Returns the PersonnelType rows for three fixed codes.
        /// </summary>
        public static DataTable GetPositionNames()
        {
            string Query = @"select * From PersonnelType 
Where PersonnelTypeCode = 2 or PersonnelTypeCode = 15 or PersonnelTypeCode = 16 
";

            return Connection.ExecuteMyQuery(Query, null, true, "GetPositionNames");
        }
        /// <summary>
        /// Deletes the header and then its nodes in one batch. SellLineFactor and SellLineCheckout
        /// rows that point to the line are not touched.
        /// </summary>
        public static void DeleteSellLine(int LineCode)
        {
            string Query = @"DELETE FROM SellLine 
WHERE SellLineCode =" + LineCode + @"
DELETE FROM SellLineNode 
WHERE SellLineCode =" + LineCode + @"
";

            Connection.ExecuteMyQuery(Query, null, true, "DeleteSellLine");

        }
        /// <summary>
        /// Adds a check-mark column for active lines and counts each line's level-2 and level-3
        /// nodes. A non-empty Text filters by substring in either the CEO name or the line name.
        /// </summary>
        public static DataTable ShowLineInGrid(string Text)
        {
            string Query = @"Select 
SellLine.*,(Case When SellLine.IsActiveLine = 1 then N'✓' else '' end) as IsActiveLineStr 
,Personnel.LNameFName As CEOName 
,(Select Count(SellLineCode) from SellLineNode Where SellLineNode.SellLineCode = SellLine.SellLineCode and NodeLevel = 2) as NumberOfSarParast 
,(Select Count(SellLineCode) from SellLineNode Where SellLineNode.SellLineCode = SellLine.SellLineCode and NodeLevel = 3) as NumberOfBazar 
 From SellLine 
join Personnel on Personnel.PersonnelCode = SellLine.CEOPersonnelCode 
" + ((Text != "") ? "where Personnel.LNameFName Like N'%" + SqlText(Text) + "%' or LineName Like N'%" + SqlText(Text) + "%' \n" : "");
            return Connection.ExecuteMyQuery(Query, null, true, "ShowLineInGrid");
        }
        /// <summary>
        /// Only active lines are listed. The display text joins the line name, a fixed label and
        /// the CEO name.
        /// </summary>
        public static DataTable ShowLineInCombo()
        {
            string Query = @"Select 
SellLine.SellLineCode
,(SellLine.LineName + N' - مدیر فروش : ' + Personnel.LNameFName) As LineNameCEOName 
 From SellLine 
join Personnel on Personnel.PersonnelCode = SellLine.CEOPersonnelCode 
Where SellLine.IsActiveLine = 1";

            return Connection.ExecuteMyQuery(Query, null, true, "ShowLineInCombo");
        }
        /// <summary>
        /// Returns the active level-2 nodes of a line, keyed by LineNodeCode. GetAllVisitors takes
        /// that code as its parent filter.
        /// </summary>
        public static object ShowSarParastByLine(int LineCode)
        {
            string Query = @"Select Sln.LineNodeCode,Personnel.LNameFName From SellLine 
join SellLineNode as Sln on Sln.SellLineCode = SellLine.SellLineCode 
join Personnel on Personnel.PersonnelCode = Sln.PersonnelCode 
where SellLine.SellLineCode = " + LineCode + " and Sln.NodeLevel = 2 and Sln.IsActiveNode = 1\n";

            return Connection.ExecuteMyQuery(Query, null, true, "ShowSarParastByLine");
        }
        /// <summary>
        /// Returns the people on active level-3 nodes whose parent is the given node within the
        /// given line.
        /// </summary>
        public static DataTable GetAllVisitors(int SellLineCode, int ParrentLineNodeCode)
        {
            string Query = @"Select Personnel.PersonnelCode,Personnel.LName,Personnel.FName From SellLine 
join SellLineNode as Sln on Sln.SellLineCode = SellLine.SellLineCode 
join Personnel on Personnel.PersonnelCode = Sln.PersonnelCode 
where Sln.SellLineCode = " + SellLineCode + " and Sln.ParrentLineNodeCode = " + ParrentLineNodeCode + " and sln.NodeLevel = 3 and Sln.IsActiveNode = 1\n";

            return Connection.ExecuteMyQuery(Query, null, true, "GetAllVisitors");
        }
        /// <summary>
        /// Returns one row per node of the line, with the header and person-name columns repeated
        /// on every row.
        /// </summary>
        public static DataTable GetLineByCode(int _LineCode)
        {
            string Query = @"Select 
SellLine.* 
,SellLineNode.* 
,Personnel.LNameFName From SellLine 
join SellLineNode on SellLine.SellLineCode = SellLineNode.SellLineCode 
join Personnel on Personnel.PersonnelCode = SellLineNode.PersonnelCode 
where SellLineNode.SellLineCode = " + _LineCode + @" 
";
            return Connection.ExecuteMyQuery(Query, null, true, "GetLineByCode");
        }
        /// <summary>
        /// Copies the active nodes of the list into a table variable. It then looks for the same
        /// personnel codes on active nodes of other active lines, fills Dt with any matches along
        /// with the line name and node level, and returns true when there is at least one. An empty
        /// list or no active nodes gives no rows and false.
        /// </summary>
        public static bool IsAnyPersonnelInOtherLine(int LineCode, List<SellNode> _SellNodes, out DataTable Dt)
        {
            string Query = @"declare @Personnels Table(PersonnelCode int, LineNodeCode int,PersonnelName nvarchar(MAX)) 

";

            var activeNode = _SellNodes.Where(p => p.IsActiveNode == true);
            foreach (SellNode node in activeNode)
            {
                Query += "insert into @Personnels values (" + node.PersonnelCode + ", " + node.LineNodeCode + ",'" + SqlText(node.PersonnelName) + "') \n";
            }

            Query += @"
Select SellLine.LineName ,P.*,SellLineNode.NodeLevel From SellLine 
join SellLineNode on SellLine.SellLineCode = SellLineNode.SellLineCode 
join @Personnels as P on SellLineNode.PersonnelCode = P.PersonnelCode 
where SellLine.SellLineCode <> " + LineCode + @"and SellLine.IsActiveLine = 1 and SellLineNode.IsActiveNode = 1 
";
            Dt = Connection.ExecuteMyQuery(Query, null, true, "IsAnyPersonnelInOtherLine");
            bool Res = Dt.Rows.Count > 0;

            return Res;

        }
        /// <summary>
        /// Returns every line where the person holds an active node, one row per node, so a person
        /// on two lines yields two rows.
        /// </summary>
        public static DataTable GetLineByPersonnel(int PersonnelCode)
        {
            string Query = @"Select SellLine.*,SellLineNode.LineNodeCode,SellLineNode.PersonnelCode From SellLine 
join SellLineNode on SellLine.SellLineCode = SellLineNode.SellLineCode
where SellLineNode.PersonnelCode = " + PersonnelCode + @" and IsActiveNode = 1 
";
            return Connection.ExecuteMyQuery(Query, null, true, "GetLineByPersonnel");
        }
        /// <summary>
        /// Counts invoice links on the node's line where the node's person is the level-3 seller,
        /// cast to bit as in IsAnyFactorForLine.
        /// </summary>
        public static bool IsAnyFactorForPersonnel(SellNode sn)
        {
            string Query = @"select Cast((Select Count(*) 
From SellLine 
join SellLineFactor as Sfl on Sellline.SelllineCode = Sfl.SelllineCode 
where Sellline.SelllineCode = " + sn.LineCode + " and Sfl.PersonnelBazarYab = " + sn.PersonnelCode + @") as bit) 
";
            return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(Query, null, "IsAnyFactorForPersonnel"));
        }
        /// <summary>
        /// Reads only the first row of _SellLineDt, which needs SellLineCode and PersonnelCode
        /// columns as returned by GetLineByPersonnel. An empty table makes Rows[0] throw before
        /// anything is written.
        /// </summary>
        public static void InsertSellLineFactor(long _FacMaliCode, DataTable _SellLineDt)
        {
            string Query = @" INSERT INTO[dbo].[SellLineFactor] 
( 
[FacMaliCode] 
,[SellLineCode] 
,[PersonnelBazarYab] 
) 
 VALUES 
( 
 " + _FacMaliCode + @" 
, " + _SellLineDt.Rows[0]["SellLineCode"] + @"
, " + _SellLineDt.Rows[0]["PersonnelCode"] + @" 
) 
";


            Connection.ExecuteMyQuery(Query, null,true,"InsertSellLineFactor");
        }
        /// <summary>
        /// Repoints every SellLineFactor row for this invoice to the line and person in the first
        /// row of _SellLineDt.
        /// </summary>
        public static void UpdateVisitorFactor(int _FacMaliCode, DataTable _SellLineDt)
        {
            string Query = @"UPDATE[dbo].[SellLineFactor] 
SET [PersonnelBazarYab] = " + _SellLineDt.Rows[0]["PersonnelCode"] + @" 
,[SellLineCode] = " + _SellLineDt.Rows[0]["SellLineCode"] + @" 
WHERE FacMaliCode = " + _FacMaliCode + @"
";

            Connection.ExecuteMyQuery(Query, null, true, "UpdateVisitorFactor");

        }
        /// <summary>
        /// Removes only the invoice's link to a sales line; the FacMali row itself stays.
        /// </summary>
        public static void DeleteVisitorFactor(int _FacMaliCode)
        {
            string Query = @"DELETE SellLineFactor WHERE FacMaliCode = " + _FacMaliCode;

            Connection.ExecuteMyQuery(Query, null, true, "DeleteVisitorFactor");
        }
        #endregion
    }
}
