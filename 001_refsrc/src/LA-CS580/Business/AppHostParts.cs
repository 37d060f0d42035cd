/// <summary>
/// The parts of AppHost (profile 04) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class AppHost
{
    private sealed class DeviceMetrics : StandardMetrics
    {
    }

    private sealed class DeviceByteProvider : DefaultByteProvider
    {
        public DeviceByteProvider() : base(1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 1, 1, 0, 0)
        {
        }
    }

    private sealed partial class ComponentRegistry
    {
        internal sealed class ListPolicy : BooleanDefaults { }

        internal sealed class FieldPolicy : CallPolicy { }

        internal sealed class GroupPolicy : ConditionChecker { }

        internal sealed class BankPolicy : CapabilityBase { }

        internal sealed class NumberPolicy : AllCapabilities { }

        internal sealed class DisplayPolicy : CapabilityDefaults2 { }

        internal sealed class HistoryPolicy : FieldMask { }
    }
}
