using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ImgUpdate;
using ImgUpdate.USBHIDControl;
using Xunit;

public class ImgUpdateTests
{
    private readonly byte[] first = Enumerable.Range(0, 150).Select(i => (byte)(i * 7 + 1)).ToArray();
    private readonly byte[] second = Enumerable.Range(0, 1000).Select(i => (byte)(i * 13 + 5)).ToArray();

    public ImgUpdateTests()
    {
        TestHost.ShipLanguageFiles();
    }

    private string MakePackage()
    {
        string zip = Path.Combine(Path.GetTempPath(), "imgupdate-test.zip");
        File.Delete(zip);
        using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
        {
            using (Stream s = archive.CreateEntry("images/1-logo.bin").Open()) s.Write(first, 0, first.Length);
            using (Stream s = archive.CreateEntry("2-font.bin").Open()) s.Write(second, 0, second.Length);
        }
        return zip;
    }

    private static string RunUpdate(string package)
    {
        using (FrmMain form = new FrmMain())
        {
            form.Show();
            form.txtPackage.Text = package;
            form.btnUpdate.PerformClick();
            Assert.True(TestHost.PumpUntil(() => form.btnUpdate.Enabled));
            return form.lblStatus.Text;
        }
    }

    [Fact]
    public void UpdateWritesEachFileOfThePackageToTheFlash()
    {
        SimulatedBootLoader radio = SimulatedBootLoader.Connected = new SimulatedBootLoader("BL-1.02", 4096);

        string status = RunUpdate(MakePackage());

        Assert.Contains("BL-1.02", status);
        Assert.Equal(first, radio.Flash.Take(150).ToArray());
        Assert.Equal(second, radio.Flash.Skip(150).Take(1000).ToArray());
        Assert.All(radio.Flash.Skip(1150), b => Assert.Equal(0xFF, b));
        Assert.Equal(1, radio.Resets);
    }

    [Fact]
    public void PackageLargerThanTheFlashOrNotAZipIsRefusedUnwritten()
    {
        SimulatedBootLoader radio = SimulatedBootLoader.Connected = new SimulatedBootLoader("BL-1.02", 1024);

        Assert.Equal(TextProcess.GetText(0x0014), RunUpdate(MakePackage()));
        string notZip = Path.Combine(Path.GetTempPath(), "imgupdate-test.txt");
        File.WriteAllText(notZip, "not a package");
        Assert.Equal(TextProcess.GetText(0x0012), RunUpdate(notZip));

        Assert.All(radio.Flash, b => Assert.Equal(0, b));
        Assert.Equal(0, radio.Resets);
    }

    [Fact]
    public void TextsAreFoundByIdAndAMissingIdGivesNull()
    {
        Assert.Equal("Update", TextProcess.GetText(0x0005));
        Assert.Equal("Image Update", TextProcess.GetText(0x0001));
        Assert.Equal("Choose a device and an update package.", TextProcess.GetText(0x0019));
        Assert.Null(TextProcess.GetText(0x0007));
        Assert.Null(TextProcess.GetText(0x7FFF));
    }
}
