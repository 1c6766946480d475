/*
 * An Event row in the local SQLite store, keyed by its Guid ID. It holds the event's settings and
 * dates, plus the sync timestamps and StationID, which the service conversion leaves unset.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace Check_In
{
    public partial class Event
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public string EventName { get; set; }
        public string Location { get; set; }
        public string SerialNumber { get; set; }
        public string EventCode { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime LastSync { get; set; }
        public DateTime LastUpdate { get; set; }
        public DateTime BSync { get; set; }
        public int EventType { get; set; }
        public int StationID { get; set; }
        public bool? CanQuickCreateBadges { get; set; }
        public bool? CheckInAtSession { get; set; }
        public bool? CaptureScanLocation { get; set; }
        public bool? CanCreateBadgesAndSubtractFromCount { get; set; }
        public bool? CanSearchSyncedAttendeesOnly { get; set; }
        public bool? UserID { get; set; }
        /// <summary>
        /// Marked Ignore, so the table has no column for it and an event read from SQLite comes
        /// back with Locations null. Only the service conversion fills it.
        /// </summary>
        [Ignore]
        public List<Location> Locations { get; set; }
    }
}
