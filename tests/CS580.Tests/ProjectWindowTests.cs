using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PanelTests;

// The project window in a main window, as the program opens it, and the project file and XML export behind its menus.
public class ProjectWindowTests : IDisposable
{
    private ProductFormBase product;
    private Form main;

    public ProjectWindowTests()
    {
        TestHost.ShipLanguageFiles();
        Logger.WriteSessionHeader();
        product = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
        main = new Form { IsMdiContainer = true };
        MenuStrip menu = new MenuStrip();
        ToolStripMenuItem windows = new ToolStripMenuItem();
        menu.Items.Add(windows);
        menu.MdiWindowListItem = windows;
        main.Controls.Add(menu);
        main.MainMenuStrip = menu;
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
    }

    private ProjectForm Open(ProductFormBase project)
    {
        ProjectForm window = new ProjectForm(project);
        ConfigXmlImporter.AttachChildWindow(main, window);
        Application.DoEvents();
        return window;
    }

    // what the user does: select the node, open its menu, click the item
    private static List<string> Command(ProjectForm window, TreeNode node, string item)
    {
        Field<TreeView>(window, "m_tree").SelectedNode = node;
        ContextMenuStrip menu = Field<ContextMenuStrip>(window, "m_menuNode");
        typeof(ToolStripDropDown).GetMethod("OnOpening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new CancelEventArgs() });
        return TestHost.MessagesDuring(() => Field<ToolStripMenuItem>(window, item).PerformClick());
    }

    // Rename opens the label editor; the user types the name and presses Enter
    private static List<string> Rename(ProjectForm window, TreeNode node, string name)
    {
        const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        Command(window, node, "m_miRename");
        TreeView tree = Field<TreeView>(window, "m_tree");
        ((TextBox)typeof(TreeView).GetField("edit_text_box", hidden).GetValue(tree)).Text = name;
        return TestHost.MessagesDuring(() => typeof(TreeView).GetMethod("EndEdit", hidden, null, new[] { typeof(TreeNode) }, null).Invoke(tree, new object[] { node }));
    }

    [Fact]
    public void TheTreeInsertsCopiesPastesRenamesOrdersAndDeletesAZonesChannelsButNotItsLast()
    {
        ProjectForm window = Open(product);
        ChannelRecord zone = product.DeviceInfo.Endpoints.GetItemAt(0);
        TreeNode zoneNode = Field<TreeView>(window, "m_tree").Nodes.Find("nodeChannels", true)[0].Nodes[0];
        Assert.Equal(1, zone.GetItems().Count);

        Command(window, zoneNode, "m_miInsert");
        Assert.Equal(2, zone.GetItems().Count);
        TreeNode inserted = zoneNode.Nodes[1];
        Assert.Equal(zone.GetItems().FindByName(inserted.Text).Label(), inserted.Text);

        Command(window, inserted, "m_miCopy");
        Command(window, zoneNode, "m_miPaste");
        Assert.Equal(3, zone.GetItems().Count);
        Assert.Equal(3, zoneNode.Nodes.Count);

        Assert.Equal(new[] { LanguageManager.GetTextById(5658) }, Rename(window, inserted, string.Empty));
        Assert.Equal(new[] { LanguageManager.GetTextById(5653) }, Rename(window, inserted, zoneNode.Nodes[0].Text));
        Assert.Empty(Rename(window, inserted, "A Patrol"));
        Assert.Equal("A Patrol", inserted.Text);
        Assert.NotNull(zone.GetItems().FindByName("A Patrol"));

        Command(window, zoneNode, "m_miOrderA");
        Assert.Equal("A Patrol", zoneNode.Nodes[0].Text);

        // a channel switched to analog in its view pastes as an analog channel
        zone.GetItems().FindByName("A Patrol").SignalType(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Analog);
        Command(window, zoneNode.Nodes[0], "m_miCopy");
        Command(window, zoneNode, "m_miPaste");
        Assert.Equal(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Analog, zone.GetItems().FindByName(zoneNode.Nodes[zoneNode.Nodes.Count - 1].Text).SignalType());

        while (zoneNode.Nodes.Count > 1)
            Assert.Empty(Command(window, zoneNode.Nodes[0], "m_miDelete"));
        Assert.Equal(1, zone.GetItems().Count);
        Command(window, zoneNode.Nodes[0], "m_miDelete");
        Assert.False(Field<ToolStripMenuItem>(window, "m_miDelete").Enabled);
        Assert.Equal(1, zone.GetItems().Count);
    }

    [Fact]
    public void TheUnsavedChangesCheckSeesAChangeAndClosingAsksToSaveIt()
    {
        ProjectForm window = Open(product);
        MethodInfo modified = typeof(ProjectForm).GetMethod("IsModified", BindingFlags.Instance | BindingFlags.NonPublic);
        Assert.False((bool)modified.Invoke(window, null));
        product.DeviceInfo.Options.Name("Base");
        Assert.True((bool)modified.Invoke(window, null));

        List<string> asked = TestHost.MessagesDuring(() => window.Close());
        Assert.Single(asked);
        Assert.StartsWith(LanguageManager.GetTextById(5678), asked[0]);
        Assert.False(window.IsDisposed);
    }

    [Fact]
    public void ASavedProjectReopensEqualAndOnlyWithItsPassword()
    {
        product.DeviceInfo.Options.Name("Base");
        product.DeviceInfo.Options.Password = "1234";
        product.DeviceInfo.Limits.AddSignal(product.DeviceInfo.Limits.CreateSignal(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Analog, JALBETIX.DP015.BaseClass.Datas.CallTypes.Group));
        byte[] file;
        Assert.True(ConfigXmlImporter.PackSettings(product, out file));

        ProductFormBase reopened = null;
        Assert.True(ConfigXmlImporter.TryUnpackSettings(main, "1234", file, out reopened));
        Assert.Equal(ConfigXmlImporter.SerializeSettings(product), ConfigXmlImporter.SerializeSettings(reopened));
        Assert.Equal("Base", reopened.DeviceInfo.Options.Name());

        bool opened = true;
        TestHost.DialogsDuring(null, null, () => opened = ConfigXmlImporter.TryUnpackSettings(main, "4321", file, out reopened));
        Assert.False(opened);
    }

    [Fact]
    public void AFunctionChosenForTheCallKeyReachesTheSignalMapAndTheProjectFile()
    {
        ProjectForm window = Open(product);
        Field<TreeView>(window, "m_tree").SelectedNode = Field<TreeNode>(window, "m_nodeOneTouch");
        OneTouchSettingsPanel keys = Field<OneTouchSettingsPanel>(window, "m_oneTouchView");
        ComboBox call = Field<ComboBox>(keys, "cboCallMain");
        Assert.Equal(18, call.SelectedValue);

        call.SelectedValue = 5;
        Validated(keys);
        Assert.Equal(5, product.DeviceInfo.Buffers.Primary.MainValue());

        byte[] file;
        ProductFormBase reopened;
        Assert.True(ConfigXmlImporter.PackSettings(product, out file));
        Assert.True(ConfigXmlImporter.TryUnpackSettings(main, string.Empty, file, out reopened));
        Assert.Equal(5, reopened.DeviceInfo.Buffers.Primary.MainValue());
    }

    [Fact]
    public void AnXmlExportImportsBackEqual()
    {
        product.DeviceInfo.Options.Name("Base");
        product.DeviceInfo.Options.MasterSecret(null);
        product.DeviceInfo.Layout2.GetChannel(2).Text = "On my way";
        product.DeviceInfo.Limits.AddSignal(product.DeviceInfo.Limits.CreateSignal(JALBETIX.DP015.BaseClass.Datas.SignalTypes.Digital, JALBETIX.DP015.BaseClass.Datas.CallTypes.Group));
        product.DeviceInfo.Endpoints.GetItemAt(0).GetItems().GetChannel(1).CurrentLevel(145.5m);
        Open(product);
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
        bool exported = false;
        TestHost.DialogsDuring(file, null, () => exported = ConfigXmlImporter.ExportEncryptedProject(main));
        Assert.True(exported);

        string error = null;
        bool imported = false;
        TestHost.DialogsDuring(file, null, () => imported = ConfigXmlImporter.OpenDocument(main, out error));
        Assert.True(imported, error);
        ProductFormBase back = ((ProjectForm)main.MdiChildren[main.MdiChildren.Length - 1]).GetProject();
        Assert.NotSame(product, back);
        Assert.Equal(ConfigXmlImporter.SerializeSettings(product), ConfigXmlImporter.SerializeSettings(back));
        File.Delete(file);
    }
}
