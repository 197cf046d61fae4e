/*
 * Answers read-only queries over the in-memory encounter list. The list queries run a predicate
 * over every stored encounter and turn each match into an EncounterResponse. The parameter search
 * reads the admission organization and department from the first location, and the ward and bed
 * from the last location. The link queries match encounters whose link names one of the requested
 * ids. The bed query takes, for each encounter still in use, the location whose time holds a given
 * instant. Ids compare through Same and Names, so a missing root matches any root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// Queries of the stored encounters.
    /// </summary>
    public partial class EncounterService : IEncounterQuery
    {
        public Encounter GetEncounterByID(EncounterParameter GetEncounterByIDRequest)
        {
            // Returns the stored object itself, or the not-found fault for an unknown id.
            return Execute(() => Find(GetEncounterByIDRequest.EncounterID));
        }

        public EncounterResponse[] ListEncountersByParameters(EncounterParameter ListEncountersByParametersRequest)
        {
            return Execute(() => Responses(e => Matches(ListEncountersByParametersRequest, e)));
        }

        public EncounterResponse[] ListLinkEncounters(EncounterParameter ListLinkEncountersRequest)
        {
            // Lists the encounters whose sequelTo link names one of the requested ids.
            return Execute(() => Responses(e => Linked(ListLinkEncountersRequest, e.sequelTo?.encounter)));
        }

        public EncounterResponse[] ListLinkEncountersByComponentOf(EncounterParameter param)
        {
            // Single-id links are wrapped in an array so that Linked can treat every kind of link
            // as a list.
            return Execute(() => Responses(e => Linked(param, new[] { e.componentOf?.encounter })));
        }

        public EncounterResponse[] ListLinkEncountersByReasonOf(EncounterParameter param)
        {
            return Execute(() => Responses(e => Linked(param, e.reason?.Select(r => r.encounter))));
        }

        public EncounterResponse[] ListLinkEncountersByPertinentInformation(EncounterParameter param)
        {
            return Execute(() => Responses(e => Linked(param, new[] { e.pertinentInformation?.encounter })));
        }

        /// <summary>
        /// The beds taken at the date (null: now): for each encounter neither aborted nor nullified, the location
        /// with a bed whose time holds the date.
        /// </summary>
        public EncounterResponse[] GetBedStatus(DateTime? date, EncounterParameter param)
        {
            return Execute(() =>
            {
                DateTime at = date ?? DateTime.Now;
                List<EncounterResponse> beds = new List<EncounterResponse>();
                // Active and completed encounters take beds, and so does any other status string.
                foreach (Encounter encounter in encounters.Where(e => Status(e) != Aborted && Status(e) != Nullified))
                {
                    // The first location with a bed whose time holds the instant; with a low of
                    // 10:00 and a high of 12:00 it holds 10:00 but not 12:00, and with no low it
                    // never holds.
                    Location location = encounter.location?.FirstOrDefault(l => l.bedID != null && Holds(l.time, at));
                    // The location filters are applied to the location at that instant, not to the
                    // first or current one as in Matches.
                    if (location != null && In(param?.Organization, location.organizationID) && In(param?.Department, location.departmentID)
                        && In(param?.Ward, location.wardID) && In(param?.Bed, location.bedID))
                    {
                        EncounterResponse response = ToResponse(encounter);
                        // Ward and bed from ToResponse describe the current location, so they are
                        // replaced with those valid at the requested instant.
                        response.Ward = location.ward;
                        response.Bed = location.bed;
                        beds.Add(response);
                    }
                }
                return beds.ToArray();
            });
        }

        private EncounterResponse[] Responses(Func<Encounter, bool> wanted)
        {
            // Keeps the order in which the encounters were stored.
            return encounters.Where(wanted).Select(ToResponse).ToArray();
        }

        /// <summary>
        /// Every parameter that is given narrows the list; TransferType has no meaning here and is not read.
        /// </summary>
        private bool Matches(EncounterParameter p, Encounter e)
        {
            // The first location stands for the admission and the last one for where the patient
            // is now; with one location both are the same.
            Location first = e.location?.FirstOrDefault(), current = Current(e);
            return In(p.EncounterID, e.id)
                && e.moodCode == p.EncounterMoodCode
                && Matches(p.EncounterCode, e.code)
                && Matches(p.Status, e.statusCode)
                && In(p.PatientID, e.subject?.id)
                && Within(p.AdmissionDate, e.effectiveTime?.low)
                && Within(p.DischargeDate, e.effectiveTime?.high)
                && Matches(p.DischargeDispositionCode, e.dischargeDispositionCode)
                && (p.Priority == null || p.Priority.Count == 0 || e.priorityCode != null && e.priorityCode.Any(c => p.Priority.Any(w => Matches(w, c))))
                && In(p.Attender, e.attender?.LastOrDefault()?.id)
                && In(p.Organization, first?.organizationID)
                && In(p.Department, first?.departmentID)
                && In(p.Ward, current?.wardID)
                && In(p.Bed, current?.bedID)
                && In(p.ToOrganization, LeftTo(first, current, l => l.organizationID)?.organizationID)
                && In(p.ToDepartment, LeftTo(first, current, l => l.departmentID)?.departmentID)
                && (p.IsLeaf == null || p.IsLeaf.value != encounters.Any(o => Names(e.id, o.componentOf?.encounter)))
                && Matches(p.DischargeTypeCode, e.dischargeTypeCode)
                && (p.Domain == null || Same(p.Domain, e.domain));
        }

        private static bool Matches(CD wanted, CD code)
        {
            // A wanted code that is null or empty accepts any code, including a missing one.
            return string.IsNullOrEmpty(wanted?.code) || wanted.code == code?.code;
        }

        /// <summary>
        /// Whether one of the ids is among the wanted ones; no wanted ids take any.
        /// </summary>
        private static bool In(List<II> wanted, IEnumerable<II> ids)
        {
            // An empty or null wanted list accepts anything, even an encounter without the id.
            return wanted == null || wanted.Count == 0 || ids != null && ids.Any(i => Names(wanted, i));
        }

        private static bool In(List<II> wanted, II id)
        {
            return In(wanted, new[] { id });
        }

        /// <summary>
        /// Whether a link names one of the given encounter ids.
        /// </summary>
        private static bool Linked(EncounterParameter param, IEnumerable<II> links)
        {
            // Unlike In, no requested ids means no match, so the link queries return nothing
            // without an EncounterID.
            return param.EncounterID != null && links != null && links.Any(l => Names(param.EncounterID, l));
        }

        private static bool Within(IVL_TS interval, TS time)
        {
            if (interval == null)
            {
                return true;
            }
            // Any of these conversions throws the conversion fault when a value is malformed.
            DateTime? at = ToDateTime(time), low = ToDateTime(interval.low), high = ToDateTime(interval.high);
            // Both bounds are inclusive and either may be missing; with the interval given, an
            // encounter without the time is excluded.
            return at != null && (low == null || low <= at) && (high == null || at <= high);
        }

        /// <summary>
        /// Whether the time starts at or before the instant and ends after it; a missing end is open.
        /// </summary>
        private static bool Holds(IVL_TS time, DateTime at)
        {
            DateTime? end = ToDateTime(time?.high);
            // A missing low makes the lifted comparison false, so a stay with no start never
            // holds.
            return ToDateTime(time?.low) <= at && (end == null || at < end);
        }

        /// <summary>
        /// The current location where the given id of it differs from the first location's.
        /// </summary>
        private static Location LeftTo(Location first, Location current, Func<Location, II> id)
        {
            // With a single location, first and current are the same object, so this gives null.
            return current != null && !Same(id(first), id(current)) ? current : null;
        }

        private EncounterResponse ToResponse(Encounter e)
        {
            // Response fields follow the same first-versus-current split as Matches.
            Location first = e.location?.FirstOrDefault(), current = Current(e);
            // The last attender is the current one, as in the change operations.
            Attender attender = e.attender?.LastOrDefault();
            Reference reference = e.reference?.FirstOrDefault();
            return new EncounterResponse
            {
                EncounterID = e.id,
                EncounterStatus = e.statusCode,
                EncounterDate = e.effectiveTime,
                EncounterCode = e.code,
                EncounterPriorityCode = e.priorityCode,
                PatientID = e.subject?.id,
                PatientName = e.subject?.name,
                PatientBirthDate = e.subject?.birthTime,
                PatientGender = e.subject?.gender,
                Admitter = e.admitter?.name,
                Attender = attender?.name,
                AttenderID = attender?.id,
                Referrer = e.referrer?.assignedEntity?.name,
                Organization = first?.organization,
                Department = first?.department,
                DepartmentID = first?.departmentID,
                Ward = current?.ward,
                Bed = current?.bed,
                OrganizationLeftTo = LeftTo(first, current, l => l.organizationID)?.organization,
                DepartmentLeftTo = LeftTo(first, current, l => l.departmentID)?.department,
                EncounterLinkType = e.sequelTo?.description,
                CreationDate = e.CreationDate,
                BillingInfo = reference == null ? null : new BillingInfoResponse
                {
                    invoiceToType = new CS { code = "PAT" },
                    invoiceToAccountID = reference.account?.id,
                    invoiceToAccountName = reference.account?.name,
                    contractID = reference.contract?.id,
                    contractName = reference.contract?.name,
                    billingOption = reference.billingInfo
                },
                ReasonCode = e.reasonCode?.FirstOrDefault(),
                ReasonCodeDetailed = e.reasonCodeDetailed,
                SequelToID = e.sequelTo?.encounter?.FirstOrDefault(),
                ComponentOfID = e.componentOf?.encounter,
                InFulfillmentOfID = e.inFulfillmentOf?.appointment?.id,
                BabyMotherID = e.pertinentInformation?.encounter,
                AttendantLinkID = e.attendantEncounterLink?.encounter,
                ReasonID = e.reason?.Select(r => r.encounter).ToList(),
                DischargeTypeCode = e.dischargeTypeCode == null ? null : new CD { code = e.dischargeTypeCode.code },
                Domain = e.domain
            };
        }
    }
}
