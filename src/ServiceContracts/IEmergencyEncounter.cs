/*
 * Declares the emergency encounter contract, which matches the ambulatory one operation for
 * operation, with identical fault lists and the same void, single-Encounter signatures. A caller
 * or implementation written for one contract can therefore map onto the other by name prefix
 * alone. Typed faults reach callers only for the detail types listed on each operation.
 */
using MinoTia.HL7.ITS.ADT;
using System.ServiceModel;
using ADT.FaultContracts;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEmergencyEncounter
    {
        /// <summary>
        /// Emergency activate declares just the shared five faults: organization denied, attender
        /// denied, other, HL7 conformance and HL7 conversion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventActivate(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventActivateRequest);

        /// <summary>
        /// Emergency revise declares ten faults: not found, a separate changed fault for
        /// organization, diet, location and attender, and the five shared ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationChangedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(DietChangedException))]
        [FaultContract(typeof(LocationChangedException))]
        [FaultContract(typeof(AttenderChangedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventRevise(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventReviseRequest);

        /// <summary>
        /// Emergency abort declares not found and not active on top of the shared five.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventAbort(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventAbortRequest);

        /// <summary>
        /// Emergency complete declares the same seven faults as emergency abort.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventComplete(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventCompleteRequest);


        /// <summary>
        /// Emergency complete-cancel swaps not active for not completed, keeping not found and the
        /// shared five.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(EncounterNotCompletedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventCompleteCancel(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventCompleteCancelRequest);


        /// <summary>
        /// Emergency nullify declares not found plus the shared five, with no state fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void EmergencyEncounterEventNullify(MinoTia.HL7.ITS.ADT.Encounter EmergencyEncounterEventNullifyRequest);

    }
}
