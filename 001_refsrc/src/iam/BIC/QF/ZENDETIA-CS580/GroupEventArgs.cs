using System;

/// <summary>
/// The zone a view's user picked.
/// </summary>
public sealed class GroupEventArgs : EventArgs {

    private readonly ChannelRecord group;

    public GroupEventArgs( ChannelRecord group ) {
        this.group = group;
    }

    public ChannelRecord GetGroup() {
        return group;
    }
}
