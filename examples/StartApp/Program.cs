using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Check_In;
using Check_In.Droid;
using SQLite;

namespace StartApp
{
    /// <summary>
    /// Starts the app as the device would: creates the app's Application (UsbCommunication), starts the launcher
    /// (MainActivity) through the Android stand-in and prints the event list it shows. Point the app at the server
    /// stand-in with CHECKIN_SERVER (e.g. http://127.0.0.1:5080).
    /// </summary>
    public static class Program
    {
        // The server stand-in's event. An event reaches a device only through the licence check, which the stand-in
        // refuses, so a device without events starts behind it: with this event row and its serial number.
        const string EventId = "6a3f1c52-0d4e-4b7a-9c11-2f5e8d7b4a01", Serial = "CI-4471-2026";

        public static int Main()
        {
            UsbCommunication.newInstance();

            string path = FileAccessHelper.GetLocalFilePath("Event.db3");
            new dbRepository(path, File.Exists(path)).Dispose();
            using (SQLiteConnection rows = new SQLiteConnection(path))
            {
                if (rows.Table<Event>().Count() == 0)
                {
                    rows.Insert(new Event { ID = new Guid(EventId), EventName = "Spring Conference 2026", SerialNumber = Serial, EventCode = "SPRING26", StartDate = new DateTime(2026, 4, 14), EndDate = new DateTime(2026, 4, 16), LastSync = new DateTime(2000, 1, 1), BSync = new DateTime(2000, 1, 1) });
                    SettingsService.Set("SerialNumber", Serial).Wait();
                }
            }

            Application.Context.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
            MainActivity main = (MainActivity)Activity.Started.Last();

            ListView events = main.FindViewById<ListView>(Resource.Id.lvEvents);
            for (int i = 0; i < 100 && events.Adapter == null; i++)
                Thread.Sleep(100);
            if (events.Adapter == null)
            {
                Console.WriteLine("The event list did not load.");
                return 1;
            }

            Console.WriteLine(main.SupportActionBar.Title.Trim() + ": " + events.Adapter.Count + " event(s) on this device");
            for (int i = 0; i < events.Adapter.Count; i++)
            {
                View row = events.Adapter.GetView(i, null, events);
                Console.WriteLine("  " + row.FindViewById<TextView>(Resource.Id.lblEvent).Text);
                Console.WriteLine("    " + row.FindViewById<TextView>(Resource.Id.lblEventDate).Text);
                Console.WriteLine("    " + row.FindViewById<TextView>(Resource.Id.lblChecked).Text);
            }
            Console.WriteLine("[" + main.FindViewById<EditText>(Resource.Id.txtSerial).Text + "] " + main.FindViewById<Button>(Resource.Id.btnAddEvent).Text);
            return 0;
        }
    }
}
