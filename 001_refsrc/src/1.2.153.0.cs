#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 162
#pragma warning disable 1591
#pragma warning disable 1762
using System;

internal sealed partial class ModuleContext : ProductFormBase
{
	private FeatureRules featureRules;

	private ConfigStore configStore;

	private AppSettings appSettings;

	private DefaultByteProvider byteProvider;

	public ModuleContext(DeviceMode mode, bool configure)
	{
		this.featureRules = new FeatureRules();
		this.configStore = new ConfigStore();
		this.appSettings = new AppSettings(this, mode);
		this.byteProvider = new LocalByteProvider();
		if (configure)
		{
			this.appSettings.Configure();
		}
	}

	public override FeatureSetBase Features
	{
		get
		{
			return this.featureRules;
		}
	}

	public override MetricSource Metrics
	{
		get
		{
			return this.configStore;
		}
	}

	public override HostComponent DeviceInfo
	{
		get
		{
			return this.appSettings;
		}
		set
		{
			this.appSettings = value as AppSettings;
		}
	}

	public override DefaultByteProvider ByteProvider
	{
		get
		{
			return this.byteProvider;
		}
	}

	private sealed class AppSettings : HostComponent
	{
		private CellLayout cellLayout;

		private ProfileSpec profileSpec;

		public AppSettings(ProductFormBase host, DeviceMode mode)
		{
			this.Host = host;
			this.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile03());
			this.AppInfo.Package(mode);
			this.Options = new DefaultOptions();
			this.Buffers = this.cellLayout = new CellLayout(host.Metrics.GetRows(), host.Metrics.GetColumns());
			this.Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
			this.Diagnostics = new FlagSet2();
			this.Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
			this.Limits = this.profileSpec = new ProfileSpec(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
			this.Retries = new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight());
			this.Endpoints = new GroupCollection(this.Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
			this.Telemetry = new SizeOptions();
			this.Schedules = new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold());
			this.Security = new LocaleSettings();
		}

		internal sealed class ProfileSpec : SignalBank
		{
			public ProfileSpec(string name, int analogLimit, int digitalLimit)
			{
				this.SetNumberFormat(name);
				this.SetAnalogLimit(analogLimit);
				this.SetDigitalLimit(digitalLimit);
			}
		}

		internal sealed class CellLayout : SignalMap
		{
			public CellLayout(int rows, int columns)
			{
				this.Identifier = 1000;
				this.Primary = new BufferItem();
				this.Primary.SetStart(18);
				this.Primary.SetLength(19);
				this.Channels = new BufferItem[rows];
				int i = 0;
				while (i < rows)
				{
					this.Channels[i] = new BufferItem();
					i++;
				}
				this.Channels[0].SetStart(7);
				this.Channels[0].SetLength(26);
				this.Channels[1].SetStart(13);
				this.Channels[1].SetLength(11);
				this.Secondary = new BufferItem();
				this.Secondary.SetStart(0);
				this.Secondary.SetLength(0);
				this.Alternates = new BufferItem[columns];
				i = 0;
				while (i < columns)
				{
					this.Alternates[i] = new BufferItem();
					i++;
				}
				this.Alternates[0].SetStart(0);
				this.Alternates[0].SetLength(0);
				this.Alternates[1].SetStart(0);
				this.Alternates[1].SetLength(0);
				this.Alternates[2].SetStart(0);
				this.Alternates[2].SetLength(0);
				this.Details = new OneTouchCallConfig[6];
				i = 0;
				while (i < this.Details.Length)
				{
					this.Details[i] = new OneTouchCallConfig();
					i++;
				}
			}
		}

