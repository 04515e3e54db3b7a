/*
 * Wraps one Arvin.Net.Workstation scale connection, identified by scaleIp and scalePort.
 * TryConnect must run first, because it creates the workstation that every other method calls; the
 * connection result and a text message reach the caller through delegates. Later calls send
 * product entries to the scale, read its product list, overwrite its memory slots, and start or
 * stop the stream of invoices, which are copied and forwarded to a stored handler. GetMsg turns
 * library result codes into display messages.
 */
using Arvin.Model;
using Arvin.Net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
namespace jalneTix.App_Data.Tarazoo.PCPOS.RadinAP
{
    public class RadinScalesControl
    {
        #region Properties
        public System.Data.DataRow ScaleRow { get; set; }
        public string scaleName { get; set; }
        public string scaleIp { get; set; }
        public int scalePort { get; set; }
        public bool isConnected { get; set; }
        /// <summary>
        /// When true, StartRealFactor does not start invoice reading.
        /// </summary>
        public bool isSendPart { get; set; }

        Arvin.Net.Workstation _RadinScale = null;
        public Arvin.Net.Workstation RadinScale
        {
            get { return _RadinScale; }
            set { _RadinScale = value; }
        }
        #endregion

        #region Constructor 
        public RadinScalesControl()
        {
            // Starts at zero with a maximum of one; only the failure path of the clear-memory call
            // releases it.
            SendSp = new Semaphore(0, 1);
            isSendPart = false;
        }
        #endregion

        #region TryConnect
        public void TryConnect(RadinConnectedStatusEventHandler onRadinConnectedStatus, RadinInstanceHandler RadinInstanceCreated)
        {
            try
            {
                this.RadinScale = new Arvin.Net.Workstation();

                // Raised before Start, so the receiver gets the workstation before the connection
                // attempt.
                RadinInstanceCreated?.Invoke(this.RadinScale);

                Arvin.Net.CommandResult Result = this.RadinScale.Start(scaleIp, scalePort, false);
                isConnected = Result == Arvin.Net.CommandResult.Done;
                onRadinConnectedStatus?.Invoke(this.scaleName, scaleIp, isConnected, GetMsg(Result));//event launched
            }
            catch (Exception)
            {
                // A thrown exception leaves isConnected false and raises no status event.
                isConnected = false;
            }
        }
        #endregion

        #region GetMsg
        /// <summary>
        /// Looks up a display message by the numeric result code shifted by one.
        /// </summary>
        private string GetMsg(Arvin.Net.CommandResult result)
        {
            string[] messages = new string[]
            {
                "خطا نامشخص",
                "متصل",
                "عملیات کامل به انجام نرسید",
                "در زمان تعیین شده ارتباط برقرار نشد",
                "ارتباط برقرار نشد",
                "اطلاعات نادرست دریافت شد",
                "امکان ارسال درخواست وجود ندارد",
                "اطلاعات دریافت نشد",
                "اطلاعات نادرست ارسال شد",
                "",
                "لیست کالا ها خالیست",
                "نام کاربری و رمز عبور نیاز است",
                "لیست خالیست",
                "تعداد لیست نادرست است",
                "ترازو مشغول است",
                "فاکتوری وجود ندارد",
                "ترازو در دسترس نیست",
                "",
                "",
                "",
                "با دستور کاربر عملیات متوقف شد",
                "",
                "",
                "آی پی اشتباه",
                "",
                "",
                "خواندن فاکتور غیر فعال است",
                "",
                "آی پی تکراری",
                "",
            };
            // Shifting by one maps a code of -1 to the first entry and code 0 to the second; codes
            // outside the table return an empty string, as the empty entries do.
            int index = (int)result + 1;
            if (index < 0 || index >= messages.Length)
                return "";
            return messages[index];
        }
        #endregion

        #region Single Send
        /// <summary>
        /// Sends one PLU entry; on an exception it shows the message in a box and returns
        /// CommandResult.Error, with the exception text as Msg.
        /// </summary>
        public Arvin.Net.CommandResult trySendParts(Arvin.Model.netPLU model, out string Msg)
        {
            try
            {
                Arvin.Net.CommandResult cmdResult = this.RadinScale.SendPLUSingle(model);
                Msg = GetMsg(cmdResult);
                return cmdResult;
            }
            #region Catch
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                Msg = error.Message;
                return Arvin.Net.CommandResult.Error;
            }
            #endregion
        }
        #endregion

