using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.IO.USB;
using Xunit;

// The radio jobs as UsbDeviceForm's worker runs them (Forms/BindWriteForm.cs worker_DoWork,
// CreateFromDevice, WriteToDevice), past the licence check, against the simulated radio.
public class RadioLinkTests : IDisposable
{
    private readonly Form owner = new Form();
    private SimulatedRadio radio;

    public RadioLinkTests()
    {
        TestHost.ShipLanguageFiles();
        Logger.WriteSessionHeader();
        radio = SimulatedRadio.Connected = new SimulatedRadio(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), new Version(1, 0, 0), "1234");
    }

    public void Dispose()
    {
        SimulatedRadio.Connected = null;
        owner.Dispose();
    }

    private static ProUSB Open()
    {
        ProUSB usb;
        Assert.True(UsbProgrammer.TryOpenDevice(IntPtr.Zero, out usb));
        return usb;
    }

    // worker_DoWork and CreateFromDevice in mode New
    private ProductFormBase ReadRadio(string password, List<string> messages)
    {
        ProUSB usb = Open();
        UsbProgrammer.SetKey(password);
        if (!UsbProgrammer.SendIdentifyCommand(usb))
            return null;
        FirmwareInfo info = UsbProgrammer.ReadDeviceInfo(usb);
        if (info == null || !DeviceProfiles.HasProfile(info.UpdateSettings().ModelCode()))
            return null;
        DeviceIdentity profile = DeviceProfiles.FindProfile(info.UpdateSettings().ModelCode());
        Assert.True(profile.Supports(info.Package().RegionCode(), info.Package().VariantCode()));
        ProductFormBase product = ProductFormBase.Create(profile, info.Package(), true);
        HostComponent settings = product.DeviceInfo.CreateChild(info.Package());
        settings.Options.Password = password;
        settings.AppInfo.PackageVersion = info.PackageVersion;
        string versionText;
        Assert.True(UsbProgrammer.ReadIdentity(usb, out versionText, true));
        settings.AppInfo.VersionText = versionText;
        bool read = false;
        messages.AddRange(TestHost.MessagesDuring(() => read = UsbProgrammer.UploadSettings(owner, product, settings, usb)));
        return read ? product : null;
    }

    // worker_DoWork and WriteToDevice in mode Existing
    private bool WriteRadio(ProductFormBase product, string password, List<string> messages)
    {
        ProUSB usb = Open();
        product.DeviceInfo.Start();
        UsbProgrammer.SetKey(password);
        Assert.True(UsbProgrammer.SendSecondaryCommand(usb));
        FirmwareInfo info = UsbProgrammer.ReadDeviceInfo(usb);
        Assert.True(DeviceProfiles.IsSameDevice(info.UpdateSettings().ModelCode(), product.DeviceInfo.AppInfo.UpdateSettings().ModelCode()));
        string error;
        Assert.True(UsbProgrammer.CheckFirmwareVersion(info, out error));
        Assert.Equal(product.DeviceInfo.AppInfo.Package(), info.Package());
        bool written = false;
        messages.AddRange(TestHost.MessagesDuring(() => written = UsbProgrammer.WriteAllSettings(owner, product, info, usb, false)));
        return written;
    }

    [Fact]
    public void ReadingARadioGivesAProductOfItsModelWithEverySection()
    {
        List<string> messages = new List<string>();
        ProductFormBase product = ReadRadio("1234", messages);

        Assert.NotNull(product);
        Assert.Equal(new[] { LanguageManager.GetTextById(5634) }, messages);
        Assert.Same(DeviceProfiles.GetProfile07(), product.DeviceInfo.AppInfo.UpdateSettings());
        Assert.True(KeyValidator.IsValidKey(product.DeviceInfo.AppInfo.VersionText));
        Assert.Equal(DeviceProfiles.GetProfile07().ProductName, product.DeviceInfo.Options.GetName());
        Assert.Single(product.DeviceInfo.Endpoints);
        Assert.Single(product.DeviceInfo.Endpoints.GetItemAt(0).GetItems());
        Assert.Equal(CallTypes.All, product.DeviceInfo.Limits.GetSignals(false).Single().GetCallType());
    }

    [Fact]
    public void AWrittenProductReadsBackEqualAndItsPasswordTakesEffect()
    {
        ProductFormBase product = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
        HostComponent data = product.DeviceInfo;
        data.Options.SetDeviceName("Fleet 7");
        data.Options.Password = "5678";
        ChannelRecord zone = data.Endpoints.CreateNextItem();
        data.Endpoints.TryAddItem(zone);
        zone.GetItems().Add(zone.GetItems().NewAutoNamedItem());
        data.Limits.AddSignal(data.Limits.CreateSignal(SignalTypes.Analog, CallTypes.Group));
        data.Layout2.GetChannel(0).Text = "Return to base";
        List<string> messages = new List<string>();

        Assert.True(WriteRadio(product, "1234", messages));
        Assert.Equal(new[] { LanguageManager.GetTextById(5632) }, messages);

        Assert.Null(ReadRadio("1234", new List<string>()));
        ProductFormBase read = ReadRadio("5678", new List<string>());
        Assert.NotNull(read);
        foreach (Func<ProductFormBase, byte[]> section in new Func<ProductFormBase, byte[]>[]
        {
            p => PacketSerializer.SerializeByType(p.ByteProvider.GetGeneralByte(), p.DeviceInfo.Options),
            p => PacketSerializer.SerializeByTypeTable(p.ByteProvider.GetDefaultByte05(), p.DeviceInfo.Buffers, p),
            p => PacketSerializer.SerializeByTypeText(0, p.DeviceInfo.Layout2.GetChannel(0)),
            p => PacketSerializer.SerializeByTypeFlags(p.ByteProvider.GetDefaultByte07(), p.DeviceInfo.Diagnostics),
            p => PacketSerializer.SerializeByTypeBitmap(p.ByteProvider.GetDefaultByte14(), p.DeviceInfo.Endpoints.GetItemAt(1), p),
            p => PacketSerializer.SerializeByTypeChannel(p.ByteProvider.GetDefaultByte15(), p.DeviceInfo.Endpoints.GetItemAt(1).GetItems().GetChannel(1)),
            p => PacketSerializer.SerializeByTypeSignal(0, p.DeviceInfo.Limits.GetAnalogSignalsExceptLast().Concat(p.DeviceInfo.Limits.GetSignals(false)).First()),
        })
        {
            Assert.Equal(section(product), section(read));
        }
        Assert.Equal("Fleet 7", read.DeviceInfo.Options.GetName());
        Assert.Equal(2, read.DeviceInfo.Endpoints.Count);
        Assert.Equal(1, read.DeviceInfo.Limits.GetAnalogCount());
    }

    [Fact]
    public void AWrongPasswordOrAnUnknownModelIsRefused()
    {
        ProUSB usb = Open();
        UsbProgrammer.SetKey("9999");
        Assert.False(UsbProgrammer.SendIdentifyCommand(usb));

        radio = null;
        SimulatedRadio.Connected = new SimulatedRadio(DeviceProfiles.GetProfile01(), WindowSizes.LargeSize(), new Version(1, 0, 0), "1234");
        usb = Open();
        UsbProgrammer.SetKey("1234");
        Assert.True(UsbProgrammer.SendIdentifyCommand(usb));
        Assert.Null(UsbProgrammer.ReadDeviceInfo(usb));
    }

    private static byte[] FirmwareFile(string name, int size)
    {
        List<byte> file = new List<byte>(Encoding.ASCII.GetBytes(StringTable.Get(1259963397)));
        file.AddRange(new byte[] { 0xBD, 0xB9, 0xBB, 0xA7, 0xB9, 0xB6, 0xB3, 0xBA, (byte)name.Length });
        file.AddRange(Encoding.ASCII.GetBytes(name + "1.02"));
        file.AddRange(new[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size });
        file.AddRange(Enumerable.Range(0, size).Select(i => (byte)(i * 31)));
        return file.ToArray();
    }

    [Fact]
    public void AFirmwarePackageIsUploadedFileByFile()
    {
        string package = Path.Combine(Path.GetTempPath(), "cs580-firmware.pkg");
        byte[] main = FirmwareFile("MAIN", 2500), font = FirmwareFile("FONT", 700);
        File.Delete(package);
        using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create))
        {
            using (Stream s = zip.CreateEntry("1-main.bin").Open()) s.Write(main, 0, main.Length);
            using (Stream s = zip.CreateEntry("2-font.bin").Open()) s.Write(font, 0, font.Length);
        }
        List<string> files = UsbFileCopier.ExtractFiles(package, true);
        files.Sort(StringComparer.Ordinal);
        Assert.True(files.All(UsbFileCopier.IsValidFile));
        ProUSB usb = Open();
        UsbProgrammer.SetKey("1234");
        Assert.True(UsbProgrammer.SendTertiaryCommand(usb));
        BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
        int errorCode;
        List<string> failed;

        Assert.True(UsbFileCopier.TryCopyFromDevice(package, worker, usb, files, out errorCode, out failed));

        Assert.Empty(failed);
        Assert.Equal(new[] { main, font }, radio.Uploaded);
        UsbFileCopier.DeleteExtracted(package);
    }

    [Fact]
    public void TheLicenceCheckRefuses()
    {
        Assert.False(UsbLicenseChecker.CheckLicense());
        ProUSB usb = Open();
        bool valid = true;
        List<string> messages = TestHost.MessagesDuring(() => valid = UsbLicenseChecker.ValidateDevice(owner, usb));
        Assert.False(valid);
        Assert.Equal(new[] { LanguageManager.GetTextById(5662) }, messages);
    }

    [Fact]
    public void BuiltFramesAreTakenAndAWrongLengthIsRefused()
    {
        ProductFormBase product = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
        product.DeviceInfo.Options.SetDeviceName("Framed");
        byte version = product.ByteProvider.GetGeneralByte();
        byte[] frame = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(),
            PacketBuilder.BuildPacketWithPayload(ConfigSection.GeneralSettings, version, PacketSerializer.SerializeByType(version, product.DeviceInfo.Options)));
        HostComponent child = product.DeviceInfo.CreateChild(WindowSizes.LargeSize());

        Assert.True(UsbProgrammer.ApplySettingsPayload(frame, child));
        Assert.Equal("Framed", child.Options.GetName());
        Assert.True(UsbProgrammer.ApplySettingsPayload(PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), PacketBuilder.BuildShortPacket(ConfigSection.ShortMessage)), child));
        byte[] cut = frame.Take(frame.Length - 2).Concat(new byte[] { 3 }).ToArray();
        Assert.False(UsbProgrammer.ApplySettingsPayload(cut, child));
    }
}
