/*
 * Shows one attendee. It reads the attendee id from the launching intent and loads the stored
 * record from the local Event.db3 database to fill in the name, company and e-mail. It then
 * requests a detail list for that attendee and the MEID intent value, and binds that list to a
 * list view. When no list comes back, the list is hidden and a connectivity message is shown
 * instead; the progress bar is hidden either way.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using System.IO;
using System.Net.Http;
using Java.Text;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Database.Sqlite;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views.Animations;
using Android.Support.V4.Content.Res;

namespace Check_In.Droid
{
    [Activity(Label = "Attendee Detail")]
    public class Detail : AppCompatActivity
    {
        /// <summary>
        /// Because this method is async void, OnCreate returns at the first await and the views
        /// fill in later. An exception thrown after that point cannot be caught by the caller.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AttendeeDetail);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>
            (Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.ic_sqlite_logo);

            gvAttendeeID = Intent.GetStringExtra("AID");
            // The second argument tells the repository whether the database file already exists at
            // that path.
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            Attendee a = await db.GetAttendee(gvAttendeeID);
            // The error text is hidden first so that it appears only if the detail request below
            // returns null.
            FindViewById<TextView>(Resource.Id.txtError).Visibility = ViewStates.Gone;
            // A name, company or e-mail the attendee lacks (null) stays empty.
            FindViewById<TextView>(Resource.Id.tvGvName).Text = a.FirstName?.Trim() + " " + a.LastName?.Trim();
            FindViewById<TextView>(Resource.Id.tvGvCompany).Text = a.Company?.Trim();
            FindViewById<TextView>(Resource.Id.tvGvEmail).Text = a.Email?.Trim();
            gAttendeeDetail = await new Check_In.Data.EventManager().RetrieveAttendee(Intent.GetStringExtra("MEID"), gvAttendeeID);
            ListView ldetList = FindViewById<ListView>(Resource.Id.lvDetail);
            ProgressBar pDetProspect = FindViewById<ProgressBar>(Resource.Id.pbDetProspect);
            if (gAttendeeDetail != null)
            {
                // A non-null list takes this branch, even if it is empty.
                gDAdapter = new DetailAdapter(this, gAttendeeDetail);
                ldetList.Adapter = gDAdapter;
                pDetProspect.Visibility = ViewStates.Gone;
            }
            else
            {
                TextView error = FindViewById<TextView>(Resource.Id.txtError);
                error.Text = "Due to network connectivity, attendee details are not currently available";
                error.Visibility = ViewStates.Visible;
                ldetList.Visibility = ViewStates.Gone;
                pDetProspect.Visibility = ViewStates.Gone;
            }
        }

        private string gvAttendeeID;
        private DetailAdapter gDAdapter;
        private List<AttendeeDetail> gAttendeeDetail;
    }
}
