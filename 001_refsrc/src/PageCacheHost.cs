internal sealed partial class PageCacheHost : ProductFormBase
{
	private PageCacheHost.DeviceSchemaSet m_Schema;
	private PageCacheHost.MetricTable m_Lookup;
	private PageCacheHost.SessionBinding m_Session;
	private DefaultByteProvider m_Catalog;

	public PageCacheHost(DeviceIdentity pIdentity, DeviceMode pMode, bool configure)
	{
		this.m_Schema = new PageCacheHost.DeviceSchemaSet();
		this.m_Lookup = new PageCacheHost.MetricTable();
		this.m_Session = new PageCacheHost.SessionBinding(this, pIdentity, pMode);
		this.m_Catalog = new PageCacheHost.FormatCatalog();
		if (configure)
		{
			this.m_Session.Configure();
		}
	}

	public override FeatureSetBase Features
	{
		get
		{
			return this.m_Schema;
		}
	}

	public override MetricSource Metrics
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

	public override DefaultByteProvider ByteProvider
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
			this.Buffers = this.m_Layout = new PageCacheHost.SessionBinding.WindowLayout(pOwner.LookupTable.GetRows(), pOwner.LookupTable.GetColumns());
			this.Layout2 = new ChannelList(pOwner.LookupTable.GetOffsetX(), pOwner.LookupTable.GetOffsetY());
			this.Diagnostics = new FlagSet2();
			this.Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), pOwner.LookupTable.GetDefaultValue(), pOwner.LookupTable.GetMaxValue());
			this.Limits = this.m_Connection = new PageCacheHost.SessionBinding.ConnectionSettings(LanguageManager.GetTextById(2819), LanguageManager.GetTextById(1326), LanguageManager.GetTextById(1327), pOwner.LookupTable.GetSlotStart(), pOwner.LookupTable.GetSlotCount());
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

			// the names this product gives the general settings, by their place in the record
			private string ProductName { set { SetText1(value); } }
			private string Comment { set { SetText2(value); } }
			private int ProductCode { set { SetNumber2(value); } }
			private int ColorValue { set { SetNumber1(value); } }
			private bool ColorEnabled { set { SetFlag1(value); } }
			private int Capacity { set { SetNumber8(value); } }
			private bool AutoSave { set { SetFlag2(value); } }
			private int LevelCount { set { SetNumber12(value); } }
			private int ReadTimeout { set { SetNumber9(value); } }
			private int WriteTimeout { set { SetNumber10(value); } }
			private int RetryCount { set { SetNumber5(value); } }
			private bool UseEncryption { set { SetFlag3(value); } }
			private bool RetryEnabled { set { SetFlag4(value); } }
			private bool ShowTips { set { SetFlag5(value); } }
			private bool UseDefaults { set { SetFlag6(value); } }
			private int StepCount { set { SetNumber3(value); } }
			private int StartOffset { set { SetNumber4(value); } }
			private int Interval { set { SetNumber16(value); } }
			private void SetLanguageIndex(int value) { SetNumber11(value); }
			private bool LevelEnabled { set { SetFlag7(value); } }
			private int DefaultIndex { set { SetNumber6(value); } }
			private int Delay { set { SetNumber13(value); } }
			private bool DelayEnabled { set { SetFlag8(value); } }
			private bool ProductLocked { set { SetFlag9(value); } }
			private string KeyText { set { SetText4(value); } }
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

			public override bool SupportsFiltering()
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

			public override bool SupportsCaching()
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

			public override bool BindingOne()
			{
				return true;
			}

			public override bool BindingTwo()
			{
				return true;
			}

			public override bool BindingThree()
			{
				return true;
			}

			public override bool ReadFlagValue()
			{
				return true;
			}
		}

		internal sealed class CapabilityFlags : ConditionChecker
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

		internal sealed class PermissionFlags : FeatureFlags2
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

		internal sealed class FeatureFlags : Capabilities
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

		internal sealed class DefaultPolicy : RuleSetBase
		{
			private ChannelPair m_Pair = new ChannelPair(true, true);

			public override ChannelPair mf_enuL50HK()
			{
				return this.m_Pair;
			}

			public override ChannelPair mf_enuL50Main()
			{
				return this.m_Pair;
			}

			public override ChannelPair mf_enuL50Fin()
			{
				return this.m_Pair;
			}

			public override ChannelPair mf_enuModifyMail()
			{
				return this.m_Pair;
			}

			public override ChannelPair mf_enuSystem()
			{
				return this.m_Pair;
			}

			public override ChannelPair GetRootState()
			{
				return this.m_Pair;
			}

			public override ChannelPair GetFallbackState()
			{
				return this.m_Pair;
			}
		}

		internal sealed class ExtensionFlags : ValueFlags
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
	}
}
