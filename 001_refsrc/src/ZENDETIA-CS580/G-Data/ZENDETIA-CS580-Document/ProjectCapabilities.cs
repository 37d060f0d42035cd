using System.Collections.Generic;
using JALBETIX.DP015.BaseClass.Datas;

/// <summary>
/// A product's one capability object, as the project window, the XML import and export and the views reach it
/// (HostComponent.Flags, Capabilities()): which sections a model has, what the
/// project window may do with them, and, converted to the enables class a reader or writer takes, the product's own slot.
/// </summary>
internal sealed class ProjectCapabilities
{
    private readonly FeatureSetBase features;

    internal ProjectCapabilities(FeatureSetBase features)
    {
        this.features = features;
    }

    // the sections a model has, by the names of the XML import; every model offered here has them all
    // but for those its feature set answers itself
    public bool SupportsRounding { get { return true; } }
    public bool SupportsBuffers { get { return true; } }
    public bool SupportsLabels { get { return true; } }
    public bool SupportsDiagnostics { get { return features.SupportsMenu; } }
    public bool SupportsSecurity { get { return features.SupportsGps; } }
    public bool SupportsTimeouts { get { return true; } }
    public bool SupportsBasicData { get { return features.SupportsRedAlert; } }
    public bool SupportsDataItems { get { return features.SupportsMdc; } }
    public bool SupportsSignals { get { return true; } }
    public bool SupportsPrimarySignals { get { return features.SupportsAnalogAddress; } }
    public bool SupportsSecondarySignals { get { return features.SupportsDigitalAddress; } }
    public bool SupportsGroups { get { return true; } }
    public bool SupportsChannels { get { return true; } }
    public bool SupportsChannelSettings { get { return true; } }
    public bool SupportsTelemetry { get { return true; } }
    public bool SupportsSchedules { get { return true; } }

    // the same, by the names of the project file for the two sections a model may lack
    public bool MenuEnabled { get { return SupportsDiagnostics; } }
    public bool GpsEnabled { get { return SupportsSecurity; } }

    // the same, by the names of the XML export
    public bool HasProperties() { return SupportsRounding; }
    public bool HasValueSection() { return SupportsBuffers; }
    public bool HasGroupItems() { return SupportsLabels; }
    public bool HasOptionSection() { return SupportsDiagnostics; }
    public bool HasSummary() { return SupportsSecurity; }
    public bool HasDataItems() { return SupportsTimeouts; }
    public bool HasDevices() { return SupportsBasicData; }
    public bool HasEntries() { return SupportsDataItems; }
    public bool HasSignals() { return SupportsSignals; }
    public bool HasPrimarySignals() { return SupportsPrimarySignals; }
    public bool HasSecondarySignals() { return SupportsSecondarySignals; }
    public bool HasLicenses() { return SupportsGroups; }
    public bool HasChannelRecords() { return SupportsChannels; }
    public bool CapabilityFlag01() { return SupportsChannelSettings; }
    public bool IsEmpty() { return SupportsTelemetry; }
    public bool IsAllowedRead() { return SupportsSchedules; }

    // the same, by the project window's names: its nodes and views
    public bool __n74fca90311d6fa00e208e07b() { return true; }
    public bool __n051caa177c33330196bfe673() { return SupportsRounding; }
    public bool __n49ecff0bc5ad9229efbea893() { return SupportsBuffers; }
    public bool __n8d05f130930a55ed86be1b35() { return SupportsLabels; }
    public bool __n48aea97b029081476b2f152a() { return SupportsDiagnostics; }
    public bool __ne116d337857ce9f7d5ccc665() { return SupportsSecurity; }
    public bool __n3ef0cd1c1e41b9ac44127772() { return SupportsTimeouts; }
    public bool __na29468ce3bd703ba75940aad() { return SupportsDataItems; }
    public bool __n35d4dcc6415f04091490fb53() { return SupportsBasicData; }
    public bool __nebc5449c811c6474c2c966ab() { return SupportsSignals; }
    public bool __nb28dfa45374d8c6c7f9b4d14() { return SupportsPrimarySignals; }
    public bool __n6619f96a0fc2a5a854741159() { return SupportsSecondarySignals; }
    public bool __n76152851e792de02b4b9baf1() { return SupportsGroups; }
    public bool __nd5bf44a023057fa7e95aa824() { return SupportsChannels; }
    public bool __n35725db714939fca00bda5dd() { return SupportsChannelSettings; }
    public bool __nb4c74e1b86d15f5e61ae542d() { return SupportsTelemetry; }
    public bool __n7b3f9a8f194ca529b7c11475() { return SupportsSchedules; }

