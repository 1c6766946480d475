/*
 * Exercises the attendee list, session check-in, QR, camera, signature and detail screens by
 * opening each with an intent, pressing its views or swipe buttons, and then reading the screen,
 * the rows table and Store. Open starts an activity and returns the newest started instance of the
 * requested type, For packs string extras into an explicit intent, and Swipe presses a titled
 * button on a freshly built row, so every press acts on the adapter's current data. OpenCheckIn
 * puts three attendees in place before CheckIn loads, which is why the list tests expect three
 * rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Check_In;
using Check_In.Droid;
using Torman.Swipeable;
using Xamarin.Controls;
using Xunit;

namespace Check_In.Tests
{
    /// <summary>
    /// The screens CheckIn, SCheckIn, QRCode, Experience, Signature and Detail through the Android stand-in, as a user
    /// works them: each screen is started with the intent its caller builds, its views and swipe buttons are pressed,
    /// and what it shows, what the device's SQLite file holds and what reached the server are read.
    /// </summary>
    public class ScreenTestsB : AppTestBase
    {
        /// <summary>
        /// Returns the newest started activity of type T, which relies on StartActivity having
        /// created it before returning; if none of that type was started, Last throws.
        /// </summary>
        static T Open<T>(Intent intent) where T : Activity
        {
            Application.Context.StartActivity(intent);
            return Activity.Started.OfType<T>().Last();
        }

        /// <summary>
        /// Each pair becomes a string extra; a repeated key keeps the later value, as Android's
        /// PutExtra overwrites.
        /// </summary>
        static Intent For<T>(params (string Key, string Value)[] extras)
        {
            Intent intent = new Intent(Application.Context, typeof(T));
            foreach (var extra in extras)
                intent.PutExtra(extra.Key, extra.Value);
            return intent;
        }

        /// <summary>Presses the swipe button titled <paramref name="title"/> on the row the adapter draws for <paramref name="position"/>.</summary>
        static void Swipe(BaseAdapter adapter, int position, string title)
        {
            // A row built with no convert view or parent is a new SwipeLayout for the adapter's
            // current item; Single throws unless exactly one button has the title.
            SwipeLayout row = (SwipeLayout)adapter.GetView(position, null, null);
            row.SwipeButtons.Single(b => b.Item1.Title == title).Item1.PerformClick();
        }

        async Task<CheckIn> OpenCheckIn()
        {
            // Attendees 2, 3 and 4 are in place before the screen opens; the list loads them
            // asynchronously, so the adapter is awaited rather than read at once.
            StoreAttendees(2, 3, 4);
            CheckIn screen = Open<CheckIn>(For<CheckIn>(("MEID", EventId)));
            await Eventually(() => screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter != null);
            return screen;
        }

        [Fact]
        public async Task J25_Signature_ReturnsThePngToBTScan_AndTheScanIsStoredWithIt()
        {
            // The keynote asks for a signature at scan-in.
            Store.Sessions.Single(s => s.ID == new Guid(Keynote)).Signature = 1;
            BTScan scan = await OpenScan("Opening Keynote");

            Type(scan, AttendeeId(4));
            // Typing the badge opens Signature instead of finishing the scan; the scan row is
            // written only after that screen returns.
            await Eventually(() => Activity.Started.Last() is Signature);

            Signature signature = (Signature)Activity.Started.Last();
            signature.FindViewById<SignaturePadView>(Resource.Id.signatureView).Draw(new PointF(1, 1), new PointF(40, 20));
            // Pressing the clearButton view is what returns the drawing here; the stroke drawn
            // before it gives the pad content to send back.
            signature.FindViewById<Button>(Resource.Id.clearButton).PerformClick();

            await Eventually(() => rows.Table<Scans>().ToList().Any(s => s.CLID == AttendeeId(4) && s.SISign != null));
            byte[] sign = rows.Table<Scans>().ToList().Single(s => s.CLID == AttendeeId(4)).SISign;
            // The leading bytes are compared with the PNG signature to show that the stored value
            // is an encoded image.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, sign.Take(4));
            Assert.Equal("Edsger Dijkstra Scanned In", scan.FindViewById<TextView>(Resource.Id.txtStatus).Text);
            Exit(scan);
        }

        [Fact]
        public async Task J27_CheckIn_ChecksInAndUnchecksAnAttendee_AndTheCheckInReachesTheServer()
        {
            CheckIn screen = await OpenCheckIn();
            BaseAdapter list = (BaseAdapter)screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter;
            Assert.Equal(3, list.Count);
            // Sections are the initials of the sorted last names, which makes row 0 attendee 4,
            // the row the swipes below press.
            Assert.Equal(new[] { "D", "H", "T" }, ((ISectionIndexer)list).GetSections().Select(s => s.ToString()));

            Swipe(list, 0, "Check-In");
            // Store's CheckedIn leaves its initial value only once the check-in has been sent.
            await Eventually(() => Store.Attendees.Single(a => a.ID == AttendeeId(4)).CheckedIn != new DateTime(2000, 1, 1));
            Assert.Equal("Edsger Dijkstra checked-in", screen.FindViewById<TextView>(Android.Resource.Id.text2).Text);
            // Posted marks the local row as sent; Store must then hold the same CheckedIn time and
            // not be marked deleted.
            await Eventually(() => rows.Get<Attendee>(AttendeeId(4)).Posted);
            Attendee onServer = Store.Attendees.Single(a => a.ID == AttendeeId(4));
            Assert.Equal((rows.Get<Attendee>(AttendeeId(4)).CheckedIn, false), (onServer.CheckedIn, onServer.IsDeleted));

            Swipe(list, 0, "Un-Check In");
            // Un-check marks Store's copy IsDeleted instead of removing it, while the local row
            // goes back to the initial time.
            await Eventually(() => Store.Attendees.Single(a => a.ID == AttendeeId(4)).IsDeleted);
            // The device shows and keeps him not checked in, and he can be checked in again.
            await Eventually(() => rows.Get<Attendee>(AttendeeId(4)).CheckedIn == new DateTime(2000, 1, 1));
            // Resource 0 means the row no longer draws a check-in image.
            Assert.Equal(0, ((SwipeLayout)list.GetView(0, null, null)).TopView.FindViewById<ImageView>(Resource.Id.checkin).ImageResource);
            Swipe(list, 0, "Check-In");
            // Checking in again clears IsDeleted, and both sides agree on the new time.
            await Eventually(() => !Store.Attendees.Single(a => a.ID == AttendeeId(4)).IsDeleted);
            Assert.Equal(rows.Get<Attendee>(AttendeeId(4)).CheckedIn, Store.Attendees.Single(a => a.ID == AttendeeId(4)).CheckedIn);

            screen.FindViewById<EditText>(Resource.Id.txtSearch).Text = "tur";
            // Setting the search text filters the list at once: only one of the three attendees
            // contains "tur".
            Assert.Equal(1, screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter.Count);
            screen.OnBackPressed();
        }

        [Fact]
        public async Task J28_SCheckIn_ScansInAndOut_AllowsARefusedAttendee_AndUndoesTheLatestScan()
        {
            // Edsger Dijkstra, not registered for the workshop, is refused at its door.
            BTScan scan = await OpenScan("Hands-on Workshop");
            // Attendee 4 has no workshop registration, so BTScan refuses him and stores a denied
            // scan, which is the first scan the later checks read.
            Assert.Equal("Session Registration Required", await Scan(scan, AttendeeId(4)));
            Exit(scan);
            await Task.Delay(1100);

            // The workshop's attendance list: a session's row held in Sessions.
            await ChooseSession(Last<EventStats>(), "Hands-on Workshop", true);
            SCheckIn screen = Last<SCheckIn>();
            ListView list = screen.FindViewById<ListView>(Resource.Id.lvRegistered);
            await Eventually(() => list.Adapter != null);

            // Both local functions read the tables again on every call, so each wait sees fresh
            // state; Scans orders by ScanIn so index 0 is the oldest scan.
            Registered Reg(int n) => rows.Table<Registered>().ToList().Single(r => r.CLID == AttendeeId(n) && r.SessionID == new Guid(Workshop));
            Scans[] Scans(int n) => rows.Table<Scans>().ToList().Where(s => s.CLID == AttendeeId(n)).OrderBy(s => s.ScanIn).ToArray();
            async Task Press(int n, string title, Func<bool> done)
            {
                RegistrationsAdapter adapter = (RegistrationsAdapter)list.Adapter;
                // The row is looked up by CLID, so the press does not depend on where the adapter
                // places the attendee.
                int position = Enumerable.Range(0, adapter.Count).Single(i => adapter[i].CLID == AttendeeId(n));
                Swipe(adapter, position, title);
                // Waiting for a new adapter as well as the stored result confirms that the list
                // was rebuilt before the next press looks up a row.
                await Eventually(() => done() && list.Adapter != adapter);
            }

            await Press(1, "Scan In", () => Reg(1).SState == CLState.ScannedIn && Scans(1).Length == 1);
            Assert.Equal("Ada Lovelace Scanned In", screen.FindViewById<TextView>(Resource.Id.txtStatus).Text);
            await Press(1, "Scan Out", () => Reg(1).SState == CLState.ScannedOut);
            // Scan Out replaces the never-scanned-out marker in ScanOut; the undo below puts that
            // marker back and returns the state to ScannedIn.
            Assert.NotEqual(new DateTime(1900, 1, 1), Scans(1)[0].ScanOut);
            await Press(1, "Undo Scan", () => Reg(1).SState == CLState.ScannedIn);
            Assert.Equal(new DateTime(1900, 1, 1), Scans(1)[0].ScanOut);

            // Allow admits the refused attendee by adding a second, non-denied scan rather than
            // changing the denied one.
            await Press(4, "Allow", () => Reg(4).SState == CLState.ScannedIn && Scans(4).Length == 2);
            // Undo acts on the latest scan only: it marks the allowed scan Deleted, leaves the
            // denied one untouched and returns the state to NotScanned.
            await Press(4, "Undo Scan", () => Reg(4).SState == CLState.NotScanned);
            Assert.Equal((true, false), (Scans(4)[0].Denied, Scans(4)[0].Deleted));
            Assert.Equal((false, true), (Scans(4)[1].Denied, Scans(4)[1].Deleted));
        }

        [Fact]
        public async Task J29_QRCode_OpensForAnAttendee_WithItsCodeAndName()
        {
            // The server sends Alan Turing with no first name.
            Store.Attendees.Single(a => a.ID == AttendeeId(3)).FirstName = null;
            CheckIn screen = await OpenCheckIn();
            // Row 1 in the initial-sorted list is attendee 2.
            Swipe((BaseAdapter)screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter, 1, "QR Code");

            QRCode qr = Assert.IsType<QRCode>(Activity.Started.Last());
            Assert.Equal("Hopper, Grace", qr.FindViewById<TextView>(Resource.Id.txtQRName).Text);
            Android.Graphics.Bitmap code = qr.FindViewById<ImageView>(Resource.Id.imgQRCode).ImageBitmap;
            // The bitmap must be non-empty and square.
            Assert.True(code.Width > 0 && code.Width == code.Height);

            Swipe((BaseAdapter)screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter, 2, "QR Code");
            // A null first name leaves the label as the last name, a comma and a space.
            Assert.Equal("Turing, ", Assert.IsType<QRCode>(Activity.Started.Last()).FindViewById<TextView>(Resource.Id.txtQRName).Text);
            screen.OnBackPressed();
        }

        [Fact]
        public void J30_Experience_SavesAPicture()
        {
            Experience screen = Open<Experience>(For<Experience>(("MEID", EventId)));
            string file = screen.mFile.AbsolutePath;
            // Deleting the file first means the bytes read after the capture can only come from
            // this press.
            File.Delete(file);

            screen.FindViewById<Button>(Resource.Id.btnCapture).PerformClick();

            // The file is read right after the click, so the capture must have written it by the
            // time PerformClick returns.
            byte[] jpeg = File.ReadAllBytes(file);
            // The first two bytes are checked against the JPEG start marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            // After the capture the screen is back in its preview state.
            Assert.Equal(Experience.STATE_PREVIEW, screen.mState);
        }

        [Fact]
        public async Task J31_Detail_ListsAnAttendeesFields()
        {
            Attendee turing = Store.Attendees.Single(a => a.ID == AttendeeId(3));
            (turing.Company, turing.Email) = (null, null);
            CheckIn screen = await OpenCheckIn();
            Swipe((BaseAdapter)screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter, 1, "Details");

            Detail detail = Assert.IsType<Detail>(Activity.Started.Last());
            ListView list = detail.FindViewById<ListView>(Resource.Id.lvDetail);
            await Eventually(() => list.Adapter != null);
            Assert.Equal("Grace Hopper", detail.FindViewById<TextView>(Resource.Id.tvGvName).Text);
            var fields = Enumerable.Range(0, list.Adapter.Count).Select(i => list.Adapter.GetView(i, null, null))
                .Select(v => v.FindViewById<TextView>(Resource.Id.txtField).Text + "=" + v.FindViewById<TextView>(Resource.Id.txtValue).Text);
            Assert.Equal(new[] { "First Name=Grace", "Last Name=Hopper", "Company=Compiler Works", "Job Title=Rear Admiral" }, fields);

            // Alan Turing, whom the server sends without a company or an e-mail address.
            detail.OnBackPressed();
            Swipe((BaseAdapter)screen.FindViewById<ListView>(Resource.Id.lvAttendees).Adapter, 2, "Details");
            detail = Assert.IsType<Detail>(Activity.Started.Last());
            // The header is read only after the progress bar is gone, since it fills in
            // asynchronously; the missing company and e-mail then show as empty strings.
            await Eventually(() => detail.FindViewById<ProgressBar>(Resource.Id.pbDetProspect).Visibility == ViewStates.Gone);
            Assert.Equal(("Alan Turing", "", ""), (detail.FindViewById<TextView>(Resource.Id.tvGvName).Text,
                detail.FindViewById<TextView>(Resource.Id.tvGvCompany).Text, detail.FindViewById<TextView>(Resource.Id.tvGvEmail).Text));
            screen.OnBackPressed();
        }
    }
}
