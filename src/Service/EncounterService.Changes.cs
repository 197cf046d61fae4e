/*
 * Records changes of attender, diet, location and organization on an active encounter, and undoes
 * them. Each of these is kept as a list on the stored encounter, and its last entry counts as the
 * current one. A change takes the last entry of the request's list and rejects it if it equals the
 * current entry. It then appends the entry, and for locations it also closes the previous stay's
 * time. A cancel removes the last entry. Location and organization moves share one list, so either
 * cancel undoes whichever move came last. Every operation runs inside Execute, which turns the
 * internal exceptions into the faults that the operation declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ADT.DataTypes.Exceptions;
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// Changes of attender, diet, location and organization of an active encounter, and their cancels.
    /// </summary>
    public partial class EncounterService : IAttendingPractitioner, IEncounterDiet, IEncounterLocation, IEncounterOrganization
    {
        public void AttendingPractitionerEventChange(Encounter AttendingPractitionerEventChangeRequest)
        {
            Execute(() =>
            {
                // Only an active encounter takes changes; an unknown or inactive one gives its own
                // fault.
                Encounter stored = FindActive(AttendingPractitionerEventChangeRequest.id);
                Attender attender = Newest(AttendingPractitionerEventChangeRequest.attender);
                // Ids compare by extension, and by root only where both roots are given, so the
                // same practitioner under a missing root still counts as the current one.
                if (Same(attender.id, stored.attender?.LastOrDefault()?.id))
                {
                    // Execute maps this exception to an AttenderChangedException fault.
                    throw new ADTAttenderChangedException("The attender is the current one");
                }
                // Append creates the list when the stored encounter has none yet.
                stored.attender = Append(stored.attender, attender);
            });
        }

        public void AttendingPractitionerEventChangeCancel(Encounter AttendingPractitionerEventChangeCancelRequest)
        {
            // The cancel finds the encounter whatever its status and drops the last attender, even
            // if it is the only one.
            Execute(() => RemoveLast(Find(AttendingPractitionerEventChangeCancelRequest.id).attender));
        }

        public void EncounterDietEventChange(Encounter EncounterDietEventChangeRequest)
        {
            Execute(() =>
            {
                Encounter stored = FindActive(EncounterDietEventChangeRequest.id);
                Diet diet = Newest(EncounterDietEventChangeRequest.diet);
                // Compares diet codes only; when the new diet has no code and the stored encounter
                // has no diet, both sides are null, so this counts as no change.
                if (diet.code?.code == stored.diet?.LastOrDefault()?.code?.code)
                {
                    throw new ADTDietNotChangedException("The diet is the current one");
                }
                stored.diet = Append(stored.diet, diet);
            });
        }

        public void EncounterDietEventChangeCancel(Encounter EncounterDietEventChangeCancelRequest)
        {
            Execute(() => RemoveLast(Find(EncounterDietEventChangeCancelRequest.id).diet));
        }

        public void EncounterLocationEventChange(Encounter EncounterLocationEventChangeRequest)
        {
            Execute(() =>
            {
                Encounter stored = FindActive(EncounterLocationEventChangeRequest.id);
                Location location = Newest(EncounterLocationEventChangeRequest.location);
                // Matches on ward id and bed id; a move to another bed on the same ward is
                // accepted.
                if (SameBed(location, Current(stored)))
                {
                    throw Fault<LocationChangedException>("The ward and bed are the current ones");
                }
                // MoveTo closes the current stay at the new one's start before appending the new
                // one.
                MoveTo(stored, location);
            });
        }

        public void EncounterLocationEventChangeCancel(Encounter EncounterLocationEventChangeCancelRequest)
        {
            // Location and organization cancels share CancelLocation, so this undoes the last move
            // of either kind.
            Execute(() => CancelLocation(EncounterLocationEventChangeCancelRequest));
        }

        public void EncounterOrganizationEventChange(Encounter EncounterOrganizationEventChangeRequest)
        {
            Execute(() =>
            {
                Encounter stored = FindActive(EncounterOrganizationEventChangeRequest.id);
                // Organization moves are accepted only for encounters in event mood; location
                // moves have no such check.
                if (stored.moodCode != ActMood.EVN)
                {
                    throw Fault<EncounterNotEVNException>("The encounter is not an event (moodCode EVN)");
                }
                Location location = Newest(EncounterOrganizationEventChangeRequest.location);
                // Compares organization id and department id, so a move within the same department
                // is rejected here.
                if (SameOrganization(location, Current(stored)))
                {
                    throw Fault<OrganizationChangedException>("The organization and department are the current ones");
                }
                MoveTo(stored, location);
            });
        }

        public void EncounterOrganizationEventChangeCancel(Encounter EncounterOrganizationEventChangeCancelRequest)
        {
            Execute(() => CancelLocation(EncounterOrganizationEventChangeCancelRequest));
        }

        /// <summary>
        /// The last entry of the request's list: the new attender, diet or location.
        /// </summary>
        private static T Newest<T>(List<T> list) where T : class
        {
            // The request's last entry is taken as the new one; any earlier entries are ignored.
            T newest = list?.LastOrDefault();
            if (newest == null)
            {
                // Names the type in lower case, e.g. "The request names no new diet" for a Diet.
                throw new ADTHL7ConformanceException("The request names no new " + typeof(T).Name.ToLowerInvariant());
            }
            return newest;
        }

        private static List<T> Append<T>(List<T> list, T entry)
        {
            // The appended list becomes or stays the stored encounter's list, so the caller must
            // assign the returned list back.
            list = list ?? new List<T>();
            list.Add(entry);
            return list;
        }

        private static void RemoveLast<T>(List<T> list)
        {
            // A plain FaultException: Declared passes faults without a detail type through
            // unchanged.
            if (list == null || list.Count == 0)
            {
                throw new FaultException("There is nothing to cancel");
            }
            list.RemoveAt(list.Count - 1);
        }

        /// <summary>
        /// The new location starts at its own time.low, or now; the previous one ends at that instant.
        /// </summary>
        private static void MoveTo(Encounter encounter, Location location)
        {
            // A new location without its own start begins at the current local time, written as
            // yyyyMMddHHmmss.
            TS start = location.time?.low ?? ToTS(DateTime.Now);
            // Parses the start only so that a malformed value raises the conversion fault before
            // anything is changed.
            ToDateTime(start);
            // The stay being left ends exactly where the new one begins; for example, a new stay
            // starting 14:00 gives the previous stay a high of 14:00.
            EndLocation(Current(encounter), start);
            // The new location's time is created when missing, and its low is overwritten with the
            // start just chosen.
            location.time = location.time ?? new IVL_TS();
            location.time.low = start;
            encounter.location = Append(encounter.location, location);
        }

        private void CancelLocation(Encounter request)
        {
            Encounter stored = Find(request.id);
            // Throws when no location is left to remove.
            RemoveLast(stored.location);
            // Clears the end of the location that is now last, reopening the stay that the
            // cancelled move had closed; with no location left, nothing happens.
            EndLocation(Current(stored), null);
        }
    }
}
