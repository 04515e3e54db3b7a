/*
 * Generic mutable holder pairing one header value of type TTypeF with its list of TTypeI items,
 * plus selection, status and completeness fields.
 */
using System.Collections.Generic;

namespace jalneTix.View.Part.BaseTarazoo
{
    public class MyFactorModel<TTypeF, TTypeI>
    {
        public MyFactorModel()
        {
            IsNotComplete = false;
        }

        public int ID { get; set; }
        public TTypeF Factor { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns a list.
        /// </summary>
        public IList<TTypeI> Items { get; set; }
        public bool Selected { get; set; }
        public string FacMaliCode { get; set; }
        public string Status { get; set; }
        public bool IsNotComplete { get; set; }
    }
}
