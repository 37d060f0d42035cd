/*
 * Hosts a product form and wires four providers together: features, metric defaults, the device
 * layout and a byte provider. The device layout builds its sections from sizes and limits read
 * through the host's Metrics, so the host's metrics must exist before the layout is built. Layout
 * fills each HostComponent section with localized labels and metric values. Its nested
 * DisplayOptions sets default general settings through named wrappers over numbered base setters.
 * ProviderSet keeps static flag objects shared by every instance. Each of its nested flag classes
 * answers its base queries with constant results.
 */
using JALBETIX.DP015.Properties;
using JALBETIX.IO;
using JALBETIX.Windows.Forms;

internal sealed partial class ReportHost : ProductFormBase
{
	private ProviderSet featureSet;

	private MetricDefaults metrics;

	private Layout layout;

	private DefaultByteProvider byteProvider;

	public ReportHost(DeviceIdentity identity, DeviceMode mode, bool loadDefault)
	{
		featureSet = new ProviderSet();
		// Metrics must be assigned before the Layout is created, because the Layout constructor
		// calls host.Metrics for its rows, columns, offsets and limits.
		metrics = new MetricDefaults();
		layout = new Layout(this, identity, mode);
		byteProvider = new DeviceByteProvider();
		// When loadDefault is false the layout is still fully built, but Configure is not called
		// on it.
		if (loadDefault)
		{
			layout.Configure();
		}
	}

	public override FeatureSetBase Features
	{
		get { return featureSet; }
	}

	public override MetricSource Metrics
	{
		get { return metrics; }
	}

	public override HostComponent DeviceInfo
	{
		get { return layout; }
		set
		{
		// Any value that is not a Layout, including null, is ignored, so the current layout stays
		// in place.
		if (!(value is Layout))
		{
			return;
		}
		layout = (Layout)value;
		}
	}

	public override DefaultByteProvider ByteProvider
	{
		get { return byteProvider; }
	}

	private sealed class Layout : HostComponent
	{
		private DisplayOptions displayOptions;

		private CellGrid cellGrid;

		private FieldSpec fieldSpec;

		public Layout(ProductFormBase host, DeviceIdentity identity, DeviceMode mode)
		{
			Host = host;
			// AppInfo is created from the identity and packaged with the mode before the other
			// sections are filled.
			AppInfo = new FirmwareInfo(identity);
			AppInfo.Package(mode);
			// The chained assignment keeps a typed reference in displayOptions as well as in the
			// base Options property. CellGrid and FieldSpec below are stored the same way.
			Options = displayOptions = new DisplayOptions(identity.ProductNameDisp);
			// Metrics rows become the channel count and metrics columns the alternate count.
			// CellGrid indexes at least two channels and three alternates, so smaller values throw
			// IndexOutOfRangeException.
			Buffers = cellGrid = new CellGrid(host.Metrics.GetRows(), host.Metrics.GetColumns());
			Layout2 = new ChannelList(host.Metrics.GetOffsetX(), host.Metrics.GetOffsetY());
			Diagnostics = new FlagSet2();
			// Section labels come from LanguageManager by id, so they follow the current UI
			// language.
			Timeouts = new ChannelBank(LanguageManager.GetTextById(1317), host.Metrics.GetDefaultValue(), host.Metrics.GetMaxValue());
			Limits = fieldSpec = new FieldSpec(LanguageManager.GetTextById(1287), host.Metrics.GetSlotStart(), host.Metrics.GetSlotCount());
			Retries = new UniqueNameList(LanguageManager.GetTextById(1289), host.Metrics.GetPriority(), host.Metrics.GetWeight());
			Endpoints = new GroupCollection(Host, LanguageManager.GetTextById(1291), LanguageManager.GetTextById(1292));
			Telemetry = new SizeOptions();
			Schedules = new NamedItemList(LanguageManager.GetTextById(1294), host.Metrics.GetHighThreshold(), host.Metrics.GetLowThreshold());
			Security = new LocaleSettings();
		}

