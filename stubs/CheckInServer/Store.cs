// Stand-in for the back-end services: the data they keep. Loaded at start from a plain data file (data.json),
// held in memory; every write of the clients changes it, so later reads return what was written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Check_In;

namespace CheckInServer
{
    public class Store
    {
        /// <summary>The master event, with its serial number and event code.</summary>
        public Event Event { get; set; }
        public List<SEvent> SEvents { get; set; } = new List<SEvent>();
        public List<Session> Sessions { get; set; } = new List<Session>();
        public List<GType> GTypes { get; set; } = new List<GType>();
        public List<AType> ATypes { get; set; } = new List<AType>();
        public List<Attendee> Attendees { get; set; } = new List<Attendee>();
        public List<BadgeMapRow> BadgeMaps { get; set; } = new List<BadgeMapRow>();
        public List<Registered> Registrations { get; set; } = new List<Registered>();
        public List<Location> Locations { get; set; } = new List<Location>();
        public List<Scans> Scans { get; set; } = new List<Scans>();
        /// <summary>Attendee detail rows by attendee ID: field name → value (wsEvents RetrieveAttendee).</summary>
        public Dictionary<string, Dictionary<string, string>> AttendeeDetails { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>Badge prints sent by wsEvents PrintAttendee (RemoveAttendee takes them back).</summary>
        public List<Print> Prints { get; set; } = new List<Print>();
        /// <summary>Scans sent by the check-in service's CheckedInScansAdd.</summary>
        public List<CheckedInScanRow> CheckedInScans { get; set; } = new List<CheckedInScanRow>();

        /// <summary>The check-in time of an attendee who is not checked in.</summary>
        public static readonly DateTime NotCheckedIn = new DateTime(2000, 1, 1);

        public static Store Load(string file)
        {
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(file), new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip });
        }
    }

    /// <summary>A badge map; SessionID is set for the badge maps of a session.</summary>
    public class BadgeMapRow : BadgeMapNew
    {
        public Guid? SessionID { get; set; }
    }

    public class Print
    {
        public string EventID { get; set; }
        public string LocationID { get; set; }
        public string AttendeeID { get; set; }
        public DateTime CheckedIn { get; set; }
    }

    public class CheckedInScanRow
    {
        public string SerialNumber { get; set; }
        public Guid BadgeID { get; set; }
        public Guid SessionID { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime Scanned { get; set; }
    }
}
