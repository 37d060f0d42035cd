public sealed class FeatureFlags3
{
	public bool IsUnsupported01()
	{
		return false;
	}

	public bool IsUnsupported02()
	{
		return false;
	}

	public bool IsUnsupported03()
	{
		return false;
	}

	public bool IsUnsupported04()
	{
		return false;
	}

	public bool IsUnsupported05()
	{
		return false;
	}

	public bool IsUnsupported06()
	{
		return false;
	}

	public bool IsUnsupported07()
	{
		return false;
	}

	public bool IsUnsupported08()
	{
		return false;
	}

	public bool IsUnsupported09()
	{
		return false;
	}

	public bool IsUnsupported10()
	{
		return false;
	}

	public bool IsUnsupported11()
	{
		return false;
	}

	public bool IsUnsupported12()
	{
		return false;
	}

	public bool IsUnsupported13()
	{
		return false;
	}

	public bool IsUnsupported14()
	{
		return false;
	}

	public bool IsUnsupported15()
	{
		return false;
	}

	public bool IsUnsupported16()
	{
		return false;
	}

	public bool IsUnsupported17()
	{
		return false;
	}

	public bool IsUnsupported18()
	{
		return false;
	}
}
