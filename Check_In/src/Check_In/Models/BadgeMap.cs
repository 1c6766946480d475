using System;
using SQLite;

namespace Check_In
{
    public partial class BadgeMap
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public string AttendeeID { get; set; }
        public string BadgeID { get; set; }
        public int BStatus { get; set; }
        public Guid MasterEventID { get; set; }
    }

    /// <summary>
    /// A badge map as the syncs store it, in the same table as BadgeMap, which the badge readers query.
    /// </summary>
    [Table("BadgeMap")]
    public partial class BadgeMapNew
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public string AttendeeID { get; set; }
        public string BadgeID { get; set; }
        public int BStatus { get; set; }
        public Guid MasterEventID { get; set; }
    }
}
