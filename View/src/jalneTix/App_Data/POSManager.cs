/*
 * Sends a sale amount to card-reader devices and reports what they return, while a modal wait
 * dialog is shown. Database rows become device objects of the right concrete type, and serial
 * ports and network addresses can be probed. The send runs in deferred callbacks: each device
 * callback reports through the NewResult event and releases the shared Semaphore_Result, and the
 * dispatching callback blocks on that semaphore once before it closes the dialog. ClosePleaseWait
 * handles a dialog that is not yet shown, and ShowCartErrors merges the per-device error texts
 * into one message.
 */
using Controller;
using static Controller.Enums;
using jalneTix.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using View;
using View.Global;

namespace jalneTix.App_Data
{
    public class POSManager
    {
        public static bool isPOS;
        public static ulong POSManageID;
        /// <summary>
        /// Starts at count 0 with a maximum of 1, so the dispatching callback blocks until a device
        /// result, a timeout or an event handler releases it. A Release while the count is already
        /// 1 throws SemaphoreFullException, which is why every Release here sits in its own
        /// try/catch.
        /// </summary>
        public Semaphore Semaphore_Result;
        /// <summary>
        /// Raised with the device (or null when no device applies), a tuple of success flag,
        /// message and payload, and the semaphore, so handlers can release it themselves.
        /// </summary>
        public event POSResultAction NewResult;

        public POSManager()
        {
            NewResult = null;
            this.Semaphore_Result = new Semaphore(0, 1);
        }

        /// <summary>
        /// Builds a device object from one device row. The concrete class comes from the
        /// PosSoftwareType column through FactoryMethod. The other columns are copied with DBNull
        /// mapped to an empty string, to 0, or to ComPort for the communication type.
        /// </summary>
        public static PosSystem BindPosSystem(DataRow Row)
        {
            // The single row is copied into a new one-row DataTable, and every field below is read
            // from that copy's first row.
            List<DataRow> ls = new List<DataRow>();
            ls.Add(Row);
            DataTable dt = ls.CopyToDataTable();
            PosSystem posSystem = null;
            if (dt == null || dt.Rows.Count == 0)
            {
                Log.LogFile(null, "GetPosFactoryByBankAcc", "", "PosSystem", "Controller", " هیچ دستگاه کارتخوانی برای این حساب بانکی تعریف نشده!");
                return null;
            }
            var posType = (PosSoftwareType)dt.Rows[0]["PosSoftwareType"];
            posSystem = FactoryMethod(posType);
            posSystem.PosSoftType = posType;
            posSystem.SerialNo = dt.Rows[0]["SerialId"] == DBNull.Value ? string.Empty : dt.Rows[0]["SerialId"].ToString().Trim();
            posSystem.AcceptorId = dt.Rows[0]["AcceptorId"] == DBNull.Value ? string.Empty : dt.Rows[0]["AcceptorId"].ToString().Trim();
            posSystem.TerminalId = dt.Rows[0]["TerminalId"] == DBNull.Value ? string.Empty : dt.Rows[0]["TerminalId"].ToString().Trim();
            posSystem.ComPort = dt.Rows[0]["ComPort"] == DBNull.Value ? string.Empty : dt.Rows[0]["ComPort"].ToString().Trim();
            posSystem.CommunicationType = dt.Rows[0]["CommunicationType"] == DBNull.Value
                ? PosCommunicationType.ComPort
                : (PosCommunicationType)dt.Rows[0]["CommunicationType"];//بایند ارتباط رمزنگاری
            posSystem.IpAddress = dt.Rows[0]["IpAddress"] == DBNull.Value ? string.Empty : dt.Rows[0]["IpAddress"].ToString().Trim();
            // Convert.ToInt16 accepts only -32768 to 32767, so larger port text throws
            // OverflowException out of this method.
            posSystem.LanPort = dt.Rows[0]["LanPort"] != DBNull.Value ? Convert.ToInt16(dt.Rows[0]["LanPort"].ToString().Trim()) : 0;
            posSystem.BankAccCode = dt.Rows[0]["BankAccCode"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["BankAccCode"].ToString().Trim());
            posSystem.BankAccName = dt.Rows[0]["AccBank"] == DBNull.Value ? string.Empty : dt.Rows[0]["AccBank"].ToString().Trim();
            return posSystem;
        }

