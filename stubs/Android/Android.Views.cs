// Stand-in for the Android platform: Android.Views (views, window, menus, key events, the layout inflater).
// Plain behaviour: properties keep what is set; Click is an event that PerformClick raises; layouts and menus are read
// from the app's Resources folder (see LayoutLoader.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum SystemUiFlags
    {
        Visible = 0,
        LowProfile = 1,
        HideNavigation = 2,
        Fullscreen = 4,
        LayoutStable = 256,
        LayoutHideNavigation = 512,
        LayoutFullscreen = 1024,
        Immersive = 2048,
        ImmersiveSticky = 4096
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0,
        Hidden = 1
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        Fullscreen = 0x400
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public enum Keycode
    {
        Unknown = 0,
        Enter = 66
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        /// <summary>A key that types <paramref name="c"/> (the stand-in's form of a character key).</summary>
        public KeyEvent(KeyEventActions action, char c)
        {
            Action = action;
            KeyCode = Keycode.Unknown;
            DisplayLabel = char.ToUpperInvariant(c);
            UnicodeChar = c;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public char DisplayLabel { get; }
        public int UnicodeChar { get; }
    }

    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        /// <summary>
        /// Id starts at 0 here; on Android an unset view id is View.NO_ID (-1).
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Each view gets its own token from construction on; on Android the token is null until
        /// the view is attached to a window.
        /// </summary>
        public Android.OS.IBinder WindowToken { get; } = new Android.OS.Binder();
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public bool Enabled { get; set; } = true;
        public Color? BackgroundColor { get; private set; }
        public int BackgroundResource { get; private set; }
        public ViewGroup Parent { get; internal set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            EventHandler handler = Click;
            if (handler == null)
                return false;
            handler(this, EventArgs.Empty);
            return true;
        }

        public void SetBackgroundColor(Color color)
        {
            BackgroundColor = color;
            BackgroundResource = 0;
        }

        public void SetBackgroundResource(int resid)
        {
            BackgroundResource = resid;
            BackgroundColor = null;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount
        {
            get { return children.Count; }
        }

        public View GetChildAt(int index)
        {
            return children[index];
        }

        public virtual void AddView(View child)
        {
            // A child that already has a parent is moved here; Android's addView throws
            // IllegalStateException for such a child until it is removed from its parent.
            child.Parent?.RemoveView(child);
            children.Add(child);
            child.Parent = this;
        }

        public virtual void RemoveView(View child)
        {
            if (children.Remove(child))
                child.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (View child in children)
                child.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (View child in children)
            {
                View found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public class Window : Java.Lang.Object
    {
        readonly ViewGroup decorView;

        internal Window(Context context)
        {
            decorView = new ViewGroup(context);
        }

        public View DecorView
        {
            get { return decorView; }
        }

        public WindowManagerFlags Flags { get; private set; }

        internal void SetContentView(View view)
        {
            decorView.RemoveAllViews();
            decorView.AddView(view);
        }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Flags = (Flags & ~mask) | (flags & mask);
        }

        public void AddFlags(WindowManagerFlags flags)
        {
            Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = LayoutLoader.Inflate(context, "layout", resource);
            // With attachToRoot false the root is ignored here; Android still uses it to build the
            // inflated view's layout parameters.
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string Title { get; }
        bool IsCheckable { get; }
        bool IsChecked { get; }
        IMenuItem SetChecked(bool check);
    }

    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
    }

    class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public string Title { get; set; }
        public bool IsCheckable { get; set; }
        public bool IsChecked { get; set; }

        public IMenuItem SetChecked(bool check)
        {
            if (IsCheckable)
                IsChecked = check;
            return this;
        }
    }

    class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        public int Size()
        {
            return Items.Count;
        }

        public IMenuItem GetItem(int index)
        {
            return Items[index];
        }

        public IMenuItem FindItem(int id)
        {
            return Items.FirstOrDefault(i => i.ItemId == id);
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        internal MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            LayoutLoader.InflateMenu(context, menuRes, (Menu)menu);
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }

    /// <summary>The stand-in has no soft keyboard: hiding it always succeeds.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            return true;
        }
    }
}
