/*
 * A record with an index, an enabled flag, a name, its own cell collection and an optional group.
 * The group limits how many items the record may take, and LeaveGroup detaches the record from the
 * group in both directions. Records clone with deep-copied items and sort by name.
 */
using System;

public sealed class ChannelRecord : ICloneable, IComparable
{
    private int index;

    private bool isEnabled;

    private string name;

    private CellCollection items;

    private GroupCollection group;

    public ChannelRecord()
    {
        SetItems(new CellCollection(this));
    }

    public int GetIndex()
    {
        int value = index;
        return value;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public static int GetMaxIndex()
    {
        return 255;
    }

    public bool GetIsEnabled()
    {
        bool flag = isEnabled;
        return flag;
    }

    public void SetIsEnabled(bool value)
    {
        isEnabled = value;
    }

    public string GetName()
    {
        string text = name;
        return text;
    }

    public void SetName(string value)
    {
        name = value;
    }

    public CellCollection GetItems()
    {
        CellCollection value = items;
        return value;
    }

    public void SetItems(CellCollection value)
    {
        items = value;
    }

    public GroupCollection GetGroup()
    {
        GroupCollection value = group;
        return value;
    }

    public void SetGroup(GroupCollection value)
    {
        group = value;
    }

    /// <summary>
    /// A record without a group can never take items; with 3 items and 4 subgroups the result is
    /// true, with 4 and 4 it is false.
    /// </summary>
    public bool CanAddItem()
    {
        if (GetGroup() != null)
        {
            int num = GetItems().Count;
            return num < GetGroup().CountOfSubgroups();
        }
        return false;
    }

    /// <summary>
    /// RemoveItem runs before the reference is cleared, and a second call does nothing because the
    /// group is already null.
    /// </summary>
    public void LeaveGroup()
    {
        if (GetGroup() != null)
        {
            GetGroup().RemoveItem(this);
            SetGroup(null);
        }
    }

    /// <summary>
    /// Only the name and items are copied, and each item is cloned so the records share no
    /// settings; index, enabled flag and group stay at their defaults.
    /// </summary>
    public object Clone()
    {
        ChannelRecord clone = new ChannelRecord();
        clone.SetName(GetName());
        clone.SetItems(new CellCollection(clone));
        foreach (ChannelSettings item in GetItems())
        {
            clone.GetItems().AddObject(item.Clone());
        }
        return clone;
    }

    /// <summary>
    /// Orders by name; null or any object that is not a ChannelRecord returns 1.
    /// </summary>
    public int CompareTo(object obj)
    {
        ChannelRecord other = obj as ChannelRecord;
        if (other != null)
        {
            return GetName().CompareTo(other.GetName());
        }
        return 1;
    }
}
