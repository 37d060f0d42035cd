using JALBETIX.DP015.Properties;

internal sealed partial class DeviceSession : ProductFormBase
{
    private FeatureRegistry features;
    private ScanCapabilities scanCapabilities;
    private DeviceDescriptor deviceInfo;
    private DefaultByteProvider byteProvider;

    public DeviceSession(DeviceIdentity identity, DeviceMode mode, bool configure)
    {
        features = new FeatureRegistry();
        scanCapabilities = new ScanCapabilities();
        deviceInfo = new DeviceDescriptor(this, identity, mode);
        byteProvider = new ChannelCatalog();
        if (configure)
        {
            deviceInfo.Configure();
        }
    }

    public override FeatureSetBase Features
    {
        get { return features; }
    }

    public override MetricSource Metrics
    {
        get { return scanCapabilities; }
    }

    public override HostComponent DeviceInfo
    {
        get { return deviceInfo; }
        set { deviceInfo = value as DeviceDescriptor; }
    }

    public override DefaultByteProvider ByteProvider
    {
        get { return byteProvider; }
    }

    private sealed class DeviceDescriptor : HostComponent
    {
        private ChannelMemoryMap memoryMap;
        private ProductInfoBlock productInfo;

        public DeviceDescriptor(ProductFormBase host, DeviceIdentity identity, DeviceMode mode)
        {
            Host = host;
            AppInfo = new FirmwareInfo(identity);
            AppInfo.Package(mode);
            Options = new RadioConfiguration(identity.ProductNameDisp);
            memoryMap = new ChannelMemoryMap(host.Metrics.GetRows(), host.Metrics.GetAlternateCount());
            Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
            productInfo = new ProductInfoBlock(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
            Retries = new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight());
            Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
            Telemetry = new SizeOptions();
            Schedules = new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold());
            Security = new LocaleSettings();
        }

        internal sealed class ProductInfoBlock : SignalBank
        {
            public ProductInfoBlock(string name, int analogLimit, int digitalLimit)
            {
                SetNumberFormat(name);
                SetAnalogLimit(analogLimit);
                SetDigitalLimit(digitalLimit);
            }
        }

        internal sealed class ChannelMemoryMap : SignalMap
        {
            public ChannelMemoryMap(int channelCount, int alternateCount)
            {
                Identifier = 1000;
                Primary = new BufferItem();
                Primary.SetStart(18);
                Primary.SetEnd(19);
                Channels = new BufferItem[channelCount];
                int index;
                for (index = 0; index < channelCount; index++)
                {
                    Channels[index] = new BufferItem();
                }
                Channels[0].SetStart(0);
                Channels[0].SetEnd(0);
                Channels[1].SetStart(0);
                Channels[1].SetEnd(0);
                Secondary = new BufferItem();
                Primary.SetStart(0);
                Primary.SetEnd(0);
                Alternates = new BufferItem[alternateCount];
                for (index = 0; index < alternateCount; index++)
                {
                    Alternates[index] = new BufferItem();
                }
                Alternates[0].SetStart(0);
                Alternates[0].SetEnd(0);
                Alternates[1].SetStart(0);
                Alternates[1].SetEnd(0);
                Alternates[2].SetStart(0);
                Alternates[2].SetEnd(0);
                Details = new OneTouchCallConfig[6];
                for (index = 0; index < Details.Length; index++)
                {
                    Details[index] = new OneTouchCallConfig();
                }
            }
        }

