/*
 * Runs the app's Droid-side helpers on the test host: splitting a badge scan by the sub-event's
 * badge layout, and setting up and reading USB RFID and serial readers. Before each ProcessBadge
 * call, the badge layout is written straight into the device's stored SEvent row. Readers are
 * attached through UsbManager, with or without permission, and are detached in finally so later
 * tests start without them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.StandIn.Devices;
using Check_In;
using Check_In.Data;
using Check_In.Droid;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// The app's own classes that are not screens, as the app runs them on the stand-in host.
    /// </summary>
    public class DroidTests : ServerTestBase
    {
        const string SEventId = "b1d0c8a2-5e3f-4c71-8a62-1f0e9d3c2b11";

        /// <summary>
        /// InsertOrReplace keeps a single SEvent row under SEventId, so each call replaces the
        /// layout the previous one wrote.
        /// </summary>
        void SetBadgeConfig(string config)
        {
            rows.InsertOrReplace(new SEvent { ID = new Guid(SEventId), MasterEventID = EventId, BadgeConfig = config });
        }

        /// <summary>
        /// The separator is spliced in as text, a Replace rule maps ^ to |, and the four numbers
        /// give the split field that CLID, first name, last name and type each take.
        /// </summary>
        static string Layout(string separator, int clid, int fname, int lname, int type) =>
            "<Badge><Event/><Layout Separator=\"" + separator + "\"><Replace><R Find=\"^\" With=\"|\"/></Replace>" +
            "<Fields><F CLID=\"" + clid + "\"/><F FName=\"" + fname + "\"/><F LName=\"" + lname + "\"/><F Type=\"" + type + "\"/></Fields></Layout></Badge>";

        [Fact]
        public async Task J14_ProcessBadge_SplitsTheScanByTheEventsBadgeLayout()
        {
            // With this layout the scan splits into A1001, Ada and Lovelace. Because it has no
            // fourth field, the type comes back empty.
            SetBadgeConfig(Layout("124", 1, 2, 3, 4));
            clsBadgeScan split = await Check_In.Droid.clsPublic.ProcessBadge(SEventId, "A1001^Ada|Lovelace");
            Assert.Equal(("A1001", "Ada", "Lovelace", ""), (split.CLID, split.FName, split.LName, split.AType));

            // With separator -1 the scan is not split: the whole text becomes the CLID and first
            // name stays empty.
            SetBadgeConfig(Layout("-1", 1, 2, 3, 4));
            clsBadgeScan whole = await Check_In.Droid.clsPublic.ProcessBadge(SEventId, "A1001|Ada");
            Assert.Equal(("A1001|Ada", ""), (whole.CLID, whole.FName));

            // A blank config is not a layout, so ProcessBadge returns null.
            SetBadgeConfig(" ");
            Assert.Null(await Check_In.Droid.clsPublic.ProcessBadge(SEventId, "A1001"));
        }

        [Fact]
        public async Task UsbRfidReader_IsPoweredUpAndItsTagRead_ThroughTheAppsReaderService()
        {
            // The reader hands back Tag when it is read. PrepareRFID must leave it at power level
            // 0x12 and power state 2.
            var reader = new UsbRfidReader { Tag = "MCT12345" };
            UsbManager.Attach(reader.Device);
            try
            {
                Application.Context.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
                RFIDManager manager = MainActivity.AppRFIDManager;
                Assert.True(manager.PrepareRFID());
                Assert.Equal((0x12, 2), (reader.PowerLevel, reader.PowerState));
                // After a pause a command reads its own reply (success), not the one before it.
                await Task.Delay(100);
                Assert.True(new CMD_AntPortOp.RFID_AntennaPortSetPowerLevel(UsbCommunication.getInstance()).setCmd(0x12));

                // RFIDTask reads the attached tag and returns success along with the tag's text.
                Assert.Equal(Tuple.Create(true, "MCT12345"), await manager.RFIDTask(CancellationToken.None));
                // "0" then a line feed is 30 0A: the zero pair across the two bytes stays.
                reader.Tag = "MCT10\n";
                Assert.Equal(Tuple.Create(true, "MCT10\n"), await manager.RFIDTask(CancellationToken.None));

                // With no tag and an already cancelled token, RFIDTask returns failure instead of
                // waiting.
                reader.Tag = null;
                var cancelled = new CancellationTokenSource();
                cancelled.Cancel();
                Assert.False((await manager.RFIDTask(cancelled.Token)).Item1);
            }
            finally
            {
                // Detaching in finally means a failed assertion does not leave the reader attached
                // for other tests.
                UsbManager.Detach(reader.Device);
            }
        }

        [Fact]
        public async Task UsbReaders_PluggedInWithoutPermission_AreBoundAndPoweredUpOnceTheUserGrantsIt()
        {
            var reader = new UsbRfidReader { Tag = "MCT12345" };
            var serial = new UsbSerialReader();
            // Attached without permission, neither manager can prepare its reader. The grant alone
            // then binds and powers both readers, with no further Prepare call.
            UsbManager.Attach(reader.Device, permitted: false);
            UsbManager.Attach(serial.Device, permitted: false);
            try
            {
                Application.Context.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
                RFIDManager rfid = MainActivity.AppRFIDManager;
                SerialManager serialManager = MainActivity.AppSerialManager;
                Assert.False(rfid.PrepareRFID());
                Assert.False(serialManager.PrepareSerial());
                UsbManager.Grant(reader.Device);
                UsbManager.Grant(serial.Device);
                Assert.True(rfid.useRFID && serialManager.useSerial);
                // The serial reader's power level reads back as the text 0A.
                Assert.Equal((0x12, 2, "0A"), (reader.PowerLevel, reader.PowerState, serial.PowerLevel));
                Assert.Equal(Tuple.Create(true, "MCT12345"), await rfid.RFIDTask(CancellationToken.None));

                // Plugged in again while the app runs: not usable until the user grants permission again.
                UsbManager.Detach(reader.Device);
                UsbManager.Detach(serial.Device);
                UsbManager.Attach(reader.Device, permitted: false);
                UsbManager.Attach(serial.Device, permitted: false);
                // Unplugging and plugging back in without permission turns off both useRFID and
                // useSerial until the user grants permission again.
                Assert.False(rfid.useRFID || serialManager.useSerial);
                UsbManager.Grant(reader.Device);
                UsbManager.Grant(serial.Device);
                Assert.True(rfid.useRFID && serialManager.useSerial);
                Assert.Equal(Tuple.Create(true, "MCT12345"), await rfid.RFIDTask(CancellationToken.None));
            }
            finally
            {
                // Both devices are detached even when an assertion fails, keeping later tests free
                // of them.
                UsbManager.Detach(reader.Device);
                UsbManager.Detach(serial.Device);
            }
        }
    }
}
