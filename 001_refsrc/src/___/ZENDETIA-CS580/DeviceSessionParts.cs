/// <summary>
/// The parts of DeviceSession (profiles 13, 14) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class DeviceSession
{
    private sealed class ScanCapabilities : StandardMetrics
    {
    }

    private sealed class ChannelCatalog : DefaultByteProvider
    {
        public ChannelCatalog() : base(1, 1, 0, 1, 0, 1, 0, 0, 0, 0, 0, 1, 1, 0, 0)
        {
        }
    }

    private sealed partial class FeatureRegistry
    {
        internal sealed class ToneSupportFeatures : BooleanDefaults { }

        internal sealed class SquelchFeatures : CallPolicy { }

        internal sealed class DuplexFeatures : ConditionChecker { }

        internal sealed class SplitFeatures : CapabilityBase { }

        internal sealed class PowerFeatures : AllCapabilities { }

        internal sealed class ScanFeatures : CapabilityDefaults2 { }

        internal sealed class OffsetFeatures : FieldMask { }
    }
}
