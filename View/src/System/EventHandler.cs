/*
 * Declares the delegate signatures and small enums that views, scale code, socket controls and
 * controllers use for their callbacks and option values; nothing here holds state or runs code.
 * Each declaration sits in the namespace of the code that uses it, and the two System blocks merge
 * into one namespace visible wherever System is imported.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using jalneTix.View.Pakhsh;
using jalneTix.View.Pakhsh.Location;

namespace System
{
    public delegate void NodeActionHandler(object sender, NodeItemEventArge e);

    public delegate void EventCommentHandler(object Uc, long CommentCode, string CommentName);

    public delegate void EventComboHandler(object Uc, object ID);

    /// <summary>
    /// Members carry explicit values 0 to 2, so an int stored elsewhere casts straight back, and
    /// default(TextAlignment) is Left.
    /// </summary>
    public enum TextAlignment : int
    {
        Left = 0,
        Center = 1,
        Right = 2
    }

}

namespace jalneTix.App_Data
{

    /// <summary>
    /// The three tuple items are unnamed, so handlers read them only by position as Item1, Item2
    /// and Item3; the semaphore is handed to the handler together with the result.
    /// </summary>
    public delegate void POSResultAction(global::Controller.PosSystem POS, Tuple<bool, string, object> result,System.Threading.Semaphore Semaphore_Result);

}


namespace jalneTix.App_Data.Tarazoo
{
    using System.Collections.Generic;


    /// <summary>
    /// NAN is set to -1, apart from the two real values; because ByPort is 0, an unset field of
    /// this type reads as ByPort, not NAN.
    /// </summary>
    public enum MahakConType : int
    {
        ByPort = 0,
        ByNet = 1,
        NAN = -1
    }
    /// <summary>
    /// With no explicit values, Karin is 0, Radin 1 and Mahak 2, so an unset value reads as Karin.
    /// </summary>
    public enum WifiScaleType
    {
        Karin,
        Radin,
        Mahak
    }

    #region Delegate

    public delegate void MahakEventHandler(string scaleName, string scalePort);
    public delegate void MahakOptionsEventHandler(string scaleName, string scalePort, object Result);
    public delegate void MahakPartScaleEventHandler(string scaleName, string scaleIp, List<View.Part.SolriVel.MahakPart> ReceivedPart, bool isOk, string Msg);

    public delegate void NewItemAction(Tarazoo t, List<PartItem> _CurrentPartItem);
    public delegate void onNameMessageHandler(string text, System.Drawing.Color Color);

    public delegate void onProgressHandler(int value, int total, string text, Color Color);
    public delegate void onProgressHandlerMahak(int value, int total, string text);

    public delegate void onProgressHandlerRadin(int value, int total, string text, Color Color, Arvin.Net.CommandResult Result);

    public delegate void OnGetHeaderLineClientDelegate(string scaleName, string scaleIp, string headerLine, int Line);
    public delegate void OnGetMultiFactorFromScaleDelegate(string scaleName, string scaleIp, List<DrabeRix.FactorModel> factors);
    public delegate void OnSetDateTimeKarinClientDelegate(string scaleName, string scaleIp, string DateTime);

    public delegate void RadinConnectedStatusEventHandler(string scaleName, string scaleIp, bool isConnected, string Msg);
    public delegate void RadinEventHandler(string scaleName, string scaleIp);
    public delegate void RadinInstanceHandler(Arvin.Net.Workstation ws);
    public delegate void RadinProductFromScaleEventHandler(string scaleName, string scaleIp, List<Arvin.Model.netPLU> ReceivedProductList, bool isOk, string Msg);
    #endregion Delegate
}
namespace jalneTix.App_Data.BarCodecChecker
{
    public delegate void BarcodAction(BarCodecChecker sender, BarCodecCheckerEventArgs e);
}
namespace View.SMS
{

    public delegate void EventCusTomerHandler(UCCustomerMessage Uc, System.Data.DataRow Customdr);

    public delegate void EventMessageHandler(UCMessages Uc, bool Select);
    /// <summary>
    /// NAN is the first member and therefore 0, so a fresh UcState field starts as NAN.
    /// </summary>
    public enum UcState: int
    {
        NAN,
        Up,
        Down,
        NewMessage
    }
    public delegate void EventHelperHandler(UCHelpers Uc, UcState UcState);
}
namespace Controller
{
    public enum FMType: int
    {
        Factor,
        SellFactor

    }
    /// <summary>
    /// All four members have setters, so an implementer exposes the single state, the list of
    /// states, the per-key states and the error text as writable values.
    /// </summary>
    public interface IResultState
    {
        Enums.ResultState ResultState { get; set; }
        List<Enums.ResultState> ListResultState { get; set; }
        Dictionary<string, Enums.ResultState> ResultDictionary { get ; set ; }

        string MessageError { get ; set ; }
    }
}
namespace View.Global
{
    public delegate void EventPdfHandler(UcPDF Uc, DataRow _Pdfdr);

    public delegate void EventVideosHandler(UcVideos Uc, DataRow _videosdr);
}
namespace View.Customer
{
    public delegate void EventCusTomerPriceHandler(UCPriceCustomer Uc, DataRow Customdr);
}
namespace View.Cart
{
    public delegate void CartEventHadler(UCCartInfo Uc, int BankAccCode);
}
namespace View.Part.ChangePrice
{
    /// <summary>
    /// Members are numbered 0 to 9 in the order shown, so inserting one in the middle shifts every
    /// later stored number.
    /// </summary>
    public enum PriceChangeType
    {
        Buy,
        Customer,
        Sell,
        Base,
        Price1,
        Price2,
        Price3,
        Price4,
        Price5,
        LastSellPrice
    }
}
namespace SocketControl
{
    /// <summary>
    /// Each receive handler gets the raw bytes together with the control and the socket they came
    /// through, so it can tell which connection produced the data.
    /// </summary>
    public delegate void ClientRecivedNewDataHandeler(byte[] Data, AsynchronousClientControl ClientControl,System.Net.Sockets.Socket Handler);
    public delegate void ServerRecivedNewDataHandeler(byte[] Data, AsynchronousServerControl ServerControl, System.Net.Sockets.Socket Handler);
    public delegate void TryConnectHandler(AsynchronousClientControl ClientControl, System.Net.Sockets.Socket Handler);
}
namespace System
{
    /// <summary>
    /// No member is 0, so default(TarazooType) matches none of the named values; Other sits at 100,
    /// leaving 6 to 99 unnamed.
    /// </summary>
    public enum TarazooType
    {
       SadrLSG = 1,
       SadrSimple = 2,
       KarinPC100WIFI = 3,
       Radin8800WIFI = 4,
       MahakMSD14000 = 5,
       Other=100
    }
    public delegate void ImageEventHandler(OnlineBackgroundImage sender, Image IMG);
    public delegate void TalaOnlineDetailsHandler(TalaOnlineDetails sender, TalaDetails details);
    public delegate void ItemEvents(object sender, MyListEventArgs e);
}
