/*
 * Holds one SMS recipient with a code, name, number and message text. The constructor clears the
 * sent and delivered flags, so a new entry starts unsent.
 */
using System;

namespace Controller
{
    public class UsersForSMS
    {
        public UsersForSMS()
        {
            IsSent = IsDelivered = false;
        }
        public Int32 SmsCode { get; set; }
        public string FullName { get; set; }
        public string PhoneNO { get; set; }
        public string Message { get; set; }
        public bool IsSent { get; set; }
        public bool IsDelivered { get; set; }
    }
}
