using System;

/// <summary>
/// Frames records for the radio and the project file, as UsbProgrammer.ApplySettingsPayload and
/// ConfigXmlImporter.VerifyRecords take them apart.
/// Record packet: [section][format version][record count, u16][records].
/// Long packet:   [02][command][payload length, u16][payload][checksum][03].
/// </summary>
internal static class PacketBuilder
{
    /// <summary>
    /// A record packet holding one record of a section.
    /// </summary>
    public static byte[] BuildPacketWithPayload(ConfigSection section, byte version, byte[] record)
    {
        return BuildRecordPacket(section, version, 1, record);
    }

    /// <summary>
    /// A record packet with no record, for a section that has none.
    /// </summary>
    public static byte[] BuildShortPacket(ConfigSection section)
    {
        return BuildRecordPacket(section, 0, 0, new byte[0]);
    }

    /// <summary>
    /// A long packet carrying a payload under a command ('R' read, 'W' write, 'D' data).
    /// </summary>
    public static byte[] BuildLongPacketWithPayload(byte command, byte[] payload)
    {
        byte[] packet = new byte[payload.Length + 6];
        packet[0] = CommandCodes.GetCodeTwo();
        packet[1] = command;
        ByteConverter.GetBytes2((short)payload.Length).CopyTo(packet, 2);
        payload.CopyTo(packet, 4);
        byte sum = 0;
        foreach (byte b in payload)
        {
            sum += b;
        }
        packet[payload.Length + 4] = sum;
        packet[payload.Length + 5] = CommandCodes.GetCodeThree();
        return packet;
    }

    /// <summary>
    /// A long packet with no payload.
    /// </summary>
    public static byte[] BuildLongPacket(byte command)
    {
        return BuildLongPacketWithPayload(command, new byte[0]);
    }

    private static byte[] BuildRecordPacket(ConfigSection section, byte version, int count, byte[] records)
    {
        byte[] packet = new byte[records.Length + 4];
        packet[0] = (byte)section;
        packet[1] = version;
        ByteConverter.GetBytes2((short)count).CopyTo(packet, 2);
        records.CopyTo(packet, 4);
        return packet;
    }
}
