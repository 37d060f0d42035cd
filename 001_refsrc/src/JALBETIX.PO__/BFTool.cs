using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

internal static class Ascii85Decoder
{
    private static readonly uint[] PowersOf85;
    static Ascii85Decoder()
    {
        PowersOf85 = new uint[5];
        PowersOf85[0] = 52200625;
        PowersOf85[1] = 614125;
        PowersOf85[2] = 7225;
        PowersOf85[3] = 85;
        PowersOf85[4] = 1;
    }

    public static byte[] Decode(string encodeText)
    {
        if (encodeText == null) throw new Exception();
        using (MemoryStream ms = new MemoryStream(encodeText.Length * 4 / 5))
        {
            int remainder = 0, num;
            uint value = 0;
            foreach (char c in encodeText)
            {
                if (c == 'z' && remainder == 0)
                {
                    WriteInt32(ms, value, 0);
                    continue;
                }
                if (c < '!' || c > 'u') throw new Exception();
                value = checked(value + PowersOf85[remainder] * (uint)(c - '!'));
                if (++remainder == 5)
                {
                    WriteInt32(ms, value, 0);
                    remainder = 0;
                    value = 0;
                }
            }
            if (remainder == 1) throw new Exception();
            else if (remainder > 1)
            {
                for (num = remainder; num < 5; num++) value = checked(value + 84 * PowersOf85[num]);
                WriteInt32(ms, value, 5 - remainder);
            }
            return ms.ToArray();
        }
    }
    private static void WriteInt32(Stream stream, uint num, int usedBytes)
    {
        stream.WriteByte((byte)(num >> 24));
        if (usedBytes == 3) return;
        stream.WriteByte((byte)((num >> 16) & 0xff));
        if (usedBytes == 2) return;
        stream.WriteByte((byte)((num >> 8) & 0xff));
        if (usedBytes == 1) return;
        stream.WriteByte((byte)(num & 0xff));
    }
}
public sealed class ChannelList
{
    private int depth;
    private int breadth;
    private TextRecord[] dots;

    public ChannelList(int depth, int breadth)
    {
        this.depth = depth;
        this.breadth = breadth;
        this.dots = new TextRecord[depth];
        for (int index = 0; index < depth; index++)
        {
            this.dots[index] = new TextRecord(index);
        }
    }

    public int GetChannelCount()
    {
        return depth;
    }

    public int GetBankSize()
    {
        return breadth;
    }

    public List<TextRecord> GetActiveChannels()
    {
        List<TextRecord> lines = new List<TextRecord>();
        foreach (TextRecord dot in dots)
        {
            if (dot.TextLength() > 0)
            {
                lines.Add(dot);
            }
        }
        return lines;
    }

    public List<TextRecord> GetRecords()
    {
        return GetActiveChannels();
    }

    public List<TextRecord> GetTexts()
    {
        return GetActiveChannels();
    }

    public TextRecord GetChannel(int indexValue)
    {
        if (indexValue < 0 || indexValue >= depth) return null;
        return dots[indexValue];
    }
}
internal sealed class RadioSettings : ConfigProvider
{
    private int level;
    private int threshold;
    public int Level
    {
        get { return level; }
        set { level = value; }
    }
    public int Threshold
    {
        get { return threshold; }
        set { threshold = value; }
    }
    public override ChannelCategory CreateConfig()
    {
        return ChannelCategory.Radio;
    }
}
