/*
 * Copies web-shop products, customers and orders into local SQL Server tables in one repeating
 * cycle, using T-SQL text built by concatenation and sent through Connection.ExecuteMyQuery on the
 * shared static connection. Start registers the cycle body with Utility.CreateDealyCallBack, then
 * registers ReCheck after CountTimerWeb, and ReCheck calls Start again until Stop sets the flag.
 * Within a cycle, products come first, with their groups, stock rows and price rows, then
 * customers, then orders with their line items. Orders find their customer through the CCodeWeb
 * value written in the customer step. Each data kind reads its newest watermark row and keeps only
 * source rows with a larger id, or takes every row when no watermark exists. It then sends its
 * inserts as one batch and appends a new watermark row.
 */
using jalneTix.App_Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;
using System.Text;
using Controller;
using Newtonsoft.Json.Linq;
using static Controller.Utility;
using System.Linq;
using Properties = jalneTix.Properties;

namespace System
{
    /// <summary>
    /// Imports web-shop data into the local accounting tables on a repeating timer, one shared
    /// connection per process. Each data kind keeps its own watermark table, so a run only inserts
    /// rows above the last recorded id.
    /// </summary>
    public class AvanWebReader
    {
        /// <summary>
        /// Set only by Stop. It is checked when the next cycle is scheduled, so a cycle already
        /// running still finishes.
        /// </summary>
        private bool _IsStop = false;

        /// <summary>
        /// Static, so every instance shares one connection, and each new instance replaces it for
        /// all of them.
        /// </summary>
        public static SqlConnection _Con = null;
        /// <summary>
        /// The constructor only sets _Con. The three watermark fields start at 0 and get their real
        /// values when Start reads the watermark tables during a cycle.
        /// </summary>
        public AvanWebReader()
        {
            // The server name comes from the DBPath setting and the database from DbName, while
            // the login part of the string is fixed. This line only creates the SqlConnection
            // object and does not open it.
            _Con = new SqlConnection("Server=" + Properties.Settings.Default.DBPath + ";" + "Database=" + Properties.Settings.Default.DbName + ";" + "User Id=dbuser;Password=YOUR_PASSWORD;");
        }

