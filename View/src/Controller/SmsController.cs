/*
 * Queues a fixed SMS for a customer through SmsCls.Insert, tagged with the ShopFactor message
 * type.
 */
using jalneTix.App_Data;
using System.Data;

namespace Controller
{
    public class SmsController
    {
       
        public static void InsertFactorSms(int CCode, string Phone, string LName)
        {
            DataTable DtBardTypeList = SmsCls.ShowSmsTypeInGrid();
            string Message = "از خرید شما متشکریم." + "\n" + "فروشگاه";
            // Insert takes the name before the phone, the reverse of this method's parameter
            // order.
            SmsCls.Insert(CCode, LName, Phone, Message, (int)Enums.SmsType.ShopFactor);
        }

        
    }
}
