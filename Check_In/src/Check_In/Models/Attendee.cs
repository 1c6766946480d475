/*
 * A local SQLite row for an attendee, with the same fields as the service's Attendee contract and
 * keyed by ID. MasterEvent is marked Ignore, so it lives only in memory and is never stored as a
 * column.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class Attendee
    {
        /// <summary>
        /// A string key, so two attendees with the same ID string are the same row.
        /// </summary>
        [PrimaryKey]
        public string ID { get; set; }
        public Guid MasterEventID { get; set; }
        public Guid MEID { get; set; }
        public Guid? CLID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ImageURL { get; set; }
        public string AttendeeType { get; set; }
        public string BadgeType { get; set; }
        public string CareLeaderUN { get; set; }
        public string CareLeaderID { get; set; }
        public string CarLeaderID { get; set; }
        public string BarCode { get; set; }
        public bool Posted { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime CheckedIn { get; set; }
        [Ignore]
        public CIService.CheckInService.Event MasterEvent { get; set; }
    }
}
