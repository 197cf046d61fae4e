/*
 * Declares the read-side contract, whose operations all take an EncounterParameter. One operation
 * returns a single Encounter; the others return arrays of EncounterResponse. Every operation
 * declares the other fault. Only the list and link-by-relation queries also declare the two
 * permission faults.
 */
using System;
using System.ServiceModel;
using MinoTia.HL7.ITS.ADT;
using ADT.FaultContracts;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface IEncounterQuery
    {
        /// <summary>
        /// Declares only not found and other, so it is the one query that can report a missing
        /// encounter as a typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(EncounterNotFoundException))]
        [FaultContract(typeof(OtherException))]
        Encounter GetEncounterByID(EncounterParameter GetEncounterByIDRequest);
        

        /// <summary>
        /// Declares organization denied, attender denied and other, but not not-found, so it has no
        /// typed fault for finding nothing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] ListEncountersByParameters(EncounterParameter ListEncountersByParametersRequest);

        /// <summary>
        /// Declares only the other fault, with no permission faults, unlike the three link queries
        /// that follow.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] ListLinkEncounters(EncounterParameter ListLinkEncountersRequest);

        /// <summary>
        /// This query and the two after it share the same parameter type, return type and
        /// three-fault list; only the operation name differs.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] ListLinkEncountersByComponentOf(EncounterParameter param);

        /// <summary>
        /// Declares the same faults as ListLinkEncountersByComponentOf.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] ListLinkEncountersByReasonOf(EncounterParameter param);

        /// <summary>
        /// Declares the same faults as the other two relation-specific link queries.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(OrganizationDeniedException))]
        [FaultContract(typeof(AttenderDeniedException))]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] ListLinkEncountersByPertinentInformation(EncounterParameter param);

        /// <summary>
        /// The date is a nullable DateTime passed separately from param, so callers may send no
        /// date. This is the only query that declares HL7 conformance, beside other.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(HL7ConformanceException))]
        [FaultContract(typeof(OtherException))]
        EncounterResponse[] GetBedStatus(DateTime? date, EncounterParameter param);
    }


}
