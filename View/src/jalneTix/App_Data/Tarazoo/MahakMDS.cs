/*
 * Registers scales by IP or port string and drives each through a SolriVel object. It covers
 * status polling, product memory reads and writes, description and clock options, and real-time
 * sale invoices. Each MahakMDS call looks up a SolriVelsControl in MahakControlCollection and, in
 * most methods, reports the outcome through events rather than return values. Each control
 * connects on a delayed callback and then runs its own packet loop, which turns sale packets into
 * FactorModel invoices grouped by invoice number. StartNewScale must run before any keyed call can
 * find the scale, and removing a control disposes it, which ends both its status loop and its
 * packet loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalneTix.View.Part.SolriVel;
using System.Threading;
using DrabeRix;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Controller;

namespace jalneTix.App_Data.Tarazoo
{
    /// <summary>
    /// Adapter for scales driven through SolriVel. Each scale is kept in _SCC and keyed by the IP
    /// or port string it was started with. Operations on a key that is not registered, or whose
    /// scale is not connected, do nothing or report failure.
    /// </summary>
    public class MahakMDS : Tarazoo
    {
        #region Private Properties
        /// <summary>
        /// Created with a count of zero and a maximum of one, so the WaitOne in RefreshPartItems
        /// returns only on a Release or after its 250 ms timeout.
        /// </summary>
        private Semaphore _Recive_Semaphore = null;
        private Semaphore _Send_Semaphore = null;
        private MahakControlCollection _SCC = null;
        /// <summary>
        /// Set by StopParts and cleared by StartParts. SendProductListToScaleOneByOne checks it
        /// before each product, so a stop takes effect between items, not during a write.
        /// </summary>
        private bool _isStopPart = false;
        /// <summary>
        /// Holds the keys whose CheckStatus poll loop is running. Access is locked because the loop
        /// removes its own key on a callback thread.
        /// </summary>
        private readonly HashSet<String> _IsAlreadyChecking = new HashSet<String>();
        #endregion

        #region Public Events
        /// <summary>
        /// Raised by CheckStatus after an acknowledged version read, and by TryConnect when a
        /// connection is made.
        /// </summary>
        public event MahakEventHandler OnMahakConnected = null;
        public event MahakEventHandler OnMahakDisConnected = null;
        /// <summary>
        /// Raised after ClearAllMemory or RemoveSpecialProductFromScale, but only when the whole
        /// list was sent without a stop or an exception.
        /// </summary>
        public event MahakEventHandler OnClearAllMemory = null;
        public event MahakOptionsEventHandler OnOptionsSent = null;
        public event MahakOptionsEventHandler OnOptionsRecived = null;
        public event onProgressHandlerMahak onSendProductProgress = null;
        public event MahakPartScaleEventHandler OnGetProductFromScale = null;
        /// <summary>
        /// Handed to each control at connect time and raised with all invoices parsed from one sale
        /// packet.
        /// </summary>
        public event OnGetMultiFactorFromScaleDelegate OnGetMultiFactor = null;
        #endregion


        public MahakMDS()
        {
            try
            {
                _SCC = new MahakControlCollection();
                _Recive_Semaphore = new Semaphore(0, 1);
                _Send_Semaphore = new Semaphore(0, 1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Takes one weight from the system scale, meaning the first control whose IsSystem is set.
        /// If no system scale is registered, the lookup gives null, the resulting exception is
        /// caught and the empty list is returned.
        /// </summary>
        public override System.Collections.Generic.List<jalneTix.App_Data.Tarazoo.PartItem> RefreshPartItems()
        {
            // Built fresh on each call, so readings from an earlier call are dropped.
            _CurrentPartItem = new List<jalneTix.App_Data.Tarazoo.PartItem>();

            try
            {
                SolriVelsControl sc = _SCC.ScalesControls.FirstOrDefault(p => p.IsSystem);
                if (sc.SolriVel != null)
                {
                    // ReadWeight sends the request and ResponsWeight reads the answer on a delayed
                    // callback. This thread waits up to 250 ms and then returns whatever has been
                    // added by then.
                    sc.SolriVel.ReadWeight();
                    Utility.CreateDealyCallBack(ResponsWeight);
                    _Recive_Semaphore.WaitOne(250);
                }
                return _CurrentPartItem;
            }
            catch (Exception)
            {
                return _CurrentPartItem;
            }
        }



        #region Part Methods

        public void StartParts()
        {
            _isStopPart = false;
        }

        /// <summary>
        /// The scale's CheckStatus loop sees the flag on its next tick, removes its key and ends.
        /// An unknown key is ignored.
        /// </summary>
        public void StopChecking(String IpOrPort)
        {

            SolriVelsControl sc = _SCC[IpOrPort];
            if (sc != null)
            {
                sc.IsStoped = true;
            }
        }
        /// <summary>
        /// Reads the first answer value as an integer and divides it by 1000, so 1250 becomes 1.25.
        /// A non-numeric answer or a missing system scale throws, the exception is swallowed and
        /// the list is left unchanged.
        /// </summary>
        private void ResponsWeight(object obj)
        {
            try
            {
                SolriVelsControl sc = _SCC.ScalesControls.FirstOrDefault(p => p.IsSystem);
                if (sc.SolriVel.Answer.Count > 0)
                {
                    var weight = sc.SolriVel.Answer[0].ToString();
                    _CurrentPartItem.Add(new jalneTix.App_Data.Tarazoo.PartItem { PartCode = "", Weight = (Convert.ToInt32(weight) / 1000F) });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a self-rescheduling poll. On each tick it either skips the read while the scale
        /// is waiting for an acknowledgement, or reads the version and raises the connected or
        /// disconnected event.
        /// </summary>
        public void CheckStatus(String IpOrPort)
        {
            // One status poll loop runs for each IpOrPort. A second call for the same scale is
            // ignored until its running loop sees IsStoped.
            lock (_IsAlreadyChecking)
                if (!_IsAlreadyChecking.Add(IpOrPort))
                    return;
            // The control is looked up once. If Reconnect replaces it under the same key, this
            // loop still sees the old control, whose IsStoped ends the loop, so CheckStatus must
            // be called again for the new one.
            SolriVelsControl sc = _SCC[IpOrPort];
            try
            {
                Action<Object> Ac = null;
                Ac = new Action<Object>(p =>
                {
                    if (sc != null)
                    {
                        if (sc.IsStoped)
                        {
                            lock (_IsAlreadyChecking)
                                _IsAlreadyChecking.Remove(IpOrPort);
                            return;
                        }

                        // While WaitingAck is set, no version request is sent and the tick is
                        // simply rescheduled.
                        if (sc.SolriVel.WaitingAck) //مشکل کند شدن
                        {
                            Utility.CreateDealyCallBack(Ac, 5);
                            return;
                        }

                        // A true return counts as connected only when ErrComment mentions
                        // Readversion. Any other text, or a false return, raises
                        // OnMahakDisConnected.
                        if (sc.SolriVel.ReadVersion())
                        {
                            if (!sc.SolriVel.ErrComment.Contains("Readversion"))
                                OnMahakDisConnected.Invoke(sc.scaleName, IpOrPort);
                            else OnMahakConnected.Invoke(sc.scaleName, IpOrPort);
                        }
                        else
                        {
                            OnMahakDisConnected.Invoke(sc.scaleName, IpOrPort);
                        }

                    }
                    // Reached after every completed tick, including when sc is null, so the loop
                    // keeps running until IsStoped is seen.
                    Utility.CreateDealyCallBack(Ac, 5);

                });
                Utility.CreateDealyCallBack(Ac, 2);
            }
            catch (Exception)
            {
                OnMahakDisConnected.Invoke(sc.scaleName, IpOrPort);

            }

        }

        /// <summary>
        /// Returns the raw scale object. It throws for an unknown key and is null until
        /// TryConnect's callback has built the object.
        /// </summary>
        public SolriVel.SolriVel GetMahakNet(String IpOrPort)
        {
            return _SCC[IpOrPort].SolriVel;
        }

        /// <summary>
        /// Registers a control under ScaleIp and, when isConnect is set, starts connecting on a
        /// callback, so IsConnected may still be false when this returns. No check is made for an
        /// existing key, and lookups keep returning the first control added under a key.
        /// </summary>
        public bool StartNewScale(String ScaleName, String ScaleIp, int ScalePort, DataRow _dr, bool isConnect = true)
        {
            try
            {

                // IsSystem is set only when the row's SystemCode is non-null and equals
                // AutenticationCls.SystemCode. RefreshPartItems reads weight from the first such
                // control.
                SolriVelsControl sc = new SolriVelsControl
                {
                    scaleIpOrPort = ScaleIp,
                    scaleName = ScaleName,
                    scalePort = ScalePort,
                    ScaleRow = _dr,
                    IsStoped = false,
                    IsSystem = _dr["SystemCode"] != DBNull.Value && _dr["SystemCode"].ToString() == AutenticationCls.SystemCode
                        ? true
                        : false
                };
                _SCC.AddScalesControl(sc);

                // The event's current delegate is passed by value, so handlers added to
                // OnMahakConnected after this call are not raised by this connection.
                if (isConnect)
                    sc.TryConnect(OnMahakConnected, OnGetMultiFactor);

            }
            catch (Exception)
            {

            }

            // Returns true on every path, including when building or registering the control
            // threw.
            return true;
        }

        public override bool IsConnected(String IpOrPort)
        {
            SolriVelsControl sc = _SCC[IpOrPort];
            return sc != null && sc.isConnected;
        }

        /// <summary>
        /// RemoveScalesControl disposes the old control, which ends its status and packet loops. A
        /// fresh control is then registered under the same key with the same name, port and row.
        /// </summary>
        public void Reconnect(String IpOrPort)
        {
            SolriVelsControl sc = _SCC[IpOrPort];
            if (sc != null)
            {
                _SCC.RemoveScalesControl(sc);

                StartNewScale(sc.scaleName, IpOrPort, sc.scalePort, sc.ScaleRow, true);
            }
        }

        /// <summary>
        /// True when any control is registered for the key, whether or not it is connected.
        /// </summary>
        public override bool IsAny(String IpOrPort)
        {
            SolriVelsControl sc = _SCC[IpOrPort];
            return sc != null;
        }

        /// <summary>
        /// While IsRealFactor is set, the control's packet loop activates the scale and reads sale
        /// packets; when it is cleared, the loop only sleeps.
        /// </summary>
        public void StartRealFactor(String IpOrPort)
        {
            SolriVelsControl sc = _SCC[IpOrPort];
            if (sc != null)
                sc.IsRealFactor = true;
        }

        public void StopRealFactor(String IpOrPort)
        {

            SolriVelsControl sc = _SCC[IpOrPort];
            if (sc != null)
                sc.IsRealFactor = false;
        }

        /// <summary>
        /// Writes each product to its memory slot in list order and reports progress after each
        /// item with a 1-based count and a status message. isSendPart is set while sending. The
        /// method returns false on a user stop or on an exception, which is shown through
        /// ErrorHandler.
        /// </summary>
        public bool SendProductListToScaleOneByOne(String scaleName, String scaleIp, List<jalneTix.View.Part.SolriVel.MahakPart> productList, bool isDelete = false)
        {
            SolriVelsControl sc = _SCC[scaleIp];
            try
            {
                if (sc != null && sc.isConnected)
                {
                    sc.isSendPart = true;

                    var ndr = productList.LastOrDefault();
                    int count = 1;
                    int all = productList.Count;

                    foreach (jalneTix.View.Part.SolriVel.MahakPart p in productList)
                    {

                        if (_isStopPart)
                        {
                            if (onSendProductProgress != null)
                                onSendProductProgress(count, all, "توقف ارسال توسط کاربر");

                            return false;
                        }

                        String msg = "";
                        // Count() counts the characters of the price string, so a price longer
                        // than five characters is refused without sending: "123456" is refused and
                        // "99999" is sent.
                        if (p.Price.Count() > 5)
                            msg = "تعداد ارقام مبلغ بیش از حد مجاز است";
                        else sc.trySendParts(p, isDelete, out msg);

                        // The message gives the memory number when deleting or the product name
                        // when sending, followed by the outcome text from trySendParts or the
                        // length error.
                        if (onSendProductProgress != null)
                            onSendProductProgress(count, all, isDelete ? "حذف کالا با شماره حافظه : " + p.MemoryNumber + "\n" + msg : "ارسال کالای : " + p.Name + "\n" + msg);

                        count++;
                    }

                    sc.isSendPart = false;

                }
            }
            catch (Exception ex)
            {
                if (sc != null)
                    sc.isSendPart = false;
                ErrorHandler.ShowError("خطا در هنگام ارسال کالا", ex, true, "SendProductListToScaleOneByOne");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns off scale activation and clears the received-sale flag, so the packet loop sees no
        /// packet until the flag is set again. It then blocks the caller for two seconds.
        /// </summary>
        public void SetFactorRecived(String IPOrPort)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            if (sc != null && sc.isConnected)
            {
                sc.SolriVel.ActivateScale(false);
                sc.SolriVel.isReceivedSalePacket = false;
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Deletes by overwriting slots with zeroed products. The loop includes MaxMemoryNumber and
        /// numbers slots i + 1, so MaxMemoryNumber 3 writes slots 1 to 4.
        /// </summary>
        public void ClearAllMemory(String IPOrPort, String ScaleNumber, int MaxMemoryNumber)
        {
            List<jalneTix.View.Part.SolriVel.MahakPart> ls = new List<View.Part.SolriVel.MahakPart>();
            SolriVelsControl sc = _SCC[IPOrPort];

            if (sc != null && sc.isConnected)
            {
                for (int i = 0; i <= MaxMemoryNumber; i++)
                {
                    ls.Add(new View.Part.SolriVel.MahakPart
                     {
                         Code = "0",
                         MemoryNumber = (i + 1).ToString(),
                         Name = "0",
                         Price = "0",
                         BarCode = "0",
                         Type = 0
                     });
                }
                //حذف همه کالاهای نرم افزاری
                bool OK = SendProductListToScaleOneByOne("", IPOrPort, ls, true);

                if (OK && OnClearAllMemory != null)
                    OnClearAllMemory(sc.scaleName, IPOrPort);
            }

        }

        /// <summary>
        /// Deletes only the given products by sending them with isDelete set; each product's own
        /// field values are written unchanged.
        /// </summary>
        public void RemoveSpecialProductFromScale(string scaleName, string IPOrPort, List<View.Part.SolriVel.MahakPart> listParts)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            if (sc != null && sc.isConnected)
            {
                bool OK = SendProductListToScaleOneByOne("", IPOrPort, listParts, true);

                if (OK && OnClearAllMemory != null)
                    OnClearAllMemory(sc.scaleName, IPOrPort);
            }
        }

        public void StopParts()
        {
            _isStopPart = true;
        }

        /// <summary>
        /// Reads slots 1 to MaxMemoryNumber one at a time and collects the occupied ones.
        /// OnGetProductFromScale reports success only when at least one product was found, so an
        /// empty scale raises nothing. An exception raises it with false, the partial list and the
        /// message.
        /// </summary>
        public void GetProductListFromScale(String scaleName, String IPOrPort, int MaxMemoryNumber)
        {
            SolriVelsControl sc = _SCC[IPOrPort];
            List<View.Part.SolriVel.MahakPart> getList = new List<View.Part.SolriVel.MahakPart>();
            try
            {
                if (sc != null && sc.isConnected)
                {
                    for (ushort MemoryIndex = 1; MemoryIndex <= MaxMemoryNumber; MemoryIndex++)
                    {
                        if (sc.SolriVel.ReadDirectMemory(MemoryIndex))
                        {
                            List<object> ls = sc.SolriVel.Answer;
                            Thread.Sleep(50);
                            // A slot counts as occupied when field 6, with its leading zeros
                            // removed, is not empty; for example "000123" gives code and barcode
                            // "123".
                            if (ls[6].ToString().TrimStart('0') != "0" &&
                                ls[6].ToString().TrimStart('0') != "")
                            {
                                // Field 5 gives the type ("0" is Central, anything else Local),
                                // field 1 the name and field 2 the price.
                                getList.Add(new View.Part.SolriVel.MahakPart()
                                {
                                    Code = ls[6].ToString().TrimStart('0'),
                                    Type = ls[5].ToString() == "0" ? DrabeRix.ProductType.Central : DrabeRix.ProductType.Local,
                                    BarCode = ls[6].ToString().TrimStart('0'),
                                    MemoryNumber = MemoryIndex.ToString(),
                                    Name = ls[1].ToString(),
                                    Price = ls[2].ToString(),
                                    ScaleName = sc.scaleName
                                });
                            }
                        }
                    }
                    if (getList.Count > 0 && OnGetProductFromScale != null)
                        OnGetProductFromScale(sc.scaleName, IPOrPort, getList, true, "OK");
                }
            }
            catch (Exception ex)
            {
                if (OnGetProductFromScale != null)
                    OnGetProductFromScale(sc.scaleName, IPOrPort, getList, false, ex.Message);
            }
        }

        /// <summary>
        /// Reads a single slot with the same field mapping and emptiness test as
        /// GetProductListFromScale. It returns null for an empty slot, an unknown or disconnected
        /// scale, a failed read or an exception.
        /// </summary>
        public jalneTix.View.Part.SolriVel.MahakPart GetPartFromScale(String scaleName, String IPOrPort, ushort Memory)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    if (sc.SolriVel.ReadDirectMemory(Memory))
                    {
                        List<object> ls = sc.SolriVel.Answer;
                        Thread.Sleep(50);
                        if (ls[6].ToString().TrimStart('0') != "0" &&
                                ls[6].ToString().TrimStart('0') != "")
                        {
                            return new jalneTix.View.Part.SolriVel.MahakPart()
                                {
                                    Code = ls[6].ToString().TrimStart('0'),
                                    Type = ls[5].ToString() == "0" ? DrabeRix.ProductType.Central : DrabeRix.ProductType.Local,
                                    BarCode = ls[6].ToString().TrimStart('0'),
                                    MemoryNumber = Memory.ToString(),
                                    Name = ls[1].ToString(),
                                    Price = ls[2].ToString(),
                                    ScaleName = sc.scaleName
                                };
                        }
                    }
                }

            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }
        #endregion

        #region Option Methods

        /// <summary>
        /// Writes the upper and lower description texts. OnOptionsSent reports true only when the
        /// write returned true and ErrComment contains OK Acknoledge; any other outcome reports
        /// false.
        /// </summary>
        public void SendDescription(String scaleName, String IPOrPort, String UpText, String DownText)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    if (sc.SolriVel.WriteDescription(UpText, DownText))
                    {
                        List<object> ls = sc.SolriVel.Answer;
                        Thread.Sleep(50);
                        if (sc.SolriVel.ErrComment.Contains("OK Acknoledge"))
                        {
                            if (OnOptionsSent != null)
                                OnOptionsSent(sc.scaleName, sc.scaleIpOrPort, true);
                            return;
                        }
                    }
                }

                if (OnOptionsSent != null)
                    OnOptionsSent(sc.scaleName, sc.scaleIpOrPort, false);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raises OnOptionsRecived with the answer values when the read returns at least one, and
        /// with null otherwise.
        /// </summary>
        public void GetDescription(String scaleName, String IPOrPort)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    if (sc.SolriVel.ReadDescription())
                    {
                        List<object> ls = sc.SolriVel.Answer;
                        Thread.Sleep(50);
                        if (ls.Count > 0)
                        {
                            if (OnOptionsRecived != null)
                                OnOptionsRecived(sc.scaleName, sc.scaleIpOrPort, ls);
                            return;
                        }
                    }
                }

                if (OnOptionsRecived != null)
                    OnOptionsRecived(sc.scaleName, sc.scaleIpOrPort, null);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Follows the same pattern as GetDescription, but for the scale clock: OnOptionsRecived
        /// gets the answer list or null.
        /// </summary>
        public void GetDateTime(String scaleName, String IPOrPort)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    if (sc.SolriVel.ReadClockDate())
                    {
                        List<object> ls = sc.SolriVel.Answer;
                        Thread.Sleep(50);
                        if (ls.Count > 0)
                        {
                            if (OnOptionsRecived != null)
                                OnOptionsRecived(sc.scaleName, sc.scaleIpOrPort, ls);
                            return;
                        }

                    }
                }

                if (OnOptionsRecived != null)
                    OnOptionsRecived(sc.scaleName, sc.scaleIpOrPort, null);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the minute, hour, day, month and year to the scale clock and reports the
        /// acknowledgement through OnOptionsSent, as SendDescription does.
        /// </summary>
        public void SendDateTime(String scaleName, String IPOrPort, byte CurrentMin, byte CurrentHour,
            byte CurrentDay, byte CurrentMonth, ushort CurrentYear)
        {
            SolriVelsControl sc = _SCC[IPOrPort];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    if (sc.SolriVel.WriteClockDate(CurrentMin, CurrentHour, CurrentDay, CurrentMonth, CurrentYear))
                    {
                        List<object> ls = sc.SolriVel.Answer;
                        Thread.Sleep(50);
                        if (sc.SolriVel.ErrComment.Contains("OK Acknoledge"))
                        {
                            if (OnOptionsSent != null)
                                OnOptionsSent(sc.scaleName, sc.scaleIpOrPort, true);
                            return;
                        }

                    }
                }

                if (OnOptionsSent != null)
                    OnOptionsSent(sc.scaleName, sc.scaleIpOrPort, false);

            }
            catch (Exception)
            {
            }
        }


        #endregion
    }

    /// <summary>
    /// Keeps the list of registered controls, created on first access. Its lookups return the first
    /// match or null.
    /// </summary>
    public class MahakControlCollection
    {
        private List<SolriVelsControl> _ScalesControls = null;
        public List<SolriVelsControl> ScalesControls
        {
            get
            {
                if (_ScalesControls == null)
                    _ScalesControls = new List<SolriVelsControl>();
                return _ScalesControls;
            }
            private set
            {
                _ScalesControls = value;
            }
        }

        /// <summary>
        /// Finds the first control whose ScaleRow column Name, as a string, equals Value. The empty
        /// setter makes both indexers read-only in effect.
        /// </summary>
        public SolriVelsControl this[String Name, String Value]
        {
            get
            {
                return ScalesControls.FirstOrDefault(p => p.ScaleRow[Name].ToString() == Value);
            }
            private set
            {
            }
        }
        /// <summary>
        /// Compares with == on strings, so the key must match the string given to StartNewScale
        /// exactly, including case.
        /// </summary>
        public SolriVelsControl this[String scaleIp]
        {
            get
            {
                return ScalesControls.FirstOrDefault(p => p.scaleIpOrPort == scaleIp);
            }
            private set
            {
            }
        }
        public void AddScalesControl(SolriVelsControl sc)
        {
            ScalesControls.Add(sc);
        }
        public void RemoveScalesControl(SolriVelsControl sc)
        {
            // DisposeMahak closes the scale object, which is assigned only once TryConnect's
            // callback runs. A control that never connected has nothing to close and is removed.
            sc.DisposeMahak();
            ScalesControls.Remove(sc);
        }
    }

    /// <summary>
    /// Holds per-scale state: connection flags, the SolriVel object built by TryConnect and the
    /// background loop that reads sale packets.
    /// </summary>
    public class SolriVelsControl
    {
        /// <summary>
        /// Created with a count of zero and a maximum of one. trySendParts waits up to 50 ms on it
        /// after each write and returns early only if it is released.
        /// </summary>
        private Semaphore SendSp = null;
        private OnGetMultiFactorFromScaleDelegate _OnGetMultiFactor = null;


        public SolriVelsControl()
        {

            SendSp = new Semaphore(0, 1);
        }


        public DataRow ScaleRow { get; set; }

        public String scaleName { get; set; }

        public String scaleIpOrPort { get; set; }

        public int scalePort { get; set; }

        /// <summary>
        /// Set by TryConnect's callback once the scale answers. Every send and read in MahakMDS
        /// checks it before using the scale.
        /// </summary>
        public bool isConnected { get; set; }

        public bool IsSystem { get; set; }

        public bool isSendPart { get; set; }

        /// <summary>
        /// Set by StopChecking and DisposeMahak; the CheckStatus loop ends when it sees the flag.
        /// </summary>
        public bool IsStoped { get; set; }

        public bool IsRealFactor { get; set; }

        private SolriVel.SolriVel _SolriVel = null;
        public SolriVel.SolriVel SolriVel
        {
            get
            {
                return _SolriVel;
            }
        }
        #region Methods
        /// <summary>
        /// Stores the invoice callback and builds the scale object on a delayed callback. A scale
        /// counts as connected when isCommand or isValid is set: isConnected is then set,
        /// OnMahakConnected is raised after a one-second pause and the packet loop starts on
        /// another callback. Otherwise nothing more happens and isConnected stays false.
        /// </summary>
        public void TryConnect(MahakEventHandler onMahakConnected, OnGetMultiFactorFromScaleDelegate OnGetMultiFactor)
        {
            _OnGetMultiFactor = OnGetMultiFactor;

            // Construction of the TCP scale object runs on the callback thread. SolriVel stays
            // null until it completes.
            Utility.CreateDealyCallBack(new Action<Object>(p =>
            {
                _SolriVel = new SolriVel.SolriVel(false, scaleIpOrPort, "", new System.Net.Sockets.TcpClient());//trying to Connect
                _SolriVel.isPortOpen = true;
                _SolriVel.addressIP = "";

                if (_SolriVel.isCommand || _SolriVel.isValid)
                {
                    isConnected = true;
                    Thread.Sleep(1000);
                    if (onMahakConnected != null)
                        onMahakConnected(scaleName, scaleIpOrPort);

                    Utility.CreateDealyCallBack(new Action<Object>(RecivedPacket));
                }

            }));
        }

        private void RecivedPacket(object obj)
        {
            // This loop exits once DisposeMahak has dropped the scale object. It polls every 300 ms
            // while real-time invoices are off and every 500 ms when no sale packet is waiting.
            while (true)
            {
                var mahak = _SolriVel;
                if (mahak == null)
                    return;
                if (!IsRealFactor)
                {
                    Thread.Sleep(300);
                    continue;
                }
                mahak.ActivateScale(true);
                if (mahak.isReceivedSalePacket)
                {
                    // Sales arrive as one flat array with seven fields per sale: type, memory
                    // number, time, date, invoice number, unit price, and weight or count.
                    // SaleNumber says how many sales to read.
                    List<DrabeRix.FactorModel> Factors = new List<DrabeRix.FactorModel>();
                    List<FactorItemsSet> lst = new List<FactorItemsSet>();

                    try
                    {
                        var Sales = mahak.SalesArray;

                        // AppendKalaBusy stays set while the packet is parsed and is cleared both
                        // before the callback and in the catch.
                        mahak.AppendKalaBusy = true;
                        {
                            for (int i = 0; i < mahak.SaleNumber; i++)
                            {
                                try
                                {
                                List<object> sale = Sales.Skip(i * 7).Take(7).ToList();
                                var factor = new DrabeRix.FactorItemModel();
                                factor.MemoryNumber = sale[1].ToString();
                                // Only hours and minutes are kept, so "14:05:33" becomes "14:05".
                                var Time = sale[2].ToString().Split(':');
                                string newTime = Time[0] + ':' + Time[1];
                                string date = sale[3].ToString();
                                string factorNubmber = sale[4].ToString();
                                factor.UnitPrice = sale[5].ToString();
                                // The product code is taken from the memory number.
                                factor.ProductCode = factor.MemoryNumber;
                                string Type = sale[0].ToString();
                                // For type "0" the value is divided by 1000, so "1250" becomes
                                // 1.25, and any '/' in the formatted number becomes '.'. Other
                                // types keep the raw value.
                                if (Type == "0")
                                    factor.WeightOrCount = (Convert.ToInt64(sale[6].ToString()) / 1000D).ToString().Replace('/', '.');
                                else
                                    factor.WeightOrCount = sale[6].ToString();


                                // Price is the unit price times the quantity, truncated to a whole
                                // number, so 20000 × 1.25 gives 25000. IsWin10 selects
                                // invariant-culture parsing; otherwise the current culture is
                                // used.
                                factor.Price = ((long)((Convert.ToInt64(factor.UnitPrice)) * (AutenticationCls.IsWin10 ? Convert.ToDouble(factor.WeightOrCount, CultureInfo.InvariantCulture) : Convert.ToDouble(factor.WeightOrCount)))).ToString();


                                lst.Add(new FactorItemsSet { Item = factor, FactorNumber = factorNubmber, Date = date, Time = newTime });
                                }
                                catch (Exception)
                                {
                                    // A sale whose fields cannot be parsed is skipped so the rest
                                    // of the packet is still delivered.
                                }
                            }

                            // Sales are grouped by invoice number. Each invoice takes its date and
                            // time from its first sale, uses its sale count as ProductCount and
                            // repeats the invoice number as MemoryNumber.
                            var groups = lst.GroupBy(p => p.FactorNumber).ToList();
                            groups.ForEach(p => Factors.Add(new FactorModel
                            {
                                Date = p.FirstOrDefault().Date,
                                Time = p.FirstOrDefault().Time,
                                Items = p.Select(k => k.Item).ToList(),
                                Number = p.FirstOrDefault().FactorNumber,
                                ProductCount = p.Select(k => k.Item).Count().ToString(),
                                MemoryNumber = p.FirstOrDefault().FactorNumber,
                                ScaleName = scaleName
                            }));

                            mahak.AppendKalaBusy = false;
                            // The callback receives every invoice from the packet at once; the
                            // list is empty when no sale could be parsed.
                            if (_OnGetMultiFactor != null)
                                _OnGetMultiFactor(scaleName, scaleIpOrPort, Factors);
                        }
                    }
                    catch (Exception)
                    {
                        mahak.AppendKalaBusy = false;
                    }

                }
                else Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Writes one product to its slot with inventory and minimum inventory at zero and
        /// truncation off. Msg reports sent or deleted, failed, or not connected. Parse errors,
        /// such as a non-numeric price or a memory number above 65535, are shown in a message box
        /// and leave Msg empty.
        /// </summary>
        public void trySendParts(View.Part.SolriVel.MahakPart model, bool IsDelete, out String Msg)
        {
            Msg = "";
            try
            {
                ushort MemoryNumber = ushort.Parse(model.MemoryNumber);
                // Local maps to 1 and every other type to 0, the same codes that the memory
                // readers decode from field 5.
                byte Type = model.Type == DrabeRix.ProductType.Local ? (byte)0x01 : (byte)0x00;
                String Name = model.Name;
                uint Price = uint.Parse(model.Price);
                uint Inventory = 0;
                uint MinInventory = 0;
                bool TruncFlag = false;
                String BarCode = model.BarCode;

                if (_SolriVel.ActiveSerialPort())
                {
                    _SolriVel.WriteDirectMemory(MemoryNumber, Type, Name, Price, Inventory, MinInventory, TruncFlag, BarCode);
                    SendSp.WaitOne(50);

                    if (_SolriVel.ErrComment.Contains("OK Acknoledge"))
                    {
                        Msg = IsDelete ? "حذف شد" : "ارسال شد";
                    }
                    else
                    {
                        Msg = "ناموفق";
                    }
                }
                else
                {
                    Msg = "ترازو متصل نیست و یا خاموش است";
                    
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Setting IsStoped ends the CheckStatus loop, and clearing _SolriVel ends RecivedPacket.
        /// Both the IP port and the serial port are closed before the object is dropped.
        /// </summary>
        public void DisposeMahak()
        {
            IsStoped = true;
            if (_SolriVel != null)
            {
                _SolriVel.DeAciveIPport();
                _SolriVel.DeActiveSerialPort();
                _SolriVel.isPortOpen = false;
            }
            _SolriVel = null;
        }
        #endregion
    }

    /// <summary>
    /// Pairs one parsed sale with the invoice number, date and time used to group sales into
    /// FactorModel invoices.
    /// </summary>
    public class FactorItemsSet
    {
        public DrabeRix.FactorItemModel Item { get; set; }
        public String FactorNumber { get; set; }
        public String Date { get; set; }
        public String Time { get; set; }
    }
}
