/*
 * Sets a stored encounter's status directly, or reopens it, without the status checks that the
 * life-cycle operations make.
 */
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// Administration of stored encounters outside their life cycle.
    /// </summary>
    public partial class EncounterService : IEncounterAdministration
    {
        public void ChangeEncounterStatus(Encounter enc)
        {
            Execute(() =>
            {
                // Find runs first, so an unknown id gives the not-found fault before the request's
                // status is looked at.
                Encounter stored = Find(enc.id);
                if (string.IsNullOrEmpty(enc.statusCode?.code))
                {
                    throw Fault<OtherException>("The request has no status code");
                }
                // Any non-empty code is stored as given; its value is not checked against the
                // known statuses.
                stored.statusCode = enc.statusCode;
            });
        }

        public void ReactivateEncounter(Encounter encounter)
        {
            // Reopens from any status, unlike CompleteCancel, which requires a completed encounter
            // first.
            Execute(() => Reopen(Find(encounter.id)));
        }
    }
}
