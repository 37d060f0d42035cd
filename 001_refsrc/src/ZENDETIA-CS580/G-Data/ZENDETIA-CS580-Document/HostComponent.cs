#pragma warning disable 0078, 0162, 0219

using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using JALBETIX.PO.UIText;
using JALBETIX.IO;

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
    public abstract bool Bind(HostComponent other);
    public abstract void Start();
    public abstract void Configure();
    public abstract HostComponent CreateChild(DeviceMode mode);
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

    protected void RaiseUpdate()
    {
        if (updateHandlers != null)
        {
            updateHandlers();
        }
    }

    public void AddUpdateHandler(MethodInvoker handler)
    {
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
}
