/*
 * Reads event, session, attendee and badge records through the SQLite connection in conn. The list
 * loaders fill the shared fields gEvents, gSEvents and gsSessions and report a record count or a
 * query error in StatusMessage. The single-record lookups return the first match, or null when
 * nothing matches or the query fails. Callers must await a loader before reading the field it
 * fills.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using System.Net.Http;


namespace Check_In
{
    public partial class dbRepository
    {
        async public Task GetAllEvents()
        {	
			try
			{
			    gEvents = await conn.Table<Event>().ToListAsync();
                StatusMessage = string.Format("{0} record(s) returned.", gEvents.Count);
			}
			catch (Exception ex)
			{
				StatusMessage = string.Format("Failed to get events. Error: {0}", ex.Message);
			}
		}

        async public Task GetAllSEvents()
        {   
            try
            {
                gSEvents = await conn.Table<SEvent>().ToListAsync();
                StatusMessage = string.Format("{0} record(s) returned.", gSEvents.Count);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format("Failed to get events. Error: {0}", ex.Message);
            }
        }
		public async Task GetAllSessions(string vMEID)
		{	
			// The Guid is built outside the try, so a malformed vMEID throws to the caller instead
			// of setting StatusMessage.
			Guid vID = new Guid(vMEID);
			try
			{
				gsSessions = await conn.Table<Session>().Where(v => v.MasterEventID == vID).ToListAsync();
				gsSessions = gsSessions.OrderBy(i => i.StartTime).ToList();
				StatusMessage = string.Format("{0} record(s) returned.", gsSessions.Count);
			}
			catch (Exception ex)
			{
				StatusMessage = string.Format("Failed to get sessions. Error: {0}", ex.Message);
			}
		}
		public async Task GetTodaySessions(string vMEID)
		{	
			Guid vID = new Guid(vMEID);
			DateTime dt = DateTime.Now;
			try
			{
				// Half-open local-day range: at 14:30 on a given day, this matches SDate from
				// 00:00 that day up to, but not including, 00:00 the next day.
				DateTime dayStart = dt.Date, dayEnd = dt.Date.AddDays(1);
				gsSessions = await conn.Table<Session>().Where(v => v.MasterEventID == vID && v.SDate >= dayStart && v.SDate < dayEnd).ToListAsync();
			    // With no sessions today, this falls back to every session of the master event.
			    // GetAllSessions overwrites gsSessions and StatusMessage, so the re-sort below
			    // changes nothing.
			    if (gsSessions.Count == 0)
				{
					await GetAllSessions(vMEID);
				}
			    gsSessions = gsSessions.OrderBy(i => i.StartTime).ToList();
				StatusMessage = string.Format("{0} record(s) returned.", gsSessions.Count);
			}
			catch (Exception ex)
			{
				StatusMessage = string.Format("Failed to get sessions. Error: {0}", ex.Message);
			}
		}
		public async Task<Attendee> GetAttendeeByEventID(string vCLID, string vEventID)
		{
			Guid vEID = new Guid(vEventID);
			try
			{
				// Extra rows with the same master event and ID are ignored; only the first is
				// returned.
				var list = await conn.Table<Attendee>().Where(v => v.MasterEventID == vEID && v.ID == vCLID).ToListAsync();
				if (list.Count == 0)
				{
					return null;
				}
				else {
					return list[0];
				}
			}
			catch (Exception e)
			{
				return null;
			}
		}
        public async Task<Attendee> GetAttendee(string vAttendeeID)
        {
            try
            {
                // Any failure, including no row with this key, yields null.
                return await conn.GetAsync<Attendee>(vAttendeeID);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        public async Task<String> GetAttendeeName(string vAttendeeID)
        {
            Guid id = new Guid(vAttendeeID);
            try
            {
                Attendee di = await conn.GetAsync<Attendee>(id);
                // Returns "First|Last" with each part trimmed. The failure value keeps the same
                // two-part shape, with an empty first part.
                return di.FirstName.Trim() + "|" + di.LastName.Trim();
            }
            catch (Exception e)
            {
                return "|Attendee Pending Sync";
            }
        }
		public async Task<BadgeMap> GetBadge(string vBCode, string vMEID)
		{
			// Guid.Parse is outside the try, so malformed input throws rather than returning null.
			Guid vEID = System.Guid.Parse(vMEID);
			try
			{
				var list = await conn.Table<BadgeMap>().Where(v => v.MasterEventID == vEID && v.BadgeID == vBCode).ToListAsync();
				if (list.Count == 0)
				{
					return null;
				}
				else {
					return list[0];
				}
			}
			catch (Exception e)
			{
				return null;
			}
		}
    }
}
