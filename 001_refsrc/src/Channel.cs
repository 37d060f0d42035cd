using System;

/// <summary>
/// A scan list: its id and name, kept in a NamedItemList.
/// </summary>
public sealed class Channel : IComparable
{
	private NamedItemList owner;

	public int ID { get; set; }

	public string Name { get; set; }

	/// <summary>
	/// Sets the list that holds this scan list.
	/// </summary>
	internal void cal(NamedItemList list)
	{
		owner = list;
	}

	/// <summary>
	/// Renames the scan list if no other list of its owner has the name.
	/// </summary>
	public bool cal(string newName)
	{
		if (owner != null && owner.FindByName(newName) != null)
		{
			return false;
		}
		Name = newName;
		return true;
	}

	public int CompareTo(object obj)
	{
		Channel other = obj as Channel;
		if (other == null)
		{
			return 1;
		}
		return Name.CompareTo(other.Name);
	}
}
