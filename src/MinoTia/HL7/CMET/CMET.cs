using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MinoTia.HL7.ITS.ADT;

namespace MinoTia.HL7.CMET
{
    /// <summary>
    /// The appointment that an encounter fulfils.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Appointment
    {
        /// <summary>
        /// EmitDefaultValue=false leaves id out of the data-contract output when it is null.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II id { get; set; }
    }

    /// <summary>
    /// The account that an encounter is billed to.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Account
    {
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II id { get; set; }

        /// <summary>
        /// Order 1 puts name after id in both XML and data-contract output, so keep the two Order
        /// values in step.
        /// </summary>
        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public ST name { get; set; }
    }

    /// <summary>
    /// A person assigned to a role, such as a referrer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AssignedEntity
    {
        /// <summary>
        /// Carries only a name and no identifier, so two entities are told apart by name alone.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public PN name { get; set; }
    }
}