        #region GetParts On Scale
        public void tryGetPartsOnBase(RadinProductFromScaleEventHandler onRadinProductFromScale)
        {
            try
            {
                int countReceived = 0;
                // countReceived is not forwarded; the handler gets the workstation's
                // ReceivedPLUList and whether the result was Done.
                Arvin.Net.CommandResult Result = this.RadinScale.GetPLUList(out countReceived);
                onRadinProductFromScale?.Invoke(this.scaleName, this.scaleIp, this.RadinScale.ReceivedPLUList, Result == Arvin.Net.CommandResult.Done, GetMsg(Result));
            }
            #region Catch
            catch (Exception error)
            {
                // On an exception the handler is not called.
                MessageBox.Show(error.Message);

            }
            #endregion
        }
        #endregion

        #region TryClearAllMemory
        public void tryClearAllMemory(RadinEventHandler OnClearAllMemory, int count)
        {
            try
            {
                List<Arvin.Model.netPLU> list = new List<netPLU>();
                // Builds count blank entries with id and memory slot 1 through count, price 0 and
                // empty texts, so sending them overwrites those slots; for example, count 3 fills
                // slots 1, 2 and 3, and a count of 0 or less sends an empty list.
                for (int i = 1; i <= count; i++)
                {
                    list.Add(new netPLU()
                    {
                        prod_id = i,
                        memory = i,
                        name = "",
                        price = 0,
                        barcode = "",
                    });
                }
                int countsend = 0;
                Arvin.Net.CommandResult Result = this.RadinScale.SendPLUAll(list, out countsend);
                // Raised whatever the Result was; only an exception skips it.
                OnClearAllMemory?.Invoke(this.scaleName, this.scaleIp);
            }
            #region Catch
            catch (Exception error)
            {
                try
                {
                    // Release throws if the count is already one, and that exception is swallowed.
                    SendSp.Release();
                }
                catch { }
            }
            #endregion
        }
        #endregion

        #region tryStop
        public void tryStop()
        {
            try
            {
                // Exceptions from Dispose, including one from a null workstation, are ignored.
                this.RadinScale.Dispose();
            }
            #region Catch
            catch (Exception error)
            {
            }
            #endregion
        }
        #endregion

        #region TryGetRealFactor
        public void tryGetRealFactor(Workstation.InvoiceReceivedDelegate radinInvoiceReceived)
        {
            _RadinInvoiceReceived = radinInvoiceReceived;
            // Any earlier handler is removed first, so each invoice is delivered once.
            RadinScale.InvoiceReceived -= _RadinScale_InvoiceReceived;
            RadinScale.InvoiceReceived += _RadinScale_InvoiceReceived;

            StartRealFactor();
        }
        public void StartRealFactor()
        {
            // Does nothing while isSendPart is true.
            if (!isSendPart)
                this.RadinScale.StartReadingInvoice();//Start Factor Received From Device 
        }

        private void _RadinScale_InvoiceReceived(Workstation ws, netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo)
        {
            // Forwards a fresh header holding the fields copied below; the detail list and last
            // receipt number are passed on as received.
            _RadinInvoiceReceived?.Invoke(ws, new netReceiptHeader()
            {
                Discount_supercharge = header.Discount_supercharge,
                Gorfeh_name = header.Gorfeh_name,
                Invoice_type = header.Invoice_type,
                Receipt_no = header.Receipt_no,
                Receipt_time = header.Receipt_time,
                Serial_no = header.Serial_no,
                Tax = header.Tax,
                Total_amounts = header.Total_amounts,
                Total_items = header.Total_items,
                Total_item_from_plu = header.Total_item_from_plu,
                Total_tax = header.Total_tax,
                Total_weights = header.Total_weights,
                User_name = header.User_name,
                Workstation_number = header.Workstation_number,
            }, receiptDetail, lastReceiptNo);
        }

        public void tryStopRealFactor()
        {
            // Stops invoice reading, then resets the workstation status; the InvoiceReceived
            // subscription stays in place.
            this.RadinScale.StopReadingInvoice();
            this.RadinScale.ResetWorkstationStatus();
        }
        #endregion

        #region tryResetWorkstationStatus
        public void tryResetWorkstationStatus()
        {
            this.RadinScale.ResetWorkstationStatus();
        }
        #endregion

        #region _RadinnvoiceReceived
        /// <summary>
        /// Set by tryGetRealFactor; each later call replaces it.
        /// </summary>
        Arvin.Net.Workstation.InvoiceReceivedDelegate _RadinInvoiceReceived = null;
        #endregion

        #region SendSp
        Semaphore SendSp = null;
        #endregion
    }
}
