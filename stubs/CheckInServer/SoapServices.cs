// Stand-in for the back-end services wsEvents (/wsevents.asmx), wsLR (/wslr.asmx) and the session service
// (/sessionservice.asmx): their operations that the app calls, answered from the Store; writes change the Store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Check_In;

namespace CheckInServer
{
    /// <summary>
    /// Each public method switches on the request's operation name and builds its reply from the
    /// shared Store with Rows helpers, so a change made by one call, such as a check-in time, a
    /// print, a posted scan or a granted scan, is what a later read returns. An operation name the
    /// switch does not know gives null instead of a reply. Results of writes come as a
    /// tblProcessResult row: status 0 with an empty message on success, status 1 for an unknown
    /// attendee and status 2 for an unreadable check-in time. Attendees are matched on their ID
    /// together with their master event ID, which is compared as a string.
    /// </summary>
    public class SoapServices
    {
        public const string EventsNs = "http://tempuri.org/";
        public const string LeadsNs = "http://leads.example/";
        public const string SessionsNs = "https://sessions.example/";
        /// <summary>Namespace of the session service's body classes in Check_In.CTServices (LoadScans, GetRegisteredforSession …).</summary>
        public const string CTServicesNs = "https://service.checkin.example/";
        public const string NoLicence = "Event not found or no more licenses available";

        readonly Store store;

        public SoapServices(Store store)
        {
            this.store = store;
        }

        Attendee FindAttendee(string eventId, string attendeeId)
        {
            return store.Attendees.FirstOrDefault(a => a.ID == attendeeId && a.MasterEventID.ToString() == eventId);
        }

        static XElement ProcessResult(int status, string message)
        {
            return new XElement("NewDataSet", new XElement("tblProcessResult", new XElement("Status", status), new XElement("Message", message)));
        }

