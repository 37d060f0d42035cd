internal sealed partial class PageCacheHost : ProductFormBase
{
	private PageCacheHost.DeviceSchemaSet m_Schema;
	private PageCacheHost.Metrics m_Lookup;
	private PageCacheHost.SessionBinding m_Session;
	private DefaultByteProvider m_Catalog;

	public PageCacheHost(DeviceIdentity pIdentity, DeviceMode pMode, bool configure)
	{
		this.m_Schema = new PageCacheHost.DeviceSchemaSet();
		this.m_Lookup = new PageCacheHost.Metrics();
		this.m_Session = new PageCacheHost.SessionBinding(this, pIdentity, pMode);
		this.m_Catalog = new PageCacheHost.ByteProvider();
		if (configure)
		{
			this.m_Session.Configure();
		}
	}

	public override FeatureSetBase SchemaSet
	{
		get
		{
			return this.m_Schema;
		}
	}

	public override MetricSource LookupTable
	{
		get
		{
			return this.m_Lookup;
		}
	}

	public override HostComponent DeviceInfo
	{
		get
		{
			return this.m_Session;
		}
		set
		{
			this.m_Session = value as PageCacheHost.SessionBinding;
		}
	}

	public override DefaultByteProvider Catalog2
	{
		get
		{
			return this.m_Catalog;
		}
	}

	private sealed partial class SessionBinding : HostComponent
	{
		private PageCacheHost.SessionBinding.ViewSettings m_View;
		private PageCacheHost.SessionBinding.WindowLayout m_Layout;
		private PageCacheHost.SessionBinding.ConnectionSettings m_Connection;

		public SessionBinding(ProductFormBase pOwner, DeviceIdentity pIdentity, DeviceMode pMode)
		{
			this.Host = pOwner;
			this.AppInfo = new FirmwareInfo(pIdentity);
			this.AppInfo.Package(pMode);
			this.Options = new PageCacheHost.SessionBinding.ViewSettings(pMode, pIdentity.ProductNameDisp);
			this.m_Layout = new PageCacheHost.SessionBinding.WindowLayout(pOwner.LookupTable.GetRows(), pOwner.LookupTable.GetColumns());
			this.Layout2 = new ChannelList(pOwner.LookupTable.GetOffsetX(), pOwner.LookupTable.GetOffsetY());
			this.Diagnostics = new FlagSet2();
			this.Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), pOwner.LookupTable.GetDefaultValue(), pOwner.LookupTable.GetMaxValue());
			this.m_Connection = new PageCacheHost.SessionBinding.ConnectionSettings(LanguageManager.GetTextById(2819), LanguageManager.GetTextById(1326), LanguageManager.GetTextById(1327), pOwner.LookupTable.GetSlotStart(), pOwner.LookupTable.GetSlotCount());
			this.Retries = new UniqueNameList(LanguageManager.GetTextById(1289), pOwner.LookupTable.GetPriority(), pOwner.LookupTable.GetWeight());
			this.Endpoints = new GroupCollection(this.Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
			this.Telemetry = new SizeOptions();
			this.Schedules = new NamedItemList(LanguageManager.GetTextById(1294), pOwner.LookupTable.GetHighThreshold(), pOwner.LookupTable.GetLowThreshold());
			this.Security = new LocaleSettings();
		}

		internal sealed partial class ConnectionSettings : SignalBank
		{
			private string m_Title;
			private string m_FirstName;
			private string m_SecondName;

			public ConnectionSettings(string title, string firstName, string secondName, int analogLimit, int digitalLimit)
			{
				this.SetTitle(title);
				this.SetFirstName(firstName);
				this.SetSecondName(secondName);
				this.SetAnalogLimit(analogLimit);
				this.SetDigitalLimit(digitalLimit);
			}
		}

		internal sealed class WindowLayout : SignalMap
		{
			public WindowLayout(int channelCount, int alternateCount)
			{
				this.Identifier = 1000;
				this.Primary = new BufferItem();
				this.Primary.SetFirst(18);
				this.Primary.SetSecond(19);
				this.Channels = new BufferItem[channelCount];
				for (int index = 0; index < channelCount; index++)
				{
					this.Channels[index] = new BufferItem();
				}
				this.Channels[0].SetFirst(7);
				this.Channels[0].SetSecond(26);
				this.Channels[1].SetFirst(13);
				this.Channels[1].SetSecond(11);
				this.Secondary = new BufferItem();
				this.Secondary.SetFirst(0);
				this.Secondary.SetSecond(0);
				this.Alternates = new BufferItem[alternateCount];
				for (int index = 0; index < alternateCount; index++)
				{
					this.Alternates[index] = new BufferItem();
				}
				this.Alternates[0].SetFirst(0);
				this.Alternates[0].SetSecond(0);
				this.Alternates[1].SetFirst(0);
				this.Alternates[1].SetSecond(0);
				this.Alternates[2].SetFirst(0);
				this.Alternates[2].SetSecond(0);
				this.Details = new OneTouchCallConfig[6];
				for (int index = 0; index < this.Details.Length; index++)
				{
					this.Details[index] = new OneTouchCallConfig();
				}
			}
		}

		internal sealed class ViewSettings : ValueHolder
		{
			public ViewSettings(DeviceMode pMode, string productName)
			{
				this.ProductName = productName;
				this.Comment = string.Empty;
				this.ProductCode = 1;
				this.ColorValue = 16776415;
				this.ColorEnabled = true;
				this.Capacity = 960;
				this.AutoSave = true;
				this.LevelCount = 6;
				this.ReadTimeout = 2000;
				this.WriteTimeout = 2000;
				this.RetryCount = 2;
				this.UseEncryption = false;
				this.RetryEnabled = false;
				this.ShowTips = true;
				this.UseDefaults = false;
				this.StepCount = 2;
				this.StartOffset = 0;
				this.Interval = 120;
				this.SetLanguageIndex(JALBETIX.DP015.Properties.Settings.Default.Language == StringTable.GetString(1259985871) ? 0 : 1);
				this.LevelEnabled = true;
				this.DefaultIndex = 0;
				this.Delay = 500;
				this.DelayEnabled = true;
				this.ProductLocked = false;
				this.KeyText = string.Empty;
			}
		}
	}

	private sealed partial class DeviceSchemaSet : FeatureSetBase
	{
		private static PageCacheHost.DeviceSchemaSet.SettingsFlags m_SettingsFlags = new PageCacheHost.DeviceSchemaSet.SettingsFlags();
		private static PageCacheHost.DeviceSchemaSet.EnabledFlags m_EnabledFlags = new PageCacheHost.DeviceSchemaSet.EnabledFlags();
		private static PageCacheHost.DeviceSchemaSet.OptionFlags m_OptionFlags = new PageCacheHost.DeviceSchemaSet.OptionFlags();
		private static PageCacheHost.DeviceSchemaSet.DefaultPolicy m_DefaultPolicy = new PageCacheHost.DeviceSchemaSet.DefaultPolicy();
		private static PageCacheHost.DeviceSchemaSet.CapabilityFlags m_CapabilityFlags = new PageCacheHost.DeviceSchemaSet.CapabilityFlags();
		private static PageCacheHost.DeviceSchemaSet.FeatureFlags m_FeatureFlags = new PageCacheHost.DeviceSchemaSet.FeatureFlags();
		private static PageCacheHost.DeviceSchemaSet.ModeFlags m_ModeFlags = new PageCacheHost.DeviceSchemaSet.ModeFlags();
		private static PageCacheHost.DeviceSchemaSet.MenuFlags m_MenuFlags = new PageCacheHost.DeviceSchemaSet.MenuFlags();
		private static PageCacheHost.DeviceSchemaSet.ScanFlags m_ScanFlags = new PageCacheHost.DeviceSchemaSet.ScanFlags();
		private static PageCacheHost.DeviceSchemaSet.ExtensionFlags m_ExtensionFlags = new PageCacheHost.DeviceSchemaSet.ExtensionFlags();
		private static PageCacheHost.DeviceSchemaSet.PermissionFlags m_PermissionFlags = new PageCacheHost.DeviceSchemaSet.PermissionFlags();
		private static PageCacheHost.DeviceSchemaSet.KeyFlags m_KeyFlags = new PageCacheHost.DeviceSchemaSet.KeyFlags();
		private static AvailabilityCheck m_AvailabilityCheck = new AvailabilityCheck();
		private static FeatureFlags3 m_FeatureFlags3 = new FeatureFlags3();
		private static global::FeatureFlags m_GlobalFeatureFlags = new global::FeatureFlags();
		private static HashRegistry m_HashRegistry = new HashRegistry();
		private static ChannelFlags m_ChannelFlags = new ChannelFlags();
		private static ToneValidator m_ToneValidator = new ToneValidator();
		private static FieldMask m_FieldMask = new FieldMask();

		internal sealed class EnabledFlags : FlagSet
		{
			public override bool SupportsRounding
			{
				get { return true; }
			}

			public override bool SupportsSorting
			{
				get { return true; }
			}

			public override bool SupportsPaging
			{
				get { return true; }
			}

			public override bool SupportsFiltering
			{
				get { return true; }
			}

			public override bool SupportsNesting
			{
				get { return true; }
			}

			public override bool SupportsMerging
			{
				get { return true; }
			}

			public override bool SupportsCaching
			{
				get { return true; }
			}

			public override bool SupportsFraming
			{
				get { return true; }
			}

			public override bool SupportsPooling
			{
				get { return true; }
			}

			public override bool SupportsLocking
			{
				get { return true; }
			}

			public override bool SupportsQueuing
			{
				get { return true; }
			}

			public override bool SupportsMapping
			{
				get { return true; }
			}

			public override bool SupportsHashing
			{
				get { return true; }
			}

			public override bool SupportsSizing
			{
				get { return true; }
			}

			public override bool SupportsTiming
			{
				get { return true; }
			}

			public override bool SupportsStreaming
			{
				get { return true; }
			}

			public override bool SupportsTracing
			{
				get { return true; }
			}

			public override bool SupportsLogging
			{
				get { return true; }
			}

			public override bool SupportsPruning
			{
				get { return true; }
			}

			public override bool SupportsPadding
			{
				get { return true; }
			}

			public override bool MatchesFilterOne
			{
				get { return true; }
			}

			public override bool MatchesFilterThree
			{
				get { return true; }
			}

			public override bool MatchesFilterFour
			{
				get { return true; }
			}

			public override bool MatchesFilterSix
			{
				get { return true; }
			}

			public override bool MatchesFallback
			{
				get { return true; }
			}

			public override bool BindingOne
			{
				get { return true; }
			}

			public override bool BindingTwo
			{
				get { return true; }
			}

			public override bool BindingThree
			{
				get { return true; }
			}

			public override bool ReadFlagValue
			{
				get { return true; }
			}
		}

		internal sealed class CapabilityFlags : ConditionChecker
		{
			public override bool IsAlpha
			{
				get { return true; }
			}

			public override bool IsBeta
			{
				get { return true; }
			}

			public override bool IsGamma
			{
				get { return true; }
			}

			public override bool IsDelta
			{
				get { return true; }
			}

			public override bool IsEpsilon
			{
				get { return true; }
			}

			public override bool IsZeta
			{
				get { return true; }
			}

			public override bool IsEta
			{
				get { return true; }
			}

			public override bool IsTheta
			{
				get { return true; }
			}

			public override bool IsIota
			{
				get { return true; }
			}

			public override bool IsFallbackOne
			{
				get { return true; }
			}

			public override bool IsKappa
			{
				get { return true; }
			}

			public override bool IsLambda
			{
				get { return true; }
			}

			public override bool IsMu
			{
				get { return true; }
			}

			public override bool IsNu
			{
				get { return true; }
			}

			public override bool IsXi
			{
				get { return true; }
			}

			public override bool IsPi
			{
				get { return true; }
			}

			public override bool IsRho
			{
				get { return true; }
			}

			public override bool IsSigma
			{
				get { return true; }
			}

			public override bool IsTau
			{
				get { return true; }
			}

			public override bool IsUpsilon
			{
				get { return true; }
			}

			public override bool IsPhi
			{
				get { return true; }
			}

			public override bool IsChi
			{
				get { return true; }
			}

			public override bool IsPsi
			{
				get { return true; }
			}

			public override bool IsAlphaPrime
			{
				get { return true; }
			}

			public override bool IsOmicron
			{
				get { return true; }
			}

			public override bool IsFallbackTwo
			{
				get { return true; }
			}
		}

		internal sealed class PermissionFlags : FeatureFlags2
		{
			public override bool IsAllowedRead
			{
				get { return true; }
			}

			public override bool IsAllowedWrite
			{
				get { return true; }
			}

			public override bool IsExportable
			{
				get { return true; }
			}

			public override bool IsImportable
			{
				get { return true; }
			}

			public override bool IsLocked
			{
				get { return true; }
			}
		}

		internal sealed class FeatureFlags : Capabilities
		{
			public override bool CanRead
			{
				get { return true; }
			}

			public override bool CanWrite
			{
				get { return true; }
			}

			public override bool CanUpdate
			{
				get { return true; }
			}

			public override bool CanDelete
			{
				get { return true; }
			}
		}

		internal sealed class DefaultPolicy : RuleSetBase
		{
			private ChannelPair m_Pair = new ChannelPair(true, true);
		}

		internal sealed class ExtensionFlags : ValueFlags
		{
			public override bool IsEmpty
			{
				get { return true; }
			}

			public override bool IsReadOnly
			{
				get { return true; }
			}
		}
	}
}
