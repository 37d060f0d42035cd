/*
 * Turns fixed-layout byte packets from a device into settings objects by reading values at set
 * offsets and handing them to the target's setters. Each public dispatcher takes an Area byte that
 * picks one layout version, and returns false for any value it does not know without touching the
 * target. Most record parsers look up an entry by the id in the first byte or two, create and add
 * it when absent, then overwrite its fields. Group parsers add placeholder channel entries that
 * the channel parsers later replace, so group packets have to come first. Only ParseDeviceInfo
 * catches exceptions; elsewhere a packet shorter than its layout throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using JALBETIX.DP015.BaseClass.Datas;

/// <summary>
/// Has no fields, so each method works only on its Source and Target arguments, and calls on
/// different targets do not affect one another.
/// </summary>
internal static class PacketParser
{
    #region 接收数据包处理

    #region 获取设备信息数据
    /// <summary>
    /// Recognises a device from its header and fills a new FirmwareInfo. Returns false with Target
    /// null when the code is unknown or any read fails.
    /// </summary>
    public static bool ParseDeviceInfo(byte[] Source, out FirmwareInfo Target)
    {
        try
        {
            // The first eight bytes are decoded as ASCII and used as the profile lookup key. A
            // packet shorter than eight bytes throws here and ends in the catch below.
            string code = Encoding.ASCII.GetString(Source, 0, 8);
            DeviceIdentity device = DeviceProfiles.FindProfile(code);
            // With no matching profile, the method stops before building anything, so the caller
            // sees false and a null Target.
            if (device == null)
            {
                Target = null;
                return false;
            }

            Target = new FirmwareInfo(device);
            ushort org;
            // Two 16-bit values, at offsets 8 and 10, are combined into the DeviceMode that is
            // packaged into the result.
            org = ByteConverter.ReadUInt16(Source, 8);
            int area = ByteConverter.ReadUInt16(Source, 10);
            Target.Package(new DeviceMode(org, area));
            if (device.UpdateFrimwareVersion)
            {
                Target.PackageVersion = new Version(Source[12], Source[13], Source[14], Source[15]);
            }
            else
            {
                Target.PackageVersion = new Version(Source[12], Source[13], Source[14]);
            }
            return true;
        }
        catch
        {
            // Any exception from a short or malformed packet, including one raised in the profile
            // lookup or a setter, is reported as false with no partial result returned.
            Target = null;
            return false;
        }
    }
    #endregion

    #endregion

    /// <summary>
    /// Dispatchers like this one map Area to a layout version. Here 0 and 1 pick the V0 and V1
    /// layouts, and any other value returns false without touching Target.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, NamedItemList Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseNamedItemV0(Source, Target);
            case (byte)1:
                return ParseNamedItemV1(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Three value layouts share the fields at bytes 0 to 65, with V2 repacking the bitmap at
    /// 57-58. V1 and V2 then add different fields after byte 65.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, ValueHolder Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseValuesV0(Source, Target);
            case (byte)1:
                return ParseValuesV1(Source, Target);
            case (byte)2:
                return ParseValuesV2(Source, Target);
            default:
                return false;
        }
    }

    public static bool Parse(byte Area, byte[] Source, LocaleSettings Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseLocaleSettings(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// The three flag layouts differ in how many bitmap bytes follow the level byte: three, five
    /// and six.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, FlagSet2 Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseFlagsV0(Source, Target);
            case (byte)1:
                return ParseFlagsV1(Source, Target);
            case (byte)2:
                return ParseFlagsV2(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Only layout 0 exists. The record it reads can return false part-way, after the record has
    /// already been added.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, UniqueNameList Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseLicenseRecord(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// SignalType is passed through because the id width and the field offsets depend on it.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, SignalTypes SignalType, SignalBank Target)
    {
        switch (Area)
        {
            case 0:
                return ParseSignal(Source, SignalType, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Layout 1 inserts a primary pair at bytes 25 and 26, which pushes the two channel pairs back
    /// by two bytes.
    /// </summary>
    public static bool Parse(byte Area, byte[] Source, SignalMap Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseSignalMapV0(Source, Target);
            case (byte)1:
                return ParseSignalMapV1(Source, Target);
            default:
                return false;
        }
    }

    public static bool Parse(byte Area, byte[] Source, ChannelList Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseChannelText(Source, Target);
            default:
                return false;
        }
    }

    public static bool Parse(byte Area, byte[] Source, SizeOptions Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseSizeOptions(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Group layouts 0 and 1 store each slot's channel id in one byte; layout 2 uses two bytes per
    /// slot.
    /// </summary>
    public static bool ParseGroup(byte Area, byte[] Source, GroupCollection Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseGroupV0(Source, Target);
            case (byte)1:
                return ParseGroupV1(Source, Target);
            case (byte)2:
                return ParseGroupV2(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Five channel layouts. Layouts 2 to 4 carry a two-byte channel id and set it on the new
    /// entry, while layouts 0 and 1 read a one-byte id.
    /// </summary>
    public static bool ParseGroupChannel(byte Area, byte[] Source, GroupCollection Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseChannelV0(Source, Target);
            case (byte)1:
                return ParseChannelV1(Source, Target);
            case (byte)2:
                return ParseChannelV2(Source, Target);
            case (byte)3:
                return ParseChannelV3(Source, Target);
            case (byte)4:
                return ParseChannelV4(Source, Target);
            default:
                return false;
        }
    }

    public static bool ParseBankSettings(byte Area, byte[] Source, ChannelBank Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseBankSettingsV0(Source, Target);
            case (byte)1:
                return ParseBankSettingsV1(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// The inner call resolves to the byte[] overload by argument type, so it is not a recursive
    /// call to this method.
    /// </summary>
    public static bool ParseConfigEntry(byte Area, byte[] Source, ChannelBank Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseConfigEntry(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Layout 1 widens the code field to two bytes, which moves every later field one byte on.
    /// </summary>
    public static bool ParseDeviceRecord(byte Area, byte[] Source, ChannelBank Target)
    {
        switch (Area)
        {
            case (byte)0:
                return ParseDeviceRecordV0(Source, Target);
            case (byte)1:
                return ParseDeviceRecordV1(Source, Target);
            default:
                return false;
        }
    }

    /// <summary>
    /// Reads a settings block of at least 66 bytes: a name, two 32-bit numbers, single-byte
    /// settings, a 16-bit bitmap at 57-58, a byte at 59 and a six-byte text at 60 to 65.
    /// </summary>
    public static bool ParseValuesV0(byte[] Source, ValueHolder Target)
    {
        Target.SetDeviceName(ByteConverter.GetString2(Source, 0, 32));
        Target.SetRadioId(ByteConverter.ReadInt32(Source, 32));
        Target.SetSerialNumber(ByteConverter.ReadInt32(Source, 36));
        Target.SetLanguage(Source[40]);
        // Several bytes are scaled on the way in. Here a byte of 4 becomes 2000; offsets 53, 54,
        // 55 and 59 are multiplied by 240, 500, 500 and 5 in the same way.
        Target.SetBacklightTime(Source[41] * 500);
        Target.SetVolume(Source[42]);
        // The ten password bytes are decoded as they are, so zero bytes stay in the string as \0
        // characters instead of ending it.
        Target.SetPassword(Encoding.ASCII.GetString(Source, 43, 10));

        Target.SetPowerSaveDelay(Source[53] * 240);
        Target.SetHangTime(Source[54] * 500);
        Target.SetCallHangTime(Source[55] * 500);
        Target.SetSquelchLevel(Source[56]);

        // Two bytes become one 16-bit set. Single flags are read by index, and multi-bit fields
        // through ReadBits with a start bit and a bit count, so the scan mode is the three bits 11
        // to 13.
        BitArray bits = ByteConverter.ReadBitArray(Source, 57, 2);
        Target.SetChannelMode(ByteConverter.ReadBits(bits, 0, 1));
        Target.SetAlarmTone(bits[1]);
        Target.SetIntroScreen(bits[2]);
        Target.SetTxInhibit(bits[3]);
        Target.SetRxLed(bits[4]);
        Target.SetPowerSave(bits[5]);
        Target.SetBeep(bits[6]);
        Target.SetLedEnabled(bits[8]);
        Target.SetKeyTone(bits[9]);
        Target.SetKeyLock(bits[10]);
        Target.SetScanMode(ByteConverter.ReadBits(bits, 11, 3));

        Target.SetTotTime(Source[59] * 5);

        byte[] bytes = new byte[6];
        System.Buffer.BlockCopy(Source, 60, bytes, 0, 6);
        // The six bytes are summed only to test for all zero. Bytes are never negative, so the sum
        // is zero only when every byte is zero, and that case stores null instead of six \0
        // characters.
        int val = bytes[0] + bytes[1] + bytes[2] + bytes[3] + bytes[4] + bytes[5];
        if (val == 0)
        {
            Target.SetPowerOnText(null);
        }
        else
        {
            Target.SetPowerOnText(Encoding.ASCII.GetString(bytes));
        }

        return true;
    }
    /// <summary>
    /// Needs at least 29 bytes, and a target that already holds six detail entries and two channel
    /// entries; nothing is created here.
    /// </summary>
    public static bool ParseSignalMapV0(byte[] Source, SignalMap Target)
    {
        int i;

        // Six four-byte slots at offsets 0 to 23, each a 16-bit target id followed by the
        // call-type byte and the message-id byte. Slot 2, for instance, uses bytes 8-9 for the id
        // and bytes 10 and 11 for the other two.
        for (i = 0; i < 6; i++)
        {
            Target.GetDetails()[i].SetTargetId(ByteConverter.ReadUInt16(Source, i * 4));
            Target.GetDetails()[i].SetCallType((OneTouchCallTypes)Source[i * 4 + 2]);
            Target.GetDetails()[i].SetMessageId(Source[i * 4 + 3]);
        }

        // Byte 24 is scaled by 250, so 8 gives 2000.
        Target.Identifier = Source[24] * 250;

        // Pair i sits at 25 + 2i, so the two pairs use bytes 25-26 and 27-28.
        for (i = 0; i < 2; i++)
        {
            Target.GetChannels()[i].SetFirstValue(Source[i * 2 + 25]);
            Target.GetChannels()[i].SetSecondValue(Source[i * 2 + 26]);
        }
        return true;
    }
    public static bool ParseChannelText(byte[] Source, ChannelList Target)
    {
        // Byte 0 picks an existing entry. An unknown index returns false with nothing changed, and
        // no entry is created.
        TextRecord line = Target.GetChannel(Source[0]);
        if (line == null)
        {
            return false;
        }
        else
        {
            // The text spans 280 bytes from offset 1, so the packet needs 281 bytes.
            line.Text = ByteConverter.GetString2(Source, 1, 280);
            return true;
        }
    }

    public static bool ParseFlagsV0(byte[] Source, FlagSet2 Target)
    {
        // Byte 0 is the level, and bytes 1 to 3 give 24 flags, each passed to one setter by
        // position.
        Target.Level2(Source[0]);
        BitArray bits = ByteConverter.ReadBitArray(Source, 1, 3);
        Target.Flag012(bits[0]);
        Target.Flag022(bits[1]);
        Target.Flag032(bits[2]);
        Target.Flag042(bits[3]);
        Target.Flag052(bits[4]);
        // The setter order follows bit position, not the numbers in the setter names. Bit 5 goes
        // to Flag08, bits 6 and 7 go to Flag072 and Flag062, and bit 21 goes to Flag252, so keep
        // the indices as written when editing.
        Target.Flag08(bits[5]);
        Target.Flag072(bits[6]);
        Target.Flag062(bits[7]);
        Target.Flag092(bits[8]);
        Target.Flag102(bits[9]);
        Target.Flag112(bits[10]);
        Target.Flag122(bits[11]);
        Target.Flag132(bits[12]);
        Target.Flag142(bits[13]);
        Target.Flag15(bits[14]);
        Target.Flag162(bits[15]);
        Target.Flag172(bits[16]);
        Target.Flag182(bits[17]);
        Target.Flag192(bits[18]);
        Target.Flag202(bits[19]);
        Target.Flag212(bits[20]);
        Target.Flag252(bits[21]);
        Target.Flag222(bits[22]);
        Target.Flag232(bits[23]);
        return true;
    }
    public static bool ParseBankSettingsV0(byte[] Source, ChannelBank Target)
    {
        // Four bytes are read directly; ToBool turns the first three into flags.
        Target.SetEnabled(ByteConverter.ToBool(Source[0]));
        Target.SetVisible(ByteConverter.ToBool(Source[1]));
        Target.SetLocked(ByteConverter.ToBool(Source[2]));
        Target.SetPriority(Source[3]);

        return true;
    }

    public static bool ParseConfigEntry(byte[] Source, ChannelBank Target)
    {
        int id = Source[0];
        // Finds the entry whose id is byte 0, or creates one and adds it to the bank before
        // filling it. A read that throws later therefore leaves a partly filled entry in the bank.
        ConfigEntry cmd = Target.FindChannelById(id);
        if (cmd == null)
        {
            cmd = new ConfigEntry();
            cmd.ID = id;
            Target.AddChannel(cmd);
        }

        // Priority and end index are 16-bit values at offsets 2 and 4.
        cmd.SetPriority(ByteConverter.ReadUInt16(Source, 2));
        cmd.SetEndIndex(ByteConverter.ReadUInt16(Source, 4));
        cmd.SetDepth(Source[7]);
        cmd.SetStartIndex(Source[8]);
        // Step, max width and max height are stored as the byte times 25. A byte of 4 becomes 100,
        // and 255 gives the largest value, 6375.
        cmd.SetStepSize(Source[9] * 25);
        cmd.SetBufferLength(Source[10]);
        cmd.SetMaxWidth(Source[11] * 25);
        cmd.SetMaxHeight(Source[12] * 25);

        // The byte is converted to decimal before dividing so the tenth is kept: 15 gives 1.5,
        // where integer division would give 1.
        cmd.SetScaleFactor(Convert.ToDecimal(Source[13]) / 10);
        cmd.SetAlignment(Source[14]);
        cmd.SetPadding(Source[15]);
        cmd.SetTimeout(Source[16]);
        cmd.SetRetryCount(Source[17]);
        cmd.SetSortOrder(Source[18]);

        // The name occupies bytes 19 to 50, so the entry needs at least 51 bytes.
        cmd.Name = ByteConverter.GetString2(Source, 19, 32);

        return true;
    }
    public static bool ParseDeviceRecordV0(byte[] Source, ChannelBank Target)
    {
        int id = Source[0];
        // Finds or creates the record for the id in byte 0, then overwrites its fields from a
        // 39-byte layout. As in the other find-or-create parsers, a new record joins the bank
        // before any field is read.
        DeviceRecord zone = Target.FindMemoryById(id);
        if (zone == null)
        {
            zone = new DeviceRecord();
            zone.ID = id;
            Target.AddMemory(zone);
        }

        zone.SetType(Source[1]);
        zone.SetMode(Source[2]);
        zone.SetCode(Source[3]);
        zone.SetLength(Source[4]);

        // A warning byte of 255 is stored as 15; any other byte is stored as it is, so 16 to 254
        // still come through.
        int warning = Source[5];
        if (warning == 255)
            warning = 15;
        zone.SetWarning(warning);
        zone.SetRepeat(Source[6]);
        zone.Name = ByteConverter.GetString2(Source, 7, 32);

        return true;
    }

    public static bool ParseSignal(byte[] Source, SignalTypes SignalType, SignalBank Target)
    {
        int id;
        // Analog ids are one byte, so 0 to 255. Other signal types read a 16-bit id from bytes 0
        // and 1.
        if (SignalType == SignalTypes.Analog)
        {
            id = Source[0];
        }
        else
        {
            id = ByteConverter.ReadUInt16(Source, 0);
        }
        SignalInfo point = Target.FindById(SignalType, id);
        if (point == null)
        {
            // A new entry is created with the Group call type. The call-type byte at 37 overwrites
            // it in both branches below.
            point = Target.CreateSignal(SignalType, CallTypes.Group);
            point.ID = id;
            Target.AddSignal(point);
        }
        if (SignalType == SignalTypes.Analog)
        {
            // Analog layout: a name from byte 1 to 32, a 16-bit number at 34-35 and a sort-order
            // byte at 36.
            point.Name = ByteConverter.GetString2(Source, 1, 32);
            point.SetNumber(ByteConverter.ReadUInt16(Source, 34));
            point.SetSortOrder(Source[36]);
            point.SetCallType((CallTypes)Source[37]);
            point.SetLevel(Source[38]);
        }
        else
        {
            // Digital layout: the name starts one byte later, at 2, and the number is read from
            // the three bytes 34 to 36 instead of as a 16-bit value.
            point.Name = ByteConverter.GetString2(Source, 2, 32);
            point.SetNumber(ByteConverter.ReadInt32Partial(Source, 34, 3));
            point.SetCallType((CallTypes)Source[37]);
            point.SetLevel(Source[38]);
        }
        return true;
    }
    public static bool ParseLicenseRecord(byte[] Source, UniqueNameList Target)
    {
        // The record gets a name from bytes 34 to 65 and a list of 16-bit codes starting at byte
        // 1. Byte 33 holds how many codes the packet carries.
        int id = Source[0];
        LicenseRecord group = Target.FindById(id);
        if (group == null)
        {
            group = new LicenseRecord();
            group.ID = id;
            Target.TryAdd(group);
        }
        group.Name = ByteConverter.GetString2(Source, 34, 32);
        // The loop stops at the smaller of the target's GetSeed value and the count byte. With a
        // count of 3 and a seed of 16, it reads codes at bytes 1-2, 3-4 and 5-6.
        for (int i = 0; i < Target.GetSeed( ) && i < Source[33]; i++)
        {
            int relatedID = ByteConverter.ReadUInt16(Source, 1 + i * 2);
            // A code equal to SignalInfo.GetMaxId ends parsing with false. The name and any codes
            // added before it stay on the record, which is already in the list.
            if (relatedID != SignalInfo.GetMaxId())
            {
                group.AddCode(relatedID);
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    public static bool ParseGroupV0(byte[] Source, GroupCollection Target)
    {
        int id;
        ChannelRecord myCommand;
        // Parses one group. Byte 0 is its index, bytes 1 to 32 its name, bytes 33-34 a set of 16
        // flags, and bytes 35 to 50 one channel id per slot, so the packet needs 51 bytes.
        id = Source[0];
        myCommand = Target.GetItemAt(id);
        if (myCommand == null)
        {
            myCommand = new ChannelRecord();
            myCommand.SetIndex(id);
            Target.TryAddItem(myCommand);
        }

        myCommand.SetName(ByteConverter.GetString2(Source, 1, 32));

        ChannelSettings pt;
        // Flag i says whether slot i is used. The id byte is read for every slot but acted on only
        // when its flag is set.
        BitArray bits = ByteConverter.ReadBitArray(Source, 33, 2);
        for (int i = 0; i < 16; i++)
        {
            id = Source[i + 35];
            if (bits[i] == true)
            {
                // The channel is looked up on the whole collection, not on this group. A channel
                // not yet known is added to this group as a placeholder holding only its id and a
                // 1-based depth, so slot 0 gets depth 1 and slot 15 gets depth 16.
                pt = Target.GetChildAt(id);
                if (pt == null)
                {
                    pt = new ChannelSettings();
                    pt.Channel(id);
                    pt.Depth(i + 1);
                    myCommand.GetItems().Add(pt);
                }
                else
                {
                    // A channel the collection already knows must be listed in this group;
                    // otherwise parsing stops with false and the slots handled so far stay in
                    // place. When the same group packet is parsed again, its channels are found
                    // and already listed, so the pass succeeds without duplicates.
                    if (myCommand.GetItems().Contains(id) == false)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    public static bool ParseChannelV0(byte[] Source, GroupCollection Target)
    {
        // Builds a full channel entry from a packet of at least 54 bytes and swaps it in for the
        // placeholder a group packet created. The new entry carries the placeholder's depth.
        ChannelSettings pt = new ChannelSettings();
        BitArray bits;
        int id = Source[0];
        // Only a byte of 1 means analog; every other value, including unknown ones, is treated as
        // digital.
        pt.SignalType(Source[1] == 1 ? SignalTypes.Analog : SignalTypes.Digital);
        // Levels are signed 32-bit values divided by 1,000,000 as decimal, so 145500000 becomes
        // exactly 145.5, and negative raw values give negative levels.
        pt.CurrentLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 2)) / 1000000);
        pt.TargetLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 6)) / 1000000);
        pt.Frames(Source[10]);

        // Bytes 11 to 18 are laid out differently for analog and digital entries. The fields that
        // belong to the other type are not set here.
        if (pt.GetSignalType() == SignalTypes.Analog)
        {
            // Analog: byte 11 packs one-bit Mode and Order, a two-bit Burst in bits 2-3, Phase in
            // bit 4, and three flags in bits 5 to 7.
            bits = ByteConverter.ReadBitArray(Source, 11, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsActive(bits[7]);
            pt.IsReversed(ByteConverter.ToBool(Source[12]));
            // Tag and Name are decoded from the two-byte tone fields at 13 and 15, and a 16-bit
            // threshold follows at 17.
            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 13));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 15));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 17));
        }
        else
        {
            // Digital: a bias at 11, a bitmap at 12 with a two-bit Rate in bits 6-7, height and
            // length bytes, a 16-bit width at 15-16, and two flags in byte 17.
            pt.Bias(Source[11]);
            bits = ByteConverter.ReadBitArray(Source, 12, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.Variant(ByteConverter.ReadBits(bits, 5, 1));
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));
            pt.Height(Source[13]);
            pt.Length(Source[14]);
            pt.Width(ByteConverter.ReadUInt16(Source, 15));
            bits = ByteConverter.ReadBitArray(Source, 17, 1);
            pt.IsMuted(bits[0]);
            pt.IsBypassed(bits[1]);
        }

        // Common tail: byte 19 holds three flags and a five-bit Timeout in bits 3 to 7, so Timeout
        // ranges from 0 to 31.
        bits = ByteConverter.ReadBitArray(Source, 19, 1);
        pt.IsEnabled(bits[0]);
        pt.Port(ByteConverter.ReadBits(bits, 1, 1));
        pt.IsVisible(bits[2]);
        pt.Timeout(ByteConverter.ReadBits(bits, 3, 5));
        // Gain is byte 20 times 15, so 10 gives 150. The label fills bytes 22 to 53.
        pt.Gain(Source[20] * 15);

        pt.Offset(Source[21]);
        pt.Label(ByteConverter.GetString2(Source, 22, 32));

        // Only the first group that contains the channel id gets the new entry. When no group
        // holds it, for example if channel packets arrive before group packets, the parsed entry
        // is dropped and the method still returns true.
        foreach (ChannelRecord myCommand in Target)
        {
            if (myCommand.GetItems().Contains(id))
            {
                pt.Depth(myCommand.GetItems()[id].GetDepth());
                myCommand.GetItems().Replace(myCommand.GetItems()[id], pt);
                break;
            }
        }
        return true;
    }
    public static bool ParseSizeOptions(byte[] Source, SizeOptions Target)
    {
        SizeOptions config = Target;
        // Size is byte 0 times 500, so 6 gives 3000; byte 1 is the enabled flag.
        config.SetSize(Source[0] * 500);
        config.SetEnabled(ByteConverter.ToBool(Source[1]));
        return true;
    }
    public static bool ParseNamedItemV0(byte[] Source, NamedItemList Target)
    {
        // Parses one named item of at least 55 bytes: a member list from byte 1, two priorities, a
        // hang time, a member count at 20, a talkback flag, a return channel, and a name at 23 to
        // 54.
        int id = Source[0];
        Channel seq = Target.FindById(id);
        if (seq == null)
        {
            seq = new Channel();
            seq.ID = id;
            Target.TryAdd(seq);
        }

        // The first member byte must equal NearMaxValue cut to its low eight bits, yet the member
        // stored is the full NearMaxValue, not the byte. Any other byte returns false before the
        // other fields are set, though the item may already have been added.
        if (Source[1] == (byte)ChannelSettings.NearMaxValue())
        {
            seq.AddMember(ChannelSettings.NearMaxValue());
        }
        else
        {
            return false;
        }

        // Members after the first come from bytes 2 to 16. The count byte at 20 includes the fixed
        // first member, so a count of 4 reads i = 1 to 3, which is bytes 2, 3 and 4. Counts above
        // 16 are capped by the i < 16 bound.
        for (int i = 1; i < 16 && i < Source[20]; i++)
        {
            id = Source[1 + i];
            // A member byte equal to MaxValue stops the parse with false; members read before it
            // stay on the item.
            if (id != ChannelSettings.MaxValue())
            {
                seq.AddMember(id);
            }
            else
            {
                return false;
            }
        }

        seq.SetFirstPriority(Source[17]);
        seq.SetSecondPriority(Source[18]);
        // Hang time is byte 19 times 250, so 8 gives 2000.
        seq.SetHangTime(Source[19] * 250);
        seq.SetTalkback(ByteConverter.ToBool(Source[21]));
        seq.SetReturnChannel(Source[22]);

        seq.Name = ByteConverter.GetString2(Source, 23, 32);

        return true;
    }
    public static bool ParseLocaleSettings(byte[] Source, LocaleSettings Target)
    {
        // Reads a four-byte bit set, a 32-bit scale, two size bytes and a 25-byte title, so the
        // packet needs 35 bytes.
        BitArray bits = ByteConverter.ReadBitArray(Source, 0, 4);
        // The depth is the eight bits from 16 to 23, which is the third byte of the set.
        Target.SetDepth(ByteConverter.ReadBits(bits, 16, 8));
        // Mode comes from bits 25 and 26. With bit 25 clear it is 0 whatever bit 26 holds; with
        // bit 25 set it is 1, or 2 when bit 26 is also set.
        if( bits[25] == true )
        {
            if( bits[26] == true )
                Target.SetMode( 2 );
            else
                Target.SetMode( 1 );
        }
        else
            Target.SetMode( 0 );

        Target.SetScale( ByteConverter.ReadInt32( Source, 4 ) );
        Target.SetWidth( Source[8] );
        Target.SetHeight( Source[9] );
        // The title keeps all 25 bytes, so padding zeros stay in the string as \0 characters.
        Target.SetTitle( Encoding.ASCII.GetString( Source, 10, 25 ) );
        return true;
    }

    public static bool ParseValuesV1(byte[] Source, ValueHolder Target)
    {
        // Same layout as V0 through byte 65, followed by three scaled 32-bit coordinates and a
        // time-zone byte: 79 bytes in all.
        Target.SetDeviceName(ByteConverter.GetString2(Source, 0, 32));
        Target.SetRadioId(ByteConverter.ReadInt32(Source, 32));
        Target.SetSerialNumber(ByteConverter.ReadInt32(Source, 36));
        Target.SetLanguage(Source[40]);
        Target.SetBacklightTime(Source[41] * 500);
        Target.SetVolume(Source[42]);
        Target.SetPassword(Encoding.ASCII.GetString(Source, 43, 10));

        Target.SetPowerSaveDelay(Source[53] * 240);
        Target.SetHangTime(Source[54] * 500);
        Target.SetCallHangTime(Source[55] * 500);
        Target.SetSquelchLevel(Source[56]);

        // The bitmap is read from the same two bytes and with the same bit position for each
        // setter it calls as in V0.
        BitArray bits = ByteConverter.ReadBitArray(Source, 57, 2);
        Target.SetChannelMode(ByteConverter.ReadBits(bits, 0, 1));
        Target.SetAlarmTone(bits[1]);
        Target.SetIntroScreen(bits[2]);
        Target.SetTxInhibit(bits[3]);
        Target.SetRxLed(bits[4]);
        Target.SetPowerSave(bits[5]);
        Target.SetLedEnabled(bits[8]);
        Target.SetKeyTone(bits[9]);
        Target.SetKeyLock(bits[10]);
        Target.SetScanMode(ByteConverter.ReadBits(bits, 11, 3));

        Target.SetTotTime(Source[59] * 5);

        byte[] bytes = new byte[6];
        System.Buffer.BlockCopy(Source, 60, bytes, 0, 6);
        int val = bytes[0] + bytes[1] + bytes[2] + bytes[3] + bytes[4] + bytes[5];
        if (val == 0)
        {
            Target.SetPowerOnText(null);
        }
        else
        {
            Target.SetPowerOnText(Encoding.ASCII.GetString(bytes));
        }

        // Each coordinate is a signed 32-bit value divided by 1,000,000 as decimal: 31234567 gives
        // 31.234567, and -1000000 gives -1.
        Target.SetAltitude((decimal)ByteConverter.ReadInt32(Source, 66) / 1000000);
        Target.SetLatitude((decimal)ByteConverter.ReadInt32(Source, 70) / 1000000);
        Target.SetLongitude((decimal)ByteConverter.ReadInt32(Source, 74) / 1000000);
        // The time zone is stored as the raw byte, with no offset or scaling.
        Target.SetTimeZone(Source[78]);

        return true;
    }
    public static bool ParseSignalMapV1(byte[] Source, SignalMap Target)
    {
        int i;

        // Same as V0, except that bytes 25 and 26 now fill the primary entry and the two channel
        // pairs move to 27-28 and 29-30. Needs 31 bytes.
        for (i = 0; i < 6; i++)
        {
            Target.GetDetails()[i].SetTargetId(ByteConverter.ReadUInt16(Source, i * 4));
            Target.GetDetails()[i].SetCallType((OneTouchCallTypes)Source[i * 4 + 2]);
            Target.GetDetails()[i].SetMessageId(Source[i * 4 + 3]);
        }

        Target.Identifier = Source[24] * 250;

        Target.GetPrimary().SetFirstValue(Source[25]);
        Target.GetPrimary().SetSecondValue(Source[26]);

        // Pair i sits at 27 + 2i, so i = 1 reads bytes 29 and 30.
        for (i = 0; i < 2; i++)
        {
            Target.GetChannels()[i].SetFirstValue(Source[i * 2 + 27]);
            Target.GetChannels()[i].SetSecondValue(Source[i * 2 + 28]);
        }
        return true;
    }
    public static bool ParseFlagsV1(byte[] Source, FlagSet2 Target)
    {
        Target.Level2(Source[0]);

        // Two more bitmap bytes than V0: bytes 1 to 5 give 40 bits. The first 24 map exactly as in
        // V0, and bits 24 to 35 feed the further setters. Needs 6 bytes.
        BitArray bits = ByteConverter.ReadBitArray(Source, 1, 5);
        Target.Flag012(bits[0]);
        Target.Flag022(bits[1]);
        Target.Flag032(bits[2]);
        Target.Flag042(bits[3]);
        Target.Flag052(bits[4]);
        Target.Flag08(bits[5]);
        Target.Flag072(bits[6]);
        Target.Flag062(bits[7]);
        Target.Flag092(bits[8]);
        Target.Flag102(bits[9]);
        Target.Flag112(bits[10]);
        Target.Flag122(bits[11]);
        Target.Flag132(bits[12]);
        Target.Flag142(bits[13]);
        Target.Flag15(bits[14]);
        Target.Flag162(bits[15]);
        Target.Flag172(bits[16]);
        Target.Flag182(bits[17]);
        Target.Flag192(bits[18]);
        Target.Flag202(bits[19]);
        Target.Flag212(bits[20]);
        Target.Flag252(bits[21]);
        Target.Flag222(bits[22]);
        Target.Flag232(bits[23]);
        Target.Flag292(bits[24]);
        Target.Flag302(bits[25]);
        Target.Flag312(bits[26]);
        Target.Flag322(bits[27]);
        Target.Flag332(bits[28]);
        Target.Flag342(bits[29]);
        Target.Flag352(bits[30]);
        Target.Flag362(bits[31]);
        Target.Flag372(bits[32]);
        Target.Flag382(bits[33]);
        Target.Flag392(bits[34]);
        Target.Flag402(bits[35]);

        return true;
    }
    public static bool ParseBankSettingsV1(byte[] Source, ChannelBank Target)
    {
        Target.SetEnabled(ByteConverter.ToBool(Source[0]));
        Target.SetVisible(ByteConverter.ToBool(Source[1]));
        Target.SetLocked(ByteConverter.ToBool(Source[2]));
        Target.SetPriority(Source[3]);

        // Extends V0 by eight bytes, bytes 4 to 11, so 12 bytes are needed.
        Target.SetDirty(ByteConverter.ToBool(Source[4]));
        Target.SetWidth((int)Source[5]);
        Target.SetHeight((int)Source[6]);
        Target.SetDepth((int)Source[7]);

        Target.SetSorted(ByteConverter.ToBool(Source[8]));
        Target.SetOffset((int)Source[9]);
        Target.SetStep((int)Source[10]);

        // Byte 11 is split into a four-bit gap in bits 0-3 (0 to 15), then two-bit margin and
        // padding fields, each 0 to 3.
        BitArray bits = ByteConverter.ReadBitArray(Source, 11, 1);
        Target.SetGap(ByteConverter.ReadBits(bits, 0, 4));
        Target.SetMargin(ByteConverter.ReadBits(bits, 4, 2));
        Target.SetPadding(ByteConverter.ReadBits(bits, 6, 2));
        return true;
    }
    public static bool ParseGroupV1(byte[] Source, GroupCollection Target)
    {
        int id;
        ChannelRecord myCommand;
        // Same layout as V0 for existing groups. A new group also takes its enabled flag from byte
        // 51 when that byte is present.
        id = Source[0];
        myCommand = Target.GetItemAt(id);
        if (myCommand == null)
        {
            myCommand = new ChannelRecord();
            myCommand.SetIndex(id);
            // Packets of 51 bytes still parse, because the loop below reads no further than byte
            // 50, and a new group then defaults to disabled. A group that already exists keeps its
            // enabled state, since the flag is read only on creation.
            if (Source.Length < 52)
                myCommand.SetIsEnabled(false);
            else
                myCommand.SetIsEnabled(ByteConverter.ToBool(Source[51]));
            // New groups go in through AddItemOrMerge with true, not through TryAddItem as in V0.
            Target.AddItemOrMerge(myCommand, true);
        }

        myCommand.SetName(ByteConverter.GetString2(Source, 1, 32));

        ChannelSettings pt;
        BitArray bits = ByteConverter.ReadBitArray(Source, 33, 2);
        for (int i = 0; i < 16; i++)
        {
            id = Source[i + 35];
            if (bits[i] == true)
            {
                pt = Target.GetChildAt(id);
                if (pt == null)
                {
                    pt = new ChannelSettings();
                    pt.Channel(id);
                    pt.Depth(i + 1);
                    myCommand.GetItems().Add(pt);
                }
                else
                {
                    if (myCommand.GetItems().Contains(id) == false)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    public static bool ParseChannelV1(byte[] Source, GroupCollection Target)
    {
        ChannelSettings pt = new ChannelSettings();
        BitArray bits;
        int id = Source[0];
        // The signal type is cast straight from byte 1. Any value other than analog and digital
        // falls into the third branch, which reads both blocks. The packet needs at least 61
        // bytes.
        pt.SignalType((SignalTypes)Source[1]);
        pt.CurrentLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 2)) / 1000000);
        pt.TargetLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 6)) / 1000000);
        pt.Frames(Source[10]);

        if (pt.GetSignalType() == SignalTypes.Analog)
        {
            // Analog fields sit at bytes 18 to 25, after the digital block at 11 to 17, so a
            // single layout can carry both.
            bits = ByteConverter.ReadBitArray(Source, 18, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsActive(bits[7]);
            pt.IsReversed(ByteConverter.ToBool(Source[19]));
            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 20));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 24));
        }
        else if (pt.GetSignalType() == SignalTypes.Digital)
        {
            pt.Bias(Source[11]);

            bits = ByteConverter.ReadBitArray(Source, 12, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.Variant(ByteConverter.ReadBits(bits, 5, 1));
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));
      
            pt.Height(Source[13]);
            pt.Length(Source[14]);
            pt.Width(ByteConverter.ReadUInt16(Source, 15));

            bits = ByteConverter.ReadBitArray(Source, 17, 1);
            pt.IsMuted(bits[0]);
            pt.IsBypassed(bits[1]);
        }
        else
        {
            // Third branch, reading both blocks. IsActive comes only from bit 0 of byte 12 here,
            // because the read of byte 18 below does not set it.
            pt.Bias(Source[11]);

            bits = ByteConverter.ReadBitArray(Source, 12, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.Variant(ByteConverter.ReadBits(bits, 5, 1));
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[13]);
            pt.Length(Source[14]);
            pt.Width(ByteConverter.ReadUInt16(Source, 15));

            bits = ByteConverter.ReadBitArray(Source, 17, 1);
            pt.IsMuted(bits[0]);
            pt.IsBypassed(bits[1]);

            bits = ByteConverter.ReadBitArray(Source, 18, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsReversed(ByteConverter.ToBool(Source[19]));
            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 20));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 24));
        }

        // The common tail starts at 26: flags and timeout, then gain from byte 27 times 15, offset
        // 28, and the label at 29 to 60.
        bits = ByteConverter.ReadBitArray(Source, 26, 1);
        pt.IsEnabled(bits[0]);
        pt.Port(ByteConverter.ReadBits(bits, 1, 1));
        pt.IsVisible(bits[2]);
        pt.Timeout(ByteConverter.ReadBits(bits, 3, 5));
        pt.Gain(Source[27] * 15);

        pt.Offset(Source[28]);
        pt.Label(ByteConverter.GetString2(Source, 29, 32));
        // As in V0, the entry replaces the placeholder in the first group listing the id, and is
        // dropped if no group does.
        foreach (ChannelRecord myCommand in Target)
        {
            if (myCommand.GetItems().Contains(id))
            {
                pt.Depth(myCommand.GetItems()[id].GetDepth());
                myCommand.GetItems().Replace(myCommand.GetItems()[id], pt);
                break;
            }
        }
        return true;
    }
    public static bool ParseDeviceRecordV1(byte[] Source, ChannelBank Target)
    {
        // Matches V0 except that the code is a 16-bit value at 3-4, so length, warning, repeat and
        // name each sit one byte later. Needs 40 bytes.
        int zone = Source[0];
        DeviceRecord record = Target.FindMemoryById(zone);
        if (record == null)
        {
            record = new DeviceRecord();
            record.ID = zone;
            Target.AddMemory(record);
        }

        record.SetType(Source[1]);
        record.SetMode(Source[2]);
        record.SetCode((int)ByteConverter.ReadUInt16(Source, 3));
        record.SetLength(Source[5]);

        int warning = Source[6];
        // A warning byte of 255 again maps to 15.
        if (warning == 255)
            warning = 15;
        record.SetWarning(warning);
        record.SetRepeat(Source[7]);
        record.Name = ByteConverter.GetString2(Source, 8, 32);

        return true;
    }
    public static bool ParseNamedItemV1(byte[] Source, NamedItemList Target)
    {
        // Member ids are two bytes: the first, at 1-2, must equal NearMaxValue, and the others sit
        // at 3 to 32, giving up to 16 members. The count is at 38 and the name at 42 to 73, for 74
        // bytes in all.
        int id = Source[0];
        Channel seq = Target.FindById(id);
        if (seq == null)
        {
            seq = new Channel();
            seq.ID = id;
            Target.TryAdd(seq);
        }

        int id2 = ByteConverter.ReadUInt16(Source, 1);
        // Compared as a full 16-bit value, so unlike V0 no truncation is involved.
        if (id2 == ChannelSettings.NearMaxValue())
        {
            seq.AddMember(ChannelSettings.NearMaxValue());
        }
        else
        {
            return false;
        }

        // Member i is at 1 + 2i, so with a count of 3 the loop reads bytes 3-4 and 5-6.
        for (int i = 1; i < 16 && i < Source[38]; i++)
        {
            id = ByteConverter.ReadUInt16(Source, 1 + i * 2);
            if (id != ChannelSettings.MaxValue())
            {
                seq.AddMember(id);
            }
            else
            {
                return false;
            }
        }

        // The first priority and the return channel widen to 16 bits; hang time is byte 37 times
        // 250.
        seq.SetFirstPriority((int)ByteConverter.ReadUInt16(Source, 33));
        seq.SetSecondPriority(Source[35]);
        seq.SetHangTime(Source[37] * 250);
        seq.SetTalkback(ByteConverter.ToBool(Source[39]));
        seq.SetReturnChannel((int)ByteConverter.ReadUInt16(Source, 40));

        seq.Name = ByteConverter.GetString2(Source, 42, 32);

        return true;
    }
    public static bool ParseValuesV2(byte[] Source, ValueHolder Target)
    {
        // Keeps bytes 0 to 65 from V0 but repacks the bitmap, then adds GPS, power, calibration
        // and two more six-byte texts, ending at byte 92.
        Target.SetDeviceName(ByteConverter.GetString2(Source, 0, 32));
        Target.SetRadioId(ByteConverter.ReadInt32(Source, 32));
        Target.SetSerialNumber(ByteConverter.ReadInt32(Source, 36));
        Target.SetLanguage(Source[40]);
        Target.SetBacklightTime(Source[41] * 500);
        Target.SetVolume(Source[42]);
        Target.SetPassword(Encoding.ASCII.GetString(Source, 43, 10));

        Target.SetPowerSaveDelay(Source[53] * 240);
        Target.SetHangTime(Source[54] * 500);
        Target.SetCallHangTime(Source[55] * 500);
        Target.SetSquelchLevel(Source[56]);

        BitArray bits = ByteConverter.ReadBitArray(Source, 57, 2);
        Target.SetChannelMode(ByteConverter.ReadBits(bits, 0, 1));
        Target.SetAlarmTone(bits[1]);
        // Bits 2 and 3 form a two-bit field. The intro screen is on only when that field is 0,
        // since Convert.ToBoolean is true for any non-zero value; a field of 2 turns it off.
        int val = ByteConverter.ReadBits(bits, 2, 2);
        Target.SetIntroScreen(!(Convert.ToBoolean(val)));
        // Because that field takes two bits, TxInhibit, RxLed, PowerSave and Beep each sit one
        // position later than in V0, at 4 to 7. Bits 8 onward match V0.
        Target.SetTxInhibit(bits[4]);
        Target.SetRxLed(bits[5]);
        Target.SetPowerSave(bits[6]);
        Target.SetBeep(bits[7]);
        Target.SetLedEnabled(bits[8]);
        Target.SetKeyTone(bits[9]);
        Target.SetKeyLock(bits[10]);
        Target.SetScanMode(ByteConverter.ReadBits(bits, 11, 3));

        Target.SetTotTime(Source[59] * 5);

        byte[] bytes = new byte[6];
        System.Buffer.BlockCopy(Source, 60, bytes, 0, 6);
        int num = bytes[0] + bytes[1] + bytes[2] + bytes[3] + bytes[4] + bytes[5];
        if (num == 0)
        {
            Target.SetPowerOnText(null);
        }
        else
        {
            Target.SetPowerOnText(Encoding.ASCII.GetString(bytes));
        }

        // Byte 66 carries the GPS flag in bit 0 and a one-bit mode in bit 1.
        bits = ByteConverter.ReadBitArray(Source, 66, 1);
        Target.SetGpsEnabled(bits[0]);
        Target.SetGpsMode(ByteConverter.ReadBits(bits, 1, 1));
        Target.SetPowerLevel(Source[67]);
        Target.SetBatteryType(Source[68]);

        // The six calibrations are 16-bit values at 69 to 80, cast to short. In an unchecked
        // context 65535 becomes -1 and 32768 becomes -32768.
        Target.SetCalibration1((short)(ByteConverter.ReadUInt16(Source, 69)));
        Target.SetCalibration2((short)(ByteConverter.ReadUInt16(Source, 71)));
        Target.SetCalibration3((short)(ByteConverter.ReadUInt16(Source, 73)));
        Target.SetCalibration4((short)(ByteConverter.ReadUInt16(Source, 75)));
        Target.SetCalibration5((short)(ByteConverter.ReadUInt16(Source, 77)));
        Target.SetCalibration6((short)(ByteConverter.ReadUInt16(Source, 79)));
        // The six-byte buffer is reused. Each BlockCopy overwrites all six bytes, so nothing from
        // the previous text carries over, and the all-zero-means-null rule applies to bytes 81 to
        // 86 and 87 to 92.
        System.Buffer.BlockCopy(Source, 81, bytes, 0, 6);
        num = bytes[0] + bytes[1] + bytes[2] + bytes[3] + bytes[4] + bytes[5];
        if (num == 0)
        {
            Target.SetWelcomeText((string)null);
        }
        else
        {
            Target.SetWelcomeText(Encoding.ASCII.GetString(bytes));
        }

        System.Buffer.BlockCopy(Source, 87, bytes, 0, 6);
        num = bytes[0] + bytes[1] + bytes[2] + bytes[3] + bytes[4] + bytes[5];
        if (num == 0)
        {
            Target.SetGreetingText(null);
        }
        else
        {
            Target.SetGreetingText(Encoding.ASCII.GetString(bytes));
        }

        return true;
    }
    public static bool ParseFlagsV2(byte[] Source, FlagSet2 Target)
    {
        Target.Level2(Source[0]);

        // Six bitmap bytes. The first 24 bits map as in V0, then the remaining setters read from
        // bit 32, the start of the fifth bitmap byte.
        BitArray bits = ByteConverter.ReadBitArray(Source, 1, 6);
        Target.Flag012(bits[0]);
        Target.Flag022(bits[1]);
        Target.Flag032(bits[2]);
        Target.Flag042(bits[3]);
        Target.Flag052(bits[4]);
        Target.Flag08(bits[5]);
        Target.Flag072(bits[6]);
        Target.Flag062(bits[7]);
        Target.Flag092(bits[8]);
        Target.Flag102(bits[9]);
        Target.Flag112(bits[10]);
        Target.Flag122(bits[11]);
        Target.Flag132(bits[12]);
        Target.Flag142(bits[13]);
        Target.Flag15(bits[14]);
        Target.Flag162(bits[15]);
        Target.Flag172(bits[16]);
        Target.Flag182(bits[17]);
        Target.Flag192(bits[18]);
        Target.Flag202(bits[19]);
        Target.Flag212(bits[20]);
        Target.Flag252(bits[21]);
        Target.Flag222(bits[22]);
        Target.Flag232(bits[23]);
        Target.Flag292(bits[32]);
        Target.Flag302(bits[33]);
        Target.Flag312(bits[34]);
        Target.Flag322(bits[35]);
        Target.Flag332(bits[36]);
        Target.Flag342(bits[37]);
        Target.Flag352(bits[37]);
        Target.Flag362(bits[38]);
        Target.Flag372(bits[39]);
        Target.Flag382(bits[40]);
        Target.Flag392(bits[41]);
        Target.Flag402(bits[42]);

        return true;
    }
    public static bool ParseChannelV2(byte[] Source, GroupCollection Target)
    {
        ChannelSettings pt = new ChannelSettings();
        BitArray bits;
        // Needs 62 bytes: a 16-bit id at 0-1 that is also set on the entry, the type at 2, levels
        // at 3 and 7, and frames at 11.
        int id = ByteConverter.ReadUInt16(Source, 0);
        pt.Channel(id);
        pt.SignalType((SignalTypes)Source[2]);
        pt.CurrentLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 3)) / 1000000);
        pt.TargetLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 7)) / 1000000);
        pt.Frames(Source[11]);

        if (pt.GetSignalType() == SignalTypes.Analog)
        {
            bits = ByteConverter.ReadBitArray(Source, 19, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsActive(bits[7]);

            // Byte 20 now holds IsReversed in bit 0 and two three-bit fields, Marker in bits 1-3
            // and Shift in bits 4-6, each 0 to 7.
            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 21));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 23));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 25));
        }
        else if (pt.GetSignalType() == SignalTypes.Digital)
        {
            // The digital block sits one byte later than in V1, at 12 to 18, because the id now
            // takes two bytes.
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.Variant(ByteConverter.ReadBits(bits, 5, 1));
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            bits = ByteConverter.ReadBitArray(Source, 18, 1);
            pt.IsMuted(bits[0]);
            pt.IsBypassed(bits[1]);
        }
        else
        {
            // Third branch, reading both blocks. As in V1, IsActive comes only from bit 0 of byte
            // 13.
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.Variant(ByteConverter.ReadBits(bits, 5, 1));
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            bits = ByteConverter.ReadBitArray(Source, 18, 1);
            pt.IsMuted(bits[0]);
            pt.IsBypassed(bits[1]);

            bits = ByteConverter.ReadBitArray(Source, 19, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);

            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 21));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 23));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 25));
        }

        // Tail at 27 to 61: flags and timeout, then gain from byte 28 times 15, offset 29, and the
        // label at 30 to 61.
        bits = ByteConverter.ReadBitArray(Source, 27, 1);
        pt.IsEnabled(bits[0]);
        pt.Port(ByteConverter.ReadBits(bits, 1, 1));
        pt.IsVisible(bits[2]);
        pt.Timeout(ByteConverter.ReadBits(bits, 3, 5));
        pt.Gain(Source[28] * 15);

        pt.Offset(Source[29]);
        pt.Label(ByteConverter.GetString2(Source, 30, 32));
        // Replaces the placeholder in the first group listing the id; the entry keeps the slot
        // depth that group assigned.
        foreach (ChannelRecord myCommand in Target)
        {
            if (myCommand.GetItems().Contains(id))
            {
                pt.Depth(myCommand.GetItems()[id].GetDepth());
                myCommand.GetItems().Replace(myCommand.GetItems()[id], pt);
                break;
            }
        }

        return true;
    }
    public static bool ParseGroupV2(byte[] Source, GroupCollection Target)
    {
        int id;
        ChannelRecord myCommand;
        // Same as V1, but each slot's channel id is a 16-bit value, and the enabled byte for a new
        // group moves to 67.
        id = Source[0];
        myCommand = Target.GetItemAt(id);
        if (myCommand == null)
        {
            myCommand = new ChannelRecord();
            myCommand.SetIndex(id);
            // A 67-byte packet still covers every slot, bytes 35 to 66, and leaves a new group
            // disabled.
            if (Source.Length < 68)
                myCommand.SetIsEnabled(false);
            else
                myCommand.SetIsEnabled(ByteConverter.ToBool(Source[67]));
            Target.AddItemOrMerge(myCommand, true);
        }

        myCommand.SetName(ByteConverter.GetString2(Source, 1, 32));

        ChannelSettings pt;
        BitArray bits = ByteConverter.ReadBitArray(Source, 33, 2);
        for (int i = 0; i < 16; i++)
        {
            // Slot i's id is at 35 + 2i, so slot 3 reads bytes 41 and 42.
            id = ByteConverter.ReadUInt16(Source, i * 2 + 35);
            if (bits[i] == true)
            {
                pt = Target.GetChildAt(id);
                if (pt == null)
                {
                    pt = new ChannelSettings();
                    pt.Channel(id);
                    pt.Depth(i + 1);
                    myCommand.GetItems().Add(pt);
                }
                else
                {
                    if (myCommand.GetItems().Contains(id) == false)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    public static bool ParseChannelV3(byte[] Source, GroupCollection Target)
    {
        ChannelSettings pt = new ChannelSettings();
        BitArray bits;
        // Moves the analog block one byte on, to 20-27, to make room for a second digital bitmap
        // byte at 19. Needs 63 bytes.
        int id = ByteConverter.ReadUInt16(Source, 0);
        pt.Channel(id);
        pt.SignalType((SignalTypes)Source[2]);
        pt.CurrentLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 3)) / 1000000);
        pt.TargetLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 7)) / 1000000);
        pt.Frames(Source[11]);

        if (pt.GetSignalType() == SignalTypes.Analog)
        {
            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsActive(bits[7]);

            bits = ByteConverter.ReadBitArray(Source, 21, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 24));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 26));
        }
        else if (pt.GetSignalType() == SignalTypes.Digital)
        {
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            // Bit 5 becomes the IsInverted flag in place of the one-bit Variant field.
            pt.IsInverted(bits[5]);
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            // Two bitmap bytes, 18-19. Bits 0 and 1 are flags, and bits 8 to 15 split into four
            // two-bit fields, Sequence, Step, Delay and Sampling, each 0 to 3.
            bits = ByteConverter.ReadBitArray(Source, 18, 2);
            pt.IsLooped(bits[0]);
            pt.IsBypassed(bits[1]);
            pt.Sequence(ByteConverter.ReadBits(bits, 8, 2));
            pt.Step(ByteConverter.ReadBits(bits, 10, 2));
            pt.Delay(ByteConverter.ReadBits(bits, 12, 2));
            pt.Sampling(ByteConverter.ReadBits(bits, 14, 2));
        }
        else
        {
            // Third branch, reading both blocks, with IsActive again taken only from the digital
            // bitmap.
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.IsInverted(bits[5]);
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            bits = ByteConverter.ReadBitArray(Source, 18, 2);
            pt.IsLooped(bits[0]);
            pt.IsBypassed(bits[1]);
            pt.Sequence(ByteConverter.ReadBits(bits, 8, 2));
            pt.Step(ByteConverter.ReadBits(bits, 10, 2));
            pt.Delay(ByteConverter.ReadBits(bits, 12, 2));
            pt.Sampling(ByteConverter.ReadBits(bits, 14, 2));

            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);

            bits = ByteConverter.ReadBitArray(Source, 21, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 24));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 26));
        }

        // Tail at 28: flags and timeout, then gain from byte 29 times 15, offset 30, and the label
        // at 31 to 62.
        bits = ByteConverter.ReadBitArray(Source, 28, 1);
        pt.IsEnabled(bits[0]);
        pt.Port(ByteConverter.ReadBits(bits, 1, 1));
        pt.IsVisible(bits[2]);
        pt.Timeout(ByteConverter.ReadBits(bits, 3, 5));
        pt.Gain(Source[29] * 15);

        pt.Offset(Source[30]);
        pt.Label(ByteConverter.GetString2(Source, 31, 32));
        // The first group holding the id receives the entry with the placeholder's depth; a
        // channel in no group is discarded.
        foreach (ChannelRecord myCommand in Target)
        {
            if (myCommand.GetItems().Contains(id))
            {
                pt.Depth(myCommand.GetItems()[id].GetDepth());
                myCommand.GetItems().Replace(myCommand.GetItems()[id], pt);
                break;
            }
        }
        return true;
    }
    public static bool ParseChannelV4(byte[] Source, GroupCollection Target)
    {
        ChannelSettings pt = new ChannelSettings();
        BitArray bits;
        // Same as V3 up to byte 28, then one more flag byte at 29, which pushes gain, offset and
        // label one byte on. Needs 64 bytes.
        int id = ByteConverter.ReadUInt16(Source, 0);
        pt.Channel(id);
        pt.SignalType((SignalTypes)Source[2]);
        pt.CurrentLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 3)) / 1000000);
        pt.TargetLevel(Convert.ToDecimal(ByteConverter.ReadInt32(Source, 7)) / 1000000);
        pt.Frames(Source[11]);

        if (pt.GetSignalType() == SignalTypes.Analog)
        {
            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            pt.IsActive(bits[7]);

            bits = ByteConverter.ReadBitArray(Source, 21, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 24));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 26));
        }
        else if (pt.GetSignalType() == SignalTypes.Digital)
        {
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.IsInverted(bits[5]);
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            bits = ByteConverter.ReadBitArray(Source, 18, 2);
            pt.IsLooped(bits[0]);
            pt.IsBypassed(bits[1]);
            pt.Sequence(ByteConverter.ReadBits(bits, 8, 2));
            pt.Step(ByteConverter.ReadBits(bits, 10, 2));
            pt.Delay(ByteConverter.ReadBits(bits, 12, 2));
            pt.Sampling(ByteConverter.ReadBits(bits, 14, 2));
        }
        else
        {
            pt.Bias(Source[12]);

            bits = ByteConverter.ReadBitArray(Source, 13, 1);
            pt.IsActive(bits[0]);
            pt.Retries(ByteConverter.ReadBits(bits, 1, 1));
            pt.IsSilent(bits[2]);
            pt.IsHidden(bits[3]);
            pt.IsPaused(bits[4]);
            pt.IsInverted(bits[5]);
            pt.Rate(ByteConverter.ReadBits(bits, 6, 2));

            pt.Height(Source[14]);
            pt.Length(Source[15]);
            pt.Width(ByteConverter.ReadUInt16(Source, 16));

            bits = ByteConverter.ReadBitArray(Source, 18, 2);
            pt.IsLooped(bits[0]);
            pt.IsBypassed(bits[1]);
            pt.Sequence(ByteConverter.ReadBits(bits, 8, 2));
            pt.Step(ByteConverter.ReadBits(bits, 10, 2));
            pt.Delay(ByteConverter.ReadBits(bits, 12, 2));
            pt.Sampling(ByteConverter.ReadBits(bits, 14, 2));

            bits = ByteConverter.ReadBitArray(Source, 20, 1);
            pt.Mode(ByteConverter.ReadBits(bits, 0, 1));
            pt.Order(ByteConverter.ReadBits(bits, 1, 1));
            pt.Burst(ByteConverter.ReadBits(bits, 2, 2));
            pt.Phase(ByteConverter.ReadBits(bits, 4, 1));
            pt.IsLast(bits[5]);
            pt.IsFrozen(bits[6]);
            // Unlike V2 and V3, the combined branch also reads IsActive from analog bit 7. It is
            // set second, so it overrides the value from the digital bitmap.
            pt.IsActive(bits[7]);

            bits = ByteConverter.ReadBitArray(Source, 21, 1);
            pt.IsReversed(bits[0]);
            pt.Marker(ByteConverter.ReadBits(bits, 1, 3));
            pt.Shift(ByteConverter.ReadBits(bits, 4, 3));

            pt.Tag(ToneOptionsBase.DecodeToneBytes(Source, 22));
            pt.Name(ToneOptionsBase.DecodeToneBytes(Source, 24));
            pt.Threshold(ByteConverter.ReadUInt16(Source, 26));
        }

        bits = ByteConverter.ReadBitArray(Source, 28, 1);
        pt.IsEnabled(bits[0]);
        pt.Port(ByteConverter.ReadBits(bits, 1, 1));
        pt.IsVisible(bits[2]);
        pt.Timeout(ByteConverter.ReadBits(bits, 3, 5));

        // Byte 29 adds three flags, in bits 0 to 2.
        bits = ByteConverter.ReadBitArray(Source, 29, 1);
        pt.IsTriggered(bits[0]);
        pt.IsDirty(bits[1]);
        pt.IsVariant(bits[2]);

        // Gain is byte 30 times 15, so 17 gives 255. The label then fills bytes 32 to 63.
        pt.Gain(Source[30] * 15);

        pt.Offset(Source[31]);
        pt.Label(ByteConverter.GetString2(Source, 32, 32));
        // The placeholder's depth carries over and the first group listing the id receives the
        // entry; with no match, the entry is discarded.
        foreach (ChannelRecord myCommand in Target)
        {
            if (myCommand.GetItems().Contains(id))
            {
                pt.Depth(myCommand.GetItems()[id].GetDepth());
                myCommand.GetItems().Replace(myCommand.GetItems()[id], pt);
                break;
            }
        }
        return true;
    }

    #region 调用方使用的名称
    // ConfigXmlImporter 以 TryParseFirmwareInfo 调用 ParseDeviceInfo
    public static bool TryParseFirmwareInfo(byte[] Source, out FirmwareInfo Target) { return ParseDeviceInfo(Source, out Target); }
    #endregion
}
