/*
 * Small SQLite models and one query result shape. GType, AType and Location carry a PrimaryKey,
 * while SessionType and EventSetting do not. AttendeeDetail is a plain class with no table
 * attributes.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class GType
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public Guid EventID { get; set; }
        public string AttendeeType { get; set; }
        public int TAccess { get; set; }
    }

    public partial class AType
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public Guid SessionID { get; set; }
        public string AttendeeType { get; set; }
    }

    public partial class SessionType
    {
        public Guid SessionID { get; set; }
    }

    public partial class EventSetting
    {
        public Guid Id { get; set; }
        public string ConferenceTimeFrom { get; set; }
        public string ConferenceTimeTo { get; set; }
    }

    public partial class Location
    {
        /// <summary>
        /// Location is keyed by a string ID and its EventID is also a string, while Event.ID is a
        /// Guid, so matching a location to its event means comparing text.
        /// </summary>
        [PrimaryKey]
        public string ID { get; set; }
        public string Name { get; set; }
        public string EventID { get; set; }
    }

    public class AttendeeDetail
    {
        public string AttendeeID { get; set; }
        public string BadgeType { get; set; }
        public string SessionID { get; set; }
        public string lName { get; set; }
        public string fName { get; set; }
        public string Email1 { get; set; }
        public string Company { get; set; }
        public DateTime ScanTime { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    }
}
