/*
 * Exercises the IEncounterQuery lookups over encounters activated through IInpatientEncounter,
 * with a new host for each test. The lookups are by ID, by EncounterParameter filters, along each
 * kind of link between encounters, and by bed occupancy on a date. Most tests compare the sorted
 * first identifiers of the returned responses, so the order in which the service answers does not
 * matter. Other tests cover the admission and discharge date intervals, the default event mood,
 * and the leaf filter. The last test checks that completing or aborting an encounter frees its
 * bed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.CMET;
using MinoTia.HL7.ITS.ADT;
using Xunit;
using static ADT.Tests.TestHost;

namespace ADT.Tests
{
    public sealed class EncounterQueryTests : IDisposable
    {
        private readonly TestHost host = new TestHost();
        private readonly IInpatientEncounter inpatient;
        private readonly IEncounterQuery query;

        public EncounterQueryTests()
        {
            inpatient = host.Client<IInpatientEncounter>();
            query = host.Client<IEncounterQuery>();
        }

        public void Dispose()
        {
            host.Dispose();
        }

        /// <summary>
        /// Takes the first EncounterID of each response, which throws if a response has none, and
        /// sorts them so that assertions hold whatever order the service returns.
        /// </summary>
        private static string[] Extensions(EncounterResponse[] responses)
        {
            return responses.Select(r => r.EncounterID[0].extension).OrderBy(e => e).ToArray();
        }

        /// <summary>
        /// Sends one activation per encounter, in the order given.
        /// </summary>
        private void Activate(params Encounter[] encounters)
        {
            foreach (Encounter encounter in encounters)
            {
                inpatient.InpatientEncounterEventActivate(encounter);
            }
        }

        [Fact]
        public void GetEncounterByIDReturnsTheStoredEncounter()
        {
            Activate(NewEncounter("E1"));
            Encounter found = query.GetEncounterByID(ById("E1"));
            // An activated encounter is expected to read back with status "active" and encounter
            // code "IMP".
            Assert.Equal("active", found.statusCode.code);
            Assert.Equal("IMP", found.code.code);
            Assert.Equal("B1", found.location[0].bedID.extension);
            Assert.Throws<FaultException<EncounterNotFoundException>>(() => query.GetEncounterByID(ById("E9")));
        }

        [Fact]
        public void ListEncountersByParametersAnswersTheMatchesWithTheirFields()
        {
            Encounter baby = NewEncounter("E2", bed: "B2");
            // Linking E2 to E1 through pertinentInformation marks E2 as a newborn's encounter,
            // which the response reports as EpisodeType BMO.
            baby.pertinentInformation = new PertinentInformation { encounter = Ids("E1").id[0] };
            baby.reference = new List<Reference> { new Reference { account = new Account { id = new II { extension = "ACC1" } } } };
            baby.dischargeTypeCode = new CV { code = "HOME" };
            Activate(NewEncounter("E1"), baby);

            // Filtering on E2's own patient ids is expected to match E2 alone, not E1.
            EncounterResponse found = Assert.Single(query.ListEncountersByParameters(new EncounterParameter { PatientID = baby.subject.id }));
            Assert.Equal("E2", found.EncounterID[0].extension);
            Assert.Equal("Patient E2", found.PatientName.value);
            Assert.Equal("DR1", found.AttenderID.extension);
            Assert.Equal("B2", found.Bed.value);
            // The account from E2's reference becomes the billing account, with PAT as the
            // invoice-to type.
            Assert.Equal("PAT", found.BillingInfo.invoiceToType.code);
            Assert.Equal("ACC1", found.BillingInfo.invoiceToAccountID.extension);
            Assert.Equal("HOME", found.DischargeTypeCode.code);
            Assert.Equal(EpisodeType.BMO, found.EpisodeType);
            // An empty parameter applies no filter, so both active encounters come back.
            Assert.Equal(new[] { "E1", "E2" }, Extensions(query.ListEncountersByParameters(new EncounterParameter())));
        }

        [Fact]
        public void LinkQueriesFollowTheirOwnRelationship()
        {
            II e1 = Ids("E1").id[0];
            Encounter sequel = NewEncounter("S1"), component = NewEncounter("C1"), reason = NewEncounter("R1"), baby = NewEncounter("P1");
            sequel.sequelTo = new SequelTo { encounter = new List<II> { e1 }, description = new ST { value = "MOVE" } };
            component.componentOf = new Component { encounter = e1 };
            reason.reason = new List<Reason> { new Reason { encounter = e1 } };
            baby.pertinentInformation = new PertinentInformation { encounter = e1 };
            Activate(NewEncounter("E1"), sequel, component, reason, baby);

            // ListLinkEncounters follows only sequelTo, so from E1 it finds S1 alone. It gives the
            // sequel's description as the link type.
            EncounterResponse found = Assert.Single(query.ListLinkEncounters(ById("E1")));
            Assert.Equal(new[] { "S1", "MOVE" }, new[] { found.EncounterID[0].extension, found.EncounterLinkType.value });
            Assert.Equal(new[] { "C1" }, Extensions(query.ListLinkEncountersByComponentOf(ById("E1"))));
            Assert.Equal(new[] { "R1" }, Extensions(query.ListLinkEncountersByReasonOf(ById("E1"))));
            Assert.Equal(new[] { "P1" }, Extensions(query.ListLinkEncountersByPertinentInformation(ById("E1"))));
            // Links are followed from the target side only: S1 points at E1, but nothing points at
            // S1.
            Assert.Empty(query.ListLinkEncounters(ById("S1")));
        }

        [Fact]
        public void GetBedStatusAnswersTheBedsTakenAtTheDate()
        {
            Activate(NewEncounter("E1"), NewEncounter("E2", bed: "B2", admitted: "20261205"));
            // On 3 Dec only E1's bed is taken, because E2 is admitted on 5 Dec.
            Assert.Equal(new[] { "E1" }, Extensions(query.GetBedStatus(new DateTime(2026, 12, 3), new EncounterParameter())));
            EncounterParameter bed = new EncounterParameter { Bed = new List<II> { new II { extension = "B2" } } };
            // A null date with a Bed filter is expected to pick out E2 by its bed B2.
            Assert.Equal(new[] { "E2" }, Extensions(query.GetBedStatus(null, bed)));
        }

        [Fact]
        public void MoodCodeDefaultsToEvent()
        {
            Encounter planned = NewEncounter("D1");
            planned.moodCode = ActMood.DEF;
            Activate(NewEncounter("E1"), planned);
            // With no mood given, the filter uses EVN, so the planned D1 is left out until DEF is
            // asked for explicitly.
            Assert.Equal(new[] { "E1" }, Extensions(query.ListEncountersByParameters(new EncounterParameter())));
            Assert.Equal(new[] { "D1" }, Extensions(query.ListEncountersByParameters(new EncounterParameter { EncounterMoodCode = ActMood.DEF })));
        }

        [Fact]
        public void DateIntervalsHoldAdmissionAndDischarge()
        {
            Activate(NewEncounter("E1", admitted: "20261201"), NewEncounter("E2", admitted: "20261205"));
            Encounter discharge = Ids("E2");
            discharge.effectiveTime = new IVL_TS { high = new TS { value = "20261207" } };
            inpatient.InpatientEncounterEventComplete(discharge);

            IVL_TS firstDays = new IVL_TS { low = new TS { value = "20261130" }, high = new TS { value = "20261202" } };
            // The interval from 30 Nov to 2 Dec holds E1's admission on 1 Dec but not E2's on 5
            // Dec.
            Assert.Equal(new[] { "E1" }, Extensions(query.ListEncountersByParameters(new EncounterParameter { AdmissionDate = firstDays })));
            IVL_TS fromSixth = new IVL_TS { low = new TS { value = "20261206" } };
            // A low bound with no high bound matches E2, discharged on 7 Dec; E1 was never
            // discharged, so it has no discharge date to match.
            Assert.Equal(new[] { "E2" }, Extensions(query.ListEncountersByParameters(new EncounterParameter { DischargeDate = fromSixth })));
            IVL_TS wrong = new IVL_TS { low = new TS { value = "6 Dec" } };
            // "6 Dec" is not in the yyyyMMdd form, so the service answers with an OtherException
            // fault.
            Assert.Throws<FaultException<OtherException>>(() => query.ListEncountersByParameters(new EncounterParameter { AdmissionDate = wrong }));
        }

        [Fact]
        public void OrganizationIsTheFirstLocationsAndWardTheCurrentOnes()
        {
            Encounter moved = NewEncounter("E1");
            moved.location[0].organization = new ON { value = "Hospital" };
            moved.location.Add(new Location
            {
                time = new IVL_TS { low = new TS { value = "20261202" } },
                organizationID = new II { extension = "ORG2" }, organization = new ON { value = "Clinic" },
                departmentID = new II { extension = "DEP2" }, wardID = new II { extension = "W2" }, bedID = new II { extension = "B7" }
            });
            Activate(moved);

            Func<EncounterParameter, int> count = p => query.ListEncountersByParameters(p).Length;
            List<II> org1 = new List<II> { new II { extension = "ORG1" } }, org2 = new List<II> { new II { extension = "ORG2" } };
            // Organization matches only the first location's organization: ORG1 finds E1 and ORG2
            // does not.
            Assert.Equal(new[] { 1, 0 }, new[] { count(new EncounterParameter { Organization = org1 }), count(new EncounterParameter { Organization = org2 }) });
            // ToOrganization matches the organization moved to, the reverse of the line above.
            Assert.Equal(new[] { 1, 0 }, new[] { count(new EncounterParameter { ToOrganization = org2 }), count(new EncounterParameter { ToOrganization = org1 }) });
            // Ward matches the current, last location's ward W2, not the W1 that E1 started in.
            Assert.Equal(new[] { 1, 0 }, new[]
            {
                count(new EncounterParameter { Ward = new List<II> { new II { extension = "W2" } } }),
                count(new EncounterParameter { Ward = new List<II> { new II { extension = "W1" } } })
            });
            EncounterResponse found = query.ListEncountersByParameters(new EncounterParameter())[0];
            // Organization is the first location's name and OrganizationLeftTo is the later
            // location's name.
            Assert.Equal(new[] { "Hospital", "Clinic" }, new[] { found.Organization.value, found.OrganizationLeftTo.value });
        }

        [Fact]
        public void IsLeafTellsEncountersThatNoOtherIsAComponentOf()
        {
            Encounter component = NewEncounter("C1");
            component.componentOf = new Component { encounter = Ids("E1").id[0] };
            Activate(NewEncounter("E1"), component);
            // C1 counts as a leaf because no encounter names it as componentOf, while E1 is the
            // parent of C1.
            Assert.Equal(new[] { "C1" }, Extensions(query.ListEncountersByParameters(new EncounterParameter { IsLeaf = new BL { value = true } })));
            Assert.Equal(new[] { "E1" }, Extensions(query.ListEncountersByParameters(new EncounterParameter { IsLeaf = new BL { value = false } })));
        }

        [Fact]
        public void CompleteAndAbortFreeTheBed()
        {
            Activate(NewEncounter("E1", admitted: "20261201"), NewEncounter("E2", bed: "B2", admitted: "20261201"));
            Encounter discharge = Ids("E1");
            discharge.effectiveTime = new IVL_TS { high = new TS { value = "20261203" } };
            inpatient.InpatientEncounterEventComplete(discharge);
            inpatient.InpatientEncounterEventAbort(Ids("E2"));
            // On 2 Dec E1 is still in its bed, and the aborted E2 is not counted on any date.
            Assert.Equal(new[] { "E1" }, Extensions(query.GetBedStatus(new DateTime(2026, 12, 2), new EncounterParameter())));
            // E1 was discharged on 3 Dec, so its bed counts as free on that day itself.
            Assert.Empty(query.GetBedStatus(new DateTime(2026, 12, 3), new EncounterParameter()));
        }
    }
}
