/*
 * Drives the start, event, session-list, scanner-choice, scan and scan-settings screens through
 * their views as a user would, then checks what the screens show, what the local rows hold and
 * what Store holds. Each test reaches its screen through inherited helpers such as Start,
 * OpenEvent, ChooseSession and OpenScan, which enter the screens in the order the app chains them.
 * Syncs and scans finish on background work after a click returns, so results are awaited with
 * Eventually rather than read at once.
 */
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
            // Only the event already stored at the start is expected in the list.
            MainActivity main = await Start();
            ListView list = View<ListView>(main, Resource.Id.lvEvents);
            Assert.Equal(1, list.Adapter.Count);
            // GetView with a null convert view builds a fresh row, so the label reads the
            // adapter's current data.
            Assert.Equal("Spring Conference 2026", list.Adapter.GetView(0, null, list).FindViewById<TextView>(Resource.Id.lblEvent).Text);

            // The refusal shows up only as a toast line in console output, so Console.Out is
            // swapped for a StringWriter before the click.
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
                // Restoring in finally keeps later tests' console output going to the real writer
                // even if the wait fails.
                Console.SetOut(console);
            }
            // A refused serial number must leave the saved SerialNumber setting and the single
            // stored event unchanged.
            Assert.Equal(Serial, await SettingsService.Get<string>("SerialNumber"));
            Assert.Single(rows.Table<Event>().ToList());
        }

        [Fact]
        public async Task J18_TheFullSync_BringsTheEventsSessionData_AndNamesAPendingRowAtTheNextRound()
        {
            // The local attendee is inserted before the event opens, so the first sync runs with a
            // checked-in row already on the device.
            rows.Insert(new Attendee { ID = Guid.NewGuid().ToString(), LastName = "Local", MasterEventID = new Guid(EventId), CheckedIn = DateTime.Now });
            EventStats stats = await OpenEvent();
            Assert.Equal("Spring Conference 2026", View<TextView>(stats, Resource.Id.lblEvent).Text);
            Assert.Equal("1 checked-in out of 1", View<TextView>(stats, Resource.Id.lblChecked).Text);
            Assert.Equal(ViewStates.Visible, View<Button>(stats, Resource.Id.btnSCheckIn).Visibility);

            // Session events, sessions with every field, attendee types, the registrations of the must-register
            // session, the sessions' scans and the badge maps.
            Assert.Equal(2, rows.Table<SEvent>().Count());
            // The workshop row is read by its ID to confirm that the name and the attendee-type
            // list came down with the session.
            Session workshop = rows.Get<Session>(new Guid(Workshop));
            Assert.Equal(("Hands-on Workshop", "Full Conference"), (workshop.Name, workshop.AttendeeTypeNameList));
            Assert.Equal((3, 1), (rows.Table<GType>().Count(), rows.Table<AType>().Count()));
            // Ordering the IDs makes the comparison independent of the order in which the rows
            // were stored.
            Assert.Equal(new[] { "R-1001", "R-1002" }, rows.Table<Registered>().ToList().Where(r => r.SessionID == workshop.ID).Select(r => r.RegisteredID).OrderBy(r => r));
            // Single also proves that exactly one scan came down with the sessions.
            Assert.Equal(AttendeeId(3), rows.Table<Scans>().Single().CLID);
            Assert.Contains(rows.Table<BadgeMap>().ToList(), b => b.BadgeID == "RF-00009");

            // An attendee registered after the sync is scanned before the device knows him.
            Store.Attendees.Add(new Attendee { ID = AttendeeId(6), FirstName = "Niklaus", LastName = "Wirth", MasterEventID = new Guid(EventId), BadgeType = "Exhibit Hall", CheckedIn = new DateTime(2000, 1, 1) });
            // The keyboard button opens BTScan with no RFID, serial or socket source.
            await ChooseSession(stats, "Opening Keynote");
            View<Button>(Last<ListBT>(), Resource.Id.btnKeyboard).PerformClick();
            BTScan scan = await Opened();
            // A badge the device has no attendee for is not refused: it is shown as its ID plus
            // Pending Sync.
            Assert.Equal(AttendeeId(6) + " Pending Sync Scanned In", await Scan(scan, AttendeeId(6)));
            Exit(scan);

            // Refresh runs another sync round, after which the pending registration carries the
            // server's last name; that round gets the longer timeout.
            View<ImageView>(stats, Resource.Id.btnRefresh).PerformClick();
            await Eventually(() => rows.Table<Registered>().ToList().Any(r => r.CLID == AttendeeId(6) && r.LName == "Wirth"), 40);
        }

        [Fact]
        public async Task J18_AnEventStoredFromItsSerialNumber_SyncsItsBadgeMaps_AndAStopMidwayLeavesTheScreenReady()
        {
            // The serial-number download stores the event as never synced (1/1/1900): EventStats syncs only its badge maps.
            Event stored = rows.Get<Event>(new Guid(EventId));
            stored.LastSync = new DateTime(1900, 1, 1);
            rows.Update(stored);
            ClickRow(View<ListView>(await Start(), Resource.Id.lvEvents), 0);
            EventStats stats = Last<EventStats>();

            // Event check-in, opened while the first map is stored, stops the sync; back on the event, refresh can
            // start it again.
            TextView status = View<TextView>(stats, Resource.Id.lblLastSync);
            // TextChanged fires on every status update, but the click happens only on the first
            // badge's text, so CheckIn opens while the sync is one of five maps in.
            status.TextChanged += (sender, e) =>
            {
                if (status.Text == "Loading 1 of 5 badges")
                    View<Button>(stats, Resource.Id.btnECheckIn).PerformClick();
            };
            await Eventually(() => Last<Activity>() is CheckIn);
            // Going back from CheckIn returns to EventStats, whose refresh button shows again once
            // the stopped sync has wound down.
            Last<CheckIn>().OnBackPressed();
            await Eventually(() => View<ImageView>(stats, Resource.Id.btnRefresh).Visibility == ViewStates.Visible);
            // Because the sync never finished, the status line falls back to the never-synced
            // text.
            Assert.Equal("Not yet synchronized", status.Text);
            // Masking the flags gives 0 only when KeepScreenOn has been cleared after the stop.
            Assert.Equal(0, (int)(stats.Window.Flags & WindowManagerFlags.KeepScreenOn));
        }

        [Fact]
        public async Task J19_SessionsThenListBT_OpenBTScanWithTheSessionsTopicTimeAndCounts()
        {
            BTScan scan = await OpenScan("Hands-on Workshop");
            Sessions sessions = Last<Sessions>();
            ListView list = View<ListView>(sessions, Resource.Id.lvSessions);
            // Row 1 is the workshop; its count line must match the one BTScan shows below.
            View row = list.Adapter.GetView(1, null, list);
            Assert.Equal("0 out of 2 checked in", row.FindViewById<TextView>(Resource.Id.txtScanCount).Text);

            // With the keyboard source, none of ListBT's static RFID, Serial or socket state is
            // set.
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
            BTScan scan = await OpenScan("Opening Keynote");
            TextView status = View<TextView>(scan, Resource.Id.txtStatus);
            Type(scan, AttendeeId(2));
            // The first scan succeeds under the default allowed count of 500 shown below.
            await Eventually(() => status.Text == "Grace Hopper Scanned In");

            Menu(scan, Resource.Id.menu_ScanSettings);
            SSettings settings = Last<SSettings>();
            Assert.False(View<CheckBox>(settings, Resource.Id.chkMust).Checked);
            Assert.Equal("500", View<EditText>(settings, Resource.Id.txtAllowed).Text);
            // An allowed count of 0 is saved; the save also finishes SSettings, as the next
            // assertion checks.
            View<EditText>(settings, Resource.Id.txtAllowed).Text = "0";
            View<Button>(settings, Resource.Id.btnSave).PerformClick();
            Assert.True(settings.IsFinishing);

            // After the save, BTScan refuses the next badge with the limit message and stores no
            // scan for it.
            Assert.Equal("Allowed Scan Count Reached", await Scan(scan, AttendeeId(4)));
            Assert.Empty(rows.Table<Scans>().ToList().Where(s => s.CLID == AttendeeId(4)));
            Exit(scan);
        }
    }
}
