/*
 * Holds the name, dates and status text views and the progress bar of one event row, as a
 * Java.Lang.Object that Android APIs such as a view's Tag can store.
 */
using System;

using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;

using AndroidFragment = Android.Support.V4.App.Fragment;
using AndroidFragmentManager = Android.Support.V4.App.FragmentManager;

using Check_In.Core.Models;
using Check_In.Core.Service;

namespace Check_In.Droid
{
    public class EventViewHolder : Java.Lang.Object
    {
        public TextView Name { get; set; }
        public TextView Dates { get; set; }
        public ProgressBar PBar { get; set; }
        public TextView Status { get; set; }
    }
}
