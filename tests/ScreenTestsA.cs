using System;
using System.IO;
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
    /// The start and the session screens (MainActivity, EventStats, Sessions, ListBT, BTScan, SSettings) through the
    /// Android stand-in, as a user goes through them, against the server stand-in.
    /// </summary>
    public class ScreenTestsA : AppTestBase
    {
        [Fact]
        public async Task J17_TheStartListsTheStoredEvents_AndASerialNumberEnteredReportsTheLicenceRefusal()
        {
            MainActivity main = await Start();
            ListView list = View<ListView>(main, Resource.Id.lvEvents);
            Assert.Equal(1, list.Adapter.Count);
            Assert.Equal("Spring Conference 2026", list.Adapter.GetView(0, null, list).FindViewById<TextView>(Resource.Id.lblEvent).Text);

            TextWriter console = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                View<EditText>(main, Resource.Id.txtSerial).Text = "CI-9999-2026";
                View<Button>(main, Resource.Id.btnAddEvent).PerformClick();
                await Eventually(() => shown.ToString().Contains("[toast] Event not found or no more licenses available"));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("CI-9999-2026", await SettingsService.Get<string>("SerialNumber"));
            Assert.Single(rows.Table<Event>().ToList());
        }

        [Fact]
        public async Task J18_EventStatsShowsTheCounts_AndRefreshRunsTheFullSync()
        {
            rows.Insert(new Attendee { ID = Guid.NewGuid().ToString(), LastName = "Local", MasterEventID = new Guid(EventId), CheckedIn = DateTime.Now });
            rows.Insert(new Attendee { ID = Guid.NewGuid().ToString(), LastName = "Waiting", MasterEventID = new Guid(EventId), CheckedIn = new DateTime(2000, 1, 1) });

            Application.Context.StartActivity(new Intent(Application.Context, typeof(EventStats)).PutExtra("MEID", EventId));
            EventStats stats = Last<EventStats>();
            await Eventually(() => View<TextView>(stats, Resource.Id.lblLastSync).Text == "Finished badge sync");
            Assert.Equal("Spring Conference 2026", View<TextView>(stats, Resource.Id.lblEvent).Text);
            Assert.Equal("1 checked-in out of 2", View<TextView>(stats, Resource.Id.lblChecked).Text);

            View<ImageView>(stats, Resource.Id.btnRefresh).PerformClick();
            await Eventually(() => View<TextView>(stats, Resource.Id.lblLastSync).Text.StartsWith("Last Sync: "));
            Assert.Equal(3, rows.Table<Session>().Count());
            Assert.Contains(rows.Table<BadgeMapNew>().ToList(), b => b.BadgeID == "RF-00009");
            await Eventually(() => rows.Table<Attendee>().Count() > 2, 40);
            Assert.Equal(ViewStates.Visible, View<Button>(stats, Resource.Id.btnSCheckIn).Visibility);
        }

        [Fact]
        public async Task J19_SessionsThenListBT_OpenBTScanWithTheSessionsTopicTimeAndCounts()
        {
            await db.SyncAllSessions(EventId);
            await db.LoadRegistrations(Workshop, EventId);

            BTScan scan = await OpenScan("Hands-on Workshop");
            Sessions sessions = Last<Sessions>();
            ListView list = View<ListView>(sessions, Resource.Id.lvSessions);
            View row = list.Adapter.GetView(1, null, list);
            Assert.Equal("0 out of 2 checked in", row.FindViewById<TextView>(Resource.Id.txtScanCount).Text);

            Assert.False(ListBT.RFID || ListBT.Serial || ListBT.MySocket != null);
            Assert.Equal("Hands-on Workshop", View<TextView>(scan, Resource.Id.txtTopic).Text);
            Assert.Equal("11:00 AM - 12:30 PM", View<TextView>(scan, Resource.Id.txtTime).Text);
            Assert.Equal("Room 204", View<TextView>(scan, Resource.Id.txtLocation).Text);
            Assert.Equal("0 out of 2 checked in", View<TextView>(scan, Resource.Id.txtScanCount).Text);
            Exit(scan);
        }

        [Fact]
        public async Task J24_ScanSettingsRoundTrip_ChangesWhatBTScanApplies()
        {
            await db.LoadSessionByID(EventId);
            await db.SyncSingleAttendees(EventId, "RF-00001");
            await db.SyncSingleAttendees(EventId, "RF-00002");
            // The event's attendee types skip the session's rules (TAccess 1); here the rules apply to them.
            rows.Execute("UPDATE GType SET TAccess = 2");

            BTScan scan = await OpenScan("Opening Keynote");
            TextView status = View<TextView>(scan, Resource.Id.txtStatus);
            Type(scan, AttendeeId(2));
            await Eventually(() => status.Text == "Grace Hopper Scanned In");

            Menu(scan, Resource.Id.menu_ScanSettings);
            SSettings settings = Last<SSettings>();
            Assert.False(View<CheckBox>(settings, Resource.Id.chkMust).Checked);
            Assert.Equal("500", View<EditText>(settings, Resource.Id.txtAllowed).Text);
            View<EditText>(settings, Resource.Id.txtAllowed).Text = "0";
            View<Button>(settings, Resource.Id.btnSave).PerformClick();
            Assert.True(settings.IsFinishing);

            Type(scan, AttendeeId(1));
            await Eventually(() => status.Text != "Grace Hopper Scanned In" && status.Text != "Processing Badge...");
            Assert.Equal("Allowed Scan Count Reached", status.Text);
            Assert.Empty(rows.Table<Scans>().ToList().Where(s => s.CLID == AttendeeId(1)));
            Exit(scan);
        }
    }
}
