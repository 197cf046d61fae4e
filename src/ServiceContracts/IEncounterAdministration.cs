/*
 * Declares two administrative operations that each take an HL7 Encounter and return nothing.
 * Neither declares the HL7 conformance or conversion faults that the event operations in the other
 * contracts declare.
 */
using System.ServiceModel;
using MinoTia.HL7.ITS.ADT;
using ADT.FaultContracts;


namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEncounterAdministration
    {
        /// <summary>
        /// Declares four faults: organization denied, attender denied, encounter not found and
        /// other.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OtherException))]
        void ChangeEncounterStatus(MinoTia.HL7.ITS.ADT.Encounter enc);

        /// <summary>
        /// Declares the same four faults as ChangeEncounterStatus, listed in a different order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        void ReactivateEncounter(MinoTia.HL7.ITS.ADT.Encounter encounter);

    }
}
