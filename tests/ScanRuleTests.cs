using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Check_In.Droid;
using CheckInServer;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// BTScan's access decisions (J6) and its posting (J26): the app is started, the event's full sync run, BTScan
    /// opened through Sessions and ListBT with the keyboard-style scanner, badges typed, and the status line, the
    /// stored scans and registrations and what reached the server read.
    /// </summary>
    public class ScanRuleTests : AppTestBase
    {
        Scans[] StoredScans(int n) => rows.Table<Scans>().ToList().Where(s => s.CLID == AttendeeId(n)).ToArray();

        Registered[] StoredRegistrations(int n, string session) =>
            rows.Table<Registered>().ToList().Where(r => r.CLID == AttendeeId(n) && r.SessionID == new Guid(session)).ToArray();

        [Fact]
        public async Task J6_AnAttendeeTypeWithoutAccess_IsRefused_WithAllowOffered()
        {
            // The badge carries its type (pipe form: code, last name, attendee ID, type); the event's type
            // "Exhibit Hall" has no access (TAccess 0).
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                Assert.Equal("Attendee Type Restricted", await Scan(scan, "|RF-00005|||Liskov|" + AttendeeId(5) + "|Exhibit Hall"));
                Assert.Equal(ViewStates.Visible, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                Assert.Empty(StoredScans(5));
                Assert.Empty(StoredRegistrations(5, Keynote));
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J6_AnUnregisteredAttendee_IsRefusedByTheServer_AndAllowLetsHimIn_OnADayFirstDevice()
        {
            BTScan scan = await OpenScan("Hands-on Workshop");
            CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Assert.Equal("Session Registration Required", await Scan(scan, AttendeeId(4)));
                Assert.Equal(ViewStates.Visible, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                await Eventually(() => StoredScans(4).Length == 1 && StoredRegistrations(4, Workshop).Length == 1, 10);
                Assert.True(StoredScans(4)[0].Denied);
                Assert.Equal(CLState.Denied, StoredRegistrations(4, Workshop)[0].SState);

                TextView status = View<TextView>(scan, Resource.Id.txtStatus);
                View<Button>(scan, Resource.Id.btnAllow).PerformClick();
                await Eventually(() => status.Text == "Edsger Dijkstra Scanned In", 10);
                Assert.Equal(ViewStates.Gone, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                await Eventually(() => StoredScans(4).Any(s => !s.Denied) && StoredRegistrations(4, Workshop)[0].SState == CLState.ScannedIn, 10);
                Assert.All(StoredScans(4), s => Assert.Equal(DateTime.Today, s.ScanIn.Date));
            }
            finally
            {
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Exit(scan);
            }
        }

        [Fact]
        public async Task J6_ABadgeCode_ScansInAsTheAttendeeOfItsSyncedMap_AndADeactivatedBadgeIsRefused()
        {
            Store.BadgeMaps.Add(new BadgeMapRow { ID = Guid.NewGuid(), AttendeeID = AttendeeId(2), BadgeID = "RF-00012", BStatus = 2, MasterEventID = new Guid(EventId) });
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, "RF-00004"));
                await Eventually(() => StoredScans(4).Length == 1, 10);
                Assert.Equal("Deactivated Badge, Please Notify Staff", await Scan(scan, "RF-00012"));
                Assert.Empty(StoredScans(2));
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J6_AReturningAttendee_ScansOutOnEverySecondVisit_UntilTheAllowedScanCountIsReached()
        {
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                // The keynote's synced scan (Alan Turing's, from another device) is counted with the new one at once.
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, AttendeeId(4)));
                await Eventually(() => View<TextView>(scan, Resource.Id.txtScanCount).Text == "2 out of 500 checked in", 5);
                Assert.Equal("Edsger Dijkstra Scanned Out", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).Single().ScanOut != new DateTime(1900, 1, 1), 10);
                // He comes back later (scan times are kept to the second).
                await Task.Delay(1100);
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).Length == 2, 10);
                Assert.Equal("Edsger Dijkstra Scanned Out", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).All(s => s.ScanOut != new DateTime(1900, 1, 1)), 10);

                // Scan settings: two scans allowed per attendee.
                Menu(scan, Resource.Id.menu_ScanSettings);
                SSettings settings = Last<SSettings>();
                View<EditText>(settings, Resource.Id.txtAllowed).Text = "2";
                View<Button>(settings, Resource.Id.btnSave).PerformClick();
                Assert.Equal("Allowed Scan Count Reached", await Scan(scan, AttendeeId(4)));
                Assert.Equal(2, StoredScans(4).Length);
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J6_AnAttendeeScannedOnAnotherDevice_WithoutARegistration_IsNamedFromTheSyncedScan()
        {
            // Another door's scan of Edsger Dijkstra at the keynote, where he holds no registration.
            Store.Scans.Add(new Scans { ID = Guid.NewGuid(), SessionID = new Guid(Keynote), CLID = AttendeeId(4), ScanIn = new DateTime(2026, 4, 14, 9, 0, 0), ScanOut = new DateTime(1900, 1, 1), Scanned = new DateTime(2026, 4, 14, 9, 0, 0), ScanType = 1, Posted = true });
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                // The full sync built his registration from that scan: he is in, so this scan takes him out.
                Assert.Equal("Edsger Dijkstra Scanned Out", await Scan(scan, AttendeeId(4)));
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J6_LiveVerification_TheServerLetsARegisteredAttendeeIn_KeepsTheScanOnce_AndRefusesPastTheAllowedCount_AndLetsInOneRegisteredSinceTheSync()
        {
            Store.Sessions.Single(s => s.ID == new Guid(Workshop)).Allowed = 2;
            BTScan scan = await OpenScan("Hands-on Workshop");
            try
            {
                Assert.Equal("Ada Lovelace Scanned In", await Scan(scan, AttendeeId(1)));
                await Eventually(() => StoredScans(1).Length == 1 && StoredRegistrations(1, Workshop)[0].SState == CLState.ScannedIn, 10);
                // The server validated the scan and keeps it: the device stores it under the server's ID, as posted.
                Scans validated = StoredScans(1)[0];
                Assert.True(validated.Posted);
                Assert.Single(Store.Scans, s => s.ID == validated.ID);

                Assert.Equal("Ada Lovelace Scanned Out", await Scan(scan, AttendeeId(1)));
                // Another door lets her in: her second scan there, as far as the server knows.
                Assert.NotEqual(Guid.Empty, await db.ValidateQRPassCode(AttendeeId(1), Workshop, DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt")));
                Assert.Equal("Session Registration Required or Allowed Scan Count Reached", await Scan(scan, AttendeeId(1)));
                Assert.Equal(2, Store.Scans.Count(s => s.CLID == AttendeeId(1)));

                // Edsger Dijkstra registered for the workshop on the server after the device's sync: the server lets him in.
                Store.Registrations.Add(new Registered { ID = Guid.NewGuid(), AttendeeID = new Guid(AttendeeId(4)), CLID = AttendeeId(4), SessionID = new Guid(Workshop) });
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).Length == 1, 10);
                Assert.Equal(StoredScans(4)[0].ID, Store.Scans.Single(s => s.CLID == AttendeeId(4)).ID);
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J26_ALiveScan_ReachesTheServerAtOnce()
        {
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                Menu(scan, Resource.Id.menu_liveScan);
                Assert.True(scan.OptionsMenu.FindItem(Resource.Id.menu_liveScan).IsChecked);

                Assert.Equal("Grace Hopper Scanned In", await Scan(scan, AttendeeId(2)));
                await Eventually(() => StoredScans(2).Length == 1 && StoredScans(2)[0].Posted, 10);
                Scans onServer = Store.Scans.Single(s => s.CLID == AttendeeId(2));
                Assert.Equal((StoredScans(2)[0].ID, new Guid(Keynote)), (onServer.ID, onServer.SessionID));
            }
            finally
            {
                Exit(scan);
            }
        }

        [Fact]
        public async Task J26_OneSyncRound_AfterADeniedScan_PostsTheStoredScans()
        {
            BTScan scan = await OpenScan("Opening Keynote");
            try
            {
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).Length == 1, 10);
                Assert.False(StoredScans(4)[0].Posted);
                Assert.DoesNotContain(Store.Scans, s => s.CLID == AttendeeId(4));
                Assert.Equal("Bad scan, please try again", await Scan(scan, "RF-00004|Dijkstra"));

                // The 15 s sync timer, restarted after the denied scan too, runs one round.
                TextView lastSync = View<TextView>(scan, Resource.Id.txtLastSync);
                await Eventually(() => (lastSync.Text ?? "").StartsWith("Last Sync @ "), 45);
                Assert.True(StoredScans(4)[0].Posted);
                Assert.Equal(StoredScans(4)[0].ID, Store.Scans.Single(s => s.CLID == AttendeeId(4)).ID);
            }
            finally
            {
                Exit(scan);
            }
        }
    }
}
