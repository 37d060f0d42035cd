#pragma warning disable 0078, 0162, 0219

using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.Windows.Forms;
using JALBETIX.PO.UIText;
using JALBETIX.SnNumber;
using JALBETIX.Cryptography;
using JALBETIX.DP015.Properties;


internal sealed partial class SessionHost : ProductFormBase
{
    private ValidationRules rules;
    private ProductMetrics metrics;
    private ModuleWiring module;
    private DefaultByteProvider byteProvider;

    public SessionHost(DeviceMode mode, bool configure)
    {
        rules = new ValidationRules();
        metrics = new ProductMetrics();
        module = new ModuleWiring(this, mode);
        byteProvider = new ProductByteProvider();
        if (configure)
        {
            module.Configure();
        }
    }

    public override FeatureSetBase Defaults { get { return rules; } }
    public override MetricSource Metrics { get { return metrics; } }
    public override HostComponent DeviceInfo { get { return module; } set { module = value as ModuleWiring; } }
    public override DefaultByteProvider ByteProvider { get { return byteProvider; } }

    private sealed partial class ModuleWiring : HostComponent
    {
        private DefaultOptions options;
        private BufferAllocator allocator;
        private LabeledRange range;

        public ModuleWiring(ProductFormBase owner, DeviceMode mode)
        {
            Host = owner;
            AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile16());
            AppInfo.Package(mode);
            Options = new DefaultOptions();

            allocator = new BufferAllocator(owner.Metrics.GetRows(), owner.Metrics.GetColumns());
            Layout2 = new ChannelList(owner.Metrics.GetOffsetX(), owner.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), owner.Metrics.GetDefaultValue(), owner.Metrics.GetMaxValue());
            range = new LabeledRange(LanguageManager.GetTextById(1287), owner.Metrics.GetSlotStart(), owner.Metrics.GetSlotCount());
            Retries = new UniqueNameList(LanguageManager.GetTextById(1289), owner.Metrics.GetPriority(), owner.Metrics.GetWeight());
            Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
            Telemetry = new SizeOptions();
            Schedules = new NamedItemList(LanguageManager.GetTextById(1294), owner.Metrics.GetHighThreshold(), owner.Metrics.GetLowThreshold());
            Security = new LocaleSettings();
        }

        internal sealed class LabeledRange : SignalBank
        {
            public LabeledRange(string label, int analogLimit, int digitalLimit)
            {
                this.SetNumberFormat(label);
                this.SetAnalogLimit(analogLimit);
                this.SetDigitalLimit(digitalLimit);
            }
        }

        internal sealed class BufferAllocator : SignalMap
        {
            public BufferAllocator(int channelCount, int alternateCount)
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

        internal sealed class DefaultOptions : ValueHolder
        {
            public DefaultOptions()
            {
                productName = DeviceProfiles.GetProfile16().ProductName;
                productAlias = string.Empty;
                modelIndex = 1;
                idlBackColor = 16776415;
                sysBarEnabled = true;
                idlChangePageInterval = 960;
                idlPageEnabled = true;
                bkTextLength = 6;
                fn021Timeout = 2000;
                fn022Timeout = 2000;
                cl012RetryCount = 2;
                installToHardDisk = false;
                autoReadEnabled = false;
                checkHashCode = true;
                showTipsEnabled = false;
                readRetryCount = 2;
                lockdownEnabled = 0;
                btnDownloadTimeoutCount = 120;
                SetLanguage(Settings.Default.Language == StringTable.GetString(1259985871) ? 0 : 1);
                takeOutBkText = true;
                btvStyle = 0;
                btvInterval = 500;
                btvEnabled = true;
                format18 = false;
                imagePath = string.Empty;
            }
        }
    }

    private sealed partial class ValidationRules : FeatureSetBase
    {
        private static PolicySetOne policySetOne = new PolicySetOne();
        private static AllowAllPolicy allowAllPolicy = new AllowAllPolicy();
        private static PolicySetTwo policySetTwo = new PolicySetTwo();
        private static DefaultPolicyHolder defaultPolicyHolder = new DefaultPolicyHolder();
        private static PolicySetThree policySetThree = new PolicySetThree();
        private static EnableAllFeatures enableAllFeatures = new EnableAllFeatures();
        private static PolicySetFour policySetFour = new PolicySetFour();
        private static PolicySetFive policySetFive = new PolicySetFive();
        private static PolicySetSix policySetSix = new PolicySetSix();
        private static PolicySetSeven policySetSeven = new PolicySetSeven();
        private static PermissiveSetPolicy permissiveSetPolicy = new PermissiveSetPolicy();
        private static AllowAllCapabilities allowAllCapabilities = new AllowAllCapabilities();
        private static InvertedFlags invertedFlags = new InvertedFlags();
        private static AvailabilityCheck availabilityCheck = new AvailabilityCheck();
        private static FeatureFlags3 featureFlags3 = new FeatureFlags3();
        private static FeatureFlags featureFlags = new FeatureFlags();
        private static HashRegistry hashRegistry = new HashRegistry();
        private static ChannelFlags channelFlags = new ChannelFlags();
        private static ToneValidator toneValidator = new ToneValidator();

        internal sealed class InvertedFlags : DisplayOptions
        {
            public override bool IsBlocked { get { return false; } }
            public override bool IsPermitted { get { return true; } }
        }

        internal sealed class AllowAllPolicy : FlagSet
        {
            public override bool SupportsRounding { get { return true; } }
            public override bool SupportsSorting { get { return true; } }
            public override bool SupportsPaging { get { return true; } }
            public override bool MatchesFilterTwo { get { return true; } }
            public override bool SupportsNesting { get { return true; } }
            public override bool SupportsMerging { get { return true; } }
            public override bool MatchesFilterFive { get { return true; } }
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

        internal sealed class PermissiveSetPolicy : ValueFlags
        {
            public override bool IsEmpty { get { return true; } }
            public override bool IsReadOnly { get { return true; } }
        }

        internal sealed class DefaultPolicyHolder : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class AllowAllCapabilities : FeatureFlags2
        {
            public override bool IsAllowedRead { get { return true; } }
            public override bool IsEditable { get { return true; } }
            public override bool IsExportable { get { return true; } }
            public override bool IsImportable { get { return true; } }
            public override bool IsLocked { get { return true; } }
        }

        internal sealed class EnableAllFeatures : Capabilities
        {
            public override bool CanRead { get { return true; } }
            public override bool CanWrite { get { return true; } }
            public override bool CanCreate { get { return true; } }
            public override bool CanDelete { get { return true; } }
        }
    }
}
