using System.ServiceModel;
using ADT.FaultContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.ServiceContracts
{
    /// <summary>
    /// Every operation takes the same Encounter request and is request-reply, so callers wait for
    /// the outcome. A client receives a typed fault only for the detail types listed on that
    /// operation. Throwing a new fault type therefore needs a matching FaultContract here, or the
    /// client sees an untyped fault. InpatientEncounterEventLink declares no faults at all, so any
    /// failure it raises reaches the client untyped. Renaming an operation changes its default SOAP
    /// action and stops existing clients from reaching it.
    /// </summary>
    [ServiceContract]
    public interface IInpatientEncounter
    {
        /// <summary>
        /// Used to seek manual admission and inpatient encounter via webservice in lieu of legacy support for HL7 V2 telecommunication using TCP/IP sockets.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        void InpatientEncounterEventActivate(Encounter encounterRequest);

        /// <summary>
        /// Used to seek manual revise of an inpatient encounter via webservice in lieu of legacy support for HL7 V2 telecommunication using TCP/IP sockets.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(LocationChangedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(DietChangedException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(AttenderChangedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(OrganizationChangedException))]
        void InpatientEncounterEventRevise(Encounter encounterRequest);

        /// <summary>
        /// Used to seek cancellation of an inpatient admission via webservice.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(HL7ConformanceException))]
        void InpatientEncounterEventAbort(Encounter encounterRequest);

        /// <summary>
        /// Used to seek notification of an inpatient encounter discharge event and completion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(AttenderDeniedException))]
        void InpatientEncounterEventComplete(Encounter encounterRequest);

        /// <summary>
        /// Used to seek cancellation of an inpatient encounter discharge.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(EncounterNotCompletedException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        void InpatientEncounterEventCompleteCancel(Encounter encounterRequest);

        /// <summary>
        /// Used to seek nullification of an inpatient admission.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(AttenderDeniedException))]
        void InpatientEncounterEventNullify(Encounter encounterRequest);

        /// <summary>
        /// Non-functional operation, only here for feature parity with ADT^A24 message
        /// </summary>
        [OperationContract]
        void InpatientEncounterEventLink(Encounter encounterRequest);

        /// <summary>
        /// Used to seek notification of an inpatient encounter attender assignment.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        void AttendantActivate(Encounter encounterRequest);

        /// <summary>
        /// Used to seek notification of an inpatient encounter attender reassignment.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        void AttendantRevise(Encounter encounterRequest);

        /// <summary>
        /// Used to seek notification of an inpatient encounter attender unassignment.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        void AttendantComplete(Encounter encounterRequest);

        /// <summary>
        /// Used to seek nullification of an inpatient encounter attender assignment.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        void AttendantNullify(Encounter encounterRequest);
    }
}
