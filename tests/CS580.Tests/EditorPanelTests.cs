using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;
using Xunit;
using static PanelTests;

// The views of part 2 as the project window shows them on its tree's nodes.
public class EditorPanelTests
{
    private ProductFormBase product;

    public EditorPanelTests()
    {
        TestHost.ShipLanguageFiles();
        product = ProductFormBase.Create(DeviceProfiles.GetProfile16(), WindowSizes.LargeSize(), true);
    }

    [Fact]
    public void AnMdcEntryShowsItsName()
    {
        ConfigEntry entry = new ConfigEntry();
        Assert.True(product.DeviceInfo.Timeouts.AddChannel(entry));
        ItemEditor panel = new ItemEditor(ref product);
        using (Form form = Show(panel))
        {
            panel.SetItem(entry);
            Assert.Equal(entry.Name, Field<Label>(panel, "titleLabel").Text);
        }
    }

    [Fact]
    public void ARedAlertRecordSavesItsRows()
    {
        DeviceRecord record = new DeviceRecord();
        Assert.True(product.DeviceInfo.Timeouts.AddMemory(record));
        OptionsPanel panel = new OptionsPanel(ref product);
        using (Form form = Show(panel))
        {
            panel.BindItem(record);
            Field<ComboBox>(panel, "row1ComboBox").SelectedIndex = 1;
            Field<NumericUpDown>(panel, "row4NumericUpDown").Value = 3;
            Validated(panel);
            Assert.Equal(1, record.GetOption4());
            Assert.Equal(3, record.Option7());
        }
    }

    [Fact]
    public void AContactAddressIsKeptInItsCallTypesRange()
    {
        SignalBank contacts = product.DeviceInfo.Limits;
        SignalInfo group = contacts.CreateSignal(SignalTypes.Analog, CallTypes.Group);
        Assert.True(contacts.AddSignal(group));
        SignalEditor panel = new SignalEditor(ref product);
        using (Form form = Show(panel))
        {
            panel.Signal(group);
            NumericUpDown address = Field<NumericUpDown>(panel, "addressNumericUpDown");
            Typed(address, "E123");
            Validated(panel);
            Assert.Equal(0xE123, group.Address);
            Typed(address, "D000");
            Validated(panel);
            Assert.Equal(0xE000, group.Address);

            SignalInfo digital = contacts.CreateSignal(SignalTypes.Digital, CallTypes.Private);
            Assert.True(contacts.AddSignal(digital));
            panel.Signal(digital);
            Typed(address, "99999999");
            Validated(panel);
            Assert.Equal(0xFFFCDF, digital.Address);
        }
    }

    [Fact]
    public void ZonesKeepOneToTheLimitEnabled()
    {
        GroupCollection zones = product.DeviceInfo.Endpoints;
        while (zones.Count < zones.CapacityLimit() + 1)
            Assert.True(zones.TryAddItem(zones.CreateNextItem()));
        ActiveItemsGrid panel = new ActiveItemsGrid(ref product);
        using (Form form = Show(panel))
        {
            panel.ReloadItems();
            DataGridView grid = Field<DataGridView>(panel, "dgvBusList");
            DataGridViewColumn enabled = Field<DataGridViewColumn>(panel, "hkDataGridViewCheckBoxColumn1");
            for (int row = 0; row < grid.RowCount; row++)
            {
                grid.CurrentCell = grid[enabled.Index, row];
                grid.CurrentCell.Value = row < zones.CapacityLimit();
            }
            Assert.True(grid[enabled.Index, zones.CapacityLimit()].ReadOnly);
            Validated(panel);
            Assert.False(zones.GetItemAt(zones.CapacityLimit()).GetIsEnabled());

            for (int row = 0; row < grid.RowCount; row++)
            {
                grid.CurrentCell = grid[enabled.Index, row];
                grid.CurrentCell.Value = false;
            }
            Validated(panel);
            Assert.True(zones.GetItemAt(0).GetIsEnabled());
            Assert.False(zones.GetItemAt(1).GetIsEnabled());
        }
    }

    [Fact]
    public void AZoneTakesAChannelInAnEmptyRow()
    {
        ChannelRecord zone = product.DeviceInfo.Endpoints.GetItemAt(0);
        RowOrderGrid panel = new RowOrderGrid(ref product);
        using (Form form = Show(panel))
        {
            panel.SetBook(zone);
            DataGridView table = Field<DataGridView>(panel, "table");
            int row = zone.GetItems().Count;
            Assert.Null(zone.GetItems().FindByOrdinal(row + 1));
            table.CurrentCell = table[0, row];
            Field<ToolStripMenuItem>(panel, "appendItemMenuItem").PerformClick();
            Assert.NotNull(zone.GetItems().FindByOrdinal(row + 1));
            Assert.Equal(zone.GetItems().FindByOrdinal(row + 1).Label(), table[0, row].Value);
        }
    }

    [Fact]
    public void ScanSettingsSaveTheSize()
    {
        ConfigurationPanel panel = new ConfigurationPanel(ref product);
        using (Form form = Show(panel))
        {
            Field<NumericUpDown>(panel, "numericUpDown1").Value = 2500;
            Validated(panel);
            Assert.Equal(2500, product.DeviceInfo.Telemetry.GetSize());
        }
    }

