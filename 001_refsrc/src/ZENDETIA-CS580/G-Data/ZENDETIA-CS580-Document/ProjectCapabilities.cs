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

    // the project window's status view, which every model has
    public bool HasStatusView() { return true; }

    // what the project window may do: rename and order each kind of item; every model allows all of it
    public bool CanRenameChannelListItems() { return true; }
    public bool CanOrderChannelList() { return true; }
    public bool CanRenameChannelSettings() { return true; }
    public bool CanRenameChannels() { return true; }
    public bool CanOrderChannelSettings() { return true; }
    public bool CanOrderChannelSettingsByName() { return true; }
    public bool CanOrderChannelSettingsByNumber() { return true; }
    public bool CanOrderChannels() { return true; }
    public bool CanRenameLicenses() { return true; }
    public bool CanOrderLicenses() { return true; }
    public bool CanRenameSignals() { return true; }
    public bool CanOrderSignals() { return true; }
    public bool CanOrderSignalsByName() { return true; }
    public bool CanOrderSignalsByCallType() { return true; }
    public bool CanRenameDevices() { return true; }
    public bool CanOrderDevices() { return true; }
    public bool CanRenameEntries() { return true; }
    public bool CanOrderEntries() { return true; }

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
