using System.Windows.Forms;

internal sealed partial class ProductPage : ProductFormBase
{
    private StyleRegistry styles;
    private FormSource source;
    private ConfigurationSet configuration;
    private DefaultByteProvider colors;

    public ProductPage(DeviceIdentity identity, DeviceMode mode, bool activateDefault)
    {
        styles = new StyleRegistry();
        source = new FormSource();
        configuration = new ConfigurationSet(this, identity, mode);
        colors = new ColorScheme();

        if (activateDefault)
        {
            configuration.Configure();
        }
    }

    public override FeatureSetBase Features
    {
        get
        {
            return this.styles;
        }
    }
    public override MetricSource Metrics
    {
        get
        {
            return this.source;
        }
    }
    public override HostComponent DeviceInfo
    {
        get
        {
            return this.configuration;
        }
        set
        {
            configuration = value as ConfigurationSet;
        }
    }
    public override DefaultByteProvider ByteProvider
    {
        get
        {
            return this.colors;
        }
    }

    private sealed class ConfigurationSet : HostComponent
    {
        private TableLayout layout;
        private TextEntryItem entries;

        public ConfigurationSet(ProductFormBase owner, DeviceIdentity identity, DeviceMode mode)
        {
            Host = owner;
            AppInfo = new FirmwareInfo(identity);
            AppInfo.Package(mode);
            Options = new FormOptions(identity.ProductNameDisp);
            Buffers = layout = new TableLayout(owner.Metrics.GetRows(), owner.Metrics.GetColumns());
            Layout2 = new ChannelList(owner.Metrics.GetOffsetX(), owner.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), owner.Metrics.GetDefaultValue(), owner.Metrics.GetMaxValue());
            Limits = entries = new TextEntryItem(LanguageManager.GetTextById(1287), owner.Metrics.GetSlotStart(), owner.Metrics.GetSlotCount());
            Retries = new UniqueNameList(LanguageManager.GetTextById(1289), owner.Metrics.GetPriority(), owner.Metrics.GetWeight());
            Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
            Telemetry = new SizeOptions();
            Schedules = new NamedItemList(LanguageManager.GetTextById(1294), owner.Metrics.GetHighThreshold(), owner.Metrics.GetLowThreshold());
            Security = new LocaleSettings();
        }

        internal sealed class TextEntryItem : SignalBank
        {
            public TextEntryItem(string name, int start, int count)
            {
                SetNumberFormat(name);
                SetAnalogLimit(start);
                SetDigitalLimit(count);
            }
        }

        internal sealed class TableLayout : SignalMap
        {
            public TableLayout(int channelCount, int alternateCount)
            {
                Identifier = 1000;

                Primary = new BufferItem();
                Primary.SetMainRadioOn(18);
                Primary.SetSubRadioOn(19);

                Channels = new BufferItem[channelCount];
                for (int i = 0; i < channelCount; i++)
                {
                    Channels[i] = new BufferItem();
                }
                Channels[0].SetMainRadioOn(7);
                Channels[0].SetSubRadioOn(26);
                Channels[1].SetMainRadioOn(13);
                Channels[1].SetSubRadioOn(11);

                Secondary = new BufferItem();
                Secondary.SetMainRadioOn(0);
                Secondary.SetSubRadioOn(0);

                Alternates = new BufferItem[alternateCount];
                for (int i = 0; i < alternateCount; i++)
                {
                    Alternates[i] = new BufferItem();
                }
                Alternates[0].SetMainRadioOn(0);
                Alternates[0].SetSubRadioOn(0);
                Alternates[1].SetMainRadioOn(0);
                Alternates[1].SetSubRadioOn(0);
                Alternates[2].SetMainRadioOn(0);
                Alternates[2].SetSubRadioOn(0);

                Details = new OneTouchCallConfig[6];
                for (int i = 0; i < Details.Length; i++)
                {
                    Details[i] = new OneTouchCallConfig();
                }
            }
        }

        internal sealed class FormOptions : ValueHolder
        {
            public FormOptions(string productName)
            {
                ModelName = productName;
                DisplayText = string.Empty;
                ModelCode = 1;
                DisplayColor = 16776415;
                DisplayEnabled = true;
                Width = 960;
                Resizable = true;
                Level = 6;
                SendDelay = 2000;
                ReceiveDelay = 2000;
                RetryCount = 2;
                LogEnabled = false;
                RetryEnabled = false;
                AutoConnect = true;
                BeepEnabled = false;
                Mode = 2;
                Offset = 0;
                Interval = 120;
                SetLanguageIndex(JALBETIX.DP015.Properties.Settings.Default.Language == StringTable.GetString(1259985871) ? 0 : 1);
                LevelEnabled = true;
                BeepMode = 0;
                PollInterval = 500;
                PollEnabled = true;
                ModelLocked = false;
                LogPath = string.Empty;
                ReceiveDelayEnabled = true;
                LevelText = string.Empty;
            }

            // the names this product gives the general settings, by their place in the record
            private string DisplayText { set { SetText2(value); } }
            private int ModelCode { set { SetNumber2(value); } }
            private int DisplayColor { set { SetNumber1(value); } }
            private bool DisplayEnabled { set { SetFlag1(value); } }
            private int Width { set { SetNumber8(value); } }
            private bool Resizable { set { SetFlag2(value); } }
            private int Level { set { SetNumber12(value); } }
            private int SendDelay { set { SetNumber9(value); } }
            private int ReceiveDelay { set { SetNumber10(value); } }
            private int RetryCount { set { SetNumber5(value); } }
            private bool LogEnabled { set { SetFlag3(value); } }
            private bool RetryEnabled { set { SetFlag4(value); } }
            private bool AutoConnect { set { SetFlag5(value); } }
            private bool BeepEnabled { set { SetFlag6(value); } }
            private int Mode { set { SetNumber3(value); } }
            private int Offset { set { SetNumber4(value); } }
            private int Interval { set { SetNumber16(value); } }
            private void SetLanguageIndex(int value) { SetNumber11(value); }
            private bool LevelEnabled { set { SetFlag7(value); } }
            private int BeepMode { set { SetNumber6(value); } }
            private int PollInterval { set { SetNumber13(value); } }
            private bool PollEnabled { set { SetFlag8(value); } }
            private bool ModelLocked { set { SetFlag9(value); } }
            private string LogPath { set { SetText4(value); } }
            private bool ReceiveDelayEnabled { set { SetFlag10(value); } }
            private string LevelText { set { SetText5(value); } }
        }
    }
}
