// Stand-in for a device: the USB RFID badge reader (vendor 0x1325, product 0xC029) that the app drives through
// UsbCommunication and its MtiCmd commands. Plain behaviour: it answers each command report (HID SET_REPORT control
// transfer: code, parameter count, parameters) with one reply report read back on the IN endpoint (code, data length,
// status 0 = success, data); it keeps the power level, power state and region that later reads return, and reports the
// tag it holds (EPC text, e.g. "MCT" + badge id) to the inventory command.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Hardware.Usb;

namespace Android.StandIn.Devices
{
    public class UsbRfidReader : IUsbDeviceHandler
    {
        public const int VendorId = 0x1325;
        public const int ProductId = 0xC029;

        const int ReportLength = 64;
        const int HidSetReport = 0x09;
        const byte StatusOk = 0x00;
        const byte StatusFailed = 0x01;

        readonly object sync = new object();
        byte[] reply;
        byte powerLevel;
        byte powerState;
        byte region;

        public UsbRfidReader(string deviceName = "/dev/bus/usb/001/002")
        {
            UsbInterface hid = new UsbInterface(0, new UsbEndpoint(0x01, UsbAddressing.Out), new UsbEndpoint(0x81, UsbAddressing.In));
            Device = new UsbDevice(deviceName, VendorId, ProductId, new[] { hid }, this);
        }

        /// <summary>The device to plug in with UsbManager.Attach.</summary>
        public UsbDevice Device { get; }

        /// <summary>EPC text of the tag in the reader's field; null or empty when there is none.</summary>
        public string Tag { get; set; }

        public byte PowerLevel { get { lock (sync) return powerLevel; } }
        public byte PowerState { get { lock (sync) return powerState; } }
        public byte Region { get { lock (sync) return region; } }

        /// <summary>Module ids by selector (firmware, hardware, OEM config, OEM config update), as RFID_MacGetModuleID reads them.</summary>
        public uint[] ModuleIds { get; } = { 0x01000000, 0x00000001, 0x00000000, 0x00000000 };

        public int ControlTransfer(UsbAddressing requestType, int request, int value, int index, byte[] buffer, int length)
        {
            if (request != HidSetReport)
                return -1;
            byte[] report = new byte[length];
            Array.Copy(buffer, report, length);
            Answer(report);
            return length;
        }

        /// <summary>The reply to the last command, once; nothing when it was read already.</summary>
        public byte[] Read(UsbEndpoint endpoint, int length)
        {
            lock (sync)
            {
                byte[] r = reply;
                reply = null;
                return r;
            }
        }

        public void Write(UsbEndpoint endpoint, byte[] data)
        {
            Answer(data);
        }

        void Answer(byte[] report)
        {
            if (report.Length < 2)
                return;
            byte code = report[0];
            List<byte> param = new List<byte>();
            for (int i = 0; i < report[1] && 2 + i < report.Length; i++)
                param.Add(report[2 + i]);

            byte status = StatusOk;
            List<byte> data = new List<byte>();
            lock (sync)
            {
                switch (code)
                {
                    case 0xC0: // antenna port: set power level
                        if (param.Count < 1) status = StatusFailed; else powerLevel = param[0];
                        break;
                    case 0xC2: // antenna port: get power level
                        data.Add(powerLevel);
                        break;
                    case 0x02: // power: enter power state (0 ready, 1 standby, 2 sleep)
                        if (param.Count < 1 || param[0] > 2) status = StatusFailed; else powerState = param[0];
                        break;
                    case 0xA8: // radio: set region (0x00 .. 0x11)
                        if (param.Count < 1 || param[0] > 0x11) status = StatusFailed; else region = param[0];
                        break;
                    case 0xAA: // radio: get region
                        data.Add(region);
                        break;
                    case 0x10: // MAC: get module id
                        if (param.Count < 1 || param[0] >= ModuleIds.Length)
                        {
                            status = StatusFailed;
                            break;
                        }
                        uint id = ModuleIds[param[0]];
                        for (int i = 3; i >= 0; i--)
                            data.Add((byte)(id >> (i * 8)));
                        break;
                    case 0x31: // ISO 18000-6C inventory: tags seen, EPC length, EPC of the first tag
                        byte[] epc = string.IsNullOrEmpty(Tag) ? new byte[0] : Encoding.UTF8.GetBytes(Tag);
                        data.Add((byte)(epc.Length > 0 ? 1 : 0));
                        data.Add((byte)epc.Length);
                        data.AddRange(epc);
                        break;
                    default:
                        status = StatusFailed;
                        break;
                }

                byte[] r = new byte[ReportLength];
                r[0] = code;
                r[1] = (byte)data.Count;
                r[2] = status;
                for (int i = 0; i < data.Count && 3 + i < ReportLength; i++)
                    r[3 + i] = data[i];
                reply = r;
            }
        }
    }
}
