/*
 * Reads and writes the local SQLite store behind session check-in: badge maps, registrations,
 * attendee types, scans and event settings, all through the shared async connection held in
 * `conn`. Scans are stored with `UpsertNewScanAsync`, and lookups then find open, latest or
 * counted scans for a session and attendee. `PostScans` sends every scan that is neither posted
 * nor denied through `PostScan`, which marks it posted and writes it back with `UpdateScan`.
 * `ForceSessionScans` clears the posted flag so a session's scans are picked up again.
 * `ValidateAccess` resolves an attendee's registration for a session and may resync sessions
 * through `UpdateInfo` first.
 */
namespace Check_In
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    using System.Diagnostics;
    using SQLite;


    public partial class dbRepository
    {
        public async Task<BadgeMap> GetBadgeMap(string vMEID, string vBCode)
        {
            // The Guid constructor sits outside the try, so a malformed vMEID throws
            // FormatException to the caller instead of returning null.
            Guid vSEID = new Guid(vMEID);

            try
            {
                // Returns the first map matching both the event and the badge code, or null when
                // none matches; any query failure is also turned into null.
                return await conn.Table<BadgeMap>().Where(o => o.MasterEventID == vSEID && o.BadgeID == vBCode).FirstOrDefaultAsync();
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Same filter as GetBadgeMap but returns every match, an empty list when none match, and
        /// throws FormatException for a malformed vMEID because the Guid is parsed before the try.
        /// </summary>
        public async Task<List<BadgeMap>> GetBadgeMaps(string vMEID, string vBCode)
        {
            Guid vSEID = new Guid(vMEID);

            try
            {
                return await conn.Table<BadgeMap>().Where(o => o.MasterEventID == vSEID && o.BadgeID == vBCode).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds one AttendeeDetail per registration of attendee vAttendeeID in session vEventID,
        /// returning an empty list when there are none.
        /// </summary>
        public async Task<List<AttendeeDetail>> RetrieveAttendee(string vEventID, string vAttendeeID)
        {
            Guid vSEID = new Guid(vEventID);  // this is a mobility guid equivalent or CLIDs
            // A malformed vEventID throws before the query runs.
            List<Registered> registrations = await this.conn.Table<Registered>().Where(v => v.CLID == vAttendeeID).Where(v => v.SessionID == vSEID).ToListAsync();
            List<AttendeeDetail> attendeeDetails = new List<AttendeeDetail>();
            if (registrations != null)
            {
                foreach (Registered Registered in registrations)
                {
                    // A null ScanTime becomes default(DateTime), that is DateTime.MinValue,
                    // through GetValueOrDefault; SessionID is flattened to its string form.
                    AttendeeDetail item = new AttendeeDetail
                    {
                        AttendeeID = Registered.CLID,
                        BadgeType = Registered.Type,
                        SessionID = Registered.SessionID.ToString(),
                        lName = Registered.LName,
                        fName = Registered.FName,
                        Email1 = Registered.Email1,
                        Company = Registered.Company,
                        ScanTime = Registered.ScanTime.GetValueOrDefault()
                    };
                    attendeeDetails.Add(item);
                }
            }
            return attendeeDetails;
        }


        public async Task<Scans> GetScan(string ID)
        {
            try
            {
                // Parsing happens inside the try here, so a malformed ID yields null rather than
                // an exception, unlike GetBadgeMap.
                var gID = new Guid(ID);
                return await conn.Table<Scans>().Where(o => o.ID == gID).FirstOrDefaultAsync();
            }
            catch
            {
                return null;
            }
        }


        public async Task<Registered> GetRegistration(string ID)
        {
            try
            {
                // A malformed ID or a failed query returns null; no match also returns null
                // through FirstOrDefaultAsync.
                var gID = new Guid(ID);
                return await conn.Table<Registered>().Where(o => o.ID == gID).FirstOrDefaultAsync();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns how many attendee-type rows exist for this session whose type equals aType
        /// ignoring case, because both sides are lowered; 0 means the type is not listed. It blocks
        /// on .Result instead of awaiting, and a malformed sessionID throws.
        /// </summary>
        public int isTypeAllowed(string aType, string sessionID)
        {
            Guid vSessionID = new System.Guid(sessionID);
            return conn.Table<AType>().Where(v => v.SessionID == vSessionID && v.AttendeeType.ToLower() == aType.ToLower()).CountAsync().Result;
        }

        public async Task AddNewATypeAsync(AType vAType)
        {
            try
            {
                // Copies only ID, SessionID and AttendeeType into a fresh row; InsertOrReplace
                // overwrites any row with the same primary key.
                int result = await conn.InsertOrReplaceAsync(new AType()
                {
                    ID = vAType.ID,
                    SessionID = vAType.SessionID,
                    AttendeeType = vAType.AttendeeType
                });

                // Success and failure are reported only through StatusMessage; the method never
                // throws to its caller.
                StatusMessage = string.Format("{0} record(s) added", result);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vAType.AttendeeType, ex.Message);
            }
        }

        public async Task<List<Scans>> GetScansForBCode(string vMEID, string vBCode)
        {
            // A malformed vMEID throws before the try; a failed query returns null and no match
            // returns an empty list.
            Guid vSEID = new Guid(vMEID);

            try
            {
                return await conn.Table<Scans>().Where(v =>
                            v.MEID == vSEID &&
                            v.BCode == vBCode).ToListAsync();
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Returns every registration stored for session vSessionID as a list; a malformed
        /// vSessionID throws.
        /// </summary>
        public async Task<List<Registered>> GetSessionRegistrations(string vSessionID, Guid vMEID)
        {
            var gSessionID = new Guid(vSessionID);
            IEnumerable<Registered> records =
                await conn.Table<Registered>().Where(v =>
                    v.SessionID == gSessionID).ToListAsync();

            if (records != null)
            {
                List<Registered> currentRegistered =
                    await conn.Table<Registered>().ToListAsync();

                List<Registered> vRegistereds =
                   conn.Table<Registered>().Where(v =>
                        v.MEID == vMEID).ToListAsync().Result;

                IEnumerable<Registered> r = records.Where(p => !currentRegistered.Any(p2 => p2.SessionID == p.SessionID && p2.AttendeeID == p.AttendeeID));
                IEnumerable<Registered> strings2 = r.Where(p => !vRegistereds.Any(p2 => p2.SessionID == p.SessionID && p2.AttendeeID == p.AttendeeID));

                return records.ToList(); ;
            }
            else
            { 
                return null;
            }
        }

        private SQLite.AsyncTableQuery<Session> GetSessions()
        {
            // Shared query ordering sessions by StartTime; UpdateInfo uses it both to list
            // sessions and to build its delete filter.
            return conn.Table<Session>().OrderBy(i => i.StartTime);
        }

        public async Task<bool> UpdateInfo(String vMEID)
        {
            try
            {
                Guid vEventID = new System.Guid(vMEID);
                var currentSession = GetSessions();

                { 
                    // For each stored session, rows with that ID are deleted and the same object
                    // is then written back, so each session ends up stored once under its ID.
                    // Returns true when the loop finishes, false on any exception, including a
                    // malformed vMEID.
                    foreach (var v in await GetSessions().ToListAsync())
                    {
                        await currentSession.Where(s => s.ID == v.ID).DeleteAsync();
                        await conn.InsertOrReplaceAsync(v);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public async Task<int> AttendeeSessionScans(string vSessionID, string vCLID)
        {
            try
            {
                var gSessionID = new Guid(vSessionID);
                // Counts this attendee's scans in the session by blocking on .Result; a malformed
                // vSessionID or a query failure gives 0.
                return  conn.Table<Scans>().Where(v =>
                            v.SessionID == gSessionID &&
                            v.CLID == vCLID).CountAsync().Result;
            }
            catch
            {
                return 0;
            }
        }

        public async Task<int> IsDeactivated(string vMEID, string BCode)
        {
            try
            {
                // Counts registrations carrying this badge code whose Status is "D"; any count
                // above 0 means the badge is deactivated. vMEID takes no part in the filter, and
                // failures give 0.
                return await conn.Table<Registered>().Where(v =>
                            v.BCode == BCode &&      // this may not be necessary, how would they scan it. 
                            v.Status == "D").CountAsync();
            }
            catch
            {
                return 0;
            }
        }

        public async Task<int> AttendeePostedScans(string vSessionID, string vCLID)
        {
            try
            {
                var gSessionID = new Guid(vSessionID);
                // Like AttendeeSessionScans but counts only scans already marked Posted.
                return conn.Table<Scans>().Where(v =>
                    v.SessionID == gSessionID &&
                    v.CLID == vCLID &&
                    v.Posted == true).CountAsync().Result;
            }
            catch 
            {
                return 0;
            }
        }

        public async Task<bool> DeleteRegistration(Registered vRegistered)
        {
            try
            {
               // DeleteAsync matches on the primary key and returns the number of rows removed, so
               // true means at least one row was deleted; exceptions give false.
               if (await conn.DeleteAsync(vRegistered) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public async Task<Registered> GetRegistration(string vSessionID, string vCLID)
        {
            List<Registered> scanList;
            try
            {
                var gSessionID = new Guid(vSessionID);
                // When several registrations match the session and CLID, the first one in query
                // order is returned.
                scanList = await conn.Table<Registered>().Where(v =>
                                    v.SessionID == gSessionID &&
                                    v.CLID == vCLID).ToListAsync();
    
                // When nothing matches, indexing the empty list throws and the catch returns null,
                // the same as for a malformed vSessionID.
                if (scanList == null)
                {
                    return null;
                }
                else
                {
                    return scanList[0];
                }
            }
            catch
            {
                return null;
            }
        }

        public async Task<Scans> GetExistingScanInOnly(string vSessionID, string vCLID)
        {
            List<Scans> scanList;
            try
            {
                var gSessionID = new Guid(vSessionID);
                // An open scan is one whose ScanOut is still null, meaning checked in but not out;
                // the first such row in query order is returned, or null through the catch when
                // none exists.
                scanList = await conn.Table<Scans>().Where(v =>
                                    v.SessionID == gSessionID &&
                                    v.CLID == vCLID &&
                                    v.ScanOut == null).ToListAsync();

                if (scanList == null)
                {
                    return null;
                }
                else
                {
                    return scanList[0];
                }
            }
            catch
            {
                return null;
            }
        }

        public async Task<Scans> GetLastScanRecord(string vSessionID, string vCLID)
        {
            List<Scans> scanList;
            try
            { 
                   var gSessionID = new Guid(vSessionID);
                   scanList = await conn.Table<Scans>().Where(v =>
                                    v.SessionID == gSessionID &&
                                    v.CLID == vCLID).OrderByDescending(v => v.ScanIn).ToListAsync();

                if (scanList == null)
                {
                    return null;
                }
                else
                {
                    // The latest scan by ScanIn comes first. With no match, the empty-list index
                    // throws and the catch returns null.
                    return scanList[0];
                }
            }
            catch 
            {
                return null;
            }
        }
       
        public async Task<String> GetImageURL(Guid MEID, string vCLID) 
        {
            try
            { 
                // Looks up the attendee by MEID and ID and returns that attendee's CLID as text.
                // With no match, FirstOrDefaultAsync gives null, the member access throws, and the
                // catch returns null.
                return (await conn.Table<Attendee>().Where(v =>
                                    v.MEID == MEID &&
                                    v.ID == vCLID).FirstOrDefaultAsync()).CLID.ToString();
            }
            catch 
            {
                return null;
            }
        }

        public async Task UpsertNewScanAsync(Scans vScan)
        {
            try
            {
                // Replaces any existing scan with the same primary key; a failure reaches the caller.
                await conn.InsertOrReplaceAsync(vScan);
            }
            catch
            {
                throw;
            }
        }

        public async Task<Guid> ValidateAccess(string vAttendeeID, string vSessionID, string vNow)
        {
            Guid tmpRegisteredID;
            DateTime tmpDate;

            // Both IDs are parsed outside any try, so malformed input throws FormatException to
            // the caller.
            Guid tmpID = new System.Guid(vSessionID);
            Guid gAttendeeID = new Guid(vAttendeeID);

            // Only sessions without a SessionType row go through registration lookup; for any
            // session with one, the method returns Guid.Empty.
            SessionType tmpSessionType =  await conn.Table<SessionType>().Where(st => st.SessionID == tmpID).FirstOrDefaultAsync();

            if (tmpSessionType == null)
            { 
                // DateTime.Parse throws on an unparsable vNow, which reaches the caller.
                tmpDate = DateTime.Parse(vNow);
                
                String tmpTime = tmpDate.ToString("yyyyMMdd hh:mm:ss tt");

                Registered tmpRegistered = conn.Table<Registered>().Where(r => r.SessionID == tmpID &&
                                                                           r.AttendeeID == gAttendeeID).FirstOrDefaultAsync().Result;
                // When this attendee has no registration for this session, the next lines decide
                // whether to resync or give up.
                if (tmpRegistered == null)
                { 
                    // A resync runs only when the attendee has no registration in any session; one
                    // registered elsewhere but not here gets Guid.Empty at once.
                    if (conn.Table<Registered>().Where(r => r.AttendeeID == gAttendeeID).FirstOrDefaultAsync().Result == null)
                    { 
                        // here we sync some data because they must have registered for this
                        // so in case they used another device
                        if (true == await UpdateInfo(vSessionID))
                        { 
                            // one more try, if its still not there, tell them.
                            tmpRegistered = await conn.Table<Registered>().Where(r => r.SessionID == tmpID &&
                                                                                  r.AttendeeID == gAttendeeID).FirstOrDefaultAsync();

                            if (tmpRegistered == null)
                            {
                                tmpTime += " ERROR 992ER";

                                return Guid.Empty;
                            }
                        }
                        else
                        {
                            return Guid.Empty;
                        }
                    }
                    else
                    { 
                        return Guid.Empty;
                    }
                }

                // The registration is read back by its own ID before returning, so the result is a
                // registration ID confirmed in the table, or Guid.Empty.
                tmpRegisteredID = tmpRegistered.ID;

                Registered tmpStoredRegistered = await conn.Table<Registered>().Where(r => r.ID == tmpRegisteredID).FirstOrDefaultAsync();

                if (tmpStoredRegistered == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return tmpRegistered.ID;
                }
            }

            else 
            { 
                return Guid.Empty;
            }
        }
        /// <summary>
        /// Returns true only when the event's ConferenceTimeFrom and ConferenceTimeTo both parse
        /// and the current local time lies between them, both ends inclusive. The event row is
        /// chosen by App.SEID, and FirstAsync throws when no such row exists.
        /// </summary>
        public async Task<bool> smAvailable()
        {
           
            DateTime n = DateTime.Today;
            DateTime f = DateTime.Today;

            Guid id = new Guid(App.SEID);

            EventSetting e = await conn.Table<EventSetting>().Where(s => s.Id == id).FirstAsync();

            string timeText = e.ConferenceTimeFrom;

            DateTime t;

            
            if (!string.IsNullOrEmpty(timeText))
            {
                if (DateTime.TryParse(timeText, out t))
                {
                    // Rebuilding from date, hour, minute and second drops fractions of a second: a
                    // parsed 08:30:15.500 becomes 08:30:15 on the same day.
                    n = new DateTime(t.Year, t.Month, t.Day, 0, 0, 0, 0);

                    n = n.AddHours(t.Hour);

                    n = n.AddMinutes(t.Minute);

                    n = n.AddSeconds(t.Second);

                    // A missing or unparsable ConferenceTimeTo makes the method return false even
                    // though the start time parsed.
                    timeText = e.ConferenceTimeTo;

                    if (!string.IsNullOrEmpty(timeText))
                    {
                        if (DateTime.TryParse(timeText, out t))
                        {
                            f = new DateTime(t.Year, t.Month, t.Day, 0, 0, 0, 0);

                            f = f.AddHours(t.Hour);

                            f = f.AddMinutes(t.Minute);

                            f = f.AddSeconds(t.Second);


                            if ((DateTime.Now >= n) && (DateTime.Now <= f))
                            {
                                return true;
                            }

                        }
                        return false;
                    }

                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Counts every scan in the table that is neither posted nor denied, across all sessions,
        /// by the same filter PostScans uses; it blocks on .Result.
        /// </summary>
        public int GetSessionUnpostedCount()
        {
            return conn.Table<Scans>().Where(v => v.Posted == false && v.Denied == false).CountAsync().Result;
                
        }

        public async Task<bool> ForceSessionScans(string vSessionID)
        {
                try
                {
                    // Resetting Posted to 0 puts the session's scans back into the set that
                    // PostScans and GetSessionUnpostedCount select; SQL errors give false.
                    await conn.ExecuteAsync("Update Scans Set Posted = 0 WHERE SessionID = ?", vSessionID);
                    return true;
                }
                catch
                {
                    return false;
                }
        }
            
        public async Task<bool> PostScans()
        {
            int numProcessed = 0;
            try
            {
                // Scans are posted one at a time in list order; an exception from any PostScan
                // stops the loop, skips the remaining scans and shows the error alert instead.
                List<Scans> storedScanList = await conn.Table<Scans>()
                                        .Where(v => v.Posted == false && v.Denied == false).ToListAsync();

                foreach (var result in storedScanList)
                {
                    await PostScan(result);
                    // The count includes scans whose PostScan returned false, so the alert reports
                    // scans attempted rather than scans accepted.
                    numProcessed = numProcessed + 1;
                }
                await App.Current.MainPage.DisplayAlert("OK", "Done Posting: " + numProcessed + " scans.", "OK");
                return true;
            }
            catch (Exception noComms)
            {
                await App.Current.MainPage.DisplayAlert("Error", "Unable Connect: " + noComms.Message, "OK");
                return false;
            }
        }

        public async Task<bool> PostScan(Scans vScan)
        {
            // The scan goes to the session service as PrintScan sends it; a scan the server did
            // not take stays unposted.
            if (!await PrintScan(vScan))
            {
                return false;
            }

            // Posted is set on the in-memory object before the write, so only a successful
            // UpdateScan records the scan as posted in the table.
            vScan.Posted = true;

           try
           {
               return await UpdateScan(vScan);
           }
           catch (Exception)
           {
               // UpdateScan catches its own exceptions, so this handler logs and rethrows anything
               // else raised here to PostScans.
               Debug.WriteLine("CATCH: insert:");
               throw;
           }
        }

        public async Task SyncSessionScans(string vSessionID, string vMEID)
        {
            // Malformed session or event IDs throw FormatException before the query runs.
            var gSessionID = new Guid(vSessionID);
            var gMEID = new Guid(vMEID);
            var currentRegistrations  = await conn.Table<Registered>()
                                         .Where(v => v.SessionID == gSessionID && v.MEID == gMEID).ToListAsync();
        }

        public async Task<bool> DeleteScan(Scans vScan)
        {
            try
            {
                // DeleteAsync removes by primary key; true is returned whenever no exception
                // occurs, even if no row matched.
                await conn.DeleteAsync(vScan);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public async Task<bool> UpdateScan(Scans vScan)
        {
            try
            {
                // Updates the row with the scan's primary key from every column of vScan; any
                // exception becomes false, which PostScan passes back as its own result.
                await conn.UpdateAsync(vScan);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
