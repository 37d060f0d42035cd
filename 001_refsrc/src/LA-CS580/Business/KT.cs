public sealed class CellCollection : System.Collections.CollectionBase
{
    private ChannelRecord table;

    public CellCollection(ChannelRecord record)
    {
        if (record != null)
        {
            Table(record);
            return;
        }

        throw new System.ArgumentNullException();
    }

    public ChannelRecord Table()
    {
        return table;
    }

    public void Table(ChannelRecord record)
    {
        table = record;
    }

    public GroupCollection GetHeaderFormat()
    {
        if (Table() == null)
        {
            return null;
        }
        return Table().GetGroup();
    }

    public ChannelSettings this[int channel]
    {
        get
        {
            return FindByChannel(channel);
        }
    }

    public ChannelSettings FindByName(string name)
    {
        return LookupByName(name);
    }

    // the names the record reader and writer use: a zone's channel by channel number, by place, and its replacement
    public bool Contains(int channel)
    {
        return ContainsIndex(channel);
    }

    public ChannelSettings GetChannel(int ordinal)
    {
        return FindByOrdinal(ordinal);
    }

    public void Replace(ChannelSettings oldItem, ChannelSettings newItem)
    {
        ReplaceItem(oldItem, newItem);
    }

    public ChannelSettings NewAutoNamedItem()
    {
        if (Table() == null || Table().GetGroup() == null)
        {
            return new ChannelSettings();
        }
        if (Table().CanAddItem())
        {
            ChannelSettings item = new ChannelSettings();
            item.Channel(FindFirstFreeIndex());
            item.Depth(FindFirstFreeOrdinal());
            string name = (item.Channel() + 1).ToString(Table().GetGroup().GetDisplayName());
            if (GetHeaderFormat().HasChildName(name))
            {
                item.Label(MakeUniqueName(item.Label()));
            }
            else
            {
                item.Label(name);
            }
            return item;
        }
        return null;
    }

    public int FindFirstFreeIndex()
    {
        for (int index = 0; index < Table().GetGroup().CountOfRows(); index++)
        {
            if (!GetHeaderFormat().HasChildIndex(index))
            {
                return index;
            }
        }
        return 0;
    }

    public int FindFirstFreeOrdinal()
    {
        for (int ordinal = 1; ordinal <= Table().GetGroup().CountOfSubgroups(); ordinal++)
        {
            if (!ContainsOrdinal(ordinal))
            {
                return ordinal;
            }
        }
        return 0;
    }

    public string MakeUniqueName(string baseName)
    {
        string candidate;
        string suffix;
        int counter = 1;
        while (true)
        {
            suffix = StringTable.GetString(1259985695) + counter.ToString();
            candidate = LanguageManager.TruncateText(baseName, AppDefaults.DefaultBufferSize - suffix.Length) + suffix;
            if (!GetHeaderFormat().HasChildName(candidate))
            {
                return candidate;
            }
            counter++;
        }
    }

    public bool AddObject(object value)
    {
        ChannelSettings item = value as ChannelSettings;
        if (item != null)
        {
            return Add(item);
        }
        return false;
    }

    public bool Add(ChannelSettings item)
    {
        if (item != null)
        {
            if (item.Device() == this)
            {
                return true;
            }
            if (GetHeaderFormat() == null)
            {
                item.Detach();
                item.Channel(0);
                item.Depth(InnerList.Count + 1);
                item.Device(this);
                InnerList.Add(item);
            }
            else if (item.SessionInfo() == GetHeaderFormat())
            {
                if (!Table().CanAddItem())
                {
                    return false;
                }
                item.Detach();
                item.Depth(FindFirstFreeOrdinal());
                item.Device(this);
                InnerList.Add(item);
            }
            else
            {
                if (!Table().CanAddItem() || !GetHeaderFormat().HasRoomForRows())
                {
                    return false;
                }
                item.Detach();
                if (GetHeaderFormat().HasChildIndex(item.Channel()))
                {
                    item.Channel(FindFirstFreeIndex());
                }
                if (item.Depth() == 0 || ContainsOrdinal(item.Depth()))
                {
                    item.Depth(FindFirstFreeOrdinal());
                }
                if (string.IsNullOrEmpty(item.Label()))
                {
                    int number = item.Channel() + 1;
                    item.Label(number.ToString(Table().GetGroup().GetDisplayName()));
                }
                if (GetHeaderFormat().HasChildName(item.Label()))
                {
                    item.Label(MakeUniqueName(item.Label()));
                }
                item.Device(this);
                InnerList.Add(item);
            }
        }
        else
        {
            return false;
        }
        return true;
    }

    public bool ContainsIndex(int channel)
    {
        foreach (ChannelSettings item in InnerList)
        {
            int value = item.Channel();
            if (value.Equals(channel))
            {
                return true;
            }
        }
        return false;
    }

    public bool ContainsOrdinal(int ordinal)
    {
        foreach (ChannelSettings item in InnerList)
        {
            int value = item.Depth();
            if (value.Equals(ordinal))
            {
                return true;
            }
        }
        return false;
    }

    public bool ContainsName(string name)
    {
        foreach (ChannelSettings item in InnerList)
        {
            if (!item.Label().Equals(name))
            {
                continue;
            }
            return true;
        }
        return false;
    }

    public int IndexOfItem(ChannelSettings item)
    {
        return InnerList.IndexOf(item);
    }

    private ChannelSettings FindByChannel(int channel)
    {
        foreach (ChannelSettings item in InnerList)
        {
            int value = item.Channel();
            if (value.Equals(channel))
            {
                return item;
            }
        }
        return null;
    }

    public ChannelSettings FindByOrdinal(int ordinal)
    {
        foreach (ChannelSettings item in InnerList)
        {
            int value = item.Depth();
            if (value.Equals(ordinal))
            {
                return item;
            }
        }
        return null;
    }

    private ChannelSettings LookupByName(string name)
    {
        foreach (ChannelSettings item in InnerList)
        {
            if (!item.Label().Equals(name))
            {
                continue;
            }
            ChannelSettings found = item;
            return found;
        }
        return null;
    }

    public void SortByName()
    {
        if (Count > 1)
        {
            InnerList.Sort(new NameComparer());
        }
    }

    public void SortByOrdinal()
    {
        if (Count > 1)
        {
            InnerList.Sort(new OrdinalComparer());
        }
    }

    public new void RemoveAt(int channel)
    {
        ChannelSettings item = this[channel];
        if (item != null)
        {
            if (Table() != null)
            {
                RemoveItem(item);
            }
        }
    }

    public void RemoveItem(ChannelSettings item)
    {
        if (item != null)
        {
            InnerList.Remove(item);
        }
    }

    public void ReplaceItem(ChannelSettings oldItem, ChannelSettings newItem)
    {
        if (newItem != null)
        {
            InnerList.Remove(oldItem);
            newItem.Device(this);
            InnerList.Add(newItem);
        }
    }

    private sealed class NameComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            ChannelSettings first = x as ChannelSettings;
            ChannelSettings second = y as ChannelSettings;
            if (first != null && second != null)
            {
                return first.Label().CompareTo(second.Label());
            }

            if (first != null && second == null)
            {
                return 1;
            }
            return -1;
        }
    }

    private sealed class OrdinalComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            ChannelSettings first = x as ChannelSettings;
            ChannelSettings second = y as ChannelSettings;
            if (first != null && second != null)
            {
                if (first.Depth() != second.Depth())
                {
                    return first.Depth().CompareTo(second.Depth());
                }
                return first.Label().CompareTo(second.Label());
            }

            if (first != null && second == null)
            {
                return 1;
            }
            return -1;
        }
    }
}
