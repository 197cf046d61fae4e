using System.ServiceModel;
using ADT.FaultContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IAttendingPractitioner
    {
        /// <summary>
        /// Appends a new attender and keeps the earlier ones. Resending the current attender faults
        /// with AttenderChangedException, and a completed encounter faults with
        /// EncounterNotActiveException.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(AttenderChangedException))]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(OtherException))]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(HL7ConversionException))]
        [FaultContract(typeof(EncounterNotActiveException))]
        void AttendingPractitionerEventChange(MinoTia.HL7.ITS.ADT.Encounter AttendingPractitionerEventChangeRequest);

        /// <summary>
        /// No fault contracts are declared, so any failure reaches the client as an untyped
        /// FaultException.
        /// </summary>
        [OperationContract]
        void AttendingPractitionerEventChangeCancel(MinoTia.HL7.ITS.ADT.Encounter AttendingPractitionerEventChangeCancelRequest);
        
    }
}
