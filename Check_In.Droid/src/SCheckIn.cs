using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Widget;

namespace Check_In.Droid
{
    /// <summary>
    /// A session's attendance list (extras SID and MEID). Swiping a row scans the attendee in or
    /// out, allows a refused attendee, or undoes the last scan (RegistrationsAdapter). The changed
    /// scan and registration are stored unposted, for the sync to send. When the session asks for
    /// a signature, Signature is shown first and the action resumes with its result (code 700).
    /// </summary>
    [Activity(Label = "Session Check-In", ScreenOrientation = ScreenOrientation.FullSensor, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class SCheckIn : AppCompatActivity
    {
        private Session gSession;
        private string vSID;
        private string vMEID;
        private List<Registered> gRegistered;
        private RegistrationsAdapter gAdapter;
        private TextView gtxtStatus;
        private byte[] gSign;
        private string gButton;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SCheckIn);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.logo1);

            vSID = Intent.GetStringExtra("SID");
            vMEID = Intent.GetStringExtra("MEID");
            gtxtStatus = FindViewById<TextView>(Resource.Id.txtStatus);

            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            gSession = await db.GetSession(vSID);
            db.Dispose();

            FindViewById<TextView>(Resource.Id.txtTopic).Text = gSession.TopicDescription.Trim();

            await ShowRegistered();
        }

        /// <summary>
        /// Code 700 returns the signature; the action that asked for it runs again with it.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == 700 && resultCode == Result.Ok)
            {
                gSign = data.GetByteArrayExtra("Sign");
                HandleDismissed(data.GetStringExtra("ScanData"), gButton);
            }
        }

        private async Task ShowRegistered()
        {
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            gRegistered = await db.GetSessionAttendees(vSID, new Guid(vMEID));
            db.Dispose();

            gAdapter = new RegistrationsAdapter(this, gRegistered, gSession);
            FindViewById<ListView>(Resource.Id.lvRegistered).Adapter = gAdapter;
        }

        /// <summary>
        /// "Scan In" and "Allow" add a scan-in and mark the registration scanned in; "Scan Out"
        /// closes the attendee's scan. As in BTScan, a scan-in asks for a signature when the
        /// session's Signature is above 0, a scan-out when it is above 1.
        /// </summary>
        public async void HandleDismissed(string clid, string buttonName)
        {
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            Registered vReg = await db.GetRegistration(vSID, clid);
            Scans vScan;

            if (buttonName == "Scan Out")
            {
                if (gSession.Signature > 1 && gSign == null)
                {
                    db.Dispose();
                    AskSignature(clid, buttonName);
                    return;
                }

                vScan = await db.GetLastScanRecord(vSID, clid);
                vScan.ScanOut = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt"));
                vScan.SOSign = gSign;
                vScan.Posted = false;
                vReg.SState = CLState.ScannedOut;
                gtxtStatus.Text = vReg.FName + " " + vReg.LName + " Scanned Out";
            }
            else
            {
                if (gSession.Signature > 0 && gSign == null)
                {
                    db.Dispose();
                    AskSignature(clid, buttonName);
                    return;
                }

                vScan = new Scans();
                vScan.ID = Guid.NewGuid();
                vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt"));
                vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                vScan.SISign = gSign;
                vScan.EventID = gSession.EventID;
                vScan.AttendeeID = Guid.NewGuid();
                vScan.CLID = clid;
                vScan.SessionID = gSession.ID;
                vScan.MEID = Guid.Parse(vMEID);
                vScan.Deleted = false;
                vScan.Denied = false;
                vScan.Posted = false;
                vReg.SState = CLState.ScannedIn;
                vReg.scanned = true;
                gtxtStatus.Text = vReg.FName + " " + vReg.LName + " Scanned In";
            }

            gtxtStatus.SetBackgroundResource(Resource.Color.Gray);
            gtxtStatus.SetTextColor(Color.Gainsboro);
            vReg.posted = false;
            await db.AddNewScanAsync(vScan);
            await db.AddNewRegisteredAsync(vReg);
            db.Dispose();
            gSign = null;

            await ShowRegistered();
        }

        /// <summary>
        /// Takes back the last step: a scan-out reopens the scan, a scan-in or a refusal deletes
        /// the scan and leaves the attendee not scanned.
        /// </summary>
        public async void Undo(string clid, string buttonName)
        {
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            Registered vReg = await db.GetRegistration(vSID, clid);
            Scans vScan = await db.GetLastScanRecord(vSID, clid);

            if (vReg.SState == CLState.ScannedOut)
            {
                vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                vScan.SOSign = null;
                vReg.SState = CLState.ScannedIn;
            }
            else
            {
                if (vScan != null)
                {
                    vScan.Deleted = true;
                }
                vReg.SState = CLState.NotScanned;
                vReg.scanned = false;
            }

            if (vScan != null)
            {
                vScan.Posted = false;
                await db.AddNewScanAsync(vScan);
            }
            vReg.posted = false;
            await db.AddNewRegisteredAsync(vReg);
            db.Dispose();

            gtxtStatus.Text = vReg.FName + " " + vReg.LName + " Scan Undone";
            await ShowRegistered();
        }

        private void AskSignature(string clid, string buttonName)
        {
            gButton = buttonName;
            Intent inSign = new Intent(this, typeof(Signature));
            inSign.PutExtra("Signature", gSession.Signature);
            inSign.PutExtra("ScanData", clid);
            StartActivityForResult(inSign, 700);
        }
    }
}
