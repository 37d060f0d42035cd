internal struct ChannelSlot
{
	public ItemRef Owner;

	public int Index;
}
