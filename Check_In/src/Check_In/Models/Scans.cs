/*
 * One scan of a person at a session, stored in SQLite and sent to the service as XML by
 * clsPublic.ToXml.
 */
using System;
using SQLite;

namespace Check_In
{
    public partial class Scans
    {
        [PrimaryKey]
        public Guid ID { get; set; }
        public Guid SessionID { get; set; }
        public Guid MEID { get; set; }
        public Guid AttendeeID { get; set; }
        public Guid EventID { get; set; }
        public string CLID { get; set; }
        public string BCode { get; set; }
        public Guid BadgeID { get; set; }
        public bool Posted { get; set; }
        public bool Denied { get; set; }
        public bool Deleted { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime ScanIn { get; set; }
        /// <summary>
        /// A ScanOut of 1/1/1900 00:00:00 marks a scan that is still open. GetScans and QrScanRead
        /// compare against that exact value, so a closed scan needs any other time.
        /// </summary>
        public DateTime ScanOut { get; set; }
        public DateTime Scanned { get; set; }
        public int ScanType { get; set; }
        public string AppName { get; set; }
        public string CheckInUserName { get; set; }
        public string CLName { get; set; }
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public byte[] SISign { get; set; }
        public byte[] SOSign { get; set; }
    }
}
