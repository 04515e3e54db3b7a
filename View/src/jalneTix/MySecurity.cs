/*
 * Gates the login form behind a hardware-lock and usage-count check. CheckingSecure stores the
 * form, warning label and login button plus a fresh connection, then TinyStart runs CheckTiny on a
 * background STA thread. CheckTiny loads the MySec row, creating it through InsertNewK when it is
 * missing. It then either validates an attached lock or, when none is found, allows a
 * count-limited mode tied to the number of facmali rows. Every MySec value is a TripleDES string:
 * HSDS is keyed with pass and holds a disk identifier that keys the other columns. UI changes go
 * through BeginInvoke because the checks run off the UI thread.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using View;
using AxTINYLib;
using jalneTix.Properties;
using jalneTix.App_Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;
using Controller;

namespace jalneTix
{
    public static class MySecurity
    {

        
        static Thread TinyThread;
        /// <summary>
        /// Used both as the user key passed to FirstTinyHID and as the TripleDES key for the HSDS
        /// column, whose decrypted value keys every other column.
        /// </summary>
        public static string pass = "<TINY-USER-KEY>";
        /// <summary>
        /// Expected product code: the decrypted PCode and the code read from the lock must both
        /// equal this string, or login stays blocked.
        /// </summary>
        public static string ProductNum = "3000";
        static FrmBaseLogin _FrmLogIn = null;
        static Label _lblWarning = null;
        static Button _btnLogin = null;
        /// <summary>
        /// Loop guard for NotTinyConnected, which keeps polling the lock while this is true.
        /// </summary>
        static bool _Check = true;
        /// <summary>
        /// Cached copy of the MySec table; CheckingSecure resets it to an empty table, and
        /// CheckTiny and InsertNewK's callers replace it with the loaded rows.
        /// </summary>
        static DataTable _DtSec = null;
        static SqlConnection _Con = null;
        /// <summary>
        /// Queries MySec only when the field is null; after CheckingSecure has run, the field holds
        /// a non-null and possibly empty table, so this returns it without a query.
        /// </summary>
        public static DataTable DtSec
        {
            get
            {
                if (_DtSec == null)
                   _DtSec= GetMySec();

                return _DtSec;
            }
        }
       
        #region بررسی قفل 
        public static int MaxSanadDemoAlarm = 0;
        public static int MaxSanadDemoExit = 0;
        public static bool IsDemo = false;
        public static bool ActiveSms = false;
        public static bool ActivePakhsh = false;
        public static bool ActiveTarazoo = false;
        public static bool ActivePrintCheck = false;
        public static bool ActiveToolid = false;
        public static int lblMaxDemo = 250;
        public static int lblMinDemo = 150;

        /// <summary>
        /// Must run before any other member here that uses _Con or _DtSec. It returns at once, and
        /// the outcome arrives later through the label and the login button.
        /// </summary>
        public static void CheckingSecure(FrmBaseLogin Frm,Label lblWarning,Button btnLogin)
        {
            _Con = new SqlConnection(Connection.ConName);        
            _DtSec = new DataTable();
            _FrmLogIn=Frm;
            _lblWarning = lblWarning;
            _btnLogin = btnLogin;
            TinyStart();
        }

        /// <summary>
        /// Makes sure a machine identifier exists in settings. It is read only while HDDNumber is
        /// empty, so the first stored value is kept on later runs. It returns false after an error
        /// box when the serial lookup reports a message; in that case nothing is saved and
        /// CheckTiny stops.
        /// </summary>
        private static bool CheckHDDNumber()    
        {
            #region شماره هارد
            string HDD = "";
            if (Settings.Default.HDDNumber == "")
            {
                string Message = "";
                HDD = Utility.GetHDDSerial(out Message).Trim();
                if (HDD == null || HDD == "") 
                    HDD = Guid.NewGuid().ToString().Split('-').LastOrDefault();
                if (Message != "")
                {
                    MessageBox.Show("خطا در عملیات \n"+Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                Settings.Default.HDDNumber = HDD;
                Settings.Default.Save();
            }
            #endregion
            return true;
       }

      

        static void TinyStart()
        {
            Thread T1 = new Thread(()=>
            {
                try
                {
                    CheckTiny();
                }
                catch (Exception ex)
                {

                    ErrorHandler.ShowError("خطا در بررسی قفل", ex,true);
                }

                
            });
            // A background thread does not keep the process alive. The apartment state must be set
            // before Start, and STA is what ActiveX controls such as the lock control need.
            T1.IsBackground = true;
            TinyThread = T1;
            TinyThread.SetApartmentState(ApartmentState.STA);
            TinyThread.Start();
        }

        /// <summary>
        /// Counts one more use in count-limited mode and decides whether to warn or quit. With the
        /// defaults InsertNewK writes (MiFc 30, MaFc 70), CFC 10 silently becomes 11. CFC 29 warns
        /// and becomes 30. CFC 70 shows the warning and then exits the process. With no MySec row
        /// it does nothing, and whenever it returns the result is true.
        /// </summary>
        public static bool FCountForL()
        {
            #region چک کردن تعداد سند های حسابداری برای قفل محدود
            if (_DtSec.Rows.Count > 0)
            {
                DataRow HRow = _DtSec.Rows[0];
                // The disk identifier stored in HSDS, not the settings value, is the key for the
                // counter columns.
                string HDD = Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["HSDS"].ToString(), pass);
                int CFC = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["CFC"].ToString(), HDD));
                int MiFc = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["MiFc"].ToString(), HDD));
                int MaFc = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["MaFc"].ToString(), HDD));
                if (CFC >= MaFc)
                {
                    MyMessageBox.Show("قفل سخت افزاری خریداری شود", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    CloseApp();
                    return true;
                }
                if (CFC + 1 >= MiFc)
                {
                    MyMessageBox.Show("قفل سخت افزاری خریداری شود", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    UpdateCFC(HRow, HDD, CFC);
                    return true;
                }
                UpdateCFC(HRow, HDD, CFC);
            }
            return true;



            #endregion
        }

        /// <summary>
        /// Increments the counter by one, re-encrypts it with the disk identifier, and writes it to
        /// the cached row and to the table. The UPDATE has no WHERE clause, so it sets CFC on every
        /// MySec row.
        /// </summary>
        private static void UpdateCFC(DataRow Row, string HDD, int CFC)
        {
            Row["CFC"] = Utility.Encryption(new TripleDESCryptoServiceProvider(), (CFC+=1).ToString(), HDD);

            var query = "UPDATE [dbo].[MySec] \n" +
                             "SET [CFC] = '" + Row["CFC"] + "'";
            Connection.ExecuteMyQuery(query,  _Con,false);
        }

        /// <summary>
        /// Runs on the worker thread. A TinyErrCode of 1 after FirstTinyHID means no lock, which
        /// leads to the count-limited checks. Any other code takes the lock path, which first waits
        /// in NotTinyConnected for code 0. Each failing check posts a message through ShowMessage
        /// and returns, leaving login disabled; reaching the end re-enables it. Exceptions are
        /// reported through ErrorHandler.
        /// </summary>
        private static void CheckTiny()
        {
            try
            {


                _FrmLogIn.BeginInvoke((MethodInvoker)delegate
                {
                    _lblWarning.Visible = false;
                    _btnLogin.Enabled = false;
                });

                // Reloads MySec, replacing the empty table CheckingSecure left, so the row tests
                // below reflect the database.
                _DtSec = GetMySec();
                if (CheckHDDNumber() == false)
                    return;

                string HDD = Settings.Default.HDDNumber;
                _FrmLogIn.axTiny.FirstTinyHID(pass);
                // Cleared here and set true only when the count-limited branch passes every check;
                // any early return leaves it false.
                Settings.Default.IsNoLock = false;
                if (_FrmLogIn.axTiny.TinyErrCode == 1)
                {

                    if (_DtSec.Rows.Count > 0)
                    {

                        DataRow HRow = _DtSec.Rows[0];

                        if (CheckIlegalAction(_DtSec) == false)
                            return;

                        string HD   = Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["HSDS"].ToString(), pass);
                        // The identifier stored in HSDS wins over the settings value, because the
                        // other columns were encrypted with it.
                        if (HDD != HD)
                            HDD = HD;
                        // UpDateIK_in writes IK_in as 1 once a matching lock has been seen; after
                        // that, running without the lock is refused.
                        bool IK_in = Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["IK_in"].ToString(), HDD) == "1" ? true : false;
                        if (IK_in)
                        {
                            ShowMessage("قفل سخت افزاری جدا شده است");
                            return;
                        }
                        int CFC = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["CFC"].ToString(), HDD));
                        int MaFc = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), HRow["MaFc"].ToString(), HDD));
                      
                        // Both the stored counter and the actual facmali row count are compared
                        // with MaFc; with MaFc 70, either one reaching 70 blocks login.
                        if (CFC >= MaFc)
                        {
                            ShowMessage("لطفا قفل سخت افزاری تهیه شود");
                            return ;
                        }

                        int RowCount = Convert.ToInt32(Connection.ExecuteScalerMyQuery($"select Count(*) from facmali ", null));// اگر برای یک بار استفاده باشی و تمام شدن  تعدا سند اخطار بده
                        if (RowCount >= MaFc)
                        {
                            ShowMessage("لطفا قفل سخت افزاری تهیه شود");
                            return;
                        }
                        // Resyncs the stored counter to the real row count; for example, CFC 60
                        // with 65 facmali rows is rewritten as 65.
                        if (CFC != RowCount)
                        {
#pragma warning disable CS0618 // Type or member is obsolete
                            _DtSec.Rows[0]["CFC"] = Utility.Encryption(new TripleDESCryptoServiceProvider(), RowCount.ToString(), HDD);
#pragma warning restore CS0618 // Type or member is obsolete
                            var query1 = $"UPDATE [dbo].[MySec] \n" +
                             $"SET [CFC] = '{ _DtSec.Rows[0]["CFC"]}'";

                            Connection.ExecuteMyQuery(query1, _Con, false);
                           
                        }


                        // A PCode that decrypts to anything other than ProductNum makes the check
                        // fail, and login stays disabled.
                        string PCode = Utility.Decryption(new TripleDESCryptoServiceProvider(), _DtSec.Rows[0]["PCode"].ToString(), HDD);
                        if (PCode  != ProductNum)
                        {
                            ShowMessage("کد قفل سخت افزاری معیوب است");                                                     
                            return ;
                        }
                        

                    }
                    else
                    {
                        // First run without a lock: create the row with its defaults (CFC 0, MiFc
                        // 30, MaFc 70, IK_in 0) and reload it so the checks below read real
                        // values. InsertNewK enables login, and ShowMessage disables it again if
                        // the count check fails.
                        InsertNewK(HDD);
                        _DtSec = GetMySec();
                        if (CheckIlegalAction(_DtSec) == false)
                            return;

                        int RowCount = Convert.ToInt32(Connection.ExecuteScalerMyQuery("select Count(*) from facmali ", null));
                        int MaFc = Convert.ToInt32(Utility.Decryption(new TripleDESCryptoServiceProvider(), _DtSec.Rows[0]["MaFc"].ToString(), HDD));
                        if (RowCount >= MaFc)
                        {
                            ShowMessage("لطفا قفل سخت افزاری تهیه شود");
                            return;
                        }

                        // Stores the current facmali count as the counter, since the new row
                        // starts at 0.
                        _DtSec.Rows[0]["CFC"] = Utility.Encryption(new TripleDESCryptoServiceProvider(), RowCount.ToString(), HDD);
                        var query1 = "UPDATE [dbo].[MySec] \n" +
                             "SET [CFC] = '" + _DtSec.Rows[0]["CFC"] + "'";

                        Connection.ExecuteMyQuery(query1, _Con, false);
                    }

                    Settings.Default.IsNoLock = true;
                }
                else
                {
                    // Any code other than 0 blocks inside NotTinyConnected until FirstTinyHID
                    // reports 0.
                    if (_FrmLogIn.axTiny.TinyErrCode != 0)
                    {
                        NotTinyConnected(_FrmLogIn.axTiny);                       
                    }

                    // Takes the second dash-separated field of the lock's data partition, so
                    // "A-3000-B" yields "3000". Text with no dash throws and ends in the catch
                    // below.
                    var KpCode = _FrmLogIn.axTiny.GetDataPartitionHID(0, 149).Split('-')[1];
                    // Starts as ProductNum, so a freshly inserted row passes the product test; an
                    // existing row supplies its own decrypted PCode instead.
                    string PCode = ProductNum;

                    if (_DtSec.Rows.Count == 0)
                    {
                        InsertNewK(HDD);// اضافه کردن اولیه
                        _DtSec = GetMySec();
                        if (CheckIlegalAction(_DtSec) == false)
                            return;
                    }
                    else
                    {
                        string HDD1 = Utility.Decryption(new TripleDESCryptoServiceProvider(), _DtSec.Rows[0]["HSDS"].ToString(), pass);
                        if (HDD != HDD1)
                            HDD = HDD1;

                       PCode = Utility.Decryption(new TripleDESCryptoServiceProvider(), _DtSec.Rows[0]["PCode"].ToString(), HDD);
                    }


                    if (PCode != ProductNum)
                    {
                        ShowMessage("کد قفل سخت افزاری معیوب است");
                        return;
                    }

                    // The code read from the lock must equal the stored product code, so a lock
                    // carrying a different code is rejected.
                    if (KpCode != PCode)
                    {
                        ShowMessage("شماره قفل با برنامه همخوانی ندارد");
                        return;
                    }

                    // The lock code is stored encrypted with the disk identifier, both in the
                    // table through UpDateIK_in (which also sets IK_in to 1) and in the cached
                    // row.
                    KpCode = Utility.Encryption(new TripleDESCryptoServiceProvider(), KpCode, HDD);
                    UpDateIK_in(KpCode);
                    _DtSec.Rows[0]["KpCode"] = KpCode;

                }

                _FrmLogIn.BeginInvoke((MethodInvoker)delegate
                {
                    _btnLogin.Enabled = true;
                });
                Thread.Sleep(10000);
            }
            catch (Exception ex)
            {

                ErrorHandler.ShowError("خطا در هنگام بررسی قفل", ex);
            }
        }

        private static bool CheckIlegalAction(DataTable _Dt)
        {

            return true;
        }
        /// <summary>
        /// Looks in SQL Server's default trace for drops of the MySec table since the earliest
        /// FacMali CreationDate, or since now when FacMali has no rows. It collects the CREATE,
        /// DROP and ALTER events for the configured database and keeps only MySec drops, newest
        /// first. When the default trace is disabled, the batch produces no result set.
        /// </summary>
        public static DataTable GetIllegal()
        {
            // The trace file comes from the current default trace path. Reversing the path finds
            // its last backslash, so "...\Log\log_5.trc" becomes "...\Log\log.trc", which is
            // passed to fn_trace_gettable. Quotes in DbName are doubled so the name stays one
            // literal.
            string query = "DECLARE @CreationDate DateTime = null \n" +
                            "SELECT Top 1 @CreationDate = CreationDate from FacMali ORDER BY CreationDate \n" +
                            "if (@CreationDate is null) \n" +
                            "select @CreationDate = GETDATE() \n" +

                            "declare @enable int \n" +
                            "select top 1 @enable = convert(int, value_in_use) from sys.configurations where name = 'default trace enabled' \n" +
                            "if @enable = 1--default trace is enabled \n" +
                            "begin \n" +

                            "declare @d1 datetime; declare @diff int; declare @indx int ; \n" +
                            "declare @curr_tracefilename varchar(500); \n" +
                            "declare @base_tracefilename varchar(500); \n" +
                            "declare @temp_trace table(obj_name nvarchar(256) collate database_default, database_name nvarchar(256) collate database_default, start_time datetime, \n" +
                                          "              event_class int, event_subclass int, object_type int, server_name nvarchar(256) collate database_default, login_name nvarchar(256) collate database_default, \n" +
                                          "              application_name nvarchar(256) collate database_default, ddl_operation nvarchar(40) collate database_default); \n" +
                            "select @curr_tracefilename = path from sys.traces where is_default = 1 ; set @curr_tracefilename = reverse(@curr_tracefilename) \n" +
                            "select @indx = PATINDEX('%\\%', @curr_tracefilename); set @curr_tracefilename = reverse(@curr_tracefilename) \n" +
                            "set @base_tracefilename = LEFT(@curr_tracefilename, len(@curr_tracefilename) - @indx) + '\\log.trc'; \n" +
                                        "            insert into @temp_trace select ObjectName,DatabaseName,StartTime,EventClass,EventSubClass,ObjectType,ServerName,LoginName,ApplicationName,'temp' \n" +
            "from::fn_trace_gettable(@base_tracefilename, default ) where EventClass in (46, 47, 164) and EventSubclass = 0 and DatabaseID <> 2 \n" +
            "and DatabaseName = '" + (Settings.Default.DbName ?? "").Replace("'", "''") + "' \n" +
                            "update @temp_trace set ddl_operation = 'CREATE' where event_class = 46 \n" +
                            "update @temp_trace set ddl_operation = 'DROP' where event_class = 47 \n" +
                            "update @temp_trace set ddl_operation = 'ALTER' where event_class = 164 \n" +
                            "select @d1 = min(start_time) from @temp_trace \n" +
                            "set @diff = datediff(hh, @d1, getdate()) \n" +
                            "set @diff = @diff / 24; \n" +
                             " select start_time as Event_Time,Database_name,Server_name,Login_name,Application_name,obj_name,ddl_operation \n" +
                            "DDL_Operation from @temp_trace where object_type not in (21587) and obj_name = 'MySec'  and ddl_operation = 'DROP' and start_time >= @CreationDate \n" +
                            "order by start_time desc \n" +
                            "end \n";

            var resasd = Connection.ExecuteMyQuery(query, _Con);

            return resasd;



        }

        /// <summary>
        /// Records that a matching lock was seen. It writes the encrypted lock code and sets IK_in
        /// to 1, encrypted with the identifier decrypted from the cached HSDS, so _DtSec must
        /// already hold the row. The statement has no WHERE clause, so every MySec row is updated.
        /// </summary>
        private static void UpDateIK_in(string KpCode)
        {
            string UQ = "UPDATE [dbo].[MySec] \n" +
                             "SET [KpCode] = '" + KpCode + "' \n" +
                             ",[IK_in] = '" +Utility.Encryption(new TripleDESCryptoServiceProvider(),"1",
                                Utility.Decryption(new TripleDESCryptoServiceProvider(), _DtSec.Rows[0]["HSDS"].ToString(), pass))+ "'";

            Connection.ExecuteMyQuery(UQ, _Con, false);
        }

        /// <summary>
        /// Ends the whole process at once with exit code 0.
        /// </summary>
        private static void CloseApp()
        {
            Environment.Exit(0);
            
        }

        /// <summary>
        /// Called from the worker thread, so the UI change is posted with BeginInvoke: login is
        /// disabled and the label shows the reason.
        /// </summary>
        private static void ShowMessage(string MSG)
        {
            _FrmLogIn.BeginInvoke((MethodInvoker)delegate
            {
                _btnLogin.Enabled = false;
                _lblWarning.Visible = true;
                _lblWarning.Text = MSG;
            });
        }

        /// <summary>
        /// Creates the MySec row with KeyID 1. HSDS is encrypted with pass and every other value
        /// with the disk identifier, matching how CheckTiny reads them back. Defaults are 0 for
        /// IK_in, KpCode, CFC and CuDr, 30 for MiFc, 70 for MaFc, ProductNum for PCode, and the
        /// current date for InDate and LaExeDate. It also re-enables login.
        /// </summary>
        private static void InsertNewK(string HDD)
        {
            string query = " INSERT INTO" +
                                  @"[dbo].[MySec]
                                ( 
                                [KeyID]
                                ,[HSDS] 
                                ,[IK_in] 
                                ,[InDate] 
                                ,[KpCode] 
                                ,[LaExeDate] 
                                ,[MaFc] 
                                ,[MiFc] 
                                ,[PCode] 
                                ,[CFC] 
                                ,[CuDr] 
                                ) 
                                 VALUES 
                                ( 
                                 1," +
                                "'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    HDD, pass) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "0", HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    DateCls.GetDateNow().ToString(), HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "0", HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    DateCls.GetDateNow().ToString(), HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "70", HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "30", HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    ProductNum, HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "0", HDD) + "'" +
                                ",'" + Utility.Encryption(new TripleDESCryptoServiceProvider(),
                                                                    "0", HDD) + "'" +
                                ") \n";
                                              

            Connection.ExecuteMyQuery(query, _Con, false);
            _FrmLogIn.BeginInvoke((MethodInvoker)delegate
            {
                _btnLogin.Enabled = true;
            });
        }
        /// <summary>
        /// Reads all MySec rows through the shared connection; callers use only the first row.
        /// </summary>
        private static DataTable GetMySec()
        {
            string query = "Select * from MySec";

            var res = Connection.ExecuteMyQuery(query, _Con);


            return res;
        }
        /// <summary>
        /// Shows the text for the current lock error code. It then calls FirstTinyHID in a loop
        /// with no delay until the code becomes 0 or _Check turns false. Only then does it
        /// re-enable login and clear the label, so the worker thread is held here the whole time.
        /// </summary>
        private static void NotTinyConnected(AxTiny axTiny)
        {

            _FrmLogIn.BeginInvoke((MethodInvoker)delegate
            {
                _btnLogin.Enabled = false;
                _lblWarning.Text =  ErrorShow(_FrmLogIn.axTiny.TinyErrCode.ToString());
            });

            while (_FrmLogIn.axTiny.TinyErrCode != 0 && _Check)
            {
                _FrmLogIn.axTiny.FirstTinyHID(pass);
            }

            _FrmLogIn.BeginInvoke((MethodInvoker)delegate
            {
                _btnLogin.Enabled = true;
                _lblWarning.Text = string.Empty;
            });
            
        }

        /// <summary>
        /// Maps the lock's numeric error code, passed as text, to a label message. Codes 1 to 11
        /// have messages; anything else, including 0, yields an empty string.
        /// </summary>
        private static string ErrorShow(string err)
        {
            
            if (err == "1")
            {
                return "قفل سخت افزاری پیدا نشد";
                
            }
            else if (err == "2")
            {
                return "را صحیح وارد نمایید UserKey";
            }
            else if (err == "3")
            {
                return "را دوباره راه اندازی نمایید Tiny Service";
            }
            else if (err == "4")
            {
                return "خطا در ثبت اطلاعات روی قفل سخت افزاری";
            }
            else if (err == "5")
            {
                return "آدرس سرور را صحیح وارد نمایید";
            }
            else if (err == "6")
            {
                return "ارتباط با سرور برقرار نشد";
            }
            else if (err == "7")
            {
                return "تعداد کاربران شبکه هماهنگ نیست";
            }
            else if (err == "8")
            {
                return "ActiveX مشکل در ";
            }
            else if (err == "9")
            {
                return "خطا در خواندن اطلاعات در شبکه";
            }
            else if (err == "10")
            {
                return "داده های قفل سخت افزاری نا معتبر است";
            }
            else if (err == "11")
            {
                return "قفل سخت افزاری به اشتراک گذاشته شده است";
            }
            

            return string.Empty;
        }


        #endregion
    }
}
