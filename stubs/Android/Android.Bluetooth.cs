// Stand-in for the Android platform: Android.Bluetooth. Plain behaviour: the bonded devices are those the host paired
// (BluetoothAdapter.Pair); an RFCOMM socket to one of them delivers on its InputStream the bytes the host sends through
// that device (BluetoothDevice.Send); BluetoothDevice.Disconnect ends the link and sends ACL_DISCONNECTED.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Bluetooth
{
    public class BluetoothManager : Java.Lang.Object
    {
        internal static readonly BluetoothManager Instance = new BluetoothManager();

        public BluetoothAdapter Adapter
        {
            get { return BluetoothAdapter.DefaultAdapter; }
        }
    }

    public class BluetoothAdapter : Java.Lang.Object
    {
        static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();
        readonly List<BluetoothDevice> bonded = new List<BluetoothDevice>();

        public static BluetoothAdapter DefaultAdapter
        {
            get { return defaultAdapter; }
        }

        /// <summary>
        /// Always true here; Android reports whether the adapter is switched on.
        /// </summary>
        public bool IsEnabled
        {
            get { return true; }
        }

        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                lock (bonded) return bonded.ToArray();
            }
        }

        /// <summary>Host hook: pairs a stand-in device, so it is listed in BondedDevices.</summary>
        public static void Pair(BluetoothDevice device)
        {
            lock (defaultAdapter.bonded)
            {
                if (!defaultAdapter.bonded.Contains(device))
                    defaultAdapter.bonded.Add(device);
            }
        }

        internal static bool IsBonded(BluetoothDevice device)
        {
            lock (defaultAdapter.bonded) return defaultAdapter.bonded.Contains(device);
        }
    }

    public class BluetoothDevice : Java.Lang.Object, IParcelable
    {
        public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

        BluetoothSocket socket;

        public BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }
        public string Address { get; }

        /// <summary>
        /// The UUID is ignored, so any service record gives a socket to the device.
        /// </summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid)
        {
            return new BluetoothSocket(this);
        }

        internal void Connected(BluetoothSocket socket)
        {
            lock (this) this.socket = socket;
        }

        /// <summary>Host hook: the device sends bytes to the app over its open RFCOMM link.</summary>
        public void Send(byte[] data)
        {
            BluetoothSocket current;
            lock (this) current = socket;
            if (current == null || !current.IsConnected)
                throw new InvalidOperationException("No open link to " + Name);
            current.Pipe.Deliver(data);
        }

        /// <summary>Host hook: the link drops; the socket's stream ends and ACL_DISCONNECTED is broadcast.</summary>
        public void Disconnect()
        {
            BluetoothSocket current;
            lock (this)
            {
                current = socket;
                socket = null;
            }
            current?.Pipe.End();
            Application.Context.SendBroadcast(new Intent(ActionAclDisconnected).PutExtra(ExtraDevice, this));
        }
    }

    public class BluetoothSocket : Java.Lang.Object
    {
        readonly BluetoothDevice device;
        internal readonly PipeStream Pipe = new PipeStream();

        internal BluetoothSocket(BluetoothDevice device)
        {
            this.device = device;
        }

        public BluetoothDevice RemoteDevice
        {
            get { return device; }
        }

        public bool IsConnected { get; private set; }

        public Stream InputStream
        {
            get { return Pipe; }
        }

        /// <summary>
        /// Succeeds at once for any device paired through BluetoothAdapter.Pair, with none of the
        /// radio link or service lookup Android performs, and throws for any other device.
        /// </summary>
        public void Connect()
        {
            if (!BluetoothAdapter.IsBonded(device))
                throw new Java.IO.IOException("read failed, socket might closed or timeout");
            IsConnected = true;
            device.Connected(this);
        }

        public void Close()
        {
            IsConnected = false;
            Pipe.End();
        }

        public override void Dispose()
        {
            Close();
        }

        /// <summary>A read-only stream of the bytes delivered to it; Read waits for bytes and returns 0 once ended.</summary>
        internal class PipeStream : Stream
        {
            readonly Queue<byte> bytes = new Queue<byte>();
            bool ended;

            internal void Deliver(byte[] data)
            {
                lock (bytes)
                {
                    foreach (byte b in data)
                        bytes.Enqueue(b);
                    Monitor.PulseAll(bytes);
                }
            }

            internal void End()
            {
                lock (bytes)
                {
                    ended = true;
                    Monitor.PulseAll(bytes);
                }
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                lock (bytes)
                {
                    while (bytes.Count == 0 && !ended)
                        Monitor.Wait(bytes);
                    int n = 0;
                    while (n < count && bytes.Count > 0)
                        buffer[offset + n++] = bytes.Dequeue();
                    return n;
                }
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        }
    }
}
