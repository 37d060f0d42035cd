/*
 * Builds fixed-size byte records from configuration objects, one record type per group of methods,
 * with several numbered layouts for most record types. Each SerializeByType… method takes a layout
 * version byte, calls the matching Serialize… method and returns null for any version it does not
 * list. Each Serialize… method allocates a zero-filled array of fixed length and writes fields at
 * fixed offsets. Multi-byte values and names go through ByteConverter, flag groups are packed
 * through a BitArray, and scaled values are divided or multiplied before being narrowed. No state
 * is kept between calls, but the device-record methods change the holder's object name when it is
 * null or empty. Within a method, a later write at an overlapping offset replaces an earlier one,
 * so the order of steps matters.
 */
using System;
using System.Collections;

using JALBETIX.DP015.BaseClass.Datas;

/// <summary>
/// Static, with every method allocating and returning its own array, so results from separate calls
/// never share storage.
/// </summary>
internal static class PacketSerializer
{
    #region Binary converting
    /// <summary>
    /// Convert structure to 16 bytes
    /// </summary>
    /// <param name="firmware"></param>
    /// <returns>16 bytes</returns>
    public static byte[] SerializeHeader(FirmwareInfo firmware)
    {
        // Byte 15 is never written and stays zero as the spare byte.
        byte[] bytes = new byte[16];
        byte[] buff;
        // The code is ASCII-encoded, so each non-ASCII character becomes a question mark, and it
        // is placed from offset 0. The time bytes are copied at 8 afterwards, so any code bytes in
        // that span are overwritten. A code longer than sixteen bytes makes CopyTo throw.
        buff = System.Text.Encoding.ASCII.GetBytes(firmware.UpdateSettings().GetCode());
        buff.CopyTo(bytes, 0);
        buff = firmware.Package().GetTimeBytes();
        buff.CopyTo(bytes, 8);

        // The three version components are written last, one byte each at 12–14, so neither
        // earlier copy can overwrite them.
        bytes[12] = (byte)firmware.PackageVersion.Major;
        bytes[13] = (byte)firmware.PackageVersion.Minor;
        bytes[14] = (byte)firmware.PackageVersion.Build;
        //Spare
        return bytes;//16
    }

    /// <summary>
    /// Convert text to 160 bytes
    /// </summary>
    /// <param name="text"></param>
    /// <returns>160 bytes</returns>
    public static byte[] SerializeStringBlock(string text)
    {
        // The caller gets all 160 zero bytes when the text does not parse as hex, so a parse
        // failure raises no error.
        byte[] bytes = new byte[160];
        byte[] buff;
        // On success the parsed bytes are left-aligned from offset 0 and the rest stays zero. A
        // parse result longer than 160 bytes makes CopyTo throw an ArgumentException.
        if (ByteConverter.TryParseHex(text, out buff))
            buff.CopyTo(bytes, 0);
        return bytes;
    }

    /// <summary>
    /// Convert text to its 16 byte MD5 hash
    /// </summary>
    /// <param name="text"></param>
    /// <returns>16 bytes</returns>
    public static byte[] ComputeMd5(string text)
    {
        byte[] bytes = new byte[16];
        // Null is treated the same as empty, so both give the hash of the zero-length input.
        if (string.IsNullOrEmpty(text))
            text = string.Empty;
        // ASCII encoding turns each non-ASCII character into a question mark, so texts that differ
        // only in such characters get the same hash.
        byte[] buff = System.Text.Encoding.ASCII.GetBytes(text);
        System.Security.Cryptography.MD5CryptoServiceProvider chk = new System.Security.Cryptography.MD5CryptoServiceProvider();
        // The using block disposes the provider as soon as the hash has been taken.
        using (chk)
        {
            buff = chk.ComputeHash(buff);
            // MD5 always gives 16 bytes, so the copy fills the array exactly.
            buff.CopyTo(bytes, 0);
        }

        return bytes;
    }

    /// <summary>
    /// Version 0 gives the 66-byte device record, 1 the 79-byte one and 2 the 93-byte one. Any
    /// other version returns null, so callers must check the result before using it.
    /// </summary>
    public static byte[] SerializeByType(byte version, ValueHolder holder)
    {
        switch (version)
        {
            case 0:
                return SerializeDeviceRecord(holder);
            case 1:
                return SerializeDeviceRecordV2(holder);
            case 2:
                return SerializeDeviceRecordV3(holder);
            default:
                return null;
        }
    }

