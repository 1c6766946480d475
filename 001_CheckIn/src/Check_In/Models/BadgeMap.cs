using System;
using SQLite;

namespace Check_In
{
    public partial class BadgeMap
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public string MEID { get; set; }
        public string Code { get; set; }
        public string AttendeeID { get; set; }
        public string BadgeID { get; set; }
        public int BStatus { get; set; }
        public Guid MasterEventID { get; set; }
    }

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
