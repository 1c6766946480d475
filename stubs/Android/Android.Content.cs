// Stand-in for the Android platform: Android.Content (Context, Intent, broadcasts, preferences) and Android.Content.PM.
// Plain behaviour: broadcasts reach the registered receivers at once, preferences live in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Hardware.Usb;
using Android.OS;
using Android.Views;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        NewTask = 0x10000000,
        ClearTop = 0x04000000
    }

    public enum FileCreationMode
    {
        Private = 0
    }

    public class Context : Java.Lang.Object
    {
        public const string UsbService = "usb";
        public const string BluetoothService = "bluetooth";
        public const string LayoutInflaterService = "layout_inflater";
        public const string CameraService = "camera";
        public const string InputMethodService = "input_method";

        static readonly List<Tuple<BroadcastReceiver, IntentFilter>> receivers = new List<Tuple<BroadcastReceiver, IntentFilter>>();
        static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();

        /// <summary>
        /// Only these five names give a service and any other gives null, whereas Android serves
        /// many more names; the camera and input-method managers are new on each call.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case UsbService:
                    return UsbManager.Instance;
                case BluetoothService:
                    return Android.Bluetooth.BluetoothManager.Instance;
                case LayoutInflaterService:
                    return LayoutInflater.From(this);
                case CameraService:
                    return new Android.Hardware.Camera2.CameraManager();
                case InputMethodService:
                    return new Android.Views.InputMethods.InputMethodManager();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Receivers go into one static list shared by every context, not tied to the registering
        /// context as on Android, and registering the same receiver twice adds a second entry.
        /// </summary>
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
            {
                receivers.Add(Tuple.Create(receiver, filter));
            }
            return null;
        }

        /// <summary>
        /// The flags are ignored here.
        /// </summary>
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ActivityFlags flags)
        {
            return RegisterReceiver(receiver, filter);
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                if (receivers.RemoveAll(r => r.Item1 == receiver) == 0)
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
            }
        }

        /// <summary>
        /// Delivers on the caller's thread before returning and matches on action only; Android
        /// delivers asynchronously on the main thread and also checks categories and data. A
        /// receiver registered under several matching filters gets the intent once, because of
        /// Distinct.
        /// </summary>
        public void SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (receivers)
            {
                targets = receivers.Where(r => r.Item2.Matches(intent.Action)).Select(r => r.Item1).Distinct().ToList();
            }
            foreach (BroadcastReceiver receiver in targets)
            {
                receiver.OnReceive(this, intent);
            }
        }

        /// <summary>
        /// Starts the activity from any context even without the NewTask flag, where Android throws
        /// when a non-activity context omits it.
        /// </summary>
        public virtual void StartActivity(Intent intent)
        {
            Activity.Start(this, intent, -1);
        }

        /// <summary>
        /// The mode is ignored and values live only in memory, so they are lost when the process
        /// ends, unlike Android, which keeps them in a file.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (preferences)
            {
                if (!preferences.TryGetValue(name, out SharedPreferences prefs))
                {
                    prefs = new SharedPreferences();
                    preferences[name] = prefs;
                }
                return prefs;
            }
        }

        public Context ApplicationContext
        {
            get { return Application.Context; }
        }

        public virtual Java.IO.File FilesDir
        {
            get
            {
                string dir = Path.Combine(DataFolder, "files");
                Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            string dir = Path.Combine(DataFolder, "external", type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public ContentResolver ContentResolver
        {
            get { return ContentResolver.Instance; }
        }

        public LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(this); }
        }

        /// <summary>The device's data folder: CHECKIN_DATA if set, else "checkin-android" under the system temp folder.</summary>
        public static string DataFolder
        {
            get
            {
                string dir = System.Environment.GetEnvironmentVariable("CHECKIN_DATA");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.GetTempPath(), "checkin-android");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            actions.Add(action);
        }

        public void AddAction(string action)
        {
            actions.Add(action);
        }

        internal bool Matches(string action)
        {
            return action != null && actions.Contains(action);
        }
    }

    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Intent(Intent other)
        {
            Action = other.Action;
            ComponentType = other.ComponentType;
            foreach (var extra in other.extras)
                extras[extra.Key] = extra.Value;
        }

        public string Action { get; set; }

        /// <summary>The activity class the intent names (the stand-in's form of its component).</summary>
        public Type ComponentType { get; set; }

        public bool HasExtra(string name)
        {
            return extras.ContainsKey(name);
        }

        Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, IParcelable value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, bool value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, byte[] value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, int value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, string value)
        {
            return Put(name, value);
        }

        T Get<T>(string name, T defaultValue)
        {
            return extras.TryGetValue(name, out object value) && value is T typed ? typed : defaultValue;
        }

        public IParcelable GetParcelableExtra(string name)
        {
            return Get<IParcelable>(name, null);
        }

        public bool GetBooleanExtra(string name, bool defaultValue)
        {
            return Get(name, defaultValue);
        }

        public byte[] GetByteArrayExtra(string name)
        {
            return Get<byte[]>(name, null);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return Get(name, defaultValue);
        }

        public string GetStringExtra(string name)
        {
            return Get<string>(name, null);
        }
    }

    public interface ISharedPreferences
    {
        bool Contains(string key);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool Contains(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        /// <summary>
        /// A stored value of another type gives the default here, where Android throws
        /// ClassCastException.
        /// </summary>
        T Get<T>(string key, T defValue)
        {
            lock (values) return values.TryGetValue(key, out object value) && value is T typed ? typed : defValue;
        }

        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
        public int GetInt(string key, int defValue) { return Get(key, defValue); }
        public long GetLong(string key, long defValue) { return Get(key, defValue); }
        public string GetString(string key, string defValue) { return Get(key, defValue); }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }
            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }
            public ISharedPreferencesEditor PutLong(string key, long value) { return Put(key, value); }
            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }
            public ISharedPreferencesEditor Remove(string key) { return Put(key, null); }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (owner.values)
                {
                    if (clear)
                        owner.values.Clear();
                    foreach (var change in changes)
                    {
                        if (change.Value == null)
                            owner.values.Remove(change.Key);
                        else
                            owner.values[change.Key] = change.Value;
                    }
                }
                return true;
            }

            public void Apply()
            {
                Commit();
            }
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        KeyboardHidden = 0x20,
        Keyboard = 0x10,
        ScreenSize = 0x400
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        Sensor = 4,
        FullSensor = 10
    }
}
