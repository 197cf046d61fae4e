/*
 * Holds the encounter fields a caller fills in, as plain get/set properties over private fields
 * with no validation or cross-field checks. Every member's position is declared twice, through
 * XmlElement for XmlSerializer and through DataMember for DataContractSerializer, so both formats
 * write elements in the same sequence, 0 to 19. Because EmitDefaultValue is false, data-contract
 * output leaves out any member still at its type's default, so unset fields drop out of the
 * message. Most identifier fields are lists of II, so one field can carry more than one
 * identifier.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace MinoTia.HL7.ITS.ADT  
{
   /// <summary>
   /// Encounter class with entity type id
   /// </summary>
   [Serializable]
   [DataContract] 
   [XmlRoot(Namespace = "http://XXX/XXX.DataTypes/2006/07", IsNullable = false)] 
   public class EncounterParameter
   {
      /// <summary>
      /// The field stays null until a list is assigned, and a null list is omitted from
      /// data-contract output rather than written as an empty element.
      /// </summary>
      private List<II> _EncounterID;

      /// <summary>
      /// list of encounter ids
      /// </summary>
      [XmlElement(Order = 0)] 
      [DataMember(EmitDefaultValue = false, Order = 0)] 
      public List<II> EncounterID
      {
         get { return _EncounterID; }
         set { _EncounterID = value; }
      }

      /// <summary>
      /// The initializer makes EVN the starting mood. EmitDefaultValue compares against the enum's
      /// zero value, not against this initializer, so EVN is omitted from data-contract output only
      /// if it is the zero member.
      /// </summary>
      private ActMood _EncounterMoodCode = ActMood.EVN;

      /// <summary>
      ///  mood code: EVN or DEF
      /// </summary>
      [XmlElement(Order = 1)] 
      [DataMember(EmitDefaultValue = false, Order = 1)] 
      public ActMood EncounterMoodCode
      {
         get { return _EncounterMoodCode; }
         set { _EncounterMoodCode = value; }
      }

      private CD _EncounterCode;
      /// <summary>
      /// XmlSerializer requires an Order on every element member once any member has one, so a
      /// property added without an XmlElement Order stops the serializer from being built. New
      /// members should also take the next free number in both attributes.
      /// </summary>
      [XmlElement(Order = 2)] 
      [DataMember(EmitDefaultValue = false, Order = 2)] 
      public CD EncounterCode
      {
         get { return _EncounterCode; }
         set { _EncounterCode = value; }
      }

      private CS _Status;
      [XmlElement(Order = 3)] 
      [DataMember(EmitDefaultValue = false, Order = 3)] 
      public CS Status
      {
         get { return _Status; }
         set { _Status = value; }
      }

      private List<II> _PatientID;
      [XmlElement(Order = 4)] 
      [DataMember(EmitDefaultValue = false, Order = 4)] 
      public List<II> PatientID
      {
         get { return _PatientID; }
         set { _PatientID = value; }
      }

      /// <summary>
      /// AdmissionDate and DischargeDate are IVL_TS intervals, so each can hold a range rather than
      /// a single point in time.
      /// </summary>
      private IVL_TS _AdmissionDate;
      [XmlElement(Order = 5)] 
      [DataMember(EmitDefaultValue = false, Order = 5)] 
      public IVL_TS AdmissionDate
      {
         get { return _AdmissionDate; }
         set { _AdmissionDate = value; }
      }

      private IVL_TS _DischargeDate;
      [XmlElement(Order = 6)] 
      [DataMember(EmitDefaultValue = false, Order = 6)] 
      public IVL_TS DischargeDate
      {
         get { return _DischargeDate; }
         set { _DischargeDate = value; }
      }

      private CD _DischargeDispositionCode;
      [XmlElement(Order = 7)] 
      [DataMember(EmitDefaultValue = false, Order = 7)] 
      public CD DischargeDispositionCode
      {
         get { return _DischargeDispositionCode; }
         set { _DischargeDispositionCode = value; }
      }

      private List<CE> _Priority;
      [XmlElement(Order = 8)] 
      [DataMember(EmitDefaultValue = false, Order = 8)] 
      public List<CE> Priority
      {
         get { return _Priority; }
         set { _Priority = value; }
      }

      /// <summary>
      /// The attender here is a list of II identifiers, whereas EncounterResponse carries the
      /// attender as a PN name with its identifier in a separate AttenderID.
      /// </summary>
      private List<II> _Attender;
      [XmlElement(Order = 9)] 
      [DataMember(EmitDefaultValue = false, Order = 9)] 
      public List<II> Attender
      {
         get { return _Attender; }
         set { _Attender = value; }
      }

      private List<II> _Organization;
      [XmlElement(Order = 10)] 
      [DataMember(EmitDefaultValue = false, Order = 10)] 
      public List<II> Organization
      {
         get { return _Organization; }
         set { _Organization = value; }
      }

      private List<II> _Department;
      [XmlElement(Order = 11)] 
      [DataMember(EmitDefaultValue = false, Order = 11)] 
      public List<II> Department
      {
         get { return _Department; }
         set { _Department = value; }
      }

      private List<II> _Ward;
      [XmlElement(Order = 12)] 
      [DataMember(EmitDefaultValue = false, Order = 12)] 
      public List<II> Ward
      {
         get { return _Ward; }
         set { _Ward = value; }
      }

      private List<II> _Bed;
      [XmlElement(Order = 13)] 
      [DataMember(EmitDefaultValue = false, Order = 13)] 
      public List<II> Bed
      {
         get { return _Bed; }
         set { _Bed = value; }
      }

      private INT _TransferType;
      [XmlElement(Order = 14)] 
      [DataMember(EmitDefaultValue = false, Order = 14)] 
      public INT TransferType
      {
         get { return _TransferType; }
         set { _TransferType = value; }
      }

      /// <summary>
      /// ToOrganization and ToDepartment are separate lists at orders 15 and 16. Nothing in this
      /// class requires them to be filled together with TransferType.
      /// </summary>
      private List<II> _ToOrganization;
      [XmlElement(Order = 15)] 
      [DataMember(EmitDefaultValue = false, Order = 15)] 
      public List<II> ToOrganization
      {
         get { return _ToOrganization; }
         set { _ToOrganization = value; }
      }

      private List<II> _ToDepartment;
      [XmlElement(Order = 16)] 
      [DataMember(EmitDefaultValue = false, Order = 16)] 
      public List<II> ToDepartment
      {
         get { return _ToDepartment; }
         set { _ToDepartment = value; }
      }

      /// <summary>
      /// True if encounter is leaf encounter
      /// </summary>
      private BL _IsLeaf;
      /// <summary>
      /// These fully qualified attribute names are the same XmlElement and DataMember attributes
      /// used on the other members; Order 17 continues the shared sequence.
      /// </summary>
      [System.Xml.Serialization.XmlElement(Order = 17)] 
      [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 17)] 
      public BL IsLeaf
      {
         get { return _IsLeaf; }
         set { _IsLeaf = value; }
      }

      /// <summary>
      /// This member is a CV here but a CD in EncounterResponse, so code that moves the value
      /// between the two classes must account for the different types.
      /// </summary>
      private CV _dischargeTypeCode;
      [XmlElement(Order = 18)] 
      [DataMember(EmitDefaultValue = false, Order = 18)] 
      public CV DischargeTypeCode
      {
         get { return _dischargeTypeCode; } 
         set { _dischargeTypeCode = value; }
      }

      /// <summary>
      /// Domain is a single II rather than a list, so it carries at most one identifier.
      /// </summary>
      private II _domain;
      [System.Xml.Serialization.XmlElement(Order = 19)] 
      [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 19)] 
      public II Domain
      {
         get { return _domain; }
         set { _domain = value; }
      }

   }
}
