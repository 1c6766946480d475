/*
 * An SEvent row links its own Guid ID to a MasterEventID kept as a string, which
 * getMasterEventIDFromCheckInList returns for that ID.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class SEvent
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public string MasterEventID { get; set; }
        public string EventName { get; set; }
        public string BadgeConfig { get; set; }
        public string CustomText { get; set; }
        public string ScreenMessage { get; set; }
        public string TimeZoneID { get; set; }
        public string TimeZoneOffset { get; set; }
    }
}
