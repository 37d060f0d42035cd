using System;

/// <summary>
/// The channel a view changed, added or (with null) removed.
/// </summary>
public sealed class ResultEventArgs : EventArgs
{
    private readonly ChannelSettings result;

    public ResultEventArgs(ChannelSettings result)
    {
        this.result = result;
    }

    public ChannelSettings Result
    {
        get { return result; }
    }
}
