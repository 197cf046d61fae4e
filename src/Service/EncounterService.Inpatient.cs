/*
 * Exposes the inpatient life cycle and the same life cycle for attendants' encounters, delegating
 * each step to the shared helpers in EncounterService. Activation gives a request without its own
 * code the inpatient code. The attendant operations first require the request's
 * attendantEncounterLink to name a stored encounter and then run the same helper as the inpatient
 * operation.
 */
using ADT.DataTypes.Exceptions;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// Inpatient encounters and their attendants' encounters.
    /// </summary>
    public partial class EncounterService : IInpatientEncounter
    {
        /// <summary>
        /// Used as the encounter code only where the activation request carries none.
        /// </summary>
        private const string Inpatient = "IMP";

        public void InpatientEncounterEventActivate(Encounter encounterRequest)
        {
            Execute(() => Activate(encounterRequest, Inpatient));
        }

        public void InpatientEncounterEventRevise(Encounter encounterRequest)
        {
            Execute(() => Revise(encounterRequest));
        }

        public void InpatientEncounterEventAbort(Encounter encounterRequest)
        {
            Execute(() => Abort(encounterRequest));
        }

        public void InpatientEncounterEventComplete(Encounter encounterRequest)
        {
            Execute(() => Complete(encounterRequest));
        }

        public void InpatientEncounterEventCompleteCancel(Encounter encounterRequest)
        {
            Execute(() => CompleteCancel(encounterRequest));
        }

        public void InpatientEncounterEventNullify(Encounter encounterRequest)
        {
            Execute(() => Nullify(encounterRequest));
        }

        public void InpatientEncounterEventLink(Encounter encounterRequest)
        {
        }

        public void AttendantActivate(Encounter encounterRequest)
        {
            // The link is checked before Activate, so an attendant encounter cannot be stored
            // before the encounter it links to.
            Execute(() => Activate(Attendant(encounterRequest), Inpatient));
        }

        public void AttendantRevise(Encounter encounterRequest)
        {
            Execute(() => Revise(Attendant(encounterRequest)));
        }

        public void AttendantComplete(Encounter encounterRequest)
        {
            Execute(() => Complete(Attendant(encounterRequest)));
        }

        public void AttendantNullify(Encounter encounterRequest)
        {
            Execute(() => Nullify(Attendant(encounterRequest)));
        }

        /// <summary>
        /// An attendant's encounter must link to a stored encounter.
        /// </summary>
        private Encounter Attendant(Encounter request)
        {
            // The link holds a single id; it is wrapped in an array so that the shared lookup by
            // any of several ids can be used, and a missing link matches nothing.
            if (FindOrDefault(new[] { request.attendantEncounterLink?.encounter }) == null)
            {
                throw new ADTHL7ConformanceException("An attendant's encounter needs an attendantEncounterLink to a stored encounter");
            }
            return request;
        }
    }
}
