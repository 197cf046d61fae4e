using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MinoTia.HL7.ITS.ADT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("IXSDGen", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NotificationContact")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "NotificationContact" )]
    public class NotificationContact
    {
        private NotificationParty notificationPartyField;
        
        private NullFlavor nullFlavorField;
        
        private bool nullFlavorFieldSpecified;
        
        private ParticipationType typeCodeField;
        
        private bool typeCodeFieldSpecified;
        
        public NotificationContact()
        {
            this.typeCodeField = ParticipationType.NOT;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public NotificationParty notificationParty
        {
            get
            {
                return this.notificationPartyField;
            }
            set
            {
                this.notificationPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NullFlavor nullFlavor
        {
            get
            {
                return this.nullFlavorField;
            }
            set
            {
                this.nullFlavorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nullFlavorSpecified
        {
            get
            {
                return this.nullFlavorFieldSpecified;
            }
            set
            {
                this.nullFlavorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ParticipationType typeCode
        {
            get
            {
                return this.typeCodeField;
            }
            set
            {
                this.typeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeCodeSpecified
        {
            get
            {
                return this.typeCodeFieldSpecified;
            }
            set
            {
                this.typeCodeFieldSpecified = value;
            }
        }
    }
}
