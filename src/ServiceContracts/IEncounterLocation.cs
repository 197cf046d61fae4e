/*
 * Declares a location change operation and its cancel, each taking an HL7 Encounter and returning
 * nothing.
 */
using System.ServiceModel;
using MinoTia.HL7.ITS.ADT;
using ADT.FaultContracts;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEncounterLocation
    {
        /// <summary>
        /// Declares eight faults, including location changed and encounter not active, alongside
        /// not found, permission, HL7 and catch-all faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(LocationChangedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        void EncounterLocationEventChange(MinoTia.HL7.ITS.ADT.Encounter EncounterLocationEventChangeRequest);

        /// <summary>
        /// Cancel lists no fault contracts, so a failure cannot be returned as any of the typed
        /// faults the change operation declares.
        /// </summary>
        [OperationContract]
        void EncounterLocationEventChangeCancel(MinoTia.HL7.ITS.ADT.Encounter EncounterLocationEventChangeCancelRequest);
    }
}
