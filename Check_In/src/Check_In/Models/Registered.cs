/*
 * A person's registration for one session in the local SQLite store, keyed by a Guid ID and looked
 * up by CLID and SessionID. QrScanRead sets SState to 1 for an open scan and 2 for a closed one.
 * The registered count leaves out rows whose SState is 3.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class Registered
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public Guid AttendeeID { get; set; }
        public Guid SessionID { get; set; }
        public Guid MEID { get; set; }
        public Guid EventID { get; set; }
        public string MasterEventID { get; set; }
        public string RegisteredID { get; set; }
        public string CLID { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Type { get; set; }
        public string BCode { get; set; }
        public string Status { get; set; }
        public bool posted { get; set; }
        public bool scanned { get; set; }
        public int SState { get; set; }
        public DateTime? ScanTime { get; set; }
        public string imageURL { get; set; }
        public Guid BadgeID { get; set; }
        /// <summary>
        /// The Column attribute stores this property in a column named ScannedAt, so hand-written
        /// SQL must use that name rather than Scanned.
        /// </summary>
        [Column("ScannedAt")]
        public DateTime Scanned { get; set; }
        public DateTime LastScanned { get; set; }
        public bool IsDeleted { get; set; }
        public int ScanType { get; set; }
        public Guid RBadgeID { get; set; }
        public string AppName { get; set; }
        public string CheckInUsername { get; set; }
        public string CLName { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public string BarCode { get; set; }
        public string Email1 { get; set; }
        public string Company { get; set; }
    }
}
