/*
 * Holds the views of one attendee row: a name text, an info text, an ImageView and a
 * CircleImageView. Deriving from Java.Lang.Object lets a view's Tag store it.
 */
using System;

using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;

using AndroidFragment = Android.Support.V4.App.Fragment;
using AndroidFragmentManager = Android.Support.V4.App.FragmentManager;

using Refractored.Controls;
using Check_In.Core.Models;
using Check_In.Core.Service;

namespace Check_In.Droid
{
    public class AttendeeViewHolder : Java.Lang.Object
    {
        public TextView FullName { get; set; }
        public TextView Info { get; set; }
        public ImageView CI { get; set; }
        public CircleImageView AI { get; set; }

    }
}
