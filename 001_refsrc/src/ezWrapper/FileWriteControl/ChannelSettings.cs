using System;
using JALBETIX.DP015.BaseClass.Datas;

public sealed class ChannelSettings : ICloneable
{
    private CellCollection device;
    private SignalTypes signalType;
    private int channel;
    private string label;
    private int depth;
    private int frames;
    private bool isEnabled;
    private bool isLocked;
    private bool isActive;
    private bool isReady;
    private bool isVisible;
    private int retries;
    private int timeout;
    private decimal currentLevel;
    private int priority;
    private bool isSilent;
    private bool isHidden;
    private bool isPaused;
    private decimal targetLevel;
    private int slot;
    private int port;
    private int rate;
    private int gain;
    private int offset;
    private int bias;
    private int reserved;
    private bool isRecording;
    private bool isMuted;
    private bool isInverted;
    private bool isLooped;
    private int sequence;
    private int step;
    private int delay;
    private int sampling;
    private bool isReserved;
    private bool isDirty;
    private bool isTriggered;
    private int length;
    private int width;
    private int height;
    private int pitch;
    private bool isBypassed;
    private int mode;
    private int scale;
    private int phase;
    private bool isFrozen;
    private int index;
    private bool isLast;
    private int order;
    private int burst;
    private string tag;
    private int tier;
    private int weight;
    private bool isCompressed;
    private int code;
    private string name;
    private int batch;
    private bool isReversed;
    private int marker;
    private int variant;
    private int shift;
    private bool isVariant;
    private int threshold;

    /// <summary>
    /// A new channel's Gain starts at 60, inside the 15 to 495 (or 510) of the channel view's box; its Timeout,
    /// an index into that view's list, starts at 0.
    /// </summary>
    public ChannelSettings()
    {
        this.gain = 60;
    }

    public CellCollection Device() { return this.device; }
    public void Device(CellCollection f)
    {
        this.device = f;
        if (this.device != null && this.device.GetHeaderFormat() != null)
        {
            if (this.CurrentLevel() > (decimal)this.device.GetHeaderFormat().GetValueOrDefault().Max())
                this.CurrentLevel((decimal)this.device.GetHeaderFormat().GetValueOrDefault().Max());
            else if (this.CurrentLevel() < (decimal)this.device.GetHeaderFormat().GetValueOrDefault().Min())
                this.CurrentLevel((decimal)this.device.GetHeaderFormat().GetValueOrDefault().Min());
            if (this.TargetLevel() > (decimal)this.device.GetHeaderFormat().GetValueOrDefault().Max())
                this.TargetLevel((decimal)this.device.GetHeaderFormat().GetValueOrDefault().Max());
            else if (this.TargetLevel() < (decimal)this.device.GetHeaderFormat().GetValueOrDefault().Min())
                this.TargetLevel((decimal)this.device.GetHeaderFormat().GetValueOrDefault().Min());
        }
    }

    public ChannelRecord Session()
    {
        if (Device() == null)
            return null;
        return Device().Table();
    }

    public GroupCollection SessionInfo()
    {
        if (Session() == null)
            return null;
        return Session().GetGroup();
    }

    public SignalTypes SignalType()
    {
        return this.signalType;
    }
    public void SignalType(SignalTypes v)
    {
        this.signalType = v;
    }

    public int Channel()
    {
        return this.channel;
    }
    public void Channel(int v)
    {
        this.channel = v;
    }

    public static int MaxValue()
    {
        return 65535;
    }

    public static int NearMaxValue()
    {
        return 65534;
    }

    public static int SecondNearMaxValue()
    {
        return 65533;
    }

    public string Label()
    {
        return this.label;
    }
    public void Label(string v)
    {
        this.label = v;
    }

    public int Depth()
    {
        return this.depth;
    }
    public void Depth(int v)
    {
        this.depth = v;
    }

    public int Frames()
    {
        return this.frames;
    }
    public void Frames(int v)
    {
        this.frames = v;
    }

    public bool IsEnabled()
    {
        return this.isEnabled;
    }
    public void IsEnabled(bool v)
    {
        this.isEnabled = v;
    }

    public bool IsLocked()
    {
        return this.isLocked;
    }
    public void IsLocked(bool v)
    {
        this.isLocked = v;
    }

    public bool IsActive()
    {
        return this.isActive;
    }
    public void IsActive(bool v)
    {
        this.isActive = v;
    }

    public bool IsReady()
    {
        return this.isReady;
    }
    public void IsReady(bool v)
    {
        this.isReady = v;
    }

    public bool IsVisible()
    {
        return this.isVisible;
    }
    public void IsVisible(bool v)
    {
        this.isVisible = v;
    }

    public int Retries()
    {
        return this.retries;
    }
    public void Retries(int v)
    {
        this.retries = v;
    }