		internal sealed class DefaultOptions : ValueHolder
		{
			public DefaultOptions()
			{
				this.ArmArmyTypeAssault = DeviceProfiles.GetProfile03().ProductName;
				this.ArmArmyTypeFull = string.Empty;
				this.ArmArmyTypeIndex = 1;
				this.ArmArmyTypeRGB = 16776415;
				this.ArmAutakUpgradeAvailable = true;
				this.ArmAutakWeaponLifetime = 960;
				this.ArmAutofireLongPressToActivate = true;
				this.ArmBlackoutOnCode = 6;
				this.ArmBlackoutOnTime = 2000;
				this.ArmBlackoutOffTime = 2000;
				this.ArmCaceMaxAutomaticResetFails = 2;
				this.ArmCaceResetKeyPress = false;
				this.ArmCaceResetLampFlash = false;
				this.ArmCrmUse = true;
				this.ArmStartUpCrmGrantKeyPress = false;
				this.ArmDefaultCauseOfDeath = 2;
				this.ArmFireLockoutInterlock = 0;
				this.ArmFireLockoutTime_min = 120;
				this.ArmPreferredLanguage((JALBETIX.DP015.Properties.Settings.Default.Language == StringTable.GetString(1259985871)) ? 0 : 1);
				this.ArmRdoBypassDelayUI = true;
				this.ArmShowDebugInformation = 0;
				this.ArmMaxBracketedSalvoLength_msec = 500;
				this.ArmUseBracketSalvo = true;
				this.ArmActiveProbeUse = false;
				this.ArmIolInhibit = string.Empty;
			}

