using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Check_In.Data;
using Xamarin.Forms;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Check_In.Droid
{
    /// <summary>
    /// The launcher: prepares both USB reader managers for BTScan, starts Xamarin.Forms and the
    /// core's App, lists the events stored on the device and adds an event by its serial number.
    /// </summary>
    [Activity(Label = "Check-In", Name = "events.ct.checkin.MainActivity", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullSensor)]
    public class MainActivity : AppCompatActivity
    {
        public static RFIDManager AppRFIDManager;
        public static SerialManager AppSerialManager;

        dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

        List<Event> gEvents;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Forms.Init(this, savedInstanceState);
            if (Xamarin.Forms.Application.Current == null)
            {
                new App();
            }

            // PreparePermission alone sets the permission intent and USB manager the readers use,
            // so both run before BTScan asks either manager for its reader.
            AppRFIDManager = new RFIDManager(new RFIDService());
            AppSerialManager = new SerialManager(new SerialService());
            AppRFIDManager.PreparePermission();
            AppSerialManager.PreparePermission();

            SetContentView(Resource.Layout.Main);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.sync4);

            Android.Widget.ListView vLEvents = FindViewById<Android.Widget.ListView>(Resource.Id.lvEvents);
            vLEvents.FastScrollEnabled = true;
            vLEvents.ItemClick += LvEvents_ItemClick;

            Android.Widget.Button vBAdd = FindViewById<Android.Widget.Button>(Resource.Id.btnAddEvent);
            vBAdd.Click += BtnAddEvent_Click;

            await LoadEvents();
        }

        /// <summary>
        /// Events are listed by name, the order the fast-scroll index expects.
        /// </summary>
        private async Task LoadEvents()
        {
            await db.GetAllEvents();
            gEvents = db.gEvents.OrderBy(v => v.EventName).ToList();

            RunOnUiThread(() => FindViewById<Android.Widget.ListView>(Resource.Id.lvEvents).Adapter = new EventAdapter(this, gEvents, db));
        }

        private void LvEvents_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(EventStats));
            intent.PutExtra("MEID", gEvents[e.Position].ID.ToString());
            StartActivity(intent);
        }

        /// <summary>
        /// The event is downloaded by the serial number entered, which becomes the device's setting
        /// once the download succeeds; the service's reason is shown when it refuses.
        /// </summary>
        private async void BtnAddEvent_Click(object sender, EventArgs e)
        {
            EditText vTSerial = FindViewById<EditText>(Resource.Id.txtSerial);
            string vSerial = vTSerial.Text.Trim();

            // EventSyncDown reads the serial number after the (char)1 separator.
            if (await db.EventSyncDown(Convert.ToChar(1) + vSerial, DependencyService.Get<IInfo>().GetIdentifier()))
            {
                await SettingsService.Set("SerialNumber", vSerial);
                vTSerial.Text = "";
                await LoadEvents();
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, db.lastError, ToastLength.Long).Show());
            }
        }
    }
}
