/// <summary>
/// A model's enables: which sections, fields and commands the model has.
/// Each product class keeps its enables objects in a subclass of this one.
/// </summary>
internal abstract class FeatureSetBase
{
    /// <summary>
    /// The enables object of one kind (FlagSet, ConditionChecker, ...): each product class keeps
    /// one of each in a static field of its registry.
    /// </summary>
    public T Slot<T>() where T : class
    {
        T slot = null;
        int nearest = int.MaxValue;
        foreach (System.Reflection.FieldInfo field in GetType().GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
        {
            int distance = 0;
            for (System.Type type = field.FieldType; type != null && type != typeof(T); type = type.BaseType)
                distance++;
            if (typeof(T).IsAssignableFrom(field.FieldType) && distance < nearest)
            {
                slot = (T)field.GetValue(null);
                nearest = distance;
            }
        }
        return slot;
    }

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

    // the names the GPS and message views use
    public bool ShowsTimeZone()
    {
        return IsVisible();
    }

    public bool HasExtendedModes()
    {
        return IsHidden();
    }

    public bool SupportsOneTouchCall()
    {
        return IsVisible();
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
    public virtual bool IsFeatureAvailable()
    {
        return true;
    }

    public virtual bool IsModeEnabled()
    {
        return true;
    }

    public virtual bool IsStateChanged()
    {
        return true;
    }
}

/// <summary>
/// Enables of a model that has every channel field, with the standard tones.
/// The product classes keep these where their files lost the class of a slot.
/// </summary>
public class AllCapabilities : CapabilityDefaults
{
    public override bool CapabilityFlag01()
    {
        return true;
    }

    public override bool CapabilityFlag02()
    {
        return true;
    }

    public override bool CapabilityFlag03()
    {
        return true;
    }

    public override bool CapabilityFlag04()
    {
        return true;
    }

    public override bool CapabilityFlag05()
    {
        return true;
    }

    public override bool CapabilityFlag06()
    {
        return true;
    }

    public override bool CapabilityFlag07()
    {
        return true;
    }

    public override bool CapabilityFlag08()
    {
        return true;
    }

    public override bool CapabilityFlag09()
    {
        return true;
    }

    public override bool CapabilityFlag10()
    {
        return true;
    }

    public override bool CapabilityFlag11()
    {
        return true;
    }

    public override bool CapabilityFlag12()
    {
        return true;
    }

    public override bool CapabilityFlag13()
    {
        return true;
    }

    public override bool CapabilityFlag14()
    {
        return true;
    }

    public override bool CapabilityFlag15()
    {
        return true;
    }

    public override bool CapabilityFlag16()
    {
        return true;
    }

    public override bool CapabilityFlag17()
    {
        return true;
    }

    public override bool CapabilityFlag18()
    {
        return true;
    }

    public override bool CapabilityFlag19()
    {
        return true;
    }

    public override bool SupportsRecording()
    {
        return true;
    }

    public override bool SupportsPlayback()
    {
        return true;
    }

    public override bool SupportsMute()
    {
        return true;
    }

    public override bool SupportsAuxiliaryFeature()
    {
        return true;
    }

    public override bool AllowsRedial()
    {
        return true;
    }

    public override bool IsReadOnlyMode()
    {
        return true;
    }

    public override bool SupportsRemoteControl()
    {
        return true;
    }

    public override bool HasExtendedRange()
    {
        return true;
    }

    public override bool AllowsMultiSelect()
    {
        return true;
    }

    public override bool IsLegacyFormat()
    {
        return true;
    }

    public override bool SupportsScheduling()
    {
        return true;
    }

    public override bool HasEmergencyOverride()
    {
        return true;
    }

    public override bool IsTemplateLocked()
    {
        return true;
    }

    public override ToneOptionsBase GetToneOptions()
    {
        return new ToneCapabilities();
    }
}

/// <summary>
/// Enables of the digital channel fields.
/// </summary>
public class CapabilityDefaults2 : AllCapabilities
{
    public virtual bool Supports01()
    {
        return true;
    }

    public virtual bool Supports02()
    {
        return true;
    }

    public virtual bool Supports03()
    {
        return true;
    }

    public virtual bool Supports04()
    {
        return true;
    }

    public virtual bool Supports05()
    {
        return true;
    }

    public virtual bool Supports06()
    {
        return true;
    }

    public virtual bool Supports07()
    {
        return true;
    }

    public virtual bool Supports08()
    {
        return true;
    }

    public virtual bool Supports09()
    {
        return true;
    }

    public virtual bool Supports10()
    {
        return true;
    }

    public virtual bool Supports11()
    {
        return true;
    }

    public virtual bool Supports12()
    {
        return true;
    }

    public virtual bool Supports13()
    {
        return true;
    }

    public virtual bool Supports14()
    {
        return true;
    }

    public virtual bool Supports15()
    {
        return true;
    }

    public virtual bool Supports16()
    {
        return true;
    }

    public virtual bool Supports17()
    {
        return true;
    }

    public virtual bool Supports18()
    {
        return true;
    }

    public virtual bool Supports19()
    {
        return true;
    }

    public virtual bool Supports20()
    {
        return true;
    }

    // the names the XML export gives three of them
    public bool SupportsRecordingFlag() { return Supports03(); }

    public bool SupportsGain() { return Supports04(); }

    public bool SupportsPitch() { return Supports05(); }
}

/// <summary>
/// Enables of the mixed-mode channel fields.
/// </summary>
public class FieldMask : AllCapabilities
{
    public virtual bool Field01()
    {
        return true;
    }

    public virtual bool Field02()
    {
        return true;
    }

    public virtual bool Field03()
    {
        return true;
    }

    public virtual bool Field04()
    {
        return true;
    }

    public virtual bool Field05()
    {
        return true;
    }

    public virtual bool Field06()
    {
        return true;
    }

    public virtual bool Field07()
    {
        return true;
    }

    public virtual bool Field08()
    {
        return true;
    }

    public virtual bool Field09()
    {
        return true;
    }

    public virtual bool Field10()
    {
        return true;
    }

    public virtual bool Field11()
    {
        return true;
    }

    public virtual bool Field12()
    {
        return true;
    }

    public virtual bool Field13()
    {
        return true;
    }

    public virtual bool Field14()
    {
        return true;
    }

    public virtual bool Field15()
    {
        return true;
    }

    public virtual bool Field16()
    {
        return true;
    }

    public virtual bool Field17()
    {
        return true;
    }

    public virtual bool Field18()
    {
        return true;
    }

    public virtual bool Field19()
    {
        return true;
    }

    public virtual bool Field20()
    {
        return true;
    }

    public virtual bool Field21()
    {
        return true;
    }

    public virtual bool Field22()
    {
        return true;
    }

    public virtual bool Field23()
    {
        return true;
    }

    public virtual bool Field24()
    {
        return true;
    }

    public virtual bool Field25()
    {
        return true;
    }

    public virtual bool Field26()
    {
        return true;
    }

    public virtual bool Field27()
    {
        return true;
    }

    public virtual bool Field28()
    {
        return true;
    }

    public virtual bool Field29()
    {
        return true;
    }

    public virtual bool Field30()
    {
        return true;
    }

    public virtual bool Field31()
    {
        return true;
    }

    public virtual bool Field32()
    {
        return true;
    }

    public virtual bool Field33()
    {
        return true;
    }

    // the names the XML import (Has) and export (Includes) give the checks, by the field the channel view shows under each;
    // the offset, the identity and the scale no view shows, and every model has them
    public bool HasRecording() { return Field03(); }
    public bool IncludesRecording() { return Field03(); }
    public bool HasBias() { return Field01(); }
    public bool IncludesBias() { return Field01(); }
    public bool HasWidth() { return Field16(); }
    public bool IncludesWidth() { return Field16(); }
    public bool HasMute() { return Field04(); }
    public bool IncludesGain() { return Field04(); }
    public bool HasPitch() { return Field18(); }
    public bool IncludesPitch() { return Field18(); }
    public bool HasBypass() { return Field19(); }
    public bool IncludesDelay() { return Field19(); }
    public bool HasHeight() { return Field17(); }
    public bool IncludesHeight() { return Field17(); }
    public bool HasLength() { return Field12(); }
    public bool IncludesLength() { return Field12(); }
    public bool HasPhase() { return Field22(); }
    public bool IncludesPhase() { return Field22(); }
    public bool HasMode() { return Field21(); }
    public bool IncludesMode() { return Field21(); }
    public bool HasBurst() { return Field26(); }
    public bool IncludesBurst() { return Field26(); }
    public bool HasLastFlag() { return Field24(); }
    public bool IncludesLastFlag() { return Field24(); }
    public bool HasCompression() { return Field30(); }
    public bool IncludesCompression() { return Field30(); }
    public bool HasWeight() { return Field29(); }
    public bool IncludesWeight() { return Field29(); }
    public bool HasTier() { return Field28(); }
    public bool IncludesTier() { return Field28(); }
    public bool HasFreeze() { return Field23(); }
    public bool IncludesSampling() { return Field23(); }
    public bool HasOrder() { return Field25(); }
    public bool IncludesOrder() { return Field25(); }
    public bool HasBatch() { return Field31(); }
    public bool IncludesBatch() { return Field31(); }
    public bool HasReverse() { return Field32(); }
    public bool IncludesReversal() { return Field32(); }
    public bool HasOffset() { return true; }
    public bool IncludesSpacing() { return true; }
    public bool HasIdentity() { return true; }
    public bool IncludesIdentity() { return true; }
    public bool HasScale() { return true; }
    public bool IncludesScale() { return true; }
}
