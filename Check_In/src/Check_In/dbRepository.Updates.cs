/*
 * Keeps the local SQLite copies of registrations, events and scans up to date.
 * RefreshRegisteredAndScans fills in names on Registered rows still marked "Pending Sync". It
 * takes them from the attendee matching the row's CLID, or else through a badge map; in that case
 * the row and the badge's scans are re-pointed at the attendee's ID and marked to post again.
 * UpdateScanAsync first sends a scan toggle to the session server through SessionManager, then
 * mirrors the outcome locally. AddNewScanAsync is the shared upsert by scan ID that both write
 * through, and it swallows its own errors.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using System.Linq;
using Check_In.Data;

namespace Check_In
{
    public partial class dbRepository
    {
        #region RegisterScans

        #region AddNewRegistered

        /// <summary>
        /// Returns true when the list was fully processed or dStop ended it early. Each row is
        /// saved as soon as it is resolved, so rows handled before a stop or failure keep their
        /// changes.
        /// </summary>
        public async Task<bool> RefreshRegisteredAndScans(string vMEID)
        {
            try
            {
                // Load local Registered rows where Badges have no LName value
                var lst = await conn.Table<Registered>().Where(v => v.LName == "Pending Sync").ToListAsync();
                // Rows are left as "Pending Sync" for a later refresh to retry when they have no
                // attendee and no badge map, or when the mapped attendee is missing.
                foreach (var vRegistered in lst)
                {
                    // dStop is checked once per row, so a stop takes effect between rows, not
                    // mid-row, and is reported as success.
                    if (dStop) return true;

                    var vAttendee = await GetAttendeeByCLID(vRegistered.CLID, vMEID);
                    // Update Registered with Attendee Name
                    if (vAttendee != null)
                    {
                        vRegistered.LName = vAttendee.LastName;
                        vRegistered.FName = vAttendee.FirstName;
                        await AddNewRegisteredAsync(vRegistered);
                    }
                    // If Attendee is not found then try to match against BadgeID (Check-In its CL_ID)
                    else
                    {
                        // Here the stored CLID is used as a badge ID, and the map supplies the
                        // attendee ID looked up next.
                        var vBadgeMap = await GetBadgeMap(vMEID, vRegistered.CLID);
                        if (vBadgeMap == null) continue;
                        vAttendee = await GetAttendeeByCLID(vBadgeMap.AttendeeID, vMEID);
                        if (vAttendee == null) continue;

                        vRegistered.LName = vAttendee.LastName;
                        vRegistered.FName = vAttendee.FirstName;

                        // Below Maps CL_ID from Attendee_Temp to new Check_In_Id value
                        vRegistered.CLID = vAttendee.ID;
                        await AddNewRegisteredAsync(vRegistered);
                        
                        // Fix ScanData as well
                        foreach (var vScan in await GetScansForBCode(vMEID, vBadgeMap.BadgeID))
                        {
                            vScan.CLID = vAttendee.ID; // Reset CL_ID to match Attendee.ID instead of badgeID
                            vScan.Posted = false;   // Mark all Delta rows as false to Post again to web
                            // AddNewScanAsync does not throw, so a failed scan write goes
                            // unnoticed here and the loop carries on with the next scan.
                            await AddNewScanAsync(vScan); // Update Sqlite with Changed Cl_ID value
                        }
                    }
                }
            }
            catch { return false; }
            // A failure partway through the list returns false in the catch above.
            return true;
        }
        #endregion

        #region UpdateAttendeeAsync
        #endregion

        #region UpdateEventAsync
        /// <summary>
        /// Writes every column of the event back by primary key through the sqlite-net UpdateAsync
        /// call.
        /// </summary>
        public async Task UpdateEventAsync(Event vEvent)
        {
            await conn.UpdateAsync(vEvent);
        }

        /// <summary>
        /// Reads the event for vMEID, changes only its BSync timestamp and writes the whole row
        /// back.
        /// </summary>
        public async Task UpdateEventAsync(string vMEID, DateTime BSync)
        {
            var v = await GetEvent(vMEID);
            v.BSync = BSync;
            await UpdateEventAsync(v);
        }
        #endregion

        #region Registerd_Methods

        #region UpdateRegisteredAsync

        /// <summary>
        /// Errors are not rethrown; the outcome is left in StatusMessage for the caller to read
        /// instead.
        /// </summary>
        public async Task UpdateRegisteredAsync(Registered vRegistered)
        {
            try
            {
                var i = await conn.UpdateAsync(vRegistered);
                // i is the number of rows UpdateAsync changed: 1 when a row with that primary key
                // exists, 0 when none does.
                StatusMessage = string.Format("{0} record(s) added", i);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vRegistered.LName + ", " + vRegistered.FName, ex.Message);
            }
        }

        #endregion

        #endregion Registerd_Methods

        #region ScansMethods

        #region UpdateScanAsync
        /// <summary>
        /// Returns true only when the session server accepted the change. If SessionManager reports
        /// it unavailable, the method returns false before touching SQLite. When the server call
        /// fails, the local row is still rewritten with Posted = false so it can be uploaded later.
        /// </summary>
        public async Task<bool> UpdateScanAsync(Scans vScan)
        {
            SessionManager m = new SessionManager();
            if (!await m.isAvailable()) return false;
            // A scan whose ScanOut already holds the 1/1/1900 value takes the first branch and is
            // removed. Any other scan has its ScanOut set to that value.
            try
            {
                // Toggle In and Out
                if (vScan.ScanOut == Convert.ToDateTime("1/1/1900 00:00:00"))
                {
                    //Update Previosu midnight out record to current datetime
                    if (await m.UpdateScan(Convert.ToDateTime("1/1/1900 00:00:00"), vScan.ScanOut, vScan.ID.ToString()))  // first update already posted rows in Session DB
                    {
                        // Once the server has taken the change, the local scan row is removed
                        // rather than kept.
                        await conn.DeleteAsync(vScan);
                        
                        return true;
                    }
                    else
                    {
                        // Just update Sqlite, row will upload eventually
                        vScan.ScanIn = Convert.ToDateTime("1/1/1900 00:00:00");
                        vScan.Posted = false;
                        // Deleted = true keeps the row as a pending removal instead of deleting
                        // it, so the change survives until it can be posted.
                        vScan.Deleted = true;
                        await AddNewScanAsync(vScan);
                        return false;
                    }
                }
                else
                {
                    // The server receives the stored ScanIn and the 1/1/1900 value as the new out
                    // time for this scan ID.
                    if (await m.UpdateScan(vScan.ScanIn, Convert.ToDateTime("1/1/1900 00:00:00"), vScan.ID.ToString()))  // first update already posted rows in Session DB
                    {
                        // Scan_out = Midnight, then set the Scan_In = midnight when creating nightly record
                        vScan.ScanOut = Convert.ToDateTime("1/1/1900 00:00:00");
                        // Posted is left as it was on this path, since the server already holds
                        // the change.
                        await AddNewScanAsync(vScan);   // Add Midnight "Out" to Sqlite, row will upload eventually
                    }
                    else
                    {
                        vScan.ScanOut = Convert.ToDateTime("1/1/1900 00:00:00");
                        vScan.Posted = false;
                        await AddNewScanAsync(vScan);
                        return false;
                    }
                }
                // Only the successful second branch reaches this return; every other path returns
                // inside its own branch.
                return true;
            }
            catch
            {
                // Any exception, from the server call or from SQLite, becomes false, and steps
                // already applied are not undone.
                return false;
            }
        }
        #endregion

        #region AddNewScanAsync - Insert OR Update so no longer need Update Method
        /// <summary>
        /// Upserts by primary key ID. All three paths call InsertOrReplaceAsync with a new Scans
        /// copied from the same fourteen fields, so the stored result does not depend on whether
        /// the row existed.
        /// </summary>
        public async Task AddNewScanAsync(Scans vScan)
        {
            // The outer try drops every exception, including one from the fallback insert, so
            // callers never learn that a write failed.
            try
            {
                // sqlite-net GetAsync throws when no row has the key, so a brand-new scan lands in
                // the inner catch rather than the null branch.
                try
                {
                    // Get existing row with same key
                    Scans v = await conn.GetAsync<Scans>(vScan.ID);
                    if (v == null)
                    {
                        // Add new record
                        await conn.InsertOrReplaceAsync(new Scans()
                        {
                            Deleted = vScan.Deleted,
                            Denied = vScan.Denied,
                            EventID = vScan.EventID,
                            AttendeeID = vScan.AttendeeID,
                            CLID = vScan.CLID,
                            ID = vScan.ID,
                            Posted = vScan.Posted,
                            ScanIn = vScan.ScanIn,
                            ScanOut = vScan.ScanOut,
                            SessionID = vScan.SessionID,
                            MEID = vScan.MEID,
                            BCode = vScan.BCode,
                            SISign = vScan.SISign,
                            SOSign = vScan.SOSign
                        });
                    }
                    else
                    {
                        // An existing row with the same ID is replaced wholesale by this copy, not
                        // merged field by field.
                        await conn.InsertOrReplaceAsync(new Scans()
                        {
                            Deleted = vScan.Deleted,
                            Denied = vScan.Denied,
                            EventID = vScan.EventID,
                            AttendeeID = vScan.AttendeeID,
                            CLID = vScan.CLID,
                            ID = vScan.ID,
                            Posted = vScan.Posted,
                            ScanIn = vScan.ScanIn,
                            ScanOut = vScan.ScanOut,
                            SessionID = vScan.SessionID,
                            MEID = vScan.MEID,
                            BCode = vScan.BCode,
                            SISign = vScan.SISign,
                            SOSign = vScan.SOSign
                        });
                    }
                }
                catch (Exception)
                {
                    // Row not found, add new record
                    await conn.InsertOrReplaceAsync(new Scans()
                    {
                        Deleted = vScan.Deleted,
                        Denied = vScan.Denied,
                        EventID = vScan.EventID,
                        AttendeeID = vScan.AttendeeID,
                        CLID = vScan.CLID,
                        ID = vScan.ID,
                        Posted = vScan.Posted,
                        ScanIn = vScan.ScanIn,
                        ScanOut = vScan.ScanOut,
                        SessionID = vScan.SessionID,
                        MEID = vScan.MEID,
                        BCode = vScan.BCode,
                        SISign = vScan.SISign,
                        SOSign = vScan.SOSign
                    });
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #endregion ScansMethods

        #endregion RegisterScans
    }
}
