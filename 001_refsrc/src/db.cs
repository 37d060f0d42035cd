/*
 * Holds an ID, a name and a sorted list of distinct integer codes. An optional owner list caps how
 * many codes the record accepts, through its GetSeed value, and rejects names it already holds.
 * Records sort by Name.
 */
using System;
using System.Collections.Generic;

public sealed class LicenseRecord : IComparable
{
	private List<int> codes;

	private int id;

	private string name;

	private UniqueNameList owner;

	public int ID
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

	public string Name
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

	public LicenseRecord()
	{
		ID = 0;
		Name = null;
		codes = new List<int>();
	}

	internal static int GetMaxCodeValue()
	{
		return 255;
	}

	/// <summary>
	/// With no owner there is no cap. With an owner, this is true only while the code count is
	/// below GetSeed; with a seed of 3, a fourth code is refused.
	/// </summary>
	internal bool IsWithinLimits()
	{
		if (GetOwner() == null)
		{
			return true;
		}
		if (codes == null || codes.Count < GetOwner().GetSeed())
		{
			return true;
		}
		return false;
	}

	internal UniqueNameList GetOwner()
	{
		return owner;
	}

	internal void SetOwner(UniqueNameList list)
	{
		owner = list;
	}

	internal int GetCount()
	{
		return codes.Count;
	}

	/// <summary>
	/// The setter writes in place without re-sorting or checking for duplicates.
	/// </summary>
	internal int this[int index]
	{
		get
		{
			if (index >= 0 && index < codes.Count)
			{
				return codes[index];
			}
			throw new IndexOutOfRangeException();
		}
		set
		{
			if (index < 0 || index >= codes.Count)
			{
				throw new IndexOutOfRangeException();
			}
			codes[index] = value;
		}
	}

	/// <summary>
	/// Duplicates and codes past the limit are dropped silently. Each add re-sorts the list, so
	/// indexes shift: adding 5 to [3, 7] gives [3, 5, 7].
	/// </summary>
	public void AddCode(int code)
	{
		if (IsWithinLimits() && !codes.Contains(code))
		{
			codes.Add(code);
			codes.Sort();
		}
	}

	public bool TrySetName(string newName)
	{
		if (GetOwner() != null)
		{
			if (!GetOwner().NameExists(newName))
			{
				Name = newName;
				return true;
			}
			return false;
		}
		Name = newName;
		return true;
	}

	public bool RemoveCode(int code)
	{
		return codes.Remove(code);
	}

	public void ClearCodes()
	{
		codes.Clear();
	}

	/// <summary>
	/// A null or non-record argument returns 1, which sorts this record after it. A null Name here
	/// throws.
	/// </summary>
	public int CompareTo(object obj)
	{
		LicenseRecord other = obj as LicenseRecord;
		if (other == null)
		{
			return 1;
		}
		return Name.CompareTo(other.Name);
	}
}
