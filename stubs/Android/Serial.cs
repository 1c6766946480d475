// Stand-in for the USB serial libraries the app uses (CT.AndroidSerial, and Hoho.Android.UsbSerial whose extensions
// namespace the app imports). Plain behaviour: a driver is found for every attached device whose vendor and product id are
// in the probe table; its port writes to the device's OUT endpoint and the I/O manager raises DataReceived with what the
// device sends on its IN endpoint.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Hardware.Usb;

namespace Hoho.Android.UsbSerial.Extensions
{
    /// <summary>Named by the app's using line only.</summary>
    public static class UsbSerialExtensions
    {
    }
}

namespace CT.AndroidSerial
{
    public enum Parity
    {
        None,
        Odd,
        Even
    }

    public enum StopBits
    {
        S1,
        S2
    }

    public interface IUsbSerialDriver
    {
        UsbDevice Device { get; }
        IList<UsbSerialPort> Ports { get; }
    }

    public abstract class UsbSerialDriver : IUsbSerialDriver
    {
        readonly UsbSerialPort[] ports;

        protected UsbSerialDriver(UsbDevice device)
        {
            Device = device;
            ports = new UsbSerialPort[] { new StandInSerialPort(this) };
        }

        public UsbDevice Device { get; }

        public IList<UsbSerialPort> Ports
        {
            get { return ports; }
        }
    }

    public class CdcAcmSerialDriver : UsbSerialDriver
    {
        public CdcAcmSerialDriver(UsbDevice device) : base(device)
        {
        }
    }

    public class ProlificSerialDriver : UsbSerialDriver
    {
        public ProlificSerialDriver(UsbDevice device) : base(device)
        {
        }
    }

    public class ProbeTable
    {
        readonly Dictionary<Tuple<int, int>, Type> drivers = new Dictionary<Tuple<int, int>, Type>();

        public ProbeTable AddProduct(int vendorId, int productId, Type driverType)
        {
            lock (drivers) drivers[Tuple.Create(vendorId, productId)] = driverType;
            return this;
        }

        internal Type FindDriver(int vendorId, int productId)
        {
            lock (drivers) return drivers.TryGetValue(Tuple.Create(vendorId, productId), out Type type) ? type : null;
        }
    }

    public class UsbSerialProber
    {
        static readonly ProbeTable defaultTable = new ProbeTable().AddProduct(0x067B, 0x2303, typeof(ProlificSerialDriver));
        readonly ProbeTable table;

        public UsbSerialProber(ProbeTable table)
        {
            this.table = table;
        }

        /// <summary>The shared table of known products (Prolific PL2303).</summary>
        public static ProbeTable DefaultProbeTable
        {
            get { return defaultTable; }
        }

        public IList<IUsbSerialDriver> FindAllDrivers(UsbManager usbManager)
        {
            List<IUsbSerialDriver> result = new List<IUsbSerialDriver>();
            foreach (UsbDevice device in usbManager.DeviceList.Values)
            {
                Type type = table.FindDriver(device.VendorId, device.ProductId);
                if (type != null)
                    result.Add((IUsbSerialDriver)Activator.CreateInstance(type, device));
            }
            return result;
        }
    }

    public abstract class UsbSerialPort
    {
        public abstract IUsbSerialDriver Driver { get; }
        public abstract void Open(UsbDeviceConnection connection);
        public abstract void Close();
        public abstract int Read(byte[] dest, int timeoutMillis);
        public abstract int Write(byte[] src, int timeoutMillis);
        public abstract void SetParameters(int baudRate, int dataBits, StopBits stopBits, Parity parity);
        public abstract bool PurgeHwBuffers(bool flushReadBuffers, bool flushWriteBuffers);
    }

    class StandInSerialPort : UsbSerialPort
    {
        readonly IUsbSerialDriver driver;
        UsbDeviceConnection connection;
        UsbEndpoint inEndpoint;
        UsbEndpoint outEndpoint;

        public StandInSerialPort(IUsbSerialDriver driver)
        {
            this.driver = driver;
        }

        public override IUsbSerialDriver Driver
        {
            get { return driver; }
        }

