using System;

public sealed class CatalogItem : IComparable<CatalogItem>, IEquatable<CatalogItem>
{
	private int _id;

	private string _name;

	private bool _active;

	public int ID
	{
		get
		{
			return _id;
		}
		private set
		{
			_id = value;
		}
	}

	public string Name
	{
		get
		{
			return _name;
		}
		private set
		{
			_name = value;
		}
	}

	public bool Active
	{
		get
		{
			return _active;
		}
		set
		{
			_active = value;
		}
	}

	public CatalogItem(int id, string name, bool isActive)
	{
		ID = id;
		Name = name;
		Active = isActive;
	}

	public int CompareTo(CatalogItem other)
	{
		return (ID == other.ID) ? Name.CompareTo(other.Name) : ID.CompareTo(other.ID);
	}

	public bool Equals(CatalogItem other)
	{
		return (ID == other.ID) && Name.Equals(other.Name);
	}
}
