// Stand-in for the Android platform: Android.Hardware.Usb. Plain behaviour: the device list holds the devices the host
// attached (UsbManager.Attach); each device's host-side handler (IUsbDeviceHandler) answers its transfers; permission is
// held unless the host attached the device without it: then a permission request waits for the user's answer
// (UsbManager.Grant), else it is answered at once; the answer is the request's PendingIntent broadcast, granted. An IN
// request completes on the device's next poll, after Queue has returned, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Nio;

namespace Android.Hardware.Usb
{
    public enum UsbAddressing
    {
        Out = 0,
        In = 0x80
    }

    /// <summary>The host's side of a stand-in USB device: it answers what the app sends and says what the device sends back.</summary>
    public interface IUsbDeviceHandler
    {
        /// <summary>A control transfer; returns the number of bytes transferred, or a negative number on failure.</summary>
        int ControlTransfer(UsbAddressing requestType, int request, int value, int index, byte[] buffer, int length);

        /// <summary>The next bytes the device sends on the IN endpoint (at most <paramref name="length"/>), or null when it has none.</summary>
        byte[] Read(UsbEndpoint endpoint, int length);

        /// <summary>Bytes the app wrote to the OUT endpoint.</summary>
        void Write(UsbEndpoint endpoint, byte[] data);
    }

    public class UsbEndpoint : Java.Lang.Object
    {
        public UsbEndpoint(int address, UsbAddressing direction)
        {
            Address = address;
            Direction = direction;
        }

        public int Address { get; }
        public UsbAddressing Direction { get; }
    }

    public class UsbInterface : Java.Lang.Object
    {
        readonly UsbEndpoint[] endpoints;

        public UsbInterface(int id, params UsbEndpoint[] endpoints)
        {
            Id = id;
            this.endpoints = endpoints;
        }

        public int Id { get; }

        public int EndpointCount
        {
            get { return endpoints.Length; }
        }

        public UsbEndpoint GetEndpoint(int index)
        {
            return endpoints[index];
        }
    }

    public class UsbDevice : Java.Lang.Object, IParcelable
    {
        readonly UsbInterface[] interfaces;

        public UsbDevice(string deviceName, int vendorId, int productId, UsbInterface[] interfaces, IUsbDeviceHandler handler)
        {
            DeviceName = deviceName;
            VendorId = vendorId;
            ProductId = productId;
            this.interfaces = interfaces;
            Handler = handler;
        }

        public string DeviceName { get; }
        public int VendorId { get; }
        public int ProductId { get; }
        public IUsbDeviceHandler Handler { get; }

        public int InterfaceCount
        {
            get { return interfaces.Length; }
        }

        public UsbInterface GetInterface(int index)
        {
            return interfaces[index];
        }
    }

    public class UsbManager : Java.Lang.Object
    {
        public const string ActionUsbDeviceAttached = "android.hardware.usb.action.USB_DEVICE_ATTACHED";
        public const string ActionUsbDeviceDetached = "android.hardware.usb.action.USB_DEVICE_DETACHED";
        public const string ExtraDevice = "device";
        public const string ExtraPermissionGranted = "permission";

        internal static readonly UsbManager Instance = new UsbManager();
        static readonly Dictionary<string, UsbDevice> devices = new Dictionary<string, UsbDevice>();
        // Devices not yet permitted, with the PendingIntent of the app's request (null before it asks).
        static readonly Dictionary<UsbDevice, PendingIntent> unpermitted = new Dictionary<UsbDevice, PendingIntent>();

        UsbManager()
        {
        }

        /// <summary>Host hook: plugs a stand-in device in (it joins DeviceList; the attach broadcast is sent); without
        /// <paramref name="permitted"/> the app must ask for permission and the user answer it (Grant).</summary>
        public static void Attach(UsbDevice device, bool permitted = true)
        {
            lock (devices)
            {
                devices[device.DeviceName] = device;
                if (permitted)
                    unpermitted.Remove(device);
                else
                    unpermitted[device] = null;
            }
            Application.Context.SendBroadcast(new Intent(ActionUsbDeviceAttached).PutExtra(ExtraDevice, device));
        }

        /// <summary>Host hook: unplugs a device (it leaves DeviceList; the detach broadcast is sent).</summary>
        public static void Detach(UsbDevice device)
        {
            lock (devices) devices.Remove(device.DeviceName);
            Application.Context.SendBroadcast(new Intent(ActionUsbDeviceDetached).PutExtra(ExtraDevice, device));
        }

        public IDictionary<string, UsbDevice> DeviceList
        {
            get
            {
                lock (devices) return new Dictionary<string, UsbDevice>(devices);
            }
        }