    /// <summary>
    /// Version 0 gives the 29-byte table and 1 the 31-byte table. Any other version returns null.
    /// </summary>
    public static byte[] SerializeByTypeTable(byte version, SignalMap map, ProductFormBase form)
    {
        switch (version)
        {
            case 0:
                return SerializeChannelTable(map, form);
            case 1:
                return SerializeChannelTableV2(map, form);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0, the 282-byte text record, is known. Every other version returns null.
    /// </summary>
    public static byte[] SerializeByTypeText(byte version, TextRecord record)
    {
        switch (version)
        {
            case 0:
                return SerializeTextItem(record);
            default:
                return null;
        }
    }

    /// <summary>
    /// Versions 0, 1 and 2 give flag records of 4, 6 and 7 bytes, with 24, 40 and 48 flag bits.
    /// Other versions return null.
    /// </summary>
    public static byte[] SerializeByTypeFlags(byte version, FlagSet2 flags)
    {
        switch (version)
        {
            case 0:
                return SerializeFlagRecord(flags);
            case 1:
                return SerializeFlagRecordV2(flags);
            case 2:
                return SerializeFlagRecordV3(flags);
            default:
                return null;
        }
    }

    /// <summary>
    /// Version 0 gives the 4-byte bank record and 1 the 12-byte one. Other versions return null.
    /// </summary>
    public static byte[] SerializeByTypeBytes(byte version, ChannelBank bank)
    {
        switch (version)
        {
            case 0:
                return SerializeByteRecord(bank);
            case 1:
                return SerializeByteRecordV2(bank);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0, the 53-byte named record, is known. Every other version returns null.
    /// </summary>
    public static byte[] SerializeByTypeNamed(byte version, ConfigEntry entry)
    {
        switch (version)
        {
            case 0:
                return SerializeNamedItem(entry);
            default:
                return null;
        }
    }

    /// <summary>
    /// Version 0 gives the 39-byte module record and 1 the 40-byte one, which differ in how the
    /// slot is written. Other versions return null.
    /// </summary>
    public static byte[] SerializeByTypeModule(byte version, DeviceRecord record)
    {
        switch (version)
        {
            case 0:
                return SerializeModuleRecord(record);
            case 1:
                return SerializeModuleRecordV2(record);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0 is known. Its length depends on the signal type: 40 bytes for analog and 39
    /// for any other type.
    /// </summary>
    public static byte[] SerializeByTypeSignal(byte version, SignalInfo signal)
    {
        switch (version)
        {
            case 0:
                return SerializeSignalRecord(signal);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0, the 66-byte list record, is known. Every other version returns null.
    /// </summary>
    public static byte[] SerializeByTypeList(byte version, LicenseRecord record)
    {
        switch (version)
        {
            case 0:
                return SerializeListItem(record);
            default:
                return null;
        }
    }

    /// <summary>
    /// Versions 0, 1 and 2 give bitmap records of 51, 52 and 68 bytes. Other versions return null.
    /// </summary>
    public static byte[] SerializeByTypeBitmap(byte version, ChannelRecord record, ProductFormBase form)
    {
        switch (version)
        {
            case 0:
                return SerializeBitmapItem(record, form);
            case 1:
                return SerializeBitmapItemV2(record, form);
            case 2:
                return SerializeBitmapItemV3(record, form);
            default:
                return null;
        }
    }

    /// <summary>
    /// Versions 0 to 4 give channel records of 54, 61, 62, 63 and 64 bytes. Each version moves or
    /// widens some fields, so the version sent must match what the reader expects. Other versions
    /// return null.
    /// </summary>
    public static byte[] SerializeByTypeChannel(byte version, ChannelSettings channel)
    {
        switch (version)
        {
            case 0:
                return SerializeChannel(channel);
            case 1:
                return SerializeChannelV2(channel);
            case 2:
                return SerializeChannelV3(channel);
            case 3:
                return SerializeChannelV4(channel);
            case 4:
                return SerializeChannelV5(channel);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0, the 2-byte record, is known. Every other version returns null.
    /// </summary>
    public static byte[] SerializeByTypePair(byte version, SizeOptions options)
    {
        switch (version)
        {
            case 0:
                return SerializePairRecord(options);
            default:
                return null;
        }
    }

    /// <summary>
    /// Version 0 gives the 55-byte record with one byte per marker, and version 1 the 74-byte
    /// record with two bytes per marker. Other versions return null.
    /// </summary>
    public static byte[] SerializeByTypeWide(byte version, Channel channel)
    {
        switch (version)
        {
            case 0:
                return SerializeWideItem(channel);
            case 1:
                return SerializeWideItemV2(channel);
            default:
                return null;
        }
    }

    /// <summary>
    /// Only version 0, the 35-byte time record, is known. Every other version returns null.
    /// </summary>
    public static byte[] SerializeByTypeTime(byte version, LocaleSettings settings)
    {
        switch (version)
        {
            case 0:
                return SerializeTimeRecord(settings);
            default:
                return null;
        }
    }

    /// <summary>
    /// Convert structure to binary 
    /// </summary>
    /// <param name="holder"></param>
    /// <returns>66 bytes</returns>
    public static byte[] SerializeDeviceRecord(ValueHolder holder)
    {
        // Layout: name at 0–31, multi-byte values starting at 32 and 36, single bytes at 40–42,
        // object name at 43–52, scaled bytes at 53–56, the flag word at 57–58, the down-time byte
        // at 59 and the slave name at 60–65.
        byte[] bytes = new byte[66];
        byte[] tmp;

        tmp = ByteConverter.GetKeyBytes(holder.GetName());
        // A null key result leaves the name area zero instead of failing.
        if (tmp != null)
            tmp.CopyTo(bytes, 0);
        // Scale and timeout go through GetBytes3 at offsets four bytes apart. The delta byte at 40
        // closes the second field.
        tmp = ByteConverter.GetBytes3(holder.GetScale());
        tmp.CopyTo(bytes, 32);

        tmp = ByteConverter.GetBytes3(holder.GetTimeout());
        tmp.CopyTo(bytes, 36);
        bytes[40] = (byte)holder.GetDelta();
        // Retention is stored in units of 500 and the remainder is dropped: 1750 becomes 3, and
        // any value below 500 becomes 0.
        bytes[41] = (byte)(holder.GetRetention() / 500);
        bytes[42] = (byte)holder.GetLogId();

        // A null or empty object name is replaced with an empty string on the holder itself, so
        // serializing changes the input. Without this step, ASCII.GetBytes would throw on null.
        if (string.IsNullOrEmpty(holder.GetObjectName()))
            holder.SetObjectName(string.Empty);
        // The object name has ten bytes before offset 53. Bytes past that are overwritten by the
        // writes that follow, and a name longer than 23 bytes makes CopyTo throw.
        tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetObjectName());
        if (tmp != null)
            tmp.CopyTo(bytes, 43);

        // The summary interval is stored in units of 240, so 720 gives 3. The date format and
        // watchdog timer that follow use units of 500, so 1500 gives 3.
        bytes[53] = (byte)(holder.GetSummaryInterval() / 240);
        bytes[54] = (byte)(holder.GetDateFormat() / 500);
        bytes[55] = (byte)(holder.GetWatchdogTimer() / 500);
        bytes[56] = (byte)holder.GetPriority();

        // Sixteen flag bits become the two bytes at 57–58. The one-bit gate type goes in bit 0 and
        // the three-bit timeout log id (0–7) in bits 11–13. Bit 7 and bits 14–15 are never set.
        BitArray bits = new BitArray(16);
        ByteConverter.WriteBits(holder.GetGateType(), 0, 1, ref bits);
        bits[1] = holder.IsAutomatic();
        bits[2] = holder.IsLocalLog();
        bits[3] = holder.IsFirstWatchdog();
        bits[4] = holder.IsSecondWatchdog();
        bits[5] = holder.IsSummaryEnabled();
        bits[6] = holder.IsWatchdogEnabled();
        bits[8] = holder.IsPriorityEnabled();
        bits[9] = holder.IsRetentionEnabled();
        bits[10] = holder.IsDeltaEnabled();
        ByteConverter.WriteBits(holder.GetTimeoutLogId(), 11, 3, ref bits);
        tmp = ByteConverter.BitsToBytes(bits);
        tmp.CopyTo(bytes, 57);

        // The down-time limit is stored in units of 5, so 62 gives 12.
        bytes[59] = (byte)(holder.GetDownTimeLimit() / 5);

        //60-65
        if (holder.GetSlaveName() == null)
            tmp = new byte[6];
        else
            tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetSlaveName());
        // A null slave name gives six zero bytes. Otherwise the ASCII name starts at 60 and may
        // use up to six bytes before the end of the array; a longer name throws.
        if (tmp != null)
            tmp.CopyTo(bytes, 60);
        return bytes;//56 + 4 + 6 = 66
    }

    public static byte[] SerializeChannelTable(SignalMap map, ProductFormBase form)
    {
        // Layout: six 4-byte detail entries at 0–23, the identifier byte at 24, then mask/value
        // byte pairs from 25. map.Details must hold at least six entries.
        byte[] bytes = new byte[29];
        byte[] buff;
        for (int i = 0; i < 6; i++)
        {
            // Entry i starts at i*4, with the mask in its first two bytes and then the type and
            // trace control. Entry 2, for example, fills 8–11.
            buff = ByteConverter.GetBytes2((short)map.Details[i].GetMarkerMask());
            buff.CopyTo(bytes, i * 4);
            bytes[i * 4 + 2] = (byte)map.Details[i].GetMarkerType();
            bytes[i * 4 + 3] = (byte)map.Details[i].GetTraceControl();
        }
        // The identifier is stored in units of 250, so 1000 gives 4.
        bytes[24] = (byte)(map.Identifier / 250);

        // The pair count comes from the form, not from map.Channels, so Channels needs at least
        // that many entries. Pairs are two bytes apart from 25, so only two fit (25–26 and 27–28);
        // a count above two indexes past the end and throws.
        for (int i = 0; i < form.DeviceInfo.GetMarkerCount(); i++)
        {
            bytes[i * 2 + 25] = (byte)map.Channels[i].GetMask();
            bytes[i * 2 + 26] = (byte)map.Channels[i].GetValue();
        }
        return bytes;//29
    }

    public static byte[] SerializeTextItem(TextRecord record)
    {
        // Byte 0 holds the id and 1–280 the fixed-width text. Byte 281 is never written and stays
        // zero.
        byte[] bytes = new byte[282];
        bytes[0] = (byte)record.ID;
        // A null result leaves the whole text area zero.
        byte[] bk = ByteConverter.GetBytesFixed(record.Text, 280);
        if (bk != null)
            bk.CopyTo(bytes, 1);
        return bytes;//282
    }

    public static byte[] SerializeFlagRecord(FlagSet2 flags)
    {
        // Byte 0 holds the level and bytes 1–3 the 24 flag bits.
        byte[] bytes = new byte[4];
        byte[] buff;

        bytes[0] = (byte)flags.Level2();

        BitArray bits = new BitArray(24);

        // The bit position, not the number in the flag name, defines each flag's place. Bit 5
        // takes Flag08, bits 6 and 7 take Flag072 and Flag062 in that order, and bit 21 takes
        // Flag252 ahead of Flag222 and Flag232.
        bits[0] = flags.Flag012();
        bits[1] = flags.Flag022();
        bits[2] = flags.Flag032();
        bits[3] = flags.Flag042();
        bits[4] = flags.Flag052();
        bits[5] = flags.Flag08();
        bits[6] = flags.Flag072();
        bits[7] = flags.Flag062();
        bits[8] = flags.Flag092();
        bits[9] = flags.Flag102();
        bits[10] = flags.Flag112();
        bits[11] = flags.Flag122();
        bits[12] = flags.Flag132();
        bits[13] = flags.Flag142();
        bits[14] = flags.Flag15();
        bits[15] = flags.Flag162();
        bits[16] = flags.Flag172();
        bits[17] = flags.Flag182();
        bits[18] = flags.Flag192();
        bits[19] = flags.Flag202();
        bits[20] = flags.Flag212();
        bits[21] = flags.Flag252();
        bits[22] = flags.Flag222();
        bits[23] = flags.Flag232();

        // The packed bits are placed after the level byte and must fit the three bytes left.
        buff = ByteConverter.BitsToBytes(bits);

        buff.CopyTo(bytes, 1);

        return bytes;
    }

    /// <summary>
    /// Convert stursture to bytes
    /// </summary>
    /// <param name="bank"></param>
    /// <returns>4 bytes</returns>
    public static byte[] SerializeByteRecord(ChannelBank bank)
    {
        // Three booleans become single bytes through ToByte, then the lock code is narrowed to one
        // byte. No padding follows.
        byte[] bytes = new byte[4];
        bytes[0] = ByteConverter.ToByte(bank.GetEnabled());
        bytes[1] = ByteConverter.ToByte(bank.GetVisible());
        bytes[2] = ByteConverter.ToByte(bank.GetLocked());
        bytes[3] = (byte)bank.GetLockCode();

        return bytes;
    }

    public static byte[] SerializeNamedItem(ConfigEntry entry)
    {
        // Byte 1 is never written and stays zero. The name gets the 34 bytes from 19 to the end.
        byte[] bytes = new byte[53];
        bytes[0] = (byte)entry.ID;
        byte[] buff = ByteConverter.GetBytes2((short)entry.GetPriority());
        buff.CopyTo(bytes, 2);
        buff = ByteConverter.GetBytes2((short)entry.GetEndIndex());
        buff.CopyTo(bytes, 4);
        // Byte 6 is always 90, whatever the entry holds.
        bytes[6] = 90;
        bytes[7] = (byte)entry.GetDepth();
        bytes[8] = (byte)entry.GetStartIndex();
        // Step size, maximum width and maximum height are stored in units of 25 with the remainder
        // dropped, so 110 gives 4.
        bytes[9] = (byte)(entry.GetStepSize() / 25);
        bytes[10] = (byte)entry.GetBufferLength();
        bytes[11] = (byte)(entry.GetMaxWidth() / 25);
        bytes[12] = (byte)(entry.GetMaxHeight() / 25);
        // The scale factor is stored in tenths: 2.57 becomes 25.7, which the cast truncates to 25.
        // The decimal-to-byte cast throws OverflowException when the truncated product falls
        // outside 0–255.
        bytes[13] = (byte)(entry.GetScaleFactor() * 10m);
        bytes[14] = (byte)entry.GetAlignment();
        bytes[15] = (byte)entry.GetPadding();
        bytes[16] = (byte)entry.GetTimeout();
        bytes[17] = (byte)entry.GetRetryCount();
        bytes[18] = (byte)entry.GetSortOrder();
        buff = ByteConverter.GetKeyBytes(entry.Name);
        if (buff != null)
            buff.CopyTo(bytes, 19);
        return bytes;//53
    }

    public static byte[] SerializeModuleRecord(DeviceRecord record)
    {
        // Single-byte fields fill 0–6, and the name takes the 32 bytes from 7.
        byte[] bytes = new byte[39];
        bytes[0] = (byte)record.ID;
        bytes[1] = (byte)record.GetKind();
        bytes[2] = (byte)record.GetRack();
        bytes[3] = (byte)record.GetSlot();
        bytes[4] = (byte)record.GetPoint();
        int group = record.GetGroup();
        // Group 15 is sent as 255; any other group value is narrowed directly.
        if (group == 15)
            group = 255;
        bytes[5] = (byte)group;
        bytes[6] = (byte)record.GetMode();
        byte[] buff = ByteConverter.GetKeyBytes(record.Name);
        if (buff != null)
            buff.CopyTo(bytes, 7);
        return bytes;//39
    }

    public static byte[] SerializeSignalRecord(SignalInfo signal)
    {
        byte[] bytes;
        byte[] buff;

        // Analog signals use a 40-byte layout with a one-byte id. Every other type uses 39 bytes
        // with a two-byte id, so the name starts one byte later there.
        if (signal.GetSignalType() == SignalTypes.Analog)
        {
            bytes = new byte[40];
            bytes[0] = (byte)signal.ID;

            // The name may use offsets 1–33, ending before the call id at 34.
            buff = ByteConverter.GetKeyBytes(signal.Name);
            if (buff != null)
                buff.CopyTo(bytes, 1);

            // The call id is written as a short at 34–35. Sort order, call type and level follow
            // at 36–38, and byte 39 stays zero.
            buff = ByteConverter.GetBytes2((short)signal.GetCallId());
            buff.CopyTo(bytes, 34);

            bytes[36] = (byte)signal.GetSortOrder();
            bytes[37] = (byte)signal.GetCallType();
            bytes[38] = (byte)signal.GetLevel();
            return bytes;
        }
        else
        {
            bytes = new byte[39];
            // Here the id takes two bytes, so it can exceed 255, and the name starts at 2.
            byte[] Index = ByteConverter.GetBytes2((short)signal.ID);
            Index.CopyTo(bytes, 0);
            //Name
            Index = ByteConverter.GetKeyBytes(signal.Name);
            if (Index != null)
                Index.CopyTo(bytes, 2);
            // The call id goes through GetBytesOfWidth with width argument 3 at 34. Call type at
            // 37 and level at 38 are the last bytes of the array, and there is no sort-order byte
            // in this layout.
            Index = ByteConverter.GetBytesOfWidth(signal.GetCallId(), 3);
            Index.CopyTo(bytes, 34);
            bytes[37] = (byte)signal.GetCallType();
            bytes[38] = (byte)signal.GetLevel();
            return bytes;
        }
    }

    public static byte[] SerializeListItem(LicenseRecord record)
    {
        // 0x42 is 66 bytes: the id at 0, sixteen two-byte slots at 1–32, the count at 0x21 (33)
        // and the name from 0x22 (34) to the end.
        byte[] bytes = new byte[0x42];
        bytes[0] = (byte)record.ID;
        // Entry i goes to 1+2i, so three entries fill 1–6 and the count byte reads 3. At most
        // sixteen entries fit, because a seventeenth would start at 33, where the count byte is
        // written after the loop.
        for (int i = 0; i < record.GetCount(); i++)
        {
            byte[] buff = ByteConverter.GetBytes2((short)record[i]);
            buff.CopyTo(bytes, 1 + (i * 2));
        }
        bytes[0x21] = (byte)record.GetCount();
        byte[] Name = ByteConverter.GetKeyBytes(record.Name);
        if (Name != null)
            Name.CopyTo(bytes, 0x22);

        return bytes;
    }

    public static byte[] SerializeBitmapItem(ChannelRecord record, ProductFormBase form)
    {
        // Layout: index at 0, name at 1–32, a 16-bit presence mask at 33–34 and one channel-number
        // byte per slot at 35–50.
        byte[] bytes = new byte[51];
        bytes[0] = (byte)record.GetIndex();

        byte[] buff = ByteConverter.GetKeyBytes(record.GetName());
        if (buff != null)
            buff.CopyTo(bytes, 1);
        BitArray bits = new BitArray(16);
        // Slots are counted from zero here, but GetChannel is asked with si+1. An empty slot
        // leaves its bit clear and its byte zero. With four slots and items 1 and 3 present, bits
        // 0 and 2 are set and bytes 35 and 37 hold their channel numbers. The mask and byte area
        // hold at most sixteen slots.
        for (int si = 0; si < form.DeviceInfo.GetChannelCount(); si++)
        {
            ChannelSettings _source = record.GetItems().GetChannel(si + 1);
            if (_source == null)
                continue;
            bits[si] = true;
            bytes[si + 35] = (byte)_source.Channel();
        }
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 33);

        return bytes;//51
    }

    public static byte[] SerializeChannel(ChannelSettings channel)
    {
        // The head is the same for every type: channel at 0, type at 1, two levels in millionths
        // at 2 and 6, and frames at 10. Bytes 11–18 depend on the signal type, and the shared tail
        // starts at 19.
        byte[] bytes = new byte[54];
        byte[] buff;
        bytes[0] = (byte)channel.Channel();
        bytes[1] = (byte)channel.SignalType();
        // Levels are multiplied by 1,000,000 and truncated to int, so 1.2345 becomes 1234500. A
        // product outside the int range makes the decimal cast throw OverflowException.
        buff = ByteConverter.GetBytes3((int)(channel.CurrentLevel() * 1000000m));
        buff.CopyTo(bytes, 2);
        buff = ByteConverter.GetBytes3((int)(channel.TargetLevel() * 1000000m));
        buff.CopyTo(bytes, 6);
        bytes[10] = (byte)channel.Frames();

        BitArray bits = new BitArray(8);

        // Analog packs mode in bit 0, order in bit 1, the two-bit burst (0–3) in bits 2–3, phase
        // in bit 4 and three flags in bits 5–7 into byte 11. The reversed flag gets its own byte
        // at 12.
        if (channel.SignalType() == SignalTypes.Analog)
        {
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 11);
            bytes[12] = ByteConverter.ToByte(channel.IsReversed());
            // The tag code goes at 13, and the same name code bytes are then copied to both 15 and
            // 17.
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 13);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 15);
            buff.CopyTo(bytes, 17);
        }
        else
        {
            // Non-analog writes the bias at 11 and a flag byte at 12 with one-bit retries and
            // filter and the two-bit rate in bits 6–7. Height and length follow at 13 and 14, and
            // the width takes two bytes at 15.
            bytes[11] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            ByteConverter.WriteBits(channel.Filter(), 5, 1, ref bits);
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 12);
            bytes[13] = (byte)channel.Height();
            bytes[14] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 15);
            // A new BitArray is used for the mute/bypass byte at 17 so that bits from the flag
            // byte just written do not carry over.
            bits = new BitArray(8);
            bits[0] = channel.IsMuted();
            bits[1] = channel.IsBypassed();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 17);
            bytes[18] = 0;
        }
        // The tail is written for every type: enabled in bit 0, the one-bit port in bit 1, visible
        // in bit 2 and a five-bit timeout (0–31) in bits 3–7 of byte 19.
        bits = new BitArray(8);
        bits[0] = channel.IsEnabled();
        ByteConverter.WriteBits(channel.Port(), 1, 1, ref bits);
        bits[2] = channel.IsVisible();
        ByteConverter.WriteBits(channel.Timeout(), 3, 5, ref bits);
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 19);
        // Gain is stored in units of 15, so 50 gives 3.
        bytes[20] = (byte)(channel.Gain() / 15);
        bytes[21] = (byte)channel.Offset();

        // The label takes the bytes from 22 to the end, and a null key result leaves them zero.
        buff = ByteConverter.GetKeyBytes(channel.Label());
        if (buff != null)
            buff.CopyTo(bytes, 22);
        return bytes;
    }

