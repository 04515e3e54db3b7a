/*
 * Sends part, price-formula and receipt data from this installation to branch web services as
 * JSON, then updates local rows according to the reply. Most methods pass their work as a callback
 * to Controller.Utility.CreateDealyCallBack and return nothing, so the caller gets no result from
 * the service. PartBranchCenter uses the ServiceCenter client and PartBranch1 the
 * ServiceReference3 client. After a positive reply, the matching local rows in Part_Branch,
 * Part_BranchSend, PriceFormul_Branch or residhavale are updated or deleted. InsertHavale and
 * PartBranch1.StartUpdate100 differ from the rest: they make the caller wait and then return the
 * outcome.
 */
using Arvin.Net;
using jalneTix.App_Data;
using Controller;
using jalneTix.ServiceCenter;
using jalneTix.ServiceReference3;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace System
{
    public class PartBranchCenter
    {
        public PartBranchCenter()
        {
        }
        public static SqlConnection _Con = null;


        bool _IsStop = false;
        /// <summary>
        /// Inside the callback, serializes the part to JSON and passes it to InsertPart on a new
        /// ServiceCenter client.
        /// </summary>
        public static void Start(Controller.PartBranch pb)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                var s = new jalneTix.ServiceCenter.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                var _ID = s.InsertPart(JsonConvert.SerializeObject(pb));
            });
        }
        /// <summary>
        /// Works like Start but calls UpdatePart with the same JSON form of the part.
        /// </summary>
        public static void StartUpdate(Controller.PartBranch pb)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                var s = new jalneTix.ServiceCenter.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                var _ID = s.UpdatePart(JsonConvert.SerializeObject(pb));
            });
        }


        /// <summary>
        /// A positive number from UpdatePartPrice is written into Part_Branch.PcodeBranch and
        /// clears Isupdate in Part_BranchSend for this part and branch. Zero or a negative number
        /// leaves both tables as they were.
        /// </summary>
        public static void StartUpdate100(Controller.PartBranch pb, int _BranchCode)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                int PriceBranch = 0;
                var s = new jalneTix.ServiceCenter.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                PriceBranch = s.UpdatePartPrice(Send);
                if (PriceBranch > 0)
                {
                    // The two updates run one after the other; if the second throws, the catch
                    // hides it and Part_Branch keeps the new code while Isupdate is left
                    // unchanged.
                    try
                    {
                        var q = "update Part_Branch set PcodeBranch = " + PriceBranch + " where Pcode = " + pb.PCode + " and BranchCode = " + _BranchCode + "";
                        Connection.ExecuteMyQuery(q, null, true, "StartUpdate100");
                        var q2 = "update Part_BranchSend set Isupdate = 0 where Pcode = " + pb.PCode + " and BranchCode = " + _BranchCode + "";
                        Connection.ExecuteMyQuery(q2, null, true, "StartUpdate100");
                    }
                    catch
                    {
                    }
                }
            });
        }
    }

    /// <summary>
    /// Mirrors PartBranchCenter against the ServiceReference3 client and adds sending of formulas
    /// and receipts to a branch.
    /// </summary>
    public class PartBranch1
    {
        public PartBranch1()
        {
        }
        public static SqlConnection _Con = null;

        bool _IsStop = false;
        public static void Start(Controller.PartBranch pb)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
           {
               var s = new jalneTix.ServiceReference3.ServiceClient();
               var Send = JsonConvert.SerializeObject(pb);
               var _ID = s.InsertPart(JsonConvert.SerializeObject(pb));
           });
        }
        public static void StartUpdate(Controller.PartBranch pb)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                var s = new jalneTix.ServiceReference3.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                var _ID = s.UpdatePart(JsonConvert.SerializeObject(pb));
            });
        }

        
        /// <summary>
        /// Runs on the caller's thread, not in a callback. A service exception leaves PriceBranch
        /// at 0. Only a positive reply clears Isupdate in Part_BranchSend, and Part_Branch is not
        /// touched. The returned number lets the caller tell success (above 0) from failure.
        /// </summary>
        public static int StartUpdate100(Controller.PartBranch pb, int _BranchCode)
        {
            int PriceBranch = 0;
            var s = new jalneTix.ServiceReference3.ServiceClient();
            var Send = JsonConvert.SerializeObject(pb);
            try { 
                PriceBranch = s.UpdatePartPrice(Send);
            }
            catch(Exception ex)
            {
                
            }
            if (PriceBranch > 0)
            {
                try
                {
                    
                    var q2 = "update Part_BranchSend set Isupdate = 0 where Pcode = " + pb.PCode + " and BranchCode = " + _BranchCode + "";
                    Connection.ExecuteMyQuery(q2, null, true, "StartUpdate100");
                }
                catch
                {
                }
            }
            return PriceBranch;
        }
        /// <summary>
        /// ارسال فرمول از مرکز به شعبه
        /// </summary>
        public static void SendFormul(int _BranchCode)
        {
            // A target equal to this installation's configured BranchCode is refused with an info
            // message. E.g. with the setting at 3, SendFormul(3) shows the message and
            // SendFormul(5) goes on.
            int _BranchCode1 = 0;
            _BranchCode1 = jalneTix.Properties.Settings.Default.BranchCode;
            if (_BranchCode != _BranchCode1)
            {
                // Each formula row for the target branch is rebuilt as a FormulBranch together
                // with its CountOff tiers and handed to InsertFormulBranch. If a converted column
                // holds DBNull, Convert throws and the loop stops at that row.
                var q = "select * from v_PriceFormul_Branch where BranchCode_branch=" + _BranchCode + "";
                DataTable dt = Connection.ExecuteMyQuery(q, null, true, "SendFormul");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string query11 = "select CountFrom,CountTo,IsPercent,MainValue from CountOff where FormulCode=" + dt.Rows[i]["FormulCode"];
                    DataTable dt1 = Connection.ExecuteMyQuery(query11, null, true, "SendFormul");
                    // A target of 0 passes the check above when the setting differs, but this test
                    // then skips every row, so nothing is sent.
                    if (_BranchCode != 0)
                    {
                        InsertFormulBranch(new FormulBranch(Convert.ToInt64(dt.Rows[i]["FormulCode"]), dt.Rows[i]["FormulName"].ToString(), Convert.ToInt32(dt.Rows[i]["Arz"]), Convert.ToBoolean(dt.Rows[i]["CalcuteType"]), Convert.ToInt64(dt.Rows[i]["CalcuteAmount"]), Convert.ToInt32(dt.Rows[i]["BranchCode"]), Convert.ToDateTime(dt.Rows[i]["FromDate"]), Convert.ToDateTime(dt.Rows[i]["ToDate"]), Convert.ToInt32(dt.Rows[i]["Mabna"]), Convert.ToBoolean(dt.Rows[i]["Effect"]), Convert.ToInt64(dt.Rows[i]["GSPartCode"]), Convert.ToInt64(dt.Rows[i]["LabelCode"]), Convert.ToBoolean(dt.Rows[i]["IsActive"]), Convert.ToBoolean(dt.Rows[i]["IsRound"]), Convert.ToInt32(dt.Rows[i]["CountNum"]), Convert.ToBoolean(dt.Rows[i]["UpDown"]), Convert.ToInt32(dt.Rows[i]["TypePrice"]), Convert.ToBoolean(dt.Rows[i]["ChDate"]), Convert.ToInt64(dt.Rows[i]["GPartCode"]), Convert.ToInt32(dt.Rows[i]["Chtype"]), dt.Rows[i]["date_FromDate"].ToString(), dt.Rows[i]["date_ToDate"].ToString(), dt.Rows[i]["HIndex"].ToString(), dt1), _BranchCode);
                    }
                }
            }
            else
            {
                View.MyMessageBox.Show("شعبه ای برای ارسال انتخاب کنید", "", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK, false, false, "");
            }
        }/// <summary>
         /// برای ارسال به شعبه
         /// </summary>
        public static void InsertFormulBranch(FormulBranch pb, int _BranchCode)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                int PriceBranch = 0;
                var s = new jalneTix.ServiceReference3.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                try
                {
                    PriceBranch = s.InsertFormulBranch(Send);
                    // The number is shown only when the call returns; a thrown error skips the
                    // message.
                    MessageBox.Show(PriceBranch.ToString());
                }
                catch
                {
                }
                if (PriceBranch > 0)
                {
                    try
                    {
                        var q3 = "delete PriceFormul_Branch where FormulCode = " + pb.FormulCode + " and BranchCode = " + _BranchCode + "";
                        Connection.ExecuteMyQuery(q3, null, true, "InsertFormulBranch");
                    }
                    catch
                    {
                    }
                }
            });
        }

        public static bool SendingBranch = false;

        /// <summary>
        /// ارسال رسید به شعبه
        /// </summary>
        public static bool InsertHavale(Controller.HavaleBranch pb)
        {
            bool _issend = false;
            // A send already running skips this one, so it reports false at once; otherwise the
            // result is awaited.
            var _done = new System.Threading.ManualResetEvent(Controller.Utility.isShobehSending);
            // The flag is cleared and the event is set only after SendResid returns, so the
            // waiting caller is released once _issend holds the result.
            Controller.Utility.CreateDealyCallBackShobeh((obj) =>
            {
                _issend = SendResid(pb);
                Controller.Utility.isShobehSending = false;
                _done.Set();
            });
            _done.WaitOne();
            return _issend;
        }

        /// <summary>
        /// Posts the receipt as JSON to InsertResidBranch. A positive reply is stored as
        /// ReverceDocCode with IsSend=1 on the residhavale row with the same DocCode, and only then
        /// is true returned. Zero, a negative reply, or an exception from the service or the update
        /// gives false.
        /// </summary>
        private static bool SendResid(HavaleBranch pb)
        {
            bool _Issent = false;
            int PriceBranch = 0;
            var s = new jalneTix.ServiceReference3.ServiceClient();
            var Send = JsonConvert.SerializeObject(pb);
            try
            {
                PriceBranch = s.InsertResidBranch(Send);
                if (PriceBranch > 0)
                {
                    var q2 =
                        " update residhavale set IsSend=1 ,ReverceDocCode=" + PriceBranch + " \n" +
                        "where DocCode=" + pb.DocCode + "" ?? "";
                    Connection.ExecuteMyQuery(q2, null, true, "SendResid");
                    _Issent = true;
                }
                else
                    _Issent = false;
            }
            catch (Exception ex)
            {
            }
            return _Issent;
        }

        /// <summary>
        /// Sends the receipt list in a callback and shows the returned number; unlike SendResid, no
        /// local row is updated after the reply.
        /// </summary>
        public static void InsertHavaleList(Controller.HavaleListBranch pb, int _BranchCode)
        {
            Controller.Utility.CreateDealyCallBack((obj) =>
            {
                int PriceBranch = 0;
                var s = new jalneTix.ServiceReference3.ServiceClient();
                var Send = JsonConvert.SerializeObject(pb);
                try
                {
                    PriceBranch = s.InsertResidListBranch(Send);
                    MessageBox.Show(PriceBranch.ToString());
                }
                catch
                {
                }
            });
        }
    }
}
