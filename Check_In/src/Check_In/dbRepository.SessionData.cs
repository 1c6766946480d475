/*
 * Reads session and event rows through the SQLite connection `conn` and derives per-session
 * attendance figures. GetSessionData loads a session by its GUID and fills its Scanned and
 * Registered totals from the two counting queries. GetSessionAttendees loads a session's
 * registrations and attaches each one's latest scan time and image URL through GetLastScanRecord
 * and GetImageURL. Most methods turn query failures into null or 0, but several parse their ID
 * string before the try, so a malformed ID throws to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;

using Check_In.Rest;
using SQLite;

namespace Check_In
{
    public partial class dbRepository
	{
        public async Task<Session> GetSessionData(string vSID)
        {
            Guid SessionID = new Guid(vSID);
            try
            {
                var result = await conn.GetAsync<Session>(SessionID);
				// Both totals are computed live from the Scans and Registered tables each time the
				// session is loaded.
				result.Scanned = await GetSessionScanCount(result.ID.ToString());
				result.Registered = await GetSessionRegisteredCount(result.ID.ToString());
				
				return (result);
            }
            catch (Exception e)
            {
                StatusMessage = String.Format("Failed to get sessions. Error: {0}", e.Message);
                return null;
            }
        }

        public async Task<SEvent> GetEventData(string vSEventID)
        {
            try
            {
                Guid vSEID = new Guid(vSEventID);
                var result = await conn.Table<SEvent>().Where(x => x.ID == vSEID).FirstOrDefaultAsync();
                // Set even when no row matches and result is null.
                StatusMessage = "1 record returned.";
                return result;
            }
            catch (Exception e)
            {
                StatusMessage = String.Format("Failed to get event. Error: {0}", e.Message);
                return null;
            }
        }

        #region Queries

        public async Task<int> GetSessionScanCount(string vSessionID)
        {
            Guid SessionID = new Guid(vSessionID);
            try 
            {
                // Deleted and denied scans are left out before counting.
                var result = conn.Table<Scans>().Where(v => v.SessionID == SessionID && v.Deleted != true && v.Denied != true).ToListAsync().Result;
                // Counts distinct attendees, not scans: three scans by CLID "A" and one by "B"
                // give 2.
                return result.Select(o => o.CLID).Distinct().Count();
            }
            catch(Exception e)
            {
                // A failure reads as 0, the same as a session with no scans.
                return 0;
            }
        }

        public async Task<int> GetSessionRegisteredCount(string vSessionID)
        {
            Guid SessionID = new Guid(vSessionID);
            try 
            {
                // Registrations in SState 3 are excluded from the total.
                var result = conn.Table<Registered>().Where(v => v.SessionID == SessionID && v.SState != 3).ToListAsync().Result;
                return result.Select(o => o.CLID).Distinct().Count();
            }
            catch(Exception e)
            {
                return 0;
            }
        }


        public async Task<List<Registered>> GetSessionAttendees(string vSessionID, Guid vMEID)
        {
            Guid SessionID = new Guid(vSessionID);
            try 
            {
                // Unlike the count, this includes registrations in every SState.
                var result = conn.Table<Registered>().Where(v => v.SessionID == SessionID).ToListAsync().Result;
                foreach (Registered i in result){
                    // The two lookups for each registration are awaited one after another.
                    Scans lastEntry = await GetLastScanRecord(vSessionID,i.CLID); 
                    if (lastEntry != null) i.ScanTime = lastEntry.ScanIn ;else i.ScanTime = null;
					i.imageURL = await GetImageURL(vMEID, i.CLID);
					
				}

                // Ties are broken by last name, then first name.
                result = result.OrderByDescending(i => i.ScanTime).ThenBy(i => i.LName).ThenBy(i => i.FName).ToList();
                return result;
            }
            catch(Exception e)
            {
                return null;
            }
        }

        public async Task<Registered> getSessionAttendee(string vSessionID, string vCLID)
        {
            Guid SessionID = new Guid(vSessionID);
            try
            {
                var result = await conn.Table<Registered>().Where(v => v.SessionID == SessionID && v.CLID == vCLID).ToListAsync();
                // If several rows share the session and CLID, the first is returned.
                if (result.Count == 0)return null;else return result[0];
            }
            catch(Exception e)
            {
                return null;
            }
        }

        public async Task<Scans> getAttendeeLastScan(string ID)
        {
			Guid gID = new Guid(ID);
			// Matches the scan's own ID, not an attendee ID; no try here, so errors reach the
			// caller.
			return await conn.FindAsync<Scans>((x) => x.ID == gID); 
		}

		public async Task<List<Scans>> CheckforDuplicates(string vBCode,string vMEID)
		{
			Guid vID = Guid.Parse(vMEID);
			// Returns every scan of the barcode under that MEID, deleted or denied ones included.
			return await conn.Table<Scans>().Where(v => v.CLID == vBCode && v.MEID == vID).ToListAsync();
		}

        #endregion
    }
}