    public static byte[] SerializePairRecord(SizeOptions options)
    {
        byte[] bytes = new byte[2];
        // Size is stored in units of 500, so 2600 gives 5 and any size below 500 gives 0.
        bytes[0] = (byte)(options.GetSize() / 500);
        bytes[1] = ByteConverter.ToByte(options.IsEnabled());
        return bytes;//2
    }

    public static byte[] SerializeWideItem(Channel channel)
    {
        // Layout: id at 0, up to sixteen marker bytes at 1–16, then the masks, the scaled sample
        // count, the marker count, the interval flag and the lower value at 17–22, and the name
        // from 23.
        byte[] bytes = new byte[55];
        bytes[0] = (byte)channel.ID;
        // The channel's marker count drives both this loop and byte 20. Markers beyond sixteen
        // would land at 17 onward, where the writes that follow overwrite them.
        for (int i = 0; i < channel.GetMarkerCount(); i++)
            bytes[1 + i] = (byte)channel[i];
        bytes[17] = (byte)channel.GetLowerMask();
        bytes[18] = (byte)channel.GetUpperMask();
        // Total samples are stored in units of 250, so 1000 gives 4.
        bytes[19] = (byte)(channel.GetTotalSamples() / 250);
        bytes[20] = (byte)channel.GetMarkerCount();
        bytes[21] = ByteConverter.ToByte(channel.HasInterval());
        bytes[22] = (byte)channel.GetLowerValue();

        byte[] buff = ByteConverter.GetKeyBytes(channel.Name);
        if (buff != null)
            buff.CopyTo(bytes, 23);
        return bytes;//55
    }

