/*
 * Drives one or more networked scales by building comma-separated text commands of the form
 * "@S<scale name>,I<command>,A<address>,D<data>,$" and passing them, often together with the
 * matching event, to per-scale KarinScalesControl objects. KarinControlCollection holds those
 * controls and finds them by IP or by a column of their DataRow, so StartNewScale must add a scale
 * before any IP-based call can reach it. Product names and header text are turned into bytes
 * through the PersianAlpha and CharNumbers tables rather than UTF-8, and spliced between UTF-8
 * command fragments. Several calls act only on the first scale added. A stop flag lets a caller
 * interrupt a product upload, and a pause flag suspends display polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrabeRix;
using SocketControl;
using System.Data;
using System.Drawing;

namespace jalneTix.App_Data.Tarazoo
{
    /// <summary>
    /// Most methods look the control up by IP and do nothing when it is disconnected; callers must
    /// pass an IP that StartNewScale added, since only the methods that catch exceptions tolerate
    /// an unknown one.
    /// </summary>
    public class KarinScale : Tarazoo
    {
        public event Karin.OnClearAllMemoryDelegate OnClearAllMemory = null;
        public event Karin.OnConnectKarinClientDelegate OnConnectKarinClientDelegate = null;
        public event Karin.OnGetProductFromScaleDelegate OnGetProductFromScale = null;
        public event onProgressHandler onSendProductProgress = null;
        public event onNameMessageHandler onNameMessageError = null;
        public event Karin.OnGetFactorFromScaleDelegate OnGetFactorFromScale = null;
        public event OnGetMultiFactorFromScaleDelegate OnGetMultiFactorFromScale = null;
        public event OnGetHeaderLineClientDelegate OnGetHeaderLine = null;
        public event Karin.OnGetDateTimeKarinClientDelegate OnGetDateTime = null;
        public event OnSetDateTimeKarinClientDelegate OnSetDateTime = null;
        /// <summary>
        /// While true, GetDisplayInfo returns without querying, so RefreshPartItems hands back an
        /// empty list; TogleTemperoryStop flips it, so two calls restore polling.
        /// </summary>
        bool _isTemperoryStop;
        public void TogleTemperoryStop()
        {
            _isTemperoryStop = !_isTemperoryStop;
        }
        /// <summary>
        /// Created once in the constructor and never replaced, so scales added with StartNewScale
        /// stay for the life of the instance.
        /// </summary>
        KarinControlCollection _SCC = null;

        public KarinScale()
        {
            _SCC = new KarinControlCollection();
        }

        /// <summary>
        /// Replaces _CurrentPartItem with a new empty list before polling, so the returned list is
        /// that new object and holds only what is added to _CurrentPartItem during GetDisplayInfo.
        /// </summary>
        public override List<PartItem> RefreshPartItems()
        {
            _CurrentPartItem = new List<PartItem>();
            GetDisplayInfo();
            return _CurrentPartItem;
        }

        /// <summary>
        /// Resets and shuts down the first scale before base cleanup; ResetScale() swallows its own
        /// errors, so base.MyDispose still runs when no scale was added.
        /// </summary>
        public override void MyDispose()
        {
            ResetScale();
            base.MyDispose();
        }

        /// <summary>
        /// Registers a control for the given name, IP, port and row, then connects unless isConnect
        /// is false; the result is true in every case, even after a swallowed exception, so it says
        /// nothing about whether connecting worked.
        /// </summary>
        public bool StartNewScale(string ScaleName, string ScaleIp, int ScalePort, DataRow _dr, bool isConnect = true)
        {
            try
            {


                KarinScalesControl _sc = new KarinScalesControl
                {
                    ClientControl  = new AsynchronousClientControl(),
                    scaleIp = ScaleIp,
                    scaleName = ScaleName,
                    scalePort = ScalePort,
                    ScaleRow = _dr
                   

                };
                // Added before connecting, so the control is findable by IP even if connecting
                // fails; adding the same IP twice leaves the earlier control as the one every IP
                // lookup returns.
                _SCC.AddScalesControl(_sc);
                // The event is read when the scale connects, so a form that subscribes later is
                // told too and one that unsubscribed is not.
                if (isConnect) _sc.TryConnect((ip, port) => OnConnectKarinClientDelegate?.Invoke(ip, port));
            }
            catch (Exception ex)
            {
                
            }

            return true;
        }

        /// <summary>
        /// Uploads one I7 command per product as parts of one batch: the first command is flagged
        /// as first and any whose MemoryNumber matches the list's final item is flagged last.
        /// Nothing is sent when the scale is disconnected.
        /// </summary>
        public void SendProductListToScale(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            var _sc = _SCC[scaleIp];
            if (_sc.isConnected)
            {
                bool _isFirstPart = true;
                bool _isLastPart = false;
                var lastItem = productList.LastOrDefault();
                int _i = 1;
                int _count = productList.Count;
                foreach (var productItem in productList)
                {
                    // Checked before each item; once StopParts sets the flag, the upload reports
                    // in red, resets the scale and returns, and the flag stays set until
                    // StartParts clears it, so later uploads stop at their first item too.
                    if (_isStopPart)
                    {
                        onSendProductProgress?.Invoke(_i, _count, "توقف ارسال توسط کاربر", Color.Red);
                        _sc.tryResetScale();
                        return;
                    }

                    // For scale "01", MemoryNumber 10 and Price 5000 this prefix is
                    // "@S01,I7,A10,D[5000][", and with the name bytes and suffix the command reads
                    // D[5000][name bytes][type][code][barcode],$.
                    var b =
                        Encoding.UTF8.GetBytes("@S" + scaleName + ",I7,A" + productItem.MemoryNumber +
                                               ",D[" + productItem.Price +
                                               "][");

                    var _byteame = GetByteOfName(productItem.Name);
                    // Null means name conversion threw and already reported its error; that item
                    // is not sent, but progress may still be reported and the first-part flag is
                    // still cleared.
                    if (_byteame != null)
                    {
                        var c =
                            Encoding.UTF8.GetBytes("][" +
                                                   Convert.ToInt32(productItem.Type) + "][" +
                                                   productItem.Code + "][" +
                                                   productItem.BarCode + "],$");


                        var arr = b.Concat(_byteame).Concat(c).ToArray();

                        // Compared by MemoryNumber, not position, so any item sharing the last
                        // item's memory number is also sent as a last part.
                        _isLastPart = lastItem.MemoryNumber == productItem.MemoryNumber;
                        _sc.trySendParts(arr, _isFirstPart, _isLastPart);
                    }

                    // Progress is skipped for items with an empty name, but _i still advances so
                    // the reported index stays aligned with the list.
                    if (productItem.Name != "") onSendProductProgress?.Invoke(_i, _count, "ارسال کالای : " + productItem.Name, System.Drawing.Color.DarkGreen);
                    _i++;
                    _isFirstPart = false;

                }
            }

        }

        public override bool IsAny(string scaleIp)
        {
            var _s = _SCC[scaleIp];
            return _s != null ;
        }
        public override bool IsConnected(string scaleIp)
        {
            var _s = _SCC[scaleIp];
            if (_s != null)
                return _s.isConnected;
            return false;
        }
        /// <summary>
        /// Looks the scale up by name rather than IP; an unknown name or any failure is swallowed,
        /// so the caller hears back only through OnGetFactorFromScale.
        /// </summary>
        public void GetFactor(string ScaleName, string MemoryNumber)
        {
            try
            {
                var q = "@S" + ScaleName + ",I200,A" + MemoryNumber + ",D0,$";//@S01,I200,A10,D0,$
                KarinScalesControl KarinScale = _SCC.ScalesControls.FirstOrDefault(p => p.scaleName == ScaleName);
                KarinScale.tryGetFactor(q, OnGetFactorFromScale);
            }
            catch
            {
            }
        }
        public void GetMultiFactorByRange(string ScaleName, string ScaleIP, string StartMemoryNumber, string Count)
        {
            try
            {
                // StartMemoryNumber "10" and Count "5" give "@S01,I205,A10,D5,$" and pass "15" as
                // the end value; non-numeric input throws in Convert.ToInt32 and is swallowed.
                var q = "@S" + ScaleName + ",I205,A" + StartMemoryNumber + ",D" + Count + ",$";
                KarinScalesControl KarinScale = _SCC[ScaleIP];
                KarinScale.tryGetMultiFactor(q, (Convert.ToInt32(StartMemoryNumber) + Convert.ToInt32(Count)).ToString(),
                    OnGetMultiFactorFromScale);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns whatever the control returns for the I201 query, or "" when the scale is unknown
        /// or the call throws.
        /// </summary>
        public string GetLastFactorMemory(string ScaleName, string ScaleIp)
        {
            try
            {
                var q = "@S" + ScaleName + ",I201,A0,D0,$";
                var KarinScale = _SCC[ScaleIp];
                return KarinScale
                    .tryGetLastFactorMemory(q);
            }
            catch
            {
                // ignored
            }

            return "";
        }
        /// <summary>
        /// Set by StopParts and cleared only by StartParts; read only by SendProductListToScale, so
        /// RemoveSpecialProductFromScale cannot be interrupted this way.
        /// </summary>
        bool _isStopPart = false;
        public void StopParts()
        {
            _isStopPart = true;
        }

        public void StartParts()
        {
            _isStopPart = false;
        }

        /// <summary>
        /// Sends the same I7 command as SendProductListToScale with nothing between the price and
        /// type brackets, giving D[5000][][type][code][barcode],$, with the same first and last
        /// part flags and no stop check.
        /// </summary>
        public void RemoveSpecialProductFromScale(string scaleName, string scaleIp, List<ProductModel> productList)
        {

            var _sc = _SCC[scaleIp];
            if (_sc.isConnected)
            {
                bool _isFirstPart = true;
                bool _isLastPart = false;
                var lastItem = productList.LastOrDefault();
                int _i = 1;
                int _count = productList.Count;
                foreach (var productItem in productList)
                {
                    var _byteame = Encoding.UTF8.GetBytes("@S" + scaleName + ",I7,A" + productItem.MemoryNumber +
                                               ",D[" + productItem.Price +
                                               "][");
                    var nullChar = Encoding.UTF8.GetBytes("][" +
                                                   Convert.ToInt32(productItem.Type) + "][" +
                                                   productItem.Code + "][" +
                                                   productItem.BarCode + "],$");
                    var arr =_byteame.Concat(nullChar).ToArray();
                    _isLastPart = lastItem.MemoryNumber == productItem.MemoryNumber;
                    _sc.trySendParts(arr, _isFirstPart, _isLastPart);
                    onSendProductProgress?.Invoke(_i, _count,"حذف کالای با شماره حافظه : " + productItem.MemoryNumber, System.Drawing.Color.DarkGreen);
                    _i++;
                    _isFirstPart = false;

                }
            }
        }

        /// <summary>
        /// Each character pairs with the byte at the same index in CharNumbers; both hold 58
        /// entries, and a character added here without a matching byte makes every name conversion
        /// throw while building the lookup.
        /// </summary>
        public static string PersianAlpha = "ابپتجچحخدذرزسشصضطظعغفقکگلمنوهیآثژئ !#$%&*+,-.=@_0123456789";

        /// <summary>
        /// Converts up to 14 characters through the table and appends one zero byte, so "" yields a
        /// single zero byte; characters not in PersianAlpha become byte 32 and are reported through
        /// onNameMessageError, and any exception is reported and turns into null.
        /// </summary>
        private byte[] GetByteOfName(string name)
        {
            try
            {
                // Rebuilt on every call; matching is by exact character, so a character outside
                // PersianAlpha falls to the else branch.
                var List = PersianAlpha.Select(p => new { character = p, Code = CharNumbers[PersianAlpha.IndexOf(p)] })
                    .ToList();
                // The buffer holds at most 14 characters, the same number written below. A
                // 20-character name yields 14 bytes plus the terminator.
                var Name = new byte[Math.Min(name.Length, 14)];
                int i = 0;
                name.Take(14).ToList().ForEach(p =>
                {
                    var cd = List.FirstOrDefault(k => k.character == p);
                    if (cd != null)
                        Name[i] = cd.Code;
                    else
                    {
                        Name[i] = 32;
                        onNameMessageError?.Invoke("کالای '" + name + "' دارای کاراکتر نا مفهوم است : '" + p + "'", Color.Red);
                    }
                    i++;
                });
                // The over-length warning comes after conversion, so the truncated name is still
                // returned and sent.
                if (name.Length > 14)
                {
                    onNameMessageError?.Invoke("کالای '" + name + "' بیش از 14 کاراکتر دارد", Color.Red);
                }
                var Length = new byte[1];
                return Name.Concat(Length).ToArray();
            }
            catch (Exception ex)
            {
                onNameMessageError?.Invoke("خطا در هنگام ارسال کالای '" + name + "'" + "\n" + ex.Message, Color.Red);
            }
            return null;
        }

        /// <summary>
        /// Index-aligned with PersianAlpha, so the order of these bytes decides which character
        /// each one stands for.
        /// </summary>
        static public List<byte> CharNumbers = new List<byte>
        {
            199,200,129,202,204,141,205,206,207,208,209,210,211,212,213,214,216,217,218,219,221,222,152,144,225,227,228,230,229,237,194,203,
            142,198,32,33,35,36,37,38,42,43,44,45,46,61,64,151,                48,49,50,51,52,53,54,55,56,57
        };
        /// <summary>
        /// Same mapping as GetByteOfName without the 14-character limit, so the output is always
        /// one byte longer than the text; SetHeaderLine uses it.
        /// </summary>
        private byte[] GetByteText(string name)
        {
            try
            {
                var List = PersianAlpha.Select(p => new { character = p, Code = CharNumbers[PersianAlpha.IndexOf(p)] })
                    .ToList();
                var Name = new byte[name.Length];
                int i = 0;
                name.ToList().ForEach(p =>
                {
                    var cd = List.FirstOrDefault(k => k.character == p);
                    if (cd != null)
                        Name[i] = cd.Code;
                    else
                    {
                        Name[i] = 32;
                        onNameMessageError?.Invoke("کالای '" + name + "' دارای کاراکتر نا مفهوم است : '" + p + "'", Color.Red);
                    }
                    i++;
                });
                var Length = new byte[1];
                return Name.Concat(Length).ToArray();
            }
            catch (Exception ex)
            {
                onNameMessageError?.Invoke("خطا در هنگام ارسال کالای '" + name + "'" + "\n" + ex.Message, Color.Red);
            }
            return null;
        }

        /// <summary>
        /// Polls only the first scale added, handing it this instance with the I100 query; with no
        /// scales _KarinScale is null and the call throws, and when disconnected nothing is sent.
        /// </summary>
        public void GetDisplayInfo()
        {

            if (_isTemperoryStop) return;
            KarinScalesControl _KarinScale = _SCC.ScalesControls.FirstOrDefault();
            var _q = "@S" + _KarinScale.scaleName + ",I100,A0,D0,$";

            if (_KarinScale.isConnected)
            {

                _KarinScale.tryGetDisplayInfo(_q, this);

            }
        }

        /// <summary>
        /// Reads the display (weight and unit price) of the scale at this IP, as GetDisplayInfo
        /// reads the first one's.
        /// </summary>
        public void GetWeightFromScales(string scaleName, string scaleIp)
        {
            // Unlike GetDisplayInfo, an unknown IP or a disconnected scale makes this a no-op.
            KarinScalesControl _KarinScale = _SCC[scaleIp];
            if (_KarinScale != null && _KarinScale.isConnected)
                _KarinScale.tryGetDisplayInfo("@S" + scaleName + ",I100,A0,D0,$", this);
        }

        public void GetProductListFromScale(string scaleName, string scaleIp, string startIndex, string offset)
        {
            string _q = "@S" + scaleName + ",I9,A" + startIndex + ",D" + offset + ",$";

            KarinScalesControl _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                _KarinScale.tryGetParts(_q, OnGetProductFromScale);
            }


        }

        /// <summary>
        /// Resets without shutting the socket, unlike the parameterless overload, and does not
        /// catch, so an unknown IP throws.
        /// </summary>
        public void ResetScale(string scaleIp)
        {
            KarinScalesControl _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                _KarinScale.tryResetScale();
            }
        }
        /// <summary>
        /// After the reset, both directions of the first scale's socket are shut down; every
        /// exception, including having no scales, is swallowed.
        /// </summary>
        public void ResetScale()
        {
            try
            {

                KarinScalesControl _KarinScale = _SCC.ScalesControls.FirstOrDefault();
                if (_KarinScale.isConnected)
                {
                    _KarinScale.tryResetScale();
                    _KarinScale.Handler.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts on the first scale with no connection or null check.
        /// </summary>
        public void StopAction()
        {
            KarinScalesControl _KarinScale = _SCC.ScalesControls.FirstOrDefault();
            _KarinScale.tryStopAction();
        }

        public void ClearAllMemory(string scaleIp, string scaleName)
        {
            var _q = "@S" + scaleName + ",I12,A0,D0,$";
            KarinScalesControl _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                _KarinScale.tryClearAllMemory(_q, OnClearAllMemory);
            }
        }
        /// <summary>
        /// Round-trips the text through UTF-8 and trims NUL characters from both ends, so "abc\0\0"
        /// comes back as "abc".
        /// </summary>
        public string test(string unicodeString)
        {
            var utf8 = Encoding.UTF8;
            byte[] utfBytes = utf8.GetBytes(unicodeString);
            string msg = Encoding.UTF8.GetString(utfBytes, 0, utfBytes.Length).Trim('\0');

            return msg;
        }
        /// <summary>
        /// Shuts down both directions of the socket of the scale at this IP; an unknown IP or
        /// socket error is swallowed.
        /// </summary>
        public void StopScale(string IP)
        {
            try
            {
                _SCC[IP].Handler.Shutdown(System.Net.Sockets.SocketShutdown.Both);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Parses a comma-separated factor reply after removing every @ and $: fields 0 to 10 are
        /// header values, with field 1 split as "1435" into "14:35" and field 2 as six characters
        /// split into three pairs joined by "/". Fewer than eleven fields, or shorter time and date
        /// fields, throw.
        /// </summary>
        private FactorModel CreateFactorModel(string scaleName, string data)
        {
            var parts = data.Replace("@", "").Replace("$", "").Split(',');
            var factor = new FactorModel
            {
                MemoryNumber = parts[0],
                Time = parts[1].Substring(0, 2) + ":" + parts[1].Substring(2, 2),
                Date = parts[2].Substring(0, 2) + "/" + parts[2].Substring(2, 2) + "/" +
                       parts[2].Substring(4, 2),
                ScaleName = parts[3],
                Cashier = parts[4],
                Number = parts[5],
                SumTotal = parts[6],
                ProductCount = parts[7],
                Tax = parts[8],
                Off = parts[9],
                SumAll = parts[10],
                Items = new List<FactorItemModel>(),

            };
            // Because of the pre-increment, items start at field 12 and field 11 is never read;
            // each item takes five fields and is added only if all five exist, so 21 fields give
            // one item and 22 give two.
            var _i = 11;
            while (_i + 5 < parts.Count())
            {
                factor.Items.Add(new FactorItemModel
                {
                    MemoryNumber = parts[++_i],
                    WeightOrCount = parts[++_i],
                    UnitPrice = parts[++_i],
                    Price = parts[++_i],
                    ProductCode = parts[++_i]

                });

            }
            return factor;
        }

        public void SendNewWeight()
        {

            NewItemSetedInvoker();
        }

        /// <summary>
        /// data is sent as given, so the caller builds the whole command; the control gets
        /// OnGetHeaderLine with it.
        /// </summary>
        public void GetHeaderLine(string scaleIp , string data)
        {
            var _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                _KarinScale.tryGetHeaderLine(data,OnGetHeaderLine);
            }
         }

        /// <summary>
        /// data is the caller's command prefix; the text is converted with GetByteText, keeping its
        /// zero byte, and ",$" closes the command.
        /// </summary>
        internal void SetHeaderLine(string scaleIp, string data, string text)
        {
            var _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                var b = Encoding.UTF8.GetBytes(data);
                var c = GetByteText(text);
                 var d = Encoding.UTF8.GetBytes(",$");

                var arr = b.Concat(c).Concat(d).ToArray();
                _KarinScale.trySetHeaderLine(arr);
            }

        }

        internal void GetDateTime(string scaleName,string scaleIp)
        {
            var _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                string data = "@S" + scaleName + ",I101,A0,D0,$";
                _KarinScale.tryGetDateTime(data, OnGetDateTime);
            }
        }

        /// <summary>
        /// The first two characters of dateTime are dropped before it goes into the D field, so
        /// "XY123456" sends D123456; a value shorter than two characters throws.
        /// </summary>
        internal void SetDateTime(string scaleName, string scaleIp, string dateTime)
        {
            var _KarinScale = _SCC[scaleIp];
            if (_KarinScale.isConnected)
            {
                string data = "@S" + scaleName + ",I99,A0,D" + dateTime.Substring(2) + ",$";
                _KarinScale.trySetDateTime(data, OnSetDateTime);
            }
        }
    }
    /// <summary>
    /// Holds the controls in insertion order; lookups return the first match or null, and nothing
    /// here removes or deduplicates entries.
    /// </summary>
    public class KarinControlCollection
    {
        public List<KarinScalesControl> ScalesControls
        {
            get
            {
                if (_ScalesControls == null)
                    _ScalesControls = new List<KarinScalesControl>();
                return _ScalesControls;
            }
            private set
            {
                _ScalesControls = value;
            }
        }

        List<KarinScalesControl> _ScalesControls = null;
        /// <summary>
        /// Matches the ToString of the named column in each control's ScaleRow, so a missing column
        /// makes the lookup throw rather than return null.
        /// </summary>
        public KarinScalesControl this[string Name, string Value]
        {
            get
            {
                return ScalesControls.FirstOrDefault(p => p.ScaleRow[Name].ToString() == Value);
            }
            private set { }
        }

        public KarinScalesControl this[string scaleIp]
        {
            get
            {
                return ScalesControls.FirstOrDefault(p => p.scaleIp == scaleIp);
            }
            private set { }
        }

        public void AddScalesControl(KarinScalesControl sc)
        {
            ScalesControls.Add(sc);
        }
    }
}
