/*
 * Runs the core's sync, posting and lookup jobs against the in-memory server and checks both the
 * device's stored rows and what the server's Store holds afterwards. Where a test needs a
 * server-side change, it edits the Store directly and then calls the job again to see whether the
 * change arrives. Manager calls that could stall are bounded by Hung, so a stalled call fails the
 * test instead of blocking the run. The last test stops the server and checks that calls answer
 * false, empty or with an exception, and that the stored rows stay as they were.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.Linq;
using System.Threading.Tasks;
using Check_In;
using Check_In.Data;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// The core's jobs against the server stand-in, through the store and the managers as the app calls them.
    /// </summary>
    public class CoreJobTests : ServerTestBase
    {
        /// <summary>
        /// Resolved through Xamarin.Forms' DependencyService on each read, so it follows whatever
        /// IInfo is registered when the test runs.
        /// </summary>
        static string Device => Xamarin.Forms.DependencyService.Get<IInfo>().GetIdentifier();
        /// <summary>How long a manager's call may take before the test counts it as hung.</summary>
        static readonly TimeSpan Hung = TimeSpan.FromSeconds(30);

        [Fact]
        public async Task J1_AddingAnEventBySerialNumber_IsRefusedAndLeavesNoEvent()
        {
            // The keyed sync-down and the plain download by serial number are both refused, and
            // lastError keeps the refusal text.
            Assert.False(await db.EventSyncDown("key" + (char)1 + Serial, Device));
            Assert.Equal("Event not found or no more licenses available", db.lastError);
            Assert.False(await db.DownloadEvent(Serial, Device));
            // A refusal adds no event row: the table still holds exactly one event, the one with
            // EventId.
            Assert.Equal(new[] { new Guid(EventId) }, rows.Table<Event>().ToList().Select(e => e.ID));
        }

        [Fact]
        public async Task J2_SessionsSync_StoresTheEventsSessionsWithTheirTypes()
        {
            // The first sync stores all three of the server's sessions for the event.
            await db.SyncAllSessions(EventId);
            Assert.Equal(3, rows.Table<Session>().Count());

            // Renaming the first session on the server and loading again checks that
            // LoadSessionByID overwrites a session already stored instead of skipping it.
            // Afterwards the device also holds two sub-events, three group types and a single
            // attendee type.
            Store.Sessions[0].TopicDescription = "Opening keynote, moved";
            await db.LoadSessionByID(EventId);
            Assert.Equal(2, rows.Table<SEvent>().Count());
            Assert.Equal("Opening keynote, moved", rows.Get<Session>(Store.Sessions[0].ID).TopicDescription);
            Assert.Equal(3, rows.Table<GType>().Count());
            Assert.Equal("Full Conference", rows.Table<AType>().ToList().Single().AttendeeType);

            // The scan screen's sync round rewrites the stored sessions and keeps every one of them.
            Assert.True(await db.UpdateInfo(EventId));
            Assert.Equal(3, rows.Table<Session>().Count());
        }

        [Fact]
        public async Task J3_AttendeesSync_PagesThroughTheEvent_AndSingleAttendeesAndClaimedBadgesAreStored()
        {
            // The test relies on 120 extra guests pushing the event past one page of the attendee
            // download. The sync stores 123 rows, so three attendees from the loaded data are
            // stored next to the guests.
            for (int i = 0; i < 120; i++)
                Store.Attendees.Add(new Attendee { ID = Guid.NewGuid().ToString(), LastName = "Guest" + i, MasterEventID = new Guid(EventId), BadgeType = "Exhibit Hall" });

            await db.SyncAllAttendees(EventId);
            // The attendee sync finishes in the background, so the count is polled until it
            // reaches 123 instead of being read once.
            await Eventually(() => rows.Table<Attendee>().Count() == 123);

            // SyncSingleAttendees looks an attendee up by badge code, while ClaimBadge answers
            // null for RF-00005.
            Assert.Equal("Lovelace", (await db.SyncSingleAttendees(EventId, "RF-00001")).LastName);
            Attendee claimed = await db.ClaimBadge(EventId, "RF-00005");
            Assert.Null(claimed);
            // The server holds no check-in time for this badge's attendee (nor for the guests): its checkedin is empty.
            Store.Attendees.Single(a => a.ID == AttendeeId(4)).CheckedIn = default;
            // The claimed attendee is stored as posted under the event. Because the server has no
            // check-in time for it, it gets Store.NotCheckedIn.
            claimed = await db.ClaimBadge(EventId, "RF-00004").WaitAsync(Hung);
            Attendee stored = rows.Get<Attendee>(AttendeeId(4));
            Assert.Equal((AttendeeId(4), true, new Guid(EventId)), (claimed.ID, stored.Posted, stored.MasterEventID));
            Assert.Equal(new DateTime(2000, 1, 1), stored.CheckedIn);

            // A manager keyed by the serial number returns 125 attendees, more than the 123 the
            // sync stored. The guests come back with the not-checked-in time because the server
            // holds none for them.
            var manager = new AttendeeManager { vpk = Serial, vDate = DateTime.Now };
            var all = await manager.GetAllAttendeesAsync().WaitAsync(Hung);
            Assert.Equal((125, new DateTime(2000, 1, 1)), (all.Count, all.Single(a => a.LastName == "Guest0").CheckedIn));
        }

        [Fact]
        public async Task J4_BadgeMaps_SyncForTheEvent_LoadThroughTheEventService_AndPerSession()
        {
            // The event's five badge maps arrive in the background, so the count is polled.
            await db.SyncAllBadgeMaps(EventId);
            await Eventually(() => rows.Table<BadgeMapNew>().Count() == 5);

            // GetBadgeMapsTask fills the in-memory gBMaps list; it is checked there rather than in
            // the stored rows.
            await db.GetBadgeMapsTask(EventId);
            Assert.Equal(5, db.gBMaps.Count);

            // A later sync round stores the maps the server gained since, beside those already stored.
            Store.BadgeMaps.Add(new CheckInServer.BadgeMapRow { ID = Guid.NewGuid(), BadgeID = "RF-00099", AttendeeID = AttendeeId(3), BStatus = 1, MasterEventID = new Guid(EventId) });
            await db.SyncAllBadgeMaps(EventId);
            await Eventually(() => rows.Table<BadgeMapNew>().Count() == 6);

            // With the stored maps cleared, the workshop's registration sync stores exactly one
            // map, the one for badge RF-00009.
            rows.DeleteAll<BadgeMapNew>();
            await db.SyncSessionRegistrations(EventId, Workshop);
            Assert.Equal("RF-00009", rows.Table<BadgeMapNew>().ToList().Single().BadgeID);
        }

        [Fact]
        public async Task J5_ASessionsRegistrationsAndScans_FollowTheServer()
        {
            // Removing R-1002 on the server and loading again also removes it on the device, so
            // LoadRegistrations mirrors the server instead of only adding rows.
            await db.LoadRegistrations(Workshop, EventId);
            Assert.Equal(2, rows.Table<Registered>().ToList().Count(r => r.SessionID == new Guid(Workshop)));

            Registered dropped = Store.Registrations.Single(r => r.RegisteredID == "R-1002");
            Store.Registrations.Remove(dropped);
            await db.LoadRegistrations(Workshop, EventId);
            Assert.Equal(new[] { "R-1001" }, rows.Table<Registered>().ToList().Select(r => r.RegisteredID));

            // A registration made on the server since the last sync arrives with the next one.
            Store.Registrations.Add(dropped);
            await db.LoadRegistrations(Workshop, EventId);
            Assert.Equal(new[] { "R-1001", "R-1002" }, rows.Table<Registered>().ToList().Select(r => r.RegisteredID).OrderBy(id => id));

            // Processing the keynote's scans stores its one synced scan, attendee 3's. It also
            // builds a keynote registration for that attendee from the scan.
            await db.ProcessSessionsScans(Keynote, EventId);
            Scans scan = rows.Table<Scans>().ToList().Single();
            Assert.Equal((AttendeeId(3), new Guid(EventId)), (scan.CLID, scan.MEID));
            Assert.Contains(rows.Table<Registered>().ToList(), r => r.CLID == AttendeeId(3) && r.SessionID == new Guid(Keynote));
            // GetSessionRegistrations reads the stored workshop registrations back: both of them,
            // after the re-add.
            Assert.Equal(new[] { "R-1001", "R-1002" }, (await db.GetSessionRegistrations(Workshop, new Guid(EventId))).Select(r => r.RegisteredID).OrderBy(id => id));
        }

        [Fact]
        public async Task J7_PostingScans_ReachesTheServer()
        {
            // ScanOut holds the value the scan tests treat as not yet scanned out.
            var scan = new Scans { ID = Guid.NewGuid(), SessionID = new Guid(Keynote), MEID = new Guid(EventId), CLID = AttendeeId(1), ScanIn = DateTime.Now, ScanOut = Convert.ToDateTime("1/1/1900 00:00:00") };
            rows.Insert(scan);
            rows.Insert(new Registered { ID = Guid.NewGuid(), SessionID = scan.SessionID, CLID = scan.CLID });

            // ScansUpDenied posts the stored scan. It marks the scan posted and marks its
            // registration posted with SState 1.
            Assert.True(await db.ScansUpDenied(Keynote));
            Assert.Contains(Store.Scans, s => s.ID == scan.ID);
            Assert.True(rows.Get<Scans>(scan.ID).Posted);
            Assert.Equal((true, 1), (rows.Table<Registered>().First().posted, rows.Table<Registered>().First().SState));

            // PrintScan sends a scan that was never stored on the device straight to the server.
            var printed = new Scans { ID = Guid.NewGuid(), SessionID = scan.SessionID, CLID = AttendeeId(2), ScanIn = DateTime.Now };
            Assert.True(await db.PrintScan(printed));
            Assert.Contains(Store.Scans, s => s.ID == printed.ID && s.CLID == AttendeeId(2));

            // SendDeny takes the scan time as text. The server parses it back to the same time and
            // keys the row by the attendee ID as BadgeID.
            Assert.True(await db.SendDeny(AttendeeId(5), Keynote, "2026-04-14 09:30:00"));
            Assert.Equal((new Guid(AttendeeId(5)), new DateTime(2026, 4, 14, 9, 30, 0)), (Store.CheckedInScans.Single().BadgeID, Store.CheckedInScans.Single().Scanned));

            // The test expects UpdateScanAsync to report success while the server's copy keeps the
            // ScanOut it was first posted with.
            scan.ScanOut = DateTime.Now;
            Assert.True(await db.UpdateScanAsync(scan));
            Assert.Equal(new DateTime(1900, 1, 1), Store.Scans.Single(s => s.ID == scan.ID).ScanOut);

            // PostScans posts a newly stored unposted scan, after which no unposted session scan
            // remains.
            rows.Insert(new Scans { ID = Guid.NewGuid(), SessionID = scan.SessionID, CLID = AttendeeId(3) });
            Assert.True(await db.PostScans());
            Assert.Equal(0, db.GetSessionUnpostedCount());
        }

        [Fact]
        public async Task J8_EventCheckIn_UploadsCheckInsAndManualAttendees()
        {
            // Check uploads stored check-ins and marks them posted. A second call, with nothing
            // left to send, returns false.
            var checkedIn = new Attendee { ID = AttendeeId(1), FirstName = "Ada", LastName = "Lovelace", MasterEventID = new Guid(EventId), CheckedIn = new DateTime(2026, 4, 14, 8, 30, 0) };
            rows.Insert(checkedIn);
            Assert.True(await db.Check(EventId));
            Assert.Equal(checkedIn.CheckedIn, Store.Attendees.Single(a => a.ID == AttendeeId(1)).CheckedIn);
            Assert.True(rows.Get<Attendee>(AttendeeId(1)).Posted);
            Assert.False(await db.Check(EventId));
            // isCheckedIn returns the server's time for the attendee, or the not-checked-in time
            // for attendee 2, who has none.
            var events = new EventManager();
            Assert.Equal((checkedIn.CheckedIn, new DateTime(2000, 1, 1)), (await events.isCheckedIn(checkedIn, EventId), await events.isCheckedIn(new Attendee { ID = AttendeeId(2) }, EventId).WaitAsync(Hung)));

            // Checked in on a device whose culture has other date and time separators and AM/PM designators.
            var late = new Attendee { ID = AttendeeId(3), FirstName = "Alan", LastName = "Turing", MasterEventID = new Guid(EventId), CheckedIn = new DateTime(2026, 4, 3, 14, 5, 9) };
            rows.Insert(late);
            // The previous culture is saved and restored right after the call, so the later steps
            // run as before.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Finnish uses dots as time separators, so the upload must not depend on the current
            // culture for the time to reach the server unchanged.
            CultureInfo.CurrentCulture = new CultureInfo("fi-FI");
            Assert.True(await db.Check(EventId));
            CultureInfo.CurrentCulture = culture;
            Assert.Equal((late.CheckedIn, true), (Store.Attendees.Single(a => a.ID == AttendeeId(3)).CheckedIn, rows.Get<Attendee>(AttendeeId(3)).Posted));

            // This check-in has no matching server attendee. With internetExists set,
            // GetUnpostedCheckIns uploads it as a new attendee with badge type Manual Add.
            var manual = new Attendee { ID = Guid.NewGuid().ToString(), FirstName = "Walk", LastName = "In", MasterEventID = new Guid(EventId), CheckedIn = DateTime.Now };
            rows.Insert(manual);
            db.internetExists = true;
            Assert.True(await db.GetUnpostedCheckIns(EventId));
            Assert.Equal("Manual Add", Store.Attendees.Single(a => a.ID == manual.ID).BadgeType);

            // Removal keeps the server's row and flags it as deleted instead of dropping it.
            var posted = new Attendee { ID = Guid.NewGuid().ToString(), LastName = "Posted", MasterEventID = new Guid(EventId) };
            Assert.True(await db.PostAttendee(posted));
            Assert.True(await db.RemoveAttendee(posted));
            Assert.True(Store.Attendees.Single(a => a.ID == posted.ID).IsDeleted);

            // UpdateAttendeeAsync pushes the changed company of the manually added attendee.
            manual.Company = "Acme";
            Assert.True(await db.UpdateAttendeeAsync(manual));
            Assert.Equal("Acme", Store.Attendees.Single(a => a.ID == manual.ID).Company);
        }

        [Fact]
        public async Task J9_PrintAttendee_SendsTheBadgeToPrint()
        {
            // PrintAttendee adds a row to Store.Prints that carries the attendee's check-in time
            // unchanged.
            var attendee = new Attendee { ID = AttendeeId(2), MasterEventID = new Guid(EventId), CheckedIn = new DateTime(2026, 4, 14, 9, 0, 0) };
            Assert.True(await db.PrintAttendee(attendee));
            Assert.Equal((AttendeeId(2), attendee.CheckedIn), (Store.Prints.Single().AttendeeID, Store.Prints.Single().CheckedIn));

            // Printed on a device under a day/month culture.
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            // Day 3 of month 4 becomes day 4 of month 3 if the text is read in the wrong order, so
            // equality shows the time crossed unchanged.
            var late = new Attendee { ID = AttendeeId(3), MasterEventID = new Guid(EventId), CheckedIn = new DateTime(2026, 4, 3, 14, 5, 9) };
            Assert.True(await db.PrintAttendee(late));
            Assert.Equal((AttendeeId(3), late.CheckedIn), (Store.Prints.Last().AttendeeID, Store.Prints.Last().CheckedIn));
        }

        [Fact]
        public async Task J11_AttendeeDetails_AreNamedFieldsWithValues()
        {
            // Attendee 1 has detail rows, each with a value, while attendee 5 has none and gets an
            // empty list.
            var details = await new EventManager().RetrieveAttendee(EventId, AttendeeId(1));
            Assert.NotEmpty(details);
            Assert.All(details, d => Assert.False(string.IsNullOrWhiteSpace(d.FieldValue)));
            Assert.Empty(await new EventManager().RetrieveAttendee(EventId, AttendeeId(5)));
        }

        [Fact]
        public async Task J12_Locations_LoadFromTheServerAndSyncIntoTheStore()
        {
            // The server hands back the event's two locations.
            var locations = await db.LoadLocations(EventId);
            Assert.Equal(2, locations.Count);

            // The event's own locations, as the check-in service hands them with the event.
            locations.ForEach(l => l.EventID = EventId);
            // SyncLocations takes its locations from gEvents, so gEvents is set to one event
            // holding them. The call returns both locations and stores both.
            db.gEvents = new System.Collections.Generic.List<Event> { new Event { Locations = locations } };
            Assert.Equal(2, (await db.SyncLocations(EventId)).Count);
            Assert.Equal(2, rows.Table<Location>().Count());
        }

        [Fact]
        public async Task J16_WithTheServerDown_NothingIsAvailableAndNothingChanges()
        {
            // With the server stopped, every following call meets a transport failure.
            await server.StopAsync();

            Assert.False(await db.isAvailable());
            Assert.False(await new EventManager().isAvailable());
            Assert.False(await new AttendeeManager().isAvailable());
            Assert.Empty(await db.LoadLocations(EventId));
            rows.Insert(new Scans { ID = Guid.NewGuid(), SessionID = new Guid(Keynote) });
            Assert.False(await db.ScansUpDenied(Keynote));
            // LoadSessionByID then stores no session, and the scan inserted above stays unposted.
            await db.LoadSessionByID(EventId);
            Assert.Equal(0, rows.Table<Session>().Count());
            Assert.Equal(1, db.GetSessionUnpostedCount());

            // A call that ends with a transport error answers instead of hanging.
            var attendee = new Attendee { ID = AttendeeId(1), MasterEventID = new Guid(EventId), CheckedIn = DateTime.Now };
            var events = new EventManager();
            // Each call is bounded by Hung. CheckIn, SubmitforPrint and RemoveforPrint answer
            // false, while isCheckedIn raises a CommunicationException.
            Assert.False(await events.CheckIn(attendee, EventId).WaitAsync(Hung));
            Assert.False(await events.SubmitforPrint(attendee, EventId, Guid.Empty.ToString()).WaitAsync(Hung));
            Assert.False(await events.RemoveforPrint(attendee, EventId).WaitAsync(Hung));
            await Assert.ThrowsAnyAsync<CommunicationException>(() => events.isCheckedIn(attendee, EventId).WaitAsync(Hung));
        }
    }
}