        public override void Open(UsbDeviceConnection connection)
        {
            UsbDevice device = driver.Device;
            for (int i = 0; i < device.InterfaceCount; i++)
            {
                UsbInterface usbInterface = device.GetInterface(i);
                connection.ClaimInterface(usbInterface, true);
                for (int e = 0; e < usbInterface.EndpointCount; e++)
                {
                    UsbEndpoint endpoint = usbInterface.GetEndpoint(e);
                    if (endpoint.Direction == UsbAddressing.In)
                        inEndpoint = inEndpoint ?? endpoint;
                    else
                        outEndpoint = outEndpoint ?? endpoint;
                }
            }
            if (inEndpoint == null || outEndpoint == null)
                throw new Java.IO.IOException("Serial endpoints not found");
            this.connection = connection;
        }

        public override void Close()
        {
            connection?.Close();
            connection = null;
        }

        public override int Read(byte[] dest, int timeoutMillis)
        {
            if (connection == null)
                throw new Java.IO.IOException("Port not open");
            int n = connection.BulkTransfer(inEndpoint, dest, dest.Length, timeoutMillis);
            if (n < 0)
                throw new Java.IO.IOException("Read failed");
            return n;
        }

        public override int Write(byte[] src, int timeoutMillis)
        {
            if (connection == null)
                throw new Java.IO.IOException("Port not open");
            int n = connection.BulkTransfer(outEndpoint, src, src.Length, timeoutMillis);
            if (n < 0)
                throw new Java.IO.IOException("Write failed");
            return n;
        }

        /// <summary>
        /// Empty: the baud rate, data bits, stop bits and parity never reach the device, whereas a
        /// real serial driver sets them on the bridge chip through control transfers.
        /// </summary>
        public override void SetParameters(int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
        }

        public override bool PurgeHwBuffers(bool flushReadBuffers, bool flushWriteBuffers)
        {
            // A real driver asks the chip to flush its buffers; here the read side is emptied only
            // by reading the IN endpoint until it returns nothing, and the write flag is ignored.
            if (flushReadBuffers && connection != null)
            {
                byte[] buffer = new byte[64];
                while (connection.BulkTransfer(inEndpoint, buffer, buffer.Length, 0) > 0)
                {
                }
            }
            return true;
        }
    }

    public class SerialDataReceivedArgs : EventArgs
    {
        public SerialDataReceivedArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }

    public class SerialInputOutputManager
    {
        readonly UsbSerialPort port;
        Thread reader;
        volatile bool open;

        public SerialInputOutputManager(UsbSerialPort port)
        {
            this.port = port;
        }

        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.S1;
        public Parity Parity { get; set; } = Parity.None;

        public bool IsOpen
        {
            get { return open; }
        }

        public event EventHandler<SerialDataReceivedArgs> DataReceived;
        public event EventHandler<UnhandledExceptionEventArgs> ErrorReceived;

        public void Open(UsbManager usbManager)
        {
            if (open)
                throw new InvalidOperationException("Already open");
            UsbDeviceConnection connection = usbManager.OpenDevice(port.Driver.Device);
            if (connection == null)
                throw new Java.IO.IOException("Failed to open device");
            port.Open(connection);
            port.SetParameters(BaudRate, DataBits, StopBits, Parity);
            open = true;
            reader = new Thread(Run) { IsBackground = true };
            reader.Start();
        }

        public void Close()
        {
            open = false;
            Thread running = reader;
            if (running != null && running != Thread.CurrentThread)
                running.Join();
            port.Close();
        }

        void Run()
        {
            byte[] buffer = new byte[64];
            try
            {
                while (open)
                {
                    int n = port.Read(buffer, 200);
                    if (n > 0)
                        DataReceived?.Invoke(this, new SerialDataReceivedArgs(buffer.Take(n).ToArray()));
                    else
                        Thread.Sleep(10);
                }
            }
            catch (Exception e)
            {
                open = false;
                ErrorReceived?.Invoke(this, new UnhandledExceptionEventArgs(e, false));
            }
        }
    }
}
