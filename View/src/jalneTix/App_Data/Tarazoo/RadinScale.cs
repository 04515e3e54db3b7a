/*
 * Keeps one RadinScalesControl per workstation scale in a RadinControlCollection keyed by IP, and
 * forwards each request to that control. StartNewScale registers a control and can start
 * connecting it. The other methods look the control up by IP and usually check isConnected before
 * calling its try methods, passing this class's events along as callbacks. Results reach callers
 * mostly through those events, not through return values. A send can be aborted by StopParts, and
 * StartParts must run before the next send, because the stop flag is shared by every scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Arvin.Net;
using Arvin.Model;
using System.Drawing;
using System.Windows.Forms;
using Controller;
using System.Data;
using jalneTix.App_Data.Tarazoo.PCPOS.RadinAP;

namespace jalneTix.App_Data.Tarazoo
{
    /// <summary>
    /// Adapter for workstation scales. Each connection is kept in _SCC and keyed by IP. Most
    /// operations do nothing when the IP is unknown or not connected.
    /// </summary>
    public class RadinScale : Tarazoo
    {
        private bool _isTemperoryStop;
        /// <summary>
        /// Every lookup goes through this collection, so replacing it through the SCC setter makes
        /// the scales registered in the old collection unreachable by IP.
        /// </summary>
        private jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinControlCollection _SCC = null;
        public jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinControlCollection SCC
        {
            get { return _SCC; }
            set { _SCC = value; }
        }
         /// <summary>
         /// One flag serves all scales, so a single StopParts call aborts a send in progress on any
         /// scale at its next item.
         /// </summary>
         private bool _isStopPart = false;

        #region Public Events
         public event RadinConnectedStatusEventHandler onRadinConnectedStatus = null;
         public event RadinProductFromScaleEventHandler onRadinGetProductFromScale = null;
         public event onProgressHandlerRadin onSendProductProgress = null;
         public event RadinEventHandler OnClearAllMemory = null;
         public event Workstation.InvoiceReceivedDelegate RadinInvoiceReceived = null;
         public event RadinInstanceHandler RadinInstanceCreated = null;

        #endregion

        public RadinScale()
        {
            _SCC = new jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinControlCollection ();
        }
        public void TogleTemperoryStop()
        {
            // Each call flips the state, so two calls cancel each other out.
            _isTemperoryStop = !_isTemperoryStop;
        }
        public override List<jalneTix.App_Data.Tarazoo.PartItem> RefreshPartItems()
        {
            // The weight is not read here. It returns a new empty list each time.
            _CurrentPartItem = new List<jalneTix.App_Data.Tarazoo.PartItem>();
            return _CurrentPartItem;
        }
        public override void MyDispose()
        {
            base.MyDispose();
        }
        public void SendNewWeight()
        {
            NewItemSetedInvoker();
        }
        /// <summary>
        /// The control is added before connecting, so IsAny is true at once while IsConnected stays
        /// false until the control reports a connection. The handlers passed to TryConnect are the
        /// delegate values at the time of this call, and delegates are immutable, so later
        /// subscribers to onRadinConnectedStatus or RadinInstanceCreated do not reach this control.
        /// </summary>
        public bool StartNewScale(String ScaleName, String ScaleIp, int ScalePort, DataRow _dr, bool isConnect = true)
        {
            try
            {
                jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = new jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl
                {
                    scaleIp = ScaleIp,
                    scaleName = ScaleName,
                    scalePort = ScalePort,
                    ScaleRow = _dr
                };

                _SCC.AddScalesControl(sc);

                // Connecting is asynchronous, so true is returned at once, even when construction
                // threw.
                if (isConnect)
                    sc.TryConnect(onRadinConnectedStatus, RadinInstanceCreated);

            }
            catch(Exception)
            {

            }

            return true;
        }
        public override bool IsAny(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            return sc != null;
        }
        /// <summary>
        /// An unknown IP counts as not connected.
        /// </summary>
        public override bool IsConnected(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null) return sc.isConnected;
            else return false;
        }
        /// <summary>
        /// The invoice handler is handed over at call time, and nothing happens for an unknown or
        /// disconnected scale.
        /// </summary>
        public void StartGetRealFactor(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null && sc.isConnected)
            {
                sc.tryGetRealFactor(RadinInvoiceReceived);
            }
        }
        /// <summary>
        /// The workstation is returned whether or not the control is connected, so callers must
        /// check IsConnected themselves.
        /// </summary>
        public Workstation GetWorkstation(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null)
            {
                return sc.RadinScale;
            }
            else return null;
        }
        /// <summary>
        /// Unlike the start and stop methods, this runs without checking isConnected.
        /// </summary>
        public void ResetWorkstationStatus(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null)
                sc.tryResetWorkstationStatus();
        }
        public void StopGetRealFactor(String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null && sc.isConnected)
            {
                sc.tryStopRealFactor();
            }
        }
        /// <summary>
        /// Items are sent one at a time in list order, and progress is counted from 1, for example
        /// 1/3, 2/3, 3/3 for three items. When the scale is unknown or not connected, nothing is
        /// sent and no progress event is raised.
        /// </summary>
        public void SendProductListToScaleOneByOne(String scaleName, String scaleIp, List<netPLU> productList, bool isDelete = false)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];

            try
            {
                if (sc != null && sc.isConnected)
                {
                    // isSendPart marks the control as busy with a product transfer for the whole
                    // loop, and every exit path clears it again.
                    sc.isSendPart = true;
                    var ndr = productList.LastOrDefault();
                    int count = 1;
                    int all = productList.Count;
                    foreach (netPLU p in productList)
                    {
                        // The stop flag stays set until StartParts runs. isSendPart is reset on
                        // this return too, so invoice reading can start again.
                        if (_isStopPart)
                        {
                            sc.isSendPart = false;
                            if (onSendProductProgress != null)
                                onSendProductProgress(count, all, "توقف ارسال توسط کاربر", Color.Red, CommandResult.Fail);
                            return;
                        }

                        String msg = "";

                        // The CommandResult of each item goes to the progress event. For deletes,
                        // only the memory number is shown and msg is not included in the text.
                        CommandResult c = sc.trySendParts(p, out msg);

                        if (onSendProductProgress != null)
                            onSendProductProgress(count, all, isDelete ? "حذف کالا با شماره حافظه : " + p.memory : "ارسال کالای : " + p.name + "\n" + msg, Color.DarkGreen, c);

                        count++;
                    }

                    sc.isSendPart = false;

                }
            }
            catch (Exception ex)
            {
                // sc is checked because the exception may come from a call where the lookup
                // returned null.
                if (sc != null)
                    sc.isSendPart = false;
                ErrorHandler.ShowError("خطا در هنگام ارسال کالا", ex, true, "SendProductListToScaleOneByOne");
            }
        }

        public void StopParts()
        {
            _isStopPart = true;
        }

        public void StartParts()
        {
            _isStopPart = false;
        }
        /// <summary>
        /// The product list is not returned here. The control delivers it through
        /// onRadinGetProductFromScale.
        /// </summary>
        public void GetProductListFromScale(String scaleName, String scaleIp)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null && sc.isConnected)
            {
                sc.tryGetPartsOnBase(onRadinGetProductFromScale);
            }
        }
        /// <summary>
        /// Completion is reported by the control through OnClearAllMemory. Nothing happens for an
        /// unknown or disconnected scale.
        /// </summary>
        public void ClearAllMemory(String scaleIp,String scaleName,int count)
        {
            jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[scaleIp];
            if (sc != null && sc.isConnected)
            {
                sc.tryClearAllMemory(OnClearAllMemory, count);
            }
        }
        
        public void StopScale(String IP)
        {
            try
            {
                // An unknown IP gives null, and the exception is swallowed, so stopping an
                // unregistered scale does nothing. A stopped scale leaves the list, so the next
                // start for this IP connects a new workstation.
                jalneTix.App_Data.Tarazoo.PCPOS.RadinAP.RadinScalesControl sc = _SCC[IP];
                sc.tryStop();
                _SCC.ScalesControls.Remove(sc);
            }
            catch (Exception)
            {
              
            }
        }
    }
}