        public SoapReply WsEvents(SoapRequest r)
        {
            string eventId = r["vEventID"];
            Attendee a;
            switch (r.Op)
            {
                case "Ping":
                    return new SoapReply(EventsNs, Rows.DataSet());
                case "GetEvents":
                    Event e = store.Event;
                    return new SoapReply(EventsNs, Rows.DataSet(new XElement("tblMasterEvent",
                        new XElement("ID", e.ID), new XElement("Name", e.EventName), new XElement("EventType", e.EventType),
                        new XElement("StartDate", Rows.Text(e.StartDate)), new XElement("EndDate", Rows.Text(e.EndDate)))));
                case "GetBadgeMaps":
                    return new SoapReply(EventsNs, Rows.DataSet(store.BadgeMaps.Where(b => b.MasterEventID.ToString() == eventId)
                        .Select(b => Rows.Row("tblBadgeMapNew", b))));
                case "SyncLocations":
                    return new SoapReply(EventsNs, Rows.DataSet(store.Locations.Where(l => l.EventID == eventId)
                        .Select(l => Rows.Row("tblLocations", l))));
                case "GetEventBySN":
                    // The licence check: no serial number passes it.
                    return new SoapReply(EventsNs, Rows.Fail(NoLicence));
                case "IsCheckedIn":
                    a = FindAttendee(eventId, r["vAttendeeID"]);
                    if (a == null || a.CheckedIn == Store.NotCheckedIn)
                        return new SoapReply(EventsNs, Rows.Fail("Attendee not checked in"));
                    return new SoapReply(EventsNs, Rows.DataSet(new XElement("tblCheckIn",
                        new XElement("AttendeeID", a.ID), new XElement("CheckInDateTime", Rows.Text(a.CheckedIn)))));
                case "CheckIn":
                    a = FindAttendee(eventId, r["vAttendeeID"]);
                    DateTime checkedIn;
                    if (a == null)
                        return new SoapReply(EventsNs, ProcessResult(1, "Attendee not found"));
                    if (!DateTime.TryParseExact(r["vCheckInTime"], "MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out checkedIn)
                        && !DateTime.TryParse(r["vCheckInTime"], CultureInfo.InvariantCulture, DateTimeStyles.None, out checkedIn))
                        return new SoapReply(EventsNs, ProcessResult(2, "Check-in time not readable"));
                    a.CheckedIn = checkedIn;
                    return new SoapReply(EventsNs, ProcessResult(0, ""));
                case "PrintAttendee":
                    a = FindAttendee(eventId, r["vAttendeeID"]);
                    if (a == null)
                        return new SoapReply(EventsNs, ProcessResult(1, "Attendee not found"));
                    a.CheckedIn = r.Date("vCheckedIn");
                    store.Prints.Add(new Print { EventID = eventId, LocationID = r["vLocationID"], AttendeeID = a.ID, CheckedIn = a.CheckedIn });
                    return new SoapReply(EventsNs, ProcessResult(0, ""));
                case "RemoveAttendee":
                    a = FindAttendee(eventId, r["vAttendeeID"]);
                    if (a == null)
                        return new SoapReply(EventsNs, ProcessResult(1, "Attendee not found"));
                    a.CheckedIn = Store.NotCheckedIn;
                    store.Prints.RemoveAll(p => p.EventID == eventId && p.AttendeeID == a.ID);
                    return new SoapReply(EventsNs, ProcessResult(0, ""));
                case "RetrieveAttendee":
                    Dictionary<string, string> details;
                    var set = new XElement("NewDataSet");
                    if (FindAttendee(eventId, r["vAttendeeID"]) != null && store.AttendeeDetails.TryGetValue(r["vAttendeeID"], out details))
                        set.Add(new XElement("tblAttendee", details.Select(d => new XElement(XmlConvert.EncodeName(d.Key), d.Value))));
                    return new SoapReply(EventsNs, new XElement("Attendee", set));
            }
            return null;
        }

        /// <summary>An attendee with no check-in time at all (not even the not-checked-in date) has an empty checkedin.</summary>
        static XElement LeadsRow(Attendee a)
        {
            return new XElement("attendee",
                new XElement("attendeeid", a.ID), new XElement("firstname", a.FirstName ?? ""), new XElement("lastname", a.LastName ?? ""),
                new XElement("company", a.Company ?? ""), new XElement("email", a.Email ?? ""), new XElement("phone", a.Phone ?? ""),
                new XElement("checkedin", a.CheckedIn == default(DateTime) ? "" : Rows.Text(a.CheckedIn)), new XElement("imageurl", a.ImageURL ?? ""),
                new XElement("attendeetype", a.AttendeeType ?? ""));
        }

        public SoapReply WsLR(SoapRequest r)
        {
            switch (r.Op)
            {
                case "PingLR":
                    return new SoapReply(LeadsNs, Rows.DataSet());
                case "GetAllAttendees":
                    return new SoapReply(LeadsNs, Rows.DataSet(store.Attendees.Where(a => !a.IsDeleted).Select(LeadsRow)));
                case "GetBadge":
                    string badge = r["BadgeID"];
                    var ids = store.BadgeMaps.Where(b => b.BadgeID == badge).Select(b => b.AttendeeID).ToList();
                    return new SoapReply(LeadsNs, Rows.DataSet(store.Attendees
                        .Where(a => !a.IsDeleted && (ids.Contains(a.ID) || a.BarCode == badge || a.ID == badge)).Select(LeadsRow)));
            }
            return null;
        }

        public SoapReply SessionService(SoapRequest r)
        {
            Scans scan;
            switch (r.Op)
            {
                case "PingSE":
                    return new SoapReply(SessionsNs, Rows.DataSet());
                case "wsEventsByMasterEvent":
                    return new SoapReply(SessionsNs, Rows.DataSet(store.SEvents.Where(s => s.MasterEventID == r["MasterEventID"])
                        .Select(s => Rows.Row("tblSEvent", s))));
                case "GetJustSessions":
                    string eventId = r["vEventID"];
                    var sessions = store.Sessions.Where(s => s.EventID.ToString() == eventId).ToList();
                    return new SoapReply(SessionsNs, Rows.DataSet(
                        store.SEvents.Where(s => s.ID.ToString() == eventId).Select(s => Rows.Row("tblSEvent", s)),
                        sessions.Select(s => Rows.Row("tblSession", s)),
                        store.GTypes.Where(g => g.EventID.ToString() == eventId).Select(g => Rows.Row("tblGType", g)),
                        store.ATypes.Where(t => sessions.Any(s => s.ID == t.SessionID)).Select(t => Rows.Row("tblAType", t))));
                case "GetRegisteredforSession":
                    return new SoapReply(SessionsNs, Rows.DataSet(store.Registrations.Where(g => g.SessionID.ToString() == r["vSessionID"])
                        .Select(g => Rows.Row("tblRegistered", g))), CTServicesNs);
                case "GetSessionScans":
                    return new SoapReply(SessionsNs, Rows.DataSet(store.Scans.Where(s => s.SessionID.ToString() == r["vSessionID"])
                        .Select(s => Rows.Row("tblScans", s))));
                case "LoadScans":
                case "LoadAppScans":
                    XElement posted = r.Field("vXMLDoc")?.Elements().FirstOrDefault();
                    if (posted == null)
                        return new SoapReply(SessionsNs, Rows.Fail("No scan"), r.Op == "LoadScans" ? CTServicesNs : null);
                    scan = Rows.FromRow<Scans>(posted);
                    store.Scans.RemoveAll(s => s.ID == scan.ID);
                    store.Scans.Add(scan);
                    return new SoapReply(SessionsNs, Rows.DataSet(), r.Op == "LoadScans" ? CTServicesNs : null);
                case "UpdateScan":
                    scan = store.Scans.FirstOrDefault(s => s.ID.ToString() == r["vID"]);
                    if (scan == null)
                        return new SoapReply(SessionsNs, Rows.Fail("Scan not found"));
                    scan.ScanIn = r.Date("vScanIn");
                    scan.ScanOut = r.Date("vScanOut");
                    return new SoapReply(SessionsNs, Rows.DataSet());
                case "ValidateAccess2":
                    // Granted to a registered attendee while the session's Allowed (where above 0) is not reached; the
                    // granted scan is kept and its ID answered, a refusal is the empty Guid.
                    string clid = r["vCLID"];
                    Session session = store.Sessions.FirstOrDefault(s => s.ID.ToString() == r["vSessionID"]);
                    Registered reg = session == null ? null : store.Registrations.FirstOrDefault(g => !g.IsDeleted && g.SessionID == session.ID
                        && (g.CLID == clid || g.AttendeeID.ToString() == clid));
                    if (reg == null || (session.Allowed > 0 && store.Scans.Count(s => s.SessionID == session.ID && !s.Deleted && !s.Denied
                        && (s.CLID == clid || s.CLID == reg.CLID)) >= session.Allowed))
                        return new SoapReply(SessionsNs, Guid.Empty.ToString());
                    scan = new Scans { ID = Guid.NewGuid(), SessionID = session.ID, MEID = session.MasterEventID, EventID = session.EventID,
                        AttendeeID = reg.AttendeeID, CLID = clid, ScanIn = r.Date("vScanTime"), ScanOut = new DateTime(1900, 1, 1), Posted = true };
                    scan.Scanned = scan.ScanIn;
                    store.Scans.Add(scan);
                    return new SoapReply(SessionsNs, scan.ID.ToString());
            }
            return null;
        }
    }
}
