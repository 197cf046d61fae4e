namespace MinoTia.HL7.ITS.ADT {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    using MinoTia.HL7.CMET;

    /// <summary>
    /// Domain specification element of type acme.ZHE_YGYB_01.Reference.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Reference")]
    [XmlType(TypeName = "Reference")]
    [GeneratedCode("IXSDGen", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Reference {

        private Contract contractField;

        private CD billingInfoField;

        private Account accountField;

        private NullFlavor nullFlavorField;

        private Boolean nullFlavorFieldSpecified;

        private ActRelationshipType typeCodeField;

        private Boolean typeCodeFieldSpecified;

        /// <summary>
        /// Initializes a new instance of the Reference class.
        /// </summary>
        public Reference() {
            this.typeCodeField = ActRelationshipType.REFR;
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Account.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        [XmlElement(Order = 0)]
        public Account account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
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
        /// The nature of the relationship between source and target.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public ActRelationshipType typeCode {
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
        /// Domain specification element of type acme.ZHE_YGYB_01.Contract.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 1)]
        [XmlElement(Order = 1)]
        public Contract contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type HXIT_CD.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        [XmlElement(Order = 2)]
        public CD billingInfo {
            get {
                return this.billingInfoField;
            }
            set {
                this.billingInfoField = value;
            }
        }
    }
}
