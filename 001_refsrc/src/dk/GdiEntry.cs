/// <summary>
/// Mutable pairing of an integer id and a name, set by the constructor and changeable through both
/// properties.
/// </summary>
public sealed class GdiEntry
{
	private int id;
	private string name;

	public int GdiID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public string GdiName
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}


	public GdiEntry(int gdiId, string gdiName)
	{
		id = gdiId;
		name = gdiName;
	}
}
