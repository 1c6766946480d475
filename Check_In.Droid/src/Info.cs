using Android.App;
using Android.Provider;

[assembly: Xamarin.Forms.Dependency(typeof(Check_In.Droid.Info))]
namespace Check_In.Droid
{
    /// <summary>
    /// The device's identity for the core (IInfo, through DependencyService): its Android id.
    /// </summary>
    public class Info : IInfo
    {
        public string GetIdentifier()
        {
            return Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId);
        }
    }
}
