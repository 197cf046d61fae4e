/*
 * Carries the description of one encounter for serialization. It holds encounter identifiers and
 * links to related records; status, dates and codes; patient and participant names; location names
 * with a few identifiers; and billing and reason data. Members are plain get/set pairs over
 * private fields at orders 0 to 33, and XmlElement and DataMember mirror these so XmlSerializer
 * and DataContractSerializer write the same sequence. EmitDefaultValue false drops unset members
 * from data-contract output. The one derived member, EpisodeType, is computed on every read from
 * BabyMotherID and ComponentOfID, and its setter discards what it is given, so the episode kind
 * follows only from which link identifiers carry an extension.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace MinoTia.HL7.ITS.ADT 
{




   /// <summary>
   /// Encounter class with id property
   /// </summary>
   [Serializable]
   [XmlRoot(Namespace = "http://XXX/XXX.DataTypes/2006/07", IsNullable = false)] 
   [DataContract] 
   public class EncounterResponse
   {
      private List<II> _EncounterID;

      [XmlElement(Order = 0)] 
      [DataMember(EmitDefaultValue = false, Order = 0)] 
      public List<II> EncounterID
      {
         get { return _EncounterID; }
         set { _EncounterID = value; }
      }

      private CS _EncounterStatus;

      [XmlElement(Order = 1)] 
      [DataMember(EmitDefaultValue = false, Order = 1)] 
      public CS EncounterStatus
      {
         get { return _EncounterStatus; }
         set { _EncounterStatus = value; }
      }

      /// <summary>
      /// EncounterDate is an IVL_TS interval, so it can hold a start and an end, while CreationDate
      /// at order 19 is a single timestamp.
      /// </summary>
      private IVL_TS _EncounterDate;

      [XmlElement(Order = 2)] 
      [DataMember(EmitDefaultValue = false, Order = 2)] 
      public IVL_TS EncounterDate
      {
         get { return _EncounterDate; }
         set { _EncounterDate = value; }
      }

      private CD _EncounterCode;

      [XmlElement(Order = 3)] 
      [DataMember(EmitDefaultValue = false, Order = 3)] 
      public CD EncounterCode
      {
         get { return _EncounterCode; }
         set { _EncounterCode = value; }
      }

      private List<CE> _EncounterPriorityCode;

      [XmlElement(Order = 4)] 
      [DataMember(EmitDefaultValue = false, Order = 4)] 
      public List<CE> EncounterPriorityCode
      {
         get { return _EncounterPriorityCode; }
         set { _EncounterPriorityCode = value; }
      }

      private List<II> _PatientID;
      [XmlElement(Order = 5)] 
      [DataMember(EmitDefaultValue = false, Order = 5)] 
      public List<II> PatientID
      {
         get { return _PatientID; }
         set { _PatientID = value; }
      }

      /// <summary>
      /// Patient and staff are carried here as PN names rather than identifiers. Only the attender
      /// also has an identifier, in AttenderID at order 23, and nothing here keeps the name and the
      /// identifier consistent.
      /// </summary>
      private PN _PatientName;
      [XmlElement(Order = 6)] 
      [DataMember(EmitDefaultValue = false, Order = 6)] 
      public PN PatientName
      {
         get { return _PatientName; }
         set { _PatientName = value; }
      }

      private TS _PatientBirthDate;
      [XmlElement(Order = 7)] 
      [DataMember(EmitDefaultValue = false, Order = 7)] 
      public TS PatientBirthDate
      {
         get { return _PatientBirthDate; }
         set { _PatientBirthDate = value; }
      }

      private ST _PatientGender;
      [XmlElement(Order = 8)] 
      [DataMember(EmitDefaultValue = false, Order = 8)] 
      public ST PatientGender
      {
         get { return _PatientGender; }
         set { _PatientGender = value; }
      }

      private PN _Admitter;
      [XmlElement(Order = 9)] 
      [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 9)] 
      public PN Admitter
      {
         get { return _Admitter; }
         set { _Admitter = value; }
      }

      private PN _Attender;
      [System.Xml.Serialization.XmlElement(Order = 10)] 
      [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 10)] 
      public PN Attender
      {
         get { return _Attender; }
         set { _Attender = value; }
      }

      private PN _Referrer;
      [XmlElement(Order = 11)] 
      [DataMember(EmitDefaultValue = false, Order = 11)] 
      public PN Referrer
      {
         get { return _Referrer; }
         set { _Referrer = value; }
      }

       /// <summary>
       /// Destination and current locations are both ON names, and the destination pair is written
       /// first, at orders 12 and 13.
       /// </summary>
       private ON _OrganizationLeftTo;
      [XmlElement(Order = 12)] 
      [DataMember(EmitDefaultValue = false, Order = 12)] 
      public ON OrganizationLeftTo
      {
         get { return _OrganizationLeftTo; }
         set { _OrganizationLeftTo = value; }
      }

      private ON _DepartmentLeftTo;
      [XmlElement(Order = 13)] 
      [DataMember(EmitDefaultValue = false, Order = 13)] 
      public ON DepartmentLeftTo
      {
         get { return _DepartmentLeftTo; }
         set { _DepartmentLeftTo = value; }
      }

      private ON _Organization;
      [XmlElement(Order = 14)] 
      [DataMember(EmitDefaultValue = false, Order = 14)] 
      public ON Organization
      {
         get { return _Organization; }
         set { _Organization = value; }
      }

      private ON _Department;
      [XmlElement(Order = 15)] 
      [DataMember(EmitDefaultValue = false, Order = 15)] 
      public ON Department
      {
         get { return _Department; }
         set { _Department = value; }
      }

      /// <summary>
      /// Ward and Bed are TN text names. Unlike the department, which also has DepartmentID, they
      /// have no identifier member in this class.
      /// </summary>
      private TN _Ward;
      [XmlElement(Order = 16)] 
      [DataMember(EmitDefaultValue = false, Order = 16)] 
      public TN Ward
      {
         get { return _Ward; }
         set { _Ward = value; }
      }

      private TN _Bed;
      [XmlElement(Order = 17)] 
      [DataMember(EmitDefaultValue = false, Order = 17)] 
      public TN Bed
      {
         get { return _Bed; }
         set { _Bed = value; }
      }


      /// <summary>
      ///  used for move encounter (types: MOVE, TRAN, TEAM)
      /// </summary>
      private ST _EncounterLinkType;
      [XmlElement(Order = 18)] 
      [DataMember(EmitDefaultValue = false, Order = 18)] 
      public ST EncounterLinkType
      {
         get { return _EncounterLinkType; }
         set { _EncounterLinkType = value; }
      }

      private TS _CreationDate;
      [XmlElement(Order = 19)] 
      [DataMember(EmitDefaultValue = false, Order = 19)] 
      public TS CreationDate
      {
         get { return _CreationDate; }
         set { _CreationDate = value; }
      }

      /// <summary>
      /// BillingInfo is a nested object; while it is null, data-contract output leaves it out.
      /// </summary>
      private BillingInfoResponse _billingInfo;
      [XmlElement(Order = 20)] 
      [DataMember(EmitDefaultValue = false, Order = 20)] 
      public BillingInfoResponse BillingInfo
      {
         get { return _billingInfo; }
         set { _billingInfo = value; }
      }

      private CE _reasonCode;
      [XmlElement(Order = 21)] 
      [DataMember(EmitDefaultValue = false, Order = 21)] 
      public CE ReasonCode
      {
         get { return _reasonCode; }
         set { _reasonCode = value; }
      }

      private ST _reasonCodeDetailed;
      [XmlElement(Order = 22)] 
      [DataMember(EmitDefaultValue = false, Order = 22)] 
      public ST ReasonCodeDetailed
      {
         get { return _reasonCodeDetailed; }
         set { _reasonCodeDetailed = value; }
      }
      
      private II _AttenderID;
      [XmlElement(Order = 23)] 
      [DataMember(EmitDefaultValue = false, Order = 23)] 
      public II AttenderID
      {
         get { return _AttenderID; }
         set { _AttenderID = value; }
      }

      private II _DepartmentID;
      [System.Xml.Serialization.XmlElement(Order = 24)] 
      [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 24)] 
      public II DepartmentID
      {
         get { return _DepartmentID; }
         set { _DepartmentID = value; }
      }

      /// <summary>
      /// SequelToID, ComponentOfID, InFulfillmentOfID, BabyMotherID and AttendantLinkID each hold a
      /// single II pointing at another record. ComponentOfID and BabyMotherID also decide
      /// EpisodeType below.
      /// </summary>
      private II _SequelToID;
      [XmlElement(Order = 25)] 
      [DataMember(EmitDefaultValue = false, Order = 25)] 
      public II SequelToID
      {
         get { return _SequelToID; }
         set { _SequelToID = value; }
      }

      private II _ComponentOfID;
      [XmlElement(Order = 26)] 
      [DataMember(EmitDefaultValue = false, Order = 26)] 
      public II ComponentOfID
      {
         get { return _ComponentOfID; }
         set { _ComponentOfID = value; }
      }

      private II _InFulfillmentOfID;
      [XmlElement(Order = 27)] 
      [DataMember(EmitDefaultValue = false, Order = 27)] 
      public II InFulfillmentOfID
      {
         get { return _InFulfillmentOfID; }
         set { _InFulfillmentOfID = value; }
      }

      private II _BabyMotherID;
      [XmlElement(Order = 28)] 
      [DataMember(EmitDefaultValue = false, Order = 28)] 
      public II BabyMotherID
      {
         get { return _BabyMotherID; }
         set { _BabyMotherID = value; }
      }

      private II _AttendantLinkID;
      [XmlElement(Order = 29)] 
      [DataMember(EmitDefaultValue = false, Order = 29)] 
      public II AttendantLinkID
      {
         get { return _AttendantLinkID; }
         set { _AttendantLinkID = value; }
      }

      /// <summary>
      /// Reasons come in three forms: a list of II identifiers here, a single coded ReasonCode, and
      /// free text in ReasonCodeDetailed.
      /// </summary>
      private List<II> _ReasonID;
      [XmlElement(Order = 30)] 
      [DataMember(EmitDefaultValue = false, Order = 30)] 
      public List<II> ReasonID
      {
         get { return _ReasonID; }
         set { _ReasonID = value; }
      }

      /// <summary>
      /// Both serializers include this property only because it has a public setter: XmlSerializer
      /// skips properties without one, and DataContractSerializer rejects a DataMember property
      /// that lacks one. The value written out is recomputed from the link identifiers on each
      /// read.
      /// </summary>
      [XmlElement(Order = 31)] 
      [DataMember(EmitDefaultValue = false, Order = 31)] 
      public EpisodeType EpisodeType {
         // The mother link is tested before the component link, so BMO wins when both are present.
         // A link counts only when the II is non-null and its extension is neither null nor empty.
         // For example, BabyMotherID null with ComponentOfID.extension "A1" gives ACC, both
         // extensions non-empty gives BMO, and a ComponentOfID with an empty extension falls
         // through to NRM.
         get {
            if ((this.BabyMotherID != null) && (!String.IsNullOrEmpty(this.BabyMotherID.extension))) {
               return EpisodeType.BMO;
            }

            if ((this.ComponentOfID != null) && (!String.IsNullOrEmpty(this.ComponentOfID.extension))) {
               return EpisodeType.ACC;
            }

            return EpisodeType.NRM;
         }
         // Because the value is ignored, a deserialized EpisodeType is never kept. Afterwards the
         // getter answers from the BabyMotherID and ComponentOfID that were read in.
         set {
            // observe that this has no meaning when receiving results
         }
      }

      /// <summary>
      /// This member is a CD here but a CV in EncounterParameter, so values moved between the two
      /// classes must account for the different types.
      /// </summary>
      private CD _DischargeTypeCode;
      [XmlElement(Order = 32)] 
      [DataMember(EmitDefaultValue = false, Order = 32)] 
      public CD DischargeTypeCode
      {
         get { return _DischargeTypeCode; }
         set { _DischargeTypeCode = value; }
      }

      private II _Domain;
      [XmlElement(Order = 33)] 
      [DataMember(EmitDefaultValue = false, Order = 33)] 
      public II Domain
      {
         get { return _Domain; }
         set { _Domain = value; }
      }
   }
}
