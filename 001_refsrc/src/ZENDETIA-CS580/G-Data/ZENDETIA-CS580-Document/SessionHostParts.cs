/// <summary>
/// The parts of SessionHost (profiles 16, 18) that its file names and does not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class SessionHost
{
    private sealed class ProductMetrics : StandardMetrics
    {
    }

    // SessionHost2 (profiles 05, 17) has this product's design, and so its enables
    internal static FeatureSetBase CreateRules()
    {
        return new ValidationRules();
    }

    private sealed class ProductByteProvider : DefaultByteProvider
    {
        public ProductByteProvider() : base(2, 1, 0, 2, 0, 1, 1, 0, 0, 0, 0, 2, 4, 0, 1)
        {
        }
    }

    private sealed partial class ValidationRules
    {
        internal sealed class PolicySetOne : BooleanDefaults { }

        internal sealed class PolicySetTwo : CallPolicy { }

        internal sealed class PolicySetThree : ConditionChecker { }

        internal sealed class PolicySetFour : CapabilityBase { }

        internal sealed class PolicySetFive : AllCapabilities { }

        internal sealed class PolicySetSix : CapabilityDefaults2 { }

        internal sealed class PolicySetSeven : FieldMask { }
    }
}
