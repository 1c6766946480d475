/*
 * Checks dbRepository's rules for scans, registrations, counts, badge maps, events and settings
 * against a temporary SQLite file. Each test seeds rows straight through a second SQLiteConnection
 * on the same file, calls the repository's async methods and reads the outcome back through either
 * connection. xUnit builds a new instance for each test, so each test gets its own file,
 * repository and connection, which Dispose closes afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Check_In;
using SQLite;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// The store's own rules, through the real dbRepository on a temporary SQLite file.
    /// </summary>
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// Shared by every test in the class; since each instance has its own file, reusing these
        /// IDs cannot mix data between tests.
        /// </summary>
        static readonly Guid EventId = Guid.NewGuid(), SessionId = Guid.NewGuid();
        /// <summary>
        /// The scan-out value the tests treat as not yet scanned out; QrScanRead gives SState 1
        /// with it and SState 2 once ScanOut holds a real time.
        /// </summary>
        static readonly DateTime NotScannedOut = Convert.ToDateTime("1/1/1900 00:00:00");
        /// <summary>
        /// A fresh Guid in the name gives each test instance its own database file.
        /// </summary>
        readonly string path = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid() + ".db3");
        readonly dbRepository db;
        readonly SQLiteConnection rows;

        public StoreTests()
        {
            // The repository under test and the raw connection below both open the same path, so
            // rows inserted through one are visible to the other.
            db = new dbRepository(path, false);
            rows = new SQLiteConnection(path);
        }

        public void Dispose()
        {
            // Both connections are closed at the end of each test so neither keeps the file open.
            rows.Close();
            db.Dispose();
        }

        /// <summary>
        /// The checkedIn argument lets a test seed an attendee who does not count as checked in, as
        /// the counts test does with a date in 2000.
        /// </summary>
        Attendee AddAttendee(string id, DateTime checkedIn)
        {
            var a = new Attendee { ID = id, FirstName = "Ada", LastName = "Lovelace", MasterEventID = EventId, BarCode = "BC-" + id, CheckedIn = checkedIn };
            rows.Insert(a);
            return a;
        }

        [Fact]
        public async Task UpsertScanToRegistered_BuildsANamedRowThenRefreshesTheMatch()
        {
            var attendeeId = Guid.NewGuid();
            AddAttendee(attendeeId.ToString(), DateTime.Now);
            var scan = new Scans { ID = Guid.NewGuid(), BadgeID = attendeeId, SessionID = SessionId, Scanned = new DateTime(2026, 3, 7, 9, 0, 0), ScanType = 1, CLID = "CL1", AppName = "first" };

            Registered created = await db.UpsertScanToRegisteredAsync(scan, EventId.ToString());
            Assert.Equal(attendeeId, created.AttendeeID);
            Assert.Equal("BC-" + attendeeId, created.BarCode);
            // A row built from a scan points RBadgeID at its own ID.
            Assert.Equal(created.ID, created.RBadgeID);
            // Storing the row is what lets the later upsert of the same scan find and refresh it
            // instead of building a new one.
            await db.AddNewRegisteredAsync(created);

            // The device's own scans carry the attendee in CLID only; an attendee not on the device is pending.
            Registered byClid = await db.UpsertScanToRegisteredAsync(new Scans { CLID = attendeeId.ToString(), SessionID = SessionId, Scanned = scan.Scanned.AddHours(1), ScanType = 1 }, EventId.ToString());
            Assert.Equal(("Ada", "Lovelace", "BC-" + attendeeId), (byClid.FName, byClid.LName, byClid.BarCode));
            // A CLID that matches no attendee still yields a row, with the CLID as first name and
            // "Pending Sync" as last name.
            Registered unknown = await db.UpsertScanToRegisteredAsync(new Scans { CLID = "CL9", SessionID = SessionId, Scanned = scan.Scanned.AddHours(2), ScanType = 1 }, EventId.ToString());
            Assert.Equal(("CL9", "Pending Sync"), (unknown.FName, unknown.LName));

            scan.AppName = "second";
            Registered refreshed = await db.UpsertScanToRegisteredAsync(scan, EventId.ToString());
            Assert.Equal(created.ID, refreshed.ID);
            Assert.Equal("second", refreshed.AppName);

            // A deleted scan produces no row at all.
            scan.IsDeleted = true;
            Assert.Null(await db.UpsertScanToRegisteredAsync(scan, EventId.ToString()));
        }

        [Fact]
        public async Task QrScanRead_RegistersAKnownAttendee_PendsAnUnknownOne_AndMovesAnExistingRowToScannedOut()
        {
            AddAttendee("A-1", DateTime.Now);
            // AttendeeID is a random Guid, yet the result below carries the attendee's name, so
            // the match comes from CLID.
            var scan = new Scans { CLID = "A-1", SessionID = SessionId, AttendeeID = Guid.NewGuid(), ScanOut = NotScannedOut };

            Registered known = await db.QrScanRead(scan, EventId.ToString());
            Assert.Equal(("Ada", "Lovelace", 1), (known.FName, known.LName, known.SState));

            Registered unknown = await db.QrScanRead(new Scans { CLID = "B-2", SessionID = SessionId, ScanOut = NotScannedOut }, EventId.ToString());
            Assert.Equal(("B-2", "Pending Sync"), (unknown.FName, unknown.LName));

            // Once stored, the same scan with a real ScanOut returns that row with SState 2; after
            // that row is stored, the scan gives null.
            await db.AddNewRegisteredAsync(known);
            scan.ScanOut = DateTime.Now;
            Registered existing = await db.QrScanRead(scan, EventId.ToString());
            Assert.Equal((known.ID, 2), (existing.ID, existing.SState));
            await db.AddNewRegisteredAsync(existing);
            Assert.Null(await db.QrScanRead(scan, EventId.ToString()));
        }

        [Fact]
        public async Task Counts_LeaveOutNotCheckedIn_DeletedDeniedAndRefusedRows_AndCountEachBadgeOnce()
        {
            AddAttendee("A-1", DateTime.Now);
            AddAttendee("A-2", Convert.ToDateTime("1/1/2000 12:00:00 am"));
            // AttendeeCount counts both attendees, while CheckedInCount leaves out the one checked
            // in at the 2000 date: 2 and 1.
            Assert.Equal(2, db.AttendeeCount(EventId.ToString()));
            Assert.Equal(1, db.CheckedInCount(EventId.ToString()));

            // Two scans for A-1 count once, and the denied A-2 scan and deleted A-3 scan drop out,
            // so the count below is 1.
            rows.InsertAll(new[]
            {
                new Scans { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-1" },
                new Scans { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-1" },
                new Scans { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-2", Denied = true },
                new Scans { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-3", Deleted = true },
            });
            // The row with SState 3 is left out of the registered count, leaving only A-1.
            rows.InsertAll(new[]
            {
                new Registered { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-1", SState = 1 },
                new Registered { ID = Guid.NewGuid(), SessionID = SessionId, CLID = "A-2", SState = 3 },
            });
            Assert.Equal(1, await db.GetSessionScanCount(SessionId.ToString()));
            Assert.Equal(1, await db.GetSessionRegisteredCount(SessionId.ToString()));
            // A session id that is not a Guid throws FormatException instead of giving zero.
            await Assert.ThrowsAsync<FormatException>(() => db.GetSessionScanCount("not-a-session"));
        }

        [Fact]
        public async Task BadgeMapLookups_ReadTheMapsTheSyncsStore_ByBadge_AndCountActiveBadges()
        {
            // Two maps share badge B1 with statuses 1 and 2; isBCodeUsed still gives 1 for it.
            await db.AddNewBadgeMapAsync(new BadgeMapNew { ID = Guid.NewGuid(), BadgeID = "B1", AttendeeID = "A-1", BStatus = 1, MasterEventID = EventId });
            await db.AddNewBadgeMapAsync(new BadgeMapNew { ID = Guid.NewGuid(), BadgeID = "B1", AttendeeID = "A-2", BStatus = 2, MasterEventID = EventId });

            Assert.Equal(new[] { 1, 2 }, (await db.GetBadgeMaps(EventId.ToString(), "B1")).Select(b => b.BStatus).OrderBy(b => b));
            Assert.Equal(2, (await db.getBadgeMap("B1", EventId.ToString())).Count);
            Assert.Null(await db.getBadgeMap("B9", EventId.ToString()));
            Assert.Equal(1, await db.isBCodeUsed("B1", EventId.ToString()));

            // With a non-Guid event, getBadgeMap gives null while GetBadgeMap, which takes the
            // event first, throws FormatException.
            Assert.Null(await db.getBadgeMap("B1", "not-an-event"));
            await Assert.ThrowsAsync<FormatException>(() => db.GetBadgeMap("not-an-event", "B1"));
        }

        [Fact]
        public async Task RefreshRegisteredAndScans_NamesPendingRowsThroughTheBadgeMap_AndQueuesTheirScansAgain()
        {
            string attendeeId = Guid.NewGuid().ToString(), badge = "RF-77";
            AddAttendee(attendeeId, DateTime.Now);
            await db.AddNewBadgeMapAsync(new BadgeMapNew { ID = Guid.NewGuid(), BadgeID = badge, AttendeeID = attendeeId, MasterEventID = EventId });
            // A pending row keyed by the badge code, as QrScanRead leaves one for an unknown CLID.
            var pending = new Registered { ID = Guid.NewGuid(), SessionID = SessionId, CLID = badge, FName = badge, LName = "Pending Sync" };
            rows.Insert(pending);
            // Posted is true so the check below can see the refresh reset it to false, queuing the
            // scan to be sent again.
            var scan = new Scans { ID = Guid.NewGuid(), SessionID = SessionId, MEID = EventId, BCode = badge, CLID = badge, Posted = true };
            await db.AddNewScanAsync(scan);

            Assert.True(await db.RefreshRegisteredAndScans(EventId.ToString()));

            Registered named = rows.Get<Registered>(pending.ID);
            // The badge map turns CLID RF-77 into the attendee's ID and fills in the attendee's
            // name.
            Assert.Equal(("Ada", "Lovelace", attendeeId), (named.FName, named.LName, named.CLID));
            Scans requeued = rows.Get<Scans>(scan.ID);
            Assert.Equal((attendeeId, false), (requeued.CLID, requeued.Posted));
        }

        [Fact]
        public async Task GetEvent_GivesAStoredEventWithItsLocation_AndNullForAnUnknownId()
        {
            await db.AddNewEventAsync(new Event { ID = EventId, EventName = "Spring Conference 2026" });
            // An event stored without a location comes back with Guid.Empty as text in Location.
            Assert.Equal(Guid.Empty.ToString(), (await db.getEvent(EventId.ToString())).Location);
            Assert.Null(await db.getEvent(Guid.NewGuid().ToString()));
        }

        [Fact]
        public async Task SmAvailable_IsTrueOnlyInsideTheConferenceWindow()
        {
            var setting = new EventSetting { Id = Guid.NewGuid() };
            // smAvailable reads the setting whose Id matches App.SEID, a static value the test
            // must set first.
            App.SEID = setting.Id.ToString();
            // Times are stored in the sortable "s" format; a window of one hour either side of now
            // counts as available.
            setting.ConferenceTimeFrom = DateTime.Now.AddHours(-1).ToString("s");
            setting.ConferenceTimeTo = DateTime.Now.AddHours(1).ToString("s");
            rows.Insert(setting);
            Assert.True(await db.smAvailable());

            // The first row is removed before the same setting goes in again with a window one to
            // two hours ahead, which gives false.
            rows.Execute("delete from EventSetting");
            setting.ConferenceTimeFrom = DateTime.Now.AddHours(1).ToString("s");
            setting.ConferenceTimeTo = DateTime.Now.AddHours(2).ToString("s");
            rows.Insert(setting);
            Assert.False(await db.smAvailable());
        }
    }
}
