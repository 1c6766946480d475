using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Hardware.Usb;
using Android.StandIn.Devices;
using Android.Views;
using Android.Widget;
using Check_In.Droid;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// The four badge sources of the scanning screen (issue 8, J20-J23): from the start through Sessions and ListBT to
    /// BTScan, a badge from the keyboard-style scanner, the USB RFID reader, the USB serial reader and a paired Bluetooth
    /// scanner ends as a stored scan and registration for the session, with the status line the code sets.
    /// </summary>
    public class ScanSourceTests : ServerTestBase
    {
        static T Last<T>() where T : Activity => Activity.Started.OfType<T>().Last();

        static T View<T>(Activity screen, int id) where T : View => screen.FindViewById<T>(id);

        static void ClickRow(ListView list, int position)
        {
            list.PerformItemClick(list.Adapter.GetView(position, null, list), position, list.Adapter.GetItemId(position));
        }

        /// <summary>The keynote's session and two attendees on the device, as after the event's sync.</summary>
        async Task Prepare()
        {
            await db.LoadSessionByID(EventId);
            await db.SyncSingleAttendees(EventId, "RF-00001");
            await db.SyncSingleAttendees(EventId, "RF-00002");
        }

        /// <summary>From the start to the keynote's scanner choice (ListBT).</summary>
        async Task<ListBT> OpenScannerChoice()
        {
            Application.Context.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
            MainActivity main = Last<MainActivity>();
            await Eventually(() => View<ListView>(main, Resource.Id.lvEvents).Adapter != null);
            ClickRow(View<ListView>(main, Resource.Id.lvEvents), 0);
            EventStats stats = Last<EventStats>();
            await Eventually(() => View<TextView>(stats, Resource.Id.lblEvent).Text != "");
            View<Button>(stats, Resource.Id.btnSCheckIn).PerformClick();
            ListView sessions = View<ListView>(Last<Sessions>(), Resource.Id.lvSessions);
            await Eventually(() => sessions.Adapter != null);
            ClickRow(sessions, Enumerable.Range(0, sessions.Adapter.Count).Single(i => ((SessionAdapter)sessions.Adapter)[i].TopicDescription == "Opening Keynote"));
            return Last<ListBT>();
        }

        static async Task<BTScan> Opened()
        {
            BTScan scan = Last<BTScan>();
            await Eventually(() => View<TextView>(scan, Resource.Id.txtScanCount).Text != "");
            return scan;
        }

        static void Exit(BTScan scan)
        {
            scan.OnOptionsItemSelected(scan.OptionsMenu.FindItem(Resource.Id.menu_Exit));
        }

        /// <summary>The status line shows the check-in; the scan and the registration are stored for the keynote.</summary>
        async Task ScannedIn(BTScan scan, int attendee, string name)
        {
            TextView status = View<TextView>(scan, Resource.Id.txtStatus);
            await Eventually(() => status.Text == name + " Scanned In", 15);
            await Eventually(() => rows.Table<Scans>().ToList().Any(s => s.CLID == AttendeeId(attendee) && s.SessionID == new Guid(Keynote) && !s.Denied), 10);
            await Eventually(() => rows.Table<Registered>().ToList().Any(r => r.CLID == AttendeeId(attendee) && r.SessionID == new Guid(Keynote) && r.SState == 1 && r.scanned), 10);
        }

        [Fact]
        public async Task J20_KeyboardWedge_TheTypedBadgeEndsAsAStoredScan()
        {
            await Prepare();
            View<Button>(await OpenScannerChoice(), Resource.Id.btnKeyboard).PerformClick();
            BTScan scan = await Opened();

            foreach (char c in AttendeeId(1))
                scan.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, c));
            scan.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Enter));

            await ScannedIn(scan, 1, "Ada Lovelace");
            Exit(scan);
        }

        [Fact]
        public async Task J21_UsbRfidReader_TheTagInTheFieldEndsAsAStoredScan()
        {
            await Prepare();
            var reader = new UsbRfidReader();
            UsbManager.Attach(reader.Device);
            try
            {
                View<Button>(await OpenScannerChoice(), Resource.Id.btnRFID).PerformClick();
                BTScan scan = await Opened();
                Assert.True(BTScan.RFID);
                Assert.Equal((0x12, 2), (reader.PowerLevel, reader.PowerState));

                reader.Tag = "MCT" + AttendeeId(2);
                await ScannedIn(scan, 2, "Grace Hopper");
                // After a new tag BTScan puts the reader in the ready state (RFID_PWR_STATE_H).
                Assert.Equal(0, reader.PowerState);
                Exit(scan);
                Assert.False(BTScan.RFID);
            }
            finally
            {
                UsbManager.Detach(reader.Device);
            }
        }

        [Fact]
        public async Task J22_UsbSerialReader_TheTagAnsweringQEndsAsAStoredScan()
        {
            await Prepare();
            var reader = new UsbSerialReader();
            UsbManager.Attach(reader.Device);
            try
            {
                View<Button>(await OpenScannerChoice(), Resource.Id.btnSerial).PerformClick();
                BTScan scan = await Opened();
                Assert.True(BTScan.Serial);
                Assert.Equal("0A", reader.PowerLevel);

                reader.Tag = "MCT" + AttendeeId(1);
                await ScannedIn(scan, 1, "Ada Lovelace");
                Exit(scan);
                Assert.False(BTScan.Serial);
            }
            finally
            {
                UsbManager.Detach(reader.Device);
            }
        }

        [Fact]
        public async Task J23_BluetoothScanner_ALineEndsAsAStoredScan_AndTheLinkIsOpenedAgainAfterADisconnect()
        {
            await Prepare();
            var scanner = new BluetoothDevice("Badge Scanner J23", "00:11:22:33:44:23");
            BluetoothAdapter.Pair(scanner);
            ListBT choice = await OpenScannerChoice();
            ListView devices = View<ListView>(choice, Resource.Id.lvDevices);
            ClickRow(devices, Enumerable.Range(0, devices.Adapter.Count).Single(i => ((ArrayAdapter<string>)devices.Adapter).GetItem(i) == scanner.Name));
            BTScan scan = await Opened();
            BluetoothSocket first = ListBT.MySocket;
            Assert.True(first.IsConnected);

            scanner.Send(Encoding.UTF8.GetBytes(AttendeeId(2) + "\r\n"));
            await ScannedIn(scan, 2, "Grace Hopper");

            // The link drops: the broadcast closes the socket and the reconnect timer opens a new one 3 s later.
            scanner.Disconnect();
            Assert.False(first.IsConnected);
            await Eventually(() => ListBT.MySocket != first && ListBT.MySocket.IsConnected, 10);

            scanner.Send(Encoding.UTF8.GetBytes(AttendeeId(1) + "\r\n"));
            await ScannedIn(scan, 1, "Ada Lovelace");
            Exit(scan);
            Assert.False(ListBT.MySocket.IsConnected);
        }
    }
}
