/*
 * Shows the scan rules passed in by the launching screen as two checkboxes and two number fields,
 * then returns them on Save. OnCreate fills the widgets from the four extras "Must", "Live",
 * "Access" and "Allowed". BtnSave_Click reads the widgets back and rebuilds a result intent under
 * the same keys. It also adds "SID", which is copied from the launching intent without being shown
 * on screen.
 */
using System;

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
    /// Shows a session's scan rules as BTScan passes them and returns the edited rules under the
    /// same keys with Result.Ok; back returns Canceled and BTScan keeps its rules.
    /// </summary>
    [Activity(Label = "Scan Settings", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullSensor)]
    public class SSettings : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ssettings);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Scan Settings";
            SupportActionBar.SetLogo(Resource.Drawable.logo1);

            CheckBox vCMust = FindViewById<CheckBox>(Resource.Id.chkMust);
            CheckBox vCLive = FindViewById<CheckBox>(Resource.Id.chkLive);
            EditText vTAccess = FindViewById<EditText>(Resource.Id.txtAccess);
            EditText vTAllowed = FindViewById<EditText>(Resource.Id.txtAllowed);

            // Missing extras fall back to false and 0, so a launch without them shows unchecked
            // boxes and "0" in both fields.
            vCMust.Checked = Intent.GetBooleanExtra("Must", false);
            vCLive.Checked = Intent.GetBooleanExtra("Live", false);
            // The numbers are shown as text, so BtnSave_Click has to parse them again rather than
            // read an int from the widget.
            vTAccess.Text = Intent.GetIntExtra("Access", 0).ToString();
            vTAllowed.Text = Intent.GetIntExtra("Allowed", 0).ToString();

            FindViewById<Button>(Resource.Id.btnSave).Click += BtnSave_Click;
        }

        /// <summary>
        /// A number that does not parse keeps the value the screen was given.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            int vAccess;
            int vAllowed;
            // int.TryParse accepts a leading sign, so "-3" comes back as -3. Empty text, "12a" or
            // a value above int.MaxValue fails and takes the fallback below.
            if (!int.TryParse(FindViewById<EditText>(Resource.Id.txtAccess).Text, out vAccess))
            {
                vAccess = Intent.GetIntExtra("Access", 0);
            }
            if (!int.TryParse(FindViewById<EditText>(Resource.Id.txtAllowed).Text, out vAllowed))
            {
                vAllowed = Intent.GetIntExtra("Allowed", 0);
            }

            Intent vResult = new Intent();
            vResult.PutExtra("Must", FindViewById<CheckBox>(Resource.Id.chkMust).Checked);
            vResult.PutExtra("Live", FindViewById<CheckBox>(Resource.Id.chkLive).Checked);
            vResult.PutExtra("Access", vAccess);
            // Echoed unchanged from the launching intent; it is null if the launcher gave none.
            vResult.PutExtra("SID", Intent.GetStringExtra("SID"));
            vResult.PutExtra("Allowed", vAllowed);

            // SetResult comes before Finish so the result is in place when the activity closes and
            // is delivered to the caller.
            SetResult(Result.Ok, vResult);
            Finish();
        }
    }
}
