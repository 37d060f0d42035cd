#pragma warning disable 0078, 0162, 0219

using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using JALBETIX.PO.UIText;
using JALBETIX.IO;
using JALBETIX.DP015.BaseClass.Datas;

internal abstract class HostComponent
{
    private MethodInvoker updateHandlers;
    private MethodInvoker refreshHandlers;
    private ProductFormBase host;
    private FirmwareInfo appInfo;
    private ValueHolder options;
    private SignalMap buffers;
    private ChannelList layout;
    private FlagSet2 diagnostics;
    private ChannelBank timeouts;
    private SignalBank limits;
    private UniqueNameList retries;
    private GroupCollection endpoints;
    private SizeOptions telemetry;
    private NamedItemList schedules;
    private LocaleSettings security;
    public virtual bool Bind(HostComponent other) { return BindSections(other); }
    /// <summary>
    /// Starting only notifies the update subscribers; it loads nothing.
    /// </summary>
    public virtual void Start() { RaiseUpdate(); }
    public virtual void Configure() { ConfigureDefaults(); }
    /// <summary>
    /// Builds a second product from this one's settings and the given mode, and hands back its data
    /// component rather than the form.
    /// </summary>
    public virtual HostComponent CreateChild(DeviceMode mode) { return ProductFormBase.Create(AppInfo.UpdateSettings(), mode, false).DeviceInfo; }
    public virtual ProductFormBase Host { get { return host; } protected set { host = value; } }
    public virtual FirmwareInfo AppInfo { get { return appInfo; } set { appInfo = value; } }
    public virtual ValueHolder Options { get { return options; } set { options = value; } }
    public virtual SignalMap Buffers { get { return buffers; } set { buffers = value; } }
    public virtual ChannelList Layout2 { get { return layout; } set { layout = value; } }
    public virtual FlagSet2 Diagnostics { get { return diagnostics; } set { diagnostics = value; } }
    public virtual ChannelBank Timeouts { get { return timeouts; } set { timeouts = value; } }
    public virtual SignalBank Limits { get { return limits; } set { limits = value; } }
    public virtual UniqueNameList Retries { get { return retries; } set { retries = value; } }
    public virtual GroupCollection Endpoints { get { return endpoints; } set { endpoints = value; } }
    public virtual SizeOptions Telemetry { get { return telemetry; } set { telemetry = value; } }
    public virtual NamedItemList Schedules { get { return schedules; } set { schedules = value; } }
    public virtual LocaleSettings Security { get { return security; } set { security = value; } }

    /// <summary>
    /// A null field means nobody has subscribed, so the check keeps the call from throwing.
    /// Handlers run in the order they were added, on the calling thread.
    /// </summary>
    protected void RaiseUpdate()
    {
        if (updateHandlers != null)
        {
            updateHandlers();
        }
    }

