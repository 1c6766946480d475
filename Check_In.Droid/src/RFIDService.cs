/*
 * Finds a USB RFID reader by vendor and product id, gets USB permission for it, binds it to one
 * shared UsbCommunication, sets its antenna power level and sleep state, and reads tags from it.
 * All state is static, so every instance shares the flags, the UsbManager, the permission
 * PendingIntent, the receiver and the connection. PreparePermission has to run before
 * RegisterPermission or PrepareRFID, because it creates the PendingIntent that RequestPermission
 * sends back. The nested receiver handles attach, detach and permission-result broadcasts, and
 * re-runs PreparePermission and RegisterPermission through MainActivity.AppRFIDManager. RFIDTask
 * polls inventory commands and turns the hex tag id into text with HexStringToBytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Check_In.Data;

namespace Check_In.Droid
{
    internal class RFIDService : IRFIDService
    {
        /// <summary>
        /// The same action is put into the PendingIntent and into the receiver's filter, so the
        /// outcome of RequestPermission comes back to OnReceive.
        /// </summary>
        private static string ACTION_USB_PERMISSION = "com.norvinix.lannoria.USB_PERMISSION";
        /// <summary>
        /// Becomes true once the reader is bound or permission is held; callers read it through
        /// useRFID.
        /// </summary>
        private static bool _useRFID = false;
        private static bool _pauseRFID = false;
        private static bool _initRFID = false;
        private static UsbManager mManager;
        private static PendingIntent mPermissionIntent;
        /// <summary>
        /// One connection shared by every command object; setUsbInterface(null, null) detaches it.
        /// </summary>
        private static UsbCommunication mUsbCommunication = UsbCommunication.newInstance();
        /// <summary>
        /// Every device-list lookup and broadcast check matches the reader by this product id
        /// together with VID.
        /// </summary>
        private const int PID = 0xC029;
        private const int VID = 0x1325;
        /// <summary>
        /// Holds the inventory command only for one attempt in RFIDTask; the finally block clears
        /// it.
        /// </summary>
        private MtiCmd mMtiCmd;
        /// <summary>
        /// Static so the receiver can unregister itself before a fresh one is registered.
        /// </summary>
        private static RFIDReceiver usbReciever;

        /// <summary>
        /// Nested so it can use the outer class's static fields; it reaches the live service only
        /// through MainActivity.AppRFIDManager.
        /// </summary>
        private class RFIDReceiver : BroadcastReceiver
        {
            /// <summary>
            /// Handles attach, detach and permission broadcasts.
            /// </summary>
            public override void OnReceive(Context context, Intent intent)
            {
                string action = intent.Action;
                if (UsbManager.ActionUsbDeviceAttached.Equals(action))
                {
                    // System attach broadcasts carry the UsbDevice in the "device" extra.
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra("device");
                    if (device.VendorId == VID && device.ProductId == PID)
                    {
                        if (mManager.HasPermission(device))
                        {
                            _useRFID = true;
                            return;
                        }
                        else
                        {
                            // Re-registers from scratch so the new receiver and permission intent
                            // refer to the device that just appeared; the reader is usable only once
                            // the permission broadcast has bound it.
                            Application.Context.UnregisterReceiver(usbReciever);
                            MainActivity.AppRFIDManager.PreparePermission();
                            MainActivity.AppRFIDManager.RegisterPermission();
                            // Callers can see this re-registration through InitRFID and reset it
                            // through its setter.
                            _initRFID = true;
                            _useRFID = false;
                            return;
                        }
                    }
                }


                // On detach the interface is dropped only if a device is bound, and then the
                // listeners are rebuilt so a later attach is caught.
                if (UsbManager.ActionUsbDeviceDetached.Equals(action))
                {
                    if (mUsbCommunication.getUsbDevice() != null)
                    {
                        mUsbCommunication.setUsbInterface(null, null);
                    }
                    // The old receiver has to be unregistered first; otherwise PreparePermission
                    // registers a second one and each broadcast is handled twice.
                    Application.Context.UnregisterReceiver(usbReciever);
                    MainActivity.AppRFIDManager.PreparePermission();
                    MainActivity.AppRFIDManager.RegisterPermission();
                    _useRFID = false;
                    return;
                }
                if (ACTION_USB_PERMISSION.Equals(action))
                {
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra("device");
                    if (device.VendorId == VID && device.ProductId == PID && mManager.HasPermission(device) && device != null)
                    {
                        // Binds first so that the power-level and power-state commands have a live
                        // connection; PrepareRFID uses the same order.
                        mUsbCommunication.setUsbInterface(mManager, device);
                        setPowerLevel();
                        setPowerState();
                        _useRFID = true;
                    }
                }
            }
        }

        #region public methods

        /// <summary>
        /// Nothing to set up here: all state is static and is filled by PreparePermission and
        /// PrepareRFID.
        /// </summary>
        public RFIDService()
        {



        }

        public bool useRFID { get => _useRFID; }

        public bool InitRFID { get => _initRFID; set => _initRFID = value; }

        /// <summary>
        /// Detaches the shared connection; a read stays unbound until PrepareRFID or a permission
        /// broadcast binds it again.
        /// </summary>
        public void StopRFID()
        {
            mUsbCommunication.setUsbInterface(null, null);
            _useRFID = false;
        }

        /// <summary>
        /// Only stored here; no code in this file reads it.
        /// </summary>
        public  bool PauseRFID { get => _pauseRFID; set => _pauseRFID = value; }

        /// <summary>
        /// Looks up the reader in DeviceList, a map from device name to UsbDevice; FirstOrDefault
        /// returns a pair whose Value is null when nothing matches, and then the method returns
        /// false. If permission is missing, it asks for it and returns false, and the receiver
        /// finishes the binding when the permission broadcast arrives. If permission is held, it
        /// binds and powers the reader and returns true. It expects PreparePermission to have set
        /// mPermissionIntent.
        /// </summary>
        public async Task<bool> PrepareRFID()
        {
            _useRFID = false;
            mManager = (UsbManager)Android.App.Application.Context.GetSystemService(Context.UsbService);
            var deviceList = mManager.DeviceList;
            // The null-conditional checks skip map entries that have no device.
            var _readerKeyValue = deviceList.FirstOrDefault(item => item.Value?.VendorId == VID && item.Value?.ProductId == PID);

            var _readerUsbDevice = _readerKeyValue.Value;

            if (_readerUsbDevice == null)
            {
                _useRFID = false;
                return false;
            }

            if (deviceList.Count() > 0 && _useRFID == true)
            {
                _useRFID = true;
                return true;
            }

            var usbDeviceName = _readerKeyValue.Key;
            var usbDevice = _readerKeyValue.Value;

            var hasPermission = mManager.HasPermission(usbDevice);
            if (!hasPermission)
                mManager.RequestPermission(usbDevice, mPermissionIntent);

            if (hasPermission)
            {
                mUsbCommunication.setUsbInterface(mManager, usbDevice);
                setPowerLevel();
                setPowerState();
                _useRFID = true;
                return true;
            }
            else
            {
                _useRFID = false;
                return false;

            }





        }

        /// <summary>
        /// Builds a one-off power command on the shared connection each time it is called.
        /// </summary>
        static void setPowerState()
        {
            CMD_PwrMgt.RFID_PowerEnterPowerState mMtiCmd = new(mUsbCommunication);
            // Switches the reader to sleep through the shared connection.
            mMtiCmd.setCmd(new CMD_PwrMgt.PowerState((byte)CMD_PwrMgt.PowerStateEnum.Sleep));
        }

        static void setPowerLevel()
        {
            CMD_AntPortOp.RFID_AntennaPortSetPowerLevel mMtiCmd = new(mUsbCommunication);
            // Sends the fixed level argument to the antenna-port command over the shared
            // connection.
            mMtiCmd.setCmd(0x12);
        }

        #endregion

        #region Listener Methods

        /// <summary>
        /// Creates and registers a new receiver for attach, detach and permission broadcasts. Only
        /// when the reader is present does it also rebuild mPermissionIntent with the device
        /// attached. With no reader, it registers just the receiver and leaves the earlier
        /// PendingIntent as it was, so a later attach can still start the permission flow.
        /// </summary>
        public void PreparePermission()
        {

            mManager = (UsbManager)Android.App.Application.Context.GetSystemService(Context.UsbService);
            var deviceList = mManager.DeviceList;
            var _readerKeyValue = deviceList.FirstOrDefault(item => item.Value?.VendorId == VID && item.Value?.ProductId == PID);


            if (_readerKeyValue.Value != null)
            {

                usbReciever = new RFIDReceiver();

                // From Android 12 (S), a PendingIntent must state whether it is mutable, so
                // Immutable is added there.
                PendingIntentFlags pendingIntentFlags = Build.VERSION.SdkInt >= BuildVersionCodes.S ? (PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable) : PendingIntentFlags.UpdateCurrent;
                Intent intent = new Intent(ACTION_USB_PERMISSION);
                intent.PutExtra("device", _readerKeyValue.Value);
                // Request code 0 with UpdateCurrent makes repeat calls update the extras of the
                // same PendingIntent instead of making a new one.
                mPermissionIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, 0, intent, pendingIntentFlags);

                IntentFilter filter = new IntentFilter();
                filter.AddAction(UsbManager.ActionUsbDeviceAttached);
                filter.AddAction(UsbManager.ActionUsbDeviceDetached);
                filter.AddAction(ACTION_USB_PERMISSION);

                if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                {
                    Android.App.Application.Context.RegisterReceiver(usbReciever, filter, ActivityFlags.GrantWriteUriPermission);
                }
                else
                {
                    Android.App.Application.Context.RegisterReceiver(usbReciever, filter);
                }

                var usbDeviceName = _readerKeyValue.Key;
                var usbDevice = _readerKeyValue.Value;
                return;
            }
            else
            {
                // No reader yet: it still listens, so an attach broadcast can start the permission
                // request.
                IntentFilter filter = new IntentFilter();
                filter.AddAction(UsbManager.ActionUsbDeviceAttached);
                filter.AddAction(UsbManager.ActionUsbDeviceDetached);
                filter.AddAction(ACTION_USB_PERMISSION);

                usbReciever = new RFIDReceiver();

                if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                {
                    Android.App.Application.Context.RegisterReceiver(usbReciever, filter, ActivityFlags.GrantWriteUriPermission);
                }
                else
                {
                    Android.App.Application.Context.RegisterReceiver(usbReciever, filter);
                }

                return;
            }

        }

        /// <summary>
        /// Works like PrepareRFID but neither binds nor powers the reader: with permission held it
        /// only sets the flag, and otherwise it requests permission and leaves the binding to the
        /// receiver's permission branch.
        /// </summary>
        public void RegisterPermission()
        {
            _useRFID = false;
            mManager = (UsbManager)Android.App.Application.Context.GetSystemService(Context.UsbService);
            var deviceList = mManager.DeviceList;
            var _readerKeyValue = deviceList.FirstOrDefault(item => item.Value?.VendorId == VID && item.Value?.ProductId == PID);

            if (_readerKeyValue.Value == null)
            {
                _useRFID = false;
                return;
            }

            if (deviceList.Count() > 0 && _useRFID == true)
            {
                _useRFID = true;
                return;
            }


            var usbDeviceName = _readerKeyValue.Key;
            var usbDevice = _readerKeyValue.Value;

            var hasPermission = mManager.HasPermission(usbDevice);
            if (!hasPermission)
                mManager.RequestPermission(usbDevice, mPermissionIntent);

            if (hasPermission)
            {
                _useRFID = true;
                return;
            }
            else
            {
                _useRFID = false;
                return;
            }
        }

        /// <summary>
        /// Makes up to 50 inventory attempts, each with a new command object. It returns true with
        /// the decoded tag id on the first attempt that reports at least one tag. Cancellation is
        /// checked before each attempt. An exception or a failed setCmd clears the id and counts as
        /// one used attempt. For example, a tag seen on the third attempt returns after three
        /// commands.
        /// </summary>
        public async Task<Tuple<bool, string>> RFIDTask(CancellationToken token)
        {
            string epcString = "";

            for (var readTry = 0; readTry < 50; readTry++)
            {
                if (token.IsCancellationRequested)
                {
                    // The id is empty unless the last setCmd succeeded but found no tags.
                    return new(false, HexStringToBytes(epcString.Replace(" ", "").Trim()));
                }
                try
                {
                    mMtiCmd = new CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory(mUsbCommunication);
                    CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory mTask = (CMD_Iso18k6cTagAccess.RFID_18K6CTagInventory)mMtiCmd;
                    if (mTask.setCmd(CMD_Iso18k6cTagAccess.Action.RFID_18K6C_SINGULATION_ALGORITHM_PARAMS_SELECT_DYNAMIC))
                    {
                        epcString = mTask.getTagId();
                        if (mTask.getTagNumber() > 0)
                        {
                            return new(true, HexStringToBytes(epcString.Replace(" ", "").Trim()));
                        }

                    }
                    else
                    {
                        epcString = "";
                    }
                }
                catch (Exception)
                {
                    epcString = "";
                }
                finally
                {
                    mMtiCmd = null;
                }
            }
            return new(false, HexStringToBytes(epcString.Replace(" ", "").Trim()));
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns text rather than bytes: it drops the zero pairs, parses each remaining pair as a
        /// hex byte and decodes the bytes as UTF-8. Example: "41004200" becomes the pairs 41, 00,
        /// 42, 00, then "4142", then bytes 0x41 0x42, giving "AB". Null throws
        /// ArgumentNullException, odd length throws ArgumentException, and a non-hex pair throws
        /// FormatException from Convert.ToByte. Empty input gives an empty string.
        /// </summary>
        static public string HexStringToBytes(string hexString)
        {
            if (hexString == null)
                throw new ArgumentNullException("hexString");
            if (hexString.Length % 2 != 0)
                throw new ArgumentException("hexString must have an even length",
                                            "hexString");

            // Zero bytes are removed, pair by pair, so a "00" across two bytes stays.
            hexString = string.Concat(Enumerable.Range(0, hexString.Length / 2).Select(i => hexString.Substring(i * 2, 2)).Where(pair => pair != "00"));

            // The length stays even after filtering because only whole pairs were removed.
            byte[] data = new byte[hexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                string byteValue = hexString.Substring(i * 2, 2);
                data[i] = Convert.ToByte(byteValue, 16);
            }

            // Byte sequences that are not valid UTF-8 decode to replacement characters and do not
            // throw.
            return Encoding.GetEncoding("UTF-8").GetString(data);
        }
        #endregion

    }
}
