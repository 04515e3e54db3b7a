/*
 * Polls a gold-price web page through a hidden WebBrowser, keeps the latest prices in a one-row
 * OnlineGold table, and raises OnChangedDetails when they differ from the last values announced.
 * Start reads and announces the stored row, then either navigates the browser or schedules
 * ReCheck. The page handler parses the spans, saves and announces changed values, and schedules
 * ReCheck, which calls Start again until Stop is called. The same file holds two comment-button
 * controls: UCAddBtnComment builds one UCComments per row of its Dt table and forwards their
 * clicks as events carrying the row's code and name. Its combo box raises ChangeIndex when the
 * user makes a selection.
 */
using jalneTix.App_Data;
using jalneTix.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility = Controller.Utility;

namespace System
{
    /// <summary>
    /// Each instance has its own browser, its own stop flag and its own _LastTalaDetails. The
    /// database connection is static and shared. _LastTalaDetails links the stored-row check in
    /// Start with the page check in the browser handler, so a value already announced from either
    /// source is not announced again.
    /// </summary>
    public class TalaOnlineDetails
    {
        public TalaOnlineDetails()
        {
            CreateBrowser();
            // Assigns the shared static connection, so every new instance replaces it for all
            // instances.
            _Con = new SqlConnection("Server=" + Settings.Default.DBPath + ";Database=" + Settings.Default.DbName + ";User Id=<db-user>;Password=<db-password>;");
        }
        /// <summary>
        /// Runs one poll cycle inside a callback scheduled through Utility. It does not check
        /// _IsStop itself, because only ReCheck does that. Calling Start directly after Stop still
        /// runs one full cycle.
        /// </summary>
        public void Start()
        {
            Utility.CreateDealyCallBack(obj =>
                                        {

                                            // Stored prices are announced before the page is
                                            // fetched, so listeners get values even when offline.
                                            DataTable dataTable = GetOnlineFromDb();
                                            // An empty table, as on a first run, skips the
                                            // announcement and goes straight to the page fetch.
                                            // Otherwise both branches reach the page in the same
                                            // way.
                                            if (dataTable.Rows.Count > 0)
                                            {
                                                // Writes the _talaDetails field, not a local. The
                                                // page handler declares its own local with the same
                                                // name, so this field only ever holds the last
                                                // stored row read here.
                                                _talaDetails = new TalaDetails();
                                                _talaDetails.Ayar18 = dataTable.Rows[0]["_18Ayar"].ToString();
                                                _talaDetails.Onse = dataTable.Rows[0]["OnsTala"].ToString();
                                                _talaDetails.Tehran = dataTable.Rows[0]["MazaneTehran"].ToString();
                                                _talaDetails.SekeGhadim = dataTable.Rows[0]["SekeGhadim"].ToString();
                                                _talaDetails.SekeJadid = dataTable.Rows[0]["SekeJadid"].ToString();
                                                _talaDetails.SekeNim = dataTable.Rows[0]["SekeNim"].ToString();
                                                _talaDetails.SekeRob = dataTable.Rows[0]["SekeRob"].ToString();
                                                _talaDetails.SekeGeramy = dataTable.Rows[0]["SekeGeramy"].ToString();
                                                // Parses the stored text with the current culture's
                                                // date rules.
                                                _talaDetails.OnlineTime = Convert.ToDateTime(dataTable.Rows[0]["OnlineTime"].ToString());

                                                // The first stored row is always announced because
                                                // nothing has been seen yet.
                                                if (_LastTalaDetails == null || IsNotEqual(_LastTalaDetails, _talaDetails))
                                                {
                                                    _LastTalaDetails = _talaDetails;
                                                    OnChangedDetails?.Invoke(this, _talaDetails);
                                                }
                                                // Either way the next cycle is arranged: through the
                                                // page handler after navigation, or directly through
                                                // ReCheck.
                                                if (Utility.CheckForInternetConnection())
                                                {
                                                    GWBTala.DocumentCompleted += GWBTala_DocumentCompleted_1;
                                                    // Navigate only starts loading. The values arrive
                                                    // later in GWBTala_DocumentCompleted_1, which also
                                                    // removes this subscription so that the next Start
                                                    // can add it again.
                                                    GWBTala.Navigate("https://www.tala.ir/gold-price");
                                                }
                                                else
                                                    Utility.CreateDealyCallBack(ReCheck, 2);
                                            }
                                            else
                                                if (Utility.CheckForInternetConnection())
                                            {
                                                // Same path as above when no row is stored. Nothing
                                                // is announced until the page has been parsed.
                                                GWBTala.DocumentCompleted += GWBTala_DocumentCompleted_1;
                                                GWBTala.Navigate("https://www.tala.ir/gold-price");
                                            }
                                            else
                                                Utility.CreateDealyCallBack(ReCheck, 2);
                                        });
        }

