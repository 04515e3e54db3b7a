/*
 * One entry of Mali.MaliCarts, holding bank account fields, two codes, a comment and a long amount
 * in Value.
 */
namespace VeltaLio.Model
{
    public class MaliCart
    {
        public string AccBank { get; set; }
        public int BankAccCode { get; set; }
        public int CartCode { get; set; }
        public string Comment { get; set; }
        public string PayedCode { get; set; }
        public long Value { get; set; }
    }
}