        internal sealed class RadioConfiguration : ValueHolder
        {
            public RadioConfiguration(string productName)
            {
                ProductName = productName;
                Password = string.Empty;
                ModelIndex = 1;
                RadioId = 16776415;
                PasswordEnabled = true;
                PreambleTime = 960;
                KeyToneEnabled = true;
                SquelchLevel = 6;
                GroupHangTime = 2000;
                PrivateHangTime = 2000;
                VoxLevel = 2;
                MessageEnabled = false;
                VoxEnabled = false;
                PowerSaveEnabled = true;
                ScanEnabled = false;
                BacklightMode = 2;
                StartupMode = 0;
                TimeoutTime = 120;
                SetLanguage(Settings.Default.Language == "简体中文" ? 0 : 1);
                SquelchEnabled = true;
                ScanMode = 0;
                ReplyDelay = 500;
                ReplyEnabled = true;
                ModelLocked = false;
                MessageText = string.Empty;
            }
        }
    }

    private sealed partial class FeatureRegistry : FeatureSetBase
    {
        private static ToneSupportFeatures toneSupport = new ToneSupportFeatures();
        private static FullFeatures fullFeatures = new FullFeatures();
        private static SquelchFeatures squelchFeatures = new SquelchFeatures();
        private static ChannelSupport channelSupport = new ChannelSupport();
        private static DuplexFeatures duplexFeatures = new DuplexFeatures();
        private static BandFeatures bandFeatures = new BandFeatures();
        private static SplitFeatures splitFeatures = new SplitFeatures();
        private static PowerFeatures powerFeatures = new PowerFeatures();
        private static ScanFeatures scanFeatures = new ScanFeatures();
        private static OffsetFeatures offsetFeatures = new OffsetFeatures();
        private static PairFeatures pairFeatures = new PairFeatures();
        private static ExtendedFeatures extendedFeatures = new ExtendedFeatures();
        private static InvertedFeatures invertedFeatures = new InvertedFeatures();
        private static AvailabilityCheck availabilityCheck = new AvailabilityCheck();
        private static FeatureFlags3 featureFlags3 = new FeatureFlags3();
        private static FeatureFlags featureFlags = new FeatureFlags();
        private static HashRegistry hashRegistry = new HashRegistry();
        private static ChannelFlags channelFlags = new ChannelFlags();
        private static ToneValidator toneValidator = new ToneValidator();

        internal sealed class InvertedFeatures : DisplayOptions
        {
            public override bool IsDuplexDisabled
            {
                get { return false; }
            }
            public override bool IsDuplexEnabled
            {
                get { return true; }
            }
        }

        internal sealed class FullFeatures : FlagSet
        {
            public override bool SupportsRounding { get { return true; } }
            public override bool SupportsSorting { get { return true; } }
            public override bool SupportsPaging { get { return true; } }
            public override bool SupportsCaching { get { return true; } }
            public override bool SupportsNesting { get { return true; } }
            public override bool SupportsMerging { get { return true; } }
            public override bool SupportsFiltering { get { return true; } }
            public override bool SupportsFraming { get { return true; } }
            public override bool SupportsPooling { get { return true; } }
            public override bool SupportsLocking { get { return true; } }
            public override bool SupportsQueuing { get { return true; } }
            public override bool SupportsMapping { get { return true; } }
            public override bool SupportsHashing { get { return true; } }
            public override bool SupportsTiming { get { return true; } }
            public override bool SupportsStreaming { get { return true; } }
            public override bool SupportsLogging { get { return true; } }
            public override bool SupportsPruning { get { return true; } }
            public override bool MatchesFilterOne { get { return true; } }
            public override bool MatchesFilterThree { get { return true; } }
            public override bool MatchesFilterFour { get { return true; } }
            public override bool MatchesFilterSix { get { return true; } }
            public override bool MatchesFallback { get { return true; } }
        }

        internal sealed class PairFeatures : ValueFlags
        {
            public override bool IsEmpty { get { return true; } }
            public override bool IsReadOnly { get { return true; } }
        }

        internal sealed class ChannelSupport : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class ExtendedFeatures : FeatureFlags2
        {
            public override bool IsAllowedRead { get { return true; } }
            public override bool IsPrintable { get { return true; } }
            public override bool IsExportable { get { return true; } }
            public override bool IsImportable { get { return true; } }
            public override bool IsLocked { get { return true; } }
        }

        internal sealed class BandFeatures : Capabilities
        {
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanCopy { get { return true; } }
            public override bool CanDelete { get { return true; } }
        }
    }
}
