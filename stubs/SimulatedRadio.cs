// Stand-in for the radio at the end of the programming cable, which is not here. It speaks the
// protocol as the program's own UsbProgrammer speaks it: commands and records AES-encrypted with
// MD5(radio password), raw ACK/NAK/EOT bytes, long packets [02][cmd][len][payload][sum][03].
// It keeps a memory image of record packets: reads answer from it, writes replace it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using JALBETIX.Cryptography;

internal sealed class SimulatedRadio
{
    private const byte ACK = 0x06, NAK = 0x15, EOT = 0x04, NEXT_FILE = 0x4E, READ = 0x52, WRITE = 0x57, DATA = 0x44;

    private enum Session { None, Read, Write, Upload }

    /// <summary>
    /// The radio on the cable; null when none is connected. A run of the program connects one when the environment
    /// variable CS580_SIMULATED_RADIO gives its model code and password, as "CS580001:1234".
    /// </summary>
    public static SimulatedRadio Connected = FromEnvironment();

    private static SimulatedRadio FromEnvironment()
    {
        string setting = Environment.GetEnvironmentVariable("CS580_SIMULATED_RADIO");
        DeviceIdentity model = setting == null ? null : DeviceProfiles.FindProfile(setting.Split(':')[0]);
        if (model == null)
            return null;
        return new SimulatedRadio(model, model.Bands()[0], new Version(1, 0, 0), setting.Substring(setting.IndexOf(':') + 1));
    }

    private readonly AESsvr aes = new AESsvr();
    private readonly byte[] header;
    private readonly byte[] identity = new byte[160];
    private Session session;
    private byte[] pendingKey;
    private int streamed;
    private readonly HashSet<byte> writtenSections = new HashSet<byte>();
    private List<byte> upload;
    private int uploadLength = -1;

    /// <summary>
    /// The record packets ([section][version][count][record]) the radio holds, in section order.
    /// </summary>
    public readonly List<byte[]> Image = new List<byte[]>();

    /// <summary>
    /// The firmware and resource files uploaded to the radio.
    /// </summary>
    public readonly List<byte[]> Uploaded = new List<byte[]>();

    /// <summary>
    /// A radio of a model and band, holding the records of a default product of its model, with a
    /// serial key that KeyValidator accepts.
    /// </summary>
    public SimulatedRadio(DeviceIdentity model, DeviceMode band, Version firmware, string password)
    {
        FirmwareInfo info = new FirmwareInfo(model);
        info.Package(band);
        info.PackageVersion = firmware;
        header = PacketSerializer.SerializeHeader(info);
        byte[] serial;
        ByteConverter.TryParseHex("A58000000001234800ABCDEFFF012345", out serial);
        serial.CopyTo(identity, 0);
        aes.IV = Convert.FromBase64String(StringTable.Get(1259965377));
        aes.Key = PacketSerializer.ComputeMd5(password);
        ProductFormBase product = ProductFormBase.Create(model, band, true);
        if (product != null)
            Image.AddRange(Records(product));
    }

    /// <summary>
    /// The records of a product in the order the program writes them.
    /// </summary>
    private static IEnumerable<byte[]> Records(ProductFormBase product)
    {
        HostComponent d = product.DeviceInfo;
        DefaultByteProvider v = product.ByteProvider;
        yield return Record(ConfigSection.GeneralSettings, v.GetGeneralByte(), PacketSerializer.SerializeByType(v.GetGeneralByte(), d.Options));
        yield return Record(ConfigSection.ButtonSettings, v.GetDefaultByte05(), PacketSerializer.SerializeByTypeTable(v.GetDefaultByte05(), d.Buffers, product));
        yield return Record(ConfigSection.MenuSettings, v.GetDefaultByte07(), PacketSerializer.SerializeByTypeFlags(v.GetDefaultByte07(), d.Diagnostics));
        yield return Record(ConfigSection.GPSSettings, v.GetGpsByte(), PacketSerializer.SerializeByTypeTime(v.GetGpsByte(), d.Security));
        yield return Record(ConfigSection.SignalingSystem, v.GetDefaultByte08(), PacketSerializer.SerializeByTypeBytes(v.GetDefaultByte08(), d.Timeouts));
        foreach (SignalInfo signal in d.Limits.GetSignals(false))
            yield return Record(ConfigSection.DigitalAddress, v.GetDefaultByte11(), PacketSerializer.SerializeByTypeSignal(v.GetDefaultByte11(), signal));
        foreach (ChannelRecord zone in d.Endpoints)
            yield return Record(ConfigSection.Zone, v.GetDefaultByte14(), PacketSerializer.SerializeByTypeBitmap(v.GetDefaultByte14(), zone, product));
        foreach (ChannelRecord zone in d.Endpoints)
            foreach (ChannelSettings channel in zone.GetItems())
                yield return Record(ConfigSection.Channel, v.GetDefaultByte15(), PacketSerializer.SerializeByTypeChannel(v.GetDefaultByte15(), channel));
        yield return Record(ConfigSection.ScanSettings, v.GetDefaultByte16(), PacketSerializer.SerializeByTypePair(v.GetDefaultByte16(), d.Telemetry));
    }

