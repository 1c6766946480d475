/*
 * Holds the topic, start date, location and stats text views and a progress bar of one session
 * row, as a Java.Lang.Object that Android APIs can hold.
 */
using System;

using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;
using Check_In.Core.Models;
using Check_In.Core.Service;
using Android.Graphics;

using Color = Android.Graphics.Color;

namespace Check_In.Droid
{
    public class SessionViewHolder : Java.Lang.Object
    {
        public TextView Topic { get; set; }
        public TextView StartDate { get; set; }
        public TextView Location { get; set; }
        public TextView Stats { get; set; }
        public ProgressBar PBStats { get; set; }
    }
}
