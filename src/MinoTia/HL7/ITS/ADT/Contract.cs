namespace MinoTia.HL7.ITS.ADT {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;

    /// <summary>
    /// acme.ZHE_YGYB_01.Contract
    ///
    /// Reference to a financial or healthcare resource allocation contract.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Contract")]
    [DataContract(Name = "Contract")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Contract {

        /// <summary>
        /// A null id or name is dropped from data-contract output because EmitDefaultValue is false
        /// on both members.
        /// </summary>
        private II idField;

        /// <summary>
        /// Keep the XmlElement and DataMember Order values in step so both serializers write id
        /// before name.
        /// </summary>
        private ST nameField;

        /// <summary>
        /// Contract ID
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 1)]
        [XmlElement(Order = 1)]
        public II id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type HXIT.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        [XmlElement(Order = 2)]
        public ST name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
