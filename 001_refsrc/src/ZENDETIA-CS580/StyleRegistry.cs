internal sealed partial class ProductPage
{
    private sealed partial class StyleRegistry : FeatureSetBase
    {
        private static StyleEntryA styleA = new StyleEntryA();
        private static CapabilitySetA capabilitiesA = new CapabilitySetA();
        private static StyleEntryB styleB = new StyleEntryB();
        private static ListHolder listHolder = new ListHolder();
        private static CapabilitySetB capabilitiesB = new CapabilitySetB();
        private static CapabilitySetE capabilitiesE = new CapabilitySetE();
        private static StyleEntryE styleE = new StyleEntryE();
        private static StyleEntryF styleF = new StyleEntryF();
        private static StyleEntryC styleC = new StyleEntryC();
        private static StyleEntryD styleD = new StyleEntryD();
        private static CapabilitySetC capabilitiesC = new CapabilitySetC();
        private static CapabilitySetD capabilitiesD = new CapabilitySetD();
        private static FalseTrueMarker marker = new FalseTrueMarker();
        private static AvailabilityCheck availability = new AvailabilityCheck();
        private static FeatureFlags3 featureFlags3 = new FeatureFlags3();
        private static FeatureFlags featureFlags = new FeatureFlags();
        private static HashRegistry hashRegistry = new HashRegistry();
        private static ChannelFlags channelFlags = new ChannelFlags();
        private static ToneValidator toneValidator = new ToneValidator();

        internal sealed class FalseTrueMarker : DisplayOptions
        {
            public override bool IsHidden
            {
                get { return false; }
            }
            public override bool IsVisible
            {
                get { return true; }
            }
        }

        internal sealed class CapabilitySetA : FlagSet
        {
            public override bool SupportsRounding
            {
                get { return true; }
            }
            public override bool SupportsSorting
            {
                get { return true; }
            }
            public override bool SupportsPaging
            {
                get { return true; }
            }
            public override bool SupportsCaching
            {
                get { return true; }
            }
            public override bool SupportsMerging
            {
                get { return true; }
            }
            public override bool SupportsIndexing
            {
                get { return true; }
            }
            public override bool SupportsFraming
            {
                get { return true; }
            }
            public override bool SupportsPooling
            {
                get { return true; }
            }
            public override bool SupportsLocking
            {
                get { return true; }
            }
            public override bool SupportsQueuing
            {
                get { return true; }
            }
            public override bool SupportsMapping
            {
                get { return true; }
            }
            public override bool SupportsHashing
            {
                get { return true; }
            }
            public override bool SupportsSizing
            {
                get { return true; }
            }
            public override bool SupportsTiming
            {
                get { return true; }
            }
            public override bool SupportsStreaming
            {
                get { return true; }
            }
            public override bool SupportsTracing
            {
                get { return true; }
            }
            public override bool SupportsLogging
            {
                get { return true; }
            }
            public override bool SupportsPruning
            {
                get { return true; }
            }
            public override bool SupportsGrouping
            {
                get { return true; }
            }
            public override bool MatchesFilterOne
            {
                get { return true; }
            }
            public override bool MatchesFilterThree
            {
                get { return true; }
            }
            public override bool MatchesFilterFour
            {
                get { return true; }
            }
            public override bool MatchesFilterSix
            {
                get { return true; }
            }
            public override bool MatchesFallback
            {
                get { return true; }
            }
            public override bool SupportsPadding
            {
                get { return true; }
            }
            public override bool SupportsNesting
            {
                get { return true; }
            }
            public override bool SupportsFolding
            {
                get { return true; }
            }
        }

        internal sealed class CapabilitySetB : ConditionChecker
        {
            public override bool IsAlpha
            {
                get { return true; }
            }
            public override bool IsBeta
            {
                get { return true; }
            }
            public override bool IsGamma
            {
                get { return true; }
            }
            public override bool IsDelta
            {
                get { return true; }
            }
            public override bool IsEpsilon
            {
                get { return true; }
            }
            public override bool IsZeta
            {
                get { return true; }
            }
            public override bool IsEta
            {
                get { return true; }
            }
            public override bool IsTheta
            {
                get { return true; }
            }
            public override bool IsIota
            {
                get { return true; }
            }
            public override bool IsFallbackOne
            {
                get { return true; }
            }
            public override bool IsKappa
            {
                get { return true; }
            }
            public override bool IsLambda
            {
                get { return true; }
            }
            public override bool IsMu
            {
                get { return true; }
            }
            public override bool IsNu
            {
                get { return true; }
            }
            public override bool IsXi
            {
                get { return true; }
            }
            public override bool IsPi
            {
                get { return true; }
            }
            public override bool IsRho
            {
                get { return true; }
            }
            public override bool IsSigma
            {
                get { return true; }
            }
            public override bool IsTau
            {
                get { return true; }
            }
            public override bool IsUpsilon
            {
                get { return true; }
            }
            public override bool IsPhi
            {
                get { return true; }
            }
            public override bool IsChi
            {
                get { return true; }
            }
            public override bool IsPsi
            {
                get { return true; }
            }
            public override bool IsAlphaPrime
            {
                get { return true; }
            }
            public override bool IsOmicron
            {
                get { return true; }
            }
            public override bool IsFallbackTwo
            {
                get { return true; }
            }
            public override bool IsEpsilonPrime
            {
                get { return true; }
            }
            public override bool IsDeltaPrime
            {
                get { return true; }
            }
            public override bool IsEtaPrime
            {
                get { return true; }
            }
            public override bool IsThetaPrime
            {
                get { return true; }
            }
            public override bool IsIotaPrime
            {
                get { return true; }
            }
            public override bool IsKappaPrime
            {
                get { return true; }
            }
            public override bool IsLambdaPrime
            {
                get { return true; }
            }
            public override bool IsMuPrime
            {
                get { return true; }
            }
            public override bool IsNuPrime
            {
                get { return true; }
            }
            public override bool IsXiPrime
            {
                get { return true; }
            }
            public override bool IsOmega
            {
                get { return true; }
            }
        }

        internal sealed class CapabilitySetC : ValueFlags
        {
            public override bool IsEmpty
            {
                get { return true; }
            }
            public override bool IsReadOnly
            {
                get { return true; }
            }
        }

        internal sealed class ListHolder : RuleSetBase
        {
            private ChannelPair channelPair = new ChannelPair(true, true);

            public ListHolder()
            {
            }
        }

        internal sealed class CapabilitySetD : FeatureFlags2
        {
            public override bool IsAllowedRead
            {
                get { return true; }
            }
            public override bool IsAllowedWrite
            {
                get { return true; }
            }
            public override bool IsExportable
            {
                get { return true; }
            }
            public override bool IsImportable
            {
                get { return true; }
            }
            public override bool IsLocked
            {
                get { return true; }
            }
        }

        internal sealed class CapabilitySetE : Capabilities
        {
            public override bool CanRead
            {
                get { return true; }
            }
            public override bool CanWrite
            {
                get { return true; }
            }
            public override bool CanCreate
            {
                get { return true; }
            }
            public override bool CanDelete
            {
                get { return true; }
            }
        }
    }
}