		internal sealed class FieldSpec : SignalBank
		{
			/// <summary>
			/// The format is applied first, then the analog limit, then the digital limit.
			/// </summary>
			public FieldSpec(string format, int analogLimit, int digitalLimit)
			{
				SetNumberFormat(format);
				SetAnalogLimit(analogLimit);
				SetDigitalLimit(digitalLimit);
			}
		}

		internal sealed class CellGrid : SignalMap
		{
			public CellGrid(int channelCount, int alternateCount)
			{
				// The identifier is fixed at 1000. The primary buffer always spans indexes 18 to
				// 19.
				Identifier = 1000;
				Primary = new BufferItem();
				Primary.StartIndex(18);
				Primary.EndIndex(19);
				Channels = new BufferItem[channelCount];
				// The same index variable is reused by all three loops and reset by each for
				// statement.
				int index = 0;
				for (index = 0; index < channelCount; index++)
				{
					Channels[index] = new BufferItem();
				}
				// Only the first two channels and the first three alternates get explicit 0-to-0
				// ranges. Later entries keep whatever a new BufferItem holds by default.
				Channels[0].StartIndex(0);
				Channels[0].EndIndex(0);
				Channels[1].StartIndex(0);
				Channels[1].EndIndex(0);
				Secondary = new BufferItem();
				Secondary.StartIndex(0);
				Secondary.EndIndex(0);
				Alternates = new BufferItem[alternateCount];
				for (index = 0; index < alternateCount; index++)
				{
					Alternates[index] = new BufferItem();
				}
				Alternates[0].StartIndex(0);
				Alternates[0].EndIndex(0);
				Alternates[1].StartIndex(0);
				Alternates[1].EndIndex(0);
				Alternates[2].StartIndex(0);
				Alternates[2].EndIndex(0);
				// Details always has six entries, whatever the channel or alternate counts are.
				Details = new OneTouchCallConfig[6];
				for (index = 0; index < Details.Length; index++)
				{
					Details[index] = new OneTouchCallConfig();
				}
			}
		}

		internal sealed class DisplayOptions : ValueHolder
		{
			public DisplayOptions(string modelName)
			{
				ModelName(modelName);
				BootText(string.Empty);
				SquelchLevel(1);
				RadioId(16776415);
				ShowBootText(true);
				TimeoutSeconds(960);
				KeyToneEnabled(true);
				Volume(6);
				HoldTime(2000);
				RepeatTime(2000);
				PowerSaveRatio(2);
				VoxEnabled(false);
				PowerSaveEnabled(false);
				LedEnabled(true);
				LockEnabled(false);
				BacklightLevel(2);
				ScanMode(0);
				HangTime(120);
				// Language is 0 when the saved Settings.Default.Language equals this table entry,
				// and 1 for any other value, including an empty one.
				Language(Settings.Default.Language == StringTable.Get(1259985871) ? 0 : 1);
				SoundEnabled(true);
				LockMode(0);
				PreambleTime(500);
				PreambleEnabled(true);
				MonitorEnabled(false);
				Remark(string.Empty);
			}

