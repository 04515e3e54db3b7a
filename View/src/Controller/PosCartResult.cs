/*
 * Holds a card-reader payment response deserialized with XmlSerializer from a Response element,
 * each field filled from the child element of the same name.
 */
using System.Xml.Serialization;

namespace Controller
{
    [XmlRoot("Response")]
    public class PosCartResult
    {
        [XmlElement]
        public string RRN;
        [XmlElement]
        public string RespCode;
        [XmlElement]
        public string SerialNo;
        [XmlElement]
        public string Amount;
        /// <summary>
        /// The date and time start as empty strings, so they stay empty rather than null when the
        /// response lacks them.
        /// </summary>
        [XmlElement]
        public string TransactionDate="";
        [XmlElement]
        public string TransactionTime="";
        [XmlElement]
        public string TerminalId;
        [XmlElement]
        public string TraceNo;
        [XmlElement]
        public string Pan;
    }
}
