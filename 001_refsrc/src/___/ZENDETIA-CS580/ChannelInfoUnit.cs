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
            bytes.SetValue(byte.Parse("C" + text.Substring(1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
            return bytes;
        }
        else if (text.EndsWith("I"))
        {
            bytes.SetValue(byte.Parse(text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier), 0);
            bytes.SetValue(byte.Parse("E" + text.Substring(1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
            return bytes;
        }
        else
        {
            bytes.SetValue(byte.Parse(text.Substring(text.Length - 3, 1) + text.Substring(text.Length - 1, 1), System.Globalization.NumberStyles.AllowHexSpecifier), 0);
            bytes.SetValue(byte.Parse("30" + text.Substring(0, text.Length - 3), System.Globalization.NumberStyles.AllowHexSpecifier), 1);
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