        /// <summary>
        /// Reads the whole OnlineGold table with the shared _Con. Callers use only Rows[0], and
        /// InsertNewOnline keeps the table at one row.
        /// </summary>
        private static DataTable GetOnlineFromDb()
        {
            var MyQury = "SELECT * \n" +
                        "FROM[dbo].[OnlineGold] \n";
            DataTable dt =
                Connection.ExecuteMyQuery(MyQury, _Con, true, "GetOnlineFromDb");
            return dt;
        }

        public void Stop()
        {
            // Only sets a flag. A pending callback or a page already loading still runs to the end
            // and can raise OnChangedDetails once more.
            _IsStop = true;
        }

        /// <summary>
        /// Handles one finished page load: it extracts the prices, saves and announces them if they
        /// changed, then schedules the next cycle.
        /// </summary>
        private void GWBTala_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {


                // Unhooks before parsing because Start subscribes again on every cycle. Without
                // this, handlers would pile up and each page load would be parsed and saved
                // several times.
                GWBTala.DocumentCompleted -= GWBTala_DocumentCompleted_1;
                // CsQuery parses the markup that the browser currently holds for the page body.
                CsQuery.CQ cq = GWBTala.Document.Body.InnerHtml;
                // Collects the data-value attribute of every span that has one, in document order.
                // Every key is "data-value", so prices can only be told apart by their position in
                // this list.
                List<KeyValuePair<string, string>> items =
                    cq["span[data-value]"].Elements
                        .ToList()
                        .SelectMany(p => p.Attributes)
                        .Where(p => p.Key == "data-value")
                        .Select(p => new KeyValuePair<string, string>(p.Key, p.Value))
                        .ToList();
                // A local that hides the _talaDetails field. With no spans, its price properties
                // stay null.
                TalaDetails _talaDetails = new TalaDetails();
                if (items.Count > 0)
                {
                    // Takes every second data-value span from index 1 up to 15, so the page must
                    // yield at least 16 spans. Fewer spans throw here, and the catch below only
                    // reschedules the poll.
                    _talaDetails.Onse = items[1].Value;
                    // Page values are multiplied by 10 before formatting; for example, 1234 is
                    // stored as the formatted form of 12340. Onse above is kept as raw text with
                    // no scaling.
                    _talaDetails.Tehran = Utility.ConvertToPrice(Convert.ToInt64(items[3].Value) * 10);
                    // Convert.ToInt64 throws on text that is not a plain integer, for example
                    // "1,234". The catch below then only reschedules, and nothing is saved or
                    // announced.
                    _talaDetails.Ayar18 = Utility.ConvertToPrice(Convert.ToInt64(items[5].Value) * 10);
                    _talaDetails.SekeGhadim = Utility.ConvertToPrice(Convert.ToInt64(items[7].Value) * 10);
                    _talaDetails.SekeJadid = Utility.ConvertToPrice(Convert.ToInt64(items[9].Value) * 10);
                    _talaDetails.SekeNim = Utility.ConvertToPrice(Convert.ToInt64(items[11].Value) * 10);
                    _talaDetails.SekeRob = Utility.ConvertToPrice(Convert.ToInt64(items[13].Value) * 10);
                    _talaDetails.SekeGeramy = Utility.ConvertToPrice(Convert.ToInt64(items[15].Value) * 10); 
                }
                // Set even when no prices were found. IsNotEqual ignores it, so it only reaches
                // the stored row and the event.
                _talaDetails.OnlineTime = DateCls.GetDateNow();
                // Uses the same gate as Start. If Start has just announced the stored row, an
                // unchanged page is neither saved nor announced again.
                if (items.Count > 0 && (_LastTalaDetails == null || IsNotEqual(_LastTalaDetails, _talaDetails)))
                {
                    // Set before the insert. If InsertNewOnline throws, the catch reschedules
                    // without raising the event, yet these values already count as seen, so the
                    // same page is not announced on a later cycle.
                    _LastTalaDetails = _talaDetails;
                    InsertNewOnline(_talaDetails);
                    OnChangedDetails?.Invoke(this, _talaDetails);
                }
                // Reschedules after both success and failure so polling continues until Stop sets
                // _IsStop.
                Utility.CreateDealyCallBack(ReCheck, 2);
            }
            catch (Exception)
            {
                Utility.CreateDealyCallBack(ReCheck, 2);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value like a'b becomes a''b inside the quoted literal.
            // Null stays null and concatenates as empty text.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Sends one command text that deletes and then inserts. Values follow the column list in
        /// order, with OnlineTime before SekeGeramy in both lists, so a new column must go at the
        /// same position in each. The time string is built from numbers only and is not escaped.
        /// </summary>
        private void InsertNewOnline(TalaDetails _talaDetails)
        {
            // Date parts are written without zero padding, so hour 9 and minute 7 give "9:7".
            string MyOnlineTime = _talaDetails.OnlineTime.Year + "-" + _talaDetails.OnlineTime.Month + "-" +
                                  _talaDetails.OnlineTime.Day + " " + _talaDetails.OnlineTime.Hour + ":" +
                                  _talaDetails.OnlineTime.Minute + ":" + _talaDetails.OnlineTime.Second;
            // Delete-then-insert keeps OnlineGold at one row, which GetOnlineFromDb relies on when
            // Start reads only Rows[0].
            string MyQury = "DELETE FROM [dbo].[OnlineGold] \n " +
                            " INSERT INTO[dbo].[OnlineGold] \n( \n" +
                            "[OnsTala] \n" +
                            ",[MazaneTehran] \n" +
                            ",[_18Ayar] \n" +
                            ",[SekeGhadim] \n" +
                            ",[SekeJadid] \n" +
                            ",[SekeNim] \n" +
                            ",[SekeRob] \n" +
                            ",[OnlineTime],[SekeGeramy]) \n VALUES " +
                            "\n( \n" +
                            "  '" + EscapeSql(_talaDetails.Onse) + "' \n" +
                            ", '" + EscapeSql(_talaDetails.Tehran) + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.Ayar18) + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.SekeGhadim) + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.SekeJadid) + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.SekeNim) + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.SekeRob) + "'  \n" +
                            ", '" + MyOnlineTime + "'  \n" +
                            ", '" + EscapeSql(_talaDetails.SekeGeramy) + "'  \n" +
                            ")";
            Connection.ExecuteMyQuery(MyQury, _Con, true, "InsertNewOnline");
        }

        /// <summary>
        /// Public and static, so every instance and any outside code use the connection most
        /// recently created by a constructor. Both queries in this class pass it to
        /// Connection.ExecuteMyQuery.
        /// </summary>
        public static SqlConnection _Con = null;

        private void GWBTala_DocumentCompleted_2(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Target of every scheduled callback, and it ignores its argument. Checking _IsStop here
        /// means Stop takes effect at the start of the next cycle, not in the middle of one.
        /// </summary>
        private void ReCheck(object obj)
        {
            if (!_IsStop)
                Start();
        }
        /// <summary>
        /// The last values announced, whether they came from the database or the page. It stays
        /// null until the first announcement, so the first values seen are always raised.
        /// </summary>
        TalaDetails _LastTalaDetails = null;
        /// <summary>
        /// Written only by Start when it reads the stored row.
        /// </summary>
        TalaDetails _talaDetails = null;
        /// <summary>
        /// Handlers receive the same TalaDetails object that becomes _LastTalaDetails. Changing its
        /// properties therefore alters the baseline for the next comparison.
        /// </summary>
        public event TalaOnlineDetailsHandler OnChangedDetails = null;
        /// <summary>
        /// Nothing in this class clears it, so once stopped, an instance cannot resume polling
        /// through ReCheck.
        /// </summary>
        bool _IsStop = false;

        /// <summary>
        /// Compares the formatted strings, so a value that renders differently counts as a change.
        /// OnlineTime is not compared, so a newer time alone raises nothing.
        /// </summary>
        private bool IsNotEqual(TalaDetails lastTalaDetails, TalaDetails talaDetails)
        {
            // String != compares ordinally and case-sensitively. Two nulls are equal, while null
            // against any text counts as a change, so the first page parse after a row of nulls
            // always differs.
            if (lastTalaDetails.Ayar18 != talaDetails.Ayar18)
                return true;
            if (lastTalaDetails.Onse != talaDetails.Onse)
                return true;
            if (lastTalaDetails.SekeJadid != talaDetails.SekeJadid)
                return true;
            if (lastTalaDetails.SekeGhadim != talaDetails.SekeGhadim)
                return true;
            if (lastTalaDetails.SekeNim != talaDetails.SekeNim)
                return true;
            if (lastTalaDetails.SekeRob != talaDetails.SekeRob)
                return true;
            if (lastTalaDetails.SekeGhadim != talaDetails.SekeGhadim)
                return true;
            if (lastTalaDetails.Tehran != talaDetails.Tehran)
                return true;
            if (lastTalaDetails.SekeGeramy != talaDetails.SekeGeramy)
                return true;
            return false;
        }
        /// <summary>
        /// The browser is never placed on a form. It is used only to load and read the page, and
        /// script errors are suppressed so no dialogs appear. DocumentCompleted fires only while
        /// the creating thread pumps messages.
        /// </summary>
        private void CreateBrowser()
        {
            this.GWBTala = new System.Windows.Forms.WebBrowser();
            this.GWBTala.Location = new System.Drawing.Point(373, 84);
            this.GWBTala.Name = "GWBTala";
            this.GWBTala.Size = new System.Drawing.Size(1980, 900);
            this.GWBTala.TabIndex = 0;
            this.GWBTala.ScriptErrorsSuppressed = true;
        }

        /// <summary>
        /// Created once in the constructor and reused for every navigation. Start adds the handler
        /// at most once per cycle, and the handler removes it.
        /// </summary>
        System.Windows.Forms.WebBrowser GWBTala;
    }

    /// <summary>
    /// Prices are held as display strings, so change detection is text-based.
    /// </summary>
    public class TalaDetails
    {
        /// <summary>
        /// Raw page text when read from the page. Otherwise it is the stored column text.
        /// </summary>
        public string Onse { get; set; }
        /// <summary>
        /// When read from the page, this and the other prices below hold Utility.ConvertToPrice
        /// output of the scaled value. When read from the database, they hold the stored text.
        /// </summary>
        public string Tehran { get; set; }
        public string Ayar18 { get; set; }
        public string SekeGhadim { get; set; }
        public string SekeJadid { get; set; }
        public string SekeNim { get; set; }
        public string SekeRob { get; set; }
        public string SekeGeramy { get; set; }

        /// <summary>
        /// Comes from DateCls.GetDateNow after a page parse, or from parsing the stored text in
        /// Start.
        /// </summary>
        public DateTime OnlineTime { get; set; }
    }

    /// <summary>
    /// A small panel with one wide button and two small buttons. The buttons are public fields
    /// because UCAddBtnComment sets their text, their tags and their click handlers from outside.
    /// </summary>
    public class UCComments : UserControl
    {
        public UCComments()
        {
            InitializeComponent();
        }

        private void UCComments_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal runs, and
        /// that also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only. No click handler is attached to any of the three buttons here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.ADDbtn = new System.Windows.Forms.MyButton();
            this.MinBtn = new System.Windows.Forms.MyButton();
            this.btnComment = new System.Windows.Forms.MyButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.ADDbtn);
            this.panel2.Controls.Add(this.MinBtn);
            this.panel2.Controls.Add(this.btnComment);
            this.panel2.Location = new System.Drawing.Point(-1, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(139, 43);
            this.panel2.TabIndex = 215;
            // 
            // ADDbtn
            // 
            this.ADDbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ADDbtn.BackColor = System.Drawing.Color.Transparent;
            this.ADDbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ADDbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ADDbtn.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.ADDbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.ADDbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.ADDbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ADDbtn.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ADDbtn.ID = -1L;
            this.ADDbtn.Image = jalneTix.Properties.Resources.ADDC;
            this.ADDbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ADDbtn.Location = new System.Drawing.Point(107, 4);
            this.ADDbtn.Name = "ADDbtn";
            this.ADDbtn.Size = new System.Drawing.Size(23, 16);
            this.ADDbtn.TabIndex = 215;
            this.ADDbtn.UseVisualStyleBackColor = false;
            // 
            // MinBtn
            // 
            this.MinBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MinBtn.BackColor = System.Drawing.Color.Transparent;
            this.MinBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MinBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MinBtn.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.MinBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.MinBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.MinBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MinBtn.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinBtn.ID = -1L;
            this.MinBtn.Image = jalneTix.Properties.Resources.minusCount;
            this.MinBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MinBtn.Location = new System.Drawing.Point(107, 26);
            this.MinBtn.Name = "MinBtn";
            this.MinBtn.Size = new System.Drawing.Size(23, 10);
            this.MinBtn.TabIndex = 214;
            this.MinBtn.UseVisualStyleBackColor = false;
            // 
            // btnComment
            // 
            this.btnComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComment.BackColor = System.Drawing.Color.LightBlue;
            this.btnComment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnComment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComment.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnComment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnComment.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnComment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnComment.ID = -1L;
            this.btnComment.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnComment.Location = new System.Drawing.Point(4, 6);
            this.btnComment.Name = "btnComment";
            this.btnComment.Size = new System.Drawing.Size(97, 34);
            this.btnComment.TabIndex = 213;
            this.btnComment.UseVisualStyleBackColor = false;
            // 
            // UCComments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Name = "UCComments";
            this.Size = new System.Drawing.Size(139, 45);
            this.Load += new System.EventHandler(this.UCComments_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.MyButton btnComment;
        public System.Windows.Forms.MyButton ADDbtn;
        public System.Windows.Forms.MyButton MinBtn;
        private System.ComponentModel.IContainer components = null;
    }

    /// <summary>
    /// Shows one UCComments per row of Dt in a scrolling flow panel, plus BtnAnd and a combo box.
    /// Its events pass the sending control, the row's CommentShefCode as an int and its Name.
    /// </summary>
    public class UCAddBtnComment : System.Windows.Forms.UserControl
    {


        public UCAddBtnComment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting a table rebuilds the panel at once.
        /// </summary>
        public DataTable Dt
        {
            get => _dt;
            set
            {
                // A null assignment is ignored, keeping the previous table and its buttons.
                if (value != null)
                {
                    _dt = value;
                    Config();
                }
            }
        }
        private void Config()
        {
            // Rebuilds all comment buttons from the current table each time Dt is set.
            panel1.Controls.Clear();
            if (_dt.Rows.Count > 0 && _dt != null)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // The flow panel places the controls in row order and scrolls when they
                    // overflow, because AutoScroll is set in the designer code.
                    UCComments c = new UCComments();
                    c.btnComment.Text = _dt.Rows[i]["Name"].ToString();
                    c.btnComment.Click += Btn_Click;
                    c.ADDbtn.Click += BtnADD_Click;
                    c.MinBtn.Click += BtnMin_Click;
                    // Each button carries its row. The click handlers read the "CommentShefCode"
                    // and "Name" columns, so the table must contain both.
                    c.btnComment.Tag = _dt.Rows[i];
                    c.ADDbtn.Tag = _dt.Rows[i];
                    c.MinBtn.Tag = _dt.Rows[i];
                    // Assigned on every pass, so BtnAnd ends up tagged with the last row. With an
                    // empty table, it keeps whatever tag it had before.
                    BtnAnd.Tag = _dt.Rows[i];
                    panel1.Controls.Add(c);

                }
            }
        }

        public event EventCommentHandler ClickComment;

        /// <summary>
        /// Raised by a row's plus button.
        /// </summary>
        public event EventCommentHandler ClickAddComment;

        /// <summary>
        /// Raised by a row's minus button.
        /// </summary>
        public event EventCommentHandler ClickMinComment;

        /// <summary>
        /// Raised by BtnAnd with the values of the last row loaded.
        /// </summary>
        public event EventCommentHandler ClickANDComment;

        public event EventComboHandler ChangeIndex;
        private void UCAddBtnComment_Load(object sender, EventArgs e)
        {

        }

        private void Btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Convert.ToInt32 accepts a numeric value or numeric text in the column. A DBNull value
        /// throws InvalidCastException.
        /// </summary>
        private void BtnADD_Click(object sender, EventArgs e)
        {
            // Relies on Tag holding a DataRow, as set in Config.
            Button Btn = sender as Button;
            DataRow dr = (Btn.Tag as DataRow);
            ClickAddComment?.Invoke(this, Convert.ToInt32(dr["CommentShefCode"]), dr["Name"].ToString());
        }

        /// <summary>
        /// Same as BtnADD_Click, but raises ClickMinComment.
        /// </summary>
        private void BtnMin_Click(object sender, EventArgs e)
        {
            Button Btn = sender as Button;
            DataRow dr = (Btn.Tag as DataRow);
            ClickMinComment?.Invoke(this, Convert.ToInt32(dr["CommentShefCode"]), dr["Name"].ToString());
        }

        /// <summary>
        /// BtnAnd is a Label, so the sender is cast to Control. Before any table with rows has been
        /// loaded, its Tag is null and the click is ignored.
        /// </summary>
        private void BtnAnd_Click(object sender, EventArgs e)
        {
            var Btn = (Control)sender;
            DataRow dr = (Btn.Tag as DataRow);
            if (dr == null)
                return;
            ClickANDComment?.Invoke(this, Convert.ToInt32(dr["CommentShefCode"]), dr["Name"].ToString());
        }

        public void SetAndColor(bool _AndComment)
        {
            // Dark orange marks "and" mode as on and silver as off. The caller decides the state.
            BtnAnd.BackColor = _AndComment ? Color.DarkOrange : Color.Silver;
        }
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the new binding uses Name
        /// and ID from the start.
        /// </summary>
        public void ShowInCombo(object Obj)
        {
            // Blocks ChangeIndex while the DataSource is rebound, since binding moves the
            // selection on its own.
            _IsRiseEvent = false;
            CmbComments.DisplayMember = "Name";
            // Replaces the designer's "CCode" value column, so bound data must expose "ID" and
            // "Name".
            CmbComments.ValueMember = "ID";
            CmbComments.DataSource = Obj;
            // Starts with nothing selected, so the first real choice by the user raises
            // ChangeIndex.
            CmbComments.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        private void CmbComments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            // Clearing the selection to -1 raises no event.
            if (CmbComments.SelectedIndex > -1)
            {
                // Passes the bound item's ID as an unconverted object, so handlers must cast it to
                // the type the data source uses.
                ChangeIndex?.Invoke(this, CmbComments.SelectedValue);
            }
        }

        /// <summary>
        /// False only while ShowInCombo rebinds the combo box.
        /// </summary>
        private bool _IsRiseEvent = true;

        /// <summary>
        /// Stays null until Dt is given a table, and a null assignment to Dt never clears it.
        /// </summary>
        private DataTable _dt = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 fills the top area for the comment rows, and panel2 holds BtnAnd and the combo
        /// box along the bottom. The designer's DisplayMember and ValueMember for the combo are
        /// replaced whenever ShowInCombo runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnAnd = new System.Windows.Forms.Label();
            this.CmbComments = new System.Windows.Forms.ComboBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 121);
            this.panel1.TabIndex = 214;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.CmbComments);
            this.panel2.Controls.Add(this.BtnAnd);
            this.panel2.Location = new System.Drawing.Point(0, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 38);
            this.panel2.TabIndex = 215;
            // 
            // BtnAnd
            // 
            this.BtnAnd.BackColor = System.Drawing.Color.Silver;
            this.BtnAnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnAnd.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnAnd.Location = new System.Drawing.Point(9, 5);
            this.BtnAnd.Name = "BtnAnd";
            this.BtnAnd.Size = new System.Drawing.Size(35, 28);
            this.BtnAnd.TabIndex = 218;
            this.BtnAnd.Text = "و";
            this.BtnAnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnAnd.Click += new System.EventHandler(this.BtnAnd_Click);
            // 
            // CmbComments
            // 
            this.CmbComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbComments.DisplayMember = "LNameFname";
            this.CmbComments.DropDownHeight = 220;
            this.CmbComments.DropDownWidth = 190;
            this.CmbComments.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbComments.FormattingEnabled = true;
            this.CmbComments.IntegralHeight = false;
            this.CmbComments.Location = new System.Drawing.Point(51, 3);
            this.CmbComments.Name = "CmbComments";
            this.CmbComments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbComments.Size = new System.Drawing.Size(366, 32);
            this.CmbComments.TabIndex = 3;
            this.CmbComments.ValueMember = "CCode";
            this.CmbComments.SelectedIndexChanged += new System.EventHandler(this.CmbComments_SelectedIndexChanged);
            // 
            // UCAddBtnComment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UCAddBtnComment";
            this.Size = new System.Drawing.Size(420, 160);
            this.Load += new System.EventHandler(this.UCAddBtnComment_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label BtnAnd;
        private System.Windows.Forms.ComboBox CmbComments;
        private System.ComponentModel.IContainer components = null;
    }
}
