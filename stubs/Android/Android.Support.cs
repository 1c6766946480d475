// Stand-in for the Android support libraries (Android.Support.V4 / V7): the app compat activity with its action bar,
// the toolbar widget, and the fragment types the app names.
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
    }

    public class FragmentManager : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Content
{
    /// <summary>Named by the app's using lines only.</summary>
    public class ContextCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Content.Res
{
    /// <summary>Named by the app's using lines only.</summary>
    public class ResourcesCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            Toolbar = toolbar;
        }

        internal Android.Support.V7.Widget.Toolbar Toolbar { get; }

        public string Title { get; set; }
        public int Logo { get; private set; }

        public void SetLogo(int resId)
        {
            Logo = resId;
        }
    }

    public class AppCompatActivity : Activity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = new ActionBar(toolbar);
        }
    }
}