    public static byte[] SerializeTimeRecord(LocaleSettings settings)
    {
        // The first four bytes pack the zone offset and mode flags. The scale follows at 4, width
        // at 8, height at 9 and the title from 10 to the end, which leaves 25 bytes.
        byte[] bytes = new byte[35];
        byte[] buff;
        BitArray bits = new BitArray(32);
        System.TimeSpan bss;
        // BaseUtcOffset is the zone's standard offset and ignores daylight saving. Only the
        // magnitudes are kept: hours in bits 0–7 and minutes in bits 8–15.
        bss = settings.GetZone().BaseUtcOffset;
        int ius = Math.Abs(bss.Hours);
        ByteConverter.WriteBits(ius, 0, 8, ref bits);
        System.TimeSpan ass;
        ass = settings.GetZone().BaseUtcOffset;
        ius = Math.Abs(ass.Minutes);
        ByteConverter.WriteBits(ius, 8, 8, ref bits);
        // The depth takes bits 16–23, the third packed byte.
        ByteConverter.WriteBits(settings.GetDepth(), 16, 8, ref bits);
        // Bit 24 carries the sign: it is set for zero or positive offsets. An offset of −03:30
        // stores hours 3 and minutes 30 with bit 24 clear, while +05:45 stores 5 and 45 with bit
        // 24 set.
        bool buser = settings.GetZone().BaseUtcOffset.TotalHours >= 0;
        // Bit 25 is set for any mode above zero and bit 26 only for mode 2. So mode 2 sets both
        // bits, mode 1 sets only bit 25, and mode 0 sets neither.
        bool _isDay = settings.GetMode() > 0;
        bool b = settings.GetMode() == 2;
        bits[24] = buser;
        bits[25] = _isDay;
        bits[26] = b;
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 0);//4
        buff = ByteConverter.GetBytes3(settings.GetScale());
        buff.CopyTo(bytes, 4);//8
        bytes[8] = (byte)settings.GetWidth();
        bytes[9] = (byte)settings.GetHeight();

