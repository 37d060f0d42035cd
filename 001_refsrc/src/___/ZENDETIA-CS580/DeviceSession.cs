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
            Buffers = memoryMap = new ChannelMemoryMap(host.Metrics.GetRows(), host.Metrics.GetAlternateCount());
            Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
            Limits = productInfo = new ProductInfoBlock(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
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
                Secondary.SetStart(0);
                Secondary.SetEnd(0);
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

            // the names this product gives the general settings, by their place in the record
            private string ProductName { set { SetText1(value); } }
            private string Password { set { SetText2(value); } }
            private int ModelIndex { set { SetNumber2(value); } }
            private int RadioId { set { SetNumber1(value); } }
            private bool PasswordEnabled { set { SetFlag1(value); } }
            private int PreambleTime { set { SetNumber8(value); } }
            private bool KeyToneEnabled { set { SetFlag2(value); } }
            private int SquelchLevel { set { SetNumber12(value); } }
            private int GroupHangTime { set { SetNumber9(value); } }
            private int PrivateHangTime { set { SetNumber10(value); } }
            private int VoxLevel { set { SetNumber5(value); } }
            private bool MessageEnabled { set { SetFlag3(value); } }
            private bool VoxEnabled { set { SetFlag4(value); } }
            private bool PowerSaveEnabled { set { SetFlag5(value); } }
            private bool ScanEnabled { set { SetFlag6(value); } }
            private int BacklightMode { set { SetNumber3(value); } }
            private int StartupMode { set { SetNumber4(value); } }
            private int TimeoutTime { set { SetNumber16(value); } }
            private void SetLanguage(int value) { SetNumber11(value); }
            private bool SquelchEnabled { set { SetFlag7(value); } }
            private int ScanMode { set { SetNumber6(value); } }
            private int ReplyDelay { set { SetNumber13(value); } }
            private bool ReplyEnabled { set { SetFlag8(value); } }
            private bool ModelLocked { set { SetFlag9(value); } }
            private string MessageText { set { SetText4(value); } }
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
            public override bool IsHidden()
            {
                return false;
            }
            public override bool IsVisible()
            {
                return true;
            }
        }

        internal sealed class FullFeatures : FlagSet
        {
            public override bool SupportsRounding() { return true; }
            public override bool SupportsSorting() { return true; }
            public override bool SupportsPaging() { return true; }
            public override bool SupportsCaching() { return true; }
            public override bool SupportsNesting() { return true; }
            public override bool SupportsMerging() { return true; }
            public override bool SupportsFiltering() { return true; }
            public override bool SupportsFraming() { return true; }
            public override bool SupportsPooling() { return true; }
            public override bool SupportsLocking() { return true; }
            public override bool SupportsQueuing() { return true; }
            public override bool SupportsMapping() { return true; }
            public override bool SupportsHashing() { return true; }
            public override bool SupportsTiming() { return true; }
            public override bool SupportsStreaming() { return true; }
            public override bool SupportsLogging() { return true; }
            public override bool SupportsPruning() { return true; }
            public override bool MatchesFilterOne() { return true; }
            public override bool MatchesFilterThree() { return true; }
            public override bool MatchesFilterFour() { return true; }
            public override bool MatchesFilterSix() { return true; }
            public override bool MatchesFallback() { return true; }
        }

        internal sealed class PairFeatures : ValueFlags
        {
            public override bool IsEmpty() { return true; }
            public override bool IsReadOnly() { return true; }
        }

        internal sealed class ChannelSupport : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class ExtendedFeatures : FeatureFlags2
        {
            public override bool IsAllowedRead() { return true; }
            public override bool CanShowMainForm() { return true; }
            public override bool IsExportable() { return true; }
            public override bool IsImportable() { return true; }
            public override bool IsLocked() { return true; }
        }

        internal sealed class BandFeatures : Capabilities
        {
            public override bool CanRead() { return true; }
            public override bool CanWrite() { return true; }
            public override bool CanCreate() { return true; }
            public override bool CanDelete() { return true; }
        }
    }
}
