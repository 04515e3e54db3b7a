/*
 * Drives one weighing scale over a TCP socket through an AsynchronousClientControl, exchanging
 * text frames built as "@S" + scaleName + ",I<code>,D<data>,$". Most public try methods subscribe
 * a handler to RecivedNewData, arm a receive of ScaleRow["BufferSize"] bytes, send a frame, and
 * then block on SendSp or ReciveSp with a timeout before removing their handlers. Several requests
 * are bracketed. An I254 frame goes first, and its reply swaps in a second handler that sends the
 * stored request and gathers the answer; an I252 frame follows. Handlers treat chunks containing
 * I254 or I252 as echoes, parse real replies into ProductModel, FactorModel or PartItem objects,
 * pass them to the caller's delegate and release the semaphore. Operations share _data, _dataTemp
 * and the two semaphores, so overlapping calls would mix their state.
 */
using DrabeRix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using SocketControl;
using System.Threading;

namespace jalneTix.App_Data.Tarazoo
{
    /// <summary>
    /// One instance talks to one scale: scaleName, scaleIp and scalePort identify it, and
    /// ClientControl and Handler carry all its traffic.
    /// </summary>
    public class KarinScalesControl
    {
        /// <summary>
        /// _data holds the outgoing request until the first reply arrives. After that it is the
        /// accumulator for reply chunks and, in tryGetLastFactorMemory, the returned result.
        /// </summary>
        private string _data;
        /// <summary>
        /// _dataTemp keeps the request after _data is cleared, so handlers can send it again when a
        /// chunk turns out to be only an I254 or I252 echo.
        /// </summary>
        private string _dataTemp;
        /// <summary>
        /// _Count is the expected factor count as text; a chunk containing "@" + _Count + "," marks
        /// the last factor in tryGetMultiFactor.
        /// </summary>
        private string _Count;

        /// <summary>
        /// Reset by each tryGetMultiFactor call and set once the last factor starts arriving.
        /// Earlier factors also end in ",\r$", so completion waits for this flag.
        /// </summary>
        bool _IsLastFactor = false;
        System.Timers.Timer _timer = null;

        /// <summary>
        /// Ends the factor operations and tryGetLastFactorMemory; ClientControl_Connected_252 and
        /// ClientControl_GetLastFactor release it.
        /// </summary>
        Semaphore ReciveSp = null;
        /// <summary>
        /// WaitSemaphor waits on this one; the parts, clear-memory, display, header and date/time
        /// handlers release it.
        /// </summary>
        Semaphore SendSp = null;

        /// <summary>
        /// Receives the PartItem parsed by ClientControl_RecivedDisplayInfo.
        /// </summary>
        KarinScale _KarinScale = null;

        /// <summary>
        /// The callbacks below are stored by the matching try method and invoked from its handler
        /// once a reply has been parsed.
        /// </summary>
        Karin.OnConnectKarinClientDelegate _OnConnectKarinClientDelegate = null;
        Karin.OnGetProductFromScaleDelegate _OnGetProductFromScale = null;
        Karin.OnClearAllMemoryDelegate _OnClearAllMemory = null;
        Karin.OnGetFactorFromScaleDelegate _OnGetFactorFromScale = null;

        OnGetHeaderLineClientDelegate _OnGetHeaderLine = null;
        Karin.OnGetDateTimeKarinClientDelegate _OnGetDateTime = null;
        OnSetDateTimeKarinClientDelegate _OnSetDateTim = null;

        OnGetMultiFactorFromScaleDelegate _OnGetMultiFactorFromScale = null;

        public KarinScalesControl()
        {
            // Both semaphores start at 0 with a maximum of 1. WaitOne blocks until a handler
            // releases, and a release while the count is already 1 throws SemaphoreFullException.
            SendSp = new Semaphore(0, 1);
            ReciveSp = new Semaphore(0, 1);
        }

