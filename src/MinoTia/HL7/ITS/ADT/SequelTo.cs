using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MinoTia.HL7.ITS.ADT;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MinoTia.HL7.ITS.ADT {

    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SequelTo2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("IXSDGen", "1.0.0.0")]
    [System.Serializable()]
    [DataContract(Name="SequelTo2")]
    public  class SequelTo {
        
        private List<II> encounterField;
        
        private ST descriptionField;
        
        private ActRelationshipSequel typeCodeField;
        
        private ContextControl contextControlCodeField;
        
        private NullFlavor nullFlavorField;
        
        private bool nullFlavorFieldSpecified;

        private bool contextControlCodeFieldSpecified;

        private bool contextConductionIndField;

        public  SequelTo() {
            this.typeCodeField = ActRelationshipSequel.COMP;
            this.contextControlCodeField = ContextControl.AP;
            this.contextConductionIndField = true;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public List<II> encounter {
            get {
                return this.encounterField;
            }
            set {
                this.encounterField = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue = false)]
        public NullFlavor nullFlavor {
            get {
                return this.nullFlavorField;
            }
            set {
                this.nullFlavorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nullFlavorSpecified {
            get {
                return this.nullFlavorFieldSpecified;
            }
            set {
                this.nullFlavorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(MinoTia.HL7.ITS.ADT.ActRelationshipSequel.COMP)]
        [DataMember]
        public ActRelationshipSequel typeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        [DataMember()]
        public ContextControl contextControlCode {
            get {
                return this.contextControlCodeField;
            }
            set {
                this.contextControlCodeField = value;
            }
        }
        
        [XmlIgnore()]
        public bool contextControlCodeSpecified {
            get {
                return this.contextControlCodeFieldSpecified;
            }
            set {
                this.contextControlCodeFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        [DataMember]
        public bool contextConductionInd {
            get {
                return this.contextConductionIndField;
            }
            set {
                this.contextConductionIndField = value;
           }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public ST description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

    }

}
