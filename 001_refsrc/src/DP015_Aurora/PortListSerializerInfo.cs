internal sealed class RecordEntry : ConfigProvider
{
	private ProfileData _profile;

	private string _label;

	private bool _isActive;

	public ProfileData GetProfile()
	{
		return _profile;
	}

	public void SetProfile(ProfileData value)
	{
		_profile = value;
	}

	public string GetLabel()
	{
		return _label;
	}

	public void SetLabel(string value)
	{
		_label = value;
	}

	public bool GetIsActive()
	{
		return _isActive;
	}

	public void SetIsActive(bool value)
	{
		_isActive = value;
	}

	public override ChannelCategory CreateConfig()
	{
		return ChannelCategory.Digital;
	}
}
