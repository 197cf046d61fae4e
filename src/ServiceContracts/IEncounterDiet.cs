/*
 * Declares a diet change operation and its cancel, each taking an HL7 Encounter and returning
 * nothing.
 */
using System.ServiceModel;
using MinoTia.HL7.ITS.ADT;
using ADT.FaultContracts;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEncounterDiet
    {
        /// <summary>
        /// Declares eight faults, among them diet changed and encounter not active, plus not found,
        /// permission, HL7 and catch-all faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(DietChangedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        void EncounterDietEventChange(MinoTia.HL7.ITS.ADT.Encounter EncounterDietEventChangeRequest);

        /// <summary>
        /// Cancel declares no fault contracts, so none of the typed faults declared on the change
        /// operation can reach callers from here.
        /// </summary>
        [OperationContract]
        void EncounterDietEventChangeCancel(MinoTia.HL7.ITS.ADT.Encounter EncounterDietEventChangeCancelRequest);
        
    }
}
