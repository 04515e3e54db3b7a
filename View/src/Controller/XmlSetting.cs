/*
 * Serializable settings object for XmlSerializer: each property is written as its own element
 * holding the database path and name and the integers Min and Max.
 */
using System;
using System.Xml.Serialization;

namespace Controller
{
    [Serializable]
    public class XmlSetting
    {
        [XmlElement]
        public String DbPath { get; set; }

        [XmlElement]
        public String DbName { get; set; }

         [XmlElement]
        public int Min { get; set; }
        [XmlElement]
        public int Max { get; set; }
    }
}
