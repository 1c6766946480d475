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

        /// <summary>From the start through the event and its sessions to the scanner choice (ListBT) of a session.</summary>
        protected static async Task<ListBT> OpenScannerChoice(string topic)
        {
            MainActivity main = await Start();
            ClickRow(View<ListView>(main, Resource.Id.lvEvents), 0);
            EventStats stats = Last<EventStats>();
            await Eventually(() => View<TextView>(stats, Resource.Id.lblEvent).Text != "");
            View<Button>(stats, Resource.Id.btnSCheckIn).PerformClick();
            ListView sessions = View<ListView>(Last<Sessions>(), Resource.Id.lvSessions);
            await Eventually(() => sessions.Adapter != null);
            ClickRow(sessions, Enumerable.Range(0, sessions.Adapter.Count).Single(i => ((SessionAdapter)sessions.Adapter)[i].TopicDescription == topic));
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
        protected static async Task<BTScan> OpenScan(string topic)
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

        /// <summary>Server attendees on the device, as after the event's sync.</summary>
        protected void StoreAttendees(params int[] numbers)
        {
            foreach (int n in numbers)
                rows.Insert(Store.Attendees.Single(a => a.ID == AttendeeId(n)));
        }
    }
}
