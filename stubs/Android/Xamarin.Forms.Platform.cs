// Stand-in for the Xamarin.Forms Android platform: Forms.Init sets Device.PlatformServices to a plain implementation so
// the real Xamarin.Forms package runs off a device (DependencyService, Application, pages), registers the system
// resources that Application wants, and answers page alerts as if OK were pressed, printing title and message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static readonly object alertSubscriber = new object();

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            if (IsInitialized)
                return;
            Device.PlatformServices = new StandInPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, StandInSystemResourcesProvider>();
            MessagingCenter.Subscribe<Page, AlertArguments>(alertSubscriber, Page.AlertSignalName, (page, arguments) =>
            {
                Console.WriteLine("[alert] " + arguments.Title + ": " + arguments.Message + " [" + (arguments.Accept ?? arguments.Cancel) + "]");
                arguments.SetResult(true);
            });
            IsInitialized = true;
        }
    }

    /// <summary>Asked by each new Application for its system resources: the stand-in platform then shows the application's
    /// main page and modal pages, and what joins them, as the Android platform does when it renders them.</summary>
    class StandInSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            Application app = Application.Current;
            if (app != null)
            {
                app.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == nameof(Application.MainPage) && app.MainPage != null)
                        Show(app.MainPage);
                };
                app.ModalPushed += (sender, e) => Show(e.Modal);
            }
            return new ResourceDictionary();
        }

        static void Show(Page page)
        {
            page.IsPlatformEnabled = true;
            page.DescendantAdded += (sender, e) =>
            {
                if (e.Element is VisualElement element)
                    element.IsPlatformEnabled = true;
            };
        }
    }

    class StandInPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();
        static readonly HashSet<Timer> timers = new HashSet<Timer>();

        /// <summary>
        /// Always false in this stub, unlike Android, where it is true on any thread but the main
        /// looper's.
        /// </summary>
        public bool IsInvokeRequired
        {
            get { return false; }
        }

        public string RuntimePlatform
        {
            get { return Device.Android; }
        }

        public OSAppTheme RequestedTheme
        {
            // Always Light here; Android reads the night mode of the device's configuration.
            get { return OSAppTheme.Light; }
        }

        /// <summary>
        /// Runs the action at once on the calling thread, unlike Android, which posts it to the
        /// main looper.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public Ticker CreateTicker()
        {
            return new StandInTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 14;
                case NamedSize.Large:
                    return 22;
                default:
                    return 18;
            }
        }

        /// <summary>
        /// Every view measures 0 by 0 here, unlike Android, which measures the native view of its
        /// renderer.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(0, 0));
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            return http.GetStreamAsync(uri, cancellationToken);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException("No isolated storage in the Android stand-in");
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("[open] " + uri);
        }

        public void QuitApplication()
        {
        }

        /// <summary>
        /// Callbacks come on thread-pool threads here, unlike Android, which runs them on the main
        /// thread through a Handler.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                if (!callback())
                {
                    lock (timers) timers.Remove(timer);
                    timer.Dispose();
                }
            });
            lock (timers) timers.Add(timer);
            timer.Change(interval, interval);
        }
    }

    class StandInTicker : Ticker
    {
        Timer timer;

        protected override void EnableTimer()
        {
            timer = new Timer(_ => SendSignals(), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}
