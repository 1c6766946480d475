/*
 * Moves check-in data between the local SQLite connection (conn) and the remote event and session
 * managers. EventSyncDown fetches one event and stores it locally. ScansUpDenied sends a session's
 * non-denied scans through SessionCheckIn and marks the matching local Registered rows as posted.
 * GetGType and GetAttendees read only local tables, and GetBadgeMapsTask fetches badge maps for a
 * stored event. Results go to shared fields (lastError, StatusMessage, gAttendees, gBMaps) rather
 * than only to return values.
 */
using Check_In.Data;
using System;
using System.Collections.Generic;
using SQLite;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Linq;

namespace Check_In
{
    public partial class dbRepository
    {
        #region Badge connectio
        /// <summary>
        /// Returns true only when DeleteAsync reports exactly one row removed; zero rows gives
        /// false.
        /// </summary>
        public async Task<bool> DeleteScanAsync(Scans vScan)
        {
            if (await conn.DeleteAsync(vScan) == 1)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

        public async Task<bool> EventSyncDown(string vSN, string vDID)
        {
            char vSplit;
            string[] sKeys;
            // vSN is split on the character with code 1, and the second piece (index 1) is used as
            // the event key for the remote lookup.
            vSplit = Convert.ToChar(1);
            Data.EventManager datEvents = new Data.EventManager();
            // check network status
            if (!await datEvents.isAvailable())
            {
                lastError = datEvents.lastError;
                return false;
            }

            sKeys = vSN.Split(vSplit);
            Event eEvent = await datEvents.GetEventAsync(sKeys[1], vDID);
            if (eEvent != null)
            {
                // A fetched event is saved locally and lastError is cleared; a null result copies
                // the manager's error instead.
                await AddNewEventAsync(eEvent);
                lastError = "";
                return true;
            }
            else
            {
                lastError = datEvents.lastError;
                return false;
            }
        }

        public async Task<bool> ScansUpDenied(string vSessionID)
        {
            Check_In.Data.SessionManager datSessionManager = new Check_In.Data.SessionManager();

            if(!await datSessionManager.isAvailable())
            {
                return false;
            }                
            // vSessionID must parse as a Guid, or the constructor throws before any scan is read.
            var vsid = new Guid(vSessionID);
            // Only this session's scans with Denied false are sent; an empty list counts as
            // success.
            var scans = conn.Table<Scans>().Where((Scans v) => v.SessionID == vsid).Where((Scans v) => v.Denied == false).ToListAsync().Result;
            if (scans.Count == 0)
            {
                return true;
            }
                
            foreach (var scan in scans)            
            {
                // dStop is checked before each scan, so setting it ends the loop early and still
                // returns true; scans already handled keep their changes.
                if (dStop)
                {
                    return true;
                }

                // An exception for one scan is caught, and the loop moves on to the next scan.
                try
                {
                    if (scan.Deleted)
                    {
                        await UpdateScan(scan);
                    }
                    else
                    {
                        // The scan is serialized to XML, and its root element is what
                        // SessionCheckIn receives.
                        XElement xle = XDocument.Parse(clsPublic.ToXml(scan)).Document.Root;
                        if (await datSessionManager.SessionCheckIn(xle))
                        {
                            // After an accepted check-in, every Registered row with the same CLID
                            // and SessionID is marked posted. SState becomes 1 when ScanOut equals
                            // the fixed 1900 date and 2 otherwise, so a scan with a later ScanOut
                            // sets 2.
                            var cRegistereds = await conn.Table<Registered>().Where((Registered v) => v.CLID == scan.CLID).Where((Registered v) => v.SessionID == scan.SessionID).ToListAsync();
                            foreach (var cRegistered in cRegistereds)
                            {
                                cRegistered.posted = true;
                                if (scan.ScanOut == Convert.ToDateTime("1/1/1900 00:00:00"))
                                {
                                    cRegistered.SState = 1;
                                }
                                else
                                {
                                    cRegistered.SState = 2;
                                }
                                await AddNewRegisteredAsync(cRegistered);
                            }
                            scan.Posted = true;
                        }
                        // The scan is saved back whether or not the check-in succeeded; Posted is
                        // set only on success.
                        await AddNewScanAsync(scan);
                    }

                }
                catch (Exception)
                {

                }
            }
            return true;
        }
        #endregion

        #region DB Connection
        public async Task<GType> GetGType(string vAType, string vEventID)
        {
            Guid vEID = new Guid(vEventID);

            try
            {
                // Matches on both EventID and AttendeeType and returns the first row when several
                // match; no match or an exception gives null.
                var gtypes = await conn.Table<GType>().Where((GType v) => v.EventID == vEID).Where((GType v) => v.AttendeeType == vAType).ToListAsync();
                if (gtypes.Count == 0)
                {
                    return null;
                }
                else
                {
                    return gtypes[0];
                }
            }
            catch (Exception )
            {
                return null;
            }
        }
        #endregion

        #region observable Collection Handlers
        async public Task GetAttendees(string vMEID)
        {
            Guid gMEID = new Guid(vMEID);
            try
            {
                this.gAttendees = await conn.Table<Attendee>().Where((Attendee v) => v.MasterEventID == gMEID).ToListAsync();
                // Sorted by last name, then first name.
                this.gAttendees = this.gAttendees.OrderBy(i => i.LastName).ThenBy(i => i.FirstName).ToList();
                // If the query throws, gAttendees keeps its previous list and only StatusMessage
                // changes.
                StatusMessage = string.Format("{0} record(s) returned.", this.gAttendees.Count);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to get attendees. Error: {0}", ex.Message);
            }
        }
        #endregion

        public async Task GetBadgeMapsTask(string vMEID)
        {
            // gBMaps is reset first, so an unavailable network or an exception leaves it empty
            // rather than holding earlier maps.
            gBMaps = new List<BadgeMapNew>();
            try
            {
                Check_In.Data.EventManager datEvents = new Check_In.Data.EventManager();
                if (!await datEvents.isAvailable())
                {
                    return;
                }
                Event cEvent = await GetEvent(vMEID);
                // The event's BSync time is converted to UTC before it is sent with the event ID.
                gBMaps = await datEvents.GetBadgMaps(cEvent.ID.ToString(), cEvent.BSync.ToUniversalTime());
            }
            catch (Exception)
            {
            }
        }
    }
}
