/*
 * Landscape activity that captures a handwritten signature and hands it back to its caller. The
 * clearButton handler encodes the pad image as PNG bytes under the "Sign" extra and finishes with
 * Ok. The saveButton handler finishes with Canceled. Both results use an intent that targets
 * SCheckIn and carries the incoming ScanData extra forward.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using System;
using Android.Gesture;
using Android.Support.V4.App;
using Android.Views;
using System.Linq;
using Android.Graphics;
using Xamarin.Controls;

namespace Check_In.Droid
{
    [Activity(Label = "Signature", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class Signature : AppCompatActivity
    {
        Intent myIntent;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.shiny_signature);


            var signatureView = FindViewById<SignaturePadView>(Resource.Id.signatureView);
            
            var clearButton = FindViewById<Button>(Resource.Id.clearButton);
            var saveButton = FindViewById<Button>(Resource.Id.saveButton);


            clearButton.Click += delegate {


                // An empty pad shows a toast and keeps the activity open instead of returning a
                // blank image.
                if (signatureView.Points.Count() == 0)
                {
                    Toast.MakeText(this, "Please provide a signature to continue.", ToastLength.Long).Show();
                }
                else
                {

                    var sig = signatureView.GetImage();
                    byte[] bitmapData;
                    using (var stream = new System.IO.MemoryStream())
                    {
                        // PNG is lossless, so the quality argument of 0 does not reduce the image.
                        sig.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 0, stream);
                        bitmapData = stream.ToArray();
                    }

                    myIntent.PutExtra("Sign", bitmapData);

                    SetResult(Result.Ok, myIntent);

                    this.Finish();
                }
            };

            saveButton.Click += delegate {
                SetResult(Result.Canceled, myIntent);

                this.Finish();
            };
            
            // Assigned after the handlers are attached; this still works because the handlers run
            // only on later clicks, once OnCreate has finished.
            myIntent = new Intent(this, typeof(SCheckIn));
            myIntent.PutExtra("ScanData", Intent.GetStringExtra("ScanData"));
            


        }

    }
}
