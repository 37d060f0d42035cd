/*
 * Stores one named settings entry as plain private fields, each reached through an unchecked
 * getter and setter pair, and orders entries by name for sorting. The constructor sets alignment
 * and padding to 0, retry count to 15 and sort order to 5, and takes the timeout from
 * ChannelSettings.MaxValue(). Every other field keeps its default of 0 or null until it is set.
 */
using System;

/// <summary>
/// Settings entry that can be sorted by name.
/// </summary>
public sealed class ConfigEntry : IComparable
{
	#region Properties

	public int ID
	{
		get { return id; }
		set { id = value; }
	}

	public string Name
	{
		get { return name; }
		set { name = value; }
	}

	#endregion

	#region Private members
	private int id;
	private string name;
	private int priority;
	private int depth;
	private int startIndex;
	private int endIndex;
	private int stepSize;
	private int bufferLength;
	private int maxWidth;
	private int maxHeight;
	private decimal scaleFactor;
	private int alignment;
	private int padding;
	private int timeout;
	private int retryCount;
	private int sortOrder;
	#endregion

	public ConfigEntry()
	{
		SetAlignment(0);
		SetPadding(0);
		SetTimeout(ChannelSettings.MaxValue());
		SetRetryCount(15);
		SetSortOrder(5);
	}

	/// <summary>
	/// Returns a fixed bound of 255; the constructor's timeout comes from ChannelSettings, not from
	/// this method.
	/// </summary>
	internal static int MaxValue()
	{
		return 255;
	}

	internal int GetPriority()
	{ return priority; }
	internal void SetPriority(int value)
	{ priority = value; }

	internal int GetDepth()
	{ return depth; }
	internal void SetDepth(int value)
	{ depth = value; }

	internal int GetStartIndex()
	{ return startIndex; }
	internal void SetStartIndex(int value)
	{ startIndex = value; }

	internal int GetEndIndex()
	{ return endIndex; }
	internal void SetEndIndex(int value)
	{ endIndex = value; }

	internal int GetStepSize()
	{ return stepSize; }
	internal void SetStepSize(int value)
	{ stepSize = value; }

	internal int GetBufferLength()
	{ return bufferLength; }
	internal void SetBufferLength(int value)
	{ bufferLength = value; }

	internal int GetMaxWidth()
	{ return maxWidth; }
	internal void SetMaxWidth(int value)
	{ maxWidth = value; }

	internal int GetMaxHeight()
	{ return maxHeight; }
	internal void SetMaxHeight(int value)
	{ maxHeight = value; }

	internal decimal GetScaleFactor()
	{ return scaleFactor; }
	internal void SetScaleFactor(decimal value)
	{ scaleFactor = value; }

	internal int GetAlignment()
	{ return alignment; }
	internal void SetAlignment(int value)
	{ alignment = value; }

	internal int GetPadding()
	{ return padding; }
	internal void SetPadding(int value)
	{ padding = value; }

	internal int GetTimeout()
	{ return timeout; }
	internal void SetTimeout(int value)
	{ timeout = value; }

	internal int GetRetryCount()
	{ return retryCount; }
	internal void SetRetryCount(int value)
	{ retryCount = value; }

	internal int GetSortOrder()
	{ return sortOrder; }
	internal void SetSortOrder(int value)
	{ sortOrder = value; }

	public int CompareTo(object obj)
	{
		ConfigEntry other = obj as ConfigEntry;
		// A null or non-ConfigEntry argument returns 1, so this entry sorts after it.
		if (other == null)
			return 1;

		// Uses culture-sensitive string comparison, and this entry's Name must be non-null; a null
		// other.Name ranks below any string, so "alpha" against null gives 1 and "alpha" against
		// "beta" gives a negative number.
		return Name.CompareTo(other.Name);
	}
}
