// Stand-in for the Android-only view libraries the app uses: Refractored.Controls (round image view),
// Torman.Swipeable (rows with swipe buttons) and Xamarin.Controls (signature pad). Plain behaviour: they keep what is set;
// a swipe button's action runs when the host presses it (ButtonBuilder.PerformClick); a signature pad holds the points
// the host draws (SignaturePadView.Draw) and gives a blank image of its size.
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Torman.Swipeable.Builders;
using Torman.Swipeable.Enums;
using Color = Android.Graphics.Color;

namespace Refractored.Controls
{
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context) : base(context)
        {
        }
    }
}

namespace Torman.Swipeable.Enums
{
    public enum SwipeDirection
    {
        Left,
        Right
    }

    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }
}

namespace Torman.Swipeable.Builders
{
    public class ButtonBuilder
    {
        readonly Action action;

        public ButtonBuilder(Action action, Color backgroundColor)
        {
            this.action = action;
            BackgroundColor = backgroundColor;
        }

        public Color BackgroundColor { get; }
        public Color ForegroundColor { get; private set; }
        public string Title { get; private set; }
        public int Drawable { get; private set; }
        public ButtonSize Size { get; private set; } = ButtonSize.Medium;

        public ButtonBuilder SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public ButtonBuilder SetDrawable(int resId)
        {
            Drawable = resId;
            return this;
        }

        public ButtonBuilder SetForegroundColor(Color color)
        {
            ForegroundColor = color;
            return this;
        }

        public ButtonBuilder SetButtonSize(ButtonSize size = ButtonSize.Medium)
        {
            Size = size;
            return this;
        }

        /// <summary>Presses the button: its action runs.</summary>
        public void PerformClick()
        {
            action();
        }
    }
}

namespace Torman.Swipeable
{
    public class SwipeLayout : ViewGroup
    {
        readonly List<Tuple<ButtonBuilder, SwipeDirection>> buttons = new List<Tuple<ButtonBuilder, SwipeDirection>>();

        public SwipeLayout(Context context) : base(context)
        {
        }

        public View TopView { get; private set; }
        public bool BothWaysSwipe { get; private set; }
        public bool PossibleSwipeAnimationOnClick { get; private set; }

        /// <summary>The swipe buttons with the side each is on.</summary>
        public IReadOnlyList<Tuple<ButtonBuilder, SwipeDirection>> SwipeButtons
        {
            get { return buttons.ToArray(); }
        }

        /// <summary>Inflates the layout as the row's top view, in place of the earlier one; <paramref name="clearButtons"/>
        /// drops the swipe buttons added before.</summary>
        public View SetTopView(int layoutId, bool clearButtons)
        {
            if (TopView != null)
                RemoveView(TopView);
            if (clearButtons)
                buttons.Clear();
            TopView = LayoutInflater.From(Context).Inflate(layoutId, null, false);
            AddView(TopView);
            return TopView;
        }

        public SwipeLayout AddSwipeButton(ButtonBuilder button, SwipeDirection direction = SwipeDirection.Right)
        {
            buttons.Add(Tuple.Create(button, direction));
            return this;
        }

        public SwipeLayout EnablePossibleSwipeAnimationOnClick(bool enable)
        {
            PossibleSwipeAnimationOnClick = enable;
            return this;
        }

        public SwipeLayout SetBothWaysSwipe()
        {
            BothWaysSwipe = true;
            return this;
        }
    }
}

namespace Xamarin.Controls
{
    public class SignaturePadView : View
    {
        readonly List<PointF> points = new List<PointF>();

        public SignaturePadView(Context context) : base(context)
        {
        }

        public IEnumerable<PointF> Points
        {
            get { return points.ToArray(); }
        }

        /// <summary>Host hook: draws a stroke through the points given.</summary>
        public void Draw(params PointF[] stroke)
        {
            points.AddRange(stroke);
        }

        public void Clear()
        {
            points.Clear();
        }

        /// <summary>A blank (white) image of the pad's size; the stand-in does not render strokes.</summary>
        public Bitmap GetImage()
        {
            return Bitmap.CreateBlank(320, 160);
        }
    }
}