    private static byte[] Record(ConfigSection section, byte version, byte[] record)
    {
        return PacketBuilder.BuildPacketWithPayload(section, version, record);
    }

    /// <summary>
    /// The radio's answers to one message from the cable.
    /// </summary>
    internal IEnumerable<byte[]> Answer(byte[] message)
    {
        if (message.Length == 1)
            return Control(message[0]);
        byte[] plain = aes.Decrypt(message);
        if (plain == null)
            return Raw(NAK);
        if (session == Session.None)
            return Start(Encoding.ASCII.GetString(plain));
        int length = plain.Length >= 6 ? ByteConverter.ReadUInt16(plain, 2) : -1;
        if (plain[0] == 0x02 && plain.Length == length + 6 && plain[plain.Length - 1] == 0x03)
        {
            byte[] payload = new byte[length];
            Array.Copy(plain, 4, payload, 0, length);
            if (plain[1] == READ)
                return Read(payload);
            if (plain[1] == WRITE && session == Session.Write)
                return Write(payload);
        }
        if (session == Session.Upload)
            return Receive(plain);
        return Raw(NAK);
    }

    private IEnumerable<byte[]> Control(byte code)
    {
        switch (code)
        {
            case ACK:
                return session == Session.Read && streamed >= 0 ? Next() : new byte[0][];
            case NEXT_FILE:
                return session == Session.Upload ? Raw(ACK) : new byte[0][];
            case EOT:
                if (pendingKey != null)
                    aes.Key = pendingKey;
                pendingKey = null;
                session = Session.None;
                return new byte[0][];
            default:
                session = Session.None;
                pendingKey = null;
                return new byte[0][];
        }
    }

    private IEnumerable<byte[]> Start(string command)
    {
        session = command == StringTable.Get(1259965410) ? Session.Read
            : command == StringTable.Get(1259965418) ? Session.Write
            : command == StringTable.Get(1259965426) ? Session.Upload
            : Session.None;
        writtenSections.Clear();
        streamed = -1;
        uploadLength = -1;
        return Raw(session == Session.None ? NAK : ACK);
    }

    private IEnumerable<byte[]> Read(byte[] payload)
    {
        if (payload.Length == 0 && session == Session.Read)
        {
            streamed = 0;
            return Next();
        }
        byte[] block = payload.Length == 2 && payload[0] == (byte)ConfigSection.DeviceInfo ? header
            : payload.Length == 2 && payload[0] == (byte)ConfigSection.IdentityInfo ? identity
            : null;
        if (block == null)
            return Raw(NAK);
        return Data(PacketBuilder.BuildPacketWithPayload((ConfigSection)payload[0], 0, block));
    }

    // the next record of the image, or EOT after the last
    private IEnumerable<byte[]> Next()
    {
        if (streamed >= Image.Count)
        {
            streamed = -1;
            session = Session.None;
            return Raw(EOT);
        }
        return Data(Image[streamed++]);
    }

    private IEnumerable<byte[]> Write(byte[] record)
    {
        byte section = record[0];
        if (section == (byte)ConfigSection.Password)
        {
            pendingKey = record.Skip(4).Take(16).ToArray();
            return Raw(ACK);
        }
        if (writtenSections.Add(section))
            Image.RemoveAll(r => r[0] == section);
        int at = Image.FindLastIndex(r => r[0] <= section) + 1;
        Image.Insert(at, record);
        return Raw(ACK);
    }

    // an upload: its length (u32), then chunks [length u16][data]
    private IEnumerable<byte[]> Receive(byte[] plain)
    {
        if (uploadLength < 0)
        {
            if (plain.Length != 4)
                return Raw(NAK);
            uploadLength = ByteConverter.ReadInt32(plain, 0);
            upload = new List<byte>();
            return Raw(ACK);
        }
        int chunk = ByteConverter.ReadUInt16(plain, 0);
        upload.AddRange(plain.Skip(2).Take(chunk));
        if (upload.Count >= uploadLength)
        {
            Uploaded.Add(upload.ToArray());
            uploadLength = -1;
        }
        return Raw(ACK);
    }

    private IEnumerable<byte[]> Data(byte[] payload)
    {
        return new[] { aes.Encrypt(PacketBuilder.BuildLongPacketWithPayload(DATA, payload)) };
    }

    private static IEnumerable<byte[]> Raw(byte code)
    {
        return new[] { new[] { code } };
    }
}
