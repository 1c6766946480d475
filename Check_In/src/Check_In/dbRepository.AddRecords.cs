/*
 * Upserts incoming records into the SQLite connection `conn` and records each outcome in
 * `StatusMessage` instead of throwing. Each Add method builds a fresh object of the stored type,
 * copies the incoming values into it field by field, awaits InsertOrReplaceAsync and writes either
 * a row count or an error text. After awaiting an Add method, callers must read StatusMessage to
 * learn whether the write succeeded. Two count queries filter the Scans table by session and CLID,
 * and a delete helper reports whether exactly one row was removed.
 */
using SQLite;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Check_In
{
    public partial class dbRepository
    {
        /// <summary>
        /// A null or empty ID is thrown inside the try block, so it is caught below and ends up as
        /// a "Failed to add" StatusMessage rather than reaching the caller.
        /// </summary>
        public async Task AddAttendee(Attendee vAttendee)
        {
            try
            {
                if (string.IsNullOrEmpty(vAttendee.ID))
                {
                    throw new Exception("Valid ID required");
                }
                // Only the properties listed here are copied; any other property of the new object
                // keeps its default value in the stored row.
                Attendee item = new Attendee();
                item.Company = vAttendee.Company;
                item.Email = vAttendee.Email;
                item.FirstName = vAttendee.FirstName;
                item.ID = vAttendee.ID;
                item.LastName = vAttendee.LastName;
                item.Phone = vAttendee.Phone;
                item.CheckedIn = vAttendee.CheckedIn;
                item.MasterEventID = vAttendee.MasterEventID;
                item.Posted = vAttendee.Posted;
                item.ImageURL = vAttendee.ImageURL;
                item.AttendeeType = vAttendee.AttendeeType;
                // InsertOrReplaceAsync overwrites an existing row with the same primary key, so
                // adding an attendee again updates that row instead of failing; o is the number of
                // rows the statement affected.
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added [Name: {1})", o, vAttendee.LastName + ", " + vAttendee.FirstName);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vAttendee.LastName + ", " + vAttendee.FirstName, ex.Message);
            }
        }

        /// <summary>
        /// Converts a BadgeMapNew into the stored BadgeMap type by copying its five fields, then
        /// upserts it the same way as the other Add methods.
        /// </summary>
        public async Task AddBadgeMap(BadgeMapNew vBadgeMap)
        {
            try
            {
                BadgeMap item = new BadgeMap();
                item.AttendeeID = vBadgeMap.AttendeeID;
                item.BadgeID = vBadgeMap.BadgeID;
                item.BStatus = vBadgeMap.BStatus;
                item.ID = vBadgeMap.ID;
                item.MasterEventID = vBadgeMap.MasterEventID;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added", o);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add. Error: {0}", ex.Message);
            }
        }

        public async Task AddEvent(Event vEvent)
        {
            try
            {
                // An empty EventName is treated as a failed event lookup: the method sets a
                // failure message and returns without writing anything, and no exception is
                // raised.
                if (string.IsNullOrEmpty(vEvent.EventName))
                {
                    StatusMessage = string.Format("Failed to add {0}. Error: {1}", "Event", "Event not found or no more licenses available");
                    return;
                }
                Event item = new Event();
                item.Location = vEvent.Location;
                item.SerialNumber = vEvent.SerialNumber;
                item.EventName = vEvent.EventName;
                item.EndDate = vEvent.EndDate;
                item.EventType = vEvent.EventType;
                item.ID = vEvent.ID;
                // LastSync is set to a fixed early date instead of the incoming value, so every
                // added event starts with the same baseline sync time. Day and month are both 1,
                // so the culture-dependent parse of this string gives the same date under either
                // day/month order.
                item.LastSync = Convert.ToDateTime("1/1/2000 00:00:00");
                item.LastUpdate = vEvent.LastUpdate;
                item.StartDate = vEvent.StartDate;
                item.StationID = vEvent.StationID;
                item.BSync = vEvent.BSync;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added (Name: {1})", o, vEvent.EventName);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", "Event", ex.Message);
            }
        }

        /// <summary>
        /// Copies the four GType fields and upserts the result. On failure the message names the
        /// AttendeeType instead of an ID.
        /// </summary>
        public async Task AddGType(GType vGType)
        {
            try
            {
                GType item = new GType();
                item.ID = vGType.ID;
                item.EventID = vGType.EventID;
                item.AttendeeType = vGType.AttendeeType;
                item.TAccess = vGType.TAccess;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added", o);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vGType.AttendeeType, ex.Message);
            }
        }

        /// <summary>
        /// The upsert replaces any Registered row that has the same key, including its scanned,
        /// posted and SState values, with the incoming data.
        /// </summary>
        public async Task AddRegistered(Registered vRegistered)
        {
            try
            {
                Registered item = new Registered();
                item.posted = vRegistered.posted;
                item.scanned = vRegistered.scanned;
                item.SState = vRegistered.SState;
                item.EventID = vRegistered.EventID;
                item.AttendeeID = vRegistered.AttendeeID;
                item.CLID = vRegistered.CLID;
                item.FName = vRegistered.FName;
                item.ID = vRegistered.ID;
                item.LName = vRegistered.LName;
                item.SessionID = vRegistered.SessionID;
                item.Type = vRegistered.Type;
                item.ScanTime = vRegistered.ScanTime;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added", o);
            }
            catch (Exception ex)
            {
                // The failure text is built from LName and FName in "Last, First" order, which
                // matches the attendee message.
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vRegistered.LName + ", " + vRegistered.FName, ex.Message);
            }
        }

        /// <summary>
        /// Copies the SEvent's name, text, time zone fields and badge config, then upserts it.
        /// </summary>
        public async Task AddSEvent(SEvent vSEvent)
        {
            try
            {
                SEvent item = new SEvent();
                item.EventName = vSEvent.EventName;
                item.CustomText = vSEvent.CustomText;
                item.ScreenMessage = vSEvent.ScreenMessage;
                item.ID = vSEvent.ID;
                item.MasterEventID = vSEvent.MasterEventID;
                item.TimeZoneID = vSEvent.TimeZoneID;
                item.TimeZoneOffset = vSEvent.TimeZoneOffset;
                item.BadgeConfig = vSEvent.BadgeConfig;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added [Name: {1})", o, vSEvent.EventName);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vSEvent.EventName, ex.Message);
            }
        }

        public async Task AddScan(Scans vScan)
        {
            try
            {
                Scans item = new Scans();
                item.Denied = vScan.Denied;
                item.Deleted = vScan.Deleted;
                item.EventID = vScan.EventID;
                item.AttendeeID = vScan.AttendeeID;
                item.CLID = vScan.CLID;
                item.ID = vScan.ID;
                item.Posted = vScan.Posted;
                item.ScanIn = vScan.ScanIn;
                item.ScanOut = vScan.ScanOut;
                item.SessionID = vScan.SessionID;
                item.MEID = vScan.MEID;
                item.SISign = vScan.SISign;
                item.SOSign = vScan.SOSign;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added", o);
            }
            catch (Exception ex)
            {
                // The failure message names the scan by CLID and SessionID, because Scans carries
                // no person name.
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vScan.CLID + ", " + vScan.SessionID.ToString(), ex.Message);
            }
        }

        /// <summary>
        /// Copies all twenty Session fields, so an update through this method overwrites every
        /// stored column with the incoming values.
        /// </summary>
        public async Task AddSession(Session vSession)
        {
            try
            {
                Session item = new Session();
                item.ID = vSession.ID;
                item.AccessControl = vSession.AccessControl;
                item.Active = vSession.Active;
                item.Allowed = vSession.Allowed;
                item.Description = vSession.Description;
                item.EndTime = vSession.EndTime;
                item.EventID = vSession.EventID;
                item.LiveVerify = vSession.LiveVerify;
                item.Location = vSession.Location;
                item.MaxAttendance = vSession.MaxAttendance;
                item.MustRegister = vSession.MustRegister;
                item.SDate = vSession.SDate;
                item.SessionCode = vSession.SessionCode;
                item.StartTime = vSession.StartTime;
                item.TopicCode = vSession.TopicCode;
                item.TopicDescription = vSession.TopicDescription;
                item.TrackCode = vSession.TrackCode;
                item.TrackScan = vSession.TrackScan;
                item.MasterEventID = vSession.MasterEventID;
                item.Signature = vSession.Signature;
                int o = await conn.InsertOrReplaceAsync(item);
                StatusMessage = string.Format("{0} record(s) added", o);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vSession.TopicDescription, ex.Message);
            }
        }

        public async Task<int> GetPostedScanCount(string vCLID, string vSessionID)
        {
            // The session string is parsed before the try block, so a malformed GUID throws
            // FormatException to the caller, while query errors are turned into 0.
            Guid vID = new Guid(vSessionID);
            try
            {
                // Counts scans that are posted and not deleted. Denied scans are still counted
                // here, unlike in GetScanCount.
                return await conn.Table<Scans>().Where(v => v.SessionID == vID && v.CLID == vCLID && v.Posted == true && v.Deleted != true).CountAsync();
            }
            catch (Exception)
            {
                // A result of 0 can mean either that no rows matched or that the query failed;
                // callers cannot tell the two apart.
                return 0;
            }
        }

        public async Task<int> GetScanCount(string vCLID, string vSessionID)
        {
            Guid vID = new Guid(vSessionID);
            try
            {
                // Counts scans that are neither deleted nor denied, whether or not they are
                // posted. Example: scans {posted, denied}, {unposted, allowed} and {posted,
                // allowed} give 2 here and 2 from GetPostedScanCount, because each method keeps a
                // different pair of those rows.
                return await conn.Table<Scans>().Where(v => v.SessionID == vID && v.CLID == vCLID && v.Deleted != true && v.Denied == false).CountAsync();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task<bool> DeleteRegistered(Registered vRegistered)
        {
            // DeleteAsync removes the row by primary key and returns the number of rows deleted,
            // so the result is true only when exactly one row was removed. Unlike the Add methods,
            // this method does not catch exceptions, so they reach the caller.
            return await conn.DeleteAsync(vRegistered) == 1;
        }
    }
}
