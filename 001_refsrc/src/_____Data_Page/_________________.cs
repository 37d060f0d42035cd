internal sealed class PriorityState
{
	private int priority;

	private bool active;

	public int GetPriority()
	{
		return this.priority;
	}

	public void SetPriority(int i)
	{
		this.priority = i;
	}

	public bool IsActive()
	{
		return this.active;
	}

	public void SetActive(bool flag)
	{
		this.active = flag;
	}
}
