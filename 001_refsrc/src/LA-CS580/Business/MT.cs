internal sealed class ScanRecord
{
    private ScanDescriptor descriptor;

    private int index;

    private uint startAddress;

    private uint endAddress;

    private uint step;

    private uint mask;

    private uint flags;

    public ScanDescriptor Descriptor()
    {
        return descriptor;
    }

    public void Descriptor(ScanDescriptor value)
    {
        descriptor = value;
    }

    public int Index()
    {
        return index;
    }

    public void Index(int value)
    {
        index = value;
    }

    public uint StartAddress()
    {
        return startAddress;
    }

    public void StartAddress(uint value)
    {
        startAddress = value;
    }

    public uint EndAddress()
    {
        return endAddress;
    }

    public void EndAddress(uint value)
    {
        endAddress = value;
    }

    public uint Step()
    {
        return step;
    }

    public void Step(uint value)
    {
        step = value;
    }

    public uint Mask()
    {
        return mask;
    }

    public void Mask(uint value)
    {
        mask = value;
    }

    public uint Flags()
    {
        return flags;
    }

    public void Flags(uint value)
    {
        flags = value;
    }
}
