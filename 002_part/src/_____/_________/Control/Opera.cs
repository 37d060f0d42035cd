using System;
using System.Text;
using ImgUpdate.USBHIDControl;

namespace ImgUpdate.Control
{
    /// <summary>
    /// The operations of the radio's boot loader over the HID link. Each request is one output report:
    /// [0] report id 0, [1] command (OperaType), [2..5] flash address (little endian), [6] data count, [7..] data.
    /// Each answer is one input report: [1] the command again, [2] status (0 = done), [3..] data.
    /// </summary>
    public class Opera
    {
        public const ushort VendorId = 0x2580;
        public const ushort ProductId = 0x0580;
        private const int HeaderLength = 7;

        private readonly HidDevice device;

        public Opera(HidDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Data bytes that one report carries.
        /// </summary>
        public int ChunkSize
        {
            get { return device.Caps.OutputReportByteLength - HeaderLength; }
        }

        private byte[] DoOpera(OperaType type, int address, byte[] data, int offset, int count)
        {
            byte[] report = new byte[device.Caps.OutputReportByteLength];
            report[1] = (byte)type;
            BitConverter.GetBytes(address).CopyTo(report, 2);
            report[6] = (byte)count;
            if (count > 0)
                Array.Copy(data, offset, report, HeaderLength, count);
            if (!device.Write(report))
                throw new InvalidOperationException(type + ": the device did not take the request");
            byte[] answer = device.Read();
            if (answer == null || answer[1] != (byte)type || answer[2] != 0)
                throw new InvalidOperationException(type + ": the device refused the request");
            return answer;
        }

        private byte[] DoOpera(OperaType type)
        {
            return DoOpera(type, 0, null, 0, 0);
        }

        public string ReadVersion()
        {
            byte[] answer = DoOpera(OperaType.version);
            return Encoding.ASCII.GetString(answer, 4, answer[3]);
        }

        public int ReadFlashSize()
        {
            return BitConverter.ToInt32(DoOpera(OperaType.flashsize), 3);
        }

        public void EraseFlash()
        {
            DoOpera(OperaType.flasherase);
        }

        /// <summary>
        /// Writes data to the flash at the address, one report a chunk; reports the bytes written so far.
        /// </summary>
        public void WriteFile(byte[] data, int address, Action<int> written)
        {
            for (int offset = 0; offset < data.Length; offset += ChunkSize)
            {
                int count = Math.Min(ChunkSize, data.Length - offset);
                DoOpera(OperaType.writefile, address + offset, data, offset, count);
                written(offset + count);
            }
        }

        public void Reset()
        {
            DoOpera(OperaType.reset);
        }
    }
}
