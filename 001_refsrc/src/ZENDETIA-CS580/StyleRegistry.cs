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
            public override bool IsHidden()
            {
                return false;
            }
            public override bool IsVisible()
            {
                return true;
            }
        }

        internal sealed class CapabilitySetA : FlagSet
        {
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
            public override bool SupportsSizing()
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
            public override bool SupportsTracing()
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
            public override bool SupportsGrouping()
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
            public override bool SupportsPadding()
            {
                return true;
            }
            public override bool SupportsNesting()
            {
                return true;
            }
            public override bool SupportsFolding()
            {
                return true;
            }
        }

        internal sealed class CapabilitySetB : ConditionChecker
        {
            public override bool IsAlpha()
            {
                return true;
            }
            public override bool IsBeta()
            {
                return true;
            }
            public override bool IsGamma()
            {
                return true;
            }
            public override bool IsDelta()
            {
                return true;
            }
            public override bool IsEpsilon()
            {
                return true;
            }
            public override bool IsZeta()
            {
                return true;
            }
            public override bool IsEta()
            {
                return true;
            }
            public override bool IsTheta()
            {
                return true;
            }
            public override bool IsIota()
            {
                return true;
            }
            public override bool IsFallbackOne()
            {
                return true;
            }
            public override bool IsKappa()
            {
                return true;
            }
            public override bool IsLambda()
            {
                return true;
            }
            public override bool IsMu()
            {
                return true;
            }
            public override bool IsNu()
            {
                return true;
            }
            public override bool IsXi()
            {
                return true;
            }
            public override bool IsPi()
            {
                return true;
            }
            public override bool IsRho()
            {
                return true;
            }
            public override bool IsSigma()
            {
                return true;
            }
            public override bool IsTau()
            {
                return true;
            }
            public override bool IsUpsilon()
            {
                return true;
            }
            public override bool IsPhi()
            {
                return true;
            }
            public override bool IsChi()
            {
                return true;
            }
            public override bool IsPsi()
            {
                return true;
            }
            public override bool IsAlphaPrime()
            {
                return true;
            }
            public override bool IsOmicron()
            {
                return true;
            }
            public override bool IsFallbackTwo()
            {
                return true;
            }
            public override bool IsEpsilonPrime()
            {
                return true;
            }
            public override bool IsDeltaPrime()
            {
                return true;
            }
            public override bool IsEtaPrime()
            {
                return true;
            }
            public override bool IsThetaPrime()
            {
                return true;
            }
            public override bool IsIotaPrime()
            {
                return true;
            }
            public override bool IsKappaPrime()
            {
                return true;
            }
            public override bool IsLambdaPrime()
            {
                return true;
            }
            public override bool IsMuPrime()
            {
                return true;
            }
            public override bool IsNuPrime()
            {
                return true;
            }
            public override bool IsXiPrime()
            {
                return true;
            }
            public override bool IsOmega()
            {
                return true;
            }
        }

        internal sealed class CapabilitySetC : ValueFlags
        {
            public override bool IsEmpty()
            {
                return true;
            }
            public override bool IsReadOnly()
            {
                return true;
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

        internal sealed class CapabilitySetE : Capabilities
        {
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
