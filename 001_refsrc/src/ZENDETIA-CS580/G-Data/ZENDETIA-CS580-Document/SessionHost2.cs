using JALBETIX.DP015.Properties;

/// <summary>
/// The product of profiles 05 and 17: the design of SessionHost, under profile 05's identity.
/// </summary>
internal sealed class SessionHost2 : ProductFormBase
{
    private FeatureSetBase rules;
    private MetricSource metrics;
    private ModuleWiring module;
    private DefaultByteProvider byteProvider;

    public SessionHost2(DeviceMode mode, bool configure)
    {
        rules = SessionHost.CreateRules();
        metrics = new ProductMetrics();
        module = new ModuleWiring(this, mode);
        byteProvider = new ProductByteProvider();
        if (configure)
        {
            module.Configure();
        }
    }

    public override FeatureSetBase Features { get { return rules; } }
    public override MetricSource Metrics { get { return metrics; } }
    public override HostComponent DeviceInfo { get { return module; } set { module = value as ModuleWiring; } }
    public override DefaultByteProvider ByteProvider { get { return byteProvider; } }

    private sealed class ModuleWiring : HostComponent
    {
        public ModuleWiring(ProductFormBase owner, DeviceMode mode)
        {
            Host = owner;
            AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile05());
            AppInfo.Package(mode);
            Options = new DefaultOptions();
            Buffers = new KeyMap(owner.Metrics.GetRows(), owner.Metrics.GetColumns());
            Layout2 = new ChannelList(owner.Metrics.GetOffsetX(), owner.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), owner.Metrics.GetDefaultValue(), owner.Metrics.GetMaxValue());
            Limits = new Contacts(LanguageManager.GetTextById(1287), owner.Metrics.GetSlotStart(), owner.Metrics.GetSlotCount());
            Retries = new UniqueNameList(LanguageManager.GetTextById(1289), owner.Metrics.GetPriority(), owner.Metrics.GetWeight());
            Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
            Telemetry = new SizeOptions();
            Schedules = new NamedItemList(LanguageManager.GetTextById(1294), owner.Metrics.GetHighThreshold(), owner.Metrics.GetLowThreshold());
            Security = new LocaleSettings();
        }

        private sealed class Contacts : SignalBank
        {
            public Contacts(string label, int analogLimit, int digitalLimit)
            {
                SetNumberFormat(label);
                SetAnalogLimit(analogLimit);
                SetDigitalLimit(digitalLimit);
            }
        }

        private sealed class KeyMap : SignalMap
        {
            public KeyMap(int channelCount, int alternateCount)
            {
                Identifier = 1000;
                Primary = new BufferItem();
                Primary.SetStart(18);
                Primary.SetEnd(19);
                Channels = NewKeys(channelCount);
                Secondary = new BufferItem();
                Alternates = NewKeys(alternateCount);
                Details = new OneTouchCallConfig[6];
                for (int index = 0; index < Details.Length; index++)
                {
                    Details[index] = new OneTouchCallConfig();
                }
            }

            private static BufferItem[] NewKeys(int count)
            {
                BufferItem[] keys = new BufferItem[count];
                for (int index = 0; index < count; index++)
                {
                    keys[index] = new BufferItem();
                }
                return keys;
            }
        }

        // the general settings in record order, with the defaults of every product
        private sealed class DefaultOptions : ValueHolder
        {
            public DefaultOptions()
            {
                ModelName = DeviceProfiles.GetProfile05().ProductName;
                SetText2(string.Empty);
                SetNumber2(1);
                SetNumber1(16776415);
                SetFlag1(true);
                SetNumber8(960);
                SetFlag2(true);
                SetNumber12(6);
                SetNumber9(2000);
                SetNumber10(2000);
                SetNumber5(2);
                SetFlag3(false);
                SetFlag4(false);
                SetFlag5(true);
                SetFlag6(false);
                SetNumber3(2);
                SetNumber4(0);
                SetNumber16(120);
                SetNumber11(Settings.Default.Language == StringTable.GetString(1259985871) ? 0 : 1);
                SetFlag7(true);
                SetNumber6(0);
                SetNumber13(500);
                SetFlag8(true);
                SetFlag9(false);
                SetText4(string.Empty);
            }
        }
    }

    private sealed class ProductMetrics : StandardMetrics
    {
    }

    private sealed class ProductByteProvider : DefaultByteProvider
    {
        public ProductByteProvider() : base(2, 1, 0, 2, 0, 1, 1, 0, 0, 0, 0, 2, 4, 0, 1)
        {
        }
    }
}
