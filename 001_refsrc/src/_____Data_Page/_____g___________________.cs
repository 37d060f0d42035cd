internal sealed class ChannelSettings2 : ConfigProvider
{
	private string label;

	private bool enabled;

	private bool readOnly;

	private ProfileData[] items;

	private int startIndex;

	private int endIndex;

	public ChannelSettings2()
	{
		this.startIndex = -1;
		this.endIndex = -1;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string s)
	{
		this.label = s;
	}

	public bool IsEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool flag)
	{
		this.enabled = flag;
	}

	public bool IsReadOnly()
	{
		return this.readOnly;
	}

	public void SetReadOnly(bool flag)
	{
		this.readOnly = flag;
	}

	public ProfileData[] GetItems()
	{
		return this.items;
	}

	public void SetItems(ProfileData[] array)
	{
		this.items = array;
	}

	public int GetStartIndex()
	{
		return this.startIndex;
	}

	public void SetStartIndex(int i)
	{
		this.startIndex = i;
	}

	public int GetEndIndex()
	{
		return this.endIndex;
	}

	public void SetEndIndex(int i)
	{
		this.endIndex = i;
	}

	public override ChannelCategory CreateConfig()
	{
		return ChannelCategory.Default;
	}
}
