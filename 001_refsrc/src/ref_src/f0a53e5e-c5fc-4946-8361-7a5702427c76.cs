internal interface IChannelSource
{
	IRadioLink Open();
}
