// Stand-in for the maker's library JALBETIX.IO and its USB part JALBETIX.IO.USB, which can't be had here.
namespace JALBETIX.IO
{
}

namespace JALBETIX.IO.USB
{
    /// <summary>
    /// What the maker's USB library needs to find a device: its setup class, interface class and device id.
    /// </summary>
    public class DeviceInfo
    {
        public System.Guid ClassGuid { get; set; }

        public System.Guid InterfaceClassGuid { get; set; }

        public string DeviceID { get; set; }
    }

    /// <summary>
    /// The programming cable. Here its other end is the simulated radio (SimulatedRadio.Connected):
    /// each message sent gets the radio's answers, which are read back as a byte stream
    /// (Receive with a length) or message by message.
    /// </summary>
    public class ProUSB : System.IDisposable
    {
        private const int WM_DEVICECHANGE = 0x219;
        private readonly SimulatedRadio radio;
        private readonly System.Collections.Generic.LinkedList<byte[]> answers = new System.Collections.Generic.LinkedList<byte[]>();
        private bool disposed;

        public ProUSB(System.IntPtr notifyHandle, DeviceInfo device, int timeout, int unused, bool unused2)
        {
            radio = SimulatedRadio.Connected;
        }

        public event System.EventHandler DeviceChange;

        /// <summary>
        /// True if the cable is open and the radio still on it.
        /// </summary>
        public static bool Validation(ProUSB usb)
        {
            return usb != null && !usb.disposed && usb.radio != null && usb.radio == SimulatedRadio.Connected;
        }

        public bool Transmit(byte[] data)
        {
            if (!Validation(this))
                return false;
            foreach (byte[] answer in radio.Answer(data))
                answers.AddLast(answer);
            return true;
        }

        /// <summary>
        /// Exactly length bytes of what the radio sent, or false if it sent fewer.
        /// </summary>
        public bool Receive(ref byte[] data, int length)
        {
            int available = 0;
            foreach (byte[] answer in answers)
                available += answer.Length;
            if (!Validation(this) || available < length)
                return false;
            data = new byte[length];
            int filled = 0;
            while (filled < length)
            {
                byte[] head = answers.First.Value;
                int take = System.Math.Min(head.Length, length - filled);
                System.Array.Copy(head, 0, data, filled, take);
                filled += take;
                answers.RemoveFirst();
                if (take < head.Length)
                {
                    byte[] rest = new byte[head.Length - take];
                    System.Array.Copy(head, take, rest, 0, rest.Length);
                    answers.AddFirst(rest);
                }
            }
            return true;
        }

        /// <summary>
        /// The next message the radio sent, or false if there is none.
        /// </summary>
        public bool Receive(ref byte[] data)
        {
            if (!Validation(this) || answers.Count == 0)
                return false;
            data = answers.First.Value;
            answers.RemoveFirst();
            return true;
        }

        public void UsbWndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && DeviceChange != null)
                DeviceChange(this, System.EventArgs.Empty);
        }

        public void ResetPipe()
        {
            answers.Clear();
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