    public int Timeout()
    {
        return this.timeout;
    }
    public void Timeout(int v)
    {
        this.timeout = v;
    }

    public decimal CurrentLevel()
    {
        return this.currentLevel;
    }
    public void CurrentLevel(decimal v)
    {
        this.currentLevel = v;
    }

    public int Priority()
    {
        return this.priority;
    }
    public void Priority(int v)
    {
        this.priority = v;
    }

    public bool IsSilent()
    {
        return this.isSilent;
    }
    public void IsSilent(bool v)
    {
        this.isSilent = v;
    }

    public bool IsHidden()
    {
        return this.isHidden;
    }
    public void IsHidden(bool v)
    {
        this.isHidden = v;
    }

    public bool IsPaused()
    {
        return this.isPaused;
    }
    public void IsPaused(bool v)
    {
        this.isPaused = v;
    }

    public decimal TargetLevel()
    {
        return this.targetLevel;
    }
    public void TargetLevel(decimal v)
    {
        this.targetLevel = v;
    }

    public int Slot()
    {
        return this.slot;
    }
    public void Slot(int v)
    {
        this.slot = v;
    }

    public int Port()
    {
        return this.port;
    }
    public void Port(int v)
    {
        this.port = v;
    }

    public int Rate()
    {
        return this.rate;
    }
    public void Rate(int v)
    {
        this.rate = v;
    }

    public int Gain()
    {
        return this.gain;
    }
    public void Gain(int v)
    {
        this.gain = v;
    }

    public int Offset()
    {
        return this.offset;
    }
    public void Offset(int v)
    {
        this.offset = v;
    }

    public int Bias()
    {
        return this.bias;
    }
    public void Bias(int v)
    {
        this.bias = v;
    }

    public int Reserved()
    {
        return this.reserved;
    }
    public void Reserved(int v)
    {
        this.reserved = v;
    }

    public bool IsRecording()
    {
        return this.isRecording;
    }
    public void IsRecording(bool v)
    {
        this.isRecording = v;
    }

    public bool IsMuted()
    {
        return this.isMuted;
    }
    public void IsMuted(bool v)
    {
        this.isMuted = v;
    }

    public bool IsInverted()
    {
        return this.isInverted;
    }
    public void IsInverted(bool v)
    {
        this.isInverted = v;
    }

    public bool IsLooped()
    {
        return this.isLooped;
    }
    public void IsLooped(bool v)
    {
        this.isLooped = v;
    }

    public int Sequence()
    {
        return this.sequence;
    }
    public void Sequence(int v)
    {
        this.sequence = v;
    }

    public int Step()
    {
        return this.step;
    }
    public void Step(int v)
    {
        this.step = v;
    }

    public int Delay()
    {
        return this.delay;
    }
    public void Delay(int v)
    {
        this.delay = v;
    }

    public int Sampling()
    {
        return this.sampling;
    }
    public void Sampling(int v)
    {
        this.sampling = v;
    }

    public bool IsReserved()
    {
        return this.isReserved;
    }
    public void IsReserved(bool v)
    {
        this.isReserved = v;
    }

    public bool IsDirty()
    {
        return this.isDirty;
    }
    public void IsDirty(bool v)
    {
        this.isDirty = v;
    }

    public bool IsTriggered()
    {
        return this.isTriggered;
    }
    public void IsTriggered(bool v)
    {
        this.isTriggered = v;
    }

    public int Length()
    {
        return this.length;
    }
    public void Length(int v)
    {
        this.length = v;
    }

    public int Width()
    {
        return this.width;
    }
    public void Width(int v)
    {
        this.width = v;
    }

    public int Height()
    {
        return this.height;
    }
    public void Height(int v)
    {
        this.height = v;
    }

    public int Pitch()
    {
        return this.pitch;
    }
    public void Pitch(int v)
    {
        this.pitch = v;
    }

    public bool IsBypassed()
    {
        return this.isBypassed;
    }
    public void IsBypassed(bool v)
    {
        this.isBypassed = v;
    }

    public int Mode()
    {
        return this.mode;
    }
    public void Mode(int v)
    {
        this.mode = v;
    }

    public int Scale()
    {
        return this.scale;
    }
    public void Scale(int v)
    {
        this.scale = v;
    }

    public int Phase()
    {
        return this.phase;
    }
    public void Phase(int v)
    {
        this.phase = v;
    }

    public bool IsFrozen()
    {
        return this.isFrozen;
    }
    public void IsFrozen(bool v)
    {
        this.isFrozen = v;
    }

    public int Index()
    {
        return this.index;
    }
    public void Index(int v)
    {
        this.index = v;
    }

    public bool IsLast()
    {
        return this.isLast;
    }
    public void IsLast(bool v)
    {
        this.isLast = v;
    }

    public int Order()
    {
        return this.order;
    }
    public void Order(int v)
    {
        this.order = v;
    }