        /// <summary>
        /// Reports whether the serial port can be opened with the device's baud rate, parity, data
        /// bits and stop bits. Any exception from construction settings or Open gives false.
        /// </summary>
        public static bool CheckPort(PosSystem POS)
        {
            var Port1 = new System.IO.Ports.SerialPort(POS.ComPort, POS.BaudRate, (System.IO.Ports.Parity)POS.Parity, POS.DataBits, (System.IO.Ports.StopBits)POS.StopBit);
            try
            {
                Port1.Open();
                Port1.RtsEnable = false;
                Port1.DtrEnable = false;
                Port1.Close();
                return true;
            }
            catch (Exception)
            {
                // Also runs when Open failed, so the port object is always closed before
                // returning.
                Port1.Close();
                return false;
            }
        }

        /// <summary>
        /// Delegates to Utility.PingHost with the device's address and LAN port, and turns any
        /// exception into false.
        /// </summary>
        public static bool CheckIP(PosSystem POS)
        {
            try
            {
                return Utility.PingHost(POS.IpAddress, POS.LanPort);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Maps each known reader type to a new instance of its class. Any other value is logged
        /// and gives null, so callers receive no device.
        /// </summary>
        public static PosSystem FactoryMethod(PosSoftwareType posType)
        {
            switch (posType)
            {
                case PosSoftwareType.Kish:
                    return new IranKishPosCls();
                case PosSoftwareType.Mellat:
                    return new MellatPosCls();
                case PosSoftwareType.Pasargad:
                    return new PasargadPosCls();
                case PosSoftwareType.AssanPardakht:
                    return new AsanPardakhtPosCls();
                case PosSoftwareType.Pec:
                    return new PecPosCls();
                default:
                    Log.LogFile(null, "FactoryMethod(PosSoftwareType posType)", "", "PosSystem", "Controller",
                        "نوع دستگاه کارتخوان در سیستم تشخیص و انتخاب  دستگاه کارتخوان تعریف نشده!");
                    return null;
            }
        }

        //ارسال مبلغ به دستگاه کارتخوان برای فعال کردن دستگاه
        public bool SendPriceToPosPcByAccBankCode(string amount, long AccBankCode = 0, System.Windows.Forms.IWin32Window owner = null)
        {
            // Runs on the calling thread before the dialog exists, so the warning about
            // unreachable readers is shown and dismissed first.
            CheckPOSs();
            var pleaseWait = new PleaseWait((CancellationTokenSource)null);
            // The device work is queued as a callback so that ShowDialog below can block the
            // caller until the work closes the dialog.
            Utility.CreateDealyCallBack((o) =>
            {
                try
                {
                    // With the connection setting off, the dialog is closed without raising
                    // NewResult or touching any device.
                    if (!Settings.Default.IsPosConnected)
                    {
                        ClosePleaseWait(pleaseWait);
                        return;
                    }
                    // With no readers defined for this system, one failure result with TraceNo "0"
                    // is raised and nothing waits on the semaphore.
                    if (AutenticationCls.SystemPoS == null || AutenticationCls.SystemPoS.Rows.Count == 0)
                    {
                        NewResult?.Invoke(null, new Tuple<bool, string, object>(false,
                            @"کارتخوان برای این سیستم تعریف نشده است.",
                            new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                    }
                    else if (AccBankCode > 0)
                    {
                        var POSdt = PosCls.ShowPosByBankAccCode(AccBankCode);
                        if (POSdt == null || POSdt.Rows.Count == 0)
                        {
                            NewResult?.Invoke(null, new Tuple<bool, string, object>(false,
                                @"کارتخوان برای این حساب تعریف نشده است.",
                                new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                        }
                        else
                        {
                            // Of the readers tied to this bank account, only the one whose
                            // SystemCode matches the current system is used.
                            var tempPos = POSdt.Rows.OfType<DataRow>().FirstOrDefault(p => p["SystemCode"].ToString() == AutenticationCls.SystemCode);
                            if (tempPos == null)
                            {
                                NewResult?.Invoke(null, new Tuple<bool, string, object>(false,
                                    @"کارتخوان برای این حساب تعریف شده است اما کارتخوان به سیستم فعلی متصل نیست.",
                                    new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                            }
                            else
                            {
                                // The account row's position is mapped to a SystemPoS position
                                // through PosCode. For example, account rows [A, B] with B
                                // matching gives index 1; if B's PosCode is 12 and SystemPoS holds
                                // PosCodes [10, 12], the index becomes 1 in SystemPoS.
                                var index = POSdt.Rows.OfType<DataRow>().ToList().IndexOf(tempPos);

                                var Poses = AutenticationCls.SystemPoS.Rows.OfType<DataRow>().ToList();
                                var PosRow = Poses.FirstOrDefault(p => p["PosCode"].ToString() == POSdt.Rows[index]["PosCode"].ToString());
                                if (PosRow != null)
                                {
                                    index = Poses.IndexOf(PosRow);

                                    // Waits only when a sale was actually dispatched; a skipped
                                    // device never releases, so waiting then would block this
                                    // thread.
                                    if (SentToPOS(amount, pleaseWait, index))
                                        Semaphore_Result.WaitOne();
                                }
                                else
                                {
                                    NewResult?.Invoke(null, new Tuple<bool, string, object>(false,
                                        @"کارتخوان مورد نظر به سیستم فعلی متصل نیست.",
                                        new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                                }
                            }
                        }
                    }
                    else
                    {
                        var _ResultList = new Tuple<bool, string, object>(false, "", null);
                        var sent = false;
                        // Without an account code every row is tried, and one dispatch is enough
                        // to wait. There is a single WaitOne, so the first release from any device
                        // ends the wait.
                        for (var i = 0; i < AutenticationCls.SystemPoS.Rows.Count; i++)
                            sent |= SentToPOS(amount, pleaseWait, i);
                        if (sent)
                            Semaphore_Result.WaitOne();
                    }
                    // The wait dialog is closed on its own UI thread once it is shown.
                    try
                    {
                        ClosePleaseWait(pleaseWait);
                    }
                    catch (Exception) { }
                }
                catch (Exception ex)
                {
                    // Any failure in the lookup closes the dialog and shows the connection error
                    // text followed by the exception message.
                    ClosePleaseWait(pleaseWait, "خطا در هنگام ارتباط با دستگاه کارت خوان\n" + ex.Message);
                }

            });
            // ShowDialog blocks until one of the callbacks closes the dialog. The method returns
            // true whatever happened, and outcomes arrive only through NewResult.
            pleaseWait.ShowDialog(owner);
            return true;
        }
        static void CheckPOSs()
        {
            // Where is lazy, so both Count and the foreach re-evaluate the connection flags.
            var DisConnectedPOSes = AutenticationCls.POSDeviceIntancies.Where(p => !p.isConnected);

            if (DisConnectedPOSes.Count() > 0)
            {
                string message = "دستگاه \n";
                foreach (var item in DisConnectedPOSes)
                {
                    message += item.POS.PosSoftType.GetEnumDescription() + "\n";
                }
                message += "قابل دسترس نیست\nدر صورت عدم نیاز آنرا در قسمت تنظیمات - دستگاه های کارت خوان غیر فعال کنید";

                MyMessageBox.Show(message, "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }

        /// <summary>
        /// Closes the wait dialog, and shows an optional warning afterwards, from whichever thread
        /// calls it.
        /// </summary>
        private static void ClosePleaseWait(PleaseWait pleaseWait, string message = null)
        {
            var done = 0;
            Action close = () =>
            {
                // The shared done flag lets close run once, even when both the Shown handler and
                // BeginInvoke fire.
                if (Interlocked.Exchange(ref done, 1) != 0) return;
                pleaseWait.Hide();
                pleaseWait.CloseForm();
                if (message != null)
                    MyMessageBox.Show(message, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            };
            // The callback can run before ShowDialog has created the dialog, so the Shown event
            // closes it as soon as it appears.
            pleaseWait.Shown += (s, e) => close();
            if (pleaseWait.IsHandleCreated)
            {
                try
                {
                    // When the handle exists, the close is marshalled to the dialog's UI thread.
                    // InvalidOperationException is swallowed for a handle that goes away in
                    // between.
                    pleaseWait.BeginInvoke(close);
                }
                catch (InvalidOperationException) { }
            }
        }


        /// <summary>
        /// i is a row index into SystemPoS. A device that is missing or not connected is skipped
        /// silently, so no Release comes from it; the result says whether the sale was sent.
        /// </summary>
        private bool SentToPOS(string amount, PleaseWait pleaseWait, int i)
        {
            var POS = (PosSystem)null;
            try
            {
                // Row i's PosCode is matched against each instance's Code. A bad index or a
                // PosCode that won't convert lands in the catch and gives false.
                var POSDevice = AutenticationCls.POSDeviceIntancies.FirstOrDefault(p => (p.Code == Convert.ToInt32(AutenticationCls.SystemPoS.Rows[i]["PosCode"])));
                if (POSDevice == null || !POSDevice.isConnected)
                {
                    return false;
                }
                POS = POSDevice.POS;

                // A fresh object of the same type carries only the account and identity fields.
                // Handlers receive it as the sender, not the live device.
                var TempPos = FactoryMethod(POS.PosSoftType);
                TempPos.BankAccCode = POS.BankAccCode;
                TempPos.BankAccName = POS.BankAccName;
                TempPos.POSObjectID = POS.POSObjectID;
                TempPos.PosSoftType = POS.PosSoftType;
                Utility.CreateDealyCallBack((obj) =>
                {
                    try
                    {
                        // Closing the dialog by any path finishes the live device's operation.
                        pleaseWait.FormClosing += (s, e) =>
                        {
                            try
                            {
                                POS.Finish();
                            }
                            catch { }
                        };
                        // A watchdog callback, scheduled with 60, finishes a device that is still
                        // running and reports a failure. Its finally always releases, so the
                        // dispatching WaitOne ends even if Sale never returns.
                        Utility.CreateDealyCallBack(no =>
                        {
                            try
                            {
                                try
                                {
                                    if (!POS.isDisposed && !POS.IsFinish)
                                    {
                                        POS.Finish();
                                        NewResult?.Invoke(TempPos,
                                            new Tuple<bool, string, object>(false,
                                                @"پس از 60 ثانیه جوابی از دستگاه دریافت نشد",
                                                new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                                    }
                                }
                                catch { }
                            }
                            finally
                            {
                                try
                                {
                                    Semaphore_Result.Release();
                                }
                                catch { }
                            }
                        }, 60);
                        // The comma-formatted amount is converted to a price before it is handed
                        // to the device.
                        object objResult = POS.Sale(amount.ConvertCommaToPrice().ToString());
                        Tuple<bool, string, object> mbResult = POS.GetResult(objResult);
                        // A success releases the waiter before NewResult is raised. A failure
                        // leaves the release to a handler or to the watchdog.
                        if (mbResult.Item1)
                        {
                            try
                            {
                                Semaphore_Result.Release();
                            }
                            catch { }
                        }
                        NewResult?.Invoke(TempPos, mbResult, Semaphore_Result);
                    }
                    catch (Exception ex)
                    {
                        // An exception finishes the device and is reported through NewResult with
                        // its message and TraceNo "0".
                        try
                        {
                            POS.Finish();
                        }
                        catch (Exception) { }
                        try
                        {
                            NewResult?.Invoke(TempPos, new Tuple<bool, string, object>(false, ex.Message,
                                new PosCartResult { TraceNo = "0" }), Semaphore_Result);
                        }
                        catch (Exception) { }
                    }
                });
                // True means the sale was scheduled, not that it succeeded.
                return true;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "SendPriceToPosPcByAccBankCode", "", "PosSystem", "Controller", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Shows, at most once per caller flag, one message that joins the non-empty error texts,
        /// each prefixed with its device type.
        /// </summary>
        public static void ShowCartErrors(ref bool _isShowErrors, List<ResultList> _ResultList, System.Windows.Forms.Form Owner)
        {
            if (_isShowErrors) return;
            // Set before any check, so the flag blocks later calls even when there turned out to
            // be no errors.
            _isShowErrors = true;
            var Error = "";
            var flag = false;
            var itemindex = 0;
            foreach (var item in _ResultList)
            {
                if (item.R.Item2 != "")
                {
                    Error += (item.POS != null ? item.POS.PosSoftType.GetEnumDescription() + " : " : "") +
                             item.R.Item2 + "\n--------------\n";
                    // With 3 results that all failed, the first error makes itemindex 1 and
                    // continues; the second makes it 2 with Count 3 > 2, so the flag is set and
                    // collection stops. With only 2 results the loop runs to the end.
                    if (++itemindex != 2 || _ResultList.Count <= 2) continue;
                    flag = true;
                    break;
                }
            }
            if (Error != "")
            {
                if (flag) Error += "عملیات ناموفق در بقیه دستگاه ها";
                else Error = Error.Trim('\n', '-');
                // The message box is shown on the owner form's UI thread through BeginInvoke.
                Owner.BeginInvoke(new Action(() =>
                {
                    MyMessageBox.Show(Error, "", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                }));
            }
        }
    }

    /// <summary>
    /// A live device paired with its reachability flag. Code is compared with the PosCode column of
    /// SystemPoS rows.
    /// </summary>
    public class POSDeviceIntance
    {
        public PosSystem POS { get; set; }
        public bool isConnected { get; set; }
        public int Code { get; set; }
    }

    /// <summary>
    /// Pairs one device's result tuple with that device for ShowCartErrors.
    /// </summary>
    public class ResultList
    {
        public Tuple<bool, string, object> R { get; set; }
        public PosSystem POS { get; set; }
    }
}
