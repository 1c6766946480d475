// Stand-in for the Android platform: Android.OS, Android.Runtime, Android.Util, Android.Provider and the framework's
// own resource ids (Android.Resource). Plain behaviour: handlers run what is posted to them at once.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int text1 = 0x01020014;
            public const int text2 = 0x01020015;
        }

        public partial class Drawable
        {
        }
    }
}

namespace Android.OS
{
    public interface IParcelable
    {
    }

    public interface IBinder
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public class Bundle : Java.Lang.Object
    {
    }

    public enum BuildVersionCodes
    {
        S = 31,
        SV2 = 32,
        Tiramisu = 33
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt
            {
                // Fixed at API 33 here; on a device this is the API level of the running build.
                get { return BuildVersionCodes.Tiramisu; }
            }
        }
    }

    /// <summary>The device's storage folders, all under the stand-in's data folder (Context.DataFolder).</summary>
    public static class Environment
    {
        public static Java.IO.File DataDirectory
        {
            get { return Folder("data"); }
        }

        public static Java.IO.File ExternalStorageDirectory
        {
            get { return Folder("external"); }
        }

        static Java.IO.File Folder(string name)
        {
            string dir = System.IO.Path.Combine(Context.DataFolder, name);
            System.IO.Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }

    public class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
    }

    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Java.Lang.IRunnable r)
        {
            // Post returns only after the work has run, and its exceptions reach the caller;
            // Android's Post queues the work and returns at once.
            r.Run();
            return true;
        }

        public bool Post(Action action)
        {
            action();
            return true;
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        /// <summary>The app's ids are constants already: nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            // Writes to standard error and returns 0; Android's Log.d writes to logcat and returns
            // the number of bytes written.
            Console.Error.WriteLine("D/" + tag + ": " + msg);
            return 0;
        }
    }

    public class Size : Java.Lang.Object
    {
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>AndroidId: a fixed id for this machine, 16 hex digits derived from the machine name.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(System.Environment.MachineName));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }
}
