/*
 * Looks up single records in the shared SQLite connection `conn`, turning string IDs into Guids
 * before each query. Each method returns the first match, or null (the image lookup returns an
 * empty string instead). getBadgeMap, GetRegisteredID, getImageURL and both GetScans overloads
 * catch every query exception and return the same no-match value, so callers can't tell a failure
 * from a missing record. A malformed ID still throws where the Guid is built outside a try block,
 * as in getEvent, getRegister, getMasterEventIDFromCheckInList and both GetScans overloads.
 */
using System;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Check_In {
    
    public partial class dbRepository {

        public async System.Threading.Tasks.Task<List<BadgeMap>> getBadgeMap(string vBCode, string vMEID) {
            try{
                var vEID = Guid.Parse(vMEID);
                var query = await conn.Table<BadgeMap>().Where(v =>(v.MasterEventID==vEID && v.BadgeID==vBCode)).ToListAsync();
                // An empty result becomes null rather than an empty list, so callers only have to
                // check for null.
                if(query==null || query.Count==0)
                    return null;
                return query;
            }catch(Exception){}
            return null;
        }

        public async System.Threading.Tasks.Task<Event> getEvent(string ID) {
            var gID = new Guid(ID);
            var exists = await conn.FindAsync<Event>(x => x.ID == gID);
            // An unknown ID gives null. A missing Location is replaced with the empty Guid as text,
            // so callers of a stored event always get a parseable Guid string.
            if (exists != null && exists.Location==null) {
                exists.Location=Guid.Empty.ToString();
            }
            return exists;
        }

        public async System.Threading.Tasks.Task<Registered> getRegister(string ID) {
            var gID = new Guid(ID);
            return await conn.FindAsync<Registered>(x => x.ID == gID);
        }

        public async System.Threading.Tasks.Task<Scans> GetScans(string vCLID, string vSessionID) {
            var vSID = new Guid(vSessionID);
            // Only scans whose ScanOut equals exactly this fixed date match, and the first
            // non-deleted one found is returned.
            var vScanOut = Convert.ToDateTime("1/1/1900 00:00:00");
            try{
                var query = await conn.Table<Scans>().Where(v =>(v.SessionID==vSID && v.CLID==vCLID && v.ScanOut==vScanOut && v.Deleted!=true)).ToListAsync();
                if(query.Count==0)
                    return null;
                return query[0];
            }catch(Exception){}
            return null;
        }

        public async System.Threading.Tasks.Task<string> getImageURL(string vCLID,Guid MEID) {
            try{
                // FirstAsync throws when no attendee matches this ID and master event, and the
                // catch below then yields the empty string.
                var query = await conn.Table<Attendee>().Where(v =>(v.ID==vCLID && v.MasterEventID==MEID)).FirstAsync();
                if(query!=null)
                    return query.ImageURL;
            }catch(Exception){}
            return "";
        }

        public async System.Threading.Tasks.Task<Scans> GetScans(string vCLID, string vSessionID, bool isSessionOver) {
            var vSID = new Guid(vSessionID);
            try{
                var query = await conn.Table<Scans>().Where(v =>(v.SessionID==vSID && v.CLID==vCLID && v.Deleted!=true)).ToListAsync();
                // Sorts the newest ScanIn first and breaks ties by the earliest ScanOut, so
                // query[0] is the latest scan in, whether or not it has a real scan-out.
                query=query.OrderByDescending(i=>i.ScanIn).ThenBy(i=>i.ScanOut).ToList();
                if(query.Count==0)
                    return null;
                return query[0];
            }catch(Exception){}
            return null;
        }

        public async System.Threading.Tasks.Task<string> getMasterEventIDFromCheckInList(string vSEventID) {
            var vSEID = new Guid(vSEventID);
            var query = await conn.Table<SEvent>().Where(x => (x.ID==vSEID)).ToListAsync();
            // Null when no SEvent has this ID.
            return query.Count == 0 ? null : query[0].MasterEventID;
        }

        public async System.Threading.Tasks.Task<Registered> GetRegisteredID(string vCLID, string vSessionID) {
            try{
                var gSID = new Guid(vSessionID);
                // When several registrations share this CLID and session, the first one in table
                // order is returned.
                var query = await conn.Table<Registered>().Where(v => (v.CLID==vCLID && v.SessionID==gSID)).ToListAsync();
                if(query == null || query.Count==0)
                    return null;
                return query[0];
            }catch(Exception){}
            return null;
        }
        
    }
}
