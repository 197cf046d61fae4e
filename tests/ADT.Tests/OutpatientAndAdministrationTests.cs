/*
 * Covers the ambulatory and emergency endpoints and the administration endpoint of a freshly
 * hosted service. Each test calls the operations in a life-cycle order and reads the stored status
 * back through the query endpoint after the steps it checks. Ambulatory and emergency encounters
 * run through activate, revise, complete, cancel, abort and nullify, and carry the codes AMB and
 * EMER. The administration cases set a status directly, reopen a completed encounter, and show the
 * faults for an unknown id and a missing status. Each test builds its own host, so encounters
 * activated in one test are not assumed to exist in another.
 */
using System;
using System.ServiceModel;
using ADT.FaultContracts;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;
using Xunit;
using static ADT.Tests.TestHost;

namespace ADT.Tests
{
    public sealed class OutpatientAndAdministrationTests : IDisposable
    {
        private readonly TestHost host = new TestHost();
        private readonly IEncounterQuery query;

        public OutpatientAndAdministrationTests()
        {
            query = host.Client<IEncounterQuery>();
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private string Status(string id)
        {
            // Reads only the status code string, e.g. completed or active, of the encounter stored
            // under the given extension.
            return query.GetEncounterByID(ById(id)).statusCode.code;
        }

        [Fact]
        public void AmbulatoryEncounterIsCompletedAndReopened()
        {
            IAmbulatoryEncounter ambulatory = host.Client<IAmbulatoryEncounter>();
            ambulatory.AmbulatoryEncounterEventActivate(NewEncounter("A1"));
            // NewEncounter sets no code; AMB is assigned by the ambulatory activation.
            Assert.Equal("AMB", query.GetEncounterByID(ById("A1")).code.code);
            ambulatory.AmbulatoryEncounterEventRevise(NewEncounter("A1"));
            ambulatory.AmbulatoryEncounterEventComplete(Ids("A1"));
            Assert.Equal("completed", Status("A1"));
            ambulatory.AmbulatoryEncounterEventCompleteCancel(Ids("A1"));
            // Cancelling the completion returns the encounter to active, which allows the abort
            // that follows.
            Assert.Equal("active", Status("A1"));
            ambulatory.AmbulatoryEncounterEventAbort(Ids("A1"));
            Assert.Equal("aborted", Status("A1"));
            ambulatory.AmbulatoryEncounterEventNullify(Ids("A1"));
            Assert.Equal("nullified", Status("A1"));
        }

        [Fact]
        public void EmergencyEncounterIsCompletedAndReopened()
        {
            IEmergencyEncounter emergency = host.Client<IEmergencyEncounter>();
            emergency.EmergencyEncounterEventActivate(NewEncounter("M1"));
            Assert.Equal("EMER", query.GetEncounterByID(ById("M1")).code.code);
            emergency.EmergencyEncounterEventRevise(NewEncounter("M1"));
            emergency.EmergencyEncounterEventComplete(Ids("M1"));
            emergency.EmergencyEncounterEventCompleteCancel(Ids("M1"));
            Assert.Equal("active", Status("M1"));
            emergency.EmergencyEncounterEventAbort(Ids("M1"));
            Assert.Equal("aborted", Status("M1"));
            emergency.EmergencyEncounterEventNullify(Ids("M1"));
            Assert.Equal("nullified", Status("M1"));
        }

        [Fact]
        public void AdministrationSetsTheStatusAndReactivates()
        {
            IEncounterAdministration administration = host.Client<IEncounterAdministration>();
            host.Client<IInpatientEncounter>().InpatientEncounterEventActivate(NewEncounter("E1"));
            Encounter held = Ids("E1");
            // ChangeEncounterStatus takes the new status from the request's statusCode.
            held.statusCode = new CS { code = "held" };
            administration.ChangeEncounterStatus(held);
            Assert.Equal("held", Status("E1"));

            held.statusCode.code = "active";
            // Returns E1 to active so the inpatient Complete below is allowed.
            administration.ChangeEncounterStatus(held);
            host.Client<IInpatientEncounter>().InpatientEncounterEventComplete(Ids("E1"));
            administration.ReactivateEncounter(Ids("E1"));
            Encounter reactivated = query.GetEncounterByID(ById("E1"));
            Assert.Equal("active", reactivated.statusCode.code);
            // Reactivation leaves no end time on the encounter or on its first location.
            Assert.Null(reactivated.effectiveTime.high);
            Assert.Null(reactivated.location[0].time.high);
        }

        [Fact]
        public void AdministrationNeedsAStoredEncounterAndAStatus()
        {
            IEncounterAdministration administration = host.Client<IEncounterAdministration>();
            host.Client<IInpatientEncounter>().InpatientEncounterEventActivate(NewEncounter("E1"));
            Assert.Throws<FaultException<EncounterNotFoundException>>(() => administration.ReactivateEncounter(Ids("E9")));
            // The request names E1 but carries no statusCode, and this is refused as
            // OtherException.
            Assert.Throws<FaultException<OtherException>>(() => administration.ChangeEncounterStatus(Ids("E1")));
        }
    }
}
