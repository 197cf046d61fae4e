/*
 * Exercises the change and change-cancel operations of the attending practitioner, diet, location
 * and organization contracts against a new TestHost for each test. Every test starts from an
 * active encounter E1 that the constructor stores. Each change request is built from E1's
 * identifiers plus one new entry, and the test reads the stored encounter back by ID to check that
 * the entry was appended. The test then checks that a cancel takes the last entry off again.
 * Location and organization changes also close the previous location's interval at the new one's
 * start. Further tests expect typed faults for planned, missing, completed or unchanged
 * encounters, and a plain fault for a cancel with nothing left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;
using Xunit;
using static ADT.Tests.TestHost;

namespace ADT.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own host and its own E1,
    /// and Dispose tears that host down afterwards.
    /// </summary>
    public sealed class ChangeEventTests : IDisposable
    {
        private readonly TestHost host = new TestHost();
        private readonly IAttendingPractitioner attending;
        private readonly IEncounterDiet diet;
        private readonly IEncounterLocation location;
        private readonly IEncounterOrganization organization;

        public ChangeEventTests()
        {
            attending = host.Client<IAttendingPractitioner>();
            diet = host.Client<IEncounterDiet>();
            location = host.Client<IEncounterLocation>();
            organization = host.Client<IEncounterOrganization>();
            // Activation has to come first, because a change to an encounter that was never
            // activated faults with EncounterNotFoundException, as the E9 case below shows.
            host.Client<IInpatientEncounter>().InpatientEncounterEventActivate(NewEncounter("E1"));
        }

        public void Dispose()
        {
            host.Dispose();
        }

        /// <summary>
        /// Reads E1 back through the query contract, so assertions see what the service stored
        /// rather than the request objects the test built.
        /// </summary>
        private Encounter Stored()
        {
            return host.Client<IEncounterQuery>().GetEncounterByID(ById("E1"));
        }

        /// <summary>
        /// The request carries E1's identifiers and a single attender; the service is expected to
        /// append it after the stored DR1 rather than replace the list.
        /// </summary>
        private static Encounter Attender(string id)
        {
            Encounter request = Ids("E1");
            request.attender = new List<Attender> { new Attender { id = new II { extension = id } } };
            return request;
        }

        private static Encounter Diet(string code)
        {
            Encounter request = Ids("E1");
            request.diet = new List<Diet> { new Diet { code = new CD { code = code } } };
            return request;
        }

        /// <summary>
        /// When start is null the location gets no time at all, which is the case where the
        /// organization change stamps the current date itself. The bed text copies bedID because
        /// GetBedStatus answers the bed through Bed.value.
        /// </summary>
        private static Encounter Move(string organizationID, string departmentID, string wardID, string bedID, string start = null)
        {
            Encounter request = Ids("E1");
            request.location = new List<Location> { new Location {
                time = start == null ? null : new IVL_TS { low = new TS { value = start } },
                organizationID = new II { extension = organizationID }, departmentID = new II { extension = departmentID },
                wardID = new II { extension = wardID }, bedID = new II { extension = bedID }, bed = new TN { value = bedID } } };
            return request;
        }

        [Fact]
        public void AttenderChangeIsAppendedAndCancelled()
        {
            attending.AttendingPractitionerEventChange(Attender("DR2"));
            // E1 starts with DR1, so after the change the stored list is DR1 then DR2.
            Assert.Equal(new[] { "DR1", "DR2" }, Stored().attender.Select(a => a.id.extension));
            // The cancel takes only the last appended attender off, leaving the one from
            // activation.
            attending.AttendingPractitionerEventChangeCancel(Ids("E1"));
            Assert.Equal(new[] { "DR1" }, Stored().attender.Select(a => a.id.extension));
        }

        [Fact]
        public void DietChangeIsAppendedAndCancelled()
        {
            diet.EncounterDietEventChange(Diet("LIQUID"));
            Assert.Equal(new[] { "NORMAL", "LIQUID" }, Stored().diet.Select(d => d.code.code));
            diet.EncounterDietEventChangeCancel(Ids("E1"));
            Assert.Equal(new[] { "NORMAL" }, Stored().diet.Select(d => d.code.code));
        }

        [Fact]
        public void LocationChangeEndsThePreviousLocationAndCancelReopensIt()
        {
            location.EncounterLocationEventChange(Move("ORG1", "DEP1", "W2", "B2", "20261205"));
            Encounter moved = Stored();
            // The move at 20261205 sets the old location's high and the new location's low to that
            // same date, so there is no gap or overlap between the two stays.
            Assert.Equal(new[] { "20261205", "20261205" }, new[] { moved.location[0].time.high.value, moved.location[1].time.low.value });
            location.EncounterLocationEventChangeCancel(Ids("E1"));
            Encounter back = Stored();
            // The cancel drops the added location and clears the old one's high, so bed B1 is
            // open-ended again.
            Assert.Equal("B1", Assert.Single(back.location).bedID.extension);
            Assert.Null(back.location[0].time.high);
        }

        [Fact]
        public void OrganizationChangeStartsNowAndIsCancelled()
        {
            organization.EncounterOrganizationEventChange(Move("ORG2", "DEP2", "W1", "B1"));
            Encounter moved = Stored();
            Assert.Equal("ORG2", moved.location[1].organizationID.extension);
            // With no start sent, the new low is chosen by the service, and the previous location
            // is closed at exactly that value.
            Assert.Equal(moved.location[1].time.low.value, moved.location[0].time.high.value);
            // Only the first eight characters are compared, because a TS may carry hours, minutes
            // and seconds after the yyyyMMdd date.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), moved.location[1].time.low.value.Substring(0, 8));
            organization.EncounterOrganizationEventChangeCancel(Ids("E1"));
            Assert.Equal("ORG1", Assert.Single(Stored().location).organizationID.extension);
        }

        [Fact]
        public void LocationChangeMovesTheBed()
        {
            location.EncounterLocationEventChange(Move("ORG1", "DEP1", "W2", "B2", "20261205"));
            IEncounterQuery query = host.Client<IEncounterQuery>();
            // On 3 Dec, before the move on 5 Dec, only B1 is taken; on 6 Dec only B2 is taken, so
            // the closed B1 stay no longer counts.
            Assert.Equal("B1", Assert.Single(query.GetBedStatus(new DateTime(2026, 12, 3), new EncounterParameter())).Bed.value);
            Assert.Equal("B2", Assert.Single(query.GetBedStatus(new DateTime(2026, 12, 6), new EncounterParameter())).Bed.value);
        }

        [Fact]
        public void ChangesNeedAStoredActiveEventAndANewEntry()
        {
            Encounter planned = NewEncounter("D1");
            planned.moodCode = ActMood.DEF;
            host.Client<IInpatientEncounter>().InpatientEncounterEventActivate(planned);
            Encounter plannedMove = Move("ORG2", "DEP2", "W1", "B1");
            plannedMove.id = planned.id;
            // A DEF (planned) encounter is stored but is not an event, so changes to it are
            // refused.
            Assert.Throws<FaultException<EncounterNotEVNException>>(() => organization.EncounterOrganizationEventChange(plannedMove));
            Assert.Throws<FaultException<EncounterNotFoundException>>(() => diet.EncounterDietEventChange(Ids("E9")));
            // Ids("E1") carries no new location, so the request fails conformance before any
            // change is tried.
            Assert.Throws<FaultException<HL7ConformanceException>>(() => location.EncounterLocationEventChange(Ids("E1")));
            // Completing E1 comes last because the earlier assertions need E1 still active;
            // afterwards any change faults as not active.
            host.Client<IInpatientEncounter>().InpatientEncounterEventComplete(Ids("E1"));
            Assert.Throws<FaultException<EncounterNotActiveException>>(() => attending.AttendingPractitionerEventChange(Attender("DR2")));
        }

        [Fact]
        public void ChangesThatChangeNothingAreRefused()
        {
            // Each request repeats what E1 already holds: attender DR1 and diet NORMAL.
            Assert.Throws<FaultException<AttenderChangedException>>(() => attending.AttendingPractitionerEventChange(Attender("DR1")));
            Assert.Throws<FaultException<DietChangedException>>(() => diet.EncounterDietEventChange(Diet("NORMAL")));
            // A move that keeps ward W1 and bed B1 counts as no location change even with another
            // organization. Likewise, keeping ORG1 and DEP1 counts as no organization change even
            // with another ward and bed.
            Assert.Throws<FaultException<LocationChangedException>>(() => location.EncounterLocationEventChange(Move("ORG2", "DEP2", "W1", "B1")));
            Assert.Throws<FaultException<OrganizationChangedException>>(() => organization.EncounterOrganizationEventChange(Move("ORG1", "DEP1", "W2", "B2")));
        }

        [Fact]
        public void CancelWithNothingToCancelIsAPlainFault()
        {
            // With no earlier change, this first cancel takes off the activation's own NORMAL diet
            // and leaves the list empty.
            diet.EncounterDietEventChangeCancel(Ids("E1"));
            // The second cancel gets a plain, non-generic FaultException, whose reason
            // PlainFaultBehavior passes on as the fault's message.
            FaultException fault = Assert.Throws<FaultException>(() => diet.EncounterDietEventChangeCancel(Ids("E1")));
            Assert.Equal("There is nothing to cancel", fault.Message);
        }
    }
}
