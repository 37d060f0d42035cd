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
            Host(host);
            AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile04()));
            AppInfo().Package(mode);
            Options(new DefaultSettings());
            channelGrid = new ChannelGrid(host.Metrics.GetRows(), host.Metrics.GetAlternateCount());
            Layout2(new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY()));
            Diagnostics(new FlagSet2());
            Timeouts(new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue()));
            connectionSettings = new ConnectionSettings(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
            Retries(new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight()));
            Endpoints(new GroupCollection(Host(), LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292)));
            Telemetry(new SizeOptions());
            Schedules(new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold()));
            Security(new LocaleSettings());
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
                Identifier(1000);
                Primary(new BufferItem());
                Primary().Low(18);
                Primary().High(19);
                Channels(new BufferItem[channelCount]);
                int index = 0;
                for (index = 0; index < channelCount; index++)
                {
                    Channels()[index] = new BufferItem();
                }
                Channels()[0].Low(0);
                Channels()[0].High(0);
                Channels()[1].Low(0);
                Channels()[1].High(0);
                Secondary(new BufferItem());
                Primary().Low(0);
                Primary().High(0);
                Alternates(new BufferItem[alternateCount]);
                index = 0;
                while (index < alternateCount)
                {
                    Alternates()[index] = new BufferItem();
                    index++;
                }
                Alternates()[0].Low(0);
                Alternates()[0].High(0);
                Alternates()[1].Low(0);
                Alternates()[1].High(0);
                Alternates()[2].Low(0);
                Alternates()[2].High(0);
                Details(new OneTouchCallConfig[6]);
                for (index = 0; index < Details().Length; index++)
                {
                    Details()[index] = new OneTouchCallConfig();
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
            public override bool IsDisabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsEnabled
            {
                get
                {
                    return true;
                }
            }
        }

        internal sealed class AllowAllPolicy : FlagSet
        {
            public override bool SupportsRounding
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsSorting
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsPaging
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsCaching
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsNesting
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsMerging
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsBatching
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsFraming
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsPooling
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsLocking
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsQueuing
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsMapping
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsHashing
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsTiming
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsStreaming
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsLogging
            {
                get
                {
                    return true;
                }
            }

            public override bool SupportsPruning
            {
                get
                {
                    return true;
                }
            }

            public override bool MatchesFilterOne
            {
                get
                {
                    return true;
                }
            }

            public override bool MatchesFilterThree
            {
                get
                {
                    return true;
                }
            }

            public override bool MatchesFilterFour
            {
                get
                {
                    return true;
                }
            }

            public override bool MatchesFilterSix
            {
                get
                {
                    return true;
                }
            }

            public override bool MatchesFallback
            {
                get
                {
                    return true;
                }
            }
        }

        internal sealed class PairAllowPolicy : ValueFlags
        {
            public override bool IsEmpty
            {
                get
                {
                    return true;
                }
            }

            public override bool IsReadOnly
            {
                get
                {
                    return true;
                }
            }
        }

        internal sealed class PairedCheckPolicy : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class FiveAllowPolicy : FeatureFlags2
        {
            public override bool IsAllowedRead
            {
                get
                {
                    return true;
                }
            }

            public override bool IsEditable
            {
                get
                {
                    return true;
                }
            }

            public override bool IsExportable
            {
                get
                {
                    return true;
                }
            }

            public override bool IsImportable
            {
                get
                {
                    return true;
                }
            }

            public override bool IsLocked
            {
                get
                {
                    return true;
                }
            }
        }

        internal sealed class FourAllowPolicy : Capabilities
        {
            public override bool CanRead
            {
                get
                {
                    return true;
                }
            }

            public override bool CanWrite
            {
                get
                {
                    return true;
                }
            }

            public override bool CanCopy
            {
                get
                {
                    return true;
                }
            }

            public override bool CanDelete
            {
                get
                {
                    return true;
                }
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
