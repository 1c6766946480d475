/*
 * Lets the user pick how badges will be read, then starts the scan screen. The choice is kept in
 * static fields read after this activity hands over: two flags for the USB readers, and the chosen
 * Bluetooth device with its connected socket. Each choice sets both flags and the socket afresh,
 * so an earlier choice's flag or socket does not carry over. The SID and MEID extras pass through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Check_In.Droid
{
    /// <summary>
    /// Chooses the badge source BTScan attaches to: the USB RFID reader (RFID), the USB serial
    /// reader (Serial), a paired Bluetooth scanner (dev, with MySocket connected over the Serial
    /// Port Profile) or none, for a keyboard-style scanner. Then starts BTScan for the session.
    /// </summary>
    [Activity(Label = "Scanner", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullSensor)]
    public class ListBT : AppCompatActivity
    {
        /// <summary>
        /// Public and static, so these outlive the activity and keep the last choice until another
        /// is made.
        /// </summary>
        public static bool RFID = false;
        public static bool Serial = false;
        public static BluetoothSocket MySocket;
        public static BluetoothDevice dev;

        List<BluetoothDevice> gDevices;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.listbt);

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.logo1);

            FindViewById<Button>(Resource.Id.btnRFID).Click += BtnRFID_Click;
            FindViewById<Button>(Resource.Id.btnSerial).Click += BtnSerial_Click;
            FindViewById<Button>(Resource.Id.btnKeyboard).Click += BtnKeyboard_Click;

            // The paired scanners are listed by name; choosing one connects to it.
            gDevices = BluetoothAdapter.DefaultAdapter.BondedDevices.ToList();
            // Names are added in the same order as gDevices, so a clicked position indexes
            // straight into that list.
            ArrayAdapter<string> vAdapter = new ArrayAdapter<string>(this, Resource.Layout.listviewitem, Resource.Id.txtListItem);
            foreach (BluetoothDevice vDevice in gDevices)
            {
                vAdapter.Add(vDevice.Name);
            }

            ListView vLDevices = FindViewById<ListView>(Resource.Id.lvDevices);
            vLDevices.Adapter = vAdapter;
            vLDevices.ItemClick += LvDevices_ItemClick;
        }

        private void BtnRFID_Click(object sender, EventArgs e)
        {
            RFID = true;
            Serial = false;
            MySocket = null;
            StartScan();
        }

        private void BtnSerial_Click(object sender, EventArgs e)
        {
            RFID = false;
            Serial = true;
            MySocket = null;
            StartScan();
        }

        private void BtnKeyboard_Click(object sender, EventArgs e)
        {
            RFID = false;
            Serial = false;
            MySocket = null;
            StartScan();
        }

        /// <summary>
        /// Connects with the same Serial Port Profile UUID that BTScan reconnects with.
        /// </summary>
        private void LvDevices_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            RFID = false;
            Serial = false;
            // dev is set before the attempt, so it names the chosen device even when the
            // connection fails.
            dev = gDevices[e.Position];
            try
            {
                Java.Util.UUID MY_UUID = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
                BluetoothSocket socket = dev.CreateRfcommSocketToServiceRecord(MY_UUID);
                // Connect blocks until the link is made or fails; a failure throws into the catch
                // below.
                socket.Connect();
                MySocket = socket;
            }
            catch (Exception ex)
            {
                // On failure MySocket is null and the method returns without starting the scan, so
                // the user stays here to choose again.
                MySocket = null;
                Toast.MakeText(this, "Unable to connect to " + dev.Name + ", please ensure the scanner is on and paired", ToastLength.Long).Show();
                return;
            }
            StartScan();
        }

        private void StartScan()
        {
            Intent intent = new Intent(this, typeof(BTScan));
            // The incoming extras are forwarded as they are, so an absent one is forwarded as
            // null.
            intent.PutExtra("SID", Intent.GetStringExtra("SID"));
            intent.PutExtra("MEID", Intent.GetStringExtra("MEID"));
            StartActivity(intent);
        }
    }
}
