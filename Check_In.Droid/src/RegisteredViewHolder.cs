/*
 * Holds the views of one registered row: four text views, including the full name and type, one
 * ImageView and one CircleImageView. Subclassing Java.Lang.Object lets a view's Tag store it.
 */
using System;

using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using AndroidFragment = Android.Support.V4.App.Fragment;
using AndroidFragmentManager = Android.Support.V4.App.FragmentManager;
using Java.Lang;
using Refractored.Controls;

using Check_In.Core.Models;
using Check_In.Core.Service;

namespace Check_In.Droid
{
    public class RegisteredViewHolder : Java.Lang.Object
    {
        public TextView CLID { get; set; }
        public TextView FullName { get; set; }
        public TextView Type { get; set; }
        public ImageView RCI { get; set; }
        public TextView STime { get; set; }
        public CircleImageView CVImage { get; set; }
    }
}
