namespace View.SMS
{
    /// <summary>
    /// The messages received from customers: FrmShowSms with its received list.
    /// </summary>
    public class FrmReciveMessages : FrmShowSms
    {
        public FrmReciveMessages() : base(true)
        {
        }
    }
}
