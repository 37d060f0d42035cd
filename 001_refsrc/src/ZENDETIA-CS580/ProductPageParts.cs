/// <summary>
/// The parts of ProductPage (profiles 09-12, 29) that its files name and do not hold:
/// its capacities, its record versions, and the enables classes of its empty slots.
/// </summary>
internal sealed partial class ProductPage
{
    private sealed class FormSource : StandardMetrics
    {
    }

    private sealed class ColorScheme : DefaultByteProvider
    {
        public ColorScheme() : base(2, 1, 0, 2, 0, 1, 1, 0, 0, 0, 0, 2, 3, 0, 1)
        {
        }
    }

    private sealed partial class StyleRegistry
    {
        internal sealed class StyleEntryA : BooleanDefaults { }

        internal sealed class StyleEntryB : CallPolicy { }

        internal sealed class StyleEntryE : CapabilityBase { }

        internal sealed class StyleEntryF : AllCapabilities { }

        internal sealed class StyleEntryC : CapabilityDefaults2 { }

        internal sealed class StyleEntryD : FieldMask { }
    }
}