        public AsynchronousClientControl ClientControl { get; set; }
        /// <summary>
        /// The connected socket, stored by ClientControl_Connected; every send and receive goes
        /// through it.
        /// </summary>
        public Socket Handler { get; set; }

        /// <summary>
        /// Must have a BufferSize column convertible to int, because every receive reads its size
        /// from it.
        /// </summary>
        public System.Data.DataRow ScaleRow { get; set; }
        public string scaleName { get; set; }
        public string scaleIp { get; set; }
        public int scalePort { get; set; }
        /// <summary>
        /// Set from StartClient's result in TryConnect, or to false if that call throws.
        /// </summary>
        public bool isConnected { get; set; }

        bool isContinue = true;

        /// <summary>
        /// Starts the connect handshake. Once connected, ClientControl_Connected sends an I254
        /// frame, and the first reply lets ClientControl_RecivedNewData send I252 and report
        /// through the delegate. Each call subscribes the two handlers again.
        /// </summary>
        public void TryConnect(Karin.OnConnectKarinClientDelegate OnConnectKarinClientDelegate)
        {
            try
            {
                _OnConnectKarinClientDelegate = OnConnectKarinClientDelegate;
                ClientControl.TryConnectComplete += ClientControl_Connected;
                ClientControl.RecivedNewData += ClientControl_RecivedNewData;
                isConnected = ClientControl.StartClient(scaleIp, scalePort);
            }
            catch (Exception ex)
            {
                // The exception is dropped; the caller sees only isConnected set to false.
                isConnected = false;
            }
        }

        private void ClientControl_RecivedNewData(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            // One-shot: it removes itself so that later replies reach only the operation handlers.
            ClientControl.RecivedNewData -= ClientControl_RecivedNewData;
            // Waits 2 s before arming the next receive and sending I252, blocking whichever thread
            // raised the event.
            Thread.Sleep(2000);
            ClientControl.Receive(Handler, Convert.ToInt32( ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
            // Success is reported only after the scale has answered, not when the socket connects.
            _OnConnectKarinClientDelegate?.Invoke(scaleIp, scalePort.ToString());
        }

        private void ClientControl_Connected(AsynchronousClientControl ClientControl, Socket Handler)
        {
            // Later operations send and receive through this stored socket.
            this.Handler = Handler;
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            // The result of this receive triggers ClientControl_RecivedNewData.
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
        }

        /// <summary>
        /// Sends raw bytes to the scale, optionally preceded by an I254 frame and followed, after a
        /// fixed 1.5 s pause, by an I252 frame. It arms a receive but neither waits for nor
        /// inspects a reply; whatever handlers are subscribed get it.
        /// </summary>
        public void trySendParts(byte[] dataParts, bool is254 = false, bool is252 = false)
        {
            if (is254) ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            ClientControl.Send(Handler, dataParts);
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));

            Thread.Sleep(1500);

            if (is252) ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
        }

        /// <summary>
        /// Blocks on SendSp for up to Mili ms, 15000 by default. The WaitOne result is ignored, so
        /// a timeout returns just as a release does, and the caller goes on to unsubscribe its
        /// handlers.
        /// </summary>
        private void WaitSemaphor(int Mili = 15000)
        {
            SendSp.WaitOne(Mili);
        }
        /// <summary>
        /// دریافت لیست اطلاعات کالاهای داخل یک ترازو 
        /// </summary>
        public void tryGetParts(string data, Karin.OnGetProductFromScaleDelegate OnGetProductFromScale)
        {
            // Fetches the product list. It stores the request, opens with an I254 frame and blocks
            // for up to 150 s. ClientControl_RecivedMemoryOnPart_Connected sends the request after
            // the first reply, and ClientControl_RecivedMemoryOnPart collects and parses the
            // answer.
            _OnGetProductFromScale = OnGetProductFromScale;

            _data = data;
            ClientControl.RecivedNewData += ClientControl_RecivedMemoryOnPart_Connected;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            WaitSemaphor(150000);
            // Both stage handlers are removed here, so after a timeout neither one stays
            // subscribed.
            ClientControl.RecivedNewData -= ClientControl_RecivedMemoryOnPart_Connected;
            ClientControl.RecivedNewData -= ClientControl_RecivedMemoryOnPart;
        }

