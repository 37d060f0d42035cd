/*
 * Keeps a bounded list of Channel items and gives each added item an ID and a name that are not
 * yet in the list. TryAdd is the only path into the list: Add forwards to it, and Find forwards to
 * FindById. The lookups scan the list in order and return the first match. The capacity limits
 * both how many items the list holds and how far the search for a free ID or name goes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class NamedItemList : CollectionBase
{
	private string nameFormat;

	private int capacity;

	private int baseValue;

	public NamedItemList(string format, int maxCount, int value)
	{

		nameFormat = format;
		capacity = maxCount;
		baseValue = value;
		InnerList.Clear();
	}

	public bool CanAdd()
	{
		if (this.InnerList != null)
		{
			return InnerList.Count < capacity;
		}
		return false;
	}

	internal int GetBaseValue()
	{
		return baseValue;
	}

	internal int GetMaxLinks()
	{
		return GetBaseValue();
	}

	/// <summary>
	/// Rejects the item when the list is full, and returns false instead of throwing if any step
	/// fails. A taken ID is replaced by the lowest free ID counting up from 0. A missing or taken
	/// name is replaced by a formatted number. For example, with IDs 0 and 1 in use and format
	/// "D3", an item arriving with ID 1 and no name gets ID 2 and the name "003".
	/// </summary>
	public bool TryAdd(Channel a)
	{
		int num;
		bool result;
		try
		{
			if (CanAdd())
			{
				num = a.ID;
				string text = a.Name;
				if (ContainsId(num))
				{
					num = 0;
					while (num < capacity && ContainsId(num))
					{
						num++;
					}
				}
				if (string.IsNullOrEmpty(text))
				{
					text = (num + 1).ToString(nameFormat);
				}
				if (ContainsName(text))
				{
					for (int i = 1; i <= capacity; i++)
					{
						text = i.ToString(nameFormat);
						if (!ContainsName(text))
						{
							break;
						}
					}
				}
				a.ID = num;
				a.Name = text;
				a.SetOwner(this);
				InnerList.Add(a);
				result = true;
				return result;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool ContainsName(string a)
	{
		foreach (Channel channel in InnerList)
		{
			if (channel.Name.Equals(a))
			{
				return true;
			}
		}
		return false;
	}

	public bool ContainsId(int a)
	{
		foreach (Channel channel in InnerList)
		{
			if (channel.ID.Equals(a))
			{
				return true;
			}
		}
		return false;
	}

	public Channel FindByName(string a)
	{
		foreach (Channel channel in InnerList)
		{
			if (channel.Name.Equals(a))
			{
				Channel result = channel;
				return result;
			}
		}
		return null;
	}

	public Channel FindById(int a)
	{
		foreach (Channel channel in InnerList)
		{
			if (channel.ID.Equals(a))
			{
				Channel result = channel;
				return result;
			}
		}
		return null;
	}

	public List<Channel> GetChannels()
	{
		return ToList();
	}

	public List<Channel> ToList()
	{
		List<Channel> list = new List<Channel>();
		foreach (Channel current in InnerList)
		{
			list.Add(current);
		}
		return list;
	}

	public void SortItems()
	{
		if (Count > 1)
		{
			// ArrayList.Sort uses the default comparer, so each Channel item has to be able to
			// compare itself with the others.
			InnerList.Sort();
		}
	}

	public void RemoveItem(Channel a)
	{
		InnerList.Remove(a);
	}

	// the names the XML import uses
	public Channel Find(int id)
	{
		return FindById(id);
	}

	public bool Add(Channel channel)
	{
		return TryAdd(channel);
	}
}
