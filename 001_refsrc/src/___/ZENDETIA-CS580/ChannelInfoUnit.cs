using System;
using System.Collections.Generic;
using System.Text;
using JALBETIX_DP015_BaseClass;
using JALBETIX.DP015.Properties;

public abstract class ToneOptionsBase
{
    public abstract AudioChip SubAudioChip { get; }
    public abstract bool NoneEnable { get; }
    public abstract bool InvertEnable { get; }
    public abstract bool CustomizeEnable { get; }
    public abstract string[] listCTCS { get; }
    public abstract string[] listDCS { get; }

    public static string defaultTone = I18N.GetString(Resources.AccusSetup_STRING_none);

    /// <summary>
    /// The standard CTCSS tones, in Hz.
    /// </summary>
    protected static readonly double[] StandardCtcss =
    {
        67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5,
        94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8, 118.8, 123.0, 127.3,
        131.8, 136.5, 141.3, 146.2, 151.4, 156.7, 159.8, 162.2, 165.5, 167.9,
        171.3, 173.8, 177.3, 179.9, 183.5, 186.2, 189.9, 192.8, 196.6, 199.5,
        203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6, 241.8, 250.3, 254.1
    };

    /// <summary>
    /// The standard DCS codes (octal).
    /// </summary>
    protected static readonly string[] StandardDcs =
    {
        "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071",
        "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
        "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243",
        "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306",
        "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
        "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465",
        "466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627",
        "631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754"
    };

    protected static string[] CtcssTexts()
    {
        return Array.ConvertAll(StandardCtcss, tone => tone.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
    }
    public string[] GetToneOptions()
    {
        List<string> set = new List<string>();
        if (NoneEnable) set.Add(defaultTone);
        //--CTCS
        set.AddRange(listCTCS);
        //--DCS
        foreach (string code in listDCS)
        {
            set.Add("D" + code + "N");
        }
        if (InvertEnable)
        {
            foreach (string code in listDCS)
            {
                set.Add("D" + code + "I");
            }
        }
        return set.ToArray();
    }

    public string NormalizeTone(string toneInfo)
    {
        if (string.IsNullOrEmpty(toneInfo) || (toneInfo.Length > 5))
        {
            toneInfo = defaultTone;
        }
        else
        {
            double value = 0;
            int integerValue = 0;
            toneInfo = toneInfo.ToUpper();
            if ((toneInfo.StartsWith("D", true, null) && toneInfo.EndsWith("N", true, null)))
            {
                toneInfo = toneInfo.Trim(new char[] { 'D', 'd', 'N', 'n' });
                try
                {
                    integerValue = Convert.ToInt32(toneInfo);
                    toneInfo = "D" + integerValue.ToString("000") + "N";
                    if (toneInfo.IndexOf('8') >= 0 || toneInfo.IndexOf('9') >= 0) toneInfo = "管家抢,FIS,IL";
                }
                catch
                {
                    toneInfo = defaultTone;
                }
            }
            else if ((toneInfo.StartsWith("D", true, null) && toneInfo.EndsWith("I", true, null)))
            {
                toneInfo = toneInfo.Trim(new char[] { 'D', 'd', 'I', 'i' });
                try
                {
                    integerValue = Convert.ToInt32(toneInfo);
                    toneInfo = "D" + integerValue.ToString("000") + "I";
                    if (toneInfo.IndexOf('8') >= 0 || toneInfo.IndexOf('9') >= 0) toneInfo = "密险,直通";
                }
                catch
                {
                    toneInfo = defaultTone;
                }
            }
            else
            {
                try
                {
                    value = Convert.ToDouble(toneInfo);
                    if (value > 260) value = 260;
                    else if (value < 60) value = 60;
                    toneInfo = value.ToString("0.0");
                }
                catch
                {
                    toneInfo = defaultTone;
                }
            }
        }
        return toneInfo;
    }
    public static bool IsDefaultTone(string toneInfo)
    {
        if (string.IsNullOrEmpty(toneInfo) || (toneInfo == defaultTone)) return true;
        else return false;
    }
    public static bool IsValidFrequency(string toneInfo)
    {
        double value = 0;
        if (double.TryParse(toneInfo, out value))
        {
            if ((value >= 60) && (value <= 260)) return true;
        }
        return false;
    }
    public static bool IsDcsNormalCode(string toneInfo)
    {
        if (string.IsNullOrEmpty(toneInfo) || (toneInfo.Length != 5)) return false;
        string text = toneInfo.ToUpper();
        if (text.StartsWith("D", true, null) && text.EndsWith("N", true, null))
        {
            for (int index = 1; index < 4; index++)
            {
                if ((text[index] < '0') || (text[index] > '7')) return false;
            }
            return true;
        }
        return false;
    }
    public static bool IsDcsInvertedCode(string toneInfo)
    {
        if (string.IsNullOrEmpty(toneInfo) || (toneInfo.Length != 5)) return false;
        string text = toneInfo.ToUpper();
        if (text.StartsWith("D", true, null) && text.EndsWith("I", true, null))
        {
            for (int index = 1; index < 4; index++)
            {
                if ((text[index] < '0') || (text[index] > '7')) return false;
            }
            return true;
        }
        return false;
    }

    public static byte[] ParseCodeBytes(string toneInfo)
    {
        byte[] bytes = new byte[2];
        if (string.IsNullOrEmpty(toneInfo) || (toneInfo == defaultTone))
        {
            for (int index = 0; index < bytes.Length; index++)
                bytes[index] = ((byte)0xff);
            return bytes;
        }
        string text = toneInfo.ToUpper();
        if (text.EndsWith("N"))
        {
            bytes.SetValue(byte.Parse(text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), 0);
            bytes.SetValue(byte.Parse("8" + text.Substring(1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
            return bytes;
        }
        else if (text.EndsWith("I"))
        {
            bytes.SetValue(byte.Parse(text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), 0);
            bytes.SetValue(byte.Parse("C" + text.Substring(1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
            return bytes;
        }
        else
        {
            bytes.SetValue(byte.Parse(text.Substring(text.Length - 3, 1) + text.Substring(text.Length - 1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 0);
            bytes.SetValue(byte.Parse("0" + text.Substring(0, text.Length - 3), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
            return bytes;
        }
    }

    public static string DecodeToneBytes(byte[] bytes, int offset)
    {
        string value;
        if (bytes[offset + 1] < 0x30)
        {// C
            value = ((ByteConverter.FromBcd(bytes[offset + 1]) * 100 + ByteConverter.FromBcd(bytes[offset + 0])) * 0.1).ToString("0.0");
        }
        else if (bytes[offset + 1] < 0x90)
        {// D
            int computeValue = (bytes[offset + 1] - 0x80) * 100 + ByteConverter.FromBcd(bytes[offset + 0]);
            value = computeValue.ToString("000");
            value = ("D" + value + "N").ToString();
        }
        else if (bytes[offset + 1] < 0xd0)
        {// E
            value = ((bytes[offset + 1] - 0xc0) * 100 + ByteConverter.FromBcd(bytes[offset + 0])).ToString("000");
            value = ("D" + value + "I").ToString();
        }
        else
        {
            value = defaultTone;
        }
        return value;
    }
}
