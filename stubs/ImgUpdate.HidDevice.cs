// Stand-in for the USB HID link of ImgUpdate (hid.dll, setupapi and kernel32 on Windows) and for the
// radio's boot loader at its other end, neither of which can be had here. One simulated radio is
// plugged in: it keeps a flash image, answers each operation from it and records resets.
using System;
using System.Text;
using ImgUpdate.Control;

namespace ImgUpdate.USBHIDControl
{
    public sealed class HidDevice : IDisposable
    {
        private readonly SimulatedBootLoader target;
        private byte[] answer;

        private HidDevice(SimulatedBootLoader target)
        {
            this.target = target;
        }

        public HIDP_CAPS Caps
        {
            get { return target.Caps; }
        }

        /// <summary>
        /// Lists the paths of the connected devices with these ids in GlobalVar.lstDevicePath.
        /// </summary>
        public static void FindDevices(ushort vendorId, ushort productId)
        {
            GlobalVar.lstDevicePath.Clear();
            SimulatedBootLoader radio = SimulatedBootLoader.Connected;
            if (radio != null && radio.Attributes.VendorID == vendorId && radio.Attributes.ProductID == productId)
                GlobalVar.lstDevicePath.Add(radio.DevicePath);
        }

        /// <summary>
        /// Opens a device by its path; null when it is not connected.
        /// </summary>
        public static HidDevice Open(string devicePath)
        {
            SimulatedBootLoader radio = SimulatedBootLoader.Connected;
            return radio != null && radio.DevicePath == devicePath ? new HidDevice(radio) : null;
        }

        public bool Write(byte[] report)
        {
            if (report.Length != Caps.OutputReportByteLength)
                return false;
            answer = target.Answer(report);
            return true;
        }

        public byte[] Read()
        {
            byte[] result = answer;
            answer = null;
            return result;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The simulated radio in boot-loader mode.
    /// </summary>
    public sealed class SimulatedBootLoader
    {
        public static SimulatedBootLoader Connected = new SimulatedBootLoader("BL-1.02", 128 * 1024);

        public readonly string DevicePath = @"\\?\hid#vid_2580&pid_0580#sim0001#{4d1e55b2-f16f-11cf-88cb-001111000030}";
        public HIDD_ATTRIBUTES Attributes;
        public HIDP_CAPS Caps;
        public readonly string Version;
        public readonly byte[] Flash;
        public int Resets;

        public SimulatedBootLoader(string version, int flashSize)
        {
            Attributes = new HIDD_ATTRIBUTES { Size = 12, VendorID = Opera.VendorId, ProductID = Opera.ProductId, VersionNumber = 0x0102 };
            Caps = new HIDP_CAPS { InputReportByteLength = 65, OutputReportByteLength = 65 };
            Version = version;
            Flash = new byte[flashSize];
        }

        internal byte[] Answer(byte[] report)
        {
            byte[] answer = new byte[Caps.InputReportByteLength];
            answer[1] = report[1];
            switch ((OperaType)report[1])
            {
                case OperaType.version:
                    byte[] text = Encoding.ASCII.GetBytes(Version);
                    answer[3] = (byte)text.Length;
                    text.CopyTo(answer, 4);
                    break;
                case OperaType.flashsize:
                    BitConverter.GetBytes(Flash.Length).CopyTo(answer, 3);
                    break;
                case OperaType.flasherase:
                    for (int i = 0; i < Flash.Length; i++)
                        Flash[i] = 0xFF;
                    break;
                case OperaType.writememory:
                case OperaType.writefile:
                    int address = BitConverter.ToInt32(report, 2);
                    int count = report[6];
                    if (address < 0 || address + count > Flash.Length || 7 + count > report.Length)
                        answer[2] = 1;
                    else
                        Array.Copy(report, 7, Flash, address, count);
                    break;
                case OperaType.reset:
                    Resets++;
                    break;
                default:
                    answer[2] = 1;
                    break;
            }
            return answer;
        }
    }
}
