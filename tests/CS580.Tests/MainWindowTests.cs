using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static PanelTests;

// The main window as the program's start (AppStartup.Run) creates it, and its menus.
public class MainWindowTests : IDisposable
{
    private MainForm main;

    public MainWindowTests()
    {
        TestHost.ShipLanguageFiles();
        Logger.WriteSessionHeader();
        main = new MainForm();
        main.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        SimulatedRadio.Connected = null;
        main.Dispose();
    }

    [Fact]
    public void TheMainWindowHasItsMenusAndNewOpensAProjectWindow()
    {
        Assert.True(main.IsMdiContainer);
        List<string> menus = new List<string>();
        foreach (ToolStripItem item in main.MainMenuStrip.Items)
            menus.Add(item.Text);
        Assert.Equal(new[] { LanguageManager.GetTextById(0x1000), LanguageManager.GetTextById(0x1008), LanguageManager.GetTextById(0x100D), LanguageManager.GetTextById(0x1010) }, menus);
        Assert.False(Field<ToolStripMenuItem>(main, "menuItem4").Enabled);

        TestHost.DialogsDuring(null, null, () => Field<ToolStripMenuItem>(main, "menuItem2").PerformClick());

        ProjectForm window = Assert.IsType<ProjectForm>(Assert.Single(main.MdiChildren));
        Assert.Equal(DeviceProfiles.SortedEnabledProfiles()[0], window.GetProject().DeviceInfo.AppInfo.UpdateSettings());
        Assert.True(Field<ToolStripMenuItem>(main, "menuItem4").Enabled);
    }

    [Fact]
    public void ReadRadioStopsAtTheLicenceCheck()
    {
        SimulatedRadio.Connected = new SimulatedRadio(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), new Version(1, 0, 0), "1234");
        List<string> messages = TestHost.DialogsDuring(null, null, () => Field<ToolStripMenuItem>(main, "menuItem10").PerformClick(), dialog =>
        {
            Field<Button>(dialog, "writeButton").PerformClick();
            dialog.Close();
        });
        Assert.Equal(new[] { LanguageManager.GetTextById(5662) }, messages);
        Assert.Empty(main.MdiChildren);
    }
}
