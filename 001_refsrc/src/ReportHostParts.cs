/// <summary>
/// The parts of ReportHost (profile 01) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class ReportHost
{
	private sealed class MetricDefaults : StandardMetrics
	{
	}

	private sealed class DeviceByteProvider : DefaultByteProvider
	{
		public DeviceByteProvider() : base(0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0)
		{
		}
	}

	private sealed partial class ProviderSet
	{
		internal sealed class RecordFlags : BooleanDefaults { }

		internal sealed class ListFlags : CallPolicy { }

		internal sealed class MenuFlags : ConditionChecker { }

		internal sealed class HeaderFlags : CapabilityBase { }

		internal sealed class TextFlags : AllCapabilities { }

		internal sealed class JoinFlags : CapabilityDefaults2 { }

		internal sealed class NameFlags : FieldMask { }
	}
}