        private void ClientControl_RecivedMemoryOnPart_Connected(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                // Reacts to any first reply, whatever its content, by handing further chunks to
                // ClientControl_RecivedMemoryOnPart.
                ClientControl.RecivedNewData -= ClientControl_RecivedMemoryOnPart_Connected;
                ClientControl.RecivedNewData += ClientControl_RecivedMemoryOnPart;
                // The request moves to _dataTemp for resends, and _data becomes the empty
                // accumulator.
                _dataTemp = _data;
                _data = "";

                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _dataTemp);
            }
            catch (Exception ex) { }
        }

        private void ClientControl_RecivedMemoryOnPart(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                // Decodes the chunk as UTF-8 and trims NUL characters from both ends.
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');

                // A chunk carrying I254 or I252 counts as an echo rather than product data; the
                // else branch re-arms the receive and sends the stored request again.
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    _data += _Data;

                    // Chunks accumulate until ",$" appears anywhere in the combined text.
                    if (_data.Contains(",$"))
                    {
                        ClientControl.RecivedNewData -= ClientControl_RecivedMemoryOnPart;

                        // These three lines keep the text from the last '@' to the end. Reversing
                        // makes that '@' the first one, Substring keeps everything up to and
                        // including it, and reversing restores the order. "xx@S1,D[5],$" yields
                        // "@S1,D[5],$". With no '@' the result is empty, CreateProductModelList
                        // throws, and the catch below releases the waiter.
                        _data = new string(_data.Reverse().ToArray());
                        _data = _data.Substring(0, _data.IndexOf('@') + 1);
                        _data = new string(_data.Reverse().ToArray());

                        _OnGetProductFromScale?.Invoke(scaleName, scaleIp, CreateProductModelList(scaleName, _data));

                        // The waiter is released before the I252 frame goes out, so tryGetParts
                        // may already be removing handlers while that frame is sent.
                        SendSp.Release();
                        ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
                    }
                    else
                    {
                        ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                    }
                }
                else
                {
                    ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                    ClientControl.Send(Handler, _dataTemp);
                }
            }
            catch (Exception ex)
            {
                // Any parse or callback failure still releases the waiter; the inner catch absorbs
                // SemaphoreFullException if the count is already 1.
                try { SendSp.Release(); }
                catch { }
            }
        }

        private List<ProductModel> CreateProductModelList(string scaleName, string data)
        {
            // Reads the text between the first 'S' and the first ','. A frame with no ',' makes
            // this Substring throw, including an empty one.
            string KarinScaleName = data.Substring(data.IndexOf('S') + 1, data.IndexOf(',') - data.IndexOf('S') - 1);
            data = data.Replace("@", "").Replace("$", "").Replace("\r", "").Replace("\n", "").Replace("][", ",").Replace("[", "").Replace("]", "");
            data = data.Substring(data.IndexOf('D') + 1, data.Length - data.IndexOf('D') - 2);
            string[] parts = data.Split(',');

            List<ProductModel> ProductModelList = new List<ProductModel>();

            // Fields are read as Price, Name, Type, Code, BarCode, following the i++ order in the
            // initializer. MemoryNumber is i / 5 after all five reads, so the first product gets 1
            // and the second gets 2. A field count that is not a multiple of five makes parts[i++]
            // throw.
            for (int i = 0; i < parts.Count(); )
            {
                ProductModelList.Add(new ProductModel
                {
                    Price = parts[i++],
                    Name = parts[i++],
                    Type = GetProductType(parts[i++]),
                    Code = parts[i++],// PLU
                    BarCode = parts[i++],
                    MemoryNumber = Convert.ToInt32(i / 5).ToString(),
                    ScaleName = scaleName
                });
            }
            return ProductModelList;
        }

        private ProductType GetProductType(string typ)
        {
            // Non-numeric text throws FormatException, while a number with no matching ProductType
            // member is cast without error.
            return (ProductType)Convert.ToInt32(typ);
        }

        /// <summary>
        /// پاک کردن تمام حافظه ترازو
        /// </summary>
        public void tryClearAllMemory(string data, Karin.OnClearAllMemoryDelegate onClearAllMemory)
        {
            // Follows the same I254, request, I252 pattern as tryGetParts and waits up to 150 s.
            // The confirmation carries no parsed data.
            _OnClearAllMemory = onClearAllMemory;

            _data = data;

            ClientControl.RecivedNewData += ClientControl_RecivedClearAllMemory_Connected;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            WaitSemaphor(150000);
            ClientControl.RecivedNewData -= ClientControl_RecivedClearAllMemory_Connected;
            ClientControl.RecivedNewData -= ClientControl_RecivedClearAllMemory;
        }

        private void ClientControl_RecivedClearAllMemory_Connected(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                ClientControl.RecivedNewData -= ClientControl_RecivedClearAllMemory_Connected;
                ClientControl.RecivedNewData += ClientControl_RecivedClearAllMemory;

                // The request is sent from a local copy and _dataTemp is not set, so echoes in
                // ClientControl_RecivedClearAllMemory only re-arm the receive and do not resend.
                string temp = _data;
                _data = "";


                ClientControl.Receive(Handler, Convert.ToInt32( ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, temp);

            }
            catch (Exception ex) { }
        }

        private void ClientControl_RecivedClearAllMemory(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                // Any chunk without I254 or I252 counts as the confirmation.
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    ClientControl.RecivedNewData -= ClientControl_RecivedClearAllMemory;

                    _OnClearAllMemory?.Invoke(scaleName, scaleIp);

                    SendSp.Release();
                }
                else
                {
                    ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                    return;
                }
            }
            catch (Exception ex)
            {
                try { SendSp.Release(); }
                catch { }
            }
            // This runs once the confirmation is handled or handling fails; I254/I252 echoes only
            // re-arm the receive.
            ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
        }

        /// <summary>
        /// Sends a lone I252 frame without arming a receive or waiting.
        /// </summary>
        internal void tryResetScale()
        {
            ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
        }
        /// <summary>
        /// دریافت اطلاعات نمایشگر
        /// </summary>
        public void tryGetDisplayInfo(string data, KarinScale ks)
        {
            // Sends the request directly, with no I254 frame first. It then waits up to 15 s for
            // ClientControl_RecivedDisplayInfo to add one PartItem to ks.CurrentPartItem.
            _KarinScale = ks;
            ClientControl.RecivedNewData += ClientControl_RecivedDisplayInfo;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, data);
            WaitSemaphor(15000);
            ClientControl.RecivedNewData -= ClientControl_RecivedDisplayInfo;
        }

        private void ClientControl_RecivedDisplayInfo(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');

            // Only a non-echo chunk containing I100 is parsed; anything else just re-arms the
            // receive.
            if (!_Data.Contains("I254") && !_Data.Contains("I252") && _Data.Contains("I100"))
            {
                ClientControl.RecivedNewData -= ClientControl_RecivedDisplayInfo;
                Thread.Sleep(500);

                // Takes the text between "D[" and "],$" and turns "][" into "-".
                // "...D[1.250][45000],$" gives "1.250-45000", so data[0] is the weight and data[1]
                // is the unit price.
                string newData = _Data.Substring(_Data.IndexOf("D[") + 2, _Data.IndexOf("],$") - _Data.IndexOf("D[") - 2).Replace("][", "-");

                string[] data = newData.Split('-');
                // Weight is rounded to three decimals, and both conversions use the current
                // culture. There is no try/catch here, so a parse failure skips the release and
                // tryGetDisplayInfo waits out its timeout.
                _KarinScale.CurrentPartItem.Add(new PartItem {
                    TFacID = "",
                    BarCode = "",
                    UnitPrice = Convert.ToInt64(data[1]),
                    PartCode = "",
                    Weight = (float)Math.Round(Convert.ToSingle(data[0]),3),
                });

                SendSp.Release();
            }
            else
            {
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            }
        }
        // on get factors
        public void tryGetMultiFactor(string data, string count, OnGetMultiFactorFromScaleDelegate onGetMultiFactorFromScale)
        {
            // Fetches several factors. After the I254 reply the stored request is sent, and chunks
            // gather until the factor numbered count has started and ",\r$" arrives. The list then
            // goes to the delegate and an I252 frame is sent. The wait is on ReciveSp, which is
            // released only when the reply to that I252 arrives, with a limit of 1,500,000 ms (25
            // minutes).
            _OnGetMultiFactorFromScale = onGetMultiFactorFromScale;

            ClientControl.RecivedNewData += ClientControl_GetMultiFactor_Connected;
            _data = data;
            _Count = count;
            _IsLastFactor = false;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            ReciveSp.WaitOne(1500000);
            ClientControl.RecivedNewData -= ClientControl_GetMultiFactor_Connected;
            ClientControl.RecivedNewData -= ClientControl_MultiFactor;
            ClientControl.RecivedNewData -= ClientControl_Connected_252;
        }

        private void ClientControl_GetMultiFactor_Connected(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
            // Unlike the parts and date/time stages, this one waits for a reply that actually
            // contains I254 and re-arms the receive for anything else.
            if (_Data.Contains("I254"))
            {
                ClientControl.RecivedNewData -= ClientControl_GetMultiFactor_Connected;
                ClientControl.RecivedNewData += ClientControl_MultiFactor;
                _dataTemp = _data;
                _data = "";

                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _dataTemp);
            }
            else
            {
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            }
        }

        private void ClientControl_MultiFactor(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
            if (!_Data.Contains("I254") && !_Data.Contains("I252"))
            {
                // The marker is matched within this single chunk only, not within the accumulated
                // text.
                if (_Data.Contains("@" + _Count + ","))
                    _IsLastFactor = true;

                _data += _Data;
                if (_IsLastFactor && _data.Contains(",\r$"))
                {
                    ClientControl.RecivedNewData -= ClientControl_MultiFactor;

                    // Splits on '$', puts '$' back on each piece and drops the empty tail.
                    // "@1,...,\r$@2,...,\r$" gives two frames; the trailing "" becomes "$" and is
                    // filtered out.
                    List<string> allFactors = _data.Split('$').Select(p => p + "$").Where(p => p != "$").ToList();
                    List<FactorModel> FactorModelList = new List<FactorModel>();
                    foreach (string oneFactor in allFactors)
                    {
                        FactorModelList.Add(CreateFactorModel(oneFactor));
                    }

                    _OnGetMultiFactorFromScale?.Invoke(scaleName, scaleIp, FactorModelList);

                    // Subscribed before the I252 frame goes out, so its reply reaches
                    // ClientControl_Connected_252, which releases ReciveSp.
                    ClientControl.RecivedNewData += ClientControl_Connected_252;
                    ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                    ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
                }
                else
                {
                    ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                }
            }
            else
            {
                // An echo causes the stored request to be sent again.
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _dataTemp);
            }
        }

        /// <summary>
        /// Single-factor form of tryGetMultiFactor. One frame ending in ",\r$" is parsed and passed
        /// on, and then I252 and its reply end the wait of up to 107 s.
        /// </summary>
        public void tryGetFactor(string data, Karin.OnGetFactorFromScaleDelegate onGetFactorFromScale)
        {
            _OnGetFactorFromScale = onGetFactorFromScale;

            ClientControl.RecivedNewData += ClientControl_GetFactorConnected;
            _data = data;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            ReciveSp.WaitOne(107000);
            ClientControl.RecivedNewData -= ClientControl_GetFactorConnected;
            ClientControl.RecivedNewData -= ClientControl_Factor;
            ClientControl.RecivedNewData -= ClientControl_Connected_252;
        }

        private void ClientControl_GetFactorConnected(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
            if (_Data.Contains("I254"))
            {
                ClientControl.RecivedNewData -= ClientControl_GetFactorConnected;
                ClientControl.RecivedNewData += ClientControl_Factor;
                _dataTemp = _data;
                _data = "";
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _dataTemp);
            }
            else
            {
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            }
        }

        private void ClientControl_Factor(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
            if (!_Data.Contains("I254") && !_Data.Contains("I252"))
            {
                // If text has already been gathered and another '@' arrives, collection stops with
                // no callback and no release, so the caller waits out its timeout.
                if (_data.Contains("@") && _Data.Contains("@"))
                {
                    ClientControl.RecivedNewData -= ClientControl_Factor;
                }
                else
                {
                    _data += _Data;
                    if (_data.Contains(",\r$"))
                    {
                        ClientControl.RecivedNewData -= ClientControl_Factor;
                        FactorModel factorModel = CreateFactorModel(_data);
                        _OnGetFactorFromScale?.Invoke(scaleName, scaleIp, factorModel);

                        ClientControl.RecivedNewData += ClientControl_Connected_252;
                        ClientControl.Receive(Handler, Convert.ToInt32( ScaleRow["BufferSize"]));
                        ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
                    }
                    else
                    {
                        ClientControl.Receive(Handler, Convert.ToInt32( ScaleRow["BufferSize"]));
                    }
                }
            }
            else
            {
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _dataTemp);
            }
        }

        /// <summary>
        /// One-shot: the first chunk after the I252 frame, whatever it contains, unsubscribes this
        /// handler and releases ReciveSp. The catch absorbs SemaphoreFullException when the count
        /// is already 1.
        /// </summary>
        private void ClientControl_Connected_252(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                ClientControl.RecivedNewData -= ClientControl_Connected_252;
                ReciveSp.Release();
            }
            catch
            {
            }
        }

        private FactorModel CreateFactorModel(string data)
        {
            // Strips '@', '$' and '\r' and splits on ','. Fields 0 to 10 form the header: Time
            // "1045" becomes "10:45", and a six-character date "aabbcc" becomes "aa/bb/cc". A
            // shorter field, or fewer than 11 fields, throws.
            string[] parts = data.Replace("@", "").Replace("$", "").Replace("\r", "").Split(',');
            FactorModel factorModel = new FactorModel
            {
                MemoryNumber = parts[0],
                Time = parts[1].Substring(0, 2) + ":" + parts[1].Substring(2, 2),
                Date = parts[2].Substring(0, 2) + "/" + parts[2].Substring(2, 2) + "/" + parts[2].Substring(4, 2),
                ScaleName = parts[3],
                Cashier = parts[4],
                Number = parts[5],
                SumTotal = parts[6],
                ProductCount = parts[7],
                Tax = parts[8],
                Off = parts[9],
                SumAll = parts[10],
                Items = new List<FactorItemModel>()
            };
            // Items start at parts[12] because ++step increments before reading, so parts[11] is
            // never read. With 18 parts, the last one empty from the trailing comma, step 11
            // passes 16 < 18 and reads 12 to 16. The next check, 21 < 18, fails, giving one item.
            int step = 11;
            while (step + 5 < parts.Count())
            {
                factorModel.Items.Add(new FactorItemModel
                {
                    MemoryNumber = parts[++step],
                    WeightOrCount = parts[++step],
                    UnitPrice = parts[++step],
                    Price = parts[++step],
                    ProductCode = parts[++step]
                });
            }
            return factorModel;
        }

        internal void tryStopAction()
        {
            isContinue = false;
        }

        public void tryGetHeaderLine(string data, OnGetHeaderLineClientDelegate onGetHeaderLine)
        {
            _OnGetHeaderLine = onGetHeaderLine;
            ClientControl.RecivedNewData += ClientControl_Headers;
            if (data.Contains("A3")) LineNum = 1;
            else if (data.Contains("A4")) LineNum = 2;
            else if (data.Contains("A5")) LineNum = 3;
            else LineNum = 4;

            // Here the request is sent before the receive is armed, the reverse of the
            // I254-bracketed operations.
            ClientControl.Send(Handler, data);
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            WaitSemaphor(15000);
            ClientControl.RecivedNewData -= ClientControl_Headers;


        }

        /// <summary>
        /// Carries the line chosen in tryGetHeaderLine over to ClientControl_Headers.
        /// </summary>
        private int LineNum = -1;

        private void ClientControl_Headers(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                // Echo chunks fall through without arming another receive.
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    ClientControl.RecivedNewData -= ClientControl_Headers;
                    Thread.Sleep(500);

                    // Builds a byte-to-character table that pairs each PersianAlpha character with
                    // the CharNumbers entry at the same index. IndexOf finds the first occurrence,
                    // so a repeated character always takes its first code.
                    List<CharacterCode<char, byte>> List = KarinScale.PersianAlpha.Select(p => new CharacterCode<char, byte>(p, (byte)KarinScale.CharNumbers[KarinScale.PersianAlpha.IndexOf(p)])).ToList();

                    // Keeps only bytes above 128 and spaces (32) from the raw buffer, in order,
                    // and maps each through the table. Byte 128 itself and all other ASCII bytes
                    // are dropped.
                    string MessageText = string.Concat(Data.ToList().Where(p => (p > (byte)128 || p == 32)).Select(p => List.FirstOrDefault(m => m.Code == p).character));

                    // Invoked without a null check; if no delegate is set, the exception goes to
                    // the catch below and SendSp is not released.
                    _OnGetHeaderLine.Invoke(scaleName, scaleIp, MessageText, LineNum);

                    try { SendSp.Release(); }
                    catch { }
                    // When MessageText is empty this indexing throws, and the catch absorbs it
                    // after the release has already happened.
                    int h = MessageText[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends pre-encoded header bytes and waits up to 15 s for any non-echo reply. That reply
        /// only releases SendSp; no callback reports a result.
        /// </summary>
        internal void trySetHeaderLine(byte[] byetesData)
        {
            ClientControl.RecivedNewData += ClientControl_Client_SendHeaders;

            ClientControl.Send(Handler, byetesData);
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            WaitSemaphor(15000);
            ClientControl.RecivedNewData -= ClientControl_Client_SendHeaders;
        }

        private void ClientControl_Client_SendHeaders(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    ClientControl.RecivedNewData -= ClientControl_Client_SendHeaders;
                    Thread.Sleep(500);

                    try { SendSp.Release(); }
                    catch { }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the request directly and waits up to 15 s while ClientControl_Client_GetDateTime
        /// passes the parsed text to the delegate.
        /// </summary>
        internal void tryGetDateTime(string Data, Karin.OnGetDateTimeKarinClientDelegate onGetDateTime)
        {
            _OnGetDateTime = onGetDateTime;
            ClientControl.RecivedNewData += ClientControl_Client_GetDateTime;
            ClientControl.Send(Handler, Data);
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            WaitSemaphor(15000);
            ClientControl.RecivedNewData -= ClientControl_Client_GetDateTime;
        }

        private void ClientControl_Client_GetDateTime(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    ClientControl.RecivedNewData -= ClientControl_Client_GetDateTime;
                    Thread.Sleep(500);
                    // Takes the text between the first 'D' and the first ",$" and turns '_' into
                    // spaces, so "...D<x>_<y>,$" yields "<x> <y>".
                    string KarinDT = _Data.Substring(_Data.IndexOf("D") + 1, _Data.IndexOf(",$") - _Data.IndexOf("D") - 1).Replace("_", " ");

                    _OnGetDateTime?.Invoke(scaleName, scaleIp, KarinDT);

                    try { SendSp.Release(); }
                    catch { }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// تنظیم زمان سیستم ترازو
        /// </summary>
        public void trySetDateTime(string data, OnSetDateTimeKarinClientDelegate OnSetDateTim)
        {
            // Opens with an I254 frame, sends the stored request after the first reply of any
            // content, and waits up to 15 s for the confirmation. The delegate receives an empty
            // string as its result.
            _OnSetDateTim = OnSetDateTim;
            ClientControl.RecivedNewData += ClientControl_SetDateTime_Connected;
            _data = data;
            ClientControl.Send(Handler, "@S" + scaleName + ",I254,D0,$");
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            WaitSemaphor(15000);
            ClientControl.RecivedNewData -= ClientControl_SetDateTime_Connected;
            ClientControl.RecivedNewData -= ClientControl_SetDateTime;
        }

        private void ClientControl_SetDateTime_Connected(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                ClientControl.RecivedNewData -= ClientControl_SetDateTime_Connected;
                ClientControl.RecivedNewData += ClientControl_SetDateTime;
                ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                ClientControl.Send(Handler, _data);
            }
            catch (Exception ex) { }
        }

        private void ClientControl_SetDateTime(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                if (!_Data.Contains("I254") && !_Data.Contains("I252"))
                {
                    ClientControl.RecivedNewData -= ClientControl_SetDateTime;

                    _OnSetDateTim?.Invoke(scaleName, scaleIp, "");
                    Thread.Sleep(500);
                    try { SendSp.Release(); }
                    catch { }
                }
            }
            catch (Exception ex) { }
            // Sent even if the chunk was an ignored echo.
            ClientControl.Send(Handler, "@S" + scaleName + ",I252,D0,$");
        }

        /// <summary>
        /// Sends the request and waits up to 15 s on ReciveSp for a reply containing I201, then
        /// returns the value extracted from it. Any other reply re-arms the receive and sends the
        /// request again.
        /// </summary>
        public string tryGetLastFactorMemory(string data)
        {
            ClientControl.RecivedNewData += ClientControl_GetLastFactor;
            ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
            // _dataTemp keeps the request for those resends.
            _dataTemp = data;
            _data = "";
            ClientControl.Send(Handler, data);
            ReciveSp.WaitOne(15000);
            ClientControl.RecivedNewData -= ClientControl_GetLastFactor;

            // If the wait times out, this returns an empty string.
            return _data;
        }

        private void ClientControl_GetLastFactor(byte[] Data, AsynchronousClientControl ClientControl, Socket Handler)
        {
            try
            {
                string _Data = System.Text.Encoding.UTF8.GetString(Data, 0, Data.Length).Trim('\0');
                if (_Data.Contains("I201"))
                {
                    ClientControl.RecivedNewData -= ClientControl_GetLastFactor;
                    // Takes the fourth comma field and the part after its first 'D'.
                    // "@S1,I201,X,D57,$" gives "D57" and then "57". Fewer than four fields, or a
                    // field without 'D', makes the indexing throw.
                    _data = _Data.Split(',')[3].Split('D')[1];
                    try { ReciveSp.Release(); }
                    catch { }
                }
                else
                {
                    ClientControl.Receive(Handler, Convert.ToInt32(ScaleRow["BufferSize"]));
                    ClientControl.Send(Handler, _dataTemp);
                }
            }
            catch (Exception ex) { throw; }
        }
    }
}
