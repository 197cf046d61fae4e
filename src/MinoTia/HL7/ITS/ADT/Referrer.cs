namespace MinoTia.HL7.ITS.ADT {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    using MinoTia.HL7.CMET;

    /// <summary>
    /// Domain specification element of type acme.ZHE_YGYB_01.Referrer.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Referrer")]
    [GeneratedCode("IXSDGen", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Referrer")]
    public class Referrer {

        private ParticipationType typeCodeField;

        private IVL_TS timeField;

        private CE modeCodeField;

        private AssignedEntity assignedEntityField;

        private ED observationField;

        private ST referringNumberField;

        private ST referringSeriesField;

        private NullFlavor nullFlavorField;

        private Boolean nullFlavorFieldSpecified;

        private Boolean typeCodeFieldSpecified;

        /// <summary>
        /// Initializes a new instance of the Referrer class.
        /// </summary>
        public Referrer() {
            this.typeCodeField = ParticipationType.REF;
        }

        /// <summary>
        /// Domain specification element of type IVL_TS.
        /// </summary>
        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public IVL_TS time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [XmlElement(Order = 2)]
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public CE modeCode {
            get {
                return this.modeCodeField;
            }
            set {
                this.modeCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.AssignedEntity.
        /// </summary>
        [XmlElement(Order = 3)]
        [DataMember(EmitDefaultValue = false, Order = 3, IsRequired = false)]
        public AssignedEntity assignedEntity {
            get {
                return this.assignedEntityField;
            }
            set {
                this.assignedEntityField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ED.
        /// </summary>
        [XmlElement("observation", Order = 4)]
        [DataMember(EmitDefaultValue = false, Name = "observation", Order = 4)]
        public ED observation {
            get {
                return this.observationField;
            }
            set {
                this.observationField = value;
            }
        }

        /// <summary>
        /// Required for NullFlavors.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public NullFlavor nullFlavor {
            get {
                return this.nullFlavorField;
            }
            set {
                this.nullFlavorField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the nullFlavor property has
        /// been set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public Boolean nullFlavorSpecified {
            get {
                return this.nullFlavorFieldSpecified;
            }
            set {
                this.nullFlavorFieldSpecified = value;
            }
        }

        /// <summary>
        /// How the participation is carried out, e.g., by verbal instruction or
        /// written invitation, etc. There are multiple ways to fulfill a
        /// request; this attribute is for documenting how the request was
        /// fulfilled.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public ParticipationType typeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the typeCode property has
        /// been set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public Boolean typeCodeSpecified {
            get {
                return this.typeCodeFieldSpecified;
            }
            set {
                this.typeCodeFieldSpecified = value;
            }
        }

        /// <summary>
        /// acme.ZHE_YGYB_01.Referrer.ReferringNumber
        ///
        /// 转诊单号
        /// </summary>
        [XmlElement("referringNumber", Order = 5)]
        [DataMember(EmitDefaultValue = false, Order = 5, Name = "referringNumber")]
        public ST referringNumber {
            get {
                return this.referringNumberField;
            }
            set {
                this.referringNumberField = value;
            }
        }

        /// <summary>
        /// acme.ZHE_YGYB_01.Referrer.ReferringSeries
        ///
        /// 转诊单号序列
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 6, Name = "referringSeries")]
        [XmlElement("referringSeries", Order = 6)]
        public ST referringSeries {
            get {
                return this.referringSeriesField;
            }
            set {
                this.referringSeriesField = value;
            }
        }
    }
}
