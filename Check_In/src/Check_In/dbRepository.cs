/*
 * Keeps a local SQLite store for a check-in app in step with a SOAP check-in service. The
 * constructor opens a synchronous and an asynchronous connection to the same file, both in WAL
 * mode, and creates the tables when asked to. Download and sync methods fetch events, sessions,
 * badge maps and attendees from the service, convert them to local types by cast, and upsert them.
 * Query methods fill the public list fields or return rows and counts, and posting methods send
 * attendees and scans back. The list fields are shared state: SyncLocations reads gEvents[0], so
 * DownloadEvent has to have run first.
 */
using System;
using System.Linq;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

using ModernHttpClient;
using Xamarin.Forms;

namespace Check_In
{
	using CIService.CheckInService;
	using CheckInService = CIService.CheckInService;

	public partial class dbRepository
	{
		/// <summary>
		/// Asynchronous connection used by almost every query and write in this class.
		/// </summary>
		SQLiteAsyncConnection conn;
		/// <summary>
		/// Gate read by GetUnpostedCheckIns; when false that method returns false without
		/// contacting the service.
		/// </summary>
		public bool internetExists;
		public string StatusMessage { get; set; }
		SQLiteConnection connS;
		/// <summary>
		/// Replaced by DownloadEvent with the converted events from the service; SyncLocations
		/// reads only its first element.
		/// </summary>
		public List<Event> gEvents;
		public List<Attendee> gAttendees;
		public List<SEvent> gSEvents;
		/// <summary>
		/// Holds the sessions downloaded by DownloadEvent, or the stored sessions loaded by
		/// GetAllSessionsByDate, whichever ran last.
		/// </summary>
		public List<Session> gsSessions;
	 
		/// <summary>
		/// Set to a short error text by the constructor and DownloadEvent; it is never cleared
		/// after a later success.
		/// </summary>
		public String lastError;
		/// <summary>
		/// Filled by DownloadEvent from the service and by GetAllBadgeMaps from the local table.
		/// </summary>
		public List<BadgeMapNew> gBMaps;
		/// <summary>
		/// Checked on each pass of the paging loop in SyncAllAttendees; while it is true, no page
		/// is requested.
		/// </summary>
		public bool dStop;

		/// <summary>
		/// Pass created as false to create every table; the table creation is skipped when it is
		/// true.
		/// </summary>
		public dbRepository(string dbPath, bool created)
		{
			// Both connections switch to WAL so that the synchronous and asynchronous connections
			// can use the same file side by side.
			this.connS = new SQLiteConnection(dbPath, true);
			this.connS.CreateCommand("PRAGMA journal_mode=WAL").ExecuteScalar<string>();

			this.conn = new SQLiteAsyncConnection(dbPath, true);
			this.conn.ExecuteAsync("PRAGMA journal_mode=WAL");

			this.lastError = "";
			if (!created)
			{
				try
				{
					// Each Wait blocks until its table exists, so the tables are created one after
					// another in the listed order.
					conn.CreateTableAsync<Event>().Wait();
					conn.CreateTableAsync<Registered>().Wait();
					conn.CreateTableAsync<Scans>().Wait();
					conn.CreateTableAsync<SEvent>().Wait();
					conn.CreateTableAsync<Attendee>().Wait();
					conn.CreateTableAsync<Session>().Wait();


					conn.CreateTableAsync<GType>().Wait();
					conn.CreateTableAsync<AType>().Wait();
					conn.CreateTableAsync<BadgeMap>().Wait();
					conn.CreateTableAsync<BadgeMapNew>().Wait();
					conn.CreateTableAsync<Location>().Wait();
					conn.CreateTableAsync<SessionType>().Wait();
					conn.CreateTableAsync<EventSetting>().Wait();

				}
				catch (Exception e)
				{
					// Tables created before the failing one stay in place, and the constructor
					// still returns normally, so callers have to check lastError.
					lastError = "Can't create database tables, unclear why";
				}
			}
		}

