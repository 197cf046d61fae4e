/*
 * Drives the inpatient endpoint of a freshly hosted service through a WCF client. It checks which
 * event calls succeed and which typed fault each refused call raises. The constructor activates
 * encounter E1 before every test, so each case starts from one stored active inpatient encounter.
 * Each case then changes a copy built with NewEncounter, Ids or ById. Faults are matched on the
 * FaultException detail type, so the assertions depend on which fault each operation declares.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;
using Xunit;
using static ADT.Tests.TestHost;

namespace ADT.Tests
{
    public sealed class InpatientEncounterTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs this class once per test, so each test gets its own host on its own
        /// port.
        /// </summary>
        private readonly TestHost host = new TestHost();
        private readonly IInpatientEncounter client;

        public InpatientEncounterTests()
        {
            client = host.Client<IInpatientEncounter>();
            // Every test relies on E1 being stored and active; ActivateNeedsANewIdWithAnExtension
            // uses it to provoke a duplicate-id fault.
            client.InpatientEncounterEventActivate(NewEncounter("E1"));
        }

        public void Dispose()
        {
            host.Dispose();
        }

        [Fact]
        public void LifeCycleMovesThroughEachStatus()
        {
            IEncounterQuery query = host.Client<IEncounterQuery>();
            // Read before the revision so the later assertion can show that Revise keeps the
            // creation date.
            string created = query.GetEncounterByID(ById("E1")).CreationDate.value;
            Encounter revised = NewEncounter("E1");
            revised.reasonCodeDetailed = new ST { value = "revised" };
            client.InpatientEncounterEventRevise(revised);
            Encounter found = query.GetEncounterByID(ById("E1"));
            Assert.Equal("revised", found.reasonCodeDetailed.value);
            // NewEncounter sets no code, so IMP comes from the service and not from the revising
            // request.
            Assert.Equal("IMP", found.code.code);
            Assert.Equal(created, found.CreationDate.value);
            client.InpatientEncounterEventComplete(Ids("E1"));
            // A completed encounter is no longer active, so abort is refused.
            Assert.Throws<FaultException<EncounterNotActiveException>>(() => client.InpatientEncounterEventAbort(Ids("E1")));
            client.InpatientEncounterEventCompleteCancel(Ids("E1"));
            // The first cancel made E1 active again, so a second cancel finds it not completed.
            Assert.Throws<FaultException<EncounterNotCompletedException>>(() => client.InpatientEncounterEventCompleteCancel(Ids("E1")));
            client.InpatientEncounterEventAbort(Ids("E1"));
            Assert.Throws<FaultException<EncounterNotActiveException>>(() => client.InpatientEncounterEventComplete(Ids("E1")));
            // Nullify and Link are only checked to run without a fault after the abort.
            client.InpatientEncounterEventNullify(Ids("E1"));
            client.InpatientEncounterEventLink(Ids("E1"));
        }

        [Fact]
        public void AttendantEncountersNeedALinkToAStoredEncounter()
        {
            Encounter attendant = Ids("A1");
            // Without an attendantEncounterLink the activation is refused as non-conformant.
            Assert.Throws<FaultException<HL7ConformanceException>>(() => client.AttendantActivate(attendant));
            // Points the link at E1, the encounter stored by the constructor.
            attendant.attendantEncounterLink = new AttendantEncounterLink { encounter = Ids("E1").id[0] };
            client.AttendantActivate(attendant);
            client.AttendantRevise(attendant);
            // The first complete succeeds; the repeat below meets an encounter that is no longer
            // active.
            client.AttendantComplete(attendant);
            // AttendantComplete does not declare EncounterNotActiveException: it comes as OtherException
            Assert.Throws<FaultException<OtherException>>(() => client.AttendantComplete(attendant));
            client.AttendantNullify(attendant);
        }

        [Fact]
        public void ActivateNeedsANewIdWithAnExtension()
        {
            // Both an encounter with no id and one whose id has a root but no extension are
            // refused.
            Assert.Throws<FaultException<HL7ConformanceException>>(() => client.InpatientEncounterEventActivate(new Encounter()));
            Assert.Throws<FaultException<HL7ConformanceException>>(() =>
                client.InpatientEncounterEventActivate(new Encounter { id = new List<II> { new II { root = "1.2" } } }));
            // E1 was already activated by the constructor, and the duplicate surfaces as
            // OtherException.
            Assert.Throws<FaultException<OtherException>>(() => client.InpatientEncounterEventActivate(NewEncounter("E1")));
        }

        [Fact]
        public void UnknownEncounterIsNotFound()
        {
            Assert.Throws<FaultException<EncounterNotFoundException>>(() => client.InpatientEncounterEventRevise(Ids("E9")));
            Encounter otherRoot = Ids("E1");
            // The extension matches E1 but the root differs, so the lookup needs both parts to
            // match.
            otherRoot.id[0].root = "9.9";
            Assert.Throws<FaultException<EncounterNotFoundException>>(() => client.InpatientEncounterEventNullify(otherRoot));
        }

        [Fact]
        public void ReviseRefusesWhatTheChangeOperationsChange()
        {
            Encounter organization = NewEncounter("E1");
            // Each case changes one field of E1 as activated; a changed department is refused as
            // an organization change.
            organization.location[0].departmentID.extension = "DEP2";
            Assert.Throws<FaultException<OrganizationChangedException>>(() => client.InpatientEncounterEventRevise(organization));
            // Only the bed differs from E1 here.
            Assert.Throws<FaultException<LocationChangedException>>(() => client.InpatientEncounterEventRevise(NewEncounter("E1", bed: "B2")));
            Encounter diet = NewEncounter("E1");
            diet.diet[0].code.code = "LIQUID";
            Assert.Throws<FaultException<DietChangedException>>(() => client.InpatientEncounterEventRevise(diet));
            Encounter attender = NewEncounter("E1");
            // Adding a second attender, without removing DR1, is enough to be refused.
            attender.attender.Add(new Attender { id = new II { extension = "DR2" } });
            Assert.Throws<FaultException<AttenderChangedException>>(() => client.InpatientEncounterEventRevise(attender));
        }

        [Fact]
        public void TimesThatDoNotConvertAreRefused()
        {
            // E2 is new, so the only fault left is the admission time written with dashes instead
            // of the digits-only form NewEncounter uses by default.
            Assert.Throws<FaultException<HL7ConversionException>>(() => client.InpatientEncounterEventActivate(NewEncounter("E2", admitted: "2026-12-01")));
            Encounter end = Ids("E1");
            // An end time that is no timestamp at all is refused by Complete as well.
            end.effectiveTime = new IVL_TS { high = new TS { value = "tomorrow" } };
            Assert.Throws<FaultException<HL7ConversionException>>(() => client.InpatientEncounterEventComplete(end));
        }
    }
}
