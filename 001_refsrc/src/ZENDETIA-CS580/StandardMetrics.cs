/// <summary>
/// The capacities of the CS580 models: the record layouts that all models share fix them.
/// </summary>
internal class StandardMetrics : MetricSource
{
    // programmable side keys, and the keys of the second (auxiliary) set
    public override int GetRows() { return 2; }

    public override int GetColumns() { return 3; }

    // short messages, and the characters of one message
    public override int GetOffsetX() { return 16; }

    public override int GetOffsetY() { return 140; }

    // MDC entries and red-alert records of the signalling bank
    public override int GetDefaultValue() { return 16; }

    public override int GetMaxValue() { return 16; }

    // analog and digital contacts
    public override int GetSlotStart() { return 32; }

    public override int GetSlotCount() { return 256; }

    // RX groups, and the contacts of one group
    public override int GetPriority() { return 32; }

    public override int GetWeight() { return 16; }

    // zones, and the zones that may be enabled at once
    public override int GetLimit() { return 64; }

    public override int GetCount() { return 16; }

    // channels in all zones, and in one zone
    public override int GetStepSize() { return 256; }

    public override int GetBaseOffset() { return 16; }

    // scan lists, and the channels of one scan list
    public override int GetHighThreshold() { return 16; }

    public override int GetLowThreshold() { return 16; }
}
