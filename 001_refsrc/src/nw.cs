/// <summary>
/// Pairs an integer ID with a name. Both are set only by the constructor, because the setters are
/// private.
/// </summary>
public sealed class IdNamePair
{
	private int id;

	private string name;

	public int ID
	{
		get
		{
			return id;
		}
		private set
		{
			id = value;
		}
	}

	public string Name
	{
		get
		{
			return name;
		}
		private set
		{
			name = value;
		}
	}

	public IdNamePair(int value1, string value2)
	{
		ID = value1;
		Name = value2;
	}
}
