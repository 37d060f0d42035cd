public sealed class AvailabilityCheck
{
	public bool IsAvailable()
	{
		return true;
	}
}
