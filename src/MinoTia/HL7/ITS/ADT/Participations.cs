using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MinoTia.HL7.ITS.ADT
{
    /// <summary>
    /// The patient of an encounter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Subject
    {
        /// <summary>
        /// XmlElement("id") on a list writes one id element per entry with no wrapping element, so
        /// an empty or null list writes nothing.
        /// </summary>
        [XmlElement("id", Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public List<II> id { get; set; }

        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public PN name { get; set; }

        [XmlElement(Order = 2)]
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public TS birthTime { get; set; }

        [XmlElement(Order = 3)]
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public ST gender { get; set; }
    }

    /// <summary>
    /// The person who admitted the patient.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Admitter
    {
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public PN name { get; set; }
    }

    /// <summary>
    /// A practitioner attending the patient.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Attender
    {
        /// <summary>
        /// Attender change requests name the attender by id.extension, and resending the current id
        /// is refused as no change.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II id { get; set; }

        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public PN name { get; set; }
    }

    /// <summary>
    /// A diet ordered for the patient.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Diet
    {
        /// <summary>
        /// Diets are compared by code.code, and resending the current code is refused as no change.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public CD code { get; set; }
    }

    /// <summary>
    /// Where the patient stays during a time: organization, department, ward and bed.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Location
    {
        /// <summary>
        /// low is when the patient arrived at this location and high is when they moved on. A
        /// location change sets the previous high to the new low, and cancelling clears that high
        /// again.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public IVL_TS time { get; set; }

        /// <summary>
        /// An organization change is judged on this id, while a location change is judged on ward
        /// and bed. A request that only alters the other part is refused.
        /// </summary>
        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public II organizationID { get; set; }

        [XmlElement(Order = 2)]
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public ON organization { get; set; }

        [XmlElement(Order = 3)]
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public II departmentID { get; set; }

        [XmlElement(Order = 4)]
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public ON department { get; set; }

        [XmlElement(Order = 5)]
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public II wardID { get; set; }

        [XmlElement(Order = 6)]
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public TN ward { get; set; }

        [XmlElement(Order = 7)]
        [DataMember(EmitDefaultValue = false, Order = 7)]
        public II bedID { get; set; }

        /// <summary>
        /// bed is the name that GetBedStatus reports. bedID identifies the bed in change requests.
        /// </summary>
        [XmlElement(Order = 8)]
        [DataMember(EmitDefaultValue = false, Order = 8)]
        public TN bed { get; set; }
    }

    /// <summary>
    /// Link to the encounter that this encounter is a component of.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Component
    {
        /// <summary>
        /// Only the linked encounter's identifier is carried, not the encounter itself.
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II encounter { get; set; }
    }

    /// <summary>
    /// Link to an encounter that is a reason of this encounter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Reason
    {
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II encounter { get; set; }
    }

    /// <summary>
    /// Link of a newborn's encounter to its mother's encounter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PertinentInformation
    {
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II encounter { get; set; }
    }

    /// <summary>
    /// Link of an attendant's encounter to the encounter that it attends.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AttendantEncounterLink
    {
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public II encounter { get; set; }
    }

    [Serializable]
    [DataContract]
    public class Discharger
    {
    }

    [Serializable]
    [DataContract]
    public class Consultant
    {
    }

    [Serializable]
    [DataContract]
    public class ResponsibleParty
    {
    }

    [Serializable]
    [DataContract]
    public class PertinentInformation1
    {
    }

    [Serializable]
    [DataContract]
    public class Attendant
    {
    }

    [Serializable]
    [DataContract]
    public class NotificationParty
    {
    }

    /// <summary>
    /// Body of a notification of change published through INotification.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EncounterNotification
    {
    }
}
