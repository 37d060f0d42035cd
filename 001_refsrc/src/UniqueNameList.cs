/*
 * Holds license records in a bounded list and keeps their IDs and names distinct when they are
 * inserted. TryAdd checks for room against the maximum given to the constructor. It then replaces
 * a colliding ID, or an empty or colliding name, before it sets the record's owner and stores it.
 * Lookups scan the list in order, and ToList and its aliases return a new list over the same
 * record objects.
 */
using System.Collections;
using System.Collections.Generic;

public sealed class UniqueNameList : CollectionBase
{
    private string nameFormat;

    /// <summary>
    /// Maximum number of records, which also bounds the ID and name searches in TryAdd; zero or
    /// less means HasRoom is always false.
    /// </summary>
    private int capacity;

    private int seed;

    public UniqueNameList(string format, int maxCount, int seedValue)
    {
        nameFormat = format;
        capacity = maxCount;
        seed = seedValue;
        InnerList.Clear();
    }

    public bool HasRoom()
    {
        return InnerList != null && InnerList.Count < capacity;
    }

    internal int GetSeed()
    {
        return seed;
    }

    public bool TryAdd(LicenseRecord record)
    {
        // Any exception during the checks or the insert is swallowed and reported as false, the
        // same result as a full list.
        try
        {
            if (HasRoom())
            {
                int num = record.ID;
                string text = record.Name;
                // A taken ID is replaced by the lowest free ID counting up from zero, so with IDs
                // 0 and 1 held, an incoming ID 1 becomes 2.
                if (IdExists(num))
                {
                    num = 0;
                    while (num < capacity)
                    {
                        if (!IdExists(num))
                            break;
                        num++;
                    }
                }
                // An empty name is built from the ID plus one, so ID 2 with a format such as "00"
                // yields "03".
                if (string.IsNullOrEmpty(text))
                {
                    text = (num + 1).ToString(nameFormat);
                }
                // A taken name is replaced by the first free formatted number from 1 up to
                // capacity.
                if (NameExists(text))
                {
                    int num2 = 1;
                    while (num2 <= capacity)
                    {
                        text = num2.ToString(nameFormat);
                        if (!NameExists(text))
                            break;
                        num2++;
                    }
                }
                record.ID = num;
                record.Name = text;
                record.SetOwner(this);
                InnerList.Add(record);
                return true;
            }
        }
        catch {
        }
        return false;
    }

    public bool NameExists(string name)
    {
        foreach(LicenseRecord item in InnerList) {
            if(item.Name.Equals(name))
                return true;
        }
        return false;
    }

    public bool IdExists(int id)
    {
        foreach (LicenseRecord item in InnerList)
        {
            int ID = item.ID;
            if(ID.Equals(id))
                return true;
        }
        return false;
    }

    public LicenseRecord FindByName(string name)
    {
        foreach (LicenseRecord item in InnerList)
        {
            if (item.Name.Equals(name))
            {
                LicenseRecord record = item;
                return record;
            }
        }

        return null;
    }

    public LicenseRecord FindById(int id)
    {
        foreach (LicenseRecord item in InnerList)
        {
            int ID = item.ID;
            if(ID.Equals(id)) {
                LicenseRecord record = item;
                return record;
            }
        }
        return null;
    }

    public List<LicenseRecord> GetLicenseRecords()
    {
        return ToList();
    }

    public List<LicenseRecord> ToList()
    {
        List<LicenseRecord> list = new List<LicenseRecord>();
        foreach (LicenseRecord item in InnerList)
        {
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Sorts by the elements' default ordering and leaves lists of zero or one item untouched.
    /// </summary>
    public void SortItems()
    {
        if (Count > 1)
        {
            InnerList.Sort();
        }
    }

    public void RemoveItem(LicenseRecord record)
    {
        InnerList.Remove(record);
    }

    public List<LicenseRecord> GetRecords() { return ToList(); }
}
