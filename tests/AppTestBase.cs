using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Check_In.Droid;

namespace Check_In.Tests
{
    /// <summary>
    /// The app driven through the Android stand-in as a user works it: screens started, rows and buttons pressed.
    /// </summary>
    public abstract class AppTestBase : ServerTestBase
    {
        protected static T Last<T>() where T : Activity => Activity.Started.OfType<T>().Last();

        protected static T View<T>(Activity screen, int id) where T : View => screen.FindViewById<T>(id);

        protected static void ClickRow(ListView list, int position)
        {
            list.PerformItemClick(list.Adapter.GetView(position, null, list), position, list.Adapter.GetItemId(position));
        }

        /// <summary>The launcher, once its event list is shown.</summary>
        protected static async Task<MainActivity> Start()
        {
            Application.Context.StartActivity(new Intent(Application.Context, typeof(MainActivity)));
            MainActivity main = Last<MainActivity>();
            await Eventually(() => View<ListView>(main, Resource.Id.lvEvents).Adapter != null);
            return main;
        }

        /// <summary>
        /// The event opened from the start: EventStats runs the full sync of a never synced event, and the attendee
        /// download that it starts in the background (after 10 s) ends.
        /// </summary>
        protected async Task<EventStats> OpenEvent()
        {
            MainActivity main = await Start();
            ClickRow(View<ListView>(main, Resource.Id.lvEvents), 0);
            EventStats stats = Last<EventStats>();
            string[] downloaded = Store.Attendees.Where(a => a.BadgeType == "Exhibit Hall").Select(a => a.ID).ToArray();
            await Eventually(() => downloaded.All(id => rows.Find<Attendee>(id) != null), 40);
            await Eventually(() => (View<TextView>(stats, Resource.Id.lblLastSync).Text ?? "").StartsWith("Last Sync: "));
            // The download's last page, an empty one, ends it.
            await Task.Delay(1000);
            return stats;
        }

        /// <summary>From the event's screen to its sessions, where a session's row is pressed (or held, with <paramref name="hold"/>).</summary>
        protected static async Task ChooseSession(EventStats stats, string topic, bool hold = false)
        {
            View<Button>(stats, Resource.Id.btnSCheckIn).PerformClick();
            ListView sessions = View<ListView>(Last<Sessions>(), Resource.Id.lvSessions);
            await Eventually(() => sessions.Adapter != null);
            int row = Enumerable.Range(0, sessions.Adapter.Count).Single(i => ((SessionAdapter)sessions.Adapter)[i].TopicDescription == topic);
            if (hold)
                sessions.PerformItemLongClick(sessions.Adapter.GetView(row, null, sessions), row, sessions.Adapter.GetItemId(row));
            else
                ClickRow(sessions, row);
        }

        /// <summary>From the start through the event and its sessions to the scanner choice (ListBT) of a session.</summary>
        protected async Task<ListBT> OpenScannerChoice(string topic)
        {
            await ChooseSession(await OpenEvent(), topic);
            return Last<ListBT>();
        }

        /// <summary>The scanning screen just started, once it shows the session's counts.</summary>
        protected static async Task<BTScan> Opened()
        {
            BTScan scan = Last<BTScan>();
            await Eventually(() => View<TextView>(scan, Resource.Id.txtScanCount).Text != "");
            return scan;
        }

        /// <summary>From the start to the scanning screen of a session, with the keyboard-style scanner.</summary>
        protected async Task<BTScan> OpenScan(string topic)
        {
            View<Button>(await OpenScannerChoice(topic), Resource.Id.btnKeyboard).PerformClick();
            return await Opened();
        }

        protected static void Menu(BTScan scan, int id)
        {
            scan.OnOptionsItemSelected(scan.OptionsMenu.FindItem(id));
        }

        protected static void Exit(BTScan scan)
        {
            Menu(scan, Resource.Id.menu_Exit);
        }

        /// <summary>A badge typed on a keyboard-style scanner, ended by Enter.</summary>
        protected static void Type(BTScan scan, string badge)
        {
            foreach (char c in badge)
                scan.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, c));
            scan.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Enter));
        }

        /// <summary>Types a badge and waits until BTScan has handled it.</summary>
        protected static async Task<string> Scan(BTScan scan, string badge)
        {
            TextView status = View<TextView>(scan, Resource.Id.txtStatus);
            status.Text = "";
            Type(scan, badge);
            await Eventually(() => status.Text != "" && status.Text != "Processing Badge...");
            return status.Text;
        }

        /// <summary>Server attendees on the device, as after the event's sync.</summary>
        protected void StoreAttendees(params int[] numbers)
        {
            foreach (int n in numbers)
                rows.Insert(Store.Attendees.Single(a => a.ID == AttendeeId(n)));
        }
    }
}