        // The title must not be null, because the string overload of ASCII.GetBytes throws on
        // null. A title longer than 25 bytes makes CopyTo throw.
        buff = System.Text.Encoding.ASCII.GetBytes(settings.GetTitle());
        if (buff != null)
            buff.CopyTo(bytes, 10);
        return bytes;//35
    }

    public static byte[] SerializeDeviceRecordV2(ValueHolder holder)
    {
        // Through offset 65 this matches the 66-byte record. Three scaled factors follow at 66, 70
        // and 74, and a precision byte at 78.
        byte[] bytes = new byte[79];
        byte[] tmp;

        tmp = ByteConverter.GetKeyBytes(holder.GetName());
        if (tmp != null)
            tmp.CopyTo(bytes, 0);
        tmp = ByteConverter.GetBytes3(holder.GetScale());
        tmp.CopyTo(bytes, 32);

        tmp = ByteConverter.GetBytes3(holder.GetTimeout());
        tmp.CopyTo(bytes, 36);
        bytes[40] = (byte)holder.GetDelta();
        bytes[41] = (byte)(holder.GetRetention() / 500);
        bytes[42] = (byte)holder.GetLogId();

        // The same side effect as in the first layout: a null or empty object name is replaced on
        // the holder itself.
        if (string.IsNullOrEmpty(holder.GetObjectName()))
            holder.SetObjectName(string.Empty);
        tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetObjectName());
        if (tmp != null)
            tmp.CopyTo(bytes, 43);

        bytes[53] = (byte)(holder.GetSummaryInterval() / 240);
        bytes[54] = (byte)(holder.GetDateFormat() / 500);
        bytes[55] = (byte)(holder.GetWatchdogTimer() / 500);
        bytes[56] = (byte)holder.GetPriority();

        // The flag word is the same as in the first layout, except that bit 6 is not written here
        // and stays clear.
        BitArray bits = new BitArray(16);
        ByteConverter.WriteBits(holder.GetGateType(), 0, 1, ref bits);
        bits[1] = holder.IsAutomatic();
        bits[2] = holder.IsLocalLog();
        bits[3] = holder.IsFirstWatchdog();
        bits[4] = holder.IsSecondWatchdog();
        bits[5] = holder.IsSummaryEnabled();
        bits[8] = holder.IsPriorityEnabled();
        bits[9] = holder.IsRetentionEnabled();
        bits[10] = holder.IsDeltaEnabled();
        ByteConverter.WriteBits(holder.GetTimeoutLogId(), 11, 3, ref bits);
        tmp = ByteConverter.BitsToBytes(bits);
        tmp.CopyTo(bytes, 57);

        bytes[59] = (byte)(holder.GetDownTimeLimit() / 5);

        //60-65
        if (holder.GetSlaveName() == null)
            tmp = new byte[6];
        else
            tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetSlaveName());
        if (tmp != null)
            tmp.CopyTo(bytes, 60);

        // Factors are stored in millionths, so 0.25 becomes 250000. The decimal-to-int cast throws
        // when the product leaves the int range.
        tmp = ByteConverter.GetBytes3((int)(holder.GetLogFactor() * 1000000m));
        tmp.CopyTo(bytes, 66);
        tmp = ByteConverter.GetBytes3((int)(holder.GetScaleFactor() * 1000000m));
        tmp.CopyTo(bytes, 70);
        tmp = ByteConverter.GetBytes3((int)(holder.GetTimeoutFactor() * 1000000m));
        tmp.CopyTo(bytes, 74);
        bytes[78] = (byte)holder.GetPrecision();
        return bytes;//79
    }

    public static byte[] SerializeChannelTableV2(SignalMap map, ProductFormBase form)
    {
        // This matches the 29-byte table but adds a primary mask/value pair at 25–26, which moves
        // the per-marker pairs to 27.
        byte[] bytes = new byte[31];
        byte[] buff;
        for (int i = 0; i < 6; i++)
        {
            buff = ByteConverter.GetBytes2((short)map.Details[i].GetMarkerMask());
            buff.CopyTo(bytes, i * 4);
            bytes[i * 4 + 2] = (byte)map.Details[i].GetMarkerType();
            bytes[i * 4 + 3] = (byte)map.Details[i].GetTraceControl();
        }
        bytes[24] = (byte)(map.Identifier / 250);

        bytes[25] = (byte)map.Primary.GetMask();
        bytes[26] = (byte)map.Primary.GetValue();
        // The marker count must be at most two for the pairs to stay within 27–30.
        for (int i = 0; i < form.DeviceInfo.GetMarkerCount(); i++)
        {
            bytes[i * 2 + 27] = (byte)map.Channels[i].GetMask();
            bytes[i * 2 + 28] = (byte)map.Channels[i].GetValue();
        }
        return bytes;//31
    }

    public static byte[] SerializeFlagRecordV2(FlagSet2 flags)
    {
        // The level byte comes first, then a 40-bit field in bytes 1–5.
        byte[] bytes = new byte[6];
        byte[] buff;

        bytes[0] = (byte)flags.Level2();

        BitArray bits = new BitArray(40);

        // Bits 0–23 repeat the 24-bit layout exactly, including its out-of-name-order positions.
        bits[0] = flags.Flag012();
        bits[1] = flags.Flag022();
        bits[2] = flags.Flag032();
        bits[3] = flags.Flag042();
        bits[4] = flags.Flag052();
        bits[5] = flags.Flag08();
        bits[6] = flags.Flag072();
        bits[7] = flags.Flag062();
        bits[8] = flags.Flag092();
        bits[9] = flags.Flag102();
        bits[10] = flags.Flag112();
        bits[11] = flags.Flag122();
        bits[12] = flags.Flag132();
        bits[13] = flags.Flag142();
        bits[14] = flags.Flag15();
        bits[15] = flags.Flag162();
        bits[16] = flags.Flag172();
        bits[17] = flags.Flag182();
        bits[18] = flags.Flag192();
        bits[19] = flags.Flag202();
        bits[20] = flags.Flag212();
        bits[21] = flags.Flag252();
        bits[22] = flags.Flag222();
        bits[23] = flags.Flag232();
        // Bits 24–35 carry the twelve later flags in name order, and bits 36–39 stay clear.
        bits[24] = flags.Flag292();
        bits[25] = flags.Flag302();
        bits[26] = flags.Flag312();
        bits[27] = flags.Flag322();
        bits[28] = flags.Flag332();
        bits[29] = flags.Flag342();
        bits[30] = flags.Flag352();
        bits[31] = flags.Flag362();
        bits[32] = flags.Flag372();
        bits[33] = flags.Flag382();
        bits[34] = flags.Flag392();
        bits[35] = flags.Flag402();

        buff = ByteConverter.BitsToBytes(bits);

        buff.CopyTo(bytes, 1);

        return bytes;
    }

    public static byte[] SerializeBitmapItemV2(ChannelRecord record, ProductFormBase form)
    {
        // Identical to the 51-byte bitmap record, with an enabled byte added at 51.
        byte[] bytes = new byte[52];
        bytes[0] = (byte)record.GetIndex();

        byte[] buff = ByteConverter.GetKeyBytes(record.GetName());
        if (buff != null)
            buff.CopyTo(bytes, 1);
        BitArray bits = new BitArray(16);
        for (int si = 0; si < form.DeviceInfo.GetChannelCount(); si++)
        {
            ChannelSettings _source = record.GetItems().GetChannel(si + 1);
            if (_source == null)
                continue;
            bits[si] = true;
            bytes[si + 35] = (byte)_source.Channel();
        }
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 33);
        bytes[51] = ByteConverter.ToByte(record.GetIsEnabled());

        return bytes;//52
    }

    public static byte[] SerializeChannelV2(ChannelSettings channel)
    {
        // The head is unchanged. Non-analog fields now sit at 11–17 and analog fields at 18–25, so
        // one record can hold both, and the tail moves to 26.
        byte[] bytes = new byte[61];
        byte[] buff;
        bytes[0] = (byte)channel.Channel();
        bytes[1] = (byte)channel.SignalType();
        buff = ByteConverter.GetBytes3((int)(channel.CurrentLevel() * 1000000m));
        buff.CopyTo(bytes, 2);
        buff = ByteConverter.GetBytes3((int)(channel.TargetLevel() * 1000000m));
        buff.CopyTo(bytes, 6);
        bytes[10] = (byte)channel.Frames();

        BitArray bits = new BitArray(8);

        // An analog channel writes only the analog block at 18–25, and bytes 11–17 stay zero.
        if (channel.SignalType() == SignalTypes.Analog)
        {
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);
            bytes[19] = ByteConverter.ToByte(channel.IsReversed());
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 20);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 22);
            buff.CopyTo(bytes, 24);
        }
        else if ((int)channel.SignalType() == 0)
        {
            bytes[11] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            ByteConverter.WriteBits(channel.Filter(), 5, 1, ref bits);
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 12);
            bytes[13] = (byte)channel.Height();
            bytes[14] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 15);
            bits = new BitArray(8);
            bits[0] = channel.IsMuted();
            bits[1] = channel.IsBypassed();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 17);
            bytes[18] = 0;
        }
        else
        {
            bytes[11] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            ByteConverter.WriteBits(channel.Filter(), 5, 1, ref bits);
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 12);
            bytes[13] = (byte)channel.Height();
            bytes[14] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 15);
            bits = new BitArray(8);
            bits[0] = channel.IsMuted();
            bits[1] = channel.IsBypassed();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 17);

            // A new BitArray starts the analog flag byte clean, because the previous one still
            // holds the mute/bypass bits.
            bits = new BitArray(8);
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);
            bytes[19] = ByteConverter.ToByte(channel.IsReversed());
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 20);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 22);
            buff.CopyTo(bytes, 24);
        }
        // The tail uses the same bit layout as the first channel record, now at byte 26.
        bits = new BitArray(8);
        bits[0] = channel.IsEnabled();
        ByteConverter.WriteBits(channel.Port(), 1, 1, ref bits);
        bits[2] = channel.IsVisible();
        ByteConverter.WriteBits(channel.Timeout(), 3, 5, ref bits);
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 26);
        // Gain in units of 15 goes at 27 and the offset at 28.
        bytes[27] = (byte)(channel.Gain() / 15);
        bytes[28] = (byte)channel.Offset();

        // The label starts at 29 and runs to the end of the array.
        buff = ByteConverter.GetKeyBytes(channel.Label());
        if (buff != null)
            buff.CopyTo(bytes, 29);
        return bytes;
    }

    public static byte[] SerializeByteRecordV2(ChannelBank bank)
    {
        // Bytes 0–3 match the 4-byte record. Bytes 4–10 add the active state and code, height,
        // spacing, height flag, offset and step, and byte 11 packs three small fields.
        byte[] bytes = new byte[12];
        bytes[0] = ByteConverter.ToByte(bank.GetEnabled());
        bytes[1] = ByteConverter.ToByte(bank.GetVisible());
        bytes[2] = ByteConverter.ToByte(bank.GetLocked());
        bytes[3] = (byte)bank.GetLockCode();
        bytes[4] = ByteConverter.ToByte(bank.GetActive());
        bytes[5] = (byte)bank.GetActiveCode();
        bytes[6] = (byte)bank.GetHeight();
        bytes[7] = (byte)bank.GetSpacing();
        bytes[8] = ByteConverter.ToByte(bank.HasHeight());
        bytes[9] = (byte)bank.GetOffset();
        bytes[10] = (byte)bank.GetStep();

        BitArray bits = new BitArray(8);
        // Gap takes bits 0–3 (0–15), and margin and padding take two bits each (0–3) at bits 4–5
        // and 6–7.
        ByteConverter.WriteBits(bank.GetGap(), 0, 4, ref bits);
        ByteConverter.WriteBits(bank.GetMargin(), 4, 2, ref bits);
        ByteConverter.WriteBits(bank.GetPadding(), 6, 2, ref bits);
        byte[] buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 11);

        return bytes;//12
    }

    public static byte[] SerializeModuleRecordV2(DeviceRecord record)
    {
        // This follows the 39-byte record, but the slot is written through GetBytes3 at 3. Point,
        // group, mode and name each move up one byte, to 5, 6, 7 and 8.
        byte[] bytes = new byte[40];
        bytes[0] = (byte)record.ID;
        bytes[1] = (byte)record.GetKind();
        bytes[2] = (byte)record.GetRack();
        byte[] buff = ByteConverter.GetBytes3(record.GetSlot());
        buff.CopyTo(bytes, 3);
        bytes[5] = (byte)record.GetPoint();
        int group = record.GetGroup();
        // Group 15 is sent as 255, as in the 39-byte layout.
        if (group == 15)
            group = 255;
        bytes[6] = (byte)group;
        bytes[7] = (byte)record.GetMode();
        buff = ByteConverter.GetKeyBytes(record.Name);
        if (buff != null)
            buff.CopyTo(bytes, 8);
        return bytes;//40
    }

    public static byte[] SerializeWideItemV2(Channel channel)
    {
        // Layout: id at 0, markers from 1, masks at 33 and 35, samples at 37, count at 38,
        // interval at 39, lower value at 40 and the name from 42.
        byte[] bytes = new byte[74];
        bytes[0] = (byte)channel.ID;
        byte[] buff;
        for (int i = 0; i < channel.GetMarkerCount(); i++)
        {
            // Marker i goes to 1+2i, so the third marker (i=2) lands at 5 and sixteen markers fill
            // 1–32.
            buff = ByteConverter.GetBytes3(channel[i]);
            buff.CopyTo(bytes, 1 + i * 2);
        }
        buff = ByteConverter.GetBytes3(channel.GetLowerMask());
        buff.CopyTo(bytes, 33);
        buff = ByteConverter.GetBytes3(channel.GetUpperMask());
        buff.CopyTo(bytes, 35);
        // Total samples are still stored in units of 250, so 1000 gives 4.
        bytes[37] = (byte)(channel.GetTotalSamples() / 250);
        bytes[38] = (byte)channel.GetMarkerCount();
        bytes[39] = ByteConverter.ToByte(channel.HasInterval());
        buff = ByteConverter.GetBytes3(channel.GetLowerValue());
        buff.CopyTo(bytes, 40);

        buff = ByteConverter.GetKeyBytes(channel.Name);
        if (buff != null)
            buff.CopyTo(bytes, 42);
        return bytes;//74
    }

    public static byte[] SerializeDeviceRecordV3(ValueHolder holder)
    {
        // Through offset 65 this matches the 66-byte record apart from the flag word. An extra
        // flag byte follows at 66, then two station bytes, six values at a two-byte stride from 69
        // to 80, and two more six-byte names at 81 and 87.
        byte[] bytes = new byte[93];
        byte[] tmp;

        tmp = ByteConverter.GetKeyBytes(holder.GetName());
        if (tmp != null)
            tmp.CopyTo(bytes, 0);
        tmp = ByteConverter.GetBytes3(holder.GetScale());
        tmp.CopyTo(bytes, 32);

        tmp = ByteConverter.GetBytes3(holder.GetTimeout());
        tmp.CopyTo(bytes, 36);
        bytes[40] = (byte)holder.GetDelta();
        bytes[41] = (byte)(holder.GetRetention() / 500);
        bytes[42] = (byte)holder.GetLogId();

        // The same side effect as in the other device layouts: an empty name is written back to
        // the holder.
        if (string.IsNullOrEmpty(holder.GetObjectName()))
            holder.SetObjectName(string.Empty);
        tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetObjectName());
        if (tmp != null)
            tmp.CopyTo(bytes, 43);

        bytes[53] = (byte)(holder.GetSummaryInterval() / 240);
        bytes[54] = (byte)(holder.GetDateFormat() / 500);
        bytes[55] = (byte)(holder.GetWatchdogTimer() / 500);
        bytes[56] = (byte)holder.GetPriority();

        BitArray bits = new BitArray(16);
        ByteConverter.WriteBits(holder.GetGateType(), 0, 1, ref bits);
        bits[1] = holder.IsAutomatic();
        // The local-log flag is inverted and stored as a two-bit field at bits 2–3, so local log
        // on gives 0 and off gives 1. The watchdog and summary flags therefore move up one place
        // to bits 4–7.
        int localLog = Convert.ToInt32(!holder.IsLocalLog());
        ByteConverter.WriteBits(localLog, 2, 2, ref bits);
        bits[4] = holder.IsFirstWatchdog();
        bits[5] = holder.IsSecondWatchdog();
        bits[6] = holder.IsSummaryEnabled();
        bits[7] = holder.IsWatchdogEnabled();
        bits[8] = holder.IsPriorityEnabled();
        bits[9] = holder.IsRetentionEnabled();
        bits[10] = holder.IsDeltaEnabled();
        ByteConverter.WriteBits(holder.GetTimeoutLogId(), 11, 3, ref bits);
        tmp = ByteConverter.BitsToBytes(bits);
        tmp.CopyTo(bytes, 57);

        bytes[59] = (byte)(holder.GetDownTimeLimit() / 5);

        //60-65
        if (holder.GetSlaveName() == null)
            tmp = new byte[6];
        else
            tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetSlaveName());
        if (tmp != null)
            tmp.CopyTo(bytes, 60);

        bits = new BitArray(8);
        // A second flag byte holds timeout-logged in bit 0 and the one-bit redundancy mode in bit
        // 1.
        bits[0] = holder.IsTimeoutLogged();
        ByteConverter.WriteBits(holder.GetRedundancyMode(), 1, 1, ref bits);
        tmp = ByteConverter.BitsToBytes(bits);
        tmp.CopyTo(bytes, 66);
        bytes[67] = (byte)holder.GetPrimaryStation();
        bytes[68] = (byte)holder.GetSecondaryStation();
        // The three calibrations and three slave addresses go through GetBytes3 at two-byte steps
        // from 69.
        tmp = ByteConverter.GetBytes3(holder.GetCalibration1());
        tmp.CopyTo(bytes, 69);
        tmp = ByteConverter.GetBytes3(holder.GetCalibration2());
        tmp.CopyTo(bytes, 71);
        tmp = ByteConverter.GetBytes3(holder.GetCalibration3());
        tmp.CopyTo(bytes, 73);
        tmp = ByteConverter.GetBytes3(holder.GetSlaveAddress());
        tmp.CopyTo(bytes, 75);
        tmp = ByteConverter.GetBytes3(holder.GetSecondSlaveAddress());
        tmp.CopyTo(bytes, 77);
        tmp = ByteConverter.GetBytes3(holder.GetThirdSlaveAddress());
        tmp.CopyTo(bytes, 79);

        // The second and third slave names follow the same rule as the first: null gives six
        // zeros, otherwise up to six ASCII bytes.
        if (holder.GetSecondSlaveName() == null)
            tmp = new byte[6];
        else
            tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetSecondSlaveName());
        if (tmp != null)
            tmp.CopyTo(bytes, 81);

        if (holder.GetThirdSlaveName() == null)
            tmp = new byte[6];
        else
            tmp = System.Text.Encoding.ASCII.GetBytes(holder.GetThirdSlaveName());
        if (tmp != null)
            tmp.CopyTo(bytes, 87);
        return bytes;//93
    }

    public static byte[] SerializeFlagRecordV3(FlagSet2 flags)
    {
        // The level byte comes first, then a 48-bit field in bytes 1–6.
        byte[] bytes = new byte[7];
        byte[] buff;

        bytes[0] = (byte)flags.Level2();

        BitArray bits = new BitArray(48);

        bits[0] = flags.Flag012();
        bits[1] = flags.Flag022();
        bits[2] = flags.Flag032();
        bits[3] = flags.Flag042();
        bits[4] = flags.Flag052();
        bits[5] = flags.Flag08();
        bits[6] = flags.Flag072();
        bits[7] = flags.Flag062();
        bits[8] = flags.Flag092();
        bits[9] = flags.Flag102();
        bits[10] = flags.Flag112();
        bits[11] = flags.Flag122();
        bits[12] = flags.Flag132();
        bits[13] = flags.Flag142();
        bits[14] = flags.Flag15();
        bits[15] = flags.Flag162();
        bits[16] = flags.Flag172();
        bits[17] = flags.Flag182();
        bits[18] = flags.Flag192();
        bits[19] = flags.Flag202();
        bits[20] = flags.Flag212();
        bits[21] = flags.Flag252();
        bits[22] = flags.Flag222();
        bits[23] = flags.Flag232();
        // Bits 24–31 stay clear, so the later flags start at bit 32, a byte boundary.
        bits[32] = flags.Flag292();
        bits[33] = flags.Flag302();
        bits[34] = flags.Flag312();
        bits[35] = flags.Flag322();
        bits[36] = flags.Flag332();
        // Flag342 and Flag352 share bit 37, which is set when either is set, so this layout cannot
        // tell them apart. The flags after them each sit one place earlier in their block than in
        // the 40-bit layout.
        bits[37] = flags.Flag342() || flags.Flag352();
        bits[38] = flags.Flag362();
        bits[39] = flags.Flag372();
        bits[40] = flags.Flag382();
        bits[41] = flags.Flag392();
        bits[42] = flags.Flag402();

        buff = ByteConverter.BitsToBytes(bits);

        buff.CopyTo(bytes, 1);

        return bytes;
    }

    public static byte[] SerializeChannelV3(ChannelSettings channel)
    {
        // The channel number now goes through GetBytes3 at 0, which pushes the type to 2, the
        // levels to 3 and 7 and frames to 11. Non-analog fields sit at 12–18, analog fields start
        // at 19 and the tail starts at 27.
        byte[] bytes = new byte[62];
        byte[] buff;
        buff = ByteConverter.GetBytes3(channel.Channel());
        buff.CopyTo(bytes, 0);
        bytes[2] = (byte)channel.SignalType();
        buff = ByteConverter.GetBytes3((int)(channel.CurrentLevel() * 1000000m));
        buff.CopyTo(bytes, 3);
        buff = ByteConverter.GetBytes3((int)(channel.TargetLevel() * 1000000m));
        buff.CopyTo(bytes, 7);
        bytes[11] = (byte)channel.Frames();

        BitArray bits = new BitArray(8);

        if (channel.SignalType() == SignalTypes.Analog)
        {
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 19);
            // A second analog byte at 20 holds reversed in bit 0, a three-bit marker (0–7) in bits
            // 1–3 and a three-bit range in bits 4–6, with bit 7 clear.
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 23);
            buff.CopyTo(bytes, 25);
        }
        else if ((int)channel.SignalType() == 0)
        {
            // For a type with numeric value 0, the non-analog block moves one byte up from the
            // 61-byte layout, and byte 19 is zeroed explicitly.
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            ByteConverter.WriteBits(channel.Filter(), 5, 1, ref bits);
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            bits = new BitArray(8);
            bits[0] = channel.IsMuted();
            bits[1] = channel.IsBypassed();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);
            bytes[19] = 0;
        }
        else
        {
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            ByteConverter.WriteBits(channel.Filter(), 5, 1, ref bits);
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            bits = new BitArray(8);
            bits[0] = channel.IsMuted();
            bits[1] = channel.IsBypassed();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);

            // Other types again get both blocks, and a new BitArray keeps the mute/bypass bits out
            // of the analog flag byte.
            bits = new BitArray(8);
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 19);
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 23);
            buff.CopyTo(bytes, 25);
        }
        // The tail layout is unchanged and now sits at byte 27.
        bits = new BitArray(8);
        bits[0] = channel.IsEnabled();
        ByteConverter.WriteBits(channel.Port(), 1, 1, ref bits);
        bits[2] = channel.IsVisible();
        ByteConverter.WriteBits(channel.Timeout(), 3, 5, ref bits);
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 27);
        bytes[28] = (byte)(channel.Gain() / 15);
        bytes[29] = (byte)channel.Offset();

        buff = ByteConverter.GetKeyBytes(channel.Label());
        if (buff != null)
            buff.CopyTo(bytes, 30);
        return bytes;
    }

    public static byte[] SerializeBitmapItemV3(ChannelRecord record, ProductFormBase form)
    {
        // Channel numbers now take two bytes each: sixteen slots fill 35–66, and the enabled byte
        // sits at 67.
        byte[] bytes = new byte[68];
        bytes[0] = (byte)record.GetIndex();

        byte[] buff = ByteConverter.GetKeyBytes(record.GetName());
        if (buff != null)
            buff.CopyTo(bytes, 1);
        BitArray bits = new BitArray(16);
        for (int si = 0; si < form.DeviceInfo.GetChannelCount(); si++)
        {
            ChannelSettings _source = record.GetItems().GetChannel(si + 1);
            if (_source == null)
                continue;
            bits[si] = true;
            buff = ByteConverter.GetBytes3(_source.Channel());
            // Only the first two bytes of the GetBytes3 result are copied, so slot si lands at
            // 35+2si; slot 3, for example, fills 41–42.
            Buffer.BlockCopy(buff, 0, bytes, si * 2 + 35, 2);
        }
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 33);
        bytes[67] = ByteConverter.ToByte(record.GetIsEnabled());

        return bytes;//68
    }

    public static byte[] SerializeChannelV4(ChannelSettings channel)
    {
        // This matches the 62-byte layout, except that the second non-analog flag field widens to
        // two bytes at 18–19. That moves the analog block to 20 and the tail to 28.
        byte[] bytes = new byte[63];
        byte[] buff;
        buff = ByteConverter.GetBytes3(channel.Channel());
        buff.CopyTo(bytes, 0);
        bytes[2] = (byte)channel.SignalType();
        buff = ByteConverter.GetBytes3((int)(channel.CurrentLevel() * 1000000m));
        buff.CopyTo(bytes, 3);
        buff = ByteConverter.GetBytes3((int)(channel.TargetLevel() * 1000000m));
        buff.CopyTo(bytes, 7);
        bytes[11] = (byte)channel.Frames();

        BitArray bits = new BitArray(8);

        if (channel.SignalType() == SignalTypes.Analog)
        {
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 22);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 24);
            buff.CopyTo(bytes, 26);
        }
        else if ((int)channel.SignalType() == 0)
        {
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            // Bit 5 now holds the inverted flag instead of the one-bit filter value.
            bits[5] = channel.IsInverted();
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            // Sixteen bits at 18–19: looped and bypassed in bits 0–1, bits 2–7 clear, then
            // sequence, step, delay and sampling as two-bit fields (0–3) at bits 8, 10, 12 and 14.
            bits = new BitArray(16);
            bits[0] = channel.IsLooped();
            bits[1] = channel.IsBypassed();
            ByteConverter.WriteBits(channel.Sequence(), 8, 2, ref bits);
            ByteConverter.WriteBits(channel.Step(), 10, 2, ref bits);
            ByteConverter.WriteBits(channel.Delay(), 12, 2, ref bits);
            ByteConverter.WriteBits(channel.Sampling(), 14, 2, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);
            bytes[20] = 0;
        }
        else
        {
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            bits[5] = channel.IsInverted();
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            bits = new BitArray(16);
            bits[0] = channel.IsLooped();
            bits[1] = channel.IsBypassed();
            ByteConverter.WriteBits(channel.Sequence(), 8, 2, ref bits);
            ByteConverter.WriteBits(channel.Step(), 10, 2, ref bits);
            ByteConverter.WriteBits(channel.Delay(), 12, 2, ref bits);
            ByteConverter.WriteBits(channel.Sampling(), 14, 2, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);

            // In the combined branch the analog block starts at 20, right after the two-byte
            // field, so nothing overlaps.
            bits = new BitArray(8);
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 22);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 24);
            buff.CopyTo(bytes, 26);
        }
        // The tail layout is unchanged and now sits at byte 28, with gain at 29, offset at 30 and
        // the label from 31.
        bits = new BitArray(8);
        bits[0] = channel.IsEnabled();
        ByteConverter.WriteBits(channel.Port(), 1, 1, ref bits);
        bits[2] = channel.IsVisible();
        ByteConverter.WriteBits(channel.Timeout(), 3, 5, ref bits);
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 28);
        bytes[29] = (byte)(channel.Gain() / 15);
        bytes[30] = (byte)channel.Offset();

        buff = ByteConverter.GetKeyBytes(channel.Label());
        if (buff != null)
            buff.CopyTo(bytes, 31);
        return bytes;
    }

    public static byte[] SerializeChannelV5(ChannelSettings channel)
    {
        // This matches the 63-byte layout, with one more flag byte at 29. Gain moves to 30, offset
        // to 31 and the label to 32.
        byte[] bytes = new byte[64];
        byte[] buff;
        buff = ByteConverter.GetBytes3(channel.Channel());
        buff.CopyTo(bytes, 0);
        bytes[2] = (byte)channel.SignalType();
        buff = ByteConverter.GetBytes3((int)(channel.CurrentLevel() * 1000000m));
        buff.CopyTo(bytes, 3);
        buff = ByteConverter.GetBytes3((int)(channel.TargetLevel() * 1000000m));
        buff.CopyTo(bytes, 7);
        bytes[11] = (byte)channel.Frames();

        BitArray bits = new BitArray(8);

        if (channel.SignalType() == SignalTypes.Analog)
        {
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 22);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 24);
            buff.CopyTo(bytes, 26);
        }
        else if ((int)channel.SignalType() == 0)
        {
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            bits[5] = channel.IsInverted();
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            bits = new BitArray(16);
            bits[0] = channel.IsLooped();
            bits[1] = channel.IsBypassed();
            ByteConverter.WriteBits(channel.Sequence(), 8, 2, ref bits);
            ByteConverter.WriteBits(channel.Step(), 10, 2, ref bits);
            ByteConverter.WriteBits(channel.Delay(), 12, 2, ref bits);
            ByteConverter.WriteBits(channel.Sampling(), 14, 2, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            // Unlike the 63-byte layout, byte 20 is not assigned in this branch; it keeps the zero
            // it has from allocation.
            buff.CopyTo(bytes, 18);
        }
        else
        {
            bytes[12] = (byte)channel.Bias();

            bits[0] = channel.IsActive();
            ByteConverter.WriteBits(channel.Retries(), 1, 1, ref bits);
            bits[2] = channel.IsSilent();
            bits[3] = channel.IsHidden();
            bits[4] = channel.IsPaused();
            bits[5] = channel.IsInverted();
            ByteConverter.WriteBits(channel.Rate(), 6, 2, ref bits);

            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 13);
            bytes[14] = (byte)channel.Height();
            bytes[15] = (byte)channel.Length();
            buff = ByteConverter.GetBytes2((short)channel.Width());
            buff.CopyTo(bytes, 16);
            bits = new BitArray(16);
            bits[0] = channel.IsLooped();
            bits[1] = channel.IsBypassed();
            ByteConverter.WriteBits(channel.Sequence(), 8, 2, ref bits);
            ByteConverter.WriteBits(channel.Step(), 10, 2, ref bits);
            ByteConverter.WriteBits(channel.Delay(), 12, 2, ref bits);
            ByteConverter.WriteBits(channel.Sampling(), 14, 2, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 18);

            bits = new BitArray(8);
            ByteConverter.WriteBits(channel.Mode(), 0, 1, ref bits);
            ByteConverter.WriteBits(channel.Order(), 1, 1, ref bits);
            ByteConverter.WriteBits(channel.Burst(), 2, 2, ref bits);
            ByteConverter.WriteBits(channel.Phase(), 4, 1, ref bits);
            bits[5] = channel.IsLast();
            bits[6] = channel.IsFrozen();
            bits[7] = channel.IsActive();
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 20);
            bits = new BitArray(8);
            bits[0] = channel.IsReversed();
            ByteConverter.WriteBits(channel.Marker(), 1, 3, ref bits);
            ByteConverter.WriteBits(channel.Range(), 4, 3, ref bits);
            buff = ByteConverter.BitsToBytes(bits);
            buff.CopyTo(bytes, 21);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Tag());
            buff.CopyTo(bytes, 22);
            buff = ToneOptionsBase.ParseCodeBytes(channel.Name());
            buff.CopyTo(bytes, 24);
            buff.CopyTo(bytes, 26);
        }
        bits = new BitArray(8);
        bits[0] = channel.IsEnabled();
        ByteConverter.WriteBits(channel.Port(), 1, 1, ref bits);
        bits[2] = channel.IsVisible();
        ByteConverter.WriteBits(channel.Timeout(), 3, 5, ref bits);
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 28);
        // A new BitArray for the byte at 29 keeps the enabled/port/visible/timeout bits out of it.
        // It holds triggered, dirty and filtered in bits 0–2.
        bits = new BitArray(8);
        bits[0] = channel.IsTriggered();
        bits[1] = channel.IsDirty();
        bits[2] = channel.IsFiltered();
        buff = ByteConverter.BitsToBytes(bits);
        buff.CopyTo(bytes, 29);
        bytes[30] = (byte)(channel.Gain() / 15);
        bytes[31] = (byte)channel.Offset();

        // The label runs from 32 to the end of the array, and a null key result leaves it zero.
        buff = ByteConverter.GetKeyBytes(channel.Label());
        if (buff != null)
            buff.CopyTo(bytes, 32);
        return bytes;
    }
    #endregion
}
