public sealed class NoCustomization : ToneCapabilities
{
	public override bool CustomizeEnable
	{
		get
		{
			return false;
		}
	}
}