    // what the project window may do: rename and order each kind of item; every model allows all of it
    public bool __n3a1d80beae572513a5ecbf2c() { return true; }
    public bool __nc5194e2df84067e294a34958() { return true; }
    public bool __n638a081f6fe4c99115cbd469() { return true; }
    public bool __na843cf1ec6906c5e3862b726() { return true; }
    public bool aub() { return true; }
    public bool __n62658e79fac9346189e20fc3() { return true; }
    public bool __n14a9432091ea47157c6eee7d() { return true; }
    public bool __nde55c11598d7895f69b72d64() { return true; }
    public bool __n6bd51b8a7c399b5b79b78dc5() { return true; }
    public bool __n26005587a3ce9c20cdef3061() { return true; }
    public bool __nb6606ca9491c894af1a88648() { return true; }
    public bool aae() { return true; }
    public bool __nc058c6c1b108e28d2f4a4b6f() { return true; }
    public bool __n2b11b86b203c96784e6c9581() { return true; }
    public bool __n0fa2ce7f9ae59cd306983e42() { return true; }
    public bool __na61685e1e757d55131f693e8() { return true; }
    public bool __nf477f8a85a6e420563ed2a78() { return true; }
    public bool __n610e77861fe21bbbcb061a44() { return true; }

    // the call types the insert menu offers: digital contacts all, analog ones the first three
    public List<CallTypes> GetAllCallTypes() { return ((CallPolicy)this).GetAllCallTypes(); }
    public List<CallTypes> GetCallTypes() { return ((CallPolicy)this).GetCallTypes(); }

    // the product's enables class of each kind
    public static implicit operator FlagSet(ProjectCapabilities caps) { return caps.features.Slot<FlagSet>(); }
    public static implicit operator CallPolicy(ProjectCapabilities caps) { return caps.features.Slot<CallPolicy>(); }
    public static implicit operator CapabilityBase(ProjectCapabilities caps) { return caps.features.Slot<CapabilityBase>(); }
    public static implicit operator Capabilities(ProjectCapabilities caps) { return caps.features.Slot<Capabilities>(); }
    public static implicit operator FeatureFlags(ProjectCapabilities caps) { return caps.features.Slot<FeatureFlags>(); }
    public static implicit operator FeatureFlags2(ProjectCapabilities caps) { return caps.features.Slot<FeatureFlags2>(); }
    public static implicit operator FeatureFlags3(ProjectCapabilities caps) { return caps.features.Slot<FeatureFlags3>(); }
    public static implicit operator ChannelFlags(ProjectCapabilities caps) { return caps.features.Slot<ChannelFlags>(); }
    public static implicit operator FieldMask(ProjectCapabilities caps) { return caps.features.Slot<FieldMask>(); }
    public static implicit operator ValueFlags(ProjectCapabilities caps) { return caps.features.Slot<ValueFlags>(); }
    public static implicit operator BooleanDefaults(ProjectCapabilities caps) { return caps.features.Slot<BooleanDefaults>(); }
    public static implicit operator RuleSetBase(ProjectCapabilities caps) { return caps.features.Slot<RuleSetBase>(); }
    public static implicit operator AvailabilityCheck(ProjectCapabilities caps) { return caps.features.Slot<AvailabilityCheck>(); }
    public static implicit operator ConditionChecker(ProjectCapabilities caps) { return caps.features.Slot<ConditionChecker>(); }
    public static implicit operator DisplayOptions(ProjectCapabilities caps) { return caps.features.Slot<DisplayOptions>(); }
    public static implicit operator CapabilityFlags(ProjectCapabilities caps) { return caps.features.Slot<CapabilityFlags>(); }
    public static implicit operator CapabilityDefaults(ProjectCapabilities caps) { return caps.features.Slot<CapabilityDefaults>(); }
    public static implicit operator CapabilityDefaults2(ProjectCapabilities caps) { return caps.features.Slot<CapabilityDefaults2>(); }
}
