internal sealed partial class AppHost : ProductFormBase
{
    private ComponentRegistry features;

    private DeviceMetrics metrics;

    private ServiceBootstrap bootstrap;

    private DefaultByteProvider byteProvider;

    public AppHost(DeviceMode mode, bool configure)
    {
        features = new ComponentRegistry();
        metrics = new DeviceMetrics();
        bootstrap = new ServiceBootstrap(this, mode);
        byteProvider = new DeviceByteProvider();
        if (configure)
        {
            bootstrap.Configure();
        }
    }

    public override FeatureSetBase Features
    {
        get
        {
            return features;
        }
    }

    public override MetricSource Metrics
    {
        get
        {
            return metrics;
        }
    }

    public override HostComponent DeviceInfo
    {
        get
        {
            return bootstrap;
        }
        set
        {
            bootstrap = value as ServiceBootstrap;
        }
    }

    public override DefaultByteProvider ByteProvider
    {
        get
        {
            return byteProvider;
        }
    }

    private sealed class ServiceBootstrap : HostComponent
    {
        private DefaultSettings defaultSettings;

        private ChannelGrid channelGrid;

        private ConnectionSettings connectionSettings;

        public ServiceBootstrap(ProductFormBase host, DeviceMode mode)
        {
            Host = host;
            AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile04());
            AppInfo.Package(mode);
            Options = new DefaultSettings();
            Buffers = channelGrid = new ChannelGrid(host.Metrics.GetRows(), host.Metrics.GetAlternateCount());
            Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
            Limits = connectionSettings = new ConnectionSettings(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
            Retries = new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight());
            Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
            Telemetry = new SizeOptions();
            Schedules = new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold());
            Security = new LocaleSettings();
        }

        internal sealed class ConnectionSettings : SignalBank
        {
            public ConnectionSettings(string numberFormat, int analogLimit, int digitalLimit)
            {
                SetNumberFormat(numberFormat);
                SetAnalogLimit(analogLimit);
                SetDigitalLimit(digitalLimit);
            }
        }

        internal sealed class ChannelGrid : SignalMap
        {
            public ChannelGrid(int channelCount, int alternateCount)
            {
                Identifier = 1000;
                Primary = new BufferItem();
                Primary.Low(18);
                Primary.High(19);
                Channels = new BufferItem[channelCount];
                int index = 0;
                for (index = 0; index < channelCount; index++)
                {
                    Channels[index] = new BufferItem();
                }
                Channels[0].Low(0);
                Channels[0].High(0);
                Channels[1].Low(0);
                Channels[1].High(0);
                Secondary = new BufferItem();
                Secondary.Low(0);
                Secondary.High(0);
                Alternates = new BufferItem[alternateCount];
                index = 0;
                while (index < alternateCount)
                {
                    Alternates[index] = new BufferItem();
                    index++;
                }
                Alternates[0].Low(0);
                Alternates[0].High(0);
                Alternates[1].Low(0);
                Alternates[1].High(0);
                Alternates[2].Low(0);
                Alternates[2].High(0);
                Details = new OneTouchCallConfig[6];
                for (index = 0; index < Details.Length; index++)
                {
                    Details[index] = new OneTouchCallConfig();
                }
            }
        }

        internal sealed class DefaultSettings : ValueHolder
        {
            public DefaultSettings()
            {
                ModelName(DeviceProfiles.GetProfile04().ProductName);
                Password(string.Empty);
                DeviceId(1);
                HighlightColor(16776415);
                ShowHighlight(true);
                PanelWidth(960);
                AutoRead(true);
                MaxRetries(6);
                ReadTimeout(2000);
                WriteTimeout(2000);
                BaudRateIndex(2);
                SavePassword(false);
                UseParity(false);
                ShowToolbar(true);
                ShowStatus(false);
                PortIndex(2);
                ThemeIndex(0);
                HeaderHeight(120);
                LanguageIndex(JALBETIX.DP015.Properties.Settings.Default.Language == StringTable.GetString(1259985871) ? 0 : 1);
                EnableRetries(true);
                StatusIndex(0);
                PollInterval(500);
                EnablePolling(true);
                IsDemo(false);
                LastPath(string.Empty);
            }

            // the names this product gives the general settings, by their place in the record
            private void ModelName(string value) { SetText1(value); }
            private void Password(string value) { SetText2(value); }
            private void DeviceId(int value) { SetNumber2(value); }
            private void HighlightColor(int value) { SetNumber1(value); }
            private void ShowHighlight(bool value) { SetFlag1(value); }
            private void PanelWidth(int value) { SetNumber8(value); }
            private void AutoRead(bool value) { SetFlag2(value); }
            private void MaxRetries(int value) { SetNumber12(value); }
            private void ReadTimeout(int value) { SetNumber9(value); }
            private void WriteTimeout(int value) { SetNumber10(value); }
            private void BaudRateIndex(int value) { SetNumber5(value); }
            private void SavePassword(bool value) { SetFlag3(value); }
            private void UseParity(bool value) { SetFlag4(value); }
            private void ShowToolbar(bool value) { SetFlag5(value); }
            private void ShowStatus(bool value) { SetFlag6(value); }
            private void PortIndex(int value) { SetNumber3(value); }
            private void ThemeIndex(int value) { SetNumber4(value); }
            private void HeaderHeight(int value) { SetNumber16(value); }
            private void LanguageIndex(int value) { SetNumber11(value); }
            private void EnableRetries(bool value) { SetFlag7(value); }
            private void StatusIndex(int value) { SetNumber6(value); }
            private void PollInterval(int value) { SetNumber13(value); }
            private void EnablePolling(bool value) { SetFlag8(value); }
            private void IsDemo(bool value) { SetFlag9(value); }
            private void LastPath(string value) { SetText4(value); }
        }
    }

    private sealed partial class ComponentRegistry : FeatureSetBase
    {
        private static ListPolicy listPolicy = new ListPolicy();

        private static AllowAllPolicy allowAllPolicy = new AllowAllPolicy();

        private static FieldPolicy fieldPolicy = new FieldPolicy();

        private static PairedCheckPolicy pairedCheckPolicy = new PairedCheckPolicy();

        private static GroupPolicy groupPolicy = new GroupPolicy();

        private static FourAllowPolicy fourAllowPolicy = new FourAllowPolicy();

        private static BankPolicy bankPolicy = new BankPolicy();

        private static NumberPolicy numberPolicy = new NumberPolicy();

        private static DisplayPolicy displayPolicy = new DisplayPolicy();

        private static HistoryPolicy historyPolicy = new HistoryPolicy();

        private static PairAllowPolicy pairAllowPolicy = new PairAllowPolicy();

        private static FiveAllowPolicy fiveAllowPolicy = new FiveAllowPolicy();

        private static InvertedPolicy invertedPolicy = new InvertedPolicy();

        private static AvailabilityCheck availabilityCheck = new AvailabilityCheck();

        private static FeatureFlags3 featureFlags3 = new FeatureFlags3();

        private static FeatureFlags featureFlags = new FeatureFlags();

        private static HashRegistry hashRegistry = new HashRegistry();

        private static ChannelFlags channelFlags = new ChannelFlags();

        private static ToneValidator toneValidator = new ToneValidator();

        internal sealed class InvertedPolicy : DisplayOptions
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

        internal sealed class AllowAllPolicy : FlagSet
        {
            public override bool SupportsRounding()
            {
                return true;
            }

            public override bool SupportsSorting()
            {
                return true;
            }

            public override bool SupportsPaging()
            {
                return true;
            }

            public override bool SupportsCaching()
            {
                return true;
            }

            public override bool SupportsNesting()
            {
                return true;
            }

            public override bool SupportsMerging()
            {
                return true;
            }

            public override bool SupportsFiltering()
            {
                return true;
            }

            public override bool SupportsFraming()
            {
                return true;
            }

            public override bool SupportsPooling()
            {
                return true;
            }

            public override bool SupportsLocking()
            {
                return true;
            }

            public override bool SupportsQueuing()
            {
                return true;
            }

            public override bool SupportsMapping()
            {
                return true;
            }

            public override bool SupportsHashing()
            {
                return true;
            }

            public override bool SupportsTiming()
            {
                return true;
            }

            public override bool SupportsStreaming()
            {
                return true;
            }

            public override bool SupportsLogging()
            {
                return true;
            }

            public override bool SupportsPruning()
            {
                return true;
            }

            public override bool MatchesFilterOne()
            {
                return true;
            }

            public override bool MatchesFilterThree()
            {
                return true;
            }

            public override bool MatchesFilterFour()
            {
                return true;
            }

            public override bool MatchesFilterSix()
            {
                return true;
            }

            public override bool MatchesFallback()
            {
                return true;
            }
        }

        internal sealed class PairAllowPolicy : ValueFlags
        {
            public override bool IsEmpty()
            {
                return true;
            }

            public override bool IsReadOnly()
            {
                return true;
            }
        }

        internal sealed class PairedCheckPolicy : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class FiveAllowPolicy : FeatureFlags2
        {
            public override bool IsAllowedRead()
            {
                return true;
            }

            public override bool CanShowMainForm()
            {
                return true;
            }

            public override bool IsExportable()
            {
                return true;
            }

            public override bool IsImportable()
            {
                return true;
            }

            public override bool IsLocked()
            {
                return true;
            }
        }

        internal sealed class FourAllowPolicy : Capabilities
        {
            public override bool CanRead()
            {
                return true;
            }

            public override bool CanWrite()
            {
                return true;
            }

            public override bool CanCreate()
            {
                return true;
            }

            public override bool CanDelete()
            {
                return true;
            }
        }
    }
}

internal abstract class BindingBase : ICloneableState
{
    private System.Type dataType;

    public abstract object Value();

    public abstract void Value(object value);

    public abstract bool IsSameBinding(BindingBase other);

    public System.Type DataType()
    {
        return dataType;
    }

    public void DataType(System.Type type)
    {
        dataType = type;
    }
}
