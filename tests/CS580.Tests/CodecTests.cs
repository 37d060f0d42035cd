using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JALBETIX.DP015.BaseClass.Datas;
using Xunit;

public class CodecTests
{
    public CodecTests()
    {
        TestHost.ShipLanguageFiles();
    }

    private static ProductFormBase NewProduct()
    {
        return ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
    }

    // Gives every one-value setter of a model object a distinct value (strings short enough for every field).
    private static void Fill(object target, params string[] skip)
    {
        int n = 0;
        foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            ParameterInfo[] p = m.GetParameters();
            if (m.ReturnType != typeof(void) || p.Length != 1 || m.DeclaringType == typeof(object) || skip.Contains(m.Name) || m.IsSpecialName)
                continue;
            Type t = p[0].ParameterType;
            object value = t == typeof(int) ? (object)(1 + (n * 7) % 90)
                : t == typeof(short) ? (object)(short)(3 + n)
                : t == typeof(bool) ? (object)true
                : t == typeof(decimal) ? (object)(1.5m + n)
                : t == typeof(string) ? (object)("T" + n % 10)
                : null;
            if (value == null)
                continue;
            n++;
            m.Invoke(target, new[] { value });
        }
    }

    public static IEnumerable<object[]> Versions()
    {
        var sections = new Dictionary<string, int>
        {
            { "General", 3 }, { "Buttons", 2 }, { "Message", 1 }, { "Menu", 3 }, { "Gps", 1 }, { "Signalling", 2 },
            { "Mdc", 1 }, { "RedAlert", 2 }, { "AnalogAddress", 1 }, { "DigitalAddress", 1 }, { "RxGroup", 1 },
            { "Zone", 3 }, { "AnalogChannel", 5 }, { "DigitalChannel", 5 }, { "ScanSettings", 1 }, { "Scan", 2 }
        };
        foreach (var s in sections)
            for (int v = 0; v < s.Value; v++)
                yield return new object[] { s.Key, (byte)v };
    }

    // Writes a section of a product, reads the record into an empty product of the same band, and writes that again.
    private static byte[][] RoundTrip(string section, byte v)
    {
        ProductFormBase product = NewProduct();
        HostComponent a = product.DeviceInfo;
        ProductFormBase read = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), false);
        HostComponent b = read.DeviceInfo;
        switch (section)
        {
            case "General":
                Fill(a.Options);
                return Twice(x => PacketSerializer.SerializeByType(v, x.Options), x => PacketParser.Parse(v, PacketSerializer.SerializeByType(v, a.Options), x.Options), a, b);
            case "Buttons":
                a.Buffers.Identifier = 1500;
                foreach (BufferItem key in a.Buffers.Channels.Concat(new[] { a.Buffers.Primary }))
                    Fill(key);
                foreach (OneTouchCallConfig call in a.Buffers.Details)
                    call.SetTargetId(5);
                a.Buffers.Details[2].CallType = OneTouchCallTypes.ShortMessage;
                a.Buffers.Details[2].Priority = 3;
                return new[] { PacketSerializer.SerializeByTypeTable(v, a.Buffers, product), Read(() => PacketParser.Parse(v, PacketSerializer.SerializeByTypeTable(v, a.Buffers, product), b.Buffers), () => PacketSerializer.SerializeByTypeTable(v, b.Buffers, read)) };
            case "Message":
                a.Layout2.GetChannel(3).Text = "Meet at the gate";
                byte[] text = PacketSerializer.SerializeByTypeText(v, a.Layout2.GetChannel(3));
                return new[] { text, Read(() => PacketParser.Parse(v, text, b.Layout2), () => PacketSerializer.SerializeByTypeText(v, b.Layout2.GetChannel(3))) };
            case "Menu":
                Fill(a.Diagnostics);
                return Twice(x => PacketSerializer.SerializeByTypeFlags(v, x.Diagnostics), x => PacketParser.Parse(v, PacketSerializer.SerializeByTypeFlags(v, a.Diagnostics), x.Diagnostics), a, b);
            case "Gps":
                Fill(a.Security);
                return Twice(x => PacketSerializer.SerializeByTypeTime(v, x.Security), x => PacketParser.Parse(v, PacketSerializer.SerializeByTypeTime(v, a.Security), x.Security), a, b);
            case "Signalling":
                Fill(a.Timeouts, "SetBankName", "SetChannelLimit", "SetMemoryLimit");
                return Twice(x => PacketSerializer.SerializeByTypeBytes(v, x.Timeouts), x => PacketParser.ParseBankSettings(v, PacketSerializer.SerializeByTypeBytes(v, a.Timeouts), x.Timeouts), a, b);
            case "Mdc":
                ConfigEntry entry = new ConfigEntry { ID = 4, Name = "Base" };
                Fill(entry);
                a.Timeouts.AddChannel(entry);
                byte[] mdc = PacketSerializer.SerializeByTypeNamed(v, entry);
                return new[] { mdc, Read(() => PacketParser.ParseConfigEntry(v, mdc, b.Timeouts), () => PacketSerializer.SerializeByTypeNamed(v, b.Timeouts.FindChannelById(4))) };
            case "RedAlert":
                DeviceRecord alert = new DeviceRecord { ID = 2, Name = "Alarm" };
                Fill(alert);
                byte[] red = PacketSerializer.SerializeByTypeModule(v, alert);
                return new[] { red, Read(() => PacketParser.ParseDeviceRecord(v, red, b.Timeouts), () => PacketSerializer.SerializeByTypeModule(v, b.Timeouts.FindMemoryById(2))) };
            case "AnalogAddress":
            case "DigitalAddress":
                SignalTypes type = section == "AnalogAddress" ? SignalTypes.Analog : SignalTypes.Digital;
                SignalInfo signal = a.Limits.CreateSignal(type, CallTypes.Private);
                signal.ID = 6;
                signal.Name = "Unit 6";
                signal.SetCallId(1234);
                signal.SetSortOrder(2);
                signal.SetLevel(1);
                a.Limits.AddSignal(signal);
                byte[] address = PacketSerializer.SerializeByTypeSignal(v, signal);
                return new[] { address, Read(() => PacketParser.Parse(v, address, type, b.Limits), () => PacketSerializer.SerializeByTypeSignal(v, b.Limits.FindById(type, 6))) };
            case "RxGroup":
                LicenseRecord group = new LicenseRecord { ID = 1, Name = "Crew" };
                group.AddCode(3);
                group.AddCode(9);
                a.Retries.TryAdd(group);
                byte[] rx = PacketSerializer.SerializeByTypeList(v, group);
                return new[] { rx, Read(() => PacketParser.Parse(v, rx, b.Retries), () => PacketSerializer.SerializeByTypeList(v, b.Retries.FindById(1))) };
            case "Zone":
                ChannelRecord zone = a.Endpoints.GetItemAt(0);
                zone.GetItems().Add(zone.GetItems().NewAutoNamedItem());
                byte[] z = PacketSerializer.SerializeByTypeBitmap(v, zone, product);
                return new[] { z, Read(() => PacketParser.ParseGroup(v, z, b.Endpoints), () => PacketSerializer.SerializeByTypeBitmap(v, b.Endpoints.GetItemAt(0), read)) };
            case "AnalogChannel":
            case "DigitalChannel":
                ChannelRecord home = a.Endpoints.GetItemAt(0);
                ChannelSettings channel = home.GetItems().GetChannel(1);
                Fill(channel, "Channel", "Depth", "Label", "Tag", "Name");
                channel.SignalType(section == "AnalogChannel" ? SignalTypes.Analog : SignalTypes.Digital);
                channel.Label("Ch One");
                channel.CurrentLevel(145.5m);
                channel.TargetLevel(150.25m);
                channel.Tag("88.5");
                channel.Name("D023N");
                PacketParser.ParseGroup(0, PacketSerializer.SerializeByTypeBitmap(0, home, product), b.Endpoints);
                byte[] c = PacketSerializer.SerializeByTypeChannel(v, channel);
                return new[] { c, Read(() => PacketParser.ParseGroupChannel(v, c, b.Endpoints), () => PacketSerializer.SerializeByTypeChannel(v, b.Endpoints.GetItemAt(0).GetItems().GetChannel(1))) };
            case "ScanSettings":
                Fill(a.Telemetry);
                return Twice(x => PacketSerializer.SerializeByTypePair(v, x.Telemetry), x => PacketParser.Parse(v, PacketSerializer.SerializeByTypePair(v, a.Telemetry), x.Telemetry), a, b);
            default:
                Channel scan = new Channel { ID = 2, Name = "Patrol" };
                a.Schedules.TryAdd(scan);
                scan.AddMember(ChannelSettings.NearMaxValue());
                scan.AddMember(0);
                scan.AddMember(1);
                Fill(scan);
                byte[] s = PacketSerializer.SerializeByTypeWide(v, scan);
                return new[] { s, Read(() => PacketParser.Parse(v, s, b.Schedules), () => PacketSerializer.SerializeByTypeWide(v, b.Schedules.FindById(2))) };
        }
    }

    private static byte[][] Twice(Func<HostComponent, byte[]> write, Func<HostComponent, bool> read, HostComponent a, HostComponent b)
    {
        byte[] first = write(a);
        Assert.True(read(b));
        return new[] { first, write(b) };
    }

    private static byte[] Read(Func<bool> read, Func<byte[]> write)
    {
        Assert.True(read());
        return write();
    }

    [Theory]
    [MemberData(nameof(Versions))]
    public void EachSectionReadsBackWhatWasWritten(string section, byte version)
    {
        byte[][] records = RoundTrip(section, version);
        Assert.NotNull(records[0]);
        Assert.Contains(records[0], x => x != 0);
        Assert.Equal(records[0], records[1]);
    }

    [Fact]
    public void GeneralSettingsKeepTheirValues()
    {
        ValueHolder written = NewProduct().DeviceInfo.Options;
        Fill(written);
        written.SetPassword("4321");
        for (byte v = 0; v < 3; v++)
        {
            ValueHolder read = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), false).DeviceInfo.Options;
            Assert.True(PacketParser.Parse(v, PacketSerializer.SerializeByType(v, written), read));
            Assert.Equal(written.GetName(), read.GetName());
            Assert.Equal(written.GetScale(), read.GetScale());
            Assert.Equal("4321", read.GetObjectName());
            Assert.Equal(written.IsDeltaEnabled(), read.IsDeltaEnabled());
            Assert.Equal(written.GetSlaveName(), read.GetSlaveName());
            if (v == 2)
            {
                Assert.Equal(new[] { written.GetCalibration1(), written.GetCalibration2(), written.GetCalibration3(), written.GetSlaveAddress() },
                    new[] { read.GetCalibration1(), read.GetCalibration2(), read.GetCalibration3(), read.GetSlaveAddress() });
                Assert.Equal(written.GetThirdSlaveName(), read.GetThirdSlaveName());
            }
        }
    }

    [Theory]
    [InlineData(SignalTypes.Analog)]
    [InlineData(SignalTypes.Digital)]
    public void AddressesKeepTheirCallId(SignalTypes type)
    {
        SignalBank contacts = NewProduct().DeviceInfo.Limits;
        SignalInfo signal = contacts.CreateSignal(type, CallTypes.Private);
        signal.SetCallId(4660);
        contacts.AddSignal(signal);
        SignalBank read = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), false).DeviceInfo.Limits;
        Assert.True(PacketParser.Parse(0, PacketSerializer.SerializeByTypeSignal(0, signal), type, read));
        Assert.Equal(4660, read.FindById(type, signal.ID).GetCallId());
    }

    [Fact]
    public void TheHeaderCarriesModelBandAndVersion()
    {
        FirmwareInfo firmware = new FirmwareInfo(DeviceProfiles.GetProfile08());
        firmware.Package(WindowSizes.WideSize());
        firmware.PackageVersion = new Version(1, 2, 3);
        FirmwareInfo read;
        Assert.True(PacketParser.TryParseFirmwareInfo(PacketSerializer.SerializeHeader(firmware), out read));
        Assert.Same(DeviceProfiles.GetProfile08(), read.UpdateSettings());
        Assert.Equal(WindowSizes.WideSize(), read.Package());
        Assert.Equal(new Version(1, 2, 3), read.PackageVersion);
        FirmwareInfo other = new FirmwareInfo(DeviceProfiles.GetProfile01());
        other.Package(WindowSizes.WideSize());
        byte[] unknown = PacketSerializer.SerializeHeader(other);
        Assert.False(PacketParser.TryParseFirmwareInfo(unknown, out read));
    }
}
