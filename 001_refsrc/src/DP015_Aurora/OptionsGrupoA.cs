public sealed class SizeOptions
{
	private int _maxLength;

	private bool _useFixedLength;

	public SizeOptions()
	{
		SetSize(4000);
		SetEnabled(true);
	}

	public int GetSize()
	{
		return _maxLength;
	}

	public void SetSize(int value)
	{
		_maxLength = value;
	}

	public bool IsEnabled()
	{
		return _useFixedLength;
	}

	public void SetEnabled(bool value)
	{
		_useFixedLength = value;
	}
}