    public int Burst()
    {
        return this.burst;
    }
    public void Burst(int v)
    {
        this.burst = v;
    }

    public string Tag()
    {
        return this.tag;
    }
    public void Tag(string v)
    {
        this.tag = v;
    }

    public int Tier()
    {
        return this.tier;
    }
    public void Tier(int v)
    {
        this.tier = v;
    }

    public int Weight()
    {
        return this.weight;
    }
    public void Weight(int v)
    {
        this.weight = v;
    }

    public bool IsCompressed()
    {
        return this.isCompressed;
    }
    public void IsCompressed(bool v)
    {
        this.isCompressed = v;
    }

    public int Code()
    {
        return this.code;
    }
    public void Code(int v)
    {
        this.code = v;
    }

    public string Name()
    {
        return this.name;
    }
    public void Name(string v)
    {
        this.name = v;
    }

    public int Batch()
    {
        return this.batch;
    }
    public void Batch(int v)
    {
        this.batch = v;
    }

    public bool IsReversed()
    {
        return this.isReversed;
    }
    public void IsReversed(bool v)
    {
        this.isReversed = v;
    }

    public int Marker()
    {
        return this.marker;
    }
    public void Marker(int v)
    {
        this.marker = v;
    }

    public void Detach()
    {
        if (Device() != null)
        {
            Device().RemoveItem(this);
            Device(null);
        }
    }

    #region 接口函数 ICloneable
    // the names the record reader and writer use: the type and place, and the fields each names by its own word
    public SignalTypes GetSignalType() { return SignalType(); }
    public int GetChannel() { return Channel(); }
    public string GetLabel() { return Label(); }
    public int GetDepth() { return Depth(); }
    public int Filter() { return this.variant; }
    public void Variant(int v) { this.variant = v; }
    public int Range() { return this.shift; }
    public void Shift(int v) { this.shift = v; }
    public bool IsFiltered() { return this.isVariant; }
    public void IsVariant(bool v) { this.isVariant = v; }
    public int Threshold() { return this.threshold; }
    public void Threshold(int v) { this.threshold = v; }
    // the names the XML import and export give the offset, the index and the threshold
    public int Spacing() { return Offset(); }
    public int Volume() { return Offset(); }
    public void Cutoff(int v) { Offset(v); }
    public int Level() { return Index(); }
    public int Interval() { return Threshold(); }
    public void Interval(int v) { Threshold(v); }
    public void Ratio(int v) { Threshold(v); }

    public object Clone()
    {
        ChannelSettings cp = new ChannelSettings();
        cp.SignalType(SignalType());
        cp.Channel(Channel());
        cp.Label(Label());
        cp.Frames(Frames());
        cp.IsEnabled(IsEnabled());
        cp.IsLocked(IsLocked());
        cp.IsVisible(IsVisible());
        cp.CurrentLevel(CurrentLevel());
        cp.Priority(Priority());
        cp.TargetLevel(TargetLevel());
        cp.Slot(Slot());
        cp.Port(Port());
        cp.Gain(Gain());
        cp.Offset(Offset());
        cp.Bias(Bias());
        cp.Reserved(Reserved());
        cp.IsRecording(IsRecording());
        cp.IsBypassed(IsBypassed());
        cp.IsActive(IsActive());
        cp.IsReady(IsReady());
        cp.Length(Length());
        cp.IsSilent(IsSilent());
        cp.IsHidden(IsHidden());
        cp.IsPaused(IsPaused());
        cp.Width(Width());
        cp.Height(Height());
        cp.Pitch(Pitch());
        cp.Rate(Rate());
        cp.Mode(Mode());
        cp.Scale(Scale());
        cp.Timeout(Timeout());
        cp.Phase(Phase());
        cp.IsFrozen(IsFrozen());
        cp.Index(Index());
        cp.IsLast(IsLast());
        cp.Order(Order());
        cp.Burst(Burst());
        cp.Tag(Tag());
        cp.Tier(Tier());
        cp.Weight(Weight());
        cp.IsCompressed(IsCompressed());
        cp.Name(Name());
        cp.Batch(Batch());
        cp.IsReversed(IsReversed());
        cp.Variant(Filter());
        cp.Shift(Range());
        cp.IsVariant(IsFiltered());
        cp.Threshold(Threshold());
        cp.Depth(Depth());
        cp.Retries(Retries());
        cp.IsMuted(IsMuted());
        cp.IsInverted(IsInverted());
        cp.IsLooped(IsLooped());
        cp.Sequence(Sequence());
        cp.Step(Step());
        cp.Delay(Delay());
        cp.Sampling(Sampling());
        cp.IsReserved(IsReserved());
        cp.IsDirty(IsDirty());
        cp.IsTriggered(IsTriggered());
        cp.Code(Code());
        cp.Marker(Marker());
        return cp;
    }

    #endregion
}
