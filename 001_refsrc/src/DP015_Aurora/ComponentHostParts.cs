/// <summary>
/// The parts of ComponentHost (profile 15) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class ComponentHost
{
	private sealed class HostMetrics : StandardMetrics
	{
	}

	private sealed class HostByteProvider : DefaultByteProvider
	{
		public HostByteProvider() : base(0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0)
		{
		}
	}

	private sealed partial class PolicyRegistry
	{
		internal sealed class OutputPolicy : BooleanDefaults { }

		internal sealed class InputPolicy : CallPolicy { }

		internal sealed class JoinPolicy : ConditionChecker { }

		internal sealed class EntryPolicy : CapabilityBase { }

		internal sealed class QueuePolicy : AllCapabilities { }

		internal sealed class GroupPolicy : CapabilityDefaults2 { }

		internal sealed class KeyPolicy : FieldMask { }
	}
}
