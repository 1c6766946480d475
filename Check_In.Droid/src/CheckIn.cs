using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Timers;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views.InputMethods;
using Android.Widget;

namespace Check_In.Droid
{
    /// <summary>
    /// The event's attendees, searched by name and checked in by swiping a row (AttendeeAdapter).
    /// A 15 s timer posts the check-ins that are not posted yet; it is paused while a swipe
    /// checks someone in.
    /// </summary>
    [Activity(Label = "Event Check-In", ScreenOrientation = ScreenOrientation.FullSensor, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class CheckIn : AppCompatActivity
    {
        private string gMEID;
        private List<Attendee> gAttendees;
        private EditText gtxtSearch;
        private ListView gList;
        private System.Timers.Timer gtmrPost;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CheckIn);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.logo1);

            gMEID = Intent.GetStringExtra("MEID");
            gtxtSearch = FindViewById<EditText>(Resource.Id.txtSearch);
            gList = FindViewById<ListView>(Resource.Id.lvAttendees);
            gList.FastScrollEnabled = true;

            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            await db.GetAllAttendees(gMEID);
            gAttendees = db.gAttendees;
            db.Dispose();

            ShowAttendees();
            gtxtSearch.TextChanged += (sender, e) => ShowAttendees();

            gtmrPost = new System.Timers.Timer
            {
                Interval = 15000
            };
            gtmrPost.Elapsed += gtmrPost_Elapsed;
            gtmrPost.Enabled = true;
        }

        protected override void OnDestroy()
        {
            if (gtmrPost != null)
            {
                gtmrPost.Enabled = false;
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Pauses (false) or resumes (true) the timer that posts check-ins.
        /// </summary>
        public void gTimer(bool vOn)
        {
            gtmrPost.Enabled = vOn;
        }

        /// <summary>
        /// Clears the search, which shows every attendee again, and hides the keyboard.
        /// </summary>
        public void clearHideKeyboard()
        {
            gtxtSearch.Text = "";
            InputMethodManager imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow(gtxtSearch.WindowToken, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Lists the attendees whose "Last, First" name holds the search text.
        /// </summary>
        private void ShowAttendees()
        {
            string vSearch = gtxtSearch.Text.Trim();
            List<Attendee> vShown = gAttendees.Where(a => (a.LastName + ", " + a.FirstName).IndexOf(vSearch, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            gList.Adapter = new IndexedAttendeeAdapter(this, vShown);
        }

        /// <summary>
        /// The timer is off while the unposted check-ins are sent, then the list is read again so
        /// that the rows show which check-ins the server accepted.
        /// </summary>
        private async void gtmrPost_Elapsed(object sender, ElapsedEventArgs e)
        {
            gtmrPost.Enabled = false;
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            try
            {
                if (await db.Check(gMEID))
                {
                    await db.GetAllAttendees(gMEID);
                    RunOnUiThread(() =>
                    {
                        gAttendees = db.gAttendees;
                        ShowAttendees();
                    });
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                db.Dispose();
                gtmrPost.Enabled = true;
            }
        }

        /// <summary>
        /// The attendee rows with the fast-scroll index of their surnames' first letters.
        /// </summary>
        class IndexedAttendeeAdapter : AttendeeAdapter, ISectionIndexer
        {
            private Java.Lang.Object[] sections;
            private Dictionary<int, int> sectionForPosition;
            private Dictionary<int, int> positionForSection;

            public IndexedAttendeeAdapter(Activity context, List<Attendee> attendees) : base(context, attendees)
            {
                BuildIndex();
            }

            public override void NotifyDataSetChanged()
            {
                base.NotifyDataSetChanged();
                BuildIndex();
            }

            private void BuildIndex()
            {
                List<Attendee> vRows = Enumerable.Range(0, Count).Select(i => this[i]).ToList();
                sections = AttendeeIndexBuilder.BuildSectionHeaders(vRows);
                sectionForPosition = AttendeeIndexBuilder.BuildSectionForPositionMap(vRows);
                positionForSection = AttendeeIndexBuilder.BuildPositionForSectionMap(vRows);
            }

            public Java.Lang.Object[] GetSections()
            {
                return sections;
            }

            public int GetPositionForSection(int sectionIndex)
            {
                return positionForSection[sectionIndex];
            }

            public int GetSectionForPosition(int position)
            {
                return sectionForPosition[position];
            }
        }
    }
}
