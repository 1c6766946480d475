/*
 * Lists an event's sessions from the local database. The event id comes in as the "MEID" extra,
 * and OnCreate loads that event's sessions through the store. It then hands the list and the same
 * store to SessionAdapter, which queries per-row counts. Both click handlers pick a session by its
 * list position and pass its ID as "SID" along with MEID to the next screen.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Check_In.Droid
{
    /// <summary>
    /// An event's sessions with their scan statistics. A session chosen goes to ListBT to pick the
    /// badge source for scanning; a long press opens the session's attendance list.
    /// </summary>
    [Activity(Label = "Sessions", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullSensor)]
    public class Sessions : AppCompatActivity
    {
        /// <summary>
        /// This runs when the activity object is built, before OnCreate. The second argument
        /// records whether Event.db3 already existed at that moment.
        /// </summary>
        dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

        /// <summary>
        /// Read once from the launching intent and forwarded unchanged to both following screens.
        /// </summary>
        String gMEID;
        List<Session> gSessions;

        /// <summary>
        /// Because OnCreate is async void, it returns to Android at the first await. Until the load
        /// finishes the list has no adapter and so no rows, which means neither click handler can
        /// run while gSessions is still null.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.sessions);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.sync4);

            gMEID = Intent.GetStringExtra("MEID");

            ListView vLSessions = FindViewById<ListView>(Resource.Id.lvSessions);
            vLSessions.ItemClick += LvSessions_ItemClick;
            vLSessions.ItemLongClick += LvSessions_ItemLongClick;

            // The sessions are read from db.gsSessions, not from this call's result, so the read
            // must come after the await.
            await db.GetAllSessions(gMEID);
            gSessions = db.gsSessions;

            // RunOnUiThread runs at once when already on the UI thread and posts the assignment
            // otherwise, so the adapter is always set on the UI thread.
            RunOnUiThread(() => vLSessions.Adapter = new SessionAdapter(this, gSessions, db));
        }

        private void LvSessions_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(ListBT));
            // e.Position indexes the same list the adapter displays, so the row tapped and the
            // session sent always match.
            intent.PutExtra("SID", gSessions[e.Position].ID.ToString());
            intent.PutExtra("MEID", gMEID);
            StartActivity(intent);
        }

        private void LvSessions_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            // A long press sends the same two extras as a tap, but opens SCheckIn instead of
            // ListBT.
            Intent intent = new Intent(this, typeof(SCheckIn));
            intent.PutExtra("SID", gSessions[e.Position].ID.ToString());
            intent.PutExtra("MEID", gMEID);
            StartActivity(intent);
        }
    }
}
