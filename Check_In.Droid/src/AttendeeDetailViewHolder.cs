/*
 * Holds the field and value text views of one row; deriving from Java.Lang.Object lets Android
 * APIs such as a view's Tag hold an instance.
 */
using System;

using Android.Content;
using Android.App;
using Android.Views;
using Android.Widget;

using Refractored.Controls;
using Check_In.Core.Models;
using Check_In.Core.Service;

using AndroidFragment = Android.Support.V4.App.Fragment;
using AndroidFragmentManager = Android.Support.V4.App.FragmentManager;

namespace Check_In.Droid
{
    public class AttendeeDetailViewHolder : Java.Lang.Object
    {
        public TextView Field { get; set; }
        public TextView Value { get; set; }
    }
}
