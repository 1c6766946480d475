/*
 * Shows one event's check-in summary and keeps its local database in step with the server.
 * OnCreate loads the event named by the "MEID" intent extra and fills the labels and the check-in
 * progress bar. It then runs either the full UpdateLocalData sync or only SyncAllBadges, chosen by
 * the stored last-sync time. Pause, back and the navigation buttons set gStop and db.dStop, and
 * the sync steps read these flags between awaited calls. Every early stop or error in the sync
 * methods, and the end of a full sync, returns the screen to rest through UpdateStats.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using System;
using System.Threading.Tasks;
using Android.Support.V7.Widget;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;
using Android.Graphics;
using Android.Content.PM;
using Java.Security;
using Java.Util;
using Java.Util.Zip;
using Android.Provider;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Check_In.Droid
{
    [Activity(Label = "Event Options", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullSensor)]
    public class EventStats : AppCompatActivity
    {
        /// <summary>
        /// The second argument reports whether the database file already existed when this activity
        /// object was constructed.
        /// </summary>
        dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

        /// <summary>
        /// The event key from the "MEID" extra. It is passed to the child activities and to most
        /// repository calls here.
        /// </summary>
        String gMEID;
        List<Session> gSessions;
        /// <summary>
        /// Stop flag for a running sync. Pause, back and the navigation buttons set it, and
        /// OnRestart, refresh, UpdateStats and the end of SyncAllBadges clear it. The sync methods
        /// read it only between awaited steps, so a stop takes effect at the next check and not in
        /// the middle of a call.
        /// </summary>
        Boolean gStop;

        /// <summary>
        /// Being async void, OnCreate hands control back to Android at the first await. The labels,
        /// progress bar and click handlers are only set up once GetEvent completes.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.eventstats);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.sync4);

            gMEID = Intent.GetStringExtra("MEID");

            Event vEven = await db.GetEvent(gMEID);

            TextView vTEvent = FindViewById<TextView>(Resource.Id.lblEvent);
            TextView vTDesc = FindViewById<TextView>(Resource.Id.lblEventDesc);
            TextView vTDate = FindViewById<TextView>(Resource.Id.lblEventDate);

            vTEvent.Text = vEven.EventName.Trim();
            vTDesc.Text = "";
            vTDate.Text = vEven.StartDate.ToString("D");

            ProgressBar vPBar = FindViewById<ProgressBar>(Resource.Id.pbEvent);

            // These counts use the loaded event's ID, while UpdateStats uses gMEID.
            vPBar.Max = db.AttendeeCount(vEven.ID.ToString());
            vPBar.Progress = db.CheckedInCount(vEven.ID.ToString());

            // Max is 0 when the event has no attendees. In that case the bar is hidden rather than
            // shown empty.
            if (vPBar.Max == 0)
            {
                vPBar.Visibility = ViewStates.Gone;
                FindViewById<TextView>(Resource.Id.lblChecked).Text = "No attendees checked-in";
            }
            else
            {
                FindViewById<TextView>(Resource.Id.lblChecked).Text = vPBar.Progress.ToString() + " checked-in out of " + vPBar.Max.ToString();
                vPBar.Visibility = ViewStates.Visible;
            }

            ImageView vBRefresh = FindViewById<ImageView>(Resource.Id.btnRefresh);

            vBRefresh.Click += BtnSync_Click;

            Button vBECheckIn = FindViewById<Button>(Resource.Id.btnECheckIn);
            Button vBSCheckIn = FindViewById<Button>(Resource.Id.btnSCheckIn);
            Button vBAppt = FindViewById<Button>(Resource.Id.btnAppt);

            vBECheckIn.Click += BtnECheckIn_Click;
            vBSCheckIn.Click += BtnSCheckIn_Click;
            vBAppt.Click += BtnExperience_Click;

            gStop = false;
            UpdateStats();

            // A stored last sync equal to 1 Jan 2000 triggers the full sync, and any other value
            // refreshes only the badge maps. UpdateLocalData is not awaited and catches its own
            // errors.
            if (db.LastSync(gMEID) == Convert.ToDateTime("1/1/2000 00:00:00"))
            {
                UpdateLocalData();
            }
            else
            {
                // Awaited, so that an error in the badge sync is shown and the screen reset.
                try
                {
                    await SyncAllBadges();
                }
                catch (Exception ex)
                {
                    UpdateStats();
                    RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Error encountered, please try again.  Details: " + ex.Message.Trim());
                }
            }
        }

        protected override void OnPause()
        {
            // Both flags are set, so a sync running in the background stops at its next check once
            // the screen is no longer in front.
            gStop = true;
            db.dStop = true;
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnRestart()
        {
            // Clearing the flags on return does not resume a sync that was interrupted; only the
            // refresh button starts a new one.
            gStop = false;
            db.dStop = false;
            base.OnRestart();
        }

        public override void OnBackPressed()
        {
            gStop = true;
            db.dStop = true;
            base.OnBackPressed();
        }

        private void BtnSCheckIn_Click(object sender, EventArgs e)
        {
            // Stopping any running sync before opening the session screen keeps the sync from
            // running while the child activity is in front. All three navigation buttons use
            // request code 200.
            gStop = true;
            db.dStop = true;

            Intent intent = new Intent(this, typeof(Sessions));
            intent.PutExtra("MEID", gMEID);
            StartActivityForResult(intent, 200);
        }

        private void BtnECheckIn_Click(object sender, EventArgs e)
        {
            gStop = true;
            db.dStop = true;

            Intent intent = new Intent(this, typeof(CheckIn));
            intent.PutExtra("MEID", gMEID);
            StartActivityForResult(intent, 200);
        }

        private void BtnExperience_Click(object sender, EventArgs e)
        {
            gStop = true;
            db.dStop = true;

            Intent intent = new Intent(this, typeof(Experience));
            intent.PutExtra("MEID", gMEID);
            StartActivityForResult(intent, 200);
        }

        /// <summary>
        /// Clears any stop left from an earlier pause before starting a full sync. The refresh icon
        /// is hidden for the length of a sync, so this handler cannot start a second one while the
        /// first is running.
        /// </summary>
        private void BtnSync_Click(object sender, EventArgs e)
        {
            gStop = false;
            db.dStop = false;
            UpdateLocalData();
        }

        /// <summary>
        /// Returns the screen to rest: it refreshes the check-in counts, hides the wait spinner,
        /// shows refresh and writes the last-sync and pending-upload text. It also clears gStop,
        /// which is why a stop seen inside SyncAllBadges must also be read from db.dStop.
        /// </summary>
        private void UpdateStats()
        {
            TextView vTNote = FindViewById<TextView>(Resource.Id.lblChecked);
            ProgressBar vPBar = FindViewById<ProgressBar>(Resource.Id.pbEvent);
            ProgressBar vPBWait = FindViewById<ProgressBar>(Resource.Id.pbWait);

            Button vBAppt = FindViewById<Button>(Resource.Id.btnAppt);

            // The appointment button is hidden every time the screen is reset.
            vBAppt.Visibility = ViewStates.Gone;

            // RunOnUiThread runs the action at once when already on the UI thread, so the Max read
            // below sees the new count. From another thread the action would be queued and the
            // check would read the old value.
            RunOnUiThread(() => vPBar.Max = db.AttendeeCount(gMEID));
            RunOnUiThread(() => vPBar.Progress = db.CheckedInCount(gMEID)); 

            if (vPBar.Max == 0)
            {
                RunOnUiThread(() => vPBar.Visibility = ViewStates.Gone);
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblChecked).Text = "No attendees checked-in");
            }
            else
            {
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblChecked).Text = vPBar.Progress.ToString() + " checked-in out of " + vPBar.Max.ToString());
                RunOnUiThread(() => vPBar.Visibility = ViewStates.Visible);
            }

            RunOnUiThread(() => vPBWait.Visibility = ViewStates.Gone);

            RunOnUiThread(() => FindViewById<ImageView>(Resource.Id.btnRefresh).Visibility = ViewStates.Visible);

            // 1 Jan 1900 is the value treated here as never synchronized.
            if (db.LastSync(gMEID) == Convert.ToDateTime("1/1/1900 00:00:00")) 
            {
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Not yet synchronized");
            }
            else
            {
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Last Sync: " + db.LastSync(gMEID).ToString("g"));
            }

            int Unposted;
            // Scan counts for the event and for sessions are added together. For example, 3 event
            // scans and 2 session scans give 5, and the label gains the line "5 scan(s) to
            // upload".
            Unposted = db.GetUnpostedCount(gMEID) + (db.GetSessionUnpostedCount());
            if (Unposted != 0) { RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = FindViewById<TextView>(Resource.Id.lblLastSync).Text + System.Environment.NewLine + Unposted.ToString() + " scan(s) to upload"); }

            // Resetting gStop here means a later check of gStop alone can miss a stop that ended
            // in this method.
            gStop = false;
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Downloads the event's badge maps into db.gBMaps and inserts them one by one, showing a
        /// running count. The event's BSync time is stored only after every map is inserted. Errors
        /// from GetEvent, GetBadgeMapsTask or UpdateEventAsync pass up to the caller, while a
        /// failed insert is handled here.
        /// </summary>
        private async Task SyncAllBadges()
        {
            // Keeps the screen awake through a long download. UpdateStats or the end of this
            // method clears the flag.
            Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);

            RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Syncing badge mappings...");
            RunOnUiThread(() => FindViewById<ImageView>(Resource.Id.btnRefresh).Visibility = ViewStates.Gone);

            Event vEvent = null;

            DateTime vNewSync;
            // The time is taken before the download starts, so BSync records when the fetch began
            // rather than when it ended.
            vNewSync = DateTime.Now;

            // Clears any repository stop left over, so the download itself is not cut short; gStop
            // is not touched here.
            db.dStop = false;

            int vCurrent = 0;
            TextView txtStatus = FindViewById<TextView>(Resource.Id.lblLastSync);

            vEvent = await db.GetEvent(gMEID);

            RunOnUiThread(() => txtStatus.Text = "Refreshing badges...");

            await db.GetBadgeMapsTask(gMEID);

            if (gStop)
            {
                UpdateStats();
                return;
            }

            // A null list means nothing was fetched. The screen is reset and BSync is left
            // unchanged.
            if (db.gBMaps == null)
            {
                UpdateStats();
                return;
            }

            foreach (BadgeMapNew b in db.gBMaps)
            {
                vCurrent = vCurrent + 1;
                // vCurrent counts from 1, so with 10 maps the label reads "Loading 1 of 10 badges"
                // through "Loading 10 of 10 badges".
                RunOnUiThread(() => txtStatus.Text = "Loading " + vCurrent.ToString() + " of " + db.gBMaps.Count.ToString() + " badges");
                try
                {
                    await db.AddNewBadgeMapAsync(b);
                }
                catch (Exception ex)
                {
                    // On a failed insert the screen is reset through UpdateStats, then the error
                    // is shown; refresh starts the sync again.
                    UpdateStats();
                    RunOnUiThread(() => txtStatus.Text = "Error encountered, please try again.  Details: " + ex.Message.Trim());
                    return;
                }

                // A stop in the middle of the loop also ends through UpdateStats, before BSync is
                // updated, so the next sync fetches everything again.
                if (gStop)
                {
                    UpdateStats();
                    return;
                }

            }

            // An empty download does not advance BSync, so the previous sync time is kept.
            if (db.gBMaps.Count > 0)
            {
                vEvent.BSync = vNewSync;
                await db.UpdateEventAsync(vEvent);
            }

            // The success path does not call UpdateStats. When OnCreate starts this method,
            // "Finished badge sync" stays on screen in place of the last-sync text.
            RunOnUiThread(() => FindViewById<ImageView>(Resource.Id.btnRefresh).Visibility = ViewStates.Visible);
            RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Finished badge sync");

            gStop = false;
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Runs the full sync as fixed stages, moving the bar to 25, 50 and 75 out of 100, then
        /// reuses the bar to count sessions. Being async void, it is never awaited; every exception
        /// is caught here. Each stop or error ends through UpdateStats, and the finally block
        /// restores the check-in buttons on every path.
        /// </summary>
        private async void UpdateLocalData()
        {
            TextView txtESSInnerMessage = FindViewById<TextView>(Resource.Id.txtESSInnerMessage);
            TextView txtStatus = FindViewById<TextView>(Resource.Id.lblChecked);
            ProgressBar vPBar = FindViewById<ProgressBar>(Resource.Id.pbEvent);
            ProgressBar vPBWait = FindViewById<ProgressBar>(Resource.Id.pbWait);

            Button btnECheckIn = FindViewById<Button>(Resource.Id.btnECheckIn);
            Button btnSCheckIn = FindViewById<Button>(Resource.Id.btnSCheckIn);

            RunOnUiThread(() => txtESSInnerMessage.Text = "Performing necessary synchronization, please wait...");
            RunOnUiThread(() => txtESSInnerMessage.Visibility = ViewStates.Visible);
            // The check-in buttons are hidden so no check-in screen opens while the data is being
            // replaced.
            RunOnUiThread(() => btnECheckIn.Visibility = ViewStates.Gone);
            RunOnUiThread(() => btnSCheckIn.Visibility = ViewStates.Gone);

            Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);

            try
            {
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.lblLastSync).Text = "Currently syncing...");
                RunOnUiThread(() => FindViewById<ImageView>(Resource.Id.btnRefresh).Visibility = ViewStates.Gone);
                RunOnUiThread(() => vPBar.Visibility = ViewStates.Visible);
                RunOnUiThread(() => vPBWait.Visibility = ViewStates.Visible);
                // Progress is set before Max; the bar is set to 100 on the next line, so it reads
                // 25 of 100.
                RunOnUiThread(() => vPBar.Progress = 25);
                RunOnUiThread(() => vPBar.Max = 100);
                RunOnUiThread(() => txtStatus.Text = "Syncing attendees...");

                await db.SyncAllAttendees(gMEID);
                if (gStop)
                {
                    db.dStop = true;
                    UpdateStats();
                    return;
                }

                RunOnUiThread(() => vPBar.Progress = 50);
                RunOnUiThread(() => txtStatus.Text = "Syncing sessions...");

                await db.LoadSessionByID(gMEID);

                RunOnUiThread(() => txtStatus.Text = "Uploading unposted scans...");

                // Local scans are uploaded before the check-ins are fetched again.
                await db.PostScans();
                await db.GetUnpostedCheckIns(gMEID);

                RunOnUiThread(() => txtStatus.Text = "Downloading badge mappings...");

                // Awaited so badge sync finishes before session loading; its own gStop handling
                // can return early through UpdateStats, which clears gStop, so the check below
                // also reads db.dStop, which every stop sets.
                await SyncAllBadges();

                // The buttons come back as soon as the badge sync is done, even if a stop is then
                // found below.
                RunOnUiThread(() => btnECheckIn.Visibility = ViewStates.Visible);
                RunOnUiThread(() => btnSCheckIn.Visibility = ViewStates.Visible);
                RunOnUiThread(() => txtESSInnerMessage.Visibility = ViewStates.Invisible);

                if (gStop || db.dStop)
                {
                    db.dStop = true;
                    UpdateStats();
                    return;
                }

                RunOnUiThread(() => vPBar.Progress = 75);
                RunOnUiThread(() => txtStatus.Text = "Loading sessions...");

                await db.GetAllSessions(gMEID);

                if (gStop)
                {
                    db.dStop = true;
                    UpdateStats();
                    return;
                }

                // A null session list would make the loops below throw, and that error is caught
                // by the outer handler.
                gSessions = db.gsSessions;

                RunOnUiThread(() => vPBar.Progress = 0);

                // Example: with 4 sessions the bar runs 1 to 4 and the label reads "Loading
                // registrations for session 1 of 4" and so on.
                RunOnUiThread(() => vPBar.Max = gSessions.Count);

                foreach (Session vSession in gSessions)
                {
                    // Progress is increased before the label reads it, so the numbering starts at
                    // 1. Every session moves the bar, including those without registration.
                    RunOnUiThread(() => vPBar.Progress = vPBar.Progress + 1);
                    RunOnUiThread(() => txtStatus.Text = "Loading registrations for session " + vPBar.Progress.ToString() + " of " + vPBar.Max.ToString());

                    try
                    {
                        // Registrations are loaded only for sessions that require them.
                        if (vSession.MustRegister == true)
                        {
                            await db.LoadRegistrations(vSession.ID.ToString(), vSession.MasterEventID.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error in one session ends the whole sync through UpdateStats; the
                        // error then shows and the finally block restores the buttons.
                        UpdateStats();
                        RunOnUiThread(() => txtStatus.Text = "Error encountered, please try again.  Details: " + ex.Message.Trim());
                        return;
                    }

                    if (gStop)
                    {
                        db.dStop = true;
                        UpdateStats();
                        return;
                    }
                }

                // The same Max is reused, and the bar counts sessions again from 0 for the scan
                // pass.
                RunOnUiThread(() => vPBar.Progress = 0);

                foreach (Session vSession in gSessions)
                {
                    RunOnUiThread(() => vPBar.Progress = vPBar.Progress + 1);
                    RunOnUiThread(() => txtStatus.Text = "Loading scans for session " + vPBar.Progress.ToString() + " of " + vPBar.Max.ToString());

                    try
                    {
                        // Each session's scans are processed with the event key. A failure in one
                        // session ends the whole sync, as in the registration loop.
                        await db.ProcessSessionsScans(vSession.ID.ToString(), gMEID);
                    }
                    catch (Exception ex)
                    {
                        UpdateStats();
                        RunOnUiThread(() => txtStatus.Text = "Error encountered, please try again.  Details: " + ex.Message.Trim());
                        return;
                    }

                    if (gStop)
                    {
                        db.dStop = true;
                        UpdateStats();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                // This catches errors from the steps before the loops: attendees, sessions, scan
                // upload, check-ins, and anything thrown out of SyncAllBadges.
                UpdateStats();
                RunOnUiThread(() => txtStatus.Text = "Error encountered, please try again.  Details: " + ex.Message.Trim());
                return;
            }
            finally
            {
                // The finally block runs after every return above, including stops and errors, so
                // the check-in buttons always come back.
                RunOnUiThread(() => btnECheckIn.Visibility = ViewStates.Visible);
                RunOnUiThread(() => btnSCheckIn.Visibility = ViewStates.Visible);
                RunOnUiThread(() => txtESSInnerMessage.Visibility = ViewStates.Invisible);
            }

            // Reached only when the sync completes; early returns call UpdateStats themselves,
            // and on an error then show its message.
            UpdateStats();
        }
    }
}
