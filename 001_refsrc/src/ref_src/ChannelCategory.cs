/// <summary>
/// The kind of configuration a ConfigProvider gives.
/// </summary>
internal enum ChannelCategory
{
	Tone,
	Named,
	Radio,
	Digital,
	Default
}
