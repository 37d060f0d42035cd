/// <summary>
/// The parts of ModuleContext (profiles 03, 06) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class ModuleContext
{
	private sealed class ConfigStore : StandardMetrics
	{
	}

	private sealed class LocalByteProvider : DefaultByteProvider
	{
		public LocalByteProvider() : base(1, 1, 0, 1, 0, 1, 1, 0, 0, 0, 0, 1, 2, 0, 1)
		{
		}
	}

	private sealed partial class FeatureRules
	{
		internal sealed class SignalRules : BooleanDefaults { }

		internal sealed class MenuRules : CallPolicy { }

		internal sealed class InputRules : CapabilityBase { }

		internal sealed class UnitRules : AllCapabilities { }

		internal sealed class KeyRules : CapabilityDefaults2 { }

		internal sealed class OptionRules : FieldMask { }
	}
}
