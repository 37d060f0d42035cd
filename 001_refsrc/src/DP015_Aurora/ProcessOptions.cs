using JALBETIX.DP015.Properties;

internal sealed partial class ComponentHost : ProductFormBase
{
	private ComponentHost.PolicyRegistry _policies;

	private ComponentHost.HostMetrics _metrics;

	private ComponentHost.ProcessorSetup _setup;

	private DefaultByteProvider _byteProvider;

	public ComponentHost(DeviceMode mode, bool configure)
	{
		this._policies = new ComponentHost.PolicyRegistry();
		this._metrics = new ComponentHost.HostMetrics();
		this._setup = new ComponentHost.ProcessorSetup(this, mode);
		this._byteProvider = new ComponentHost.HostByteProvider();
		if (configure)
		{
			this._setup.Configure();
		}
	}

	public override FeatureSetBase Features
	{
		get
		{
			return this._policies;
		}
	}

	public override MetricSource Metrics
	{
		get
		{
			return this._metrics;
		}
	}

	public override HostComponent DeviceInfo
	{
		get
		{
			return this._setup;
		}
		set
		{
			this._setup = value as ComponentHost.ProcessorSetup;
		}
	}

	public override DefaultByteProvider ByteProvider
	{
		get
		{
			return this._byteProvider;
		}
	}

	private sealed class ProcessorSetup : HostComponent
	{
		private ComponentHost.ProcessorSetup.DefaultSettings _defaultSettings;

		private ComponentHost.ProcessorSetup.SampleBuffers _sampleBuffers;

		private ComponentHost.ProcessorSetup.SessionSlot _sessionSlot;

		public ProcessorSetup(ProductFormBase host, DeviceMode mode)
		{
			this.Host = host;
			this.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile15());
			this.AppInfo.Package(mode);
			this.Options = new ComponentHost.ProcessorSetup.DefaultSettings();
			this.Buffers = this._sampleBuffers = new ComponentHost.ProcessorSetup.SampleBuffers(host.Metrics.GetRows(), host.Metrics.GetColumns());
			this.Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
			this.Diagnostics = new FlagSet2();
			this.Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
			this.Limits = this._sessionSlot = new ComponentHost.ProcessorSetup.SessionSlot(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
			this.Retries = new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight());
			this.Endpoints = new GroupCollection(this.Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
			this.Telemetry = new SizeOptions();
			this.Schedules = new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold());
			this.Security = new LocaleSettings();
		}

		internal sealed class SessionSlot : SignalBank
		{
			public SessionSlot(string name, int analogLimit, int digitalLimit)
			{
				this.SetNumberFormat(name);
				this.SetAnalogLimit(analogLimit);
				this.SetDigitalLimit(digitalLimit);
			}
		}

		internal sealed class SampleBuffers : SignalMap
		{
			public SampleBuffers(int channelCount, int alternateCount)
			{
				this.Identifier = 1000;
				this.Primary = new BufferItem();
				this.Primary.SetStart(18);
				this.Primary.SetEnd(19);
				this.Channels = new BufferItem[channelCount];
				for (int index = 0; index < channelCount; index++)
				{
					this.Channels[index] = new BufferItem();
				}
				this.Channels[0].SetStart(0);
				this.Channels[0].SetEnd(0);
				this.Channels[1].SetStart(0);
				this.Channels[1].SetEnd(0);
				this.Secondary = new BufferItem();
				this.Secondary.SetStart(0);
				this.Secondary.SetEnd(0);
				this.Alternates = new BufferItem[alternateCount];
				for (int index = 0; index < alternateCount; index++)
				{
					this.Alternates[index] = new BufferItem();
				}
				this.Alternates[0].SetStart(0);
				this.Alternates[0].SetEnd(0);
				this.Alternates[1].SetStart(0);
				this.Alternates[1].SetEnd(0);
				this.Alternates[2].SetStart(0);
				this.Alternates[2].SetEnd(0);
				this.Details = new OneTouchCallConfig[6];
				for (int index = 0; index < this.Details.Length; index++)
				{
					this.Details[index] = new OneTouchCallConfig();
				}
			}
		}

		internal sealed class DefaultSettings : ValueHolder
		{
			public DefaultSettings()
			{
				this.ModelName = DeviceProfiles.GetProfile15().ProductName;
				this.RadioName = string.Empty;
				this.RadioId = 1;
				this.MaxRadioId = 16776415;
				this.AllowIdEdit = true;
				this.IdleTime = 960;
				this.BatterySave = true;
				this.VoxLevel = 6;
				this.CallHangTime = 2000;
				this.GroupHangTime = 2000;
				this.SquelchLevel = 2;
				this.LoneWorker = false;
				this.MonitorEnabled = false;
				this.KeyToneEnabled = true;
				this.KeyLock = false;
				this.PowerLevel = 2;
				this.StartupMode = 0;
				this.TimeoutTimer = 120;
				this.SetMenuLanguage((Settings.Default.Language == StringTable.GetString(1259985871)) ? 0 : 1);
				this.VoiceAnnouncement = true;
				this.BacklightMode = 0;
				this.ScanHangTime = 500;
				this.ScanEnabled = true;
				this.EncryptionEnabled = false;
				this.PowerOnPassword = string.Empty;
			}

