/*
 * Sends locally stored check-in data to remote managers and answers lookups against the local
 * SQLite tables. Check and PrintAttendee go through EventManager and PrintScan through
 * SessionManager; each first asks its manager whether it is available and returns false if not.
 * Check reads the unposted, checked-in attendees of one master event, submits each one and writes
 * every row back. Other methods read attendee types, count badge use, and copy Registered rows
 * into the table, reporting the result in StatusMessage.
 */
using SQLite;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;

using Check_In.Data;
using System.Xml.Linq;

using System.Xml.Serialization;

namespace Check_In
{
    public partial class dbRepository
    {
        public async Task<string[]> GetAttendeeTypeById(string vSessionID)
        {
            // new Guid throws on a string that is not in GUID form, before any query runs.
            Guid vID = new System.Guid(vSessionID);
            var typeList = await conn.Table<AType>().Where(v => v.SessionID == vID).ToListAsync();


            // The array is sized to the row count, so a session with no types yields an empty
            // array rather than null.
            string[] ats = new string[typeList.Count];

            int x = 0;

            foreach (var m in typeList)
            {
                ats[x] = m.AttendeeType;
                x++;
            }
            return ats;
        }

        public async Task<bool> Check(string vMEID)
        {
            EventManager eventManager = new EventManager();
            if (await eventManager.isAvailable() == false)
                return false;

            //delcare Guid type
            Guid gMEID = new Guid(vMEID);
            // Attendees whose CheckedIn equals this value count as not checked in and are left out
            // of the query below.
            DateTime dtCI = Convert.ToDateTime("1/1/2000 12:00:00 am");

            var thisList = conn.Table<Attendee>().Where(v => v.Posted == false && v.MasterEventID == gMEID && v.CheckedIn != dtCI  ).ToListAsync().Result;
            // Returns false when there is nothing to send, the same result as an unavailable
            // manager.
            if (thisList.Count == 0)
                return false;

            foreach (var m in thisList)
            {                
                if (await eventManager.CheckIn(m, vMEID) == true)
                    m.Posted = true;

                // Every row is written back, but only accepted ones have Posted set, so rejected
                // rows are picked up again by a later Check.
                await UpdateAttendeeAsync(m);
            }
            return true;
        }


        public async Task InsertRegisteredAsync(Registered vRegistered)
        {
            try
            {
                // res is the row count InsertAsync reports for the new copy built from the
                // caller's fields.
                int res = await conn.InsertAsync(new Registered
                {
                    posted = vRegistered.posted,
                    scanned = vRegistered.scanned,
                    SState = vRegistered.SState,
                    EventID = vRegistered.EventID,
                    AttendeeID = vRegistered.AttendeeID,
                    CLID = vRegistered.CLID,
                    FName = vRegistered.FName,
                    ID = vRegistered.ID,
                    LName = vRegistered.LName,
                    SessionID = vRegistered.SessionID,
                    Type = vRegistered.Type,
                    ScanTime = vRegistered.ScanTime
                });
                StatusMessage = string.Format("{0} record(s) added", (res));
            }
            catch (Exception ex)
            {
                // Failures are not rethrown; the caller learns of them only through StatusMessage.
                StatusMessage = string.Format("Failed to add {0}. Error: {1}", vRegistered.LName + ", " + vRegistered.FName, ex.Message);
            }
        }

        public async Task<int> isBCodeUsed(string BCode, string vMEID)
        {
            // Parse throws on a malformed event id before the count runs.
            Guid.Parse(vMEID);

            try
            {
                // Counts only rows with BStatus 1 for this badge code, across all events; a query
                // failure reaches the caller rather than reading as an unused badge.
                return await conn.Table<BadgeMap>().Where(v => v.BadgeID == BCode && v.BStatus == 1 ).CountAsync();
            }
            catch (Exception e)
            {
                throw;
            }
        }


        public async Task<bool> PrintAttendee(Attendee vAttendee)
        {
            EventManager printManager = new EventManager();

            if (await printManager.isAvailable() == false)
            {
                return false;
            }

            // The event is fetched only to pass its Location to the print submission.
            Event vEvent = await GetEvent(vAttendee.MasterEventID.ToString());

            if (await printManager.SubmitforPrint(vAttendee, vAttendee.MasterEventID.ToString(), vEvent.Location) == true)
                return true;
            else
                return false;
        }

        public async Task<Boolean> PrintScan(Scans vScan)
        {
            SessionManager sessionManager = new SessionManager();

            if (await sessionManager.isAvailable() == false)
            {
                return false;
            }

            try
            {
                if (vScan != null)
                {
                    // The scan is serialized by clsPublic.ToXml and reparsed, and its root element
                    // is sent; any exception here, including a parse error, ends as false.
                    XElement xml = XDocument.Parse(clsPublic.ToXml(vScan)).Document.Root;
                    if (await sessionManager.SessionCheckIn(xml) == true)
                        return true;
                    else
                        return false;
                }
                else
                    return false;

            }
            catch (Exception e)
            {
                return false;
            }
        }

    }
}
