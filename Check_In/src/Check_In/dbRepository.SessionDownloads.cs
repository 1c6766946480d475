/*
 * Downloads sessions, locations, registrations, scans and badges through the Data managers and
 * stores them in local SQLite tables. Each method first awaits the manager's isAvailable check;
 * when it fails, the method writes nothing and returns an empty list, null or nothing. Bulk writes
 * go through connS inside explicit transactions, while conn handles async reads and single-row
 * writes. Loops check the shared dStop flag and stop early when it is set. ProcessSessionsScans
 * stores scans before it derives Registered rows from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using System.Net.Http.Headers;
using ModernHttpClient;

namespace Check_In
{
    public partial class dbRepository
    {

        /// <summary>
        /// Fetches every event for the master event vMEID and, for each event, stores the sessions,
        /// events, GType and AType rows that SessionManager exposes after GetJustSessions.
        /// </summary>
        public async Task LoadSessionByID(string vMEID)
        {
            Data.SessionManager SessionManager = new Data.SessionManager();

            if (await SessionManager.isAvailable())
            {
                // The event list fetched next is scoped by this value, so it must be set before
                // GetSEventsAsync.
                SessionManager.vMEID = vMEID;

                var events = await SessionManager.GetSEventsAsync();
               
                foreach (SEvent evnt in events)
                {
                    // This call runs once per event, and the manager's lists are read right after
                    // it. Each event therefore gets its own transaction, and a failure in a later
                    // event leaves earlier events committed.
                    await SessionManager.GetJustSessions(evnt.ID.ToString());

                    connS.BeginTransaction();
                    try
                    {
                    foreach (SEvent item in SessionManager.gSEvents)
                    {
                        // InsertOrReplace overwrites any stored row with the same primary key, so
                        // downloading the same event again updates rows rather than duplicating
                        // them.
                        connS.InsertOrReplace(new SEvent()
                        {
                            EventName = item.EventName,
                            CustomText = item.CustomText,
                            ScreenMessage = item.ScreenMessage,
                            ID = item.ID,
                            MasterEventID = item.MasterEventID,
                            TimeZoneID = item.TimeZoneID,
                            TimeZoneOffset = item.TimeZoneOffset,
                            BadgeConfig = item.BadgeConfig
                        });
                    }
                    foreach (Session item in SessionManager.gSessions)
                    {
                        connS.InsertOrReplace(new Session()
                        {
                            ID = item.ID,
                            AccessControl = item.AccessControl,
                            Active = item.Active,
                            Allowed = item.Allowed,
                            Description = item.Description,
                            EndTime = item.EndTime,
                            EventID = item.EventID,
                            LiveVerify = item.LiveVerify,
                            Location = item.Location,
                            MaxAttendance = item.MaxAttendance,
                            MustRegister = item.MustRegister,
                            SDate = item.SDate,
                            SessionCode = item.SessionCode,
                            StartTime = item.StartTime,
                            TopicCode = item.TopicCode,
                            TopicDescription = item.TopicDescription,
                            TrackCode = item.TrackCode,
                            TrackScan = item.TrackScan,
                            MasterEventID = item.MasterEventID,
                            Signature = item.Signature,
                            Name = item.Name,
                            AttendeeTypeIdList = item.AttendeeTypeIdList,
                            AttendeeTypeNameList = item.AttendeeTypeNameList,
                            AttendeeAccessGroupNameList = item.AttendeeAccessGroupNameList
                        });
                    }
                    foreach (GType item in SessionManager.gGTypes)
                    {
                        connS.InsertOrReplace(new GType()
                        {
                            ID = item.ID,
                            EventID = item.EventID,
                            AttendeeType = item.AttendeeType,
                            TAccess = item.TAccess
                        });
                    }
                    foreach (AType item in SessionManager.gATypes)
                    {
                        connS.InsertOrReplace(new AType()
                        {
                            ID = item.ID,
                            SessionID = item.SessionID,
                            AttendeeType = item.AttendeeType
                        });
                    }

                    connS.Commit();
                    }
                    catch
                    {
                        // Undoes only the current event's writes. The exception then reaches the
                        // caller, and any remaining events are not processed.
                        connS.Rollback();
                        throw;
                    }
                }
                

            }
        }

        /// <summary>
        /// Returns the server's locations for vEventID. If the service is unavailable or the fetch
        /// throws, it returns an empty list, so callers never get null.
        /// </summary>
        public async Task<List<Location>> LoadLocations(string vEventID)
        {
            List<Location> theLocs = new List<Location>();

            Data.EventManager EventManager = new Data.EventManager();
            if (await EventManager.isAvailable())
            {
                try
                {
                    theLocs = await  EventManager.GetLocations(vEventID);
           
                } catch(Exception e)
                {
                    theLocs = new List<Location>();
                }
            }
            return theLocs;
        }

        /// <summary>
        /// Syncs the local Registered rows for one session with the server's list: it inserts new
        /// rows, then deletes local rows the server no longer returns.
        /// </summary>
        public async Task LoadRegistrations(string vSessionID, string vEventID)
        {
            Data.SessionManager SessionManager = new Data.SessionManager();

            if (await SessionManager.isAvailable())
            {
                List<Registered> vRegistrations = await SessionManager.GetRegisteredForSession(vEventID, vSessionID);
                // Read through conn before the insert below, so this snapshot holds only rows that
                // existed before this download.
                List<Registered> vOldRegistereds = await conn.Table<Registered>().Where(x => x.SessionID.Equals(vSessionID)).ToListAsync(); //get all of the registeds for this session

                //Only update if we retrieved some registrations from the server.

                try
                {
                    connS.BeginTransaction();
                    // Only rows whose MEID matches vEventID are stored; rows already stored keep the
                    // device's state. If none match, nothing is inserted, but the old-row cleanup
                    // below still runs. A failed insert is rolled back and reaches the caller.
                    if (vRegistrations.Where(row => row.MEID.ToString() == vEventID).Count() > 0)
                    {
                        if (!dStop)//probably overkill
                        {
                            connS.InsertAll(vRegistrations.Where(row => row.MEID.ToString() == vEventID), "OR IGNORE", true);
                        }
                    }
                }
                catch (Exception e)
                {
                    connS.Rollback();
                    throw;
                }
                finally { connS.Commit(); }

                //Loop through the list of old registereds, see if they are in the new list, if not delete from local database
                if (!dStop)
                {
                    try
                    {
                        connS.BeginTransaction();
                        // Matches on RegisteredID against the full server list, not only the
                        // MEID-filtered rows. Example: local A,B and server B,C deletes A and
                        // leaves B. An empty server list deletes every local row for the session.
                        foreach (var vReg in vOldRegistereds.Where(x => !vRegistrations.Where(y => y.RegisteredID == x.RegisteredID).Any()))
                        {
                            // Returning here still runs the finally block, so rows deleted so far
                            // are committed.
                            if (dStop)
                                return;
                            connS.Delete(vReg);
                        }
                    }
                    catch (Exception E)
                    {

                    }
                    finally { connS.Commit(); }
                }
            }
        }

        /// <summary>
        /// Downloads the scans for a session and stores new or changed ones. It then turns each
        /// scan into a Registered row through UpsertScanToRegisteredAsync.
        /// </summary>
        public async Task ProcessSessionsScans(string vSessionID, string vMEID)
        {
            Data.SessionManager SessionManager = new Data.SessionManager();
            int incr = 0;

            if (await SessionManager.isAvailable())
            {
                var theSessionsScans = await SessionManager.GetSessionScans(vSessionID);

                //closest to what i want
                var theOrderedScans = theSessionsScans.OrderBy(i => i.CLID).ThenBy(i => i.ScanIn).ToList();

                connS.BeginTransaction();
                try
                {
                    foreach (Scans vScan in theOrderedScans)
                    {

                        if (dStop)
                            return;

                        incr++;
                        // A vMEID that is not a valid GUID makes Guid.Parse throw on the first
                        // scan, which sends control to the catch below.
                        vScan.MEID = Guid.Parse(vMEID);//the CheckIn-Device has the actual session id.  The master event is the event the sesson belongs to
                        //need to only update the database if the scanout are different or were not yet set
                        Scans currentScan = await conn.FindAsync<Scans>(x => x.ID == vScan.ID);
                        // A scan is written only when it is new or its ScanOut differs from the
                        // stored one. Repeated downloads therefore leave unchanged rows untouched.
                        if (currentScan == null || currentScan.ScanOut != vScan.ScanOut)
                            connS.InsertOrReplace(vScan);

                    }

                } catch (Exception E)
                {
                    connS.Rollback();
                    throw;
                }
                finally { connS.Commit(); }

                // This pass runs over every downloaded scan, including ones skipped above as
                // unchanged, so Registered rows are refreshed even when the scans were not.
                try
                {
                    List<Registered> vList = new List<Registered>();
                    incr = 0;
                    foreach (Scans theScan in theOrderedScans)
                    {
                        incr++;
                        if (dStop)
                            return;
                        var theRegister = await UpsertScanToRegisteredAsync(theScan, vMEID);
                        // A null result means there is nothing to store for that scan, and it is
                        // skipped.
                        if (theRegister != null)
                            await conn.InsertOrReplaceAsync(theRegister);
                    }
                } catch (Exception E)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Looks up a badge for the event's serial number and, if found, saves it locally as an
        /// attendee of vMEID and returns it.
        /// </summary>
        public async Task<Attendee> ClaimBadge(string vMEID, string vBadgeId)
        {
            Data.AttendeeManager AttendeeManager = new Data.AttendeeManager();

            if (await AttendeeManager.isAvailable())
            {
                Event currentEvent = await GetEvent(vMEID);

                // Depends on GetEvent returning a stored event for vMEID, because its SerialNumber
                // is used here.
                var badgeResults = await AttendeeManager.GetBadge(currentEvent.SerialNumber, vBadgeId); //returns list

                // Only the first result is used. The return inside the loop ends the method after
                // one item, and any further badges are ignored.
                foreach (var item in badgeResults)
                {
                    item.MasterEventID = new Guid(vMEID);
                    // Posted is set to true before saving, marking the attendee with the same flag
                    // as records already posted.
                    item.Posted = true;
                    await AddNewAttendeeAsync(item);
                    return item;
                }

            }
            // Reached when the service is unavailable or the badge lookup returns no items.
            return null;
        }
    }
}
