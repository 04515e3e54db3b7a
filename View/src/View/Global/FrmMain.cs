/*
 * Holds the main window's state: five WPF DispatcherTimer fields with fixed intervals, a text
 * value and four counters whose setters push each new value to a matching label, a static check of
 * one SaleMali row against the shared connection, and the fields for the form's menus, buttons,
 * labels and panels. Each counter property keeps a private backing field as the value of record.
 * Only while the form is visible, it also queues a label update through BeginInvoke, so the setter
 * can be called from a thread other than the one that owns the controls. checkIsActive is static
 * and depends only on Connection.con, which it opens and closes around one scalar query. The timer
 * fields are built stopped, and none of them gets a Tick handler here.
 */
using jalneTix.App_Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace View.Global
{
    public partial class FrmMain : Form
    {



        /// <summary>
        /// Each timer is built with only Interval set, and a DispatcherTimer stays disabled until
        /// Start is called or IsEnabled is set, so these declarations schedule nothing. Because
        /// field initializers run in the constructor, each timer belongs to the dispatcher of
        /// whichever thread constructs the form, and its Tick events will be raised on that thread.
        /// </summary>
        public DispatcherTimer disTimerPartCount = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(5) };
        /// <summary>
        /// Uses the same 5-second setting as disTimerPartCount, but each timer is independent, so
        /// starting or stopping one has no effect on the others.
        /// </summary>
        public DispatcherTimer disTimerSendSms = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(5) };
        public DispatcherTimer disTimerBackUp = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(5) };
        public DispatcherTimer disFacAndroid = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(5) };
        /// <summary>
        /// Unlike the four timers above, this one ticks every second, so once started it fires
        /// about five times for each tick of a 5-second timer.
        /// </summary>
        public DispatcherTimer disTimerCustomerDontkharid = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(1) };

        /// <summary>
        /// Has no initializer, so it is null until something assigns it.
        /// </summary>
        Thread SendingThread;
        /// <summary>
        /// Backing fields for the counter properties below and the values their getters return.
        /// Each setter writes its field even when the form is hidden, so a field can hold a newer
        /// number than its label shows.
        /// </summary>
        private int _NotSuccessSentInt;
        private int _SuccessSentInt;
        private int _SentCountInt;
        private int _WaitingCountInt;

        /// <summary>
        /// Static, so one value is shared by every FrmMain instance and can be read without an
        /// instance; it stays null until assigned.
        /// </summary>
        public static FrmLoginNew parentForm { get; set; }

        System.Drawing.Size pnlSize;
        private Panel panel3;
        private Label lblComanyName;
        private GroupBox groupBox1;
        private PictureBox pictureBox2;
        private Label lblDate;
        private Label lblDayName;
        private GroupBox groupBox2;
        private PictureBox pictureBox1;
        private Label label4;
        private Label lblUsername;
        private Label label2;
        private Panel PanelMain;
        private MenuStrip menu;
        private ToolStripMenuItem طرفحسابToolStripMenuItem;
        private ToolStripMenuItem انبارToolStripMenuItem;
        private ToolStripMenuItem امــــورمالیToolStripMenuItem;
        private ToolStripMenuItem فـــاکتورToolStripMenuItem;
        private ToolStripMenuItem تنظیــــماتToolStripMenuItem;
        private ToolStripMenuItem خــــــــــــروجToolStripMenuItem;
        private Label label1;
        private Button btnMInimize;
        private ToolStripMenuItem tsmListAmaliatMali;
        private ToolStripMenuItem tsmShowFactor;
        private ToolStripMenuItem tsmFactorKharid;
        private ToolStripMenuItem tsmFactorZayeat;
        private ToolStripMenuItem tsmDaryaftPardakht;
        private ToolStripMenuItem tsmAnbarGardani;
        private ToolStripMenuItem tsmChangePart;
        private ToolStripMenuItem tsmCustomer;
        private ToolStripMenuItem tsmCGroup;
        private Label label7;
        private Label lblCash;
        private Label label5;
        private Label lblAnbar;
        private ToolStripMenuItem tsmFactorBargashtAzKharid;
        private ToolStripMenuItem tsmFactorBargashtAzForosh;
        private Button btbSanad;
        private Button btnPart;
        private Button btnMali;
        private Button btnFacForosh;
        private Button btnFacKharid;
        private Button btnCustomer;



        private ToolStripMenuItem حسابداریToolStripMenuItem;
        private ToolStripMenuItem tsmSarfasl;
        private ToolStripMenuItem tsmCreateSanad;
        private ToolStripMenuItem tsmShowSanad;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsmDaftareRozname;
        private ToolStripMenuItem tsmReportKol;
        private ToolStripMenuItem tsmReportMoeen;
        private ToolStripMenuItem tsmReportTafsili;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem tsmTarazKol;
        private ToolStripMenuItem tsmTarazMoeen;
        private ToolStripMenuItem tsmTarazTafsili;
        private ToolStripMenuItem tsmTarazEjmaliSanad;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem tsmTarazname;
        private ToolStripMenuItem tsmSoodZian;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem tsmPayanDoreh;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsmShowPreFactor;
        private ToolStripMenuItem TsmMoyragi;
        private PictureBox PicBoxLogo;
        private ToolStripMenuItem tsmFormSetting;
        private TreeView treeView;
        private PicToolTip picToolTip1;
        private ToolStripMenuItem tsmPhoneBook;
        private ToolStripMenuItem tsmSendSms;
        private ToolStripMenuItem tsmShowSms;
        private ToolStripMenuItem tsmAutoSms;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmReportFactor;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsmReportRozane;
        private ToolStripMenuItem tsmFormLogs;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem tsmPersonnel;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem tsmCash;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem tsmBank;
        private ToolStripMenuItem tsmBankAcc;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmReportPart;
        private ToolStripMenuItem tsmKardexPart;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem tsmChDaste;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem چکهایدریافتیToolStripMenuItem;
        private GroupBox groupBox3;
        private Label lblSaleMali;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem tsmAnbar;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem tsmPart;
        private ToolStripMenuItem tsmGPart;
        private ToolStripMenuItem tsmPUnit;
        private ToolStripMenuItem tsmChequeDaryafti;
        private ToolStripMenuItem tsmChequePardakhti;
        private ToolStripMenuItem tsmReportBedBes;
        private ToolStripMenuItem tsmGardeshHesab;
        private ToolStripMenuItem tsmReportBankiAcc;
        private ToolStripMenuItem tsmReportSanad;
        private ToolStripMenuItem tsmReportCash;
        private ToolStripMenuItem دربارهماToolStripMenuItem;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label3;
        private ToolStripMenuItem tsmReportRialiVistorTahvildar;
        private ToolStripMenuItem tsmReportRialiAnbar;
        private Label LblVersion;
        private MyButton btnDaryaft;
        private MyButton btnPardakht;
        private MyButton btnGardeshHesab;
        private Button btnKardex;
        private MyButton btnSmsList;
        private MyButton btnBackUp;
        private ToolStripMenuItem tsmCustomerNoAcc;
        private ToolStripMenuItem tsmShowPartVistor_Tahvildar;
        private PictureBox picBoxDateSetting;
        private MyMaskedTextBox txtFromDate;
        private Panel pnlDate;
        private Label label6;
        private PictureBox btnSetNow;
        private ToolStripSeparator toolStripMenuItem7;
        private MyButton btnPreFactor;
        private ToolStripMenuItem tsmBranch;
        private Label label8;
        private Label lblBranch;
        private MyButton btnFactorShop;
        private DateTimePicker timePicker;
        private Label label9;
        /// <summary>
        /// Two clock controls of different types are declared. This one is AnalogClock.Clock, and
        /// theClock further down is GHNet.Windows.Forms.AnalogueClock, so code that touches one
        /// does not touch the other.
        /// </summary>
        private AnalogClock.Clock theClock0;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tsmBazSaziMojoodi;
        private ToolStripMenuItem tsmPersonnelOrders;
        private ToolStripMenuItem tsmBazSaziGardesh;
        private ToolStripMenuItem tsmDarHaz;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem گزارشصندوقToolStripMenuItem;
        private ToolStripMenuItem گزارشتسویهحسابصندوقهاToolStripMenuItem1;
        private ToolStripMenuItem ثبتکسریواضافاتصندوقهاToolStripMenuItem1;
        private ToolStripMenuItem tsmTestPos;
        private ToolStripMenuItem tsmPosPc;
        private ToolStripMenuItem GardeshRiz;
        /// <summary>
        /// Internal rather than private, so any code in the same assembly can reach this panel
        /// directly, not only FrmMain.
        /// </summary>
        internal FlowLayoutPanel panelWarning;
        private ToolStripMenuItem tsmGoszareshCheque;
        private ToolStripMenuItem tsmKambodMojodi;
        private ToolStripMenuItem tsmLabelPrice;
        private ToolStripMenuItem tsmNetSet;
        private ToolStripMenuItem tsmLimitKalaVisitor;
        private ToolStripMenuItem tsmChequDAval;
        private ToolStripMenuItem tsmChequPAval;
        private ToolStripMenuItem tsmReportRozaneCashUser;
        private ToolStripMenuItem tsmReportRozaneKol;
        private FlowLayoutPanel flPanleFactors;
        private ToolStripMenuItem حقوقودستمزدToolStripMenuItem;
        private ToolStripMenuItem tsmSubAddPersonnel;
        private ToolStripMenuItem tsmContract;
        private ToolStripMenuItem tsmOperationPersonnel;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem MenuProduce;
        private ToolStripMenuItem tsmProductFormul;
        private ToolStripMenuItem tsmSubAddProduct;
        private ToolStripMenuItem tsmReportAnbar;
        private ToolStripMenuItem tsmShowProduce;
        private ToolStripMenuItem tsmReportProduce;
        private ToolStripMenuItem گزارشروزانهچکهاToolStripMenuItem;
        private ToolStripMenuItem TsmSettingPrintCheque;
        private ToolStripMenuItem TsmPrintCheque;
        private Panel PnlSms;
        private Label lblSendTo;
        private PictureBox picBoxLoading;
        private MyButton btnSendAgain;
        private PictureBox PicBoxSms;
        private Label lblNotSuccessSent;
        private Label lblSuccessSent;
        private Label lblSentCount;
        private Label lblWaitingCount;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private GroupBox groupSms;
        private PictureBox PicBoxSmsSetting;
        private Label label15;
        private PictureBox pictureBox4;
        private ToolStripMenuItem InformationSecurityMenuItem;
        private Label LblCredit;
        /// <summary>
        /// Stores the new text and, while the form is visible, posts an update of lblSendTo.
        /// BeginInvoke returns at once and the label changes later on the UI thread. Because the
        /// lambda captures value instead of reading the field, each queued update shows the text
        /// passed to that call, even if the property is set again before the update runs.
        /// </summary>
        private string SendToText
        {
            get { return _SendToText; }
            set
            {
                _SendToText = value;
                // Visible guards the BeginInvoke call, which needs the form's window handle. When
                // the form is hidden, only the field changes, and lblSendTo keeps its old text
                // until the property is next set while the form is visible.
                if (Visible)
                    BeginInvoke(new MethodInvoker(() => { lblSendTo.Text = value; }));
            }
        }
        /// <summary>
        /// Follows the same pattern as SendToText for lblNotSuccessSent. For example, setting 3
        /// stores 3 at once and queues lblNotSuccessSent.Text = "3" for the UI thread.
        /// </summary>
        private int NotSuccessSentInt
        {
            get { return _NotSuccessSentInt; }
            set
            {
                // The field is written before the visibility check, so the getter returns the new
                // value even when no label update is queued.
                _NotSuccessSentInt = value;

                if (Visible)
                    BeginInvoke(new MethodInvoker(() => lblNotSuccessSent.Text = value.ToString()));
            }
        }
        /// <summary>
        /// An expression such as SuccessSentInt++ goes through the getter and then the setter, so
        /// each increment queues its own update. Three increments from 0 queue label texts "1", "2"
        /// and "3", which the UI thread applies in that order.
        /// </summary>
        private int SuccessSentInt
        {
            get { return _SuccessSentInt; }
            set
            {
                _SuccessSentInt = value;
                if (Visible)
                    BeginInvoke(new MethodInvoker(() => lblSuccessSent.Text = value.ToString()));
            }
        }

        /// <summary>
        /// Returns the isactive value of the SaleMali row whose databasename equals db, or false
        /// when anything in the query fails. It works on the shared static Connection.con, opening
        /// it just before the query and closing it in finally, so the connection ends up closed
        /// whether or not the query succeeded.
        /// </summary>
        public static bool checkIsActive(string db)
        {
            // Starts at false so that every failure path, which skips the assignment below,
            // returns false.
            bool retVal = false;
            try
            {
                // The database name is sent as a parameter instead of being pasted into the SQL
                // text. If several rows match, ExecuteScalar returns the first column of the first
                // row and ignores the rest.
                SqlCommand cmd = new SqlCommand("select isactive from SaleMali where databasename=@databasename ",
                    Connection.con);
                cmd.CommandType = CommandType.Text;
                // AddWithValue infers the parameter type from the .NET value, so a string db
                // becomes an nvarchar parameter. A null db leaves the parameter without a value,
                // which makes execution throw a SqlException that the catch turns into a message
                // and a false result.
                cmd.Parameters.AddWithValue("@databasename", db);
                // If Connection.con is already open, Open throws InvalidOperationException. The
                // catch shows its message, and the finally block still closes the connection.
                Connection.con.Open();
                // The cast unboxes the scalar. With no matching row, ExecuteScalar returns null,
                // and with a NULL isactive it returns DBNull.Value. Either one makes the cast
                // throw, so both cases reach the catch and the method returns false after showing
                // a message.
                retVal = (bool)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // Every exception, including the cast failures above, is shown as a modal message
                // box before the method returns false. A caller therefore gets the same result for
                // an error as for a row whose isactive is false.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the shared connection is always closed when
                // the method returns.
                Connection.con.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Same pattern as the other counters, bound to lblSentCount. A set while the form is
        /// hidden changes only _SentCountInt, and the label catches up on the next set made while
        /// the form is visible.
        /// </summary>
        private int SentCountInt
        {
            get { return _SentCountInt; }
            set
            {
                _SentCountInt = value;
                if (Visible)
                    BeginInvoke(new MethodInvoker(() => lblSentCount.Text = value.ToString()));
            }
        }
        /// <summary>
        /// Same pattern again, bound to lblWaitingCount. Updates queued through BeginInvoke from
        /// one thread run on the UI thread in the order they were queued, so the label ends on the
        /// last value set.
        /// </summary>
        private int WaitingCountInt
        {
            get
            { return _WaitingCountInt; }
            set
            {
                _WaitingCountInt = value;
                if (Visible)
                    BeginInvoke(new MethodInvoker(() => lblWaitingCount.Text = value.ToString()));
            }
        }
        private Label label16;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private ToolStripMenuItem TsmKadexGroup;
        private ToolStripMenuItem TsmBazyabiFac;
        private ToolStripMenuItem tsmUserSetting;
        private ToolStripMenuItem tsmRole;
        private ToolStripMenuItem tsmAddUser;
        private ToolStripMenuItem TsmRadinFactor;
        private ToolStripMenuItem tsmChangePassword;
        private ToolStripMenuItem tsmSarfaslForosh;
        private ToolStripMenuItem tsmShiftKari;
        private ToolStripMenuItem لیستسریعکالاToolStripMenuItem;
        private ToolStripMenuItem TsmLocationRange;
        private ToolStripMenuItem tsmScheduler;
        private ToolStripMenuItem TsmCashTasviye;
        private ToolStripMenuItem tsmReportMaliat;
        private ToolStripMenuItem TsmPayeType;
        private ToolStripMenuItem نوعقراردادToolStripMenuItem;
        private ToolStripMenuItem tsmKalaSarie;
        private ToolStripMenuItem سازندهکالاToolStripMenuItem;
        private ToolStripMenuItem tsmManageGhorfeh;
        private ToolStripMenuItem TsmShowGhorfeh;
        private ToolStripMenuItem TsmTarazooSetting;
        private ToolStripMenuItem tsmManageParts;
        private ToolStripMenuItem TsmReportGroupPart_Ghorfeh;
        private ToolStripMenuItem TsmRadinPart;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem گردشحسابکلیروزانهToolStripMenuItem;
        private ToolStripMenuItem TsmGhorfehHistory;
        private ToolStripMenuItem نمایشمشتریانToolStripMenuItem;
        private Label label18;
        private ToolStripMenuItem TsmEditAnbarGardani;
        private ToolStripMenuItem TsmEnterPart;
        private ToolStripMenuItem TsmAmaniEnterPart;
        private ToolStripMenuItem TsmZayatEnterPart;
        private ToolStripMenuItem TsmExitPart;
        private ToolStripMenuItem TsmAmaniExitPart;
        private ToolStripMenuItem TsmZayeatPart;
        private ToolStripMenuItem TsmBargashtFoorosh;
        private ToolStripMenuItem TsmBarghashKharid;
        private ToolStripMenuItem TsmAnbarTransfer;
        private ToolStripMenuItem tsmHavaleAnbar;
        private ToolStripMenuItem tsmResidAnbar;
        private ToolStripMenuItem TsmBonAndOff;
        private ToolStripMenuItem TsmOffCard;
        private ToolStripMenuItem TsmBons;
        private ToolStripMenuItem TsmCompleteResid;
        private ToolStripMenuItem تنظیماتToolStripMenuItem;
        private LinkLabel linkMemo;
        private ToolStripMenuItem TsmOffCardPish;
        private ToolStripMenuItem TsmBonPish;
        private ToolStripMenuItem tsmCommentFac;
        private ToolStripMenuItem tsmshoraka;
        private ToolStripMenuItem تعاریفاولیهمویرگیToolStripMenuItem;
        private ToolStripMenuItem تعریفکشورToolStripMenuItem1;
        private ToolStripMenuItem تعریفشهرToolStripMenuItem;
        private ToolStripMenuItem تعریفشعبToolStripMenuItem1;
        private ToolStripMenuItem تعریفمنطقهToolStripMenuItem;
        private ToolStripMenuItem tsmState;
        private ToolStripMenuItem تعریفصنفToolStripMenuItem;
        private ToolStripMenuItem TsmSellLine;
        private ToolStripMenuItem گزارشگیریToolStripMenuItem;
        private ToolStripMenuItem TsmCEO;
        private ToolStripMenuItem TsmSaparast;
        private ToolStripMenuItem TsmBazaryab;
        private ToolStripMenuItem TsmTotalSellLine;
        private ToolStripMenuItem tsmKhadamat;
        private ToolStripMenuItem تعریفخدماتToolStripMenuItem;
        private ToolStripMenuItem فاکتورفروشخدماتیToolStripMenuItem;
        private ToolStripMenuItem فاکتورخریدخدماتیToolStripMenuItem;
        private ToolStripMenuItem کاردکسخدماتیToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem فرمولمصرفمحصولToolStripMenuItem;
        private ToolStripMenuItem نمایشتولیداتToolStripMenuItem;
        private ToolStripMenuItem گزارشفاکتورToolStripMenuItem;
        private ToolStripMenuItem TsmDailyFactor;
        private ToolStripMenuItem TsmDailyKarin;
        private ToolStripMenuItem TsmRealFactor;
        private ToolStripMenuItem TsmKarinReal;
        private ToolStripMenuItem سفارشاتفروشToolStripMenuItem;
        private ToolStripMenuItem سفارشاتخریدToolStripMenuItem;
        private ToolStripMenuItem TsmKarinPart;
        private ToolStripMenuItem TsmMahakReal;
        private ToolStripMenuItem TsmDailyMahak;
        private ToolStripMenuItem چکضمانتیدریافتیToolStripMenuItem;
        private ToolStripMenuItem چکضمانتیپرداختیToolStripMenuItem;
        private ToolStripMenuItem چکامانتیدریافتیToolStripMenuItem;
        private ToolStripMenuItem چکامانتیپرداختیToolStripMenuItem;
        private ToolStripMenuItem TsmSystemInfo;
        /// <summary>
        /// Like panelWarning, this panel is internal and so can be reached from anywhere in the
        /// assembly.
        /// </summary>
        internal FlowLayoutPanel panelWarning2;
        private Label LblAlarm;
        private ToolStripMenuItem هشدارToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem tsmDaryaftiSms;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem کلیپToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem فرمولاشانتیونToolStripMenuItem;
        private ToolStripMenuItem ارسالاطلاعاتبهسرورToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem تعریففرمولقیمتکالاToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem تعریفالگویقیمتگذاریمشتریانToolStripMenuItem;
        private ToolStripMenuItem اعتبارمشتریانToolStripMenuItem;
        private ToolStripMenuItem کالاهایارسالشدهبهشعبهToolStripMenuItem;
        private ToolStripMenuItem حوالهخروجکالابهشعبهToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem رسیدکالابهشعبهToolStripMenuItem;
        private ToolStripMenuItem چاپکالاToolStripMenuItem;
        private ToolStripMenuItem سازندهکالاToolStripMenuItem1;
        private ToolStripMenuItem رأسگیریچکهاToolStripMenuItem;
        private ToolStripMenuItem گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem;
        private ToolStripMenuItem گزارشاقلامسفارشToolStripMenuItem;
        private GroupBox groupMemo;
        private FlowLayoutPanel flowLayoutPanel2;
        private ToolStripMenuItem toolStripMenuItem12;
        private GroupBox groupFacList;
        private LinkLabel linkFacList;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem گزارشدستهچکهاToolStripMenuItem;
        private ToolStripMenuItem گزارشدیرکردبدهکارانToolStripMenuItem;
        private ToolStripMenuItem گزارشرئوسمشتریانToolStripMenuItem;
        private ToolStripMenuItem گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem;
        private ToolStripMenuItem نمایشسالمالیToolStripMenuItem;
        private ToolStripMenuItem پلمپسالمالیToolStripMenuItem;
        private PictureBox picPolomp;
        private ToolStripMenuItem لیستجامعکدینگحسابداریToolStripMenuItem;
        private ToolStripMenuItem زیرمجموعهتولیدToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem پارامترثابتسالانهحقوقToolStripMenuItem;
        private ToolStripMenuItem لیستکالایسایتToolStripMenuItem;
        private ToolStripMenuItem اتصالبهسایتToolStripMenuItem;
        private ToolStripMenuItem انتقالکالاازسایتToolStripMenuItem;
        private Panel panel1;
        private PictureBox pictureBox3;
        /// <summary>
        /// A second clock field, separate from theClock0. The two come from different namespaces
        /// and are different control types, so a setting applied to one does not carry over to the
        /// other.
        /// </summary>
        private GHNet.Windows.Forms.AnalogueClock theClock;
        private ToolStripMenuItem گردشحسابپرسنلToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem پیشفاکتورToolStripMenuItem;
        private ToolStripMenuItem سفارشاتوبToolStripMenuItem;

    }
}
