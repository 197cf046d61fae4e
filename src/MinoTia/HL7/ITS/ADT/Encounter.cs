namespace MinoTia.HL7.ITS.ADT {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;

    /// <summary>
    /// acme.ZHE_YGYB_01.Encounter
    ///
    /// A clinical encounter that takes place in the patient service domain.
    /// </summary>
    [Serializable]
    [GeneratedCode("IXSDGen", "1.0.0.0")]
    [XmlType(TypeName = "Encounter")]
    [DataContract(Name = "Encounter")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class Encounter {

        private ActClass classCodeField;

        private ActMood moodCodeField;

        private List<II> idField;

        private CD codeField;

        private CS statusCodeField;

        private IVL_TS effectiveTimeField;

        private IVL_TS activityTimeField;

        private TS creationDateField;

        private List<CE> priorityCodeField;

        private List<CE> confidentialityCodeField;

        private List<CE> reasonCodeField;

        private CE admissionReferralSourceCodeField;

        private PQ lengthOfStayQuantityField;

        private CE dischargeDispositionCodeField;

        private CE acuityLevelCodeField;

        private BL preAdmitTestIndField;

        private List<CE> specialCourtesiesCodeField;

        private List<CE> specialArrangementCodeField;

        private Subject subjectField;

        private List<ResponsibleParty> responsiblePartyField;

        private List<NotificationContact> notificationContactField;

        private List<Location> locationField;

        private List<Diet> dietField;

        private Admitter admitterField;

        private List<Attender> attenderField;

        private Discharger dischargerField;

        private List<Consultant> consultantField;

        private SequelTo sequelToField;

        private InFulfillmentOf inFulfillmentOfField;

        private List<Reason> reasonField;

        private Component componentOfField;

        private List<PertinentInformation1> pertinentInformation1Field;

        private List<Reference> referenceField;

        private PertinentInformation pertinentInformationField;

        private ED arrivalTransportationField;

        private ED departureTransportationField;

        private ST orderNoField;

        private ST registerNoField;

        private ED valuableLocationField;

        private ST reasonCodeDetailedField;

        private CV dischargeTypeCodeField;

        private NullFlavor nullFlavorField;

        private Boolean nullFlavorFieldSpecified;

        private Boolean classCodeFieldSpecified;

        private Boolean moodCodeFieldSpecified;
        
        private AttendantEncounterLink attendantEncounterLinkField;

        private Attendant attendantField;

        private II domainField;

        /// <summary>
        /// Initializes a new instance of the Encounter class.
        /// </summary>
        public Encounter() {
            this.classCodeField = ActClass.ENC;
        }

        [XmlAttribute]
        [DataMember(Order = 0)]
        public ActClass classCode {
            get {
                return this.classCodeField;
            }
            set {
                this.classCodeField = value;
            }
        }

        /// <summary>
        /// This attribute indicates whether an act is: an event that has occurred
        /// or may occur (mood = EVN); a goal (mood = GOL); a recommendation
        /// (mood = RMD); an order (mood = INT); etc. It is a constant used as a
        /// static property assignment in the static model.
        /// </summary>
        [XmlElement("moodCode", Order = 1)]
        [DataMember(EmitDefaultValue = false, Name = "moodCode", Order = 1)]
        public ActMood moodCode {
            get {
                return this.moodCodeField;
            }
            set {
                this.moodCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type HXIT_II.
        /// </summary>
        [XmlElement("id", Order = 2)]
        [DataMember(EmitDefaultValue = false, Name = "id", Order = 2)]
        public List<II> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CD.
        /// </summary>
        [XmlElement(Order = 3)]
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public CD code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CS.
        /// </summary>
        [XmlElement(Order = 4)]
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public CS statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type IVL_TS.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 5)]
        [XmlElement(Order = 5)]
        public IVL_TS effectiveTime {
            get {
                return this.effectiveTimeField;
            }
            set {
                this.effectiveTimeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type IVL_TS.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 6)]
        [XmlElement(Order = 6)]
        public IVL_TS activityTime {
            get {
                return this.activityTimeField;
            }
            set {
                this.activityTimeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [XmlElement("priorityCode", Order = 7)]
        [DataMember(EmitDefaultValue = false, Name = "priorityCode", Order = 7)]
        public List<CE> priorityCode {
            get {
                return this.priorityCodeField;
            }
            set {
                this.priorityCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "confidentialityCode", Order = 8)]
        [XmlElement("confidentialityCode", Order = 8)]
        public List<CE> confidentialityCode {
            get {
                return this.confidentialityCodeField;
            }
            set {
                this.confidentialityCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [XmlElement("reasonCode", Order = 9)]
        [DataMember(EmitDefaultValue = false, Name = "reasonCode", Order = 9)]
        public List<CE> reasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 10)]
        [XmlElement(Order = 10)]
        public CE admissionReferralSourceCode {
            get {
                return this.admissionReferralSourceCodeField;
            }
            set {
                this.admissionReferralSourceCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type PQ.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 11)]
        [XmlElement(Order = 11)]
        public PQ lengthOfStayQuantity {
            get {
                return this.lengthOfStayQuantityField;
            }
            set {
                this.lengthOfStayQuantityField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 12)]
        [XmlElement(Order = 12)]
        public CE dischargeDispositionCode {
            get {
                return this.dischargeDispositionCodeField;
            }
            set {
                this.dischargeDispositionCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 13)]
        [XmlElement(Order = 13)]
        public CE acuityLevelCode {
            get {
                return this.acuityLevelCodeField;
            }
            set {
                this.acuityLevelCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type BL.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 14)]
        [XmlElement(Order = 14)]
        public BL preAdmitTestInd {
            get {
                return this.preAdmitTestIndField;
            }
            set {
                this.preAdmitTestIndField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [XmlElement("specialCourtesiesCode", Order = 15)]
        [DataMember(EmitDefaultValue = false, Name = "specialCourtesiesCode", Order = 15)]
        public List<CE> specialCourtesiesCode {
            get {
                return this.specialCourtesiesCodeField;
            }
            set {
                this.specialCourtesiesCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CE.
        /// </summary>
        [XmlElement("specialArrangementCode", Order = 16)]
        [DataMember(EmitDefaultValue = false, Name = "specialArrangementCode", Order = 16)]
        public List<CE> specialArrangementCode {
            get {
                return this.specialArrangementCodeField;
            }
            set {
                this.specialArrangementCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Subject.
        /// </summary>
        [XmlElement(Order = 17)]
        [DataMember(EmitDefaultValue = false, Order = 17)]
        public Subject subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.ResponsibleParty.
        /// </summary>
        [XmlElement("responsibleParty", Order = 18)]
        [DataMember(EmitDefaultValue = false, Name = "responsibleParty", Order = 18)]
        public List<ResponsibleParty> responsibleParty {
            get {
                return this.responsiblePartyField;
            }
            set {
                this.responsiblePartyField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Admitter.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 19)]
        [XmlElement(Order = 19)]
        public Admitter admitter {
            get {
                return this.admitterField;
            }
            set {
                this.admitterField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Attender.
        /// </summary>
        [XmlElement("attender", Order = 20)]
        [DataMember(EmitDefaultValue = false, Name = "attender", Order = 20)]
        public List<Attender> attender {
            get {
                return this.attenderField;
            }
            set {
                this.attenderField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Discharger.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 21)]
        [XmlElement(Order = 21)]
        public Discharger discharger {
            get {
                return this.dischargerField;
            }
            set {
                this.dischargerField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Referrer.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 22)]
        [XmlElement(Order = 22)]
        public Referrer referrer { get; set; }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Consultant.
        /// </summary>
        [XmlElement("consultant", Order = 23)]
        [DataMember(EmitDefaultValue = false, Name = "consultant", Order = 23)]
        public List<Consultant> consultant {
            get {
                return this.consultantField;
            }
            set {
                this.consultantField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.NotificationContact.
        /// </summary>
        [XmlElement("notificationContact", Order = 24)]
        [DataMember(EmitDefaultValue = false, Name = "notificationContact", Order = 24)]
        public List<NotificationContact> notificationContact {
            get {
                return this.notificationContactField;
            }
            set {
                this.notificationContactField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Location.
        /// </summary>
        [XmlElement("location", Order = 25)]
        [DataMember(EmitDefaultValue = false, Name = "location", Order = 25)]
        public List<Location> location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.SequelTo.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 26)]
        [XmlElement(Order = 26)]
        public SequelTo sequelTo {
            get {
                return this.sequelToField;
            }
            set {
                this.sequelToField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.InFulfillmentOf.
        /// </summary>
        [XmlElement(Order = 27)]
        [DataMember(EmitDefaultValue = false, Order = 27)]
        public InFulfillmentOf inFulfillmentOf {
            get {
                return this.inFulfillmentOfField;
            }
            set {
                this.inFulfillmentOfField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Reason.
        /// </summary>
        [XmlElement("reason", Order = 28)]
        [DataMember(EmitDefaultValue = false, Name = "reason", Order = 28)]
        public List<Reason> reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Component.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 31)]
        [XmlElement(Order = 31)]
        public Component componentOf {
            get {
                return this.componentOfField;
            }
            set {
                this.componentOfField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.PertinentInformation1.
        /// </summary>
        [XmlElement("pertinentInformation1", Order = 29)]
        [DataMember(EmitDefaultValue = false, Name = "pertinentInformation1", Order = 29)]
        public List<PertinentInformation1> pertinentInformation1 {
            get {
                return this.pertinentInformation1Field;
            }
            set {
                this.pertinentInformation1Field = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Reference.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "reference", Order = 30)]
        [XmlElement("reference", Order = 30)]
        public List<Reference> reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ED.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "arrivalTransportation", Order = 32)]
        [XmlElement("arrivalTransportation", Order = 32)]
        public ED arrivalTransportation {
            get {
                return this.arrivalTransportationField;
            }
            set {
                this.arrivalTransportationField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ED.
        /// </summary>
        [XmlElement("departureTransportation", Order = 33)]
        [DataMember(EmitDefaultValue = false, Name = "departureTransportation", Order = 33)]
        public ED departureTransportation {
            get {
                return this.departureTransportationField;
            }
            set {
                this.departureTransportationField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ST.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "orderNo", Order = 34)]
        [XmlElement("orderNo", Order = 34)]
        public ST orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ST.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "registerNo", Order = 35)]
        [XmlElement("registerNo", Order = 35)]
        public ST registerNo {
            get {
                return this.registerNoField;
            }
            set {
                this.registerNoField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type ED.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "valuableLocation", Order = 36)]
        [XmlElement("valuableLocation", Order = 36)]
        public ED valuableLocation {
            get {
                return this.valuableLocationField;
            }
            set {
                this.valuableLocationField = value;
            }
        }

        /// <summary>
        /// Required for NullFlavors.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [XmlAttribute]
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
        /// Gets or sets a value indicating whether the classCode property has
        /// been set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public Boolean classCodeSpecified {
            get {
                return this.classCodeFieldSpecified;
            }
            set {
                this.classCodeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the moodCode property has
        /// been set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public Boolean moodCodeSpecified {
            get {
                return this.moodCodeFieldSpecified;
            }
            set {
                this.moodCodeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Diet.
        /// </summary>
        [XmlElement("diet", Order = 37)]
        [DataMember(EmitDefaultValue = false, Name = "diet", Order = 37)]
        public List<Diet> diet {
            get {
                return this.dietField;
            }
            set {
                this.dietField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type TS.
        /// acme.ZHE_YGYB_01.Encounter.CreationDate
        ///
        /// 生成日期
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "creationDate", Order = 38)]
        [XmlElement("creationDate", Order = 38)]
        public TS CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type HXIT_ST.
        /// </summary>
        [XmlElement("reasonCodeDetailed", Order = 39)]
        [DataMember(EmitDefaultValue = false, Name = "reasonCodeDetailed", Order = 39)]
        public ST reasonCodeDetailed {
            get {
                return this.reasonCodeDetailedField;
            }
            set {
                this.reasonCodeDetailedField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type CV.
        /// acme.ZHE_YGYB_01.Encounter.DischargeTypeCode
        ///
        /// 离院方式
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "dischargeTypeCode", Order = 40)]
        [XmlElement("dischargeTypeCode", Order = 40)]
        public CV dischargeTypeCode {
            get {
                return this.dischargeTypeCodeField;
            }
            set {
                this.dischargeTypeCodeField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.PertinentInformation.
        /// </summary>
        [XmlElement("pertinentInformation", Order = 41)]
        [DataMember(EmitDefaultValue = false, Name = "pertinentInformation", Order = 41)]
        public PertinentInformation pertinentInformation {
            get {
                return this.pertinentInformationField;
            }
            set {
                this.pertinentInformationField = value;
            }
        }
        
        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.AttendantEncounterLink.
        /// </summary>
        [XmlElement("attendantEncounterLink", Order = 42)]
        [DataMember(EmitDefaultValue = false, Name = "attendantEncounterLink", Order = 42)]
        public AttendantEncounterLink attendantEncounterLink {
            get {
                return this.attendantEncounterLinkField;
            }
            set {
                this.attendantEncounterLinkField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Attendant.
        /// </summary>
        [XmlElement("attendant", Order = 43)]
        [DataMember(EmitDefaultValue = false, Name = "attendant", Order = 43)]
        public Attendant attendant {
            get {
                return this.attendantField;
            }
            set {
                this.attendantField = value;
            }
        }

        /// <summary>
        /// Domain specification element of type acme.ZHE_YGYB_01.Domain.
        /// </summary>
        [XmlElement("domain", Order = 44)]
        [DataMember(EmitDefaultValue = false, Name = "domain", Order = 43)]
        public II domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
    }
}
