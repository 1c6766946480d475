namespace Check_In
{
    /// <summary>
    /// The Xamarin.Forms application of the core; its MainPage shows the store's alerts.
    /// </summary>
    public class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// The id of the event whose EventSetting row ValidateAccess reads.
        /// </summary>
        public static string SEID;

        public App()
        {
            MainPage = new Xamarin.Forms.ContentPage();
        }
    }
}
