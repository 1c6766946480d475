/*
 * Drives a USB serial reader matched by one vendor/product pair. PreparePermission must run first:
 * it sets the shared UsbManager and registers a receiver for attach and detach broadcasts. When
 * the reader is present, it also builds the permission PendingIntent and listens for the
 * permission result. PrepareSerial and RegisterPermission then locate the reader's port through
 * FindAllDrivers and request permission when it is missing. SerialTask opens the port, sends a
 * query repeatedly and decodes replies that the DataReceived callback gathers in a locked static
 * buffer. Nearly all state is static, so every instance shares the port, manager and flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Check_In.Data;
using CT.AndroidSerial;
using Hoho.Android.UsbSerial.Extensions;
namespace Check_In.Droid
{
    [MetaData("android.hardware.usb.action.USB_DEVICE_ATTACHED", Resource = "@xml/device_filter")]
    class SerialService : ISerialService
    {
        /// <summary>
        /// Whether the reader is currently usable. It is static, so the receiver, the error handler
        /// and any instance all write the same flag that useSerial reports.
        /// </summary>
        private static bool _useSerial;
        private static UsbManager usbManager;
        private static PendingIntent mPermissionIntent;
        private bool _messageRecieved = false;
        private string _message = "";
        private const int PID = 8963;
        private const int VID = 1659;
        private static string ACTION_USB_PERMISSION = "com.norvinix.capture_leads.USB_PERMISSION";
        /// <summary>
        /// First port of the matching driver, set by PrepareSerial, RegisterPermission or the
        /// attach branch. setPowerLevel and SerialTask build their I/O manager on it, so one of
        /// those must have run first.
        /// </summary>
        private static UsbSerialPort selectedPort;
        private static bool _pauseSerial=false;
        private static string tmpData = "";
        private static readonly object tmpDataLock = new object();
        /// <summary>
        /// While this is false and _useSerial is true, PrepareSerial and RegisterPermission take a
        /// fast path that skips the permission check.
        /// </summary>
        private static bool _initSerial = false;
        /// <summary>
        /// The receiver currently registered. PreparePermission replaces it on every call, which is
        /// why the receiver unregisters it before calling PreparePermission again.
        /// </summary>
        private static SerialReceiver serialReceiver;
        /// <summary>
        /// Keeps _useSerial in line with the reader's presence and permission, reacting to attach,
        /// detach and permission-result broadcasts.
        /// </summary>
        class SerialReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                string action = intent.Action;
                if (UsbManager.ActionUsbDeviceAttached.Equals(action))
                {
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);
                    // check the device is the barcode reader
                    // (Vendor Id = 0x067b, Product Id = 0x2303)

                    if ((device.VendorId == VID) && (device.ProductId == PID))
                    {
                        // check the app has the permission to communicate with
                        // the barcode reader
                        if (usbManager.HasPermission(device))
                        {
                            // The port of the reader just attached: selectedPort was set only when
                            // a reader was present before, and setPowerLevel opens it.
                            selectedPort = FindAllDrivers(usbManager).FirstOrDefault(x => x.Device.VendorId == VID && x.Device.ProductId == PID)?.Ports.FirstOrDefault();
                            // set power level
                            setPowerLevel();
                            _useSerial = true;
                        }
                        else { 
                            // PreparePermission registers a fresh receiver, so the current one is
                            // unregistered first; otherwise the old receiver would stay registered
                            // and both would handle each broadcast. RegisterPermission then
                            // requests the missing permission.
                            Application.Context.UnregisterReceiver(serialReceiver);
                            MainActivity.AppSerialManager.PreparePermission();
                            MainActivity.AppSerialManager.RegisterPermission();
                            // Setting _initSerial makes the next PrepareSerial or
                            // RegisterPermission call check permission again instead of taking the
                            // fast path; the reader is usable only once permission is granted.
                            _initSerial = true;
                            _useSerial = false;
                        }
                    }
                }
                else if (UsbManager.ActionUsbDeviceDetached.Equals(action))
                {
                    // After removal, PreparePermission no longer finds the reader, so it registers
                    // for attach and detach only. RegisterPermission finds no driver and leaves
                    // _useSerial false.
                    Application.Context.UnregisterReceiver(serialReceiver);
                    MainActivity.AppSerialManager.PreparePermission();
                    MainActivity.AppSerialManager.RegisterPermission();
                    _useSerial = false;
                }
                else if (ACTION_USB_PERMISSION.Equals(action))
                {
                    // Delivered through mPermissionIntent after RequestPermission; if the user
                    // denies access, the flags are left unchanged.
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);

                    if ((device.VendorId == VID) && (device.ProductId == PID) && (usbManager.HasPermission(device)) && (device != null))
                    {
                        setPowerLevel();
                        _useSerial = true;
                    }
                }


            }
        }

        public bool useSerial
        {
            get
            {
                return _useSerial;
            }
        }
        public bool InitSerial
        {
            get
            {
                return _initSerial;
            }
            set
            {
                _initSerial = value;
            }
        }

        /// <summary>
        /// _useSerial is static, so constructing any instance marks the reader unusable for all of
        /// them until a permission check succeeds again.
        /// </summary>
        public SerialService()
        {
            _useSerial = false;

        }

        
        public bool PauseSerial
        {
            get
            {
                return _pauseSerial;
            }
            set
            {
                _pauseSerial = value;
            }
        }

        /// <summary>
        /// Only clears the flag; the port and receiver are left as they are.
        /// </summary>
        public void StopSerial()
        {
            _useSerial = false;
        }

        private static SerialReceiver usbReciever;
        private static SerialInputOutputManager serialIoManager;
        private const int READ_WAIT_MILLIS = 200;
        private const int WRITE_WAIT_MILLIS = 200;
        /// <summary>
        /// Closes only an open manager and swallows IOException, so error paths can call it without
        /// throwing again.
        /// </summary>
        private static void ClosePort()
        {
            if (serialIoManager != null && serialIoManager.IsOpen)
            {
                try
                {
                    serialIoManager.Close();
                }
                catch (Java.IO.IOException ex)
                {
                }
            }
        }


        /// <summary>
        /// Returns true only when a matching driver exists and either the fast path applies or
        /// permission is already held. Without permission it starts an asynchronous request and
        /// returns false; the grant arrives later at the receiver. usbManager and mPermissionIntent
        /// come from PreparePermission.
        /// </summary>
        public bool PrepareSerial()
        {
            // Find all available drivers from attached devices.
            IUsbSerialDriver driver = FindAllDrivers(usbManager)
                        .FirstOrDefault(x => x.Device.VendorId == VID && x.Device.ProductId == PID);

            if (driver == null)
            {
                _useSerial = false;
                return false;
            }
            else
            {
                selectedPort = driver.Ports.FirstOrDefault();
                if ((driver != null) && (_useSerial == true) && (_initSerial == false))
                {
                    _useSerial = true;
                    return true;
                }
                else
                {
                    bool hasPermission = usbManager.HasPermission(driver.Device);
                    if (!hasPermission)
                    {
                        // Prompts the user; the outcome is broadcast as the permission action
                        // rather than returned here.
                        usbManager.RequestPermission(driver.Device, mPermissionIntent);
                    }
                    if (hasPermission == true)
                    {
                        _useSerial = true;
                        return true;
                    }
                    else
                    {
                        _useSerial = false;
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Same decision as PrepareSerial, with two differences: it returns nothing, and when
        /// permission is already held on the slow path it also sends the setPowerLevel command.
        /// </summary>
        public void RegisterPermission()
        {
            IUsbSerialDriver driver = FindAllDrivers(usbManager)
                        .FirstOrDefault(x => x.Device.VendorId == VID && x.Device.ProductId == PID);

            if (driver == null)
            {
                _useSerial = false;
            }
            else
            {
                selectedPort = driver.Ports.FirstOrDefault();
                if ((driver != null) && (_useSerial == true) && (_initSerial == false))
                {
                    _useSerial = true;
                }
                else
                {
                    bool hasPermission = usbManager.HasPermission(driver.Device);
                    if (!hasPermission)
                    {
                        usbManager.RequestPermission(driver.Device, mPermissionIntent);
                    }
                    if (hasPermission == true)
                    {
                        setPowerLevel();

                        _useSerial = true;
                    }
                    else
                    {
                        _useSerial = false;
                    }
                }
            }
        }


        public void PreparePermission()
        {

            usbManager = Android.App.Application.Context.GetSystemService(Context.UsbService) as UsbManager;
                // A default KeyValuePair has a null Value, which is what the next check detects
                // when no attached device matches.
                KeyValuePair<string, UsbDevice> Item = usbManager.DeviceList.FirstOrDefault(item => ((item.Value.VendorId == VID) && (item.Value.ProductId == PID)));

                if (Item.Value != null)
                {
                    // This is used to detect if scanner is disconnected or connected.
                    serialReceiver = new SerialReceiver();

                    // From Android 12, a PendingIntent must declare its mutability, so Immutable
                    // is added there; older versions use UpdateCurrent alone.
                    var pFlags = (Build.VERSION.SdkInt >= BuildVersionCodes.S) ? PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent : PendingIntentFlags.UpdateCurrent;
                    Intent intent = new Intent(ACTION_USB_PERMISSION);
                    // The reader is attached as the ExtraDevice extra, which the permission branch
                    // of the receiver reads back.
                    intent.PutExtra(UsbManager.ExtraDevice, Item.Value);
                    mPermissionIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, 0, intent, pFlags);

                    var filterPermission = new IntentFilter();
                    filterPermission.AddAction(UsbManager.ActionUsbDeviceAttached);
                    filterPermission.AddAction(UsbManager.ActionUsbDeviceDetached);
                    filterPermission.AddAction(ACTION_USB_PERMISSION);

                // On Android 13 and later, the overload that takes a flags argument is used.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                    Application.Context.RegisterReceiver(serialReceiver, filterPermission, ActivityFlags.GrantWriteUriPermission);
                else
                    Application.Context.RegisterReceiver(serialReceiver, filterPermission);
                }
                else {

                    // With no reader attached, only attach and detach are watched and
                    // mPermissionIntent is not rebuilt; a later attach without permission re-runs
                    // PreparePermission to build it.
                    var filter = new IntentFilter();
                    filter.AddAction(UsbManager.ActionUsbDeviceAttached);
                    filter.AddAction(UsbManager.ActionUsbDeviceDetached);

                    // This is used to detect if scanner is disconnected or connected.
                    serialReceiver = new SerialReceiver();
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                        Application.Context.RegisterReceiver(serialReceiver, filter, ActivityFlags.GrantWriteUriPermission);
                    else
                        Application.Context.RegisterReceiver(serialReceiver, filter);



                }
        }

        /// <summary>
        /// Opens the port at 38400 baud, 8 data bits, 1 stop bit and no parity, writes one fixed
        /// carriage-return-terminated command, then closes it. If opening fails, nothing is
        /// written.
        /// </summary>
        private static void setPowerLevel()
        {
            serialIoManager = new SerialInputOutputManager(selectedPort)
            {
                BaudRate = 38400,
                DataBits = 8,
                StopBits = CT.AndroidSerial.StopBits.S1,
                Parity = CT.AndroidSerial.Parity.None
            };
            try
            {
                serialIoManager.Open(usbManager);
            }
            catch (Java.IO.IOException)
            {
                ClosePort();
                return;
            }
            string setPowerLevel = "N1,0A" + '\r';

            WriteData(Encoding.ASCII.GetBytes(setPowerLevel));
            ClosePort();
        }
        /// <summary>
        /// Returns (true, text) on the first non-empty decoded reply, and otherwise (false, last
        /// text) after an open failure, cancellation or 20 unanswered queries. Spaces are removed
        /// from the returned text.
        /// </summary>
        public async System.Threading.Tasks.Task<Tuple<bool, string>> SerialTask(CancellationToken ct)
        {
            _messageRecieved = false;
            _message = "";

            serialIoManager = new SerialInputOutputManager(selectedPort)
            {
                BaudRate = 38400,
                DataBits = 8,
                StopBits = CT.AndroidSerial.StopBits.S1,
                Parity = CT.AndroidSerial.Parity.None
            };
            // The handlers are attached to the new manager created on each call.
            serialIoManager.DataReceived += (sender, e) =>
            {
                UpdateReceivedData(e.Data);
            };
            serialIoManager.ErrorReceived += (sender, e) =>
            {
                _useSerial = false;
            };
            try
            {
                serialIoManager.Open(usbManager);
            }
            catch (Java.IO.IOException)
            {
                ClosePort();
                return Tuple.Create<bool, string>(false, _message.Replace(" ", "").Trim());
            }

            // Purges both read and write hardware buffers so bytes left from earlier traffic are
            // not taken as the reply.
            selectedPort.PurgeHwBuffers(true, true);

            // Try 20 times to get a response
            for (int i = 0; i < 20; i++)
            {
                // Cancellation is checked once per attempt, so it takes effect within about one
                // 100 ms wait.
                if (ct.IsCancellationRequested)
                {
                    ClosePort();
                    return Tuple.Create<bool, string>(false, _message.Replace(" ", "").Trim());
                }
                // Clearing before each query means only bytes arriving during this attempt's 100
                // ms wait are decoded.
                lock (tmpDataLock) tmpData = "";
                string query = "Q" + '\r';


                WriteData(Encoding.ASCII.GetBytes(query));
                await System.Threading.Tasks.Task.Delay(100);
                // The buffer is replaced by its decoded form. An incomplete reply decodes to ""
                // and the loop queries again.
                lock (tmpDataLock) tmpData = CleanRawData(tmpData);
                _message = tmpData;
                if (_message.Trim() != "")
                {
                    ClosePort();
                    return Tuple.Create<bool, string>(true, _message.Replace(" ", "").Trim());
                }

            }
            ClosePort();



            return Tuple.Create<bool, string>(false, _message.Replace(" ", "").Trim());
        }

        private void UpdateReceivedData(byte[] data)
        {
            // Runs on the I/O manager's callback and appends to the same static buffer the polling
            // loop reads and resets, under the same lock.
            lock (tmpDataLock) tmpData += Encoding.GetEncoding("UTF-8").GetString(data);
        }
        /// <summary>
        /// Writes straight to selectedPort with a 200 ms timeout, but only while the manager is
        /// open. serialIoManager must already be assigned.
        /// </summary>
        private static void WriteData(byte[] data)
        {
            if (serialIoManager.IsOpen)
            {
                selectedPort.Write(data, WRITE_WAIT_MILLIS);
            }
        }

        /// <summary>
        /// Adds two extra vendor/product pairs mapped to the CDC-ACM driver to the default probe
        /// table, then returns every driver found among the attached devices.
        /// </summary>
        internal static IList<IUsbSerialDriver> FindAllDrivers(UsbManager usbManager)
        {
            var table = UsbSerialProber.DefaultProbeTable;
            table.AddProduct(6991, 8, typeof(CdcAcmSerialDriver));
            table.AddProduct(2520, 1056, typeof(CdcAcmSerialDriver));
            var prober = new UsbSerialProber(table);
            return prober.FindAllDrivers(usbManager);
        }
        #region EXTRAS
        /// <summary>
        /// Strips CR and LF, drops the first character, then removes 4 characters from each end and
        /// hex-decodes the middle. For example, "X1234414299AB\r" becomes "X1234414299AB", then
        /// "1234414299AB"; the middle "4142" decodes to "AB". Stripped text shorter than 9
        /// characters makes Substring throw and returns "".
        /// </summary>
        private string CleanRawData(string vRead)
        {
            // SAMPLE RETURN: ""
            // SAMPLE RETURN: " \r\n00CITY"
            if (vRead.Length < 5) return "";
            try
            {
                return FromHexString(vRead.Replace("\r", "").Replace("\n", "").Substring(1).Substring(4, vRead.Replace("\r", "").Replace("\n", "").Substring(1).Length - 8));
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Reads two hex digits per character. An invalid pair, or an odd length whose final
        /// Substring overflows, throws and yields "" for the whole string.
        /// </summary>
        private string FromHexString(string hexString)
        {
            string r = "";
            try
            {
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    uint uValue = Convert.ToUInt32(hexString.Substring(i, 2), 16);
                    char c = Convert.ToChar(uValue);
                    // The first space ends the text, and NUL bytes are skipped. For example,
                    // "41004220" gives "AB".
                    if (uValue == 0x20) break;
                    if (uValue != 0X00)
                        r += c.ToString();
                }
            }
            catch
            {
                r = "";
            }
            return r.Trim();
        }
        #endregion
    }
}
