/*
 * A session of an event, stored in SQLite with a Guid ID and found by MasterEventID.
 * GetAllSessions and GetTodaySessions order sessions by StartTime, and GetTodaySessions picks
 * today's sessions by SDate.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class Session
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public Guid MasterEventID { get; set; }
        public Guid EventID { get; set; }
        public string Name { get; set; }
        public string TopicDescription { get; set; }
        public string Location { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime SDate { get; set; }
        public bool MustRegister { get; set; }
        public bool LiveVerify { get; set; }
        public int AccessControl { get; set; }
        public int Allowed { get; set; }
        public int MaxAttendance { get; set; }
        public int TrackScan { get; set; }
        public int Signature { get; set; }
        public string AttendeeTypeIdList { get; set; }
        public string AttendeeTypeNameList { get; set; }
        public string AttendeeAccessGroupNameList { get; set; }
        /// <summary>
        /// Scanned and Registered hold counts of distinct CLIDs. GetSessionData recomputes them on
        /// every load, so any values stored in these columns are replaced when a session is read
        /// that way.
        /// </summary>
        public int Scanned { get; set; }
        public int Registered { get; set; }
        public bool Active { get; set; }
        public string Description { get; set; }
        public string SessionCode { get; set; }
        public string TopicCode { get; set; }
        public string TrackCode { get; set; }
    }
}
