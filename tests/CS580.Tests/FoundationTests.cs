using System.Collections;
using System.Collections.Generic;
using Xunit;

public class KeyValidatorTests
{
    // prefix, four digits, check digit, "00", six hex digits, "FF", six hex digits
    private const string ValidKey = "A5800000000" + "1234" + "8" + "00" + "ABCDEF" + "FF" + "012345";

    [Fact]
    public void AcceptsSerialWithItsCheckDigit()
    {
        Assert.True(KeyValidator.IsValidKey(ValidKey));
    }

    [Fact]
    public void RefusesSerialOneDigitOffOrMalformed()
    {
        Assert.False(KeyValidator.IsValidKey(ValidKey.Substring(0, 14) + "5" + ValidKey.Substring(15)));
        Assert.False(KeyValidator.IsValidKey(ValidKey.Substring(0, 15) + "9" + ValidKey.Substring(16)));
        Assert.False(KeyValidator.IsValidKey(ValidKey.Substring(0, 24) + "00" + ValidKey.Substring(26)));
        Assert.False(KeyValidator.IsValidKey(ValidKey.Substring(1)));
        Assert.False(KeyValidator.IsValidKey("00000000"));
        Assert.True(KeyValidator.IsValidKey("12345678"));
    }
}

public class ByteConverterTests
{
    [Fact]
    public void StringRoundTripsAndIsCutToItsField()
    {
        byte[] field = ByteConverter.GetBytesFixed("CH-01", 16);
        Assert.Equal("CH-01", ByteConverter.GetString2(field, 0, field.Length));
        byte[] cut = ByteConverter.GetBytesFixed("ABCDEFGHIJ", 8);
        Assert.Equal(8, cut.Length);
        Assert.Equal("ABCD", ByteConverter.GetString2(cut, 0, cut.Length));
    }

    [Fact]
    public void IntegersRoundTripAtEachWidth()
    {
        foreach (int width in new[] { 1, 2, 3, 4 })
        {
            int value = (int)(0x12345678L & ((1L << (8 * width)) - 1));
            Assert.Equal(value, ByteConverter.ReadInt32Partial(ByteConverter.GetBytesOfWidth(value, width), 0, width));
        }
        byte[] word = ByteConverter.GetBytes2(0x1234);
        Assert.Equal((ushort)0x1234, ByteConverter.ReadUInt16(word, 0));
        Assert.Equal(0x123456, ByteConverter.ReadInt32(ByteConverter.GetBytes3(0x123456), 0));
    }

    [Fact]
    public void BitsHexAndOctalRoundTrip()
    {
        BitArray bits = new BitArray(16);
        ByteConverter.WriteBits(5, 3, 3, ref bits);
        Assert.Equal(5, ByteConverter.ReadBits(ByteConverter.ReadBitArray(ByteConverter.BitsToBytes(bits), 0, 2), 3, 3));

        byte[] bytes;
        Assert.True(ByteConverter.TryParseHex("ABC", out bytes));
        Assert.Equal("0ABC", ByteConverter.ToHexString(bytes));

        string octal;
        int back;
        Assert.True(ByteConverter.TryFormatOctal(83, 4, out octal));
        Assert.Equal("0123", octal);
        Assert.True(ByteConverter.TryParseOctal(octal, out back));
        Assert.Equal(83, back);
        Assert.False(ByteConverter.TryParseOctal("19", out back));
    }
}

public class LanguageTests
{
    public LanguageTests()
    {
        TestHost.ShipLanguageFiles();
    }

    [Fact]
    public void TextsComeFromTheShippedLanguageFile()
    {
        Assert.Equal("Cancel", LanguageManager.GetTextById(0x1401));
        Assert.Contains(LanguageManager.Languages, l => l.Name() == "en-US");
        Assert.Throws<KeyNotFoundException>(() => LanguageManager.GetTextById(0x0FFF));
    }
}