        /// <summary>
        /// Last imported web customer id (m_id), read from AvanWebReader at the start of the
        /// customer step.
        /// </summary>
        long _CCodemojud = 0;
        /// <summary>
        /// Last imported product id, read from AvanWebReaderPart at the start of the product step.
        /// </summary>
        long _PCodeMojod = 0;
        /// <summary>
        /// Last imported order id, read from AvanWebReaderPreFactor at the start of the order step.
        /// </summary>
        long _PreFacmojod = 0;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. For example, O'Neil
        /// becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString returns an empty string for DBNull.Value as well as for null. A
            // database null in any text column therefore becomes an empty '' literal rather than
            // the text NULL.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs one import cycle through a delayed callback and schedules the next check after
        /// CountTimerWeb. The order of steps matters: product groups come before products, products
        /// before their stock and price rows, and customers before orders, because orders look up a
        /// customer by CCodeWeb.
        /// </summary>
        public void Start()
        {

            // The callback's object argument, obj, is never read inside the body. The body's state
            // comes from _Con, the three watermark fields, AutenticationCls.IsWin10 and the
            // application settings.
            Utility.CreateDealyCallBack(obj =>
            {



                // The customer step sits inside this block too, so turning the setting off skips
                // products and customers together.
                if (Properties.Settings.Default.CountTimerWebReader==true)
                { 

                            // This is the source of web products. The columns read from each row
                            // are id, group_id, group_title, title, mojodi, off_per and price, and
                            // each must convert as the code below expects.
                            DataSet _User = null;
                            // Only the first table of the data set is used. Any further tables in
                            // it are ignored by the product step.
                            DataTable dtUser = _User.Tables[0];

                            // With no product rows the whole product step is skipped, and control
                            // passes to the customer step inside the same settings check.
                            if (dtUser.Rows.Count > 0)
                            {

                                // Ascending by id. This list is the source of the products to
                                // insert.
                                List<DataRow> _DBData = dtUser.AsEnumerable().OrderBy(p => p["id"]).ToList();

                                // Descending by id, so its first row holds the highest id. That
                                // value becomes the new product watermark.
                                List<DataRow> _DBDataMin = dtUser.AsEnumerable().OrderByDescending(p => p["id"]).ToList();


                                // _DBData was built from every row of dtUser with no filter, so
                                // its count equals the row count already checked above.
                                if (_DBData.Count > 0)
                                {
                                    // The flag is declared outside both ForEach lambdas so the
                                    // first pass can set and clear it for each product. It is read
                                    // only within the same iteration that set it.
                                    bool _gspart = false;
                                    // QueryPart collects every Part, AnbarDari and PPrice
                                    // statement of this cycle. It is created fresh in each cycle,
                                    // so no text from an earlier run is carried into the next
                                    // batch.
                                    StringBuilder QueryPart = new StringBuilder();
                                    StringBuilder Query2 = new StringBuilder();

                                    // Newest watermark row, taken from the highest avanPcodeCode.
                                    // If the table is empty, the else branch imports every
                                    // product.
                                    string sql = "select top(1) PCode from AvanWebReaderPart order by avanPcodeCode desc";
                                    // This step never updates or deletes watermark rows. Each
                                    // successful run appends one row, and this query picks the
                                    // newest by the table's avanPcodeCode column.
                                    DataTable dt = Connection.ExecuteMyQuery(sql, _Con, true, "Start");


                                    // A null result and an empty watermark table both lead to the
                                    // full import in the else branch. A row whose PCode is null
                                    // stays in this branch with a watermark of 0.
                                    if (dt != null && dt.Rows.Count > 0)
                                    {

                                        // A null PCode counts as 0, so every product is then taken
                                        // as new.
                                        _PCodeMojod = dt.Rows[0]["PCode"] != DBNull.Value ? Convert.ToInt64(dt.Rows[0]["PCode"].ToString()) : 0;


                                        // Only products whose id is above the watermark. When
                                        // nothing is new, no watermark row is written.
                                        var KalaMoje = _DBData.OfType<DataRow>().Where(p => Convert.ToInt64(p["id"]) > _PCodeMojod).ToList();

                                        // ToList never returns null, so the count is the real
                                        // test. When it is zero, the product step ends here and no
                                        // group lookups are made.
                                        if (KalaMoje != null && KalaMoje.Count > 0)
                                        {
                                            // This is a new list over the already filtered rows,
                                            // still in ascending id order. Both passes walk it
                                            // from the lowest new id upward.
                                            List<DataRow> MylObjectGsPart = KalaMoje.AsEnumerable().ToList();

                                            // First pass: create any missing product group before
                                            // any Part row refers to it through GSPartCode.
                                            MylObjectGsPart.ForEach(item =>
                                            {

                                                // Reset for each item, because the flag is shared
                                                // across the lambda calls.
                                                _gspart = false;


                                                // group_id must convert to Int32. A non-numeric
                                                // value throws and stops the rest of the cycle.
                                                string selectQuerygspart = "select GsPartCode from GSPart where GsPartCode=" + Convert.ToInt32(item["group_id"]) + " ";
                                                // One select is issued for each product, even when
                                                // several new products share a group. Three products
                                                // with group_id 7 give three lookups and at most one
                                                // insert.
                                                DataTable kala1 = Connection.ExecuteMyQuery(selectQuerygspart, _Con, true, "Start");


                                                // Any returned row counts as an existing group. The
                                                // GsPartCode value in the row is not read.
                                                if (kala1 != null && kala1.Rows.Count > 0)
                                                {
                                                    // The flag gates only the group insert just below
                                                    // for this same item. The next iteration clears it
                                                    // again before its own lookup.
                                                    _gspart = true;
                                                }






                                                // Groups that already exist are left unchanged. A
                                                // group repeated among the new products is inserted
                                                // only once, because each check runs right after the
                                                // previous insert.
                                                if (!_gspart)
                                                {
                                                    string Query1 = "";
                                                    // The group_id becomes GsPartCode and group_title
                                                    // the Name. GPartCode, UserCodeIns, IsActive and
                                                    // isdel are written as '1', IsSys as '0', and
                                                    // CreationDate is the server time from GETDATE().
                                                    Query1 = "INSERT INTO GSPart" +
                                                     "(" +
                                                    "[GsPartCode]" +
                                                    ",[GPartCode]" +
                                                    ",[Name]" +
                                                    ",[CreationDate]" +
                                                    ",[UserCodeIns]" +
                                                    ",[IsActive]" +
                                                    ",[IsSys]" +
                                                    ",[isdel]" +
                                                    ")" +
                                                    " VALUES " +
                                                    "(" +
                                                    " " + Convert.ToInt32(item["group_id"]) +
                                                    ",'" + 1 + "'" +
                                                    ",N'" + SqlText(item["group_title"]) + "'" +
                                                    ",GETDATE()" +
                                                     ",'" + 1 + "'" +
                                                    ",'" + 1 + "'" +
                                                     ",'" + 0 + "'" +
                                                    ",'" + 1 + "'" +
                                                    ")" +

                                                    "";

                                                    // The group insert runs at once, on its own. The
                                                    // product statements stay in QueryPart until both
                                                    // passes have finished, so every group exists before
                                                    // the batch that names it is sent.
                                                    Connection.ExecuteMyQuery(Query1, _Con, true, "Start");
                                                }

                                            });

                                            // Second pass: builds one batch with three statements
                                            // per product (Part, AnbarDari, PPrice), all keyed by
                                            // the web id as PCode.
                                            MylObjectGsPart.ForEach(item =>
                                            {

                                                // A '/' in the quantity is turned into '.' before
                                                // parsing. For example, "2/5" becomes 2.5. Invariant
                                                // culture is used only when IsWin10 is set;
                                                // otherwise the current culture parses the value.
                                                float mojodi1 = AutenticationCls.IsWin10 ? float.Parse(item["mojodi"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(item["mojodi"].ToString().Replace('/', '.'));
                                                // If either quantity or discount cannot be parsed,
                                                // an exception ends the rest of this cycle's body.
                                                // Groups from the first pass have already been
                                                // inserted, but the product batch and the watermark
                                                // row are not written.
                                                float darsadTakhfif = AutenticationCls.IsWin10 ? float.Parse(item["off_per"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(item["off_per"].ToString().Replace('/', '.'));


                                                // PCode and PCodeManual both carry the web id. price
                                                // fills SellPrice, LastSellPrice and CustomerPrice.
                                                QueryPart.Append("INSERT INTO Part" +
                                                         "(" +
                                                        "[PCode]" +
                                                        ",[PCodeManual]" +
                                                        ",[Name]" +
                                                        ",[GSPartCode]" +
                                                        ",[CreationDate]" +
                                                        ",[IsDetail]" +
                                                        ",[Exist]" +
                                                        ",[ExistFirst]" +
                                                        ",[PUnitCode]" +
                                                        ",[Zarib]" +
                                                        ",[SellPrice]" +
                                                        ",[IsPrice]" +
                                                        ",[LastBuyPrice]" +
                                                        ",[AvgBuyPrice]" +
                                                        ",[LastSellPrice]" +
                                                        ",[IsTakhfif]" +
                                                        ",[DarsadTakhfif]" +
                                                        ",[MaxPrice]" +
                                                        ",[IsMaliat]" +
                                                        ",[IsAvarez]" +
                                                        ",[IsGaranty]" +
                                                        ",[UserCodeIns]" +
                                                         ",[BasePrice]" +
                                                         ",[CustomerPrice]" +
                                                         ",[IsActive]" +
                                                         ",[IsProduct]" +
                                                         ",[Name_BarCode]" +
                                                         ",[PrimarySubstanceCode]" +
                        ",[FinalPrice]" +
                        ",[IsKhadamat]" +
                        ",[IsUsage]" +
                        ",[ExtraName]" +
                        ")" +
                                                        " VALUES " +
                                                        "(" +
                                                        " " + Convert.ToInt64(item["id"]) +
                                                        ",'" + SqlText(item["id"]) + "'" +
                                                        ",N'" + SqlText(item["title"]) + "'" +
                                                        "," + Convert.ToInt32(item["group_id"]) +
                                                        ",GETDATE()" +
                                                        ",'" + 0 + "'" +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        ",'" + 4 + "'" +
                                                        ",'" + 1 + "'" +
                                                    "," + Convert.ToInt64(item["price"]) +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    "," + Convert.ToInt64(item["price"]) +
                                                    ",'" + 1 + "'" +
                                                    "," + darsadTakhfif.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 1 + "'" +
                                                    ",'" + 0 + "'" +
                                                    "," + Convert.ToInt64(item["price"]) + "" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",N'" + SqlText(item["title"]) + "'" +
                                                    ",'" + -1 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",'" + 0 + "'" +
                                                    ",N'" + SqlText(item["title"]) + "'" +
                                                    ")" +
                                                    "");

                                                // Opening stock record in store 1, with the parsed
                                                // quantity as both Exist and ExistFirst.
                                                QueryPart.Append("INSERT INTO AnbarDari" +
                                                         "(" +
                                                        "[AnbarCode]" +
                                                        ",[PCode]" +
                                                        ",[Exist]" +
                                                        ",[ExistFirst]" +
                                                        ",[UserIns]" +
                                                        ",[CustomerPrice]" +
                                                        ",[SellPrice]" +
                                                        ",[IsUpdate]" +
                                                        ",[ExistFirstPrice]" +
                                                        ",[CreationDate]" +
                                                        ",[FMTypeCode]" +
                                                         ")" +
                                                        " VALUES " +
                                                        "(" +
                                                        "'1'"+
                                                        "," + Convert.ToInt64(item["id"]) +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        ",'1'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        ",'1'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        ",GETDATE()" +
                                                        ",'32'" +
                                                        ")" +

                                                        "");

                                                // Price row with only the sell and customer price
                                                // set. Price1 to Price5 start at 0.
                                                QueryPart.Append("INSERT INTO PPrice" +
                                                          "(" +
                                                         "[PCode]" +
                                                         ",[SellPrice]" +
                                                         ",[CustomerPrice]" +
                                                         ",[UserCodeIns]" +
                                                         ",[BranchCode]" +
                                                        ",[Price1]" +
                                                        ",[Price2]" +
                                                        ",[Price3]" +
                                                        ",[Price4]" +
                                                        ",[Price5]" +


                                                         ")" +
                                                         " VALUES " +
                                                         "(" +
                                                         " " + Convert.ToInt64(item["id"]) +
                                                          "," + Convert.ToInt64(item["price"]) +
                                                         "," + Convert.ToInt64(item["price"]) +
                                                         ",'1'" +
                                                         ",'0'" +
                                                        ",'0'" +
                                                        ",'0'" +
                                                        ",'0'" +
                                                        ",'0'" +
                                                        ",'0'" +
                                                         ")" +

                                                         "");


                                            });


                                            // Everything for all new products goes out in one
                                            // batch, only after both passes have finished.
                                            Connection.ExecuteMyQuery(QueryPart.ToString(), _Con, true, "Start");

                                            // Stays 0 if the source is empty, but this point is
                                            // only reached with at least one new product.
                                            long _CCode = 0;
                                            // This row is taken over every source row, not only
                                            // the new ones. Since at least one row lies above the
                                            // watermark, the highest id overall is also the
                                            // highest new id.
                                            DataRow dr = _DBDataMin.FirstOrDefault();
                                            // The row can only be null if the source table is
                                            // empty, and this point is reached only after new
                                            // products were found.
                                            if (dr != null)
                                            {
                                                // The id is converted to Int64, the same type the
                                                // watermark filter compared against. The next run's
                                                // comparison therefore uses the same kind of value.
                                                _CCode = Convert.ToInt64(dr["id"]);
                                            }
                                            // Records the highest source id, so the next run skips
                                            // everything up to it.
                                            string debtor = "insert into AvanWebReaderPart (PCode) values (" + _CCode + ")";
                                            // Example: with a stored watermark of 120 and source
                                            // ids 100 to 130, products 121 to 130 are inserted and
                                            // a new row with PCode 130 is appended. The next run
                                            // then skips ids up to 130.
                                            Connection.ExecuteMyQuery(debtor, _Con, true, "Start");
                                        }


                                    }
                                    else
                                    {
                                        // No watermark yet: import all products. This branch
                                        // mirrors the one above except for the id filter.
                                        if (_DBData.Count > 0)
                                        {


                                            // This takes every source row in ascending id order,
                                            // with no watermark filter applied.
                                            var KalaSource = _DBData.OfType<DataRow>().ToList();

                                            // The test holds whenever the product table had rows,
                                            // because nothing has been filtered out in this
                                            // branch.
                                            if (KalaSource != null && KalaSource.Count > 0)
                                            {


                                                // Both passes of the first-time import walk this
                                                // same ascending list, with groups handled first.
                                                List<DataRow> MylObjectGsPart = KalaSource.AsEnumerable().ToList();

                                                // This is the group pass of the first-time import.
                                                // It runs to completion before the second ForEach
                                                // appends any product statement to QueryPart.
                                                MylObjectGsPart.ForEach(item =>
                                                {


                                                    // Reset for each item, because the flag is shared
                                                    // across the lambda calls.
                                                    _gspart = false;


                                                    // group_id is converted to Int32 both in this lookup
                                                    // and in the insert below. The key that is searched
                                                    // and the key that is stored therefore always agree.
                                                    string selectQuerygspart = "select GsPartCode from GSPart where GsPartCode=" + Convert.ToInt32(item["group_id"]) + " ";
                                                    // Each lookup is a separate round trip on _Con and
                                                    // is issued before the product batch exists. A large
                                                    // first import therefore makes one query per product
                                                    // in this pass.
                                                    DataTable kala1 = Connection.ExecuteMyQuery(selectQuerygspart, _Con, true, "Start");


                                                    // A returned row means the group already exists. A
                                                    // null result or an empty table leaves the flag
                                                    // false, so the group is created.
                                                    if (kala1 != null && kala1.Rows.Count > 0)
                                                    {
                                                        // The flag is set only here. The reset at the top of
                                                        // the lambda clears it for the next product.
                                                        _gspart = true;
                                                    }


                                                    // Missing groups are created one by one. A repeated
                                                    // group_id finds the row inserted for an earlier
                                                    // product and skips this block.
                                                    if (!_gspart)
                                                    {
                                                        string Query1 = "";
                                                        // This uses the same column values as the
                                                        // incremental branch's group insert. group_id and
                                                        // group_title come from the source row, and the
                                                        // flags and user code are fixed.
                                                        Query1 = "INSERT INTO GSPart" +
                                                         "(" +
                                                        "[GsPartCode]" +
                                                        ",[GPartCode]" +
                                                        ",[Name]" +
                                                        ",[CreationDate]" +
                                                        ",[UserCodeIns]" +
                                                        ",[IsActive]" +
                                                        ",[IsSys]" +
                                                        ",[isdel]" +
                                                        ")" +
                                                        " VALUES " +
                                                        "(" +
                                                        " " + Convert.ToInt32(item["group_id"]) +
                                                        ",'" + 1 + "'" +
                                                        ",N'" + SqlText(item["group_title"]) + "'" +
                                                        ",GETDATE()" +
                                                         ",'" + 1 + "'" +
                                                        ",'" + 1 + "'" +
                                                         ",'" + 0 + "'" +
                                                        ",'" + 1 + "'" +
                                                        ")" +

                                                        "";

                                                        // The insert is sent immediately, so the lookup for
                                                        // the following product in this pass can already see
                                                        // the new group.
                                                        Connection.ExecuteMyQuery(Query1, _Con, true, "Start");

                                                    }

                                                });

                                                // Second pass of the first-time import, with the
                                                // same three inserts per product as above.
                                                MylObjectGsPart.ForEach(item =>
                                                {

                                                    // A '/' is read as the decimal mark, as in the
                                                    // incremental branch.
                                                    float mojodi1 = AutenticationCls.IsWin10 ? float.Parse(item["mojodi"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(item["mojodi"].ToString().Replace('/', '.'));
                                                    // off_per follows the same parsing rule. For
                                                    // example, "12/5" becomes 12.5 under the invariant
                                                    // culture, and the value is written with the
                                                    // invariant culture so the SQL sees a '.' decimal
                                                    // mark.
                                                    float darsadTakhfif = AutenticationCls.IsWin10 ? float.Parse(item["off_per"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(item["off_per"].ToString().Replace('/', '.'));


                                                    // Part fixed values: IsDetail, IsPrice,
                                                    // LastBuyPrice, AvgBuyPrice, MaxPrice, the
                                                    // IsMaliat/IsAvarez/IsGaranty flags, BasePrice,
                                                    // IsActive, IsProduct, FinalPrice, IsKhadamat and
                                                    // IsUsage are '0'. PUnitCode is '4', Zarib and
                                                    // IsTakhfif are '1', and PrimarySubstanceCode is
                                                    // '-1'. The title fills Name, Name_BarCode and
                                                    // ExtraName.
                                                    QueryPart.Append("INSERT INTO Part" +
                                                             "(" +
                                                            "[PCode]" +
                                                            ",[PCodeManual]" +
                                                            ",[Name]" +
                                                            ",[GSPartCode]" +
                                                            ",[CreationDate]" +
                                                            ",[IsDetail]" +
                                                            ",[Exist]" +
                                                            ",[ExistFirst]" +
                                                            ",[PUnitCode]" +
                                                            ",[Zarib]" +
                                                            ",[SellPrice]" +
                                                            ",[IsPrice]" +
                                                            ",[LastBuyPrice]" +
                                                            ",[AvgBuyPrice]" +
                                                            ",[LastSellPrice]" +
                                                            ",[IsTakhfif]" +
                                                            ",[DarsadTakhfif]" +
                                                            ",[MaxPrice]" +
                                                            ",[IsMaliat]" +
                                                            ",[IsAvarez]" +
                                                            ",[IsGaranty]" +
                                                            ",[UserCodeIns]" +
                                                             ",[BasePrice]" +
                                                             ",[CustomerPrice]" +
                                                             ",[IsActive]" +
                                                             ",[IsProduct]" +
                                                             ",[Name_BarCode]" +
                                                             ",[PrimarySubstanceCode]" +
                        ",[FinalPrice]" +
                        ",[IsKhadamat]" +
                        ",[IsUsage]" +
                        ",[ExtraName]" +
                        ")" +
                                                            " VALUES " +
                                                            "(" +
                                                            " " + Convert.ToInt64(item["id"]) +
                                                            ",'" + SqlText(item["id"]) + "'" +
                                                            ",N'" + SqlText(item["title"]) + "'" +
                                                            "," + Convert.ToInt32(item["group_id"]) +
                                                            ",GETDATE()" +
                                                            ",'" + 0 + "'" +
                                                            "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                         ",'" + 4 + "'" +
                                                         ",'" + 1 + "'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        ",'" + 1 + "'" +
                                                        "," + darsadTakhfif.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 1 + "'" +
                                                        ",'" + 0 + "'" +
                                                        "," + Convert.ToInt64(item["price"]) + "" +
                                                        ",'" + 0 + "'" +
                                                        ",'" + 0 + "'" +
                                                        ",N'" + SqlText(item["title"]) + "'" +
                                                        ",'" + -1 + "'" +
                                                        ",'" + 0 + "'" +
                        ",'" + 0 + "'" +
                        ",'" + 0 + "'" +
                        ",N'" + SqlText(item["title"]) + "'" +
                        ")" +
                                                        "");


                                                    // The stock row is placed in AnbarCode '1' with
                                                    // FMTypeCode '32' and IsUpdate '1'. ExistFirstPrice
                                                    // holds the unit price, not quantity times price.
                                                    // For example, quantity 3 at price 5000 still stores
                                                    // 5000 there.
                                                    QueryPart.Append("INSERT INTO AnbarDari" +
                                                             "(" +
                                                            "[AnbarCode]" +
                                                            ",[PCode]" +
                                                            ",[Exist]" +
                                                            ",[ExistFirst]" +
                                                            ",[UserIns]" +
                                                            ",[CustomerPrice]" +
                                                            ",[SellPrice]" +
                                                            ",[IsUpdate]" +
                                                            ",[ExistFirstPrice]" +
                                                            ",[CreationDate]" +
                                                            ",[FMTypeCode]" +

                      ")" +
                                                            " VALUES " +
                                                            "(" +
                                                            "'1'"+
                                                            "," + Convert.ToInt64(item["id"]) +
                                                            "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                        "," + mojodi1.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                         ",'1'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                         ",'1'" +
                                                        "," + Convert.ToInt64(item["price"]) +
                                                        ",GETDATE()" +
                            ",'32'" +
                                                            ")" +

                                                            "");

                                                    // Besides the prices, this row has UserCodeIns '1'
                                                    // and BranchCode '0'. There is one PPrice row per
                                                    // product, keyed by the web id like the Part and
                                                    // AnbarDari rows.
                                                    QueryPart.Append("INSERT INTO PPrice" +
                                                              "(" +
                                                             "[PCode]" +
                                                             ",[SellPrice]" +
                                                             ",[CustomerPrice]" +
                                                             ",[UserCodeIns]" +
                                                             ",[BranchCode]" +
                                                            ",[Price1]" +
                                                            ",[Price2]" +
                                                            ",[Price3]" +
                                                            ",[Price4]" +
                                                            ",[Price5]" +


                                                             ")" +
                                                             " VALUES " +
                                                             "(" +
                                                             " " + Convert.ToInt64(item["id"]) +
                                                               "," + Convert.ToInt64(item["price"]) +
                                                             "," + Convert.ToInt64(item["price"]) +
                                                             ",'1'" +
                                                             ",'0'" +
                                                            ",'0'" +
                                                            ",'0'" +
                                                            ",'0'" +
                                                            ",'0'" +
                                                            ",'0'" +
                                                             ")" +

                                                             "");



                                                });


                                                // One batch for all products, sent after every
                                                // missing group has been created.
                                                Connection.ExecuteMyQuery(QueryPart.ToString(), _Con, true, "Start");

                                                // The value starts at 0 and is replaced by the
                                                // highest source id just below.
                                                long _CCode = 0;
                                                // The descending list's first row holds the highest
                                                // id in the whole source. In the full import, that
                                                // is the highest imported id.
                                                DataRow dr = _DBDataMin.FirstOrDefault();
                                                // The row is null only for an empty source, which
                                                // cannot reach this point because the step was
                                                // entered with rows.
                                                if (dr != null)
                                                {
                                                    // Example: source ids 1 to 40 produce PCode 40 in
                                                    // the first watermark row. The next cycle takes the
                                                    // incremental branch and imports only ids above 40.
                                                    _CCode = Convert.ToInt64(dr["id"]);
                                                }
                                                // The first watermark row, set to the highest source
                                                // id.
                                                string debtor = "insert into AvanWebReaderPart (PCode) values (" + _CCode + ")";
                                                // Once this row exists, later cycles use the
                                                // incremental branch instead of re-importing all
                                                // products.
                                                Connection.ExecuteMyQuery(debtor, _Con, true, "Start");
                                            }

                                        }
                                    }



                                }


                            }



                            // This is the source of web customers. The columns read are m_id,
                            // bdate, regdate, lname, fname, code_meli, addr, tel and mobile.
                            DataSet Customer = null;
                            // Only the first table of the data set is read for customers.
                            DataTable dtCustomer = Customer.Tables[0];

                            // Without customer rows, neither the local code nor the customer
                            // watermark is queried, and the cycle moves on to orders.
                            if (dtCustomer.Rows.Count > 0)
                            {
                                // This builder is separate from the group query string of the same
                                // name above. It collects one Customer insert for each web
                                // customer taken in this cycle.
                                StringBuilder Query1 = new StringBuilder();
                                // Next free local customer code. On an empty table it is 1,
                                // because COALESCE turns a null MAX into 0.
                                string sql = "select COALESCE(MAX(CCode), 0) + 1 as CCode  from Customer";
                                // The next free code is read once per cycle, before this cycle's
                                // inserts. The codes handed out below are computed in memory from
                                // it, not read again from the table.
                                DataTable dt = Connection.ExecuteMyQuery(sql, _Con, true, "Start");
                                // Convert.ToInt32 is used here, so the next free code must fit in
                                // an int. It is kept in _CCode, which the lambdas then advance.
                                int _CCode = Convert.ToInt32(dt.Rows[0]["CCode"].ToString());


                                // Newest customer watermark, taken from the highest avanCode.
                                string sqlselect1 = "select top(1) CCode from AvanWebReader order by avanCode desc ";
                                // As with products, watermark rows accumulate over time, and the
                                // newest is the one with the highest avanCode.
                                DataTable dtreadersql = Connection.ExecuteMyQuery(sqlselect1, _Con, true, "Start");


                                // A missing result or an empty watermark table means no customer
                                // has been imported yet, which leads to the full import in the
                                // else branch.
                                if (dtreadersql != null && dtreadersql.Rows.Count > 0)
                                {

                                    // A null CCode counts as 0, so every customer is then taken as
                                    // new.
                                    _CCodemojud = dtreadersql.Rows[0]["CCode"] != DBNull.Value ? Convert.ToInt64(dtreadersql.Rows[0]["CCode"].ToString()) : 0;

                                    // Web customers whose m_id is above the watermark.
                                    var CustomerMoje = dtCustomer.Rows.OfType<DataRow>().Where(p => Convert.ToInt64(p["m_id"]) > _CCodemojud).ToList();

                                    // With no customer above the watermark, no insert runs and no
                                    // new watermark row is written in this cycle.
                                    if (CustomerMoje != null && CustomerMoje.Count > 0)
                                    {
                                        // This is a new list over the filtered rows, in the source
                                        // table's order, since the filter applies no sort.
                                        List<DataRow> Myitemmoje = CustomerMoje.AsEnumerable().ToList();
                                        // This loop index is shared with the lambda. It is added
                                        // to _CCode before each insert and raised by one
                                        // afterwards.
                                        int i = 0;



                                        // Customers are appended in the source table's row order.
                                        // The codes below are assigned in that same order.
                                        Myitemmoje.ForEach(item =>
                                        {

                                            // An empty date falls back to the current time.
                                            // Otherwise it is read as a Persian calendar date.
                                            DateTime bdate = item["bdate"].ToString() != "" ? ConvertPersianToDateTime(item["bdate"].ToString()) : DateTime.Now;
                                            // regdate becomes CreationDate. Only year, month and
                                            // day are written, with no zero padding (for example
                                            // 2021-3-7), so any time of day is dropped.
                                            DateTime regdate = item["regdate"].ToString() != "" ? ConvertPersianToDateTime(item["regdate"].ToString()) : DateTime.Now;

                                            // Adds the loop index to the running code, so the
                                            // steps grow. For example, starting at 10, the codes
                                            // are 10, 11, 13, 16.
                                            _CCode = i + _CCode;

                                            // CCodeWeb holds the web m_id, which the order step
                                            // later uses to find this customer. Tel and WebUser
                                            // get a leading '0' before the stored number.
                                            Query1.Append("INSERT INTO Customer" +
                                                                                     "(" +
                                                                                    "[CCode]" +
                                                                                    ",[CCodeManual]" +
                                                                                    ",[LName]" +
                                                                                    ",[FName]" +
                                                                                    ",[IsCustomer]" +
                        ",[NationalCode]" +
                                                                                    ",[BirthDate]" +
                                                                                    ",[Address]" +
                                                                                    ",[Tel]" +
                                                                                    ",[Mobile]" +
                                                                                    ",[CreationDate]" +
                                                                                    ",[WebUser]" +
                                                                                    ",[CCodeWeb]" +
                        ")" +
                                                                                    " VALUES " +
                                                                                    "(" +
                                                                                    " " + _CCode +

                                                                                    ",'" + _CCode + "'" +
                                                                                    ",N'" + SqlText(item["lname"]) + "'" +
                                                                                    ",N'" + SqlText(item["fname"]) + "'" +
                                                                                    ",'" + 1 + "'" +

                                                                               ",N'" + SqlText(item["code_meli"]) + "'" +

                                                                                    ",cast('" + bdate.Year + "-" + bdate.Month + "-" + bdate.Day + "' as datetime)" +
                                                            ",N'" + SqlText(item["addr"]) + "'" +
                                                            ",N'0" + SqlText(item["tel"]) + "'" +
                                                            ",N'" + SqlText(item["mobile"]) + "'" +
                                                            ",cast('" + regdate.Year + "-" + regdate.Month + "-" + regdate.Day + "' as datetime)" +
                                                            ",N'0" + SqlText(item["tel"]) + "'" +
                                                            ",N'" + SqlText(item["m_id"]) + "'" +
                                                            ")" +

                                                           "");
                                            // Because i grows by one per customer and is added to
                                            // the already advanced code, customer k (counting from
                                            // 0) gets start + k(k+1)/2. From 10, the fourth
                                            // customer gets 10 + 6 = 16.
                                            i++;

                                        });

                                        // All customer inserts go out as one batch.
                                        Connection.ExecuteMyQuery(Query1.ToString(), _Con, true, "Start");



                                        // Stores the m_id of the first source row, not the largest
                                        // one. The next filter compares against this value.
                                        string selectQueryreader10 = "insert into AvanWebReader (CCode) values (" + Convert.ToInt64(dtCustomer.Rows[0]["m_id"]) + ")";
                                        // Example: rows listed with m_id 50, 48 and 47 against a
                                        // watermark of 45 insert all three customers and record
                                        // 50. If the rows were listed as 47, 48 and 50, the code
                                        // would record 47.
                                        Connection.ExecuteMyQuery(selectQueryreader10, _Con, true, "Start");

                                    }
                                }



                                else
                                {

                                    // No watermark yet: import every web customer.
                                    var CustomerMoje = dtCustomer.Rows.OfType<DataRow>().ToList();
                                    // A new list over every customer row, in source order, with no
                                    // filter.
                                    List<DataRow> Myitemmoje = CustomerMoje.AsEnumerable().ToList();
                                    // The index starts at 0, so the first customer gets exactly
                                    // the code read from the Customer table.
                                    int i = 0;



                                    // Each web customer becomes one Customer insert in Query1.
                                    // Nothing is sent until the loop ends.
                                    Myitemmoje.ForEach(item =>
                                    {


                                        // The birth date is written as cast('year-month-day' as
                                        // datetime) built from these fields. An empty bdate falls
                                        // back to today's date.
                                        DateTime bdate = item["bdate"].ToString() != "" ? ConvertPersianToDateTime(item["bdate"].ToString()) : DateTime.Now;
                                        // An empty regdate falls back to the current time. Only
                                        // its date part reaches CreationDate.
                                        DateTime regdate = item["regdate"].ToString() != "" ? ConvertPersianToDateTime(item["regdate"].ToString()) : DateTime.Now;


                                        // The same cumulative stepping of codes as in the branch
                                        // above.
                                        _CCode = i + _CCode;

                                        // CCode and CCodeManual get the same running code.
                                        // NationalCode comes from code_meli, Mobile is copied
                                        // unchanged, IsCustomer is '1', and CreationDate takes
                                        // regdate rather than the server time.
                                        Query1.Append("INSERT INTO Customer" +
                                                                                 "(" +
                                                                                "[CCode]" +
                                                                                ",[CCodeManual]" +
                                                                                ",[LName]" +
                                                                                ",[FName]" +
                                                                                ",[IsCustomer]" +
                    ",[NationalCode]" +
                                                                                ",[BirthDate]" +
                                                                                ",[Address]" +
                                                                                ",[Tel]" +
                                                                                ",[Mobile]" +
                                                                                ",[CreationDate]" +
                                                                                ",[WebUser]" +
                                                                                ",[CCodeWeb]" +
                    ")" +
                                                                                " VALUES " +
                                                                                "(" +
                                                                                " " + _CCode +

                                                                                ",'" + _CCode + "'" +
                                                                                ",N'" + SqlText(item["lname"]) + "'" +
                                                                                ",N'" + SqlText(item["fname"]) + "'" +
                                                                                ",'" + 1 + "'" +

                                                                           ",N'" + SqlText(item["code_meli"]) + "'" +

                                                                                ",cast('" + bdate.Year + "-" + bdate.Month + "-" + bdate.Day + "' as datetime)" +
                                                        ",N'" + SqlText(item["addr"]) + "'" +
                                                        ",N'0" + SqlText(item["tel"]) + "'" +
                                                        ",N'" + SqlText(item["mobile"]) + "'" +
                                                        ",cast('" + regdate.Year + "-" + regdate.Month + "-" + regdate.Day + "' as datetime)" +
                                                        ",N'0" + SqlText(item["tel"]) + "'" +
                                                        ",N'" + SqlText(item["m_id"]) + "'" +
                                                        ")" +

                                                       "");
                                        // The index is raised after the append, so the next
                                        // customer's code grows by one more than the last step
                                        // did.
                                        i++;

                                    });

                                    // One batch for all customers.
                                    Connection.ExecuteMyQuery(Query1.ToString(), _Con, true, "Start");

                                    // The first watermark row holds the m_id of the first source
                                    // row.
                                    string selectQueryreader20 = "insert into AvanWebReader (CCode) values (" + Convert.ToInt64(dtCustomer.Rows[0]["m_id"]) + ")";
                                    // Once this row exists, later cycles filter customers by m_id
                                    // against it instead of importing them all again.
                                    Connection.ExecuteMyQuery(selectQueryreader20, _Con, true, "Start");

                                }
                            }

                        }


                        // Orders run after customers in the same cycle, so customers inserted just
                        // before can be matched by CCodeWeb.
                        if (Properties.Settings.Default.CountTimerWebReader==true)
                        {
                            // Query6 holds every PreFactor header and PreFacList line of this
                            // cycle's orders. It is created fresh in each cycle.
                            StringBuilder Query6 = new StringBuilder();


                            // This is the source of web orders. The columns read are order_id,
                            // order_date, total_price, off_price, price, member_id, fullname and
                            // tax_cost.
                            DataSet _PreFac = null;
                            // Only the first table of the order data set is read.
                            DataTable dtPreFac = _PreFac.Tables[0];

                            // With no order rows, neither the next manual number nor the order
                            // watermark is queried.
                            if (dtPreFac.Rows.Count > 0)
                            {

                                // Next manual number for FMTypeCode 27 documents. It starts at 1
                                // when there are none, because ISNULL covers an empty result.
                                string sql = "select ISNULL(MAX(PreFacMaliCodeManual)+1,1) as PreFacMaliCodeManual from PreFactor where FMTypeCode=27";
                                // The maximum is taken only over PreFactor rows with FMTypeCode
                                // 27, the type that every header below is written with.
                                DataTable dt = Connection.ExecuteMyQuery(sql, _Con, true, "Start");
                                // The number is read once per cycle. Later orders in this cycle
                                // step it forward in memory, not by querying again.
                                int _PreFacMaliCodeManual = Convert.ToInt32(dt.Rows[0]["PreFacMaliCodeManual"].ToString());


                                // Newest order watermark. A null value here sends the run to the
                                // full-import branch.
                                string selectQuerykPreFac = "select top(1) PreFacCode from AvanWebReaderPreFactor order by avanprefaccode desc ";
                                // Order watermark rows accumulate like the others, and the newest
                                // is the one with the highest avanprefaccode.
                                DataTable dtreaderPreFac = Connection.ExecuteMyQuery(selectQuerykPreFac, _Con, true, "Start");

                                // Unlike the product and customer steps, a null PreFacCode here
                                // fails this test. Such a null leads to the full import rather
                                // than to a watermark of 0.
                                if (dtreaderPreFac != null && dtreaderPreFac.Rows.Count > 0 && dtreaderPreFac.Rows[0]["PreFacCode"] != DBNull.Value)
                                {

                                    // The condition above already rules out DBNull, so this always
                                    // takes the stored value.
                                    _PreFacmojod = dtreaderPreFac.Rows[0]["PreFacCode"] != DBNull.Value ? Convert.ToInt64(dtreaderPreFac.Rows[0]["PreFacCode"].ToString()) : 0;

                                    // Orders whose order_id is above the watermark.
                                    var PreFacMoje = dtPreFac.Rows.OfType<DataRow>().Where(p => Convert.ToInt64(p["order_id"]) > _PreFacmojod).ToList();

                                    // When no order is above the watermark, Query6 stays empty,
                                    // nothing is sent and no watermark row is added.
                                    if (PreFacMoje != null && PreFacMoje.Count > 0)
                                    {
                                        // This is a new list over the filtered orders, in the
                                        // source table's row order.
                                        List<DataRow> Myitemmoje = PreFacMoje.AsEnumerable().ToList();
                                        // The index is added to the running manual number before
                                        // each header and raised after the order's lines.
                                        int i = 0;
                                        // Customer code 1 is the fallback when no local customer
                                        // matches. The value is reset to it at the start of each
                                        // order.
                                        Int64 _CCodeWeb = 1;



                                        // Each order appends its header and then its own lines, so
                                        // the batch alternates header, lines, header, lines.
                                        Myitemmoje.ForEach(item =>
                                        {




                                            // order_date becomes the header's CreationDate as a
                                            // year-month-day cast. An empty value uses today's
                                            // date.
                                            DateTime order_date = item["order_date"].ToString() != "" ? ConvertPersianToDateTime(item["order_date"].ToString()) : DateTime.Now;
                                            // total_price must convert to Int64. A value that does
                                            // not convert throws here and ends the cycle before
                                            // Query6 is sent.
                                            Int64 pricekol = Convert.ToInt64(item["total_price"]);
                                            // off_price is converted the same way and only feeds
                                            // sumkol below.
                                            Int64 takkol = Convert.ToInt64(item["off_price"]);
                                            // sumkol is computed but not used in the insert. The
                                            // PreFactor row stores the order's price field.
                                            Int64 sumkol = pricekol - takkol;

                                            // The reset is needed because _CCodeWeb lives outside
                                            // the lambda. Without it, an order with no matching
                                            // customer would reuse the previous order's customer.
                                            _CCodeWeb = 1;
                                            // Adds the loop index to the running number, as with
                                            // customer codes. For example, starting at 5, the
                                            // numbers are 5, 6, 8.
                                            _PreFacMaliCodeManual = i + _PreFacMaliCodeManual;


                                            // Finds the local customer created from this web
                                            // member.
                                            string select = "select CCode from customer where CCodeWeb=" + Convert.ToInt64(item["member_id"]) + "" + "";
                                            // member_id is converted to Int64, so a non-numeric
                                            // value throws. It is matched against the CCodeWeb
                                            // that the customer step wrote from m_id.
                                            DataTable custom = Connection.ExecuteMyQuery(select, _Con, true, "Start");

                                            // When nothing matches, the header is written with
                                            // CCode 1. The header also sets FMTypeCode 27, Accept
                                            // '0', LNameFName from fullname and SumMaliat from
                                            // tax_cost.
                                            if (custom != null && custom.Rows.Count > 0)
                                            {

                                                // When several customers share the same CCodeWeb,
                                                // the first row returned is used.
                                                _CCodeWeb = custom.Rows[0]["CCode"] != DBNull.Value ? Convert.ToInt64(custom.Rows[0]["CCode"].ToString()) : 1;
                                            }

                            // The header insert must come before its list rows in the batch,
                            // because they take its id from IDENT_CURRENT('PreFactor').
                            Query6.Append("INSERT INTO PreFactor" +
                                             "(" +
                                        "[PreFacMaliCodeManual]" +
                                        ",[FMTypeCode]" +
                                        ",[CreationDate]" +
                         ",[Price]" +
                         ",[LNameFName]" +
                         ",[Accept]" +
                         ",[CCode]" +
                          ",[SumMaliat]" +


                        ")" +
                                        " VALUES " +
                                        "(" +
                                         " " + _PreFacMaliCodeManual +
                                         ",'" + 27 + "'" +
                                          ",cast('" + order_date.Year + "-" + order_date.Month + "-" + order_date.Day + "' as datetime)" +
                                           ",'" + Convert.ToInt64(item["price"]) + "'" +
                                          ",N'" + SqlText(item["fullname"]) + "' " +
                                          ",'" + 0 + "' " +
                                         ",'" + _CCodeWeb + "' " +
                                        ",'" + Convert.ToInt64(item["tax_cost"]) + "' " +

                                        ")" +

                                       "");




                                            // Line items are read for each order inside the loop,
                                            // so every header in Query6 is followed directly by
                                            // its own lines.
                                            DataSet _PreFacList = null;
                                            // Only the first table of the line-item data set is
                                            // read. Its columns are sub_no, price, id, off_price
                                            // and title.
                                            DataTable dtPreFacList = _PreFacList.Tables[0];

                                            // An order with no line rows still gets its PreFactor
                                            // header in the batch.
                                            if (dtPreFacList.Rows.Count > 0)
                                            {

                                                // Every line row is taken. There is no watermark for
                                                // lines; they are tied to the order being imported.
                                                var KalaMojefactor = dtPreFacList.Rows.OfType<DataRow>().ToList();
                                                // A new list in the source row order, which also
                                                // sets the PIndex order below.
                                                List<DataRow> Myitemkalamojefactor = KalaMojefactor.AsEnumerable().ToList();
                                                short c = 0;
                                                // For each line, sub_no goes to Count while Zarib is
                                                // fixed at '1'. id becomes PCode, PUnitCode is 4 as
                                                // on Part, AnbarCode is 1, DarsadTakhfif is 0, and
                                                // off_price fills SabetTakhfif.
                                                Myitemkalamojefactor.ForEach(kala =>
                                                {
                                                    // sub_no is parsed without the '/'-to-'.'
                                                    // replacement used for product quantities. IsWin10
                                                    // again chooses between the invariant culture and
                                                    // the current culture.
                                                    float zarib = AutenticationCls.IsWin10 ? float.Parse(kala["sub_no"].ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(kala["sub_no"].ToString());
                                                    // price must convert to Int64. It becomes the line's
                                                    // Price and one factor of TotalPrice.
                                                    Int64 price = Convert.ToInt64(kala["price"]);
                                                    // The line total is quantity times price, rounded by
                                                    // Convert.ToInt64. For example, 2.5 × 1000 = 2500.
                                                    Int64 total = Convert.ToInt64(zarib * price);

                                    // IDENT_CURRENT links each line to the PreFactor row inserted
                                    // just before it in the same batch. Reordering the appends
                                    // would attach lines to the wrong order.
                                    Query6.Append("insert into PreFacList " +
                                                      "([PreFacMaliCode]" +
                                                     ",[PIndex]" +
                                                     ",[PCode]" +
                                                     ",[PUnitCode]" +
                                                      ",[Zarib]" +
                                                      ",[Count]" +
                                                     ",[Price]" +
                                                     ",[TotalPrice]" +
                                                     ",[DarsadTakhfif]" +
                                                     ",[AnbarCode]" +
                                                     ",[SabetTakhfif]" +
                                          ",[PartNameFac]" +
                                        ")" +
                                        " VALUES " +
                                        "(" +
                                        "IDENT_CURRENT('PreFactor')" +
                                          ",'" + Convert.ToInt16(c) + "'" +
                                           ",'" + Convert.ToInt64(kala["id"]) + " '" +
                                           ",'" + Convert.ToInt16(4) + " '" +
                                            ",'" + 1 + "'" +
                                            ",N'" + zarib + "' " +
                                          ",'" + price + " '" +
                                          ",'" + total + " '" +
                                          ",'" + 0 + " '" +
                                          ",'" + 1 + " '" +
                                          ",'" + Convert.ToInt64(kala["off_price"]) + " '" +
                                          ",N'" + SqlText(kala["title"]) + "' " +
                                        ")" +

                                       "");

                                                    // PIndex counts from 0 within each order, with c
                                                    // reset per order.
                                                    c++;
                                                });
                                            }

                                            // The index is raised once per order, after all of its
                                            // lines have been appended.
                                            i++;

                                        });


                                        // Every header and line for all new orders goes out in one
                                        // batch, in the order they were appended.
                                        Connection.ExecuteMyQuery(Query6.ToString(), _Con, true, "Start");

                                        // Stores the order_id of the first source row as the new
                                        // order watermark.
                                        string selectQueryreaderPre10 = "insert into AvanWebReaderPreFactor (PreFacCode) values (" + Convert.ToInt64(dtPreFac.Rows[0]["order_id"]) + ")";
                                        // Example: rows listed with order_id 310 and 305 against a
                                        // watermark of 300 add two headers with their lines and
                                        // record 310.
                                        Connection.ExecuteMyQuery(selectQueryreaderPre10, _Con, true, "Start");
                                    }
                                }
                                else
                                {


                                    // No usable watermark: import every order.
                                    var PreFacMoje = dtPreFac.Rows.OfType<DataRow>().ToList();
                                    List<DataRow> Myitemmoje = PreFacMoje.AsEnumerable().ToList();
                                    int i = 0;
                                    // Customer code 1 is the fallback, and the value is reset for
                                    // each order.
                                    Int64 _CCodeWeb = 1;



                                    Myitemmoje.ForEach(item =>
                                    {




                                        // This follows the same date rule as the incremental
                                        // branch. An empty order_date uses today's date.
                                        DateTime order_date = item["order_date"].ToString() != "" ? ConvertPersianToDateTime(item["order_date"].ToString()) : DateTime.Now;
                                        // total_price must convert to Int64, or the cycle stops
                                        // before any order is sent.
                                        Int64 pricekol = Convert.ToInt64(item["total_price"]);
                                        // off_price is converted the same way and is subtracted
                                        // from total_price just below.
                                        Int64 takkol = Convert.ToInt64(item["off_price"]);
                                        // For example, total_price 120000 and off_price 20000 give
                                        // sumkol 100000. The header still stores the separate
                                        // price field.
                                        Int64 sumkol = pricekol - takkol;

                                        // This clears the customer found for the previous order,
                                        // so an order without a match falls back to code 1.
                                        _CCodeWeb = 1;
                                        // The same cumulative stepping of numbers as in the branch
                                        // above.
                                        _PreFacMaliCodeManual = i + _PreFacMaliCodeManual;


                                        // The lookup uses the CCodeWeb value that the customer
                                        // step filled from m_id earlier in this cycle or in an
                                        // earlier one.
                                        string select = "select CCode from customer where CCodeWeb=" + Convert.ToInt64(item["member_id"]) + "" + "";
                                        // Each order makes its own lookup on _Con before its
                                        // header is appended.
                                        DataTable custom = Connection.ExecuteMyQuery(select, _Con, true, "Start");

                                        // A null result or no rows keeps the fallback customer
                                        // code 1 for this header.
                                        if (custom != null && custom.Rows.Count > 0)
                                        {

                                            // A null CCode in the matched row also falls back to
                                            // 1.
                                            _CCodeWeb = custom.Rows[0]["CCode"] != DBNull.Value ? Convert.ToInt64(custom.Rows[0]["CCode"].ToString()) : 1;
                                        }

                        // The header comes first, so the following lines resolve to it through
                        // IDENT_CURRENT.
                        Query6.Append("INSERT INTO PreFactor" +
                                            "(" +
                                        "[PreFacMaliCodeManual]" +
                                        ",[FMTypeCode]" +
                                        ",[CreationDate]" +
                        ",[Price]" +
                        ",[LNameFName]" +
                        ",[Accept]" +
                        ",[CCode]" +
                         ",[SumMaliat]" +


                       ")" +
                                        " VALUES " +
                                        "(" +
                                         " " + _PreFacMaliCodeManual +
                                         ",'" + 27 + "'" +
                                         ",cast('" + order_date.Year + "-" + order_date.Month + "-" + order_date.Day + "' as datetime)" +
                                          ",'" + Convert.ToInt64(item["price"]) + "'" +

                                         ",N'" + SqlText(item["fullname"]) + "' " +
                                         ",'" + 0 + "' " +
                                         ",'" + _CCodeWeb + "' " +
                                        ",'" + Convert.ToInt64(item["tax_cost"]) + "' " +

                                       ")" +

                                      "");




                                        // Line items for this order. Their rows become PreFacList
                                        // inserts that follow the header just appended.
                                        DataSet _PreFacList = null;
                                        // Only the first table is read, and its columns are the
                                        // same as in the incremental branch.
                                        DataTable dtPreFacList = _PreFacList.Tables[0];

                                        // Without line rows, only the header of this order goes
                                        // into Query6.
                                        if (dtPreFacList.Rows.Count > 0)
                                        {

                                            // Every line row is taken in the source table's order.
                                            var KalaMojefactor = dtPreFacList.Rows.OfType<DataRow>().ToList();
                                            // A new list over the line rows, walked in order to
                                            // assign PIndex 0, 1, 2 and so on.
                                            List<DataRow> Myitemkalamojefactor = KalaMojefactor.AsEnumerable().ToList();
                                            // The counter is declared inside the order lambda, so
                                            // numbering restarts at 0 for each order.
                                            short c = 0;
                                            // Each line appends one PreFacList insert whose
                                            // PreFacMaliCode comes from IDENT_CURRENT at the time
                                            // the batch runs.
                                            Myitemkalamojefactor.ForEach(kala =>
                                            {
                                                // The quantity is parsed as in the incremental
                                                // branch. A value with a '/' is not converted and
                                                // will not parse as a decimal.
                                                float zarib = AutenticationCls.IsWin10 ? float.Parse(kala["sub_no"].ToString(), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(kala["sub_no"].ToString());
                                                // The unit price must convert to Int64. It is
                                                // written as Price and multiplied into TotalPrice.
                                                Int64 price = Convert.ToInt64(kala["price"]);
                                                // The line total is quantity times price, rounded to
                                                // a whole number.
                                                Int64 total = Convert.ToInt64(zarib * price);

                                // Attached to the PreFactor row inserted just before it in this
                                // batch.
                                Query6.Append("insert into PreFacList " +
                                                  "([PreFacMaliCode]" +
                                                 ",[PIndex]" +
                                                 ",[PCode]" +
                                                 ",[PUnitCode]" +
                                                  ",[Zarib]" +
                                                  ",[Count]" +
                                                 ",[Price]" +
                                                 ",[TotalPrice]" +
                                                 ",[DarsadTakhfif]" +
                                                 ",[AnbarCode]" +
                                                 ",[SabetTakhfif]" +
                                      ",[PartNameFac]" +
                                        ")" +
                                        " VALUES " +
                                        "(" +
                                        "IDENT_CURRENT('PreFactor')" +
                                          ",'" + Convert.ToInt16(c) + "'" +
                                           ",'" + Convert.ToInt64(kala["id"]) + " '" +
                                           ",'" + Convert.ToInt16(4) + " '" +
                                            ",'" + 1 + "'" +
                                            ",N'" + zarib + "' " +
                                          ",'" + price + " '" +
                                          ",'" + total + " '" +
                                          ",'" + 0 + " '" +
                                          ",'" + 1 + " '" +
                                          ",'" + Convert.ToInt64(kala["off_price"]) + " '" +
                                          ",N'" + SqlText(kala["title"]) + "' " +
                                        ")" +

                                       "");

                                                // The counter is raised after the append, so the
                                                // first line of each order gets PIndex 0.
                                                c++;
                                            });
                                        }

                                        // The index is raised after the order and its lines, and
                                        // it steps the next manual number.
                                        i++;

                                    });


                                    // One batch for all orders and their lines.
                                    Connection.ExecuteMyQuery(Query6.ToString(), _Con, true, "Start");

                                    // The first watermark row holds the order_id of the first
                                    // source row.
                                    string selectQueryreaderPre20 = "insert into AvanWebReaderPreFactor (PreFacCode) values (" + Convert.ToInt64(dtPreFac.Rows[0]["order_id"]) + ")";
                                    Connection.ExecuteMyQuery(selectQueryreaderPre20, _Con, true, "Start");
                                }


                            }
                        }
                
            });
            // Schedules the next cycle. Start is registered again only while Stop has not been
            // called.
            Utility.CreateDealyCallBack(ReCheck, Properties.Settings.Default.CountTimerWeb);
        }
        /// <summary>
        /// Timer callback: begins another cycle unless a stop was requested.
        /// </summary>
        private void ReCheck(object obj)
        {
            // This is called as the delayed callback. The argument is ignored, and only the stop
            // flag decides whether another cycle begins.
            if (!_IsStop)
                Start();
        }


        /// <summary>
        /// This makes the same stop check as ReCheck but takes no callback argument. It begins a
        /// cycle only while no stop has been requested.
        /// </summary>
        private void ReStart()
        {
            // Once _IsStop is true, this returns without starting anything.
            if (!_IsStop)
                Start();
        }

        /// <summary>
        /// Ends the repeating cycle after the currently scheduled check. It does not cancel a cycle
        /// already in progress.
        /// </summary>
        public void Stop()
        {
            // Nothing in this class sets the flag back to false. After Stop, calling Start
            // directly still runs one cycle, but ReCheck will not schedule another.
            _IsStop = true;
        }

    }

 }
