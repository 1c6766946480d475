/*
 * Renders the AID extra as a QR code image under the Name extra.
 */
using System;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using QRCoder;

namespace Check_In.Droid
{
    /// <summary>
    /// Shows the attendee's QR code (the attendee ID encoded) with the name, for the attendee
    /// chosen in CheckIn.
    /// </summary>
    [Activity(Label = "QR Code", ScreenOrientation = Android.Content.PM.ScreenOrientation.FullSensor)]
    public class QRCode : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.QRCode);

            FindViewById<TextView>(Resource.Id.txtQRName).Text = Intent.GetStringExtra("Name");

            // The generator and code data are disposed once the bitmap is built; the bitmap does
            // not depend on them.
            using (QRCodeGenerator vGenerator = new QRCodeGenerator())
            using (QRCodeData vData = vGenerator.CreateQrCode(Intent.GetStringExtra("AID"), QRCodeGenerator.ECCLevel.Q))
            {
                // Each QR module is drawn 20 pixels wide. The PNG bytes are decoded to a Bitmap
                // because ImageView takes a Bitmap, not PNG data.
                byte[] vPng = new PngByteQRCode(vData).GetGraphic(20);
                Bitmap vBitmap = BitmapFactory.DecodeByteArray(vPng, 0, vPng.Length);
                FindViewById<ImageView>(Resource.Id.imgQRCode).SetImageBitmap(vBitmap);
            }
        }
    }
}
