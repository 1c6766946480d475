// Stand-in for the Android platform: Android.App (activities, the application, pending intents, dialogs, toasts' kin).
// Plain behaviour: starting an activity creates it and runs OnCreate at once; Finish hands the result to the starter;
// dialogs print their text and a dialog's positive button is pressed.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
        Mutable = 0x02000000
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Resource { get; set; }
        public string Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public class Application : Context
    {
        static Context context;

        public Application()
        {
            lock (typeof(Application))
            {
                if (context == null)
                    context = this;
            }
        }

        /// <summary>The application context: the first Application created, else a plain one.</summary>
        public static Context Context
        {
            get
            {
                lock (typeof(Application))
                {
                    if (context == null)
                        context = new Application();
                    return context;
                }
            }
        }

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : Context
    {
        static readonly List<Activity> started = new List<Activity>();

        Activity caller;
        int requestCode = -1;
        Result resultCode = Result.Canceled;
        Intent resultData;
        readonly Window window;

        public Activity()
        {
            window = new Window(this);
        }

        /// <summary>Every activity started through the stand-in, in the order started (the host reads it).</summary>
        public static IReadOnlyList<Activity> Started
        {
            get
            {
                lock (started) return started.ToArray();
            }
        }

        /// <summary>
        /// Runs the whole launch at once on the caller's thread: OnCreate, OnPostCreate, OnResume,
        /// then the options menu, with no OnStart. Android schedules the launch on the main thread
        /// and returns before OnCreate runs.
        /// </summary>
        internal static void Start(Context from, Intent intent, int requestCode)
        {
            if (intent.ComponentType == null)
                throw new ActivityNotFoundException("No activity named by intent " + intent.Action);
            Activity activity = (Activity)System.Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            activity.caller = from as Activity;
            activity.requestCode = requestCode;
            lock (started) started.Add(activity);
            activity.OnCreate(null);
            activity.OnPostCreate(null);
            activity.OnResume();
            activity.OptionsMenu = new Menu();
            activity.OnCreateOptionsMenu(activity.OptionsMenu);
        }

        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        /// <summary>The options menu the activity filled in OnCreateOptionsMenu.</summary>
        public IMenu OptionsMenu { get; private set; }

        public Window Window
        {
            get { return window; }
        }

        public MenuInflater MenuInflater
        {
            get { return new MenuInflater(this); }
        }

        public string Title { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnWindowFocusChanged(bool hasFocus)
        {
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            return false;
        }

        public void SetContentView(int layoutResId)
        {
            window.SetContentView(LayoutLoader.Inflate(this, "layout", layoutResId));
        }

        public void SetContentView(View view)
        {
            window.SetContentView(view);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public View FindViewById(int id)
        {
            return window.DecorView.FindViewById(id);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            Start(this, intent, requestCode);
        }

        /// <summary>
        /// Runs the action at once on the calling thread, unlike Android, which posts it to the UI
        /// thread when called from another thread.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            action();
        }

        public void SetResult(Result resultCode)
        {
            this.resultCode = resultCode;
            resultData = null;
        }

        public void SetResult(Result resultCode, Intent data)
        {
            this.resultCode = resultCode;
            resultData = data;
        }

        /// <summary>
        /// Calls OnDestroy and hands the result to the starter at once, with no OnPause or OnStop
        /// first; Android does both later, through the lifecycle.
        /// </summary>
        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            OnDestroy();
            if (caller != null && requestCode >= 0)
                caller.OnActivityResult(requestCode, resultCode, resultData);
        }
    }

    public class ActivityNotFoundException : Java.Lang.Throwable
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public class PendingIntent : Java.Lang.Object
    {
        readonly Context context;
        readonly Intent intent;

        PendingIntent(Context context, Intent intent)
        {
            this.context = context;
            this.intent = intent;
        }

        /// <summary>
        /// The request code and flags are ignored, so each call gives a new PendingIntent; Android
        /// reuses a matching one by request code and intent and applies flags such as
        /// UpdateCurrent.
        /// </summary>
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(context, intent);
        }

        /// <summary>Sends a copy of the intent as a broadcast, after <paramref name="fillIn"/> has added its extras.</summary>
        internal void SendBroadcast(Action<Intent> fillIn)
        {
            Intent sent = new Intent(intent);
            fillIn(sent);
            context.SendBroadcast(sent);
        }
    }

    public class Dialog : Java.Lang.Object
    {
        public bool IsShowing { get; private set; }

        public virtual void Show()
        {
            IsShowing = true;
        }

        public void Hide()
        {
            IsShowing = false;
        }

        public void Dismiss()
        {
            IsShowing = false;
        }
    }

    public class ProgressDialog : Dialog
    {
        string title;
        string message;

        public ProgressDialog(Context context)
        {
        }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            ProgressDialog dialog = new ProgressDialog(context) { title = title, message = message };
            dialog.Show();
            return dialog;
        }

        public void SetMessage(string message)
        {
            this.message = message;
            if (IsShowing)
                Console.WriteLine("[progress] " + message);
        }

        public override void Show()
        {
            base.Show();
            Console.WriteLine("[progress] " + title + ": " + message);
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public class AlertDialog : Dialog
    {
        string title;
        string message;
        EventHandler<DialogClickEventArgs> positive;
        string positiveText;

        /// <summary>
        /// Presses the positive button at once and then dismisses, where Android waits for the
        /// user; the -1 passed as which matches Android's BUTTON_POSITIVE.
        /// </summary>
        public override void Show()
        {
            base.Show();
            Console.WriteLine("[alert] " + title + ": " + message + (positiveText != null ? " [" + positiveText + "]" : ""));
            positive?.Invoke(this, new DialogClickEventArgs(-1));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                dialog.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.positiveText = text;
                dialog.positive = handler;
                return this;
            }

            /// <summary>
            /// The text and handler are dropped, so no negative button is ever shown or pressed,
            /// unlike Android.
            /// </summary>
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return this;
            }

            public AlertDialog Create()
            {
                return dialog;
            }

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }
}