    public void AddUpdateHandler(MethodInvoker handler)
    {
        // Lock-free subscribe. Each pass combines the list it last read with the new handler.
        // CompareExchange stores the result only if no other thread has changed the field
        // meanwhile; otherwise the pass repeats with the newer list. Combining with a null list
        // gives just the handler.
        MethodInvoker current = updateHandlers;
        MethodInvoker previous;

        do
        {
            previous = current;
            MethodInvoker combined = (MethodInvoker)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<MethodInvoker>(ref updateHandlers, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveUpdateHandler(MethodInvoker handler)
    {
        // Same lock-free loop as adding. Delegate.Remove takes out the last occurrence of the
        // handler. If the handler was never added, the list is stored back unchanged. Removing the
        // only handler leaves the field null.
        MethodInvoker current = updateHandlers;
        MethodInvoker previous;

        do
        {
            previous = current;
            MethodInvoker remaining = (MethodInvoker)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<MethodInvoker>(ref updateHandlers, remaining, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// The same rule as RaiseUpdate, for the handlers added through the many Register and
    /// AddRefresh names below.
    /// </summary>
    public void RaiseRefresh()
    {
        if (refreshHandlers != null)
        {
            refreshHandlers();
        }
    }

    public void AddRefreshHandler(MethodInvoker handler)
    {
        MethodInvoker current = refreshHandlers;
        MethodInvoker previous;

        do
        {
            previous = current;
            MethodInvoker combined = (MethodInvoker)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<MethodInvoker>(ref refreshHandlers, combined, previous);
        }
        while (current != previous);
    }

    public void RemoveRefreshHandler(MethodInvoker handler)
    {
        MethodInvoker current = refreshHandlers;
        MethodInvoker previous;

        do
        {
            previous = current;
            MethodInvoker remaining = (MethodInvoker)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<MethodInvoker>(ref refreshHandlers, remaining, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Takes every section of another product's data (read from a radio or a file); with null,
    /// keeps its own. Then tells the views to show the data again.
    /// </summary>
    private bool BindSections(HostComponent other)
    {
        // Each section is set through its virtual property, so a subclass override also sees the
        // new value.
        if (other != null)
        {
            AppInfo = other.AppInfo;
            Options = other.Options;
            Buffers = other.Buffers;
            Layout2 = other.Layout2;
            Diagnostics = other.Diagnostics;
            Timeouts = other.Timeouts;
            Limits = other.Limits;
            Retries = other.Retries;
            Endpoints = other.Endpoints;
            Telemetry = other.Telemetry;
            Schedules = other.Schedules;
            Security = other.Security;
        }
        // Raised after all the sections are set, so handlers never see a mix of old and new
        // sections. It is raised even when other is null, and the method always returns true.
        RaiseRefresh();
        return true;
    }

    /// <summary>
    /// The defaults of a new project beyond what the sections hold when built:
    /// one zone with one channel, and the digital all-call contact.
    /// </summary>
    private void ConfigureDefaults()
    {
        // Endpoints is used without a null check, so it must be set before Configure runs; Limits
        // is checked below.
        ChannelRecord zone = Endpoints.CreateNextItem();
        // The channel is added only when a zone was made and accepted. If either step fails, the
        // project gets no default zone and no channel.
        if (zone != null && Endpoints.TryAddItem(zone))
        {
            zone.GetItems().Add(zone.GetItems().NewAutoNamedItem());
        }
        if (Limits != null)
        {
            Limits.AddSignal(Limits.CreateSignal(SignalTypes.Digital, CallTypes.All));
        }
    }

    /// <summary>
    /// The most zones.
    /// </summary>
    public int MaxGroups { get { return Host.Metrics.GetLimit(); } }

    /// <summary>
    /// The most zones that may be enabled at once.
    /// </summary>
    public int MaxEnabledGroups { get { return Host.Metrics.GetCount(); } }

    /// <summary>
    /// The most channels in all zones together.
    /// </summary>
    public int MaxChannels { get { return Host.Metrics.GetStepSize(); } }

    /// <summary>
    /// The most channels in one zone.
    /// </summary>
    public int MaxSubgroups { get { return Host.Metrics.GetBaseOffset(); } }

    /// <summary>
    /// True if fewer zones may be enabled than there may be.
    /// </summary>
    public bool LimitsEnabledGroups() { return Host.Metrics.IsBelowLimit(); }

    /// <summary>
    /// The radio's identity and band.
    /// </summary>
    public FirmwareInfo ModeSource { get { return AppInfo; } }

    /// <summary>
    /// The programmable side keys in the button record.
    /// </summary>
    public int GetMarkerCount() { return Host.Metrics.GetRows(); }

    /// <summary>
    /// The channel places of one zone record.
    /// </summary>
    public int GetChannelCount() { return MaxSubgroups; }

    /// <summary>
    /// The short messages, as the radio link names them.
    /// </summary>
    public ChannelList Layout3 { get { return Layout2; } set { Layout2 = value; } }

    /// <summary>
    /// The sections the model has.
    /// </summary>
    public FeatureSetBase Features { get { return Host.Features; } }

    // the names the editor panels use for the sections and the model's enables
    public ConditionChecker GetConditionChecker() { return Features.Slot<ConditionChecker>(); }

    public FlagSet2 GetFlagSet2() { return Diagnostics; }

    public FirmwareInfo GetModel() { return AppInfo; }

    public FirmwareInfo GetSettings() { return AppInfo; }

    /// <summary>
    /// Asks to be told (on the caller's thread) when the data is shown again after a read or load.
    /// </summary>
    public void BeginInvokeOnUi(MethodInvoker handler) { AddRefreshHandler(handler); }

    public ValueHolder Values() { return Options; }

    /// <summary>
    /// A new wrapper is built on every read, so two reads never return the same instance.
    /// </summary>
    public ProjectCapabilities Flags { get { return new ProjectCapabilities(Features); } }

    public FirmwareInfo Model() { return AppInfo; }

    public AvailabilityCheck Permissions() { return Features.Slot<AvailabilityCheck>(); }

    public SignalMap GetSignalMap() { return Buffers; }

    public SignalBank GetSignalBank() { return Limits; }

    public ChannelList GetTextTable() { return Layout2; }

    public BooleanDefaults GetBooleanDefaults() { return Features.Slot<BooleanDefaults>(); }

    public RuleSetBase GetRuleSet() { return Features.Slot<RuleSetBase>(); }

    public void RegisterDataLoaded(MethodInvoker handler) { AddRefreshHandler(handler); }

    // the names the channel panel uses
    public FirmwareInfo ModelSettings { get { return AppInfo; } }

    public CapabilityDefaults AnalogCapabilities { get { return Features.Slot<CapabilityDefaults>(); } }

    public CapabilityDefaults2 DigitalCapabilities { get { return Features.Slot<CapabilityDefaults2>(); } }

    public FieldMask CompositeCapabilities { get { return Features.Slot<FieldMask>(); } }

    public SignalBank SignalInfos { get { return Limits; } }

    public ChannelBank Records { get { return Timeouts; } }

    public UniqueNameList LicenseRecords { get { return Retries; } }

    public NamedItemList Channels { get { return Schedules; } }

    public GroupCollection Identifiers { get { return Endpoints; } }

    // the names the other editor panels use
    public int GetTextCount() { return Layout2.GetChannelCount(); }

    public ChannelList GetChannelList() { return Layout2; }

    /// <summary>
    /// The component serves as its own signal table, so callers get this same object back.
    /// </summary>
    public HostComponent GetSignalTable() { return this; }

    public OneTouchCallConfig[] GetOneTouchCalls() { return Buffers.Details; }

    public SignalInfo FindSignal(JALBETIX.DP015.BaseClass.Datas.SignalTypes signalType, int id) { return Limits.FindById(signalType, id); }

    public DisplayOptions GetDisplayOptions() { return Features.Slot<DisplayOptions>(); }

    public LocaleSettings GetLocaleSettings() { return Security; }

    public FeatureFlags GetFeatureFlags() { return Features.Slot<FeatureFlags>(); }

    public FeatureFlags3 GetEntryFeatureFlags() { return Features.Slot<FeatureFlags3>(); }

    public ValueFlags GetValueFlags() { return Features.Slot<ValueFlags>(); }

    public ProjectCapabilities Capabilities() { return Flags; }

    public FirmwareInfo Firmware() { return AppInfo; }

    public string GetModelCode() { return AppInfo.UpdateSettings().ModelCode(); }

    public GroupCollection GetIdentifierRegistry() { return Endpoints; }

    public GroupCollection GetIdentifierCatalog() { return Endpoints; }

    public ChannelBank AnalogCollection { get { return Timeouts; } }

    public void RegisterRefresh(MethodInvoker handler) { AddRefreshHandler(handler); }

    public void RegisterChangeCallback(MethodInvoker handler) { AddRefreshHandler(handler); }

    public FeatureFlags2 GetFeatures() { return Features.Slot<FeatureFlags2>(); }

    public GroupCollection GetCatalog() { return Endpoints; }

    // the format version of each section in the XML export, as the import names them; a section's version is its
    // record version (ByteProvider), and the zones' count of enabled ones is where the import stops enabling
    public byte OptionsVersion { get { return Host.ByteProvider.GetGeneralByte(); } }

    public byte BuffersVersion { get { return Host.ByteProvider.GetDefaultByte05(); } }

    public byte LayoutVersion { get { return Host.ByteProvider.GetDefaultByte06(); } }

    public byte DiagnosticsVersion { get { return Host.ByteProvider.GetDefaultByte07(); } }

    public byte SharedVersion { get { return Host.ByteProvider.GetGpsByte(); } }

    public byte TimeoutsId { get { return Host.ByteProvider.GetDefaultByte08(); } }

    public byte BasicDataVersion { get { return Host.ByteProvider.GetDefaultByte09(); } }

    public byte DataItemsVersion { get { return Host.ByteProvider.GetDefaultByte10(); } }

    public byte PrimarySignalsVersion { get { return Host.ByteProvider.GetDefaultByte12(); } }

    public byte SecondarySignalsVersion { get { return Host.ByteProvider.GetDefaultByte11(); } }

    public byte RetriesVersion { get { return Host.ByteProvider.GetDefaultByte13(); } }

    public byte SchedulesId { get { return Host.ByteProvider.GetDefaultByte17(); } }

    public int ChannelCount { get { return MaxEnabledGroups; } }

    // the same, and the sections, as the export names them
    public byte ComponentInfoVersion() { return 0; }

    public byte PropertyVersion() { return OptionsVersion; }

    public byte ValueVersion() { return BuffersVersion; }

    public byte GroupItemsVersion() { return LayoutVersion; }

    public byte OptionVersion() { return DiagnosticsVersion; }

    public byte SummaryVersion() { return SharedVersion; }

    public byte GroupsVersion() { return BasicDataVersion; }

    public byte ItemsVersion() { return DataItemsVersion; }

    public byte SignalsVersion() { return PrimarySignalsVersion; }

    public byte LicenseVersion() { return RetriesVersion; }

    /// <summary>
    /// These three versions have no property form and are read straight from ByteProvider.
    /// </summary>
    public byte ChannelRecordsVersion() { return Host.ByteProvider.GetDefaultByte14(); }

    public byte EntryVersion() { return Host.ByteProvider.GetDefaultByte15(); }

    public byte ZoneVersion() { return Host.ByteProvider.GetDefaultByte16(); }

    public byte ChannelsVersion() { return SchedulesId; }

    public FirmwareInfo ComponentInfo() { return AppInfo; }

    public ValueHolder PropertyData() { return Options; }

    public ChannelList GroupItems() { return Layout2; }

    public LocaleSettings SummaryData() { return Security; }

    public ChannelBank DataItems() { return Timeouts; }

    public UniqueNameList Licenses() { return Retries; }

    public GroupCollection ChannelRecords() { return Endpoints; }

    public SizeOptions ZoneData() { return Telemetry; }
}
