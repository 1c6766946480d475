/*
 * Handles QR code scans. Two calls pass straight to a new SessionManager, and QrScanRead works out
 * which Registered record a scan should produce. QrScanRead reads the Registered and Attendee
 * tables but never writes to them. It returns a new or changed record for the caller to store, or
 * null when nothing needs updating. Whether the scan is open or closed comes from ScanOut being
 * the 1/1/1900 sentinel.
 */
using Check_In.Data;
using SQLite;
using System;
using System.Linq;
using System.Threading.Tasks;
namespace Check_In
{
    public partial class dbRepository
    {
        public async Task<bool> isAvailable()
        {
            // A fresh SessionManager is created per call, so these methods share no state between
            // calls.
            SessionManager check = new SessionManager();
            return await check.isAvailable();

        }
        public async Task<Guid> ValidateQRPassCode(string vAttendeeID, string vSessionID, string vNow)
        {
            SessionManager check = new SessionManager();
            try
            {
                // Any exception from ValidateAccess is turned into Guid.Empty, so callers see only
                // that value and never the error.
                return await check.ValidateAccess(vAttendeeID, vSessionID, vNow);
            }
            catch (Exception ex)
            {
                return Guid.Empty;
            }
        }

        public async Task<Registered> QrScanRead(Scans vScan, string vMEID)
        {
            var Check = await conn.Table<Registered>().Where(x => x.CLID == vScan.CLID && x.SessionID == vScan.SessionID).ToListAsync();
            if (Check.Count == 0)
            {
                // This parse sits outside the try, so a malformed vMEID throws to the caller
                // instead of producing the Pending Sync placeholder.
                var vtmpMEID = new Guid(vMEID);
                //Lets check the Attendee table again and see if we have a match.
                //The RFID Scanner may not have been set, and the CLID we display is the AttendeeID
                try
                {
                    // When no attendee matches, FirstAsync throws instead of returning null, so
                    // the placeholder built in the catch covers that case.
                    var attendee = await conn.Table<Attendee>().Where(x => x.ID == vScan.CLID && x.MasterEventID == vtmpMEID).FirstAsync();
                    if (attendee != null)
                    {
                        var newreg = new Registered();
                        newreg.AttendeeID = vScan.AttendeeID;
                        newreg.CLID = vScan.CLID;
                        newreg.FName = attendee.FirstName;
                        newreg.LName = attendee.LastName;
                        newreg.posted = true;
                        newreg.scanned = true;
                        newreg.SessionID = vScan.SessionID;
                        newreg.Type = "";
                        newreg.EventID = vScan.EventID;
                        newreg.ID = Guid.NewGuid();
                        // For example, a ScanOut of 1/1/1900 00:00 gives SState 1, and any later
                        // time, such as a scan out at 10:30, gives 2.
                        if (vScan.ScanOut == Convert.ToDateTime("1/1/1900 00:00:00"))
                        {
                            newreg.SState = 1;
                        }
                        else
                        {
                            newreg.SState = 2;
                        }
                        return newreg;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception err)
                {
                    // With no attendee row, the scan's CLID stands in as the first name and
                    // "Pending Sync" as the last, so the display still has a name.
                    var newreg = new Registered();
                    //Send back the AttendeeID to the Front end, which will eventually be sent back to server.
                    newreg.AttendeeID = vScan.AttendeeID;
                    newreg.CLID = vScan.CLID;
                    newreg.FName = vScan.CLID;
                    newreg.LName = "Pending Sync";
                    newreg.posted = true;
                    newreg.scanned = true;
                    newreg.SessionID = vScan.SessionID;
                    newreg.Type = "";
                    newreg.EventID = vScan.EventID;
                    newreg.ID = Guid.NewGuid();
                    if (vScan.ScanOut == Convert.ToDateTime("1/1/1900 00:00:00"))
                    {
                        newreg.SState = 1;
                    }
                    else
                    {
                        newreg.SState = 2;
                    }
                    return newreg;

                }
            }
            else
            {
                //send back the first matching record if it needed an update.
                foreach (Registered rel in Check)
                {
                    // rPost records whether any field changed. For example, a row that is already
                    // scanned, posted and at SState 1 yields null for an open scan. The same row
                    // with a closed scan is switched to SState 2 and returned.
                    Boolean rPost = false;
                    if (!rel.scanned)
                    {
                        rel.scanned = true;
                        rPost = true;
                    }

                    if (!rel.posted)
                    {
                        rel.posted = true;
                        rPost = true;
                    }
                    if (vScan.ScanOut == Convert.ToDateTime("1/1/1900 00:00:00"))
                    {
                        if (rel.SState != 1)
                        {
                            rel.SState = 1;
                            rPost = true;
                        }
                    }
                    else
                    {
                        if (rel.SState != 2)
                        {
                            rel.SState = 2;
                            rPost = true;
                        }
                    }
                    if (rPost)
                        return rel;
                    else
                        return null;

                }
                return null;
            }
        }
    }
}
