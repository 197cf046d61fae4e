/*
 * Holds the core of the encounter service: the in-memory store, the lookup and time helpers, and
 * the life-cycle steps that the contract groups in the other parts call. The service behaviour
 * makes the whole class one instance, so every call works on the same encounters list. Each public
 * operation wraps its work in Execute, which catches the internal exceptions and faults and passes
 * them through Declared. Declared keeps only the fault detail types that the operation's contract
 * declares. Steps that take request times first parse them with ToDateTime, so a malformed time
 * fails before any stored encounter is changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using ADT.DataTypes.Exceptions;
using ADT.FaultContracts;
using MinoTia.HL7.ITS.ADT;

namespace ADT.Service
{
    /// <summary>
    /// The ADT back end. Encounters are kept in memory in this one instance; each part of the class
    /// implements a group of the service contracts.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class EncounterService
    {
        private const string Active = "active";
        private const string Completed = "completed";
        private const string Aborted = "aborted";
        private const string Nullified = "nullified";
        private const string TimeFormat = "yyyyMMddHHmmss";
        /// <summary>
        /// Times may be given to the day, the minute or the second; times that the service creates
        /// always use full seconds.
        /// </summary>
        private static readonly string[] TimeFormats = { "yyyyMMdd", "yyyyMMddHHmm", TimeFormat };

        /// <summary>
        /// Shared by all calls of the single instance; no lock is taken around it in this class.
        /// </summary>
        private readonly List<Encounter> encounters = new List<Encounter>();

        /// <summary>
        /// The operation runs as a function returning a dummy zero, so both overloads share one
        /// exception mapping; the caller's name is passed on explicitly so that it stays that of
        /// the public operation.
        /// </summary>
        private void Execute(Action operation, [CallerMemberName] string name = null)
        {
            Execute(() => { operation(); return 0; }, name);
        }

        /// <summary>
        /// Runs an operation, turning the internal exceptions into faults that the operation declares.
        /// </summary>
        private T Execute<T>(Func<T> operation, [CallerMemberName] string name = null)
        {
            try
            {
                return operation();
            }
            catch (ADTHL7ConformanceException e)
            {
                // Internal exceptions become faults with the matching detail; the detail is then
                // checked against the operation's declarations like any other fault.
                throw Declared(Fault<HL7ConformanceException>(e.Message), name);
            }
            catch (ADTAttenderChangedException e)
            {
                throw Declared(Fault<AttenderChangedException>(e.Message), name);
            }
            catch (ADTDietNotChangedException e)
            {
                throw Declared(Fault<DietChangedException>(e.Message), name);
            }
            catch (FaultException e)
            {
                // Faults already built with Fault are checked here; any other exception passes out
                // of Execute unchanged.
                throw Declared(e, name);
            }
        }

        private static FaultException Fault<TDetail>(string message) where TDetail : new()
        {
            TDetail detail = new TDetail();
            // The detail type must have a public settable ErrorMessage property, as every class in
            // the fault contracts namespace does.
            typeof(TDetail).GetProperty("ErrorMessage").SetValue(detail, message);
            return new FaultException<TDetail>(detail, message);
        }

        /// <summary>
        /// The fault itself where the operation declares its detail, else OtherException where declared, else a plain fault.
        /// </summary>
        private static FaultException Declared(FaultException fault, string operation)
        {
            // Collects the detail types from the FaultContract attributes of every interface
            // method that has the operation's name, across all contracts the class implements.
            List<Type> declared = typeof(EncounterService).GetInterfaces().SelectMany(c => c.GetMethods())
                .Where(m => m.Name == operation)
                .SelectMany(m => m.GetCustomAttributes<FaultContractAttribute>()).Select(a => a.DetailType).ToList();
            Type type = fault.GetType();
            // A fault with no detail type is returned as it is.
            if (!type.IsGenericType || declared.Contains(type.GetGenericArguments()[0]))
            {
                return fault;
            }
            // For example, a DietChangedException fault raised inside an operation that declares
            // only OtherException is re-raised as an OtherException fault with the same message.
            return declared.Contains(typeof(OtherException)) ? Fault<OtherException>(fault.Message) : new FaultException(fault.Message);
        }

        private static bool Same(II a, II b)
        {
            // Extensions must be equal, including both being null; roots must be equal only where
            // both are non-empty, so root A with extension 5 equals a missing root with extension
            // 5.
            return a?.extension == b?.extension
                && (string.IsNullOrEmpty(a?.root) || string.IsNullOrEmpty(b?.root) || a.root == b.root);
        }

        private static bool Names(IEnumerable<II> ids, II id)
        {
            // An id without an extension names nothing, so ids without extensions never match one
            // another here.
            return id?.extension != null && ids != null && ids.Any(i => Same(i, id));
        }

        private Encounter FindOrDefault(IEnumerable<II> ids)
        {
            // Returns the first stored encounter that any of the given ids names.
            return encounters.FirstOrDefault(e => ids != null && ids.Any(i => Names(e.id, i)));
        }

        private Encounter Find(IEnumerable<II> ids)
        {
            Encounter encounter = FindOrDefault(ids);
            if (encounter == null)
            {
                throw Fault<EncounterNotFoundException>("Encounter not found");
            }
            return encounter;
        }

        private Encounter FindActive(IEnumerable<II> ids)
        {
            Encounter encounter = Find(ids);
            // Checks the status code exactly; only the string active counts.
            if (Status(encounter) != Active)
            {
                throw Fault<EncounterNotActiveException>("Encounter is not active");
            }
            return encounter;
        }

        private static string Status(Encounter encounter)
        {
            return encounter.statusCode?.code;
        }

        private static void SetStatus(Encounter encounter, string status)
        {
            // Replaces the whole status object, dropping anything the previous one carried besides
            // its code.
            encounter.statusCode = new CS { code = status };
        }

        private static Location Current(Encounter encounter)
        {
            // The last location is the current one; null when the encounter has none.
            return encounter.location?.LastOrDefault();
        }

        private static bool SameOrganization(Location a, Location b)
        {
            // Both ids must match; two locations with neither id given count as the same.
            return Same(a?.organizationID, b?.organizationID) && Same(a?.departmentID, b?.departmentID);
        }

        private static bool SameBed(Location a, Location b)
        {
            return Same(a?.wardID, b?.wardID) && Same(a?.bedID, b?.bedID);
        }

        private static DateTime? ToDateTime(TS ts)
        {
            if (ts?.value == null)
            {
                return null;
            }
            DateTime time;
            // Parsing ignores culture and accepts only the three listed lengths; a value in any
            // other form raises the conversion fault.
            if (!DateTime.TryParseExact(ts.value, TimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                throw Fault<HL7ConversionException>("TS '" + ts.value + "' does not convert to a date");
            }
            return time;
        }

        private static TS ToTS(DateTime time)
        {
            // Uses local time, written to the second.
            return new TS { value = time.ToString(TimeFormat, CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// Converts the times that the service computes with: effectiveTime and the location times.
        /// </summary>
        private static void CheckTimes(Encounter encounter)
        {
            // Parses every low and high only to raise the conversion fault early; the parsed
            // values are discarded.
            IEnumerable<IVL_TS> intervals = (encounter.location ?? new List<Location>()).Select(l => l.time);
            foreach (IVL_TS interval in intervals.Concat(new[] { encounter.effectiveTime }).Where(i => i != null))
            {
                ToDateTime(interval.low);
                ToDateTime(interval.high);
            }
        }

        /// <summary>
        /// Sets (or, with null, clears) the end of the encounter and of its current location.
        /// </summary>
        private static void SetEnd(Encounter encounter, TS end)
        {
            // Creates effectiveTime when missing, so even clearing the end leaves an empty
            // interval behind.
            encounter.effectiveTime = encounter.effectiveTime ?? new IVL_TS();
            encounter.effectiveTime.high = end;
            EndLocation(Current(encounter), end);
        }

        /// <summary>
        /// Sets (or, with null, clears) the end of a location's time.
        /// </summary>
        private static void EndLocation(Location location, TS end)
        {
            if (location != null)
            {
                location.time = location.time ?? new IVL_TS();
                location.time.high = end;
            }
        }

        private void Activate(Encounter request, string code)
        {
            // At least one id must carry a non-empty extension, because lookups match ids by
            // extension only.
            if (request.id == null || !request.id.Any(i => !string.IsNullOrEmpty(i?.extension)))
            {
                throw new ADTHL7ConformanceException("The encounter needs an id with an extension");
            }
            if (FindOrDefault(request.id) != null)
            {
                // Any stored encounter that one of the request's ids names counts as a duplicate,
                // whatever its status.
                throw Fault<OtherException>("An encounter with this id is already stored");
            }
            CheckTimes(request);
            SetStatus(request, Active);
            request.code = request.code ?? new CD { code = code };
            request.CreationDate = request.CreationDate ?? ToTS(DateTime.Now);
            // The request object itself becomes the stored encounter.
            encounters.Add(request);
        }

        /// <summary>
        /// The request replaces the stored encounter, which keeps its status, locations, diets and attenders:
        /// those have change operations of their own. Its code and creation date stay where the request has none.
        /// </summary>
        private void Revise(Encounter request)
        {
            // Revise finds the encounter whatever its status.
            Encounter stored = Find(request.id);
            CheckTimes(request);
            Location location = Current(request);
            // A request without a location skips both location checks; when the stored encounter
            // has none, any location with an id is rejected.
            if (location != null && !SameOrganization(location, Current(stored)))
            {
                throw Fault<OrganizationChangedException>("The organization is changed by EncounterOrganizationEventChange");
            }
            if (location != null && !SameBed(location, Current(stored)))
            {
                throw Fault<LocationChangedException>("The location is changed by EncounterLocationEventChange");
            }
            Diet diet = request.diet?.LastOrDefault();
            if (diet != null && diet.code?.code != stored.diet?.LastOrDefault()?.code?.code)
            {
                throw Fault<DietChangedException>("The diet is changed by EncounterDietEventChange");
            }
            Attender attender = request.attender?.LastOrDefault();
            if (attender != null && !Same(attender.id, stored.attender?.LastOrDefault()?.id))
            {
                throw new ADTAttenderChangedException("The attender is changed by AttendingPractitionerEventChange");
            }
            // The request object takes the stored encounter's place in the list at the same
            // position, so list order and later lookups see the revised object.
            request.statusCode = stored.statusCode;
            request.location = stored.location;
            request.diet = stored.diet;
            request.attender = stored.attender;
            request.code = request.code ?? stored.code;
            request.CreationDate = request.CreationDate ?? stored.CreationDate;
            encounters[encounters.IndexOf(stored)] = request;
        }

        private void Abort(Encounter request)
        {
            SetStatus(FindActive(request.id), Aborted);
        }

        private void Complete(Encounter request)
        {
            Encounter stored = FindActive(request.id);
            // A request without an end completes the encounter now; the end is parsed before any
            // change so that a malformed value leaves the encounter untouched.
            TS end = request.effectiveTime?.high ?? ToTS(DateTime.Now);
            ToDateTime(end);
            SetStatus(stored, Completed);
            // The same end closes the current location's stay too.
            SetEnd(stored, end);
        }

        private void CompleteCancel(Encounter request)
        {
            Encounter stored = Find(request.id);
            if (Status(stored) != Completed)
            {
                throw Fault<EncounterNotCompletedException>("Encounter is not completed");
            }
            Reopen(stored);
        }

        /// <summary>
        /// Makes the encounter active again, with no end to it or to its current location.
        /// </summary>
        private static void Reopen(Encounter encounter)
        {
            SetStatus(encounter, Active);
            SetEnd(encounter, null);
        }

        private void Nullify(Encounter request)
        {
            // Nullifies from any status, unlike Abort, which requires an active encounter.
            SetStatus(Find(request.id), Nullified);
        }
    }
}
