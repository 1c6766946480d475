// Stand-in for the Android platform: Android.Widget (text, buttons, images, lists, progress bars, adapters, toasts).
// Plain behaviour: properties keep what is set; an adapter set on a list is kept (nothing is drawn), a row click is an event that PerformItemClick raises; toasts print.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            // Context and duration are ignored; Show prints the text at once, where Android queues
            // the toast and displays it for the given length.
            return new Toast(text);
        }

        public void Show()
        {
            Console.WriteLine("[toast] " + text);
        }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        string text = "";

        /// <summary>Setting the text raises TextChanged, as typing does.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text));
            }
        }

        public Color? TextColor { get; private set; }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class CheckBox : Button
    {
        public CheckBox(Context context) : base(context)
        {
        }

        /// <summary>
        /// Only a stored flag: PerformClick does not toggle it here, unlike Android's CheckBox,
        /// whose click flips the checked state.
        /// </summary>
        public bool Checked { get; set; }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Bitmap ImageBitmap { get; private set; }
        public Drawable ImageDrawable { get; private set; }
        public int ImageResource { get; private set; }

        public void SetImageBitmap(Bitmap bm)
        {
            ImageBitmap = bm;
            ImageDrawable = null;
            ImageResource = 0;
        }

        public void SetImageDrawable(Drawable drawable)
        {
            ImageDrawable = drawable;
            ImageBitmap = null;
            ImageResource = 0;
        }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
            ImageBitmap = null;
            ImageDrawable = null;
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public int Max { get; set; } = 100;
        /// <summary>
        /// Progress is not clamped here, so it can go below 0 or above Max; Android's ProgressBar
        /// clamps it to the range 0 to Max.
        /// </summary>
        public int Progress { get; set; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            EventHandler<ItemClickEventArgs> handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        /// <summary>Host hook: the user presses and holds the row at <paramref name="position"/>.</summary>
        public bool PerformItemLongClick(View view, int position, long id)
        {
            EventHandler<ItemLongClickEventArgs> handler = ItemLongClick;
            if (handler == null)
                return false;
            ItemLongClickEventArgs args = new ItemLongClickEventArgs(true, this, view, position, id);
            handler(this, args);
            return args.Handled;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id)
            {
                Handled = handled;
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context)
        {
        }

        public IListAdapter Adapter { get; set; }
        public bool FastScrollEnabled { get; set; }
    }

    public interface ISectionIndexer
    {
        int GetPositionForSection(int sectionIndex);
        int GetSectionForPosition(int position);
        Java.Lang.Object[] GetSections();
    }

    public interface IListAdapter
    {
        int Count { get; }
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public event EventHandler DataSetChanged;

        public virtual void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly int textViewResourceId;
        protected readonly List<object> items = new List<object>();

        public ArrayAdapter(Context context, int resource, int textViewResourceId)
        {
            this.context = context;
            this.resource = resource;
            this.textViewResourceId = textViewResourceId;
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public void Clear()
        {
            items.Clear();
            NotifyDataSetChanged();
        }

        /// <summary>A row of the layout given, its text view showing the item.</summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            // A null item shows as empty text here; Android's ArrayAdapter calls toString on an
            // item that is not text, and so throws on null.
            row.FindViewById<TextView>(textViewResourceId).Text = items[position]?.ToString();
            return row;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId)
        {
        }

        public void Add(T item)
        {
            items.Add(item);
            NotifyDataSetChanged();
        }

        public T GetItem(int position)
        {
            return (T)items[position];
        }
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text)
        {
            Text = text;
        }

        public IEnumerable<char> Text { get; }
    }
}
