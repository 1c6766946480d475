// Stand-in for a device: the USB serial UHF badge reader (vendor 1659, product 8963, a PL2303 bridge) that the app drives
// through SerialService. Plain behaviour: it takes commands as text lines ending in CR on its OUT endpoint; "N1,<level>"
// sets the power level it keeps (no reply); "Q" reads the tag in its field and answers on the IN endpoint with
// LF "Q" + PC word + EPC + CRC-16 in hex + CR LF, or LF "Q" CR LF when there is none. The EPC is the tag's text
// (e.g. "MCT" + badge id) as bytes, padded with zero bytes to whole 16-bit words.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Hardware.Usb;

namespace Android.StandIn.Devices
{
    public class UsbSerialReader : IUsbDeviceHandler
    {
        public const int VendorId = 1659;
        public const int ProductId = 8963;

        readonly object sync = new object();
        readonly StringBuilder command = new StringBuilder();
        readonly Queue<byte> output = new Queue<byte>();
        string powerLevel;

        public UsbSerialReader(string deviceName = "/dev/bus/usb/001/003")
        {
            UsbInterface serial = new UsbInterface(0, new UsbEndpoint(0x83, UsbAddressing.In), new UsbEndpoint(0x02, UsbAddressing.Out));
            Device = new UsbDevice(deviceName, VendorId, ProductId, new[] { serial }, this);
        }

        /// <summary>The device to plug in with UsbManager.Attach.</summary>
        public UsbDevice Device { get; }

        /// <summary>Text of the tag in the reader's field; null or empty when there is none.</summary>
        public string Tag { get; set; }

        /// <summary>The power level last set by "N1,&lt;level&gt;", null before any.</summary>
        public string PowerLevel { get { lock (sync) return powerLevel; } }

        public int ControlTransfer(UsbAddressing requestType, int request, int value, int index, byte[] buffer, int length)
        {
            return length;
        }

        public byte[] Read(UsbEndpoint endpoint, int length)
        {
            lock (sync)
            {
                if (output.Count == 0)
                    return null;
                List<byte> data = new List<byte>();
                while (data.Count < length && output.Count > 0)
                    data.Add(output.Dequeue());
                return data.ToArray();
            }
        }

        public void Write(UsbEndpoint endpoint, byte[] data)
        {
            lock (sync)
            {
                foreach (byte b in data)
                {
                    if (b != '\r')
                    {
                        command.Append((char)b);
                        continue;
                    }
                    Answer(command.ToString());
                    command.Clear();
                }
            }
        }

        void Answer(string line)
        {
            if (line.StartsWith("N1,"))
            {
                powerLevel = line.Substring(3);
            }
            else if (line == "Q")
            {
                string reply = "\nQ";
                if (!string.IsNullOrEmpty(Tag))
                {
                    List<byte> epc = new List<byte>(Encoding.UTF8.GetBytes(Tag));
                    if (epc.Count % 2 != 0)
                        epc.Add(0);
                    List<byte> pcEpc = new List<byte> { (byte)((epc.Count / 2) << 3), 0 };
                    pcEpc.AddRange(epc);
                    ushort crc = Crc16(pcEpc);
                    pcEpc.Add((byte)(crc >> 8));
                    pcEpc.Add((byte)crc);
                    reply += BitConverter.ToString(pcEpc.ToArray()).Replace("-", "");
                }
                foreach (byte b in Encoding.ASCII.GetBytes(reply + "\r\n"))
                    output.Enqueue(b);
            }
        }

        /// <summary>CRC-16 of the tag memory (polynomial 0x1021, preset 0xFFFF, complemented).</summary>
        static ushort Crc16(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return (ushort)~crc;
        }
    }
}
