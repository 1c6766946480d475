/*
 * Orders Android Size values by pixel area (width times height) through the Java Comparator
 * interface.
 */
using System;
using Android;
using Android.Annotation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;
using Check_In.Droid;

namespace Check_In.Droid
{
    public class CompareSizesByArea : Java.Lang.Object, Java.Util.IComparator
    {
        /// <summary>
        /// Both arguments must be Android.Util.Size, or the casts throw. Two sizes with equal areas
        /// compare as 0 even when their shapes differ.
        /// </summary>
        public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs)
        {
            // We cast here to ensure the multiplications won't overflow
            Android.Util.Size lhsSize = (Android.Util.Size)lhs;
            Android.Util.Size rhsSize = (Android.Util.Size)rhs;
            // Signum reduces the difference to -1, 0 or 1. For example, 1920x1080 (2073600)
            // against 1280x720 (921600) gives 1.
            return Java.Lang.Long.Signum((long)lhsSize.Width * lhsSize.Height -
                (long)rhsSize.Width * rhsSize.Height);
        }

    }
}