			// the names this product gives the general settings, by their place in the record
			private void ModelName(string value) { SetText1(value); }
			/// <summary>
			/// Each wrapper writes to a fixed numbered slot. Pointing a wrapper at a different Set
			/// call moves that setting to another place in the record.
			/// </summary>
			private void BootText(string value) { SetText2(value); }
			private void SquelchLevel(int value) { SetNumber2(value); }
			private void RadioId(int value) { SetNumber1(value); }
			private void ShowBootText(bool value) { SetFlag1(value); }
			private void TimeoutSeconds(int value) { SetNumber8(value); }
			private void KeyToneEnabled(bool value) { SetFlag2(value); }
			private void Volume(int value) { SetNumber12(value); }
			private void HoldTime(int value) { SetNumber9(value); }
			private void RepeatTime(int value) { SetNumber10(value); }
			private void PowerSaveRatio(int value) { SetNumber5(value); }
			private void VoxEnabled(bool value) { SetFlag3(value); }
			private void PowerSaveEnabled(bool value) { SetFlag4(value); }
			private void LedEnabled(bool value) { SetFlag5(value); }
			private void LockEnabled(bool value) { SetFlag6(value); }
			private void BacklightLevel(int value) { SetNumber3(value); }
			private void ScanMode(int value) { SetNumber4(value); }
			private void HangTime(int value) { SetNumber16(value); }
			private void Language(int value) { SetNumber11(value); }
			private void SoundEnabled(bool value) { SetFlag7(value); }
			private void LockMode(int value) { SetNumber6(value); }
			private void PreambleTime(int value) { SetNumber13(value); }
			private void PreambleEnabled(bool value) { SetFlag8(value); }
			private void MonitorEnabled(bool value) { SetFlag9(value); }
			private void Remark(string value) { SetText4(value); }
		}
	}

	private sealed partial class ProviderSet : FeatureSetBase
	{
		/// <summary>
		/// These flag objects are created once, when the type is first used, and are shared by
		/// every ProviderSet instance.
		/// </summary>
		private static RecordFlags recordFlags = new RecordFlags();

		private static AllTrueFlags allTrueFlags = new AllTrueFlags();

		private static ListFlags listFlags = new ListFlags();

		private static DualFlagHolder dualFlagHolder = new DualFlagHolder();

		private static MenuFlags menuFlags = new MenuFlags();

		private static QuadPositiveFlags quadPositiveFlags = new QuadPositiveFlags();

		private static HeaderFlags headerFlags = new HeaderFlags();

		private static TextFlags textFlags = new TextFlags();

		private static JoinFlags joinFlags = new JoinFlags();

		private static NameFlags nameFlags = new NameFlags();

		private static PairTrueFlags pairTrueFlags = new PairTrueFlags();

		private static FivePositiveFlags fivePositiveFlags = new FivePositiveFlags();

		private static FalseTrueFlags falseTrueFlags = new FalseTrueFlags();

		private static AvailabilityCheck availabilityCheck = new AvailabilityCheck();

		private static FeatureFlags3 featureFlags3 = new FeatureFlags3();

		private static FeatureFlags featureFlags = new FeatureFlags();

		private static HashRegistry hashRegistry = new HashRegistry();

		private static ChannelFlags channelFlags = new ChannelFlags();

		private static ToneValidator toneValidator = new ToneValidator();

		internal sealed class FalseTrueFlags : DisplayOptions
		{
			/// <summary>
			/// This class is never hidden and always visible.
			/// </summary>
			public override bool IsHidden()
			{
				return false;
			}

			public override bool IsVisible()
			{
				return true;
			}
		}

		internal sealed class AllTrueFlags : FlagSet
		{
			/// <summary>
			/// Every query overridden here returns true. Base members that are not overridden keep
			/// the base class's behavior.
			/// </summary>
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

		internal sealed class PairTrueFlags : ValueFlags
		{
			/// <summary>
			/// Both IsEmpty and IsReadOnly report true.
			/// </summary>
			public override bool IsEmpty()
			{
				return true;
			}

			public override bool IsReadOnly()
			{
				return true;
			}
		}

		internal sealed class DualFlagHolder : RuleSetBase
		{
			/// <summary>
			/// Each DualFlagHolder gets its own ChannelPair, built with both arguments set to true.
			/// </summary>
			private ChannelPair channelPair = new ChannelPair(true, true);
		}

		internal sealed class FivePositiveFlags : FeatureFlags2
		{
			/// <summary>
			/// All five overrides return true, IsLocked included.
			/// </summary>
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

		internal sealed class QuadPositiveFlags : Capabilities
		{
			/// <summary>
			/// Read, write, create and delete are all reported as allowed.
			/// </summary>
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
