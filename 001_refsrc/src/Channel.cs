using System;
using System.Collections.Generic;

/// <summary>
/// A scan list: its id, name and member channels (the first is the fixed "selected channel"),
/// with its priority channels, hang time, talkback and return channel. The record reader and
/// writer name the fields differently; each pair names one field.
/// </summary>
public sealed class Channel : IComparable
{
	private NamedItemList owner;
	private readonly List<int> members = new List<int>();
	private int firstPriority;
	private int secondPriority;
	private int hangTime;
	private bool talkback;
	private int returnChannel;
	private bool cached;
	private int mode;

	/// <summary>
	/// The id that stands for "none" where a record is referred to.
	/// </summary>
	internal static int GetMaxId()
	{
		return 255;
	}

	public int ID { get; set; }

	public string Name { get; set; }

	/// <summary>
	/// The channel number of member i.
	/// </summary>
	public int this[int i]
	{
		get { return members[i]; }
	}

	public int GetMarkerCount() { return members.Count; }

	/// <summary>
	/// Adds a member channel, unless it is one already or the list is full.
	/// </summary>
	public bool AddMember(int channel)
	{
		if (members.Contains(channel) || (owner != null && members.Count >= owner.GetBaseValue()))
		{
			return false;
		}
		members.Add(channel);
		return true;
	}

	public int GetLowerMask() { return firstPriority; }
	public void SetFirstPriority(int value) { firstPriority = value; }

	public int GetUpperMask() { return secondPriority; }
	public void SetSecondPriority(int value) { secondPriority = value; }

	public int GetTotalSamples() { return hangTime; }
	public void SetHangTime(int value) { hangTime = value; }

	public bool HasInterval() { return talkback; }
	public void SetTalkback(bool value) { talkback = value; }

	public int GetLowerValue() { return returnChannel; }
	public void SetReturnChannel(int value) { returnChannel = value; }

	/// <summary>
	/// Sets the list that holds this scan list.
	/// </summary>
	internal void SetOwner(NamedItemList list)
	{
		owner = list;
	}

	/// <summary>
	/// Renames the scan list if no other list of its owner has the name.
	/// </summary>
	public bool Rename(string newName)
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

	// the names the scan list view (LinkEditor) uses
	public int LinkCount() { return GetMarkerCount(); }

	public bool AddLink(int channel) { return AddMember(channel); }

	public void ClearLinks() { members.Clear(); }

	internal NamedItemList GetModel() { return owner; }

	public bool GetImportable() { return HasInterval(); }
	public void SetImportable(bool value) { SetTalkback(value); }

	public bool GetCached() { return cached; }
	public void SetCached(bool value) { cached = value; }

	public int GetPrimaryLink() { return GetLowerMask(); }
	public void SetPrimaryLink(int value) { SetFirstPriority(value); }

	public int GetSecondaryLink() { return GetUpperMask(); }
	public void SetSecondaryLink(int value) { SetSecondPriority(value); }

	public int GetMode() { return mode; }
	public void SetMode(int value) { mode = value; }

	public int GetGroup() { return GetLowerValue(); }
	public void SetGroup(int value) { SetReturnChannel(value); }

	public int GetLevel() { return GetTotalSamples(); }
	public void SetLevel(int value) { SetHangTime(value); }

	// the names the XML import and export use, by the switch (FeatureFlags2) that shows each field in the scan list view
	public int MemberCount() { return GetMarkerCount(); }
	public bool CachedState() { return GetCached(); }
	public void SetState(bool value) { SetCached(value); }
	public int ReadOnlyState() { return GetPrimaryLink(); }
	public void SetPriority(int value) { SetPrimaryLink(value); }
	public int DeletedState() { return GetSecondaryLink(); }
	public void SetState(int value) { SetSecondaryLink(value); }
	public int HiddenState() { return GetMode(); }
	public int ArchivedState() { return GetLevel(); }
	public void SetSlot(int value) { SetLevel(value); }
	public bool ImportableState() { return GetImportable(); }
	public int LockedState() { return GetGroup(); }
	public void SetLockLevel(int value) { SetGroup(value); }
}