			// the names this product gives the general settings, by their place in the record
			private string ArmArmyTypeAssault { set { SetText1(value); } }
			private string ArmArmyTypeFull { set { SetText2(value); } }
			private int ArmArmyTypeIndex { set { SetNumber2(value); } }
			private int ArmArmyTypeRGB { set { SetNumber1(value); } }
			private bool ArmAutakUpgradeAvailable { set { SetFlag1(value); } }
			private int ArmAutakWeaponLifetime { set { SetNumber8(value); } }
			private bool ArmAutofireLongPressToActivate { set { SetFlag2(value); } }
			private int ArmBlackoutOnCode { set { SetNumber12(value); } }
			private int ArmBlackoutOnTime { set { SetNumber9(value); } }
			private int ArmBlackoutOffTime { set { SetNumber10(value); } }
			private int ArmCaceMaxAutomaticResetFails { set { SetNumber5(value); } }
			private bool ArmCaceResetKeyPress { set { SetFlag3(value); } }
			private bool ArmCaceResetLampFlash { set { SetFlag4(value); } }
			private bool ArmCrmUse { set { SetFlag5(value); } }
			private bool ArmStartUpCrmGrantKeyPress { set { SetFlag6(value); } }
			private int ArmDefaultCauseOfDeath { set { SetNumber3(value); } }
			private int ArmFireLockoutInterlock { set { SetNumber4(value); } }
			private int ArmFireLockoutTime_min { set { SetNumber16(value); } }
			private void ArmPreferredLanguage(int value) { SetNumber11(value); }
			private bool ArmRdoBypassDelayUI { set { SetFlag7(value); } }
			private int ArmShowDebugInformation { set { SetNumber6(value); } }
			private int ArmMaxBracketedSalvoLength_msec { set { SetNumber13(value); } }
			private bool ArmUseBracketSalvo { set { SetFlag8(value); } }
			private bool ArmActiveProbeUse { set { SetFlag9(value); } }
			private string ArmIolInhibit { set { SetText4(value); } }
		}
	}

	private sealed partial class FeatureRules : FeatureSetBase
	{
		private static SignalRules signalRules = new SignalRules();

		private static PermissiveRules permissiveRules = new PermissiveRules();

		private static MenuRules menuRules = new MenuRules();

		private static DualFlagState dualFlagState = new DualFlagState();

		private static FullAccessRules fullAccessRules = new FullAccessRules();

		private static LimitedFlags limitedFlags = new LimitedFlags();

		private static InputRules inputRules = new InputRules();

		private static UnitRules unitRules = new UnitRules();

		private static KeyRules keyRules = new KeyRules();

		private static OptionRules optionRules = new OptionRules();

		private static EnabledFlags enabledFlags = new EnabledFlags();

		private static ActiveFlags activeFlags = new ActiveFlags();

		private static BinaryToggle binaryToggle = new BinaryToggle();

		private static AvailabilityCheck availabilityCheck = new AvailabilityCheck();

		private static FeatureFlags3 featureFlags3 = new FeatureFlags3();

		private static FeatureFlags featureFlags = new FeatureFlags();

		private static HashRegistry hashRegistry = new HashRegistry();

		private static ChannelFlags channelFlags = new ChannelFlags();

		private static ToneValidator toneValidator = new ToneValidator();

		internal sealed class BinaryToggle : DisplayOptions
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

		internal sealed class PermissiveRules : FlagSet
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

			public override bool SupportsSizing()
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

			public override bool SupportsTracing()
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

			public override bool SupportsPadding()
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

		internal sealed class FullAccessRules : ConditionChecker
		{
			public override bool IsAlpha()
			{
				return true;
			}

			public override bool IsBeta()
			{
				return true;
			}

			public override bool IsGamma()
			{
				return true;
			}

			public override bool IsDelta()
			{
				return true;
			}

			public override bool IsEpsilon()
			{
				return true;
			}

			public override bool IsZeta()
			{
				return true;
			}

			public override bool IsEta()
			{
				return true;
			}

			public override bool IsTheta()
			{
				return true;
			}

			public override bool IsIota()
			{
				return true;
			}

			public override bool IsFallbackOne()
			{
				return true;
			}

			public override bool IsKappa()
			{
				return true;
			}

			public override bool IsLambda()
			{
				return true;
			}

			public override bool IsMu()
			{
				return true;
			}

			public override bool IsNu()
			{
				return true;
			}

			public override bool IsXi()
			{
				return true;
			}

			public override bool IsPi()
			{
				return true;
			}

			public override bool IsRho()
			{
				return true;
			}

			public override bool IsSigma()
			{
				return true;
			}

			public override bool IsTau()
			{
				return true;
			}

			public override bool IsUpsilon()
			{
				return true;
			}

			public override bool IsPhi()
			{
				return true;
			}

			public override bool IsChi()
			{
				return true;
			}

			public override bool IsPsi()
			{
				return true;
			}

			public override bool IsAlphaPrime()
			{
				return true;
			}

			public override bool IsOmicron()
			{
				return true;
			}

			public override bool IsFallbackTwo()
			{
				return true;
			}
		}

		internal sealed class EnabledFlags : ValueFlags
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

		internal sealed class DualFlagState : RuleSetBase
		{
			private ChannelPair channelPair = new ChannelPair(true, true);

			public DualFlagState()
			{
			}
		}

		internal sealed class ActiveFlags : FeatureFlags2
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

		internal sealed class LimitedFlags : Capabilities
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

[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
internal sealed class ImageResources
{
	private static global::System.Resources.ResourceManager resourceMan;

	private static global::System.Globalization.CultureInfo resourceCulture;

	internal static global::System.Resources.ResourceManager ResourceManager
	{
		get
		{
			if (object.ReferenceEquals(ImageResources.resourceMan, null))
			{
				global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager(StringTable.GetString(1259963998), typeof(ImageResources).Assembly);
				ImageResources.resourceMan = manager;
			}
			return ImageResources.resourceMan;
		}
	}

	internal static global::System.Globalization.CultureInfo Culture
	{
		get
		{
			return ImageResources.resourceCulture;
		}
	}

	internal static void SetCulture(global::System.Globalization.CultureInfo culture)
	{
		ImageResources.resourceCulture = culture;
	}

	internal static global::System.Drawing.Icon MainIcon
	{
		get
		{
			object obj = ImageResources.ResourceManager.GetObject(StringTable.GetString(1259964003), ImageResources.resourceCulture);
			return (global::System.Drawing.Icon)obj;
		}
	}

	internal static global::System.Drawing.Icon AltIcon
	{
		get
		{
			object obj = ImageResources.ResourceManager.GetObject(StringTable.GetString(1259964021), ImageResources.resourceCulture);
			return (global::System.Drawing.Icon)obj;
		}
	}
}

internal sealed class ConfigRecord : ICloneableState
{
	private TypedValue payload;

	public TypedValue Payload()
	{
		return this.payload;
	}

	public void SetPayload(TypedValue value)
	{
		this.payload = value;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Record;
	}

	public override TypedValue Assign(TypedValue value)
	{
		this.Label(value.Label());
		ValueKind kind = value.Kind();
		if (kind == ValueKind.Record)
		{
			this.SetPayload(((ConfigRecord)value).Payload());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override TypedValue Clone()
	{
		ConfigRecord copy = new ConfigRecord();
		copy.SetPayload(this.Payload());
		copy.Label(this.Label());
		return copy;
	}
}
