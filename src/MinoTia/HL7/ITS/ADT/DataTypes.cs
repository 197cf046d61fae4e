using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MinoTia.HL7.ITS.ADT
{
    /// <summary>
    /// Instance identifier: root (assigning authority) and extension.
    /// </summary>
    [Serializable]
    [DataContract]
    public class II
    {
        /// <summary>
        /// Both parts are written as XML attributes and left out when null. The tests set and match
        /// extension only.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string root { get; set; }

        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string extension { get; set; }
    }

    /// <summary>
    /// Concept descriptor.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CD
    {
        /// <summary>
        /// CE, CV and CS add no members, so each of them serializes as this single code attribute.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string code { get; set; }
    }

    /// <summary>
    /// Coded with equivalents.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CE : CD
    {
    }

    /// <summary>
    /// Coded value.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CV : CE
    {
    }

    /// <summary>
    /// Coded simple value.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CS : CV
    {
    }

    /// <summary>
    /// Character string.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ST
    {
        /// <summary>
        /// ST, ED, PN, ON and TN share this one-attribute shape. Which class is used decides only
        /// the element's type, not its content.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Encapsulated data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ED
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Person name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PN
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Organization name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ON
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Trivial name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TN
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Point in time, in the HL7 form yyyyMMdd[HHmm[ss]].
    /// </summary>
    [Serializable]
    [DataContract]
    public class TS
    {
        /// <summary>
        /// Kept as text rather than DateTime, so a value with the date part only (yyyyMMdd)
        /// round-trips unchanged.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string value { get; set; }
    }

    /// <summary>
    /// Interval of points in time.
    /// </summary>
    [Serializable]
    [DataContract]
    public class IVL_TS
    {
        /// <summary>
        /// A null high marks an interval that is still open, such as the current location of an
        /// encounter.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public TS low { get; set; }

        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public TS high { get; set; }
    }

    /// <summary>
    /// Physical quantity.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PQ
    {
        /// <summary>
        /// With EmitDefaultValue=false, a value of 0 is the default and is left out of
        /// data-contract output, so readers must treat a missing value as 0.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public decimal value { get; set; }

        [XmlAttribute]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string unit { get; set; }
    }

    /// <summary>
    /// Boolean.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BL
    {
        /// <summary>
        /// There is no EmitDefaultValue=false here, so false is always written. The same holds for
        /// INT, where 0 is always written.
        /// </summary>
        [XmlAttribute]
        [DataMember(Order = 0)]
        public bool value { get; set; }
    }

    /// <summary>
    /// Integer number.
    /// </summary>
    [Serializable]
    [DataContract]
    public class INT
    {
        [XmlAttribute]
        [DataMember(Order = 0)]
        public int value { get; set; }
    }
}
