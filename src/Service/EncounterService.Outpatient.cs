/*
 * Exposes the ambulatory and emergency life cycles: activate, revise, abort, complete, cancel a
 * completion, and nullify. Each operation passes its request through Execute to the same shared
 * helper the inpatient operations use. The two groups differ only in the code that Activate gives
 * an encounter whose request has none, and in their contract names. The fault each operation can
 * return depends on what its own contract declares, because Execute looks the operation up by
 * name.
 */
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// Ambulatory and emergency encounters: the inpatient life cycle with their own encounter code.
    /// </summary>
    public partial class EncounterService : IAmbulatoryEncounter, IEmergencyEncounter
    {
        public void AmbulatoryEncounterEventActivate(Encounter AmbulatoryEncounterEventActivateRequest)
        {
            // The default code applies only when the request has no code of its own.
            Execute(() => Activate(AmbulatoryEncounterEventActivateRequest, "AMB"));
        }

        public void AmbulatoryEncounterEventRevise(Encounter AmbulatoryEncounterEventReviseRequest)
        {
            // Revise keeps the stored code when the request omits it, so the code given at
            // activation persists.
            Execute(() => Revise(AmbulatoryEncounterEventReviseRequest));
        }

        public void AmbulatoryEncounterEventAbort(Encounter AmbulatoryEncounterEventAbortRequest)
        {
            Execute(() => Abort(AmbulatoryEncounterEventAbortRequest));
        }

        public void AmbulatoryEncounterEventComplete(Encounter AmbulatoryEncounterEventCompleteRequest)
        {
            Execute(() => Complete(AmbulatoryEncounterEventCompleteRequest));
        }

        public void AmbulatoryEncounterEventCompleteCancel(Encounter AmbulatoryEncounterEventCompleteCancelRequest)
        {
            Execute(() => CompleteCancel(AmbulatoryEncounterEventCompleteCancelRequest));
        }

        public void AmbulatoryEncounterEventNullify(Encounter AmbulatoryEncounterEventNullifyRequest)
        {
            Execute(() => Nullify(AmbulatoryEncounterEventNullifyRequest));
        }

        public void EmergencyEncounterEventActivate(Encounter EmergencyEncounterEventActivateRequest)
        {
            // Emergency encounters get the default code EMER the same way.
            Execute(() => Activate(EmergencyEncounterEventActivateRequest, "EMER"));
        }

        public void EmergencyEncounterEventRevise(Encounter EmergencyEncounterEventReviseRequest)
        {
            Execute(() => Revise(EmergencyEncounterEventReviseRequest));
        }

        public void EmergencyEncounterEventAbort(Encounter EmergencyEncounterEventAbortRequest)
        {
            Execute(() => Abort(EmergencyEncounterEventAbortRequest));
        }

        public void EmergencyEncounterEventComplete(Encounter EmergencyEncounterEventCompleteRequest)
        {
            Execute(() => Complete(EmergencyEncounterEventCompleteRequest));
        }

        public void EmergencyEncounterEventCompleteCancel(Encounter EmergencyEncounterEventCompleteCancelRequest)
        {
            Execute(() => CompleteCancel(EmergencyEncounterEventCompleteCancelRequest));
        }

        public void EmergencyEncounterEventNullify(Encounter EmergencyEncounterEventNullifyRequest)
        {
            Execute(() => Nullify(EmergencyEncounterEventNullifyRequest));
        }
    }
}
