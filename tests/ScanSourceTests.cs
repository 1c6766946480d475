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
    public class ScanSourceTests : AppTestBase
    {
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
            BTScan scan = await OpenScan("Opening Keynote");

            Type(scan, AttendeeId(4));

            await ScannedIn(scan, 4, "Edsger Dijkstra");
            Exit(scan);
        }

        [Fact]
        public async Task J21_UsbRfidReader_TheTagInTheFieldEndsAsAStoredScan()
        {
            var reader = new UsbRfidReader();
            UsbManager.Attach(reader.Device);
            try
            {
                View<Button>(await OpenScannerChoice("Opening Keynote"), Resource.Id.btnRFID).PerformClick();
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
        public async Task J21_UsbRfidReader_ExitReturnsAfterACancelledSignature()
        {
            // The keynote asks for a signature at scan-in.
            Store.Sessions.Single(s => s.ID == new Guid(Keynote)).Signature = 1;
            var reader = new UsbRfidReader();
            UsbManager.Attach(reader.Device);
            try
            {
                View<Button>(await OpenScannerChoice("Opening Keynote"), Resource.Id.btnRFID).PerformClick();
                BTScan scan = await Opened();

                reader.Tag = "MCT" + AttendeeId(2);
                await Eventually(() => Activity.Started.Last() is Signature, 15);
                // The signature screen's save button cancels.
                View<Button>(Last<Signature>(), Resource.Id.saveButton).PerformClick();

                // Exit waits for the reader's loop to stop.
                Task exit = Task.Run(() => Exit(scan));
                Assert.Same(exit, await Task.WhenAny(exit, Task.Delay(10000)));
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
            var reader = new UsbSerialReader();
            UsbManager.Attach(reader.Device);
            try
            {
                View<Button>(await OpenScannerChoice("Opening Keynote"), Resource.Id.btnSerial).PerformClick();
                BTScan scan = await Opened();
                Assert.True(BTScan.Serial);
                Assert.Equal("0A", reader.PowerLevel);

                reader.Tag = "MCT" + AttendeeId(4);
                await ScannedIn(scan, 4, "Edsger Dijkstra");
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
            var scanner = new BluetoothDevice("Badge Scanner J23", "00:11:22:33:44:23");
            BluetoothAdapter.Pair(scanner);
            ListBT choice = await OpenScannerChoice("Opening Keynote");
            ListView devices = View<ListView>(choice, Resource.Id.lvDevices);
            ClickRow(devices, Enumerable.Range(0, devices.Adapter.Count).Single(i => ((ArrayAdapter<string>)devices.Adapter).GetItem(i) == scanner.Name));
            BTScan scan = await Opened();
            BluetoothSocket first = ListBT.MySocket;
            Assert.True(first.IsConnected);

            // The first line arrives in three chunks.
            string line = AttendeeId(2) + "\r\n";
            foreach (string chunk in new[] { line.Substring(0, 12), line.Substring(12, 12), line.Substring(24) })
            {
                scanner.Send(Encoding.UTF8.GetBytes(chunk));
                await Task.Delay(300);
            }
            await ScannedIn(scan, 2, "Grace Hopper");

            // The link drops: the broadcast closes the socket and the reconnect timer opens a new one 3 s later.
            scanner.Disconnect();
            Assert.False(first.IsConnected);
            await Eventually(() => ListBT.MySocket != first && ListBT.MySocket.IsConnected, 10);

            scanner.Send(Encoding.UTF8.GetBytes(AttendeeId(4) + "\r\n"));
            await ScannedIn(scan, 4, "Edsger Dijkstra");
            Exit(scan);
            Assert.False(ListBT.MySocket.IsConnected);
        }
    }
}
