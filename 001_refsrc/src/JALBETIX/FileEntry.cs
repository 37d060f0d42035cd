public sealed class AvailabilityCheck
{
	public bool IsAvailable()
	{
		return true;
	}

	// the keys of the general settings that a model may offer
	public bool AllowsFirstSecret()
	{
		return IsAvailable();
	}

	public bool AllowsSecondSecret()
	{
		return IsAvailable();
	}
}