        /// <summary>Host hook: the user grants the permission the app asked for; its PendingIntent is broadcast, granted.</summary>
        public static void Grant(UsbDevice device)
        {
            PendingIntent pi;
            lock (devices)
            {
                unpermitted.TryGetValue(device, out pi);
                unpermitted.Remove(device);
            }
            pi?.SendBroadcast(intent =>
            {
                intent.PutExtra(ExtraDevice, device);
                intent.PutExtra(ExtraPermissionGranted, true);
            });
        }

        public bool HasPermission(UsbDevice device)
        {
            lock (devices) return !unpermitted.ContainsKey(device);
        }

        public void RequestPermission(UsbDevice device, PendingIntent pi)
        {
            lock (devices)
            {
                if (unpermitted.ContainsKey(device))
                {
                    unpermitted[device] = pi;
                    return;
                }
            }
            pi.SendBroadcast(intent =>
            {
                intent.PutExtra(ExtraDevice, device);
                intent.PutExtra(ExtraPermissionGranted, true);
            });
        }

        public UsbDeviceConnection OpenDevice(UsbDevice device)
        {
            lock (devices)
            {
                if (!devices.ContainsValue(device))
                    return null;
            }
            return new UsbDeviceConnection(device);
        }
    }

    public class UsbDeviceConnection : Java.Lang.Object
    {
        readonly UsbDevice device;
        readonly Queue<UsbRequest> completed = new Queue<UsbRequest>();
        bool closed;

        internal UsbDeviceConnection(UsbDevice device)
        {
            this.device = device;
        }

        internal IUsbDeviceHandler Handler
        {
            get { return device.Handler; }
        }

        public bool ClaimInterface(UsbInterface intf, bool force)
        {
            return !closed;
        }

        public bool ReleaseInterface(UsbInterface intf)
        {
            return !closed;
        }

        public int ControlTransfer(UsbAddressing requestType, int request, int value, int index, byte[] buffer, int length, int timeout)
        {
            if (closed)
                return -1;
            return device.Handler.ControlTransfer(requestType, request, value, index, buffer, length);
        }

        public int BulkTransfer(UsbEndpoint endpoint, byte[] buffer, int length, int timeout)
        {
            if (closed)
                return -1;
            if (endpoint.Direction == UsbAddressing.Out)
            {
                byte[] data = new byte[length];
                Array.Copy(buffer, data, length);
                device.Handler.Write(endpoint, data);
                return length;
            }
            byte[] read = device.Handler.Read(endpoint, length);
            if (read == null)
                return 0;
            int n = Math.Min(read.Length, length);
            Array.Copy(read, buffer, n);
            return n;
        }

        internal void Complete(UsbRequest request)
        {
            lock (completed)
            {
                completed.Enqueue(request);
                Monitor.PulseAll(completed);
            }
        }

        /// <summary>Waits for a queued request to complete; null once the connection is closed.</summary>
        public UsbRequest RequestWait()
        {
            // A thread waiting here for the device does not keep the process alive.
            Thread.CurrentThread.IsBackground = true;
            lock (completed)
            {
                while (completed.Count == 0 && !closed)
                    Monitor.Wait(completed);
                return closed ? null : completed.Dequeue();
            }
        }

        public void Close()
        {
            lock (completed)
            {
                closed = true;
                Monitor.PulseAll(completed);
            }
        }
    }

    public class UsbRequest : Java.Lang.Object
    {
        UsbDeviceConnection connection;
        UsbEndpoint endpoint;

        public Java.Lang.Object ClientData { get; set; }

        public bool Initialize(UsbDeviceConnection connection, UsbEndpoint endpoint)
        {
            this.connection = connection;
            this.endpoint = endpoint;
            return connection != null && endpoint != null;
        }

        /// <summary>IN: returns at once; on the device's next poll (1 ms later) its next bytes are written into the buffer
        /// from its position (zeros when it sends none) and the request completes. OUT: the buffer's remaining bytes go to
        /// the device and the request completes at once.</summary>
        public bool Queue(ByteBuffer buffer, int length)
        {
            UsbDeviceConnection connection = this.connection;
            if (connection == null)
                return false;
            length = Math.Min(length, buffer.Remaining());
            if (endpoint.Direction == UsbAddressing.In)
            {
                int position = buffer.Position();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Thread.Sleep(1);
                    byte[] data = connection.Handler.Read(endpoint, length) ?? new byte[0];
                    byte[] filled = new byte[length];
                    Array.Copy(data, filled, Math.Min(data.Length, length));
                    buffer.Position(position);
                    buffer.Put(filled, 0, length);
                    buffer.Position(position);
                    connection.Complete(this);
                });
            }
            else
            {
                byte[] data = new byte[length];
                buffer.Get(data, 0, length);
                connection.Handler.Write(endpoint, data);
                connection.Complete(this);
            }
            return true;
        }

        /// <summary>A queued request here completes on the device's next poll, so none is left to cancel.</summary>
        public bool Cancel()
        {
            return false;
        }

        public void Close()
        {
            connection = null;
        }
    }
}
