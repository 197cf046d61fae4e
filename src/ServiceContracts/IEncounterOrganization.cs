/*
 * Declares an organization change operation and its cancel, each taking an HL7 Encounter and
 * returning nothing.
 */
using System.ServiceModel;
using ADT.FaultContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEncounterOrganization
    {
        /// <summary>
        /// Declares nine faults, the most among the change operations in these contracts. It is the
        /// only operation here that declares EncounterNotEVNException, next to organization
        /// changed, not active, not found, permission, HL7 and catch-all faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OrganizationChangedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        [FaultContract(typeof(EncounterNotEVNException))]
        void EncounterOrganizationEventChange(MinoTia.HL7.ITS.ADT.Encounter EncounterOrganizationEventChangeRequest);
        
        
        /// <summary>
        /// Cancel declares no fault contracts, unlike the change operation above it.
        /// </summary>
        [OperationContract]
        void EncounterOrganizationEventChangeCancel(MinoTia.HL7.ITS.ADT.Encounter EncounterOrganizationEventChangeCancelRequest);

    }
}
