using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Check_In.Droid;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// BTScan's access decisions (J6) and its posting (J26): the app is started, BTScan opened through Sessions and
    /// ListBT with the keyboard-style scanner, badges typed, and the status line, the stored scans and registrations
    /// and what reached the server read.
    /// </summary>
    public class ScanRuleTests : AppTestBase
    {
        /// <summary>The scanning screen of a session whose sessions and types the device holds.</summary>
        async Task<BTScan> OpenSyncedScan(string topic)
        {
            await db.LoadSessionByID(EventId);
            return await OpenScan(topic);
        }

        /// <summary>Types a badge and waits until BTScan has handled it.</summary>
        static async Task<string> Scan(BTScan scan, string badge)
        {
            TextView status = View<TextView>(scan, Resource.Id.txtStatus);
            status.Text = "";
            Type(scan, badge);
            await Eventually(() => status.Text != "" && status.Text != "Processing Badge...");
            return status.Text;
        }

        Scans[] StoredScans(int n) => rows.Table<Scans>().ToList().Where(s => s.CLID == AttendeeId(n)).ToArray();

        Registered[] StoredRegistrations(int n, string session) =>
            rows.Table<Registered>().ToList().Where(r => r.CLID == AttendeeId(n) && r.SessionID == new Guid(session)).ToArray();

        [Fact]
        public async Task J6_AnAttendeeTypeWithoutAccess_IsRefused_WithAllowOffered()
        {
            // The badge carries its type (pipe form: code, last name, attendee ID, type); the event's type
            // "Exhibit Hall" has no access (TAccess 0).
            BTScan scan = await OpenSyncedScan("Opening Keynote");
            try
            {
                Assert.Equal("Attendee Type Restricted", await Scan(scan, "|RF-00003|||Turing|" + AttendeeId(3) + "|Exhibit Hall"));
                Assert.Equal(ViewStates.Visible, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                Assert.Empty(StoredScans(3));
                Assert.Empty(StoredRegistrations(3, Keynote));
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J6_AnUnregisteredAttendee_IsRefusedWhereTheSessionRequiresRegistration()
        {
            StoreAttendees(4);
            BTScan scan = await OpenSyncedScan("Hands-on Workshop");
            try
            {
                Assert.Equal("Session Registration Required", await Scan(scan, AttendeeId(4)));
                Assert.Equal(ViewStates.Visible, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                await Eventually(() => StoredScans(4).Length == 1 && StoredRegistrations(4, Workshop).Length == 1, 10);
                Assert.True(StoredScans(4)[0].Denied);
                Assert.Equal(CLState.Denied, StoredRegistrations(4, Workshop)[0].SState);
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J6_TheAllowedScanCount_IsReachedAfterAScanInAndAScanOut()
        {
            StoreAttendees(3);
            BTScan scan = await OpenSyncedScan("Opening Keynote");
            try
            {
                // Scan settings: one scan allowed per attendee.
                Menu(scan, Resource.Id.menu_ScanSettings);
                SSettings settings = Last<SSettings>();
                View<EditText>(settings, Resource.Id.txtAllowed).Text = "1";
                View<Button>(settings, Resource.Id.btnSave).PerformClick();

                Assert.Equal("Alan Turing Scanned In", await Scan(scan, AttendeeId(3)));
                await Eventually(() => StoredScans(3).Length == 1, 10);
                // The session tracks scans (TrackScan 1): the second scan scans out.
                Assert.Equal("Alan Turing Scanned Out", await Scan(scan, AttendeeId(3)));
                await Eventually(() => StoredScans(3)[0].ScanOut != new DateTime(1900, 1, 1), 10);
                Assert.Equal("Allowed Scan Count Reached", await Scan(scan, AttendeeId(3)));
                Assert.Single(StoredScans(3));
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J6_LiveVerification_LetsARegisteredAttendeeIn()
        {
            StoreAttendees(1);
            await db.LoadRegistrations(Workshop, EventId);
            BTScan scan = await OpenSyncedScan("Hands-on Workshop");
            try
            {
                // The event's attendee types skip the session's rules (TAccess 1); here the rules apply to them.
                rows.Execute("UPDATE GType SET TAccess = 2");
                Assert.Equal("Ada Lovelace Scanned In", await Scan(scan, AttendeeId(1)));
                await Eventually(() => StoredScans(1).Length == 1 && StoredRegistrations(1, Workshop)[0].SState == CLState.ScannedIn, 10);
                // The verified scan takes the Guid that the verification returned.
                Assert.Equal(StoredRegistrations(1, Workshop)[0].ID, StoredScans(1)[0].ID);
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J6_Allow_LetsARefusedAttendeeIn()
        {
            StoreAttendees(4);
            BTScan scan = await OpenSyncedScan("Hands-on Workshop");
            try
            {
                Assert.Equal("Session Registration Required", await Scan(scan, AttendeeId(4)));
                TextView status = View<TextView>(scan, Resource.Id.txtStatus);
                View<Button>(scan, Resource.Id.btnAllow).PerformClick();
                await Eventually(() => status.Text == "Edsger Dijkstra Scanned In", 10);
                Assert.Equal(ViewStates.Gone, View<Button>(scan, Resource.Id.btnAllow).Visibility);
                await Eventually(() => StoredScans(4).Any(s => !s.Denied) && StoredRegistrations(4, Workshop)[0].SState == CLState.ScannedIn, 10);
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J26_ALiveScan_ReachesTheServerAtOnce()
        {
            StoreAttendees(5);
            BTScan scan = await OpenSyncedScan("Opening Keynote");
            try
            {
                Menu(scan, Resource.Id.menu_liveScan);
                Assert.True(scan.OptionsMenu.FindItem(Resource.Id.menu_liveScan).IsChecked);

                Assert.Equal("Barbara Liskov Scanned In", await Scan(scan, AttendeeId(5)));
                await Eventually(() => StoredScans(5).Length == 1 && StoredScans(5)[0].Posted, 10);
                Scans onServer = Store.Scans.Single(s => s.CLID == AttendeeId(5));
                Assert.Equal((StoredScans(5)[0].ID, new Guid(Keynote)), (onServer.ID, onServer.SessionID));
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }

        [Fact]
        public async Task J26_OneSyncRound_PostsTheStoredScans()
        {
            StoreAttendees(4);
            BTScan scan = await OpenSyncedScan("Opening Keynote");
            try
            {
                Assert.Equal("Edsger Dijkstra Scanned In", await Scan(scan, AttendeeId(4)));
                await Eventually(() => StoredScans(4).Length == 1, 10);
                Assert.False(StoredScans(4)[0].Posted);
                Assert.DoesNotContain(Store.Scans, s => s.CLID == AttendeeId(4));

                // The 15 s sync timer, restarted by the scan, runs one round.
                TextView lastSync = View<TextView>(scan, Resource.Id.txtLastSync);
                await Eventually(() => (lastSync.Text ?? "").StartsWith("Last Sync @ "), 45);
                Assert.True(StoredScans(4)[0].Posted);
                Assert.Equal(StoredScans(4)[0].ID, Store.Scans.Single(s => s.CLID == AttendeeId(4)).ID);
            }
            finally
            {
                Menu(scan, Resource.Id.menu_Exit);
            }
        }
    }
}
