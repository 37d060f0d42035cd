#pragma warning disable 0078, 0162, 0219

using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.Windows.Forms;
using JALBETIX.PO.UIText;
using static JALBETIX.SnNumber;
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

    public override FeatureSetBase Features { get { return rules; } }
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

            Buffers = allocator = new BufferAllocator(owner.Metrics.GetRows(), owner.Metrics.GetColumns());
            Layout2 = new ChannelList(owner.Metrics.GetOffsetX(), owner.Metrics.GetOffsetY());
            Diagnostics = new FlagSet2();
            Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), owner.Metrics.GetDefaultValue(), owner.Metrics.GetMaxValue());
            Limits = range = new LabeledRange(LanguageManager.GetTextById(1287), owner.Metrics.GetSlotStart(), owner.Metrics.GetSlotCount());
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

            // the names this product gives the general settings, by their place in the record
            private string productName { set { SetText1(value); } }
            private string productAlias { set { SetText2(value); } }
            private int modelIndex { set { SetNumber2(value); } }
            private int idlBackColor { set { SetNumber1(value); } }
            private bool sysBarEnabled { set { SetFlag1(value); } }
            private int idlChangePageInterval { set { SetNumber8(value); } }
            private bool idlPageEnabled { set { SetFlag2(value); } }
            private int bkTextLength { set { SetNumber12(value); } }
            private int fn021Timeout { set { SetNumber9(value); } }
            private int fn022Timeout { set { SetNumber10(value); } }
            private int cl012RetryCount { set { SetNumber5(value); } }
            private bool installToHardDisk { set { SetFlag3(value); } }
            private bool autoReadEnabled { set { SetFlag4(value); } }
            private bool checkHashCode { set { SetFlag5(value); } }
            private bool showTipsEnabled { set { SetFlag6(value); } }
            private int readRetryCount { set { SetNumber3(value); } }
            private int lockdownEnabled { set { SetNumber4(value); } }
            private int btnDownloadTimeoutCount { set { SetNumber16(value); } }
            private void SetLanguage(int value) { SetNumber11(value); }
            private bool takeOutBkText { set { SetFlag7(value); } }
            private int btvStyle { set { SetNumber6(value); } }
            private int btvInterval { set { SetNumber13(value); } }
            private bool btvEnabled { set { SetFlag8(value); } }
            private bool format18 { set { SetFlag9(value); } }
            private string imagePath { set { SetText4(value); } }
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
            public override bool IsHidden() { return false; }
            public override bool IsVisible() { return true; }
        }

        internal sealed class AllowAllPolicy : FlagSet
        {
            public override bool SupportsRounding() { return true; }
            public override bool SupportsSorting() { return true; }
            public override bool SupportsPaging() { return true; }
            public override bool MatchesFilterTwo() { return true; }
            public override bool SupportsNesting() { return true; }
            public override bool SupportsMerging() { return true; }
            public override bool MatchesFilterFive() { return true; }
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

        internal sealed class PermissiveSetPolicy : ValueFlags
        {
            public override bool IsEmpty() { return true; }
            public override bool IsReadOnly() { return true; }
        }

        internal sealed class DefaultPolicyHolder : RuleSetBase
        {
            private ChannelPair pair = new ChannelPair(true, true);
        }

        internal sealed class AllowAllCapabilities : FeatureFlags2
        {
            public override bool IsAllowedRead() { return true; }
            public override bool CanShowMainForm() { return true; }
            public override bool IsExportable() { return true; }
            public override bool IsImportable() { return true; }
            public override bool IsLocked() { return true; }
        }

        internal sealed class EnableAllFeatures : Capabilities
        {
            public override bool CanRead() { return true; }
            public override bool CanWrite() { return true; }
            public override bool CanCreate() { return true; }
            public override bool CanDelete() { return true; }
        }
    }
}