    [Fact]
    public void AScanListKeepsItsFirstMemberAndRefusesOnePastItsLimit()
    {
        CellCollection channels = product.DeviceInfo.Endpoints.GetItemAt(0).GetItems();
        while (channels.Add(channels.NewAutoNamedItem()))
        {
        }
        Assert.True(channels.Count >= product.DeviceInfo.Schedules.GetMaxLinks());
        Channel scan = new Channel();
        Assert.True(product.DeviceInfo.Schedules.TryAdd(scan));
        LinkEditor panel = new LinkEditor(ref product);
        using (Form form = Show(panel))
        {
            panel.SetRecord(scan);
            ListBox available = Field<ListBox>(panel, "availableLbx");
            ListBox linked = Field<ListBox>(panel, "linkedLbx");
            Button add = Field<Button>(panel, "btnAddLink");
            List<string> messages = TestHost.MessagesDuring(() =>
            {
                while (available.Items.Count > 0 && linked.Items.Count < scan.GetModel().GetMaxLinks())
                {
                    available.SelectedIndex = 0;
                    add.PerformClick();
                }
                available.SelectedIndex = 0;
                add.PerformClick();
            });
            Assert.Equal(new[] { LanguageManager.GetTextById(5647) }, messages);

            linked.SelectedIndex = 0;
            Field<Button>(panel, "btnRemoveLink").PerformClick();
            Validated(panel);
            Assert.Equal(scan.GetModel().GetMaxLinks(), scan.LinkCount());
            Assert.Equal(ChannelSettings.NearMaxValue(), scan[0]);
        }
    }

    [Fact]
    public void GpsSettingsSaveTheTimeZone()
    {
        TimeZonePanel panel = new TimeZonePanel(ref product);
        using (Form form = Show(panel))
        {
            ComboBox mode = Field<ComboBox>(panel, "modeComboBox");
            ComboBox zone = Field<ComboBox>(panel, "zoneComboBox");
            mode.SelectedIndex = 0;
            Assert.False(zone.Enabled);
            mode.SelectedIndex = 1;
            zone.SelectedIndex = zone.Items.Count - 1;
            Field<TextBox>(panel, "titleTextBox").Text = "Base";
            Validated(panel);
            LocaleSettings settings = product.DeviceInfo.Security;
            Assert.Equal(1, settings.GetMode());
            Assert.Equal("Base", settings.GetTitle());
            Assert.Same(zone.SelectedItem, settings.GetZone());
        }
    }

    [Fact]
    public void AClearedMessageTurnsTheOneTouchEntryUsingItIntoACall()
    {
        HostComponent device = product.DeviceInfo;
        device.Layout2.GetChannel(1).Text = "Hello";
        device.Layout2.GetChannel(2).Text = "On my way";
        OneTouchCallConfig key = device.Buffers.Details[0];
        SignalInfo contact = device.Limits.CreateSignal(SignalTypes.Digital, CallTypes.Private);
        Assert.True(device.Limits.AddSignal(contact));
        key.Identifier = contact.ID;
        key.CallType = OneTouchCallTypes.ShortMessage;
        key.Priority = 2;
        OneTouchCallConfig kept = device.Buffers.Details[1];
        kept.Priority = 1;
        SpeedDialPanel panel = new SpeedDialPanel(ref product);
        using (Form form = Show(panel))
        {
            DataGridView grid = Field<DataGridView>(panel, "textGridView");
            Assert.Equal("On my way", grid[0, 2].Value);
            grid[0, 2].Value = null;
            grid[0, 3].Value = "Done";
            Validated(panel);
        }
        Assert.Equal("Hello", device.Layout2.GetChannel(1).Text);
        Assert.Equal("Done", device.Layout2.GetChannel(3).Text);
        Assert.Equal(TextRecord.MaxByteValue(), key.Priority);
        Assert.Equal(OneTouchCallTypes.PrivateCall, key.CallType);
        Assert.Equal(1, kept.Priority);
    }

    [Fact]
    public void FirmwareInformationShowsOnlyWhatTheProductHas()
    {
        StatusPanel panel = new StatusPanel(ref product);
        using (Form form = Show(panel))
        {
            panel.RefreshValues();
            Assert.Equal(LanguageManager.GetTextById(1280), Field<Label>(panel, "titleLabel").Text);
            Assert.False(Field<TextBox>(panel, "numberTextBox").Visible);
        }
    }

    [Fact]
    public void AnRxGroupSavesItsMemberContacts()
    {
        SignalInfo contact = product.DeviceInfo.Limits.CreateSignal(SignalTypes.Digital, CallTypes.Group);
        Assert.True(product.DeviceInfo.Limits.AddSignal(contact));
        LicenseRecord group = new LicenseRecord();
        Assert.True(product.DeviceInfo.Retries.TryAdd(group));
        SignalAssignmentPanel panel = new SignalAssignmentPanel(ref product);
        using (Form form = Show(panel))
        {
            panel.Group = group;
            ListBox available = Field<ListBox>(panel, "availableListBox");
            available.SelectedItem = contact;
            Field<Button>(panel, "addButton").PerformClick();
            Validated(panel);
            Assert.Equal(1, group.GetCount());
            Assert.Equal(contact.ID, group[0]);
        }
    }

    [Fact]
    public void TheSignallingSystemSavesItsSwitches()
    {
        ModulesPanel panel = new ModulesPanel(ref product);
        using (Form form = Show(panel))
        {
            CheckBox enabled = Field<TableLayoutPanel>(panel, "table").Controls[0] as CheckBox;
            enabled.Checked = !product.DeviceInfo.Timeouts.GetEnabled();
            Validated(panel);
            Assert.Equal(enabled.Checked, product.DeviceInfo.Timeouts.GetEnabled());
        }
    }
}
