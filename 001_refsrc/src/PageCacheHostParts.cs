/// <summary>
/// The parts of PageCacheHost (profiles 07, 08) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class PageCacheHost
{
	private sealed class MetricTable : StandardMetrics
	{
	}

	private sealed class FormatCatalog : DefaultByteProvider
	{
		public FormatCatalog() : base(2, 1, 0, 2, 0, 1, 1, 0, 0, 0, 0, 2, 4, 0, 1)
		{
		}
	}

	private sealed partial class DeviceSchemaSet
	{
		internal sealed class SettingsFlags : BooleanDefaults { }

		internal sealed class OptionFlags : CallPolicy { }

		internal sealed class ModeFlags : CapabilityBase { }

		internal sealed class MenuFlags : AllCapabilities { }

		internal sealed class ScanFlags : CapabilityDefaults2 { }

		internal sealed class KeyFlags : DisplayOptions { }
	}
}
