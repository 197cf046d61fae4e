/*
 * Declares the ambulatory encounter service contract as six request-reply operations. Each
 * operation takes one HL7 Encounter message and returns nothing, so success shows only as
 * completion without a fault. Every operation declares the same five base faults: organization
 * denied, attender denied, other, HL7 conformance and HL7 conversion. Beyond those, each operation
 * adds faults for the encounter state or changes it can report. Declared detail types reach
 * callers as typed SOAP faults they can catch as FaultException of that type. Operations are not
 * marked one-way, so callers wait for the reply or fault.
 */
using System.ServiceModel;
using MinoTia.HL7.ITS.ADT;
using ADT.FaultContracts;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IAmbulatoryEncounter
    {

        /// <summary>
        /// Activate declares only the five base faults and none about an existing encounter, such
        /// as not found or not active.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void AmbulatoryEncounterEventActivate(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventActivateRequest);

        /// <summary>
        /// Revise declares the most faults in this contract, ten in all. Besides not found, it
        /// declares a separate fault for each of a changed organization, diet, location or
        /// attender.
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
        void AmbulatoryEncounterEventRevise(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventReviseRequest);

        /// <summary>
        /// Abort adds not found and not active to the base faults, seven in all.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void AmbulatoryEncounterEventAbort(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventAbortRequest);

        /// <summary>
        /// Complete declares exactly the same seven faults as abort, including not active.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void AmbulatoryEncounterEventComplete(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventCompleteRequest);


        /// <summary>
        /// Complete-cancel declares not completed where complete and abort declare not active,
        /// alongside not found and the base faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(EncounterNotCompletedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        void AmbulatoryEncounterEventCompleteCancel(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventCompleteCancelRequest);


        /// <summary>
        /// Nullify adds only not found to the base faults and declares no fault about encounter
        /// state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]        
        void AmbulatoryEncounterEventNullify(MinoTia.HL7.ITS.ADT.Encounter AmbulatoryEncounterEventNullifyRequest);

    }
}