		/// <summary>
		/// Closes only the synchronous connection and leaves conn open. It then forces a collection
		/// and waits for finalizers, and any exception is discarded.
		/// </summary>
		public void Dispose()
		{
			try
			{
				connS.Close();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch (Exception e)
			{
			}
		}

		public async Task AddNewEventAsync(Event vEvent)
		{
			// A plain insert, unlike the upserts below, so a row whose primary key already exists
			// makes the call throw.
			await conn.InsertAsync(vEvent);
		}

		/// <summary>
		/// Insert-or-replace by primary key, so downloading the same map again overwrites the
		/// stored row.
		/// </summary>
		public async Task AddNewBadgeMapAsync(BadgeMapNew vBadgeMap)
		{
			await conn.InsertOrReplaceAsync(vBadgeMap);
		}

		/// <summary>
		/// Upserts the locations of the first downloaded event, whatever vEventID is, and then
		/// returns the stored locations whose EventID equals vEventID.
		/// </summary>
		public async Task<List<Location>> SyncLocations(string vEventID)
		{

            try
                {

					foreach (Location l in gEvents[0].Locations)
                    {
						await conn.InsertOrReplaceAsync(l);
                    }

					return await conn.Table<Location>().Where(v => v.EventID == vEventID).ToListAsync();
				}
            catch (Exception e)
                {

                    // Any failure falls back to returning the rows already stored. This includes
                    // gEvents being null or empty before a download.
                    return await conn.Table<Location>().Where(v => v.EventID == vEventID).ToListAsync();
				}
        }

		/// <summary>
		/// Fetches the events for this serial number and device. For each event it gathers the
		/// badge maps and sessions, and it writes only those maps and sessions to the database. The
		/// events themselves stay only in gEvents. The result is true on success; on failure it is
		/// false and lastError is set.
		/// </summary>
		public async Task<bool> DownloadEvent(string vSN, string vDID)
		{
			CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

			try
			{
				var gEvent = new GetEventRequest();
				gEvent.GetEventRequestBody = new GetEventRequestBody();
				gEvent.GetEventRequestBody.SerialNumber = vSN;
				gEvent.GetEventRequestBody.DeviceID = vDID;

				GetEventResponse respW = await ws.GetEventAsync(gEvent);

				var gER = respW.GetEventResult;
				// An empty result leaves the earlier lists untouched and reports failure.
				if (gER.Count > 0)
				{
					// The four lists are replaced only once at least one event came back, so a
					// failed call keeps the previous lists.
					gEvents = new List<Event>();
					gAttendees = new List<Attendee>();
					gBMaps = new List<BadgeMapNew>();
					gsSessions = new List<Session>();

					foreach (CIService.CheckInService.Event vE in gER)
					{
                        Event aE = (Event)vE;

						// Each nullable flag ends up strictly true or false: null and false both
						// become false, and true is kept.
						if (aE.CanQuickCreateBadges == null || aE.CanQuickCreateBadges == false)
							aE.CanQuickCreateBadges = false;
						
						if (aE.CheckInAtSession == null || aE.CheckInAtSession == false)
							aE.CheckInAtSession = false;

						if (aE.CaptureScanLocation == null || aE.CaptureScanLocation == false)
							aE.CaptureScanLocation = false;

						if (aE.CanCreateBadgesAndSubtractFromCount == null || aE.CanCreateBadgesAndSubtractFromCount == false)
							aE.CanCreateBadgesAndSubtractFromCount = false;
						
						if (aE.CanSearchSyncedAttendeesOnly == null || aE.CanSearchSyncedAttendeesOnly == false)
							aE.CanSearchSyncedAttendeesOnly = false;

						if (aE.UserID == null || aE.UserID == false)
							aE.UserID = false;


						gEvents.Add(aE);

						GetAllAttendeesRequest gAR = new GetAllAttendeesRequest();
						gAR.GetAllAttendeesRequestBody = new GetAllAttendeesRequestBody();
						gAR.GetAllAttendeesRequestBody.SerialNumber = vSN;
						gAR.GetAllAttendeesRequestBody.EventCode = aE.EventCode;

						GetMastBadgeMapsByEventRequest gBR = new GetMastBadgeMapsByEventRequest();
						gBR.GetMastBadgeMapsByEventRequestBody = new GetMastBadgeMapsByEventRequestBody();
						gBR.GetMastBadgeMapsByEventRequestBody.SerialNumber = vSN;
						// The event's Guid is sent as a string. The same string filters the
						// results below, because the service may return rows for other events.
						gBR.GetMastBadgeMapsByEventRequestBody.EventId = aE.ID.ToString();

						GetMastBadgeMapsByEventResponse respBW = await ws.GetMastBadgeMapsByEventAsync(gBR);
						// Only maps whose MasterEventID string equals this event's ID string are
						// kept.
						foreach (CIService.CheckInService.BadgeMapNew b in respBW.GetMastBadgeMapsByEventResult.Where(v => v.MasterEventID == aE.ID.ToString()))
						{
							gBMaps.Add((BadgeMapNew)b);
						}

						GetSessionsRequest gSR = new GetSessionsRequest();
						gSR.GetSessionsRequestBody = new GetSessionsRequestBody();
						gSR.GetSessionsRequestBody.SerialNumber = vSN;
						gSR.GetSessionsRequestBody.EventId = aE.ID.ToString();

						GetSessionsResponse respSW = await ws.GetSessionsAsync(gSR);
						// Sessions are filtered the same way before they go into gsSessions.
						foreach (CIService.CheckInService.Session s in respSW.GetSessionsResult.Where(v => v.MasterEventID == aE.ID.ToString()))
						{
							gsSessions.Add((Session)s);
						}
       
					}

					// Maps and sessions are upserted. A failed write returns false; anything
					// written before that point stays in the database.
					try
					{
						foreach (BadgeMapNew bM in gBMaps)
						{
							await AddNewBadgeMapAsync(bM);
						}

						foreach (Session s in gsSessions)
						{
							await AddNewSessionAsync(s);
						}

					}
					catch (Exception e)
					{
						this.lastError = "Error44:" + e.Message;
						return false;
					}
				}
				else
				{
					this.lastError = "Error44";
					return false;
				}
			}
			catch (Exception e)
			{
				// A failure in any service call lands here. Lists filled before the failure keep
				// their partial contents.
				this.lastError = "Error44:" + e.Message;
				return false;
			}

			return true;

		}

		/// <summary>
		/// Guid.Parse throws on a malformed ID, and FirstAsync throws when no stored event matches.
		/// Every method here that calls GetEvent therefore needs the event to be stored locally.
		/// </summary>
		public async Task<Event> GetEvent(string ID)
		{
			Guid tmpID = Guid.Parse(ID);
			// Unlike FirstOrDefaultAsync used elsewhere, this does not return null for a missing
			// row.
			return await conn.Table<Event>().Where(v => v.ID == tmpID).FirstAsync();
		}

		public async Task AddNewSEventAsync(SEvent vSEvent)
		{
			// Plain insert, so a second insert with the same ID throws.
			await conn.InsertAsync(vSEvent);

		}

		public async Task<SEvent> GetSEvent(string vSEventID)
		{
			// new Guid throws on a string that is not a GUID, and FirstAsync throws when no row
			// matches.
			Guid gSEventID = new Guid(vSEventID);
			return await conn.Table<SEvent>().Where(v=>v.ID ==gSEventID).FirstAsync();
		}

		public async Task AddNewSessionAsync(Session vSession)
		{
			// Upsert, so sessions fetched again by DownloadEvent or SyncAllSessions overwrite the
			// stored ones.
			await conn.InsertOrReplaceAsync(vSession);

		}

		public async Task AddNewGTypeAsync(GType vGType)
		{
			await conn.InsertOrReplaceAsync(vGType);
		}

		public async Task AddNewRegisteredAsync(Registered vRegistered)
		{
			await conn.InsertOrReplaceAsync(vRegistered);

		}

		public async Task<string> GetMasterEventID(string vSEventID)
		{
			Guid gSEventID = new Guid(vSEventID);
			// Throws when the SEvent is not stored, so it never returns null.
			SEvent sEvent = await conn.Table<SEvent>().Where(v => v.ID == gSEventID).FirstAsync();
			return sEvent.MasterEventID;
		}

		/// <summary>
		/// Builds the Registered row for a scan but does not write it. A scan that matches an
		/// existing row on badge, time, session, deleted flag, type and master event updates that
		/// row in memory. An unmatched scan gets a new row. A deleted scan always gives null.
		/// </summary>
		public async Task<Registered> UpsertScanToRegisteredAsync(Scans vScan, string vMEID)
		{
			Registered r = await conn.Table<Registered>().Where(v => v.BadgeID == vScan.BadgeID && v.Scanned == vScan.Scanned && v.SessionID == vScan.SessionID && v.IsDeleted == vScan.IsDeleted && v.ScanType == vScan.ScanType && v.MasterEventID == vMEID).FirstOrDefaultAsync();
			Registered registered = new Registered();
			if (r != null)
			{
				if (vScan.IsDeleted == false)
				{

					// Only the last scan time, app name and user name are refreshed; the matched
					// row's other fields stay as stored.
					r.LastScanned = vScan.Scanned;
					r.AppName = vScan.AppName;
					r.CheckInUsername = vScan.CheckInUserName;

					return r;
				}
				else
				{
					return null;
				}
			}
			else
			{
				if (vScan.IsDeleted == false)
				{
					// The attendee lookup is by badge ID, then by the scan's CLID. With no attendee
					// stored locally, BarCode stays unset and the row is named as pending.
					var badgeId = vScan.BadgeID.ToString();
					// Attendee.ID is compared as a string, so the badge ID is turned into a string
					// first.
					Attendee a = await conn.Table<Attendee>().Where(v => v.ID == badgeId).FirstOrDefaultAsync();
					if (a == null)
						a = await GetAttendeeByCLID(vScan.CLID, vMEID);
					// A new ID is made for each new row, and RBadgeID is later set to the same
					// value. Two calls for the same unmatched scan therefore give two rows with
					// different IDs.
					registered.ID = Guid.NewGuid();
					registered.AttendeeID = vScan.BadgeID;
					registered.BadgeID = vScan.BadgeID;
					registered.ScanType = vScan.ScanType;
					registered.SessionID = vScan.SessionID;
					registered.Scanned = vScan.Scanned;
					registered.LastScanned = vScan.Scanned;
					registered.AppName = vScan.AppName;
					registered.CheckInUsername = vScan.CheckInUserName;
					registered.IsDeleted = vScan.IsDeleted;
					registered.MasterEventID = vMEID;
					if (a != null)
					{
						registered.BarCode = a.BarCode;
						registered.FName = a.FirstName;
						registered.LName = a.LastName;
					}
					else
					{
						// Example: a scan with CLID "X" and no stored attendee gives FName "X" and
						// LName "Pending Sync", with no BarCode.
						registered.FName = vScan.CLID;
						registered.LName = "Pending Sync";
					}
					registered.CLID = vScan.CLID;
					registered.CLName = vScan.CLName;
					registered.Longitude = vScan.Longitude;
					registered.Latitude = vScan.Latitude;
					registered.RBadgeID = registered.ID;


					return registered;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Upserts every session the service returns for vMEID. GetEvent runs first, so an event
		/// that isn't stored locally throws before any service call.
		/// </summary>
		public async Task SyncAllSessions(string vMEID)
		{
			CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

			GetEventRequest gE = new GetEventRequest();
			gE.GetEventRequestBody = new GetEventRequestBody();
			gE.GetEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
			gE.GetEventRequestBody.DeviceID = DependencyService.Get<IInfo>().GetIdentifier();


			Event gEvent = await GetEvent(vMEID);

			GetSessionsRequest gSR = new GetSessionsRequest();
			gSR.GetSessionsRequestBody = new GetSessionsRequestBody();
			gSR.GetSessionsRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
			gSR.GetSessionsRequestBody.EventId = vMEID;

			GetSessionsResponse respSW = await ws.GetSessionsAsync(gSR);
			// The sessions are filtered again on the client by comparing the MasterEventID string
			// with vMEID as it was passed.
			foreach (CIService.CheckInService.Session s in respSW.GetSessionsResult.Where(v => v.MasterEventID == vMEID))
			{
				await AddNewSessionAsync((Session)s);
			}

		}

		/// <summary>
		/// Reports a single scan for a badge and session to the service. The strings are parsed
		/// with Guid.Parse and DateTime.Parse, which throw on bad input. There is no try block, so
		/// parse and service errors reach the caller.
		/// </summary>
		public async Task<bool> SendDeny(string BadgeID, string SessionID, string Scanned)
		{
			CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

			GetEventRequest gE = new GetEventRequest();
			gE.GetEventRequestBody = new GetEventRequestBody();
			gE.GetEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
			gE.GetEventRequestBody.DeviceID = DependencyService.Get<IInfo>().GetIdentifier();


			CheckedInScansAddRequest gCSAR = new CheckedInScansAddRequest();
			gCSAR.CheckedInScansAddRequestBody = new CheckedInScansAddRequestBody();
			gCSAR.CheckedInScansAddRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
			gCSAR.CheckedInScansAddRequestBody.Scans = new CheckedInScan[1];
			gCSAR.CheckedInScansAddRequestBody.Scans[0] = new CheckedInScan();
			gCSAR.CheckedInScansAddRequestBody.Scans[0].BadgeID = Guid.Parse(BadgeID);
			gCSAR.CheckedInScansAddRequestBody.Scans[0].SessionID = Guid.Parse(SessionID);
			gCSAR.CheckedInScansAddRequestBody.Scans[0].IsDeleted = false;
			// DateTime.Parse uses the current culture, so the same text can parse to different
			// dates on devices with different settings.
			gCSAR.CheckedInScansAddRequestBody.Scans[0].Scanned = DateTime.Parse(Scanned);

			CheckedInScansAddResponse respCSA = await ws.CheckedInScansAddAsync(gCSAR);

			// Only a positive count from the service counts as accepted; zero or a negative number
			// gives false.
			if (respCSA.CheckedInScansAddResult > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Upserts the badge maps for one session of an event. With no internet connection it
		/// returns without doing anything.
		/// </summary>
		public async Task SyncSessionRegistrations(string vEventID, string vSessionID)
		{

			NetworkInterfaceAccess vNACC = new NetworkInterfaceAccess();

			if (vNACC.InternetExist())
			{
				CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

				GetEventRequest gE = new GetEventRequest();
				gE.GetEventRequestBody = new GetEventRequestBody();
				gE.GetEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				gE.GetEventRequestBody.DeviceID = DependencyService.Get<IInfo>().GetIdentifier();


				Event gEvent = await GetEvent(vEventID);

				GetMastBadgeMapsByEventRequest gBR = new GetMastBadgeMapsByEventRequest();
				gBR.GetMastBadgeMapsByEventRequestBody = new GetMastBadgeMapsByEventRequestBody();
				gBR.GetMastBadgeMapsByEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				gBR.GetMastBadgeMapsByEventRequestBody.EventId = vEventID;

				GetMastBadgeMapsByEventResponse respBW = await ws.GetMastBadgeMapsByEventAsync(gBR);
				// The comparison is between strings. Guid.ToString gives lowercase hyphenated
				// text, so a vSessionID in uppercase or in another format matches nothing.
				foreach (CIService.CheckInService.BadgeMapNew b in respBW.GetMastBadgeMapsByEventResult.Where(v => v.SessionID.ToString() == vSessionID))
				{
					await AddNewBadgeMapAsync((BadgeMapNew)b);
				}
			}

		}

		/// <summary>
		/// Returns three parallel texts for the session: element 0 holds the attendee type IDs, 1
		/// the type names and 2 the access group names. It throws when the session is missing.
		/// </summary>
		public async Task<string[]> GetTypes(string vSessionID)
		{
			string[] vT = new string[3];
			Guid gSessionID = new Guid(vSessionID);
			Session s = await conn.Table<Session>().Where(v=>v.ID == gSessionID).FirstAsync();
			vT[0] = s.AttendeeTypeIdList;
			vT[1] = s.AttendeeTypeNameList;
			vT[2] = s.AttendeeAccessGroupNameList;

			return vT;
		}

		public async Task GetAllSessionsByDate(string vMEID)
		{
			// The query is parameterized and ordered by StartTime and then Name. The result
			// replaces gsSessions instead of adding to it.
			gsSessions = await conn.QueryAsync<Session>("Select * From Session where MasterEventID = ? order by StartTime, Name", vMEID);
		}
		public async Task<Session> GetSession(string vSID)
		{
			Guid gSID = new Guid(vSID);
			return await conn.Table<Session>().Where(v=>v.ID == gSID).FirstAsync();
		}

		/// <summary>
		/// Blocks on Result until the count finishes, so calling it on a thread the connection's
		/// work needs can stall.
		/// </summary>
		public int AttendeeCount(string vMEID)
		{
			Guid tmpID = new Guid(vMEID);

			return conn.Table<Attendee>().Where(v => v.MasterEventID == tmpID).CountAsync().Result;
		}

		public int CheckedInCount(string vMEID)
		{
			Guid tmpID = new Guid(vMEID);

			// The fixed placeholder date marks attendees who are not checked in; any other
			// CheckedIn value counts. The text is parsed with the current culture.
			DateTime tmpDate = Convert.ToDateTime("1/1/2000 12:00:00 am");

			return conn.Table<Attendee>().Where(v => v.MasterEventID == tmpID && v.CheckedIn != tmpDate).CountAsync().Result;
		}

		public DateTime LastSync(string vMEID)
		{
			Guid tmpID = new Guid(vMEID);

			// Blocks, and throws when the event is not stored.
			return conn.Table<Event>().Where(v => v.ID == tmpID).FirstAsync().Result.LastSync;
		}

		public DateTime BSync(string vMEID)
		{
			Guid tmpid = Guid.Parse(vMEID);
			return conn.Table<Event>().Where(v => v.ID == tmpid).FirstAsync().Result.BSync;
		}

		public async Task AddNewAttendeeAsync(Attendee vAttendee)
		{
			await conn.InsertOrReplaceAsync(vAttendee);
		}

		public async Task GetAllAttendees(string vMEID)
		{
			Guid tmpID = new Guid(vMEID);

			// Loads only 'Exhibit Hall' attendees of the event, ordered by last name and then
			// first name, into a new gAttendees list.
			List<Attendee> tmpA = await conn.QueryAsync<Attendee>("Select * From Attendee where MasterEventID = '" + tmpID.ToString() + "' and BadgeType = 'Exhibit Hall' order by LastName, FirstName");
			gAttendees = new List<Attendee>();

			gAttendees.AddRange(tmpA);

		}

		/// <summary>
		/// Counts the attendees already stored and returns after that. The paging runs on a
		/// background task that the returned task neither waits for nor carries exceptions from.
		/// </summary>
		public async Task SyncAllAttendees(string vMEID)
		{
			Guid gMEID = new Guid(vMEID);
			// The stored count is used as the first Skip, so paging goes on past the rows already
			// held. Example: with 250 stored, the first request asks for rows 250 to 349.
			int tCnt = await conn.Table<Attendee>().Where(v => v.MasterEventID == gMEID).CountAsync();

			Task.Run(async () =>
			{
				// The background work starts after ten seconds.
				await Task.Delay(10 * 1000);
				CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

					GetEventRequest gE = new GetEventRequest();
				gE.GetEventRequestBody = new GetEventRequestBody();
				gE.GetEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				gE.GetEventRequestBody.DeviceID = DependencyService.Get<IInfo>().GetIdentifier();


				Event gEvent = await GetEvent(vMEID);
				while (true)
				{
					GetAllAttendeesRequest gAR = new GetAllAttendeesRequest();
					gAR.GetAllAttendeesRequestBody = new GetAllAttendeesRequestBody();
					gAR.GetAllAttendeesRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
					gAR.GetAllAttendeesRequestBody.EventCode = gEvent.EventCode;
					gAR.GetAllAttendeesRequestBody.Skip = tCnt;
					gAR.GetAllAttendeesRequestBody.takerNum = 100;

					if (!dStop)
					{
						CheckInService.GetAllAttendeesResponse respAW = await ws.GetAllAttendeesAsync(gAR);
						if (respAW.GetAllAttendeesResult.Count() > 0)
						{
							// Only rows for this master event with badge type 'Exhibit Hall' are
							// stored.
							foreach (CIService.CheckInService.Attendee a in respAW.GetAllAttendeesResult.Where(v => v.MasterEventID == Guid.Parse(vMEID) && v.BadgeType == "Exhibit Hall"))
							{
								await AddNewAttendeeAsync((Attendee)a);
							}
							// Skip grows by every row returned, stored or not. Example: a page of
							// 100 with 30 exhibit-hall rows moves Skip from 250 to 350.
							tCnt += respAW.GetAllAttendeesResult.Count();
						}
						else
						{
							// An empty page is the only way out of the loop.
							break;
						}
					}
				}

				// With the attendees in, the device's "Pending Sync" rows get their names.
				await RefreshRegisteredAndScans(vMEID);
			});
		}

		/// <summary>
		/// Does nothing when the event isn't stored. A malformed ID throws from Guid.Parse.
		/// </summary>
		public async Task UpdateLastBSync(string vMEID, DateTime BSync)
		{
			Guid gMEID = Guid.Parse(vMEID);
			Event t = await conn.Table<Event>().Where(v => v.ID == gMEID).FirstOrDefaultAsync();
			if (t != null)
			{
				t.BSync = BSync;
				// The whole Event row is written back, so other fields changed on the stored row
				// in the meantime are overwritten with what was read here.
				await conn.InsertOrReplaceAsync(t);
			}
		}

		/// <summary>
		/// Upserts all the event's badge maps on a background task that starts after ten seconds;
		/// the returned task does not wait for it.
		/// </summary>
		public async Task SyncAllBadgeMaps(string vMEID)
		{
			Task.Run(async () =>
			{
				await Task.Delay(10 * 1000);
				CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

				GetEventRequest gE = new GetEventRequest();
				gE.GetEventRequestBody = new GetEventRequestBody();
				gE.GetEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				gE.GetEventRequestBody.DeviceID = DependencyService.Get<IInfo>().GetIdentifier();


				Event gEvent = await GetEvent(vMEID);
				{
					GetMastBadgeMapsByEventRequest gBR = new GetMastBadgeMapsByEventRequest();
					gBR.GetMastBadgeMapsByEventRequestBody = new GetMastBadgeMapsByEventRequestBody();
					gBR.GetMastBadgeMapsByEventRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
					gBR.GetMastBadgeMapsByEventRequestBody.EventId = vMEID;

					CheckInService.GetMastBadgeMapsByEventResponse respBW = await ws.GetMastBadgeMapsByEventAsync(gBR);
					// Maps are kept only when their MasterEventID string equals vMEID exactly as
					// it was passed.
					foreach (CIService.CheckInService.BadgeMapNew b in respBW.GetMastBadgeMapsByEventResult.Where(v=>v.MasterEventID == vMEID))
					{
						await AddNewBadgeMapAsync((BadgeMapNew)b);
					}
				}


			});
		}

		public async Task GetAllBadgeMaps(string vMEID)
		{
			Guid tmpID = new Guid(vMEID);
			// Replaces gBMaps with the stored maps for the event.
			gBMaps = await conn.Table<BadgeMapNew>().Where(v => v.MasterEventID == tmpID).ToListAsync();

		}

		/// <summary>
		/// Fetches one attendee by badge ID, upserts it locally and returns it. Service and
		/// database errors reach the caller.
		/// </summary>
		public async Task<Attendee> SyncSingleAttendees(string vMEID, string vBadgeId)
		{
				Attendee a = null;
				CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

					GetAttendeeRequest gAR = new GetAttendeeRequest();
					gAR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
					gAR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
					gAR.GetAttendeeRequestBody.BadgeId = vBadgeId;

					CheckInService.GetAttendeeResponse respAW = await ws.GetAttendeeAsync(gAR);
					a = (Attendee)respAW.GetAttendeeResult;
					await AddNewAttendeeAsync(a);
				return a;
			}

		/// <summary>
		/// The local row is updated by primary key first, and the attendee is then sent to the
		/// service. The result is true whenever both calls finish; the service response is not
		/// inspected.
		/// </summary>
		public async Task<bool> UpdateAttendeeAsync(Attendee attendee)
		{
			await conn.UpdateAsync(attendee);

			CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

				UpdateAttendeeRequest gR = new UpdateAttendeeRequest();
				gR.UpdateAttendeeRequestBody = new UpdateAttendeeRequestBody();
				gR.UpdateAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				gR.UpdateAttendeeRequestBody.attendee = (CIService.CheckInService.Attendee)attendee;

				UpdateAttendeeResponse resp = await ws.UpdateAttendeeAsync(gR);
				return true;

		}

		/// <summary>
		/// Sends the attendee to the service as a manual add and changes the passed object along
		/// the way. It gives true once the add call finishes, and false on any exception.
		/// </summary>
		public async Task<bool> PostAttendee(Attendee vAttendee)
		{
			try
			{
                CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

				GetMasterEventByIdRequest get = new GetMasterEventByIdRequest();
				get.GetMasterEventByIdRequestBody = new GetMasterEventByIdRequestBody();
				get.GetMasterEventByIdRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				get.GetMasterEventByIdRequestBody.EventId = vAttendee.MasterEventID.ToString();

				GetMasterEventByIdResponse gResp = await ws.GetMasterEventByIdAsync(get);

				vAttendee.BadgeType = "Manual Add";
				// The master event comes from the service, and the attendee's MasterEventID is
				// taken from it, not from the value passed in.
				vAttendee.MasterEvent = gResp.GetMasterEventByIdResult;
				vAttendee.MasterEventID = vAttendee.MasterEvent.ID;
				Guid cl = Guid.Empty;
				if ((vAttendee.CLID.ToString() != null && vAttendee.CLID != cl) || !String.IsNullOrWhiteSpace(vAttendee.CareLeaderUN))
				{
					try
					{
						GetAttendeeRequest cR = new GetAttendeeRequest();
						cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
						cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
						cR.GetAttendeeRequestBody.BadgeId = vAttendee.CLID.ToString();

						GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
						Attendee c = (Attendee)cresp.GetAttendeeResult;
						vAttendee.CareLeaderID = c.ID;
					}
					catch
					{
						try
						{
							GetAttendeeRequest cR = new GetAttendeeRequest();
							cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
							cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
							cR.GetAttendeeRequestBody.BadgeId = vAttendee.CareLeaderUN;

							GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
							Attendee c = (Attendee)cresp.GetAttendeeResult;
							vAttendee.CareLeaderID = c.ID;
						}
						catch
						{
							vAttendee.CarLeaderID = Guid.Empty.ToString();
						}
					}
				}
				else
				{
					vAttendee.CarLeaderID = Guid.Empty.ToString();
				}

				AddNewTempAttendeeRequest aR = new AddNewTempAttendeeRequest();
				aR.AddNewTempAttendeeRequestBody = new AddNewTempAttendeeRequestBody();
				aR.AddNewTempAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				aR.AddNewTempAttendeeRequestBody.attendee = (CIService.CheckInService.Attendee)vAttendee;

				AddNewTempAttendeeResponse resp = await ws.AddNewTempAttendeeAsync(aR);
				// The service result is converted but not stored locally.
				Attendee a = (Attendee)resp.AddNewTempAttendeeResult;

				return true;
			}
			catch (Exception e)
			{
				return false;
			}
		}

		/// <summary>
		/// Works the same way as PostAttendee, except that IsDeleted is set to true. The row then
		/// goes through the same add call to the service.
		/// </summary>
		public async Task<bool> RemoveAttendee(Attendee vAttendee)
		{
			try
			{
                CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();

					GetMasterEventByIdRequest get = new GetMasterEventByIdRequest();
				get.GetMasterEventByIdRequestBody = new GetMasterEventByIdRequestBody();
				get.GetMasterEventByIdRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				get.GetMasterEventByIdRequestBody.EventId = vAttendee.MasterEventID.ToString();

				GetMasterEventByIdResponse gResp = await ws.GetMasterEventByIdAsync(get);

				vAttendee.BadgeType = "Manual Add";
				vAttendee.IsDeleted = true;
				vAttendee.MasterEvent = gResp.GetMasterEventByIdResult;
				vAttendee.MasterEventID = vAttendee.MasterEvent.ID;
				Guid cl = Guid.Empty;
				if ((vAttendee.CLID.ToString() != null && vAttendee.CLID != cl) || !String.IsNullOrWhiteSpace(vAttendee.CareLeaderUN))
				{
					try
					{
						GetAttendeeRequest cR = new GetAttendeeRequest();
						cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
						cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
						cR.GetAttendeeRequestBody.BadgeId = vAttendee.CLID.ToString();

						GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
						Attendee c = (Attendee)cresp.GetAttendeeResult;
						vAttendee.CareLeaderID = c.ID;
					}
					catch
					{
						try
						{
							GetAttendeeRequest cR = new GetAttendeeRequest();
							cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
							cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
							cR.GetAttendeeRequestBody.BadgeId = vAttendee.CareLeaderUN;


							GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
							Attendee c = (Attendee)cresp.GetAttendeeResult;
							vAttendee.CareLeaderID = c.ID;
						}
						catch
						{
							vAttendee.CarLeaderID = Guid.Empty.ToString();
						}
					}
				}
				else
				{
					vAttendee.CarLeaderID = Guid.Empty.ToString();
				}

				AddNewTempAttendeeRequest aR = new AddNewTempAttendeeRequest();
				aR.AddNewTempAttendeeRequestBody = new AddNewTempAttendeeRequestBody();
				aR.AddNewTempAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
				aR.AddNewTempAttendeeRequestBody.attendee = (CIService.CheckInService.Attendee)vAttendee;

				AddNewTempAttendeeResponse resp = await ws.AddNewTempAttendeeAsync(aR);
				Attendee a = (Attendee)resp.AddNewTempAttendeeResult;

				return true;
			}
			catch (Exception e)
			{
				return false;
			}
		}

		/// <summary>
		/// Counts attendees of the event that are not yet posted and do have a check-in time,
		/// meaning one other than the placeholder date. It blocks on Result.
		/// </summary>
		public int GetUnpostedCount(string vMEID)
		{
			Guid gMEID = new Guid(vMEID);
			DateTime dtCI = Convert.ToDateTime("1/1/2000 12:00:00 am");
			return conn.Table<Attendee>().Where(v => v.Posted == false && v.MasterEventID == gMEID && v.CheckedIn != dtCI).CountAsync().Result;
		}

		/// <summary>
		/// Sends all unposted attendees of the event in one batch and replaces the local rows with
		/// what the service returns. It gives false when internetExists is false or on any
		/// exception, and true otherwise, including when there was nothing to send.
		/// </summary>
		public async Task<bool> GetUnpostedCheckIns(string vMEID)
		{
			NetworkInterfaceAccess vNACC = new NetworkInterfaceAccess();
			CheckInService.CheckInServiceSoapClient ws = new CheckInService.CheckInServiceSoapClient();
			try
			{
				if (internetExists)
				{
					// The gate counts only checked-in rows, but once it passes the batch holds
					// every unposted row for the event.
					if (GetUnpostedCount(vMEID) > 0)
					{

					 List<CheckInService.Attendee> gIAttendees = new List<CheckInService.Attendee>();


					 GetMasterEventByIdRequest get = new GetMasterEventByIdRequest();
					 get.GetMasterEventByIdRequestBody = new GetMasterEventByIdRequestBody();
					 get.GetMasterEventByIdRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
					 get.GetMasterEventByIdRequestBody.EventId = vMEID;

					 CheckInService.GetMasterEventByIdResponse gResp = await ws.GetMasterEventByIdAsync(get);

					 Guid gMEID = Guid.Parse(vMEID);
					 foreach (Attendee vAttendee in await conn.Table<Attendee>().Where(v => v.Posted == false && v.MasterEventID == gMEID).ToListAsync())
					 {

						 vAttendee.BadgeType = "Manual Add";
						 vAttendee.MasterEvent = gResp.GetMasterEventByIdResult;
						 vAttendee.MasterEventID = vAttendee.MasterEvent.ID;

						 Guid cl = Guid.Empty;

						 // Unlike PostAttendee, the care leader lookup needs both a non-empty CLID
						 // and a non-blank CareLeaderUN.
						 if (vAttendee.CLID != null && vAttendee.CLID != cl && !String.IsNullOrWhiteSpace(vAttendee.CareLeaderUN))
						 {
							 try
							 {


								 GetAttendeeRequest cR = new GetAttendeeRequest();
								 cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
								 cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
								 cR.GetAttendeeRequestBody.BadgeId = vAttendee.CLID.ToString();

								 GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
								 Attendee c = (Attendee)cresp.GetAttendeeResult;
								 vAttendee.CareLeaderID = c.ID;
							 }
							 catch
							 {
								 try
								 {

									 GetAttendeeRequest cR = new GetAttendeeRequest();
									 cR.GetAttendeeRequestBody = new GetAttendeeRequestBody();
									 cR.GetAttendeeRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
									 cR.GetAttendeeRequestBody.BadgeId = vAttendee.CareLeaderUN;

									 GetAttendeeResponse cresp = await ws.GetAttendeeAsync(cR);
									 Attendee c = (Attendee)cresp.GetAttendeeResult;
									 vAttendee.CareLeaderID = c.ID;
								 }
								 catch
								 {
									 vAttendee.CarLeaderID = Guid.Empty.ToString();
								 }
							 }
						 }
						 else
						 {
							 vAttendee.CarLeaderID = Guid.Empty.ToString();
						 }

						 gIAttendees.Add((CheckInService.Attendee)vAttendee);
					 }

						AddNewTempAttendeesRequest aR = new AddNewTempAttendeesRequest();
						aR.AddNewTempAttendeesRequestBody = new AddNewTempAttendeesRequestBody();
						aR.AddNewTempAttendeesRequestBody.SerialNumber = await SettingsService.Get<string>("SerialNumber");
						aR.AddNewTempAttendeesRequestBody.attendees = gIAttendees.ToArray();

						AddNewTempAttendeesResponse resp = await ws.AddNewTempAttendeesAsync(aR);

						// Each returned attendee is deleted by ID and written again, so the local
						// row becomes the service's version.
						foreach (Attendee a in resp.AddNewTempAttendeesResult)
						{

							await conn.Table<Attendee>().Where(v => v.ID == a.ID).DeleteAsync();
							await conn.InsertOrReplaceAsync(a);

							await AddNewAttendeeAsync(a);

						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}

		}

		public async Task<GType> GetAccessByGType(string vAType, string vEventID)
		{
			Guid gEventID = Guid.Parse(vEventID);
			// Returns null when no type matches the name for that event.
			return await conn.Table<GType>().Where(v => v.AttendeeType == vAType  && v.EventID == gEventID).FirstOrDefaultAsync();
		}

		/// <summary>
		/// vCLID is matched against the attendee ID, not a CLID column. vEventID must be a GUID
		/// string.
		/// </summary>
		public async Task<Attendee> GetAttendeeByCLID(string vCLID, string vEventID)
		{
			Guid gEventID = Guid.Parse(vEventID);
			// Gives null when no attendee matches, which UpsertScanToRegisteredAsync relies on to
			// name pending rows.
			return await conn.Table<Attendee>().Where(v => v.ID == vCLID && v.MasterEventID == gEventID).FirstOrDefaultAsync();
		}

	}
}
