/// <summary>
/// A model's enables: which sections, fields and commands the model has.
/// Each product class keeps its enables objects in a subclass of this one.
/// </summary>
internal abstract class FeatureSetBase
{
    // The sections a radio may lack; every model offered here has them all.
    public virtual bool SupportsMdc { get { return true; } }

    public virtual bool SupportsRedAlert { get { return true; } }

    public virtual bool SupportsAnalogAddress { get { return true; } }

    public virtual bool SupportsDigitalAddress { get { return true; } }

    public virtual bool SupportsMenu { get { return true; } }

    public virtual bool SupportsGps { get { return true; } }
}

/// <summary>
/// A model's record format: the version byte of each section's records, which picks its layout.
/// </summary>
internal abstract class DefaultByteProvider
{
    private readonly byte[] versions;

    /// <summary>
    /// The versions in this order: general settings, buttons (05), messages (06), menu (07), GPS,
    /// signalling (08), red alert (09), MDC (10), digital addresses (11), analog addresses (12),
    /// RX groups (13), zones (14), channels (15), scan settings (16), scan lists (17).
    /// </summary>
    protected DefaultByteProvider(params byte[] versions)
    {
        this.versions = versions;
    }

    public byte GetGeneralByte() { return versions[0]; }

    public byte GetGeneralDefaultByte() { return GetGeneralByte(); }

    public byte GetDefaultByte05() { return versions[1]; }

    public byte GetDefaultByte06() { return versions[2]; }

    public byte GetDefaultByte07() { return versions[3]; }

    public byte GetGpsByte() { return versions[4]; }

    public byte GetGpsDefaultByte() { return GetGpsByte(); }

    public byte GetDefaultByte08() { return versions[5]; }

    public byte GetDefaultByte09() { return versions[6]; }

    public byte GetDefaultByte10() { return versions[7]; }

    public byte GetDefaultByte11() { return versions[8]; }

    public byte GetDefaultByte12() { return versions[9]; }

    public byte GetDefaultByte13() { return versions[10]; }

    public byte GetDefaultByte14() { return versions[11]; }

    public byte GetDefaultByte15() { return versions[12]; }

    public byte GetDefaultByte16() { return versions[13]; }

    public byte GetDefaultByte17() { return versions[14]; }
}

/// <summary>
/// Enables of the GPS and time section.
/// </summary>
public class DisplayOptions
{
    public virtual bool IsHidden()
    {
        return false;
    }

    public virtual bool IsVisible()
    {
        return false;
    }
}

/// <summary>
/// Enables of the zones.
/// </summary>
public sealed class ChannelFlags
{
}

public sealed class HashRegistry
{
}

/// <summary>
/// Enables of the button section.
/// </summary>
public class BooleanDefaults
{
}

/// <summary>
/// Enables of the digital channel fields.
/// </summary>
public class CapabilityDefaults2 : CapabilityDefaults
{
}

/// <summary>
/// Enables of the mixed-mode channel fields.
/// </summary>
public class FieldMask : CapabilityFlags
{
}
