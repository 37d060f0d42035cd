internal abstract class ConfigProvider
{
	public abstract ChannelCategory CreateConfig();
}
