using System;

/// <summary>
/// A radio's frequency band, as the radio reports it: a region code and a variant code.
/// </summary>
public sealed class DeviceMode
{
    private readonly int region;
    private readonly int variant;

    public DeviceMode(int region, int variant)
    {
        this.region = region;
        this.variant = variant;
    }

    public int RegionCode()
    {
        return region;
    }

    public int VariantCode()
    {
        return variant;
    }

    // the names the XML export gives the two numbers
    public int GetNumber() { return RegionCode(); }

    public int GetBuild() { return VariantCode(); }

    /// <summary>
    /// The band as it stands in the header record: region and variant, two bytes each, low byte first.
    /// </summary>
    public byte[] GetTimeBytes()
    {
        byte[] bytes = new byte[4];
        ByteConverter.GetBytesOfWidth(region, 2).CopyTo(bytes, 0);
        ByteConverter.GetBytesOfWidth(variant, 2).CopyTo(bytes, 2);
        return bytes;
    }

    /// <summary>
    /// The lowest frequency of the band, in MHz.
    /// </summary>
    public double MinimumFrequency()
    {
        return WindowSizes.Limits(this)[0];
    }

    /// <summary>
    /// The highest frequency of the band, in MHz.
    /// </summary>
    public double MaximumFrequency()
    {
        return WindowSizes.Limits(this)[1];
    }

    public double Min() { return MinimumFrequency(); }

    public double GetMinFrequency() { return MinimumFrequency(); }

    public double GetMaxFrequency() { return MaximumFrequency(); }

    public double Max() { return MaximumFrequency(); }

    public static DeviceMode GetDefault()
    {
        return WindowSizes.LargeSize();
    }

    public static DeviceMode Default() { return GetDefault(); }

    public override bool Equals(object obj)
    {
        DeviceMode other = obj as DeviceMode;
        return other != null && other.region == region && other.variant == variant;
    }

    public override int GetHashCode()
    {
        return (region << 16) ^ variant;
    }
}

/// <summary>
/// The frequency bands the radios are made in.
/// </summary>
public static class WindowSizes
{
    private static readonly double[][] limits =
    {
        new double[] { 136, 174 },
        new double[] { 400, 470 },
        new double[] { 350, 400 },
        new double[] { 450, 520 },
        new double[] { 136, 520 }
    };

    public static DeviceMode LargeSize() { return new DeviceMode(1, 0); }

    public static DeviceMode MediumSize() { return new DeviceMode(2, 0); }

    public static DeviceMode WideSize() { return new DeviceMode(3, 0); }

    public static DeviceMode SmallSize() { return new DeviceMode(4, 0); }

    public static DeviceMode ExtraLargeSize() { return new DeviceMode(5, 0); }

    /// <summary>
    /// Lowest and highest frequency in MHz of a band; an unknown band is taken as the widest.
    /// </summary>
    internal static double[] Limits(DeviceMode mode)
    {
        int index = mode.RegionCode() - 1;
        return index >= 0 && index < limits.Length ? limits[index] : limits[limits.Length - 1];
    }
}