			// the names this product gives the general settings, by their place in the record
			private string RadioName { set { SetText2(value); } }
			private int RadioId { set { SetNumber2(value); } }
			private int MaxRadioId { set { SetNumber1(value); } }
			private bool AllowIdEdit { set { SetFlag1(value); } }
			private int IdleTime { set { SetNumber8(value); } }
			private bool BatterySave { set { SetFlag2(value); } }
			private int VoxLevel { set { SetNumber12(value); } }
			private int CallHangTime { set { SetNumber9(value); } }
			private int GroupHangTime { set { SetNumber10(value); } }
			private int SquelchLevel { set { SetNumber5(value); } }
			private bool LoneWorker { set { SetFlag3(value); } }
			private bool MonitorEnabled { set { SetFlag4(value); } }
			private bool KeyToneEnabled { set { SetFlag5(value); } }
			private bool KeyLock { set { SetFlag6(value); } }
			private int PowerLevel { set { SetNumber3(value); } }
			private int StartupMode { set { SetNumber4(value); } }
			private int TimeoutTimer { set { SetNumber16(value); } }
			private void SetMenuLanguage(int value) { SetNumber11(value); }
			private bool VoiceAnnouncement { set { SetFlag7(value); } }
			private int BacklightMode { set { SetNumber6(value); } }
			private int ScanHangTime { set { SetNumber13(value); } }
			private bool ScanEnabled { set { SetFlag8(value); } }
			private bool EncryptionEnabled { set { SetFlag9(value); } }
			private string PowerOnPassword { set { SetText4(value); } }
		}
	}

	private sealed partial class PolicyRegistry : FeatureSetBase
	{
		private static ComponentHost.PolicyRegistry.OutputPolicy _outputPolicy = new ComponentHost.PolicyRegistry.OutputPolicy();

		private static ComponentHost.PolicyRegistry.AllowAllPolicy _allowAllPolicy = new ComponentHost.PolicyRegistry.AllowAllPolicy();

		private static ComponentHost.PolicyRegistry.InputPolicy _inputPolicy = new ComponentHost.PolicyRegistry.InputPolicy();

		private static ComponentHost.PolicyRegistry.PairHolder _pairHolder = new ComponentHost.PolicyRegistry.PairHolder();

		private static ComponentHost.PolicyRegistry.JoinPolicy _joinPolicy = new ComponentHost.PolicyRegistry.JoinPolicy();

		private static ComponentHost.PolicyRegistry.EnabledCapabilities _enabledCapabilities = new ComponentHost.PolicyRegistry.EnabledCapabilities();

		private static ComponentHost.PolicyRegistry.EntryPolicy _entryPolicy = new ComponentHost.PolicyRegistry.EntryPolicy();

		private static ComponentHost.PolicyRegistry.QueuePolicy _queuePolicy = new ComponentHost.PolicyRegistry.QueuePolicy();

		private static ComponentHost.PolicyRegistry.GroupPolicy _groupPolicy = new ComponentHost.PolicyRegistry.GroupPolicy();

		private static ComponentHost.PolicyRegistry.KeyPolicy _keyPolicy = new ComponentHost.PolicyRegistry.KeyPolicy();

		private static ComponentHost.PolicyRegistry.PermissiveRule _permissiveRule = new ComponentHost.PolicyRegistry.PermissiveRule();

		private static ComponentHost.PolicyRegistry.EnabledFeatures _enabledFeatures = new ComponentHost.PolicyRegistry.EnabledFeatures();

		private static ComponentHost.PolicyRegistry.DefaultPolicy _defaultPolicy = new ComponentHost.PolicyRegistry.DefaultPolicy();

		private static AvailabilityCheck _availabilityCheck = new AvailabilityCheck();

		private static FeatureFlags3 _featureFlags3 = new FeatureFlags3();

		private static FeatureFlags _featureFlags = new FeatureFlags();

		private static HashRegistry _hashRegistry = new HashRegistry();

		private static ChannelFlags _channelFlags = new ChannelFlags();

		private static ToneValidator _toneValidator = new ToneValidator();

		internal sealed class DefaultPolicy : DisplayOptions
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

		internal sealed class PermissiveRule : ValueFlags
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

		internal sealed class PairHolder : RuleSetBase
		{
			private ChannelPair _pair = new ChannelPair(true, true);

			public PairHolder()
			{
			}
		}

		internal sealed class EnabledFeatures : FeatureFlags2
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

		internal sealed class EnabledCapabilities : Capabilities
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
