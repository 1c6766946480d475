/*
 * Runs the session check-in screen. It collects badge data from a USB RFID or serial reader
 * manager, a Bluetooth socket, or key events from a keyboard-style scanner, and passes each
 * complete badge to HandleData. HandleData resolves the attendee, applies the session's access,
 * registration, scan-limit and signature rules, and shows the result as status colour, text and
 * sound. It hands accepted and denied records to PostScan, which posts live when enabled and
 * stores them in the local database. A 15-second timer runs SyncNowTask in the background; each
 * arriving badge sets gStop and dStop so a running sync gives way, and the end of badge handling
 * clears them and re-enables the timer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Xml.Serialization;
using CT.AndroidSerial;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware.Usb;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Check_In;
using Refractored.Controls;

namespace Check_In.Droid
{
    /// <summary>
    /// Full-sensor orientation, with ScreenSize and Orientation listed in ConfigurationChanges,
    /// keeps the activity alive on rotation, so timers, reader loops and partial scan buffers
    /// survive when the device turns.
    /// </summary>
    [Activity(Label = "BTScan", ScreenOrientation = ScreenOrientation.FullSensor, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class BTScan : AppCompatActivity
    {
        const int buf_size = 1024;

        private byte[] inputbuffer = new byte[buf_size];

        /// <summary>
        /// Loaded in OnCreate from the "SID" intent extra. Its MustRegister, LiveVerify,
        /// AccessControl and Allowed values are what the Scan Settings screen edits and HandleData
        /// reads.
        /// </summary>
        private Session gSession;
        /// <summary>
        /// Master event ID from the "MEID" extra. It is passed to sync and badge-map lookups and
        /// parsed with Guid.Parse into each new scan record, so it must hold a valid Guid string.
        /// </summary>
        private string vMEID;
        /// <summary>
        /// Static so that the nested BTReceiver, which has no reference to the activity, can start
        /// it when the Bluetooth link drops. It is created disabled and turns itself off on each
        /// tick, so each disconnect gets one reconnect try.
        /// </summary>
        private static System.Timers.Timer gtmrReconnect;
        /// <summary>
        /// Runs the background sync every 15 seconds. It is disabled while a badge is handled and
        /// re-enabled by PostScan or by the end of HandleData.
        /// </summary>
        private System.Timers.Timer gtmrSSync;
        /// <summary>
        /// Empties keyed-in scan data five seconds after the last key event, because
        /// DispatchKeyEvent restarts its countdown on every key.
        /// </summary>
        private static System.Timers.Timer gtmrScanData;

        private MediaPlayer _In;
        private MediaPlayer _Out;
        private MediaPlayer _Deny;
        private MediaPlayer _NewIn;

        /// <summary>
        /// Seconds counted toward the next sync. Each arriving badge and each finished sync set it
        /// back to 0.
        /// </summary>
        private int gRefresh;

        private TextView gtxtScan;
        private TextView gtxtStatus;

        /// <summary>
        /// Scan text built up by DispatchKeyEvent and also used as working text by
        /// Reading_StreamRead. The scan-data timer empties it.
        /// </summary>
        private string vScanData;
        private bool vFoundStart;
        private int vStart;

        private static BTReceiver btReceiver;
        /// <summary>
        /// Static handle to the current activity, so RFIDReceiver and the reconnect failure path
        /// can call RunOnUiThread and Finish on it.
        /// </summary>
        private static Activity vThis;

        /// <summary>
        /// Last tag ID seen by a reader loop. A tag equal to it is skipped, so a badge held at the
        /// reader gives one scan.
        /// </summary>
        private string LastID = "";

        private ListView list;

        private ArrayAdapter ListAdapter;
        /// <summary>
        /// Static so the receivers, which run without an activity reference, can show and hide it.
        /// </summary>
        private static ProgressDialog progressDialog;

        /// <summary>
        /// Set in OnCreate when the source chosen in ListBT prepares successfully. It picks which
        /// loop NewRFIDTask runs and is cleared on Exit.
        /// </summary>
        public static bool RFID = false;
        public static bool Serial = false;
        MtiCmd mMtiCmd = null;
        private static string ACTION_USB_PERMISSION = "events.ct.checkin.USB_PERMISSION";
        private static UsbCommunication mUsbCommunication = UsbCommunication.getInstance();
        private static UsbManager mManager;
        private static PendingIntent mPermissionIntent;

        /// <summary>
        /// Vendor and product IDs that prepareRFID matches in the USB device list to pick the
        /// reader.
        /// </summary>
        private const int PID = 0xC029;
        private const int VID = 0x1325;
        public static List<string> tagList = new List<string>();
        private string tagId;
        private static RFIDReceiver rfidReceiver;
        /// <summary>
        /// Stop signal for the reader loops. Each loop checks it before and after every read and
        /// sets gRFIDDone when it leaves.
        /// </summary>
        private static bool RFIDStop = false;
        /// <summary>
        /// Non-null only while SyncNowTask is running. Setting its dStop flag is how a badge scan
        /// asks the repository to stop mid-step.
        /// </summary>
        private dbRepository dbSync;
        /// <summary>
        /// Checked by SyncNowTask between steps. It is true from a badge's arrival until PostScan
        /// or the end of HandleData.
        /// </summary>
        private bool gStop;
        private bool gInSync;
        /// <summary>
        /// The Live Scan menu item, set in OnCreateOptionsMenu. PostScan posts to the server only
        /// while it is checked.
        /// </summary>
        private IMenuItem vLive;
        /// <summary>
        /// Set by a reader loop when it exits on RFIDStop. Exit spins until it is true.
        /// </summary>
        private bool gRFIDDone = false;
        /// <summary>
        /// Raw data of the last badge that was denied with the Allow button shown, or empty.
        /// HandleData clears it when it starts.
        /// </summary>
        private string gDeny = "";
        /// <summary>
        /// Bluetooth chunks collected until one arrives that ends in CRLF.
        /// </summary>
        private string badgeRead = "";
        /// <summary>
        /// Signature bytes from the signature screen, kept for the rerun of HandleData and cleared
        /// when that badge ends.
        /// </summary>
        private byte[] gSign;
        /// <summary>
        /// Replaced on each NewRFIDTask call. The token is passed to the managers' read calls.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        private CancellationToken token;

        /// <summary>
        /// The session must be loaded before the header can be filled, so the method awaits it, and
        /// everything after runs once the database answers. It then starts the sync and scan-data
        /// timers, loads the sounds and picks one input source. On a failed reader setup it shows a
        /// red status and calls Finish, which only schedules the close, so the rest of the method
        /// still runs.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.BTScan);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "   Capture Journey";
            SupportActionBar.SetLogo(Resource.Drawable.logo1);
            progressDialog = ProgressDialog.Show(this, "Please wait...", "Connecting Scanner...", true);
            progressDialog.Show();

            // Opens the local event database. The second argument tells the repository whether the
            // file already exists.
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            gSession = await db.GetSession(Intent.GetStringExtra("SID"));
            vMEID = Intent.GetStringExtra("MEID");

            FindViewById<TextView>(Resource.Id.txtTopic).Text = gSession.TopicDescription.Trim();
            FindViewById<TextView>(Resource.Id.txtTime).Text = gSession.StartTime.ToString("h:mm tt") + " - " + gSession.EndTime.ToString("h:mm tt");
            FindViewById<TextView>(Resource.Id.txtLocation).Text = gSession.Location.Trim();
            gtxtScan = FindViewById<TextView>(Resource.Id.txtScanCount);
            gtxtStatus = FindViewById<TextView>(Resource.Id.txtStatus);

            // Disposed here. Later methods each open their own repository instance rather than
            // sharing this one.
            db.Dispose();

            // On every elapsed tick, 15 is added to gRefresh before the sync runs.
            gtmrSSync = new System.Timers.Timer
            {
                Interval = 15000
            };
            gRefresh = 0;
            gtmrSSync.Elapsed -= gtmrSSync_Elapsed;
            gtmrSSync.Elapsed += new ElapsedEventHandler(gtmrSSync_Elapsed);
            gtmrSSync.Enabled = true;

            
            // Left disabled here. Only BTReceiver enables it, after a disconnect.
            gtmrReconnect = new System.Timers.Timer
            {
                Interval = 3000
            };
            gtmrReconnect.Elapsed -= gtmrReconnect_Elapsed;
            gtmrReconnect.Elapsed += new ElapsedEventHandler(gtmrReconnect_Elapsed);
            
            // Enabled now and restarted by every key event, so typed scan text is dropped after
            // five quiet seconds.
            gtmrScanData = new System.Timers.Timer
            {
                Interval = 5000
            };
            gtmrScanData.Elapsed -= gtmrScanData_Elapsed;
            gtmrScanData.Elapsed += new ElapsedEventHandler(gtmrScanData_Elapsed);
            gtmrScanData.Enabled = true;

            // The Allow button reruns the last denied badge with the override. It stays hidden
            // until a deny sets gDeny.
            Button btnAllow = FindViewById<Button>(Resource.Id.btnAllow);
            btnAllow.Click += BtnAllow_Click;

            // The sounds report the result: In for a scan-in, Out for a scan-out and Deny for a
            // refusal.
            _In = MediaPlayer.Create(this, Resource.Raw.In);
            _In.SetVolume(1, 1);
            _Out = MediaPlayer.Create(this, Resource.Raw.Out);
            _Out.SetVolume(1, 1);
            _Deny = MediaPlayer.Create(this, Resource.Raw.Deny);
            _Deny.SetVolume(1, 1);
            _NewIn = MediaPlayer.Create(this, Resource.Raw.NewScan);
            _NewIn.SetVolume(1, 1);

            vThis = this;

            // Both permission registrations run whichever source is chosen below.
            MainActivity.AppRFIDManager.RegisterPermission();
            MainActivity.AppSerialManager.RegisterPermission();

            // ListBT's choices are checked in the order RFID, Serial, open socket. With none of
            // them set, no reader starts here and only key events feed scans.
            if (ListBT.RFID)
            {
                // PrepareRFID decides whether the reader can be used. On success the first read
                // loop starts without being awaited, so OnCreate continues while the loop runs in
                // the background.
                if (MainActivity.AppRFIDManager.PrepareRFID())
                {
                    RFID = true;
                    RFIDStop = false;
                    NewRFIDTask();
                }
                else
                {
                    Toast.MakeText(this, "Unable to initialize RFID Reader, please ensure the reader is plugged in and functioning properly", ToastLength.Long).Show();
                    gtxtStatus.Text = "RFID Reader not found, scanning disabled.";
                    gtxtStatus.SetBackgroundResource(Resource.Color.Red);
                    gtxtStatus.SetTextColor(Color.White);
                    Finish();
                }
            }
            else if (ListBT.Serial)
            {
                if (MainActivity.AppSerialManager.PrepareSerial())
                {
                    Serial = true;
                    RFIDStop = false;
                    NewRFIDTask();
                }
                else
                {
                    Toast.MakeText(this, "Unable to initialize RFID Reader, please ensure the reader is plugged in and functioning properly", ToastLength.Long).Show();
                    gtxtStatus.Text = "RFID Reader not found, scanning disabled.";
                    gtxtStatus.SetBackgroundResource(Resource.Color.Red);
                    gtxtStatus.SetTextColor(Color.White);
                    Finish();
                }
            }
            else if (ListBT.MySocket != null)
            {
                // Listens for the Bluetooth link dropping. BTReceiver then closes the socket and
                // arms the reconnect timer.
                IntentFilter filter = new IntentFilter("android.bluetooth.device.action.ACL_DISCONNECTED");
                filter.AddAction("android.bluetooth.device.action.ACL_DISCONNECTED");
                btReceiver = new BTReceiver();
                RegisterReceiver(btReceiver, filter);

                vThis = this;

                list = FindViewById<ListView>(Resource.Id.listViewBT);
                this.ListAdapter = new ArrayAdapter<string>(this, Resource.Layout.listviewitem, Resource.Id.txtListItem);
                list.Adapter = this.ListAdapter;
                // ReadThread reads the socket stream and raises StreamRead for each chunk.
                // Reading_StreamRead joins the chunks into badges.
                ReadThread th = new ReadThread(ListBT.MySocket.InputStream);
                th.StreamRead += Reading_StreamRead;
                th.Start();
            }

            // Stats errors are swallowed so the screen still opens. UpdateStats also catches its
            // own errors.
            try
            {
                this.UpdateStats();
            }
            catch (Exception ex) { }

            progressDialog.Hide();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.session_scan_menu, menu);
            // Kept in a field because PostScan reads its check state for every scan.
            vLive = menu.FindItem(Resource.Id.menu_liveScan);
            return true;
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
        }
        /// <summary>
        /// SystemUiFlags.LayoutFullscreen, combined with the immersive flags each time focus
        /// returns.
        /// </summary>
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
            if (hasFocus)
            {
                int view = (int)SystemUiFlags.LayoutFullscreen;
                view |= (int)SystemUiFlags.HideNavigation;
                view |= (int)SystemUiFlags.Fullscreen;
                view |= (int)SystemUiFlags.ImmersiveSticky;
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)view;
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_Exit:
                    // The sync timer is stopped and dropped before the wait for the readers, so no
                    // new sync starts during shutdown.
                    gtmrSSync.Enabled = false;
                    gtmrSSync = null;
                    if (RFID || Serial)
                    {
                        RFIDStop = true;
                        // Each badge ends by starting a new read loop (at HandleData's end, or on a
                        // cancelled signature), which sets gRFIDDone once it sees RFIDStop.
                        do
                        {
                            System.Threading.Thread.Sleep(100);
                        } while (!gRFIDDone);
                        RFID = false;
                        Serial = false;
                        gStop = true;
                        // A sync still in progress is told to stop through its repository.
                        if (dbSync is dbRepository vSync)
                        {
                            vSync.dStop = true;
                        }
                    }
                    else if (ListBT.MySocket != null)
                    {
                        // For Bluetooth, the socket is closed, reconnect is disabled and the
                        // receiver is unregistered, so a late disconnect broadcast cannot start a
                        // reconnect.
                        ListBT.MySocket.Close();
                        ListBT.MySocket.Dispose();

                        gtmrReconnect.Enabled = false;

                        UnregisterReceiver(btReceiver);
                    }
                    Finish();
                    return true;
                case Resource.Id.menu_liveScan:
                    // Toggling the check controls whether PostScan posts scans live.
                    vLive.SetChecked(!vLive.IsChecked);
                    return true;
                case Resource.Id.menu_ScanSettings:
                    // The current settings are passed in, and the reply comes back as request 500.
                    Intent intent = new Intent(this, typeof(SSettings));
                    intent.PutExtra("Must", gSession.MustRegister);
                    intent.PutExtra("Live", gSession.LiveVerify);
                    intent.PutExtra("Access", gSession.AccessControl);
                    intent.PutExtra("SID", gSession.ID.ToString());
                    intent.PutExtra("Allowed", gSession.Allowed);
                    StartActivityForResult(intent, 500);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // Back is blocked so that Exit, which stops the readers and timers, is the only way
            // out through the menu.
            Toast.MakeText(this, "Please use the menu to close this scanning screen", ToastLength.Short).Show();
        }

        /// <summary>
        /// Code 500 returns changed scan settings, each keeping its current value when missing.
        /// Code 700 returns the signature and reruns the same badge, or a cancelled signature.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok && requestCode == 500)
            {
                gSession.MustRegister = data.GetBooleanExtra("Must", gSession.MustRegister);
                gSession.LiveVerify = data.GetBooleanExtra("Live", gSession.LiveVerify);
                gSession.AccessControl = data.GetIntExtra("Access", gSession.AccessControl);
                gSession.Allowed = data.GetIntExtra("Allowed", gSession.Allowed);
            }
            else if (requestCode == 700 && resultCode == Result.Ok)
            {
                // The signature is stored before the rerun, so HandleData skips the signature step
                // and attaches it to the scan. The rerun passes vAllow as false.
                gSign = data.GetByteArrayExtra("Sign");
                HandleData(data.GetStringExtra("ScanData"),false);
            }
            else if (requestCode == 700)
            {
                // A cancelled signature ends the badge as a denied one does: the sync is let run
                // again, and a new read loop started, which Exit waits for.
                gStop = false;
                if (!gInSync)
                {
                    gtmrSSync.Enabled = true;
                }
                if (RFID || Serial)
                {
                    NewRFIDTask();
                }
            }
        }

        protected override void OnDestroy()
        {
            // A sync that is still running has its repository disposed here as well.
            if (dbSync is dbRepository vSync)
            {
                vSync.Dispose();
            }
            _In?.Release();
            _Out?.Release();
            _Deny?.Release();
            _NewIn?.Release();
            gtmrSSync?.Dispose();
            gtmrSSync = null;
            
            base.OnDestroy();
        }

        /// <summary>
        /// Runs on a worker thread and touches the dialog only through RunOnUiThread. It returns
        /// false when there is no USB device, when none matches VID and PID, or when permission is
        /// not yet granted. Only with permission does it bind the interface, set power and return
        /// true.
        /// </summary>
        private async Task<bool> prepareRFID()
        {
            return await Task.Run(() =>
            {
                RunOnUiThread(() => progressDialog.SetMessage("Preparing RFID..."));
                RunOnUiThread(() => progressDialog.Show());
                
                RFID = false;
                RFIDStop = false;
                mManager = (UsbManager)GetSystemService(Context.UsbService);

                var device_list = mManager.DeviceList;
                if (!device_list.Any())
                {
                    RFID = false;
                    RunOnUiThread(() => progressDialog.Hide());
                    return false;
                }
                // FirstOrDefault on the device dictionary yields a default pair with a null Value
                // when nothing matches, and the next check catches that.
                var deviceEntry = device_list.FirstOrDefault(item => item.Value.VendorId == VID && item.Value.ProductId == PID);
                if (deviceEntry.Value == null)
                {
                    RFID = false;
                    RunOnUiThread(() => progressDialog.Hide());
                    return false;
                }
                var deviceName = deviceEntry.Key;
                var device = deviceEntry.Value;

                if (mManager.HasPermission(device))
                {
                    mUsbCommunication.setUsbInterface(mManager, device);
                    setPowerLevel();
                    setPowerState();
                    RFID = true;
                }
                else
                {
                    RFID = false;
                    RunOnUiThread(() => progressDialog.Hide());
                    return false;
                }

                RunOnUiThread(() => progressDialog.Hide());
                return true;
            });
        }

        private void Reading_StreamRead(object sender, ReadThread.StreamReadEventArgs e)
        {
            // A chunk that does not end in CRLF is added to the buffer and waits for the rest. Only
            // a chunk ending in CRLF goes on to be parsed.
            if (e.Data.IndexOf("\r\n") != e.Data.Length - 2)
            {
                // Example: chunks "ABC12" and then "3\r\n" leave badgeRead as "ABC123\r\n". Only
                // the second call goes on to parsing.
                badgeRead += e.Data;
                return;
            }
            else
            {
                badgeRead += e.Data;
            }

            // The rest runs on the UI thread, so the status and timer changes made in HandleData
            // start from there.
            RunOnUiThread(() =>
            {
                bool vFoundEnd = false;
                char dc = Convert.ToChar("\r");
                vStart = -1;
                if (vStart >= 0 && badgeRead.Length <= vStart + 13 && !vFoundStart)
                {
                    vFoundStart = true;
                    vStart = 13 - (badgeRead.Length - vStart + 1);
                    return;
                }
                else if (vStart >= 0 && !vFoundStart)
                {
                    vFoundStart = true;
                    vStart = vStart + 13;
                    if (badgeRead.IndexOf(dc, vStart) > -1)
                    {
                        vScanData = badgeRead.Substring(vStart + 1, badgeRead.IndexOf(dc, vStart) - vStart - 1);
                        vFoundEnd = true;
                        vFoundStart = false;
                        vStart = -1;
                    }
                    else
                    {
                        vScanData = badgeRead.Substring(vStart + 1, badgeRead.Length - 1 - vStart);
                        vStart = -1;
                    }
                }
                else if (vFoundStart && vStart > -1)
                {
                    if (badgeRead.IndexOf(dc, vStart) > -1)
                    {
                        vScanData = badgeRead.Substring(vStart, badgeRead.IndexOf(dc, vStart) - vStart);
                        vFoundEnd = true;
                        vFoundStart = false;
                        vStart = -1;
                    }
                    else
                    {
                        vScanData = badgeRead.Substring(vStart, badgeRead.Length - vStart);
                    }
                    vStart = -1;
                }
                else if (vFoundStart)
                {
                    if (badgeRead.IndexOf(dc) > -1)
                    {
                        vScanData = vScanData + badgeRead.Substring(0, badgeRead.IndexOf(dc));
                        vFoundEnd = true;
                        vFoundStart = false;
                        vStart = -1;
                    }
                    else
                    {
                        vScanData = vScanData + badgeRead.Substring(0, badgeRead.Length);
                        vStart = -1;
                    }
                }
                
                // A buffer longer than its CRLF is cut before the CRLF and handed over:
                // "ABC123\r\n" gives "ABC123". The sync is stopped first. Afterwards all parser
                // fields and badgeRead are reset, so the next chunk starts a fresh badge.
                if (vStart == -1 && badgeRead.Length > 2 && badgeRead.IndexOf("\r\n") == badgeRead.Length - 2)
                {
                    vScanData = badgeRead.Substring(0, badgeRead.Length - 2);
                    gtmrSSync.Enabled = false;
                    gRefresh = 0;
                    gStop = true;
                    if (dbSync is dbRepository vSync)
                    {
                        vSync.dStop = true;
                    }
                    // HandleData is not awaited. The parser state below is reset while HandleData
                    // continues.
                    HandleData(vScanData);
                    vScanData = "";
                    vStart = -1;
                    vFoundStart = false;
                    vFoundEnd = false;
                    badgeRead = "";
                }
                else if (vFoundEnd)
                {
                    gtmrSSync.Enabled = false;
                    gRefresh = 0;
                    gStop = true;
                    if (dbSync is dbRepository vSync)
                    {
                        vSync.dStop = true;
                    }
                    // Removes every run of characters outside the printable ASCII range from space
                    // to tilde, such as stray control bytes, before the data is handled.
                    vScanData = new System.Text.RegularExpressions.Regex("[^ -~]+").Replace(vScanData, "");
                    HandleData(vScanData);
                    vScanData = "";
                    vStart = -1;
                    vFoundStart = false;
                    vFoundEnd = false;
                    badgeRead = "";
                }
            });
        }

        private void BtnDisconnect_Click(object sender, EventArgs e)
        {
            ListBT.MySocket.Close();
            ListBT.MySocket.Dispose();
            Finish();
        }

        private void gtmrReconnect_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled at once, so a slow or failed connect is not retried by the next tick.
            gtmrReconnect.Enabled = false;
            try
            {
                Java.Util.UUID MY_UUID = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
                BluetoothSocket socket = ListBT.dev.CreateRfcommSocketToServiceRecord(MY_UUID);
                // Connect blocks this timer thread. On success the new socket replaces
                // ListBT.MySocket and a new ReadThread feeds the same parser. Any failure closes
                // the screen through vThis. The dialog shown by BTReceiver is hidden on either
                // outcome.
                socket.Connect();
                ListBT.MySocket = socket;
                ReadThread th = new ReadThread(ListBT.MySocket.InputStream);
                th.StreamRead += Reading_StreamRead;
                th.Start();
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => vThis.Finish());
            }
            RunOnUiThread(() => progressDialog.Hide());
        }

        private void gtmrScanData_Elapsed(object sender, ElapsedEventArgs e)
        {
            // vScanData is also the Bluetooth parser's working text, so this clears that text too.
            vScanData = "";
        }

        private void gtmrSSync_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Example: after a badge sets gRefresh to 0, the next tick makes it 15, which passes
            // the check below.
            gRefresh += 15;

            if (gRefresh < 15)
            {
                return;
            }

            // Disabling the timer through the UI thread keeps it from firing again while this sync
            // runs.
            RunOnUiThread(() =>
            {
                if (gtmrSSync != null)
                {
                    gtmrSSync.Enabled = false;
                }
            });

            // gInSync tells PostScan and a denied badge not to re-enable the timer while a sync is
            // still running.
            gInSync = true;
            // .Result blocks this timer thread until the sync finishes or stops early. A sync
            // stopped by gStop returns false and so shows as "Sync Failed".
            bool vSync = SyncNowTask().Result;

            if (vSync)
            {
                RunOnUiThread(() => this.UpdateStats());
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.txtLastSync).Text = "Last Sync @ " + DateTime.Now.ToString("h:mm:ss tt"));
            }
            else
            {
                RunOnUiThread(() => FindViewById<TextView>(Resource.Id.txtLastSync).Text = "Sync Failed @ " + DateTime.Now.ToString("h:mm:ss tt"));
            }
            // Reset before the timer is re-enabled, so the count starts again from zero.
            gRefresh = 0;
            gInSync = false;
            RunOnUiThread(() =>
            {
                if (gtmrSSync != null)
                {
                    gtmrSSync.Enabled = true;
                }
            });
        }

        /// <summary>
        /// Runs the sync steps in a fixed order: badge maps, info, posting local scans, session
        /// registrations, then session scans. Between steps it checks gStop, which a new badge scan
        /// sets, so that badge handling takes priority and the rest of the sync is skipped with a
        /// false result. Any exception also yields false. dbSync is disposed and cleared in every
        /// case, so other code null-checks a copy of it before setting dStop.
        /// </summary>
        public async Task<bool> SyncNowTask()
        {
            return await Task.Run(async () =>
            {
                dbSync = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
                try
                {
                    await dbSync.SyncAllBadgeMaps(vMEID);
                    if (gStop)
                    {
                        return false;
                    }
                    await dbSync.UpdateInfo(vMEID);
                    if (gStop)
                    {
                        return false;
                    }
                    await dbSync.PostScans();
                    if (gStop)
                    {
                        return false;
                    }
                    await dbSync.LoadRegistrations(gSession.ID.ToString(), gSession.MasterEventID.ToString());
                    if (gStop)
                    {
                        return false;
                    }
                    await dbSync.ProcessSessionsScans(gSession.ID.ToString(), vMEID);
                }
                catch (Exception ex)
                {
                    return false;
                }
                finally
                {
                    dbSync.Dispose();
                    dbSync = null;
                }
                return true;
            });
        }

        /// <summary>
        /// Builds the "checked in" text and progress bar from the session's registered count and
        /// scan count. With registrations, the total is the registered count, unless the registered
        /// count equals the scan count; then MaxAttendance is used if it is set. Example: 40
        /// registered and 12 scanned gives "12 out of 40 checked in" with the bar at 12 of 40. No
        /// registrations and MaxAttendance 0 gives "12 checked in" and hides the bar.
        /// </summary>
        public async void UpdateStats()
        {
            try
            {
                dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

                int vPLimit;

                int vRegistered = await db.GetSessionRegisteredCount(gSession.ID.ToString());
                long vScanCount = await db.GetSessionScanCount(gSession.ID.ToString());
                db.Dispose();

                gtxtScan.Text = vScanCount.ToString();
                // Convert.ToInt16 throws OverflowException above 32767 scans. The catch below then
                // leaves the count text set above and the bar unchanged.
                int vPRegProg = Convert.ToInt16(vScanCount);

                if (vRegistered == 0)
                {
                    if (gSession.MaxAttendance > 0)
                    {
                        gtxtScan.Text = gtxtScan.Text + " out of " + gSession.MaxAttendance.ToString() + " checked in";
                        vPLimit = gSession.MaxAttendance;
                    }
                    else
                    {
                        gtxtScan.Text = gtxtScan.Text + " checked in";
                        vPLimit = 0;
                    }
                }
                else if (vRegistered == vScanCount)
                {
                    if (gSession.MaxAttendance > 0)
                    {
                        gtxtScan.Text = gtxtScan.Text + " out of " + gSession.MaxAttendance.ToString() + " checked in";
                        vPLimit = gSession.MaxAttendance;
                    }
                    else
                    {
                        gtxtScan.Text = gtxtScan.Text + " checked in";
                        vPLimit = 0;
                    }
                }
                else
                {
                    gtxtScan.Text = gtxtScan.Text + " out of " + vRegistered.ToString() + " checked in";
                    vPLimit = vRegistered;
                }
                

                var pBar = FindViewById<ProgressBar>(Resource.Id.pbarScanProg);
                // A limit of 0 or less hides the bar.
                if (vPLimit <= 0)
                {
                    pBar.Visibility = ViewStates.Gone;
                }
                else
                {
                    pBar.Visibility = ViewStates.Visible;
                    pBar.Max = vPLimit;
                    pBar.Progress = vPRegProg;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Acts only when the last badge was denied with the Allow button shown. Passing true skips
        /// the type restriction, the earlier-denial check and the must-register block. It does not
        /// skip a deactivated badge, the scan-out step or the scan-count limits.
        /// </summary>
        private async void BtnAllow_Click(object sender, EventArgs e)
        {
            if (gDeny != "")
            {
                await HandleData(gDeny, true);
            }
        }

        /// <summary>
        /// Checks run in this order: deactivated badge map, attendee-type access, earlier denial,
        /// open scan to close, scan-count limits, then must-register rules with live or
        /// access-control validation. EndCheck accepts the badge and asks for a signature first
        /// when one is needed. EndContinue stores records through PostScan. EndProc ends every path
        /// that does not return early: it disposes the database, restarts the reader loop and
        /// re-enables the sync. Only the two signature requests return before EndProc.
        /// </summary>
        private async Task HandleData(string tmpData, bool vAllow = false)
        {
            string vAID;
            // Clearing gDeny here means the Allow button can only rerun the badge denied most
            // recently.
            gDeny = "";
            RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Gone);
            RunOnUiThread(() => FindViewById<CircleImageView>(Resource.Id.attendeeImage).SetImageResource(Resource.Drawable.iconmale));

            Guid vGuidAdd = Guid.Empty;
            Attendee vAttendee = null;

            // The periodic sync stays off until PostScan runs (or the badge is denied), so no sync
            // happens while this scan is being processed.
            gtmrSSync.Enabled = false;

            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));

            RunOnUiThread(() => gtxtStatus.SetBackgroundColor(Color.Transparent));
            RunOnUiThread(() => gtxtStatus.SetTextColor(Color.Gainsboro));
            RunOnUiThread(() => gtxtStatus.Text = "Processing Badge...");

            // Replace drops every "MCT" in the text, not only a leading one.
            if (tmpData.StartsWith("MCT"))
            {
                tmpData = tmpData.Replace("MCT", "");
            }

            // ProcessBadge gets the first try at decoding. A null result falls back to reading the
            // raw text below.
            clsBadgeScan vBScan = await clsPublic.ProcessBadge(gSession.EventID.ToString(), tmpData);

            string vBCode;
            string vLName;
            string vAType;
            if (vBScan == null)
            {
                // In pipe-delimited data, field 1 is the badge code, 4 the last name, 5 the
                // attendee ID, and 6 the type when there are exactly seven fields. Example:
                // "x|B7|a|b|Nm|A9" has six fields and gives code B7, ID A9 and an empty type. With
                // fewer than six fields the index fails and the scan is refused as bad.
                if (tmpData.Contains("|"))
                {
                    try
                    {
                        string[] splitData = tmpData.Split(Convert.ToChar("|"));
                        vAID = splitData[5];
                        vLName = splitData[4];
                        _ = splitData[3];
                        _ = splitData[2];
                        vBCode = splitData[1];
                        if (splitData.GetUpperBound(0) == 6)
                        {
                            vAType = splitData[6];
                        }
                        else
                        {
                            vAType = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                        RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                        RunOnUiThread(() => gtxtStatus.Text = "Bad scan, please try again");

                        _Deny.Start();
                        goto EndProc;
                    }
                }
                else
                {
                    // Plain data is used as both the badge code and the attendee ID.
                    vBCode = tmpData;
                    vAID = tmpData;
                    vAType = "";
                }
            }
            else
            {
                vBCode = vBScan.CLID;
                vAID = vBScan.CLID;
                vLName = vBScan.LName;
                vAType = vBScan.AType;
            }

            try
            {
                // Lookup errors are ignored. A missing attendee leaves vAttendee null for the
                // badge-map step.
                vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                if (vAttendee != null)
                {
                    string vCompany = vAttendee.Company;
                    string vLast = vAttendee.LastName;
                    string vFirst = vAttendee.FirstName;
                    vAType = vAttendee.AttendeeType;

                    RunOnUiThread(() => clsPublic.GetImageBitmapFromUrlAsync(vAttendee.ImageURL, FindViewById<CircleImageView>(Resource.Id.attendeeImage)));
                }
            }
            catch (Exception ex)
            { }

            var vBD = await db.GetBadgeMaps(vMEID, vBCode);
            Registered vReg;

            // Among the badge maps for this code, any with BStatus 2 denies the badge at once and
            // records the denial through SendDeny.
            if (vBD != null)
            {
                foreach (BadgeMap vBData in vBD)
                {
                    if (vBData.BStatus == 2)
                    {
                        RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                        RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                        RunOnUiThread(() => gtxtStatus.Text = "Deactivated Badge, Please Notify Staff");

                        db.SendDeny(vBCode, gSession.ID.ToString(), DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt"));
                        _Deny.Start();
                        goto EndProc;
                    }

                    // While no attendee is found, each map's AttendeeID replaces vAID and is
                    // tried. With several maps and no match, vAID ends as the last map's ID.
                    if (vAttendee == null)
                    {
                        vAID = vBData.AttendeeID;
                        try
                        {
                            vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                            if (vAttendee != null)
                            {
                                string vCompany = vAttendee.Company;
                                string vLast = vAttendee.LastName;
                                string vFirst = vAttendee.FirstName;
                                vAType = vAttendee.AttendeeType;
                            }
                        }
                        catch (Exception ex)
                        { }
                    }
                }
            }

            // These lookups use the final vAID, whether it came from the scan, from ProcessBadge
            // or from a badge map.
            int vScanCount = await db.AttendeeSessionScans(gSession.ID.ToString(), vAID);
            Scans vScan = await db.GetLastScanRecord(gSession.ID.ToString(), vAID);

            vReg = await db.GetRegistration(gSession.ID.ToString(), vAID);

            var vAType2 = await db.GetAccessByGType(vAType, gSession.EventID.ToString());

            // A type rule with TAccess 1 sends the badge straight to EndCheck, past every
            // registration and count check. TAccess 0 refuses it unless Allow was pressed. Any
            // other value, or no rule, falls through.
            if (vAType2 != null)
            {
                if (vAType2.TAccess == 1)
                {
                    goto EndCheck;
                }
                else if (vAType2.TAccess == 0 && !vAllow)
                {
                    RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                    RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                    RunOnUiThread(() => gtxtStatus.Text = "Attendee Type Restricted");
                    gDeny = tmpData;
                    RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);

                    _Deny.Start();
                    goto EndProc;
                }
            }

            // After an earlier denial: with MustRegister on and LiveVerify off, the badge is
            // refused again. With MustRegister off, vAllow is set so later must-register checks
            // are skipped. With both on, vAllow stays false and live verification below decides.
            if (vScan != null && vReg != null && vScan.Denied && vReg.SState == CLState.Denied && !vAllow)
            {
                if (gSession.MustRegister && !gSession.LiveVerify)
                {
                    RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                    RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                    RunOnUiThread(() => gtxtStatus.Text = "Session Registration Required");
                    gDeny = tmpData;
                    RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);

                    _Deny.Start();
                    goto EndProc;
                }
                else
                {
                    if (!gSession.MustRegister || !gSession.LiveVerify)
                    {
                        vAllow = true;
                    }
                }
            }

            // A last scan whose ScanOut still holds the 1 January 1900 value is open, and with
            // TrackScan 1 this read closes it. A Signature above 1 asks for a signature on
            // scan-out too, while EndCheck asks on scan-in for any value above 0. The date string
            // reads as 1 January in either day/month order.
            if ((vScan != null) && (vReg != null) && (vReg.SState != CLState.Denied) && vScan.ScanOut == Convert.ToDateTime("01/01/1900 00:00") && gSession.TrackScan == 1)
            {
                if (gSession.Signature > 1 && gSign == null)
                {
                    Intent inSig = new Intent(this, typeof(Signature));
                    inSig.PutExtra("Signature", gSession.Signature);
                    inSig.PutExtra("ScanData", tmpData);
                    StartActivityForResult(inSig, 700);
                    db.Dispose();
                    return;
                }

                // Formatting and reparsing with the invariant culture drops the fractional
                // seconds, so 10:15:30.742 becomes 10:15:30.
                vScan.ScanOut = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                vScan.SOSign = gSign;
                vScan.Posted = false;
                vScan.Denied = false;
                vReg.posted = false;
                vReg.SState = CLState.ScannedOut;

                RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Gray));
                RunOnUiThread(() => gtxtStatus.SetTextColor(Color.Gainsboro));
                RunOnUiThread(() => gtxtStatus.Text = vReg.FName + " " + vReg.LName + " Scanned Out");
                _Out.Start();

                // Scan-out skips EndCheck. The updated last scan and registration go to PostScan
                // with Posted cleared.
                goto EndContinue;
            }

            // Allowed 0 refuses every scan that reaches here. A positive Allowed refuses once the
            // attendee's scan count for the session reaches it, unless the last scan was a denial.
            // Example: with Allowed 2 and 2 scans, the third is refused.
            if (gSession.Allowed == 0)
            {
                RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                RunOnUiThread(() => gtxtStatus.Text = "Allowed Scan Count Reached");

                _Deny.Start();
                goto EndProc;
            }
            else if (gSession.Allowed > 0 && vScanCount >= gSession.Allowed && !vScan.Denied)
            {
                RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                RunOnUiThread(() => gtxtStatus.Text = "Allowed Scan Count Reached");

                _Deny.Start();
                goto EndProc;
            }
            else if (gSession.TrackScan == 0 && vScanCount > 0 && gSession.Allowed == -1)
            {
                if (vReg != null)
                {
                    vReg.SState = CLState.ScannedIn;
                    vReg.scanned = true;
                }

                if (vAttendee != null)
                {
                    RunOnUiThread(() => gtxtStatus.Text = vAttendee.FirstName + " " + vAttendee.LastName + " Scanned In");
                }
                else
                {
                    RunOnUiThread(() => gtxtStatus.Text = vAID + " Pending Sync Scanned In");
                }

                RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Gray));
                RunOnUiThread(() => gtxtStatus.SetTextColor(Color.Gainsboro));

                _In.Start();

                goto EndContinue;
            }
            else if (gSession.MustRegister && !vAllow)
            {
                if (gSession.LiveVerify)
                {
                    // Without a registration, or with a refused one, the server is asked to
                    // validate access. An empty Guid means refused: a denied scan and a state 3
                    // registration are stored with Posted true, so PostScan never sends them live.
                    // Any other result lets him in under the scan ID the server returned. An unreachable
                    // server answers the empty Guid as well, so "Device Offline" below is never shown.
                    if (vReg == null || vReg.SState == CLState.Denied)
                    {
                        vGuidAdd = await db.ValidateQRPassCode(vAID, gSession.ID.ToString(), DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));
                        if (vGuidAdd == Guid.Empty)
                        {
                            vScan = new Scans();
                            vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                            vScan.EventID = gSession.EventID;
                            vScan.AttendeeID = Guid.NewGuid();
                            vScan.CLID = vAID;
                            vScan.ID = Guid.NewGuid();
                            vScan.Deleted = false;
                            vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                            vScan.SessionID = gSession.ID;
                            vScan.Posted = true;
                            vScan.Denied = true;
                            vScan.MEID = Guid.Parse(vMEID);

                            vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                            vReg = new Registered();
                            vReg.ID = Guid.NewGuid();
                            vReg.CLID = vAID;
                            vReg.AttendeeID = Guid.NewGuid();
                            vReg.EventID = gSession.EventID;
                            if (vAttendee != null)
                            {
                                vReg.FName = vAttendee.FirstName;
                                vReg.LName = vAttendee.LastName;
                            }
                            else
                            {
                                vReg.FName = vAID;
                                vReg.LName = "Pending Sync";
                            }
                            vReg.posted = true;
                            vReg.SessionID = gSession.ID;
                            vReg.Type = "";
                            vReg.SState = CLState.Denied;
                            vReg.scanned = true;

                            RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                            RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                            RunOnUiThread(() => gtxtStatus.Text = "Session Registration Required");
                            gDeny = tmpData;
                            RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);
                            _Deny.Start();
                            goto EndContinue;
                        }
                        else
                        {
                            goto EndCheck;
                        }

                        RunOnUiThread(() => gtxtStatus.SetBackgroundColor(Color.Blue));
                        RunOnUiThread(() => gtxtStatus.SetTextColor(Color.Gainsboro));
                        RunOnUiThread(() => gtxtStatus.Text = "Device Offline, live verification not available");

                        _Deny.Start();
                        goto EndProc;
                    }
                    else if (gSession.Allowed > 0 && (vScan == null || !vScan.Denied))
                    {
                        vGuidAdd = await db.ValidateQRPassCode(vAID, gSession.ID.ToString(), DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));
                        if (vGuidAdd == Guid.Empty)
                        {
                            RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                            RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                            RunOnUiThread(() => gtxtStatus.Text = "Session Registration Required or Allowed Scan Count Reached");
                            gDeny = tmpData;
                            RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);

                            vReg.posted = true;
                            vReg.SessionID = gSession.ID;
                            vReg.Type = "";
                            vReg.SState = CLState.Denied;
                            vReg.scanned = true;

                            vScan = new Scans();
                            vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                            vScan.EventID = gSession.EventID;
                            vScan.AttendeeID = Guid.NewGuid();
                            vScan.CLID = vAID;
                            vScan.ID = Guid.NewGuid();
                            vScan.Deleted = false;
                            vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                            vScan.SessionID = gSession.ID;
                            vScan.Posted = true;
                            vScan.Denied = true;
                            vScan.MEID = Guid.Parse(vMEID);
                            _Deny.Start();
                            goto EndContinue;
                        }

                    }
                }
                else if (gSession.AccessControl == 1)
                {
                    // Access control asks the server only for an unregistered attendee whose type
                    // isTypeAllowed reports as 0. Otherwise the badge falls through to EndCheck. A
                    // refusal stores the same denied pair as the live path.
                    if (vReg == null && db.isTypeAllowed(vAType, gSession.ID.ToString()) == 0)
                    {
                        vGuidAdd = await db.ValidateQRPassCode(vAID, gSession.ID.ToString(), DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt"));
                        if (vGuidAdd == Guid.Empty)
                        {
                            vScan = new Scans();
                            vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                            vScan.EventID = gSession.EventID;
                            vScan.AttendeeID = Guid.NewGuid();
                            vScan.CLID = vAID;
                            vScan.ID = Guid.NewGuid();
                            vScan.Deleted = false;
                            vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                            vScan.SessionID = gSession.ID;
                            vScan.Posted = true;
                            vScan.Denied = true;
                            vScan.MEID = Guid.Parse(vMEID);

                            vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                            vReg = new Registered();
                            vReg.ID = Guid.NewGuid();
                            vReg.CLID = vAID;
                            vReg.AttendeeID = Guid.NewGuid();
                            vReg.EventID = gSession.EventID;
                            if (vAttendee != null)
                            {
                                vReg.FName = vAttendee.FirstName;
                                vReg.LName = vAttendee.LastName;
                            }
                            else
                            {
                                vReg.FName = vAID;
                                vReg.LName = "Pending Sync";
                            }
                            vReg.posted = true;
                            vReg.SessionID = gSession.ID;
                            vReg.Type = "";
                            vReg.SState = CLState.Denied;
                            vReg.scanned = true;

                            RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                            RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                            RunOnUiThread(() => gtxtStatus.Text = "Session Registration Required");
                            gDeny = tmpData;
                            RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);
                            _Deny.Start();
                            goto EndContinue;
                        }
                    }
                }
                else if (vReg == null)
                {
                    vScan = new Scans();
                    vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    vScan.EventID = gSession.EventID;
                    vScan.AttendeeID = Guid.NewGuid();
                    vScan.CLID = vAID;
                    vScan.ID = Guid.NewGuid();
                    vScan.Deleted = false;
                    vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
                    vScan.SessionID = gSession.ID;
                    vScan.Posted = true;
                    vScan.Denied = true;
                    vScan.MEID = Guid.Parse(vMEID);

                    vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                    vReg = new Registered();
                    vReg.ID = Guid.NewGuid();
                    vReg.CLID = vAID;
                    vReg.AttendeeID = Guid.NewGuid();
                    vReg.EventID = gSession.EventID;
                    if (vAttendee != null)
                    {
                        vReg.FName = vAttendee.FirstName;
                        vReg.LName = vAttendee.LastName;
                    }
                    else
                    {
                        vReg.FName = vAID;
                        vReg.LName = "Pending Sync";
                    }
                    vReg.posted = true;
                    vReg.SessionID = gSession.ID;
                    vReg.Type = "";
                    vReg.SState = CLState.Denied;
                    vReg.scanned = true;

                    RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Red));
                    RunOnUiThread(() => gtxtStatus.SetTextColor(Color.White));
                    RunOnUiThread(() => gtxtStatus.Text = "Session Registration Required");
                    gDeny = tmpData;
                    RunOnUiThread(() => FindViewById<Button>(Resource.Id.btnAllow).Visibility = ViewStates.Visible);
                    _Deny.Start();
                    goto EndContinue;
                }
            }

        // When the session needs a signature and none is held, the signature screen gets the raw
        // data. The early return leaves the sync off and starts no reader loop until
        // OnActivityResult reruns or ends the badge.
        EndCheck:
            if (gSession.Signature > 0 && gSign == null)
            {
                Intent inSign = new Intent(this, typeof(Signature));
                inSign.PutExtra("Signature", gSession.Signature);
                inSign.PutExtra("ScanData", tmpData);
                StartActivityForResult(inSign, 700);
                db.Dispose();
                return;
            }

            // An attendee without a registration gets a new unposted one in ScannedIn state. It is
            // named from the attendee record, or as the ID plus "Pending Sync".
            if (vReg == null)
            {
                vAttendee = await db.GetAttendeeByCLID(vAID, gSession.MasterEventID.ToString());
                vReg = new Registered();
                vReg.ID = Guid.NewGuid();
                vReg.CLID = vAID;
                vReg.AttendeeID = Guid.NewGuid();
                vReg.EventID = gSession.EventID;
                if (vAttendee != null)
                {
                    vReg.FName = vAttendee.FirstName;
                    vReg.LName = vAttendee.LastName;
                }
                else
                {
                    vReg.FName = vAID;
                    vReg.LName = "Pending Sync";
                }
                vReg.posted = false;
                vReg.SessionID = gSession.ID;
                vReg.Type = "";
                vReg.SState = CLState.ScannedIn;
                vReg.scanned = true;
            }
            else
            {
                vReg.SState = CLState.ScannedIn;
                vReg.scanned = true;
            }

            // Each accepted scan-in gets a new Scans record carrying the signature. AttendeeID is
            // a new Guid, and CLID carries the badge's attendee ID.
            vScan = new Scans();
            vScan.ScanIn = Convert.ToDateTime(DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            vScan.SISign = gSign;
            vScan.EventID = gSession.EventID;
            // A Guid from the server's access check means it already holds this scan. Its ID is
            // reused, and both records are marked posted so they are not sent twice.
            if (vGuidAdd == Guid.Empty)
            {
                vScan.ID = Guid.NewGuid();
                vScan.Posted = false;
            }
            else
            {
                vScan.ID = vGuidAdd;
                vScan.Posted = true;
                vReg.posted = true;
            }
            vScan.AttendeeID = Guid.NewGuid();
            vScan.CLID = vAID;
            vScan.Deleted = false;
            vScan.ScanOut = Convert.ToDateTime("01/01/1900 00:00");
            vScan.SessionID = gSession.ID;
            vScan.Denied = false;
            vScan.MEID = Guid.Parse(vMEID);

            RunOnUiThread(() => gtxtStatus.SetBackgroundResource(Resource.Color.Gray));
            RunOnUiThread(() => gtxtStatus.SetTextColor(Color.Gainsboro));
            RunOnUiThread(() => gtxtStatus.Text = vReg.FName + " " + vReg.LName + " Scanned In");
            _In.Start();

        // PostScan is started without awaiting, so EndProc's cleanup runs while it posts and
        // saves. PostScan opens its own repository, so disposing db below does not affect it.
        EndContinue:
            PostScan(vScan, vReg, vAID);

        // Clearing gSign here keeps a signature from carrying over to the next badge.
        EndProc:
            db.Dispose();
            gSign = null;

            // A new read loop starts here because the previous loop returned after handing this
            // badge over.
            if (RFID || Serial)
            {
                NewRFIDTask();
            }

            // A denied scan skips PostScan, so the sync is let run again here as well.
            gStop = false;
            if (!gInSync)
            {
                gtmrSSync.Enabled = true;
            }
        }

        /// <summary>
        /// Posts live only when Live Scan is checked and the scan is not already posted, so records
        /// built as denied, or already accepted by the server, skip the post. After a good post
        /// both records are saved marked posted. If the post is skipped or fails, they are saved
        /// with their flags as they are. Either way it then clears gStop and dStop and re-enables
        /// the sync unless one is running.
        /// </summary>
        private async Task<bool> PostScan(Scans vScan, Registered vReg, string vAID)
        {
            dbRepository db = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), System.IO.File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
            bool result = vLive.IsChecked && !vScan.Posted;

            if (result)
            {
                result = await db.PostScan(vScan);
            }
            
            if (result)
            {
                try
                {
                    if (vReg != null)
                    {
                        vReg.posted = true;
                        await db.AddNewRegisteredAsync(vReg);
                    }

                    if (vScan != null)
                    {
                        vScan.Posted = true;
                        await db.AddNewScanAsync(vScan);
                    }

                    RunOnUiThread(() => this.UpdateStats());
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    db.Dispose();
                }
            }
            else
            {
                try
                {
                    if (vScan != null)
                    {
                        await db.AddNewScanAsync(vScan);
                    }
                    if (vReg != null)
                    {
                        await db.AddNewRegisteredAsync(vReg);
                    }
                    RunOnUiThread(() => this.UpdateStats());
                }
                catch (Exception ex)
                { }
                finally
                {
                    db.Dispose();
                }
            }

            gStop = false;
            if (dbSync is dbRepository vSync)
            {
                vSync.dStop = false;
            }
            if (!gInSync)
            {
                gtmrSSync.Enabled = true;
            }
            return true;
        }

        /// <summary>
        /// On a disconnect broadcast it shows the dialog, closes the dead socket and arms the
        /// reconnect timer, whose single try hides the dialog afterwards. It reaches these only
        /// through static fields.
        /// </summary>
        class BTReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                string action = intent.Action;
                if ("android.bluetooth.device.action.ACL_DISCONNECTED".Equals(action))
                {
                    progressDialog.Show();
                    ListBT.MySocket.Close();
                    ListBT.MySocket.Dispose();
                    gtmrReconnect.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles USB attach, detach and permission broadcasts for the reader. Attach binds
        /// mUsbCommunication and sets power only if permission is already held; a granted
        /// permission does the same. Detach stops the loops, unbinds the interface and closes the
        /// screen through vThis.
        /// </summary>
        private class RFIDReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                string action = intent.Action;

                if (UsbManager.ActionUsbDeviceAttached.Equals(action))
                {
                    vThis.RunOnUiThread(() => progressDialog.SetMessage("Preparing RFID..."));
                    vThis.RunOnUiThread(() => progressDialog.Show());
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);
                    if (mManager.HasPermission(device))
                    {
                        mUsbCommunication.setUsbInterface(mManager, device);
                        setPowerLevel();
                        setPowerState();
                        RFID = true;
                        RFIDStop = false;
                    }
                    vThis.RunOnUiThread(() => progressDialog.Hide());
                }
                else if (UsbManager.ActionUsbDeviceDetached.Equals(action))
                {
                    RFID = false;
                    RFIDStop = true;
                    vThis.RunOnUiThread(() => progressDialog.SetMessage("Shutting down RFID..."));
                    vThis.RunOnUiThread(() => progressDialog.Show());
                    mUsbCommunication.setUsbInterface(null, null);
                    vThis.RunOnUiThread(() => progressDialog.Hide());
                    vThis.Finish();
                }
                else if (ACTION_USB_PERMISSION.Equals(action))
                {
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);

                    if (intent.GetBooleanExtra(UsbManager.ExtraPermissionGranted, false) && device != null)
                    {
                        mUsbCommunication.setUsbInterface(mManager, device);
                        setPowerLevel();
                        setPowerState();
                        RFID = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the RFID_PWR_STATE_H power-state command through the shared USB connection. It is
        /// called after each binding and after each new tag in the RFID loops.
        /// </summary>
        private static void setPowerState()
        {
            new CMD_PwrMgt.RFID_PowerEnterPowerState(mUsbCommunication).setCmd(CMD_PwrMgt.PowerState.RFID_PWR_STATE_H);
        }

        /// <summary>
        /// Sets the antenna port power level to 18 through the shared connection, once for each
        /// binding.
        /// </summary>
        private static void setPowerLevel()
        {
            new CMD_AntPortOp.RFID_AntennaPortSetPowerLevel(mUsbCommunication).setCmd(18);
        }

        /// <summary>
        /// Starts one read loop on a worker task for whichever of RFID or Serial is set, and
        /// returns false at once if neither is. The loop polls the manager until a new tag starting
        /// with MCT arrives, then stops the sync, awaits HandleData and returns true; HandleData
        /// starts the next loop. A new tag without the prefix only updates LastID.
        /// </summary>
        public async Task<bool> NewRFIDTask()
        {
            // A new token source for each loop. Its token is passed to every RFIDTask or
            // SerialTask call.
            _tokenSource = new CancellationTokenSource();
            token = _tokenSource.Token;

            if (RFID)
            {
                return await Task.Run(async () =>
                {
                    while (true)
                    {
                        try
                        {
                            if (RFIDStop)
                            {
                                gRFIDDone = true;
                                break;
                            }
                            if (MainActivity.AppRFIDManager.useRFID)
                            {
                                var rfidTask = await Task.Run(() =>
                                {
                                    return MainActivity.AppRFIDManager.RFIDTask(token);
                                });

                                if (rfidTask.Item1)
                                {
                                    tagId = rfidTask.Item2;
                                    // Example: tags A then A are handled once. Tags A, B, A handle
                                    // A, update LastID to B, and then handle A again, provided
                                    // each starts with MCT.
                                    if (tagId != LastID)
                                    {
                                        LastID = tagId;
                                        setPowerState();

                                        if (tagId.StartsWith("MCT"))
                                        {
                                            tagId = tagId.Replace("MCT","").Trim();
                                            gtmrSSync.Enabled = false;
                                            gRefresh = 0;
                                            gStop = true;
                                            if (dbSync is dbRepository vSync)
                                            {
                                                vSync.dStop = true;
                                            }
                                            await HandleData(tagId);
                                            return true;
                                        }
                                    }
                                }
                                else
                                {
                                    tagId = "";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            tagId = "";
                        }
                        // Checked again after each read, so Exit does not wait through another
                        // read.
                        if (RFIDStop)
                        {
                            gRFIDDone = true;
                            break;
                        }
                    }
                    return false;
                });
            }
            else if (Serial)
            {
                // Same loop for the serial manager, except that spaces are removed after the
                // LastID comparison and no power-state command is sent.
                return await Task.Run(async () =>
                {
                    while (true)
                    {
                        try
                        {
                            if (RFIDStop)
                            {
                                gRFIDDone = true;
                                break;
                            }
                            if (MainActivity.AppSerialManager.useSerial)
                            {
                                var rfidTask = await Task.Run(() =>
                                {
                                    return MainActivity.AppSerialManager.SerialTask(token);
                                });

                                if (rfidTask.Item1)
                                {
                                    tagId = rfidTask.Item2;
                                    if (tagId != LastID)
                                    {
                                        LastID = tagId;
                                        tagId = tagId.Replace(" ", "").Trim();

                                        if (tagId.StartsWith("MCT"))
                                        {
                                            tagId = tagId.Replace("MCT", "").Trim();
                                            gtmrSSync.Enabled = false;
                                            gRefresh = 0;
                                            gStop = true;
                                            if (dbSync is dbRepository vSync)
                                            {
                                                vSync.dStop = true;
                                            }
                                            await HandleData(tagId);
                                            return true;
                                        }
                                    }
                                }
                                else
                                {
                                    tagId = "";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            tagId = "";
                        }
                        if (RFIDStop)
                        {
                            gRFIDDone = true;
                            break;
                        }
                    }
                    return false;
                });
            }

            return false;
        }

        /// <summary>
        /// Reads through mUsbCommunication directly. Each round runs one inventory with dynamic
        /// singulation and, when a tag is found, turns its hex ID into text with HexStringToBytes
        /// before the MCT check. Otherwise it follows NewRFIDTask's loop: LastID dedupe, stop on
        /// RFIDStop, and return true after HandleData.
        /// </summary>
        public async Task<bool> RFIDTask()
        {
            return await Task.Run(async () =>
           {
               while (true)
               {
                   try
                   {
                        if (RFIDStop)
                        {
                            gRFIDDone = true;
                            break;
                        }
                        try
                       {

                           mMtiCmd = new CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory(mUsbCommunication);

                           if ((mMtiCmd as CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory).setCmd(
                               CMD_Iso18k6cTagAccess.Action.RFID_18K6C_SINGULATION_ALGORITHM_PARAMS_SELECT_DYNAMIC))
                           {
                               tagId = (mMtiCmd as CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory).getTagId();
                               if ((mMtiCmd as CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory).getTagNumber() > 0)
                               {
                                   if (tagId != LastID)
                                   {
                                       LastID = tagId;
                                       setPowerState();
                                       // Example: "4D 43 54 41" becomes "4D435441", then the text
                                       // "MCTA", whose prefix passes the check.
                                       tagId = HexStringToBytes(tagId.Replace(" ", "").Trim());

                                       if (tagId.StartsWith("MCT"))
                                       {
                                           tagId = tagId.Replace("MCT","").Trim();

                                           gtmrSSync.Enabled = false;
                                           gRefresh = 0;
                                           gStop = true;
                                           if (dbSync is dbRepository vSync)
                                           {
                                               vSync.dStop = true;
                                           }

                                           await HandleData(tagId);
                                           return true;
                                       }
                                   }
                               }
                           }
                           else
                           {
                               tagId = "";
                           }
                       }
                       catch (Exception ex)
                       {
                       }
                   }
                   catch (Exception ex)
                   {
                       tagId = "";
                   }
                   finally
                   {
                       // The command object is dropped after each round and rebuilt on the next.
                       mMtiCmd = null;
                   }
                   if (RFIDStop)
                   {
                       gRFIDDone = true;
                       break;
                   }
               }
               return false;
           });
        }

        /// <summary>
        /// Rejects null and odd lengths, deletes every "00" substring, parses each remaining pair
        /// as a byte and decodes the bytes as UTF-8. Example: "4D435400" becomes "4D4354", the
        /// bytes 4D 43 54, and the text "MCT". Each removal takes out two characters, so the length
        /// stays even.
        /// </summary>
        public static string HexStringToBytes(string hexString)
        {
            if (hexString == null)
                throw new ArgumentNullException("hexString");
            if (hexString.Length % 2 != 0)
                throw new ArgumentException("hexString must have an even length", "hexString");

            hexString = hexString.Replace("00", "");

            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                string currentHex = hexString.Substring(i * 2, 2);
                bytes[i] = Convert.ToByte(currentHex, 16);
            }

            return System.Text.Encoding.GetEncoding("UTF-8").GetString(bytes);
        }

        /// <summary>
        /// Each key-down with a one-character label adds its Unicode character to vScanData, and
        /// Enter hands the text to HandleData without awaiting. The scan-data timer is stopped and
        /// restarted around each event, so its five-second countdown begins again. The base method
        /// is not called and false is returned for every key, so the activity's normal key handling
        /// is skipped.
        /// </summary>
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            gtmrScanData.Enabled = false;
            if (e.KeyCode != Keycode.Enter && e.DisplayLabel != 0)
            {
                if (e.DisplayLabel.ToString().Length == 1 && e.Action == KeyEventActions.Down)
                {
                    vScanData += char.ConvertFromUtf32(e.UnicodeChar);
                    System.Console.WriteLine("ScanData: " + vScanData);
                }
            }
            if (e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
            {
                System.Console.WriteLine("Final Scandata=" + vScanData);
                // Whatever has been collected is passed on, including an empty string when Enter
                // comes first.
                HandleData(vScanData);
                vScanData = "";
            }
            
            gtmrScanData.Enabled = true;

            return false;
        }
    }
}
