/*
 * Defines a bank that holds two capped lists, channel entries and memory records, plus a set of
 * plain flag and size settings. The add methods repair each incoming item before storing it: a
 * clashing ID is moved to the lowest free one, and an empty or clashing name is rebuilt from a
 * number formatted with the bank name. The lookup, existence and sort helpers scan or sort those
 * same lists. The alias methods at the end route other callers' names onto the same getters and
 * setters. The file also has a tone settings holder, a validator that accepts everything, an index
 * holder and a tone option set backed by static code tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class ChannelBank
{
    /// <summary>
    /// Created in the constructor and never replaced, so after construction the null guards in the
    /// count and space checks never fire.
    /// </summary>
    private List<ConfigEntry> channels;

    private List<DeviceRecord> memories;

    private string bankName;

    private int channelLimit;

    private int memoryLimit;

    private bool enabled;

    private bool visible;

    private bool locked;

    private int priority;

    private bool dirty;

    private int width;

    private int height;

    private int spacing;

    private bool sorted;

    private int offset;

    private int step;

    private int gap;

    private int margin;

    private int padding;

    /// <summary>
    /// The setters run before the lists exist, which is harmless because none of them touch the
    /// lists; margin, padding and spacing are never set here and stay 0.
    /// </summary>
    public ChannelBank(string bankName, int channelLimit, int memoryLimit)
    {
        SetBankName(bankName);
        SetChannelLimit(channelLimit);
        SetMemoryLimit(memoryLimit);
        SetEnabled(true);
        SetVisible(false);
        SetLocked(true);
        SetPriority(10);
        channels = new List<ConfigEntry>();
        memories = new List<DeviceRecord>();
        SetDirty(false);
        SetWidth(10);
        SetHeight(10);
        SetSorted(false);
        SetOffset(10);
        SetStep(10);
        SetGap(5);
    }

    public string GetBankName()
    {
        return bankName;
    }

    protected void SetBankName(string value)
    {
        bankName = value;
    }

    public int GetChannelLimit()
    {
        return channelLimit;
    }

    protected void SetChannelLimit(int value)
    {
        channelLimit = value;
    }

    public int GetMemoryLimit()
    {
        return memoryLimit;
    }

    protected void SetMemoryLimit(int value)
    {
        memoryLimit = value;
    }

    /// <summary>
    /// True while the count is below the limit, so a limit of 0 or less never accepts a channel.
    /// </summary>
    public bool HasChannelSpace()
    {
        if (channels == null)
        {
            return false;
        }
        return channels.Count < GetChannelLimit();
    }

    public bool HasMemorySpace()
    {
        if (memories == null)
        {
            return false;
        }
        return memories.Count < GetMemoryLimit();
    }

    public int ChannelCount()
    {
        if (channels == null)
        {
            return 0;
        }
        return channels.Count;
    }

    public int MemoryCount()
    {
        if (memories == null)
        {
            return 0;
        }
        return memories.Count;
    }

    public bool GetEnabled()
    {
        return enabled;
    }

    public void SetEnabled(bool value)
    {
        enabled = value;
    }

    public bool GetVisible()
    {
        return visible;
    }

    public void SetVisible(bool value)
    {
        visible = value;
    }

    public bool GetLocked()
    {
        return locked;
    }

    public void SetLocked(bool value)
    {
        locked = value;
    }

    public int GetPriority()
    {
        return priority;
    }

    public void SetPriority(int value)
    {
        priority = value;
    }

    public bool GetDirty()
    {
        return dirty;
    }

    public void SetDirty(bool value)
    {
        dirty = value;
    }

    public int GetWidth()
    {
        return width;
    }

    public void SetWidth(int value)
    {
        width = value;
    }

    public int GetHeight()
    {
        return height;
    }

    public void SetHeight(int value)
    {
        height = value;
    }

    public int GetSpacing()
    {
        return spacing;
    }

    public void SetSpacing(int value)
    {
        spacing = value;
    }

    public bool GetSorted()
    {
        return sorted;
    }

    public void SetSorted(bool value)
    {
        sorted = value;
    }

    public int GetOffset()
    {
        return offset;
    }

    public void SetOffset(int value)
    {
        offset = value;
    }

    public int GetStep()
    {
        return step;
    }

    public void SetStep(int value)
    {
        step = value;
    }

    public int GetGap()
    {
        return gap;
    }

    public void SetGap(int value)
    {
        gap = value;
    }

    public int GetMargin()
    {
        return margin;
    }

    public void SetMargin(int value)
    {
        margin = value;
    }

    public int GetPadding()
    {
        return padding;
    }

    public void SetPadding(int value)
    {
        padding = value;
    }

    /// <summary>
    /// The entry object passed in is changed in place: its ID and Name are overwritten before it is
    /// stored, so the caller sees the repaired values.
    /// </summary>
    public bool AddChannel(ConfigEntry entry)
    {
        try
        {
            if (HasChannelSpace())
            {
                int id = entry.ID;
                string name = entry.Name;
                // For a clashing ID, the loop scans up from 0 for the lowest unused ID. For
                // example, with IDs {0, 1, 3} and an incoming ID of 1, it picks 2. If every ID
                // below the limit is taken, the loop ends with id equal to the limit.
                if (ChannelIdExists(id))
                {
                    id = 0;
                    while (id < GetChannelLimit())
                    {
                        if (!ChannelIdExists(id))
                        {
                            break;
                        }
                        id++;
                    }
                }
                if (string.IsNullOrEmpty(name))
                {
                    // The bank name is used as a numeric format string for int.ToString. For
                    // example, a bank named "CH000" with id 2 gives "CH003". A name that is not a
                    // valid format throws FormatException, which the catch below turns into a
                    // false result.
                    name = (id + 1).ToString(GetBankName());
                }
                if (ChannelNameExists(name))
                {
                    // Tries 1, 2, … up to the limit and keeps the first formatted name not yet in
                    // use. If all of them are taken, name is left as the last one tried.
                    for (int number = 1; number <= GetChannelLimit(); number++)
                    {
                        name = number.ToString(GetBankName());
                        if (!ChannelNameExists(name))
                        {
                            break;
                        }
                    }
                }
                entry.ID = id;
                entry.Name = name;
                channels.Add(entry);
                return true;
            }
        }
        catch
        {
        }
        // Reached when the bank is full or any step above threw, for example on a null entry. In
        // both cases nothing is added.
        return false;
    }

    /// <summary>
    /// Matches by List.Remove's default equality and does nothing if the entry is absent; unlike
    /// AddChannel, there is no guard around it.
    /// </summary>
    public void RemoveChannel(ConfigEntry entry)
    {
        channels.Remove(entry);
    }

    /// <summary>
    /// A linear scan that returns the first entry with this ID, or null if none matches.
    /// </summary>
    public ConfigEntry FindChannelById(int id)
    {
        foreach (ConfigEntry entry in channels)
        {
            if (entry.ID.Equals(id))
            {
                return entry;
            }
        }
        return null;
    }

    public ConfigEntry FindChannelByName(string name)
    {
        foreach (ConfigEntry entry in channels)
        {
            // string.Equals here is an ordinal, case-sensitive comparison, so "Ch1" and "CH1"
            // count as different names.
            if (entry.Name.Equals(name))
            {
                return entry;
            }
        }
        return null;
    }

    public bool ChannelIdExists(int id)
    {
        foreach (ConfigEntry entry in channels)
        {
            if (entry.ID.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public bool ChannelNameExists(string name)
    {
        foreach (ConfigEntry entry in channels)
        {
            if (entry.Name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the live list, so items added through it skip the limit and the ID and name repair
    /// done by AddChannel.
    /// </summary>
    public List<ConfigEntry> GetChannels()
    {
        return channels;
    }

    public void SortChannels()
    {
        if (ChannelCount() > 1)
        {
            // List.Sort with no comparer relies on ConfigEntry's default ordering, and the sort is
            // skipped when there are 0 or 1 items.
            channels.Sort();
        }
    }

    /// <summary>
    /// Same repair sequence as AddChannel, but against the memory list and its own limit. The bank
    /// name still serves as the name format, and the passed record is changed in place.
    /// </summary>
    public bool AddMemory(DeviceRecord record)
    {
        try
        {
            if (HasMemorySpace())
            {
                int id = record.ID;
                string name = record.Name;
                if (MemoryIdExists(id))
                {
                    id = 0;
                    // Lowest free memory ID from 0 upward; for example, taken IDs {0, 2} with an
                    // incoming 0 give 1.
                    while (id < GetMemoryLimit())
                    {
                        if (!MemoryIdExists(id))
                        {
                            break;
                        }
                        id++;
                    }
                }
                if (string.IsNullOrEmpty(name))
                {
                    name = (id + 1).ToString(GetBankName());
                }
                if (MemoryNameExists(name))
                {
                    for (int number = 1; number <= GetMemoryLimit(); number++)
                    {
                        name = number.ToString(GetBankName());
                        if (!MemoryNameExists(name))
                        {
                            break;
                        }
                    }
                }
                record.ID = id;
                record.Name = name;
                // Reached only after the ID and name have been adjusted, and exceptions from any
                // step are swallowed below with a false result.
                memories.Add(record);
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    public void RemoveMemory(DeviceRecord record)
    {
        // Removes the first equal record if present and is a no-op otherwise.
        memories.Remove(record);
    }

    public DeviceRecord FindMemoryById(int id)
    {
        foreach (DeviceRecord record in memories)
        {
            if (record.ID.Equals(id))
            {
                return record;
            }
        }
        return null;
    }

    public DeviceRecord FindMemoryByName(string name)
    {
        foreach (DeviceRecord record in memories)
        {
            if (record.Name.Equals(name))
            {
                return record;
            }
        }
        return null;
    }

    public bool MemoryIdExists(int id)
    {
        foreach (DeviceRecord record in memories)
        {
            if (record.ID.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public bool MemoryNameExists(string name)
    {
        foreach (DeviceRecord record in memories)
        {
            if (record.Name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    public List<DeviceRecord> GetMemories()
    {
        return memories;
    }

    public void SortMemories()
    {
        if (MemoryCount() > 1)
        {
            // Uses DeviceRecord's default ordering, in the same way as SortChannels.
            memories.Sort();
        }
    }

    // the names the record writer and reader give the bank's fields, joined by byte
    public int GetLockCode() { return GetPriority(); }

    /// <summary>
    /// Reports the dirty flag under another name.
    /// </summary>
    public bool GetActive() { return GetDirty(); }

    /// <summary>
    /// Reports the width setting, which the constructor sets to 10.
    /// </summary>
    public int GetActiveCode() { return GetWidth(); }

    /// <summary>
    /// Writes spacing, the same field SetLimit writes, so the two setters overwrite each other.
    /// </summary>
    public void SetDepth(int value) { SetSpacing(value); }

    /// <summary>
    /// Reports the sorted flag, which is unrelated to the height field.
    /// </summary>
    public bool HasHeight() { return GetSorted(); }

    public List<DeviceRecord> GetDeviceRecords() { return GetMemories(); }

    public List<ConfigEntry> GetConfigEntries() { return GetChannels(); }

    /// <summary>
    /// Like the other list aliases, this returns the same live channel list as GetChannels.
    /// </summary>
    public List<ConfigEntry> GetAnalogs() { return GetChannels(); }

    // the names the XML export uses
    public List<ConfigEntry> GetEntries() { return GetChannels(); }
    public List<DeviceRecord> GetDevices() { return GetMemories(); }
    public void SetLimit(int value) { SetSpacing(value); }
}

/// <summary>
/// Stores transmit and receive tone switches, the current and selected tone, and the transmit and
/// receive code tables, with no checks between them. CreateConfig tags the object as the Tone
/// category.
/// </summary>
internal sealed class ToneSettings : ConfigProvider
{
    private bool txEnabled;

    private bool rxEnabled;

    private ProfileData toneCode;

    private string toneName;

    private ProfileData[] toneCodes;

    private ProfileData[] rxToneCodes;

    private ProfileData selectedTone;

    public bool GetTxEnabled()
    {
        return txEnabled;
    }

    public void SetTxEnabled(bool value)
    {
        txEnabled = value;
    }

    public bool GetRxEnabled()
    {
        return rxEnabled;
    }

    public void SetRxEnabled(bool value)
    {
        rxEnabled = value;
    }

    public ProfileData GetToneCode()
    {
        return toneCode;
    }

    public void SetToneCode(ProfileData value)
    {
        toneCode = value;
    }

    public string GetToneName()
    {
        return toneName;
    }

    public void SetToneName(string value)
    {
        toneName = value;
    }

    public ProfileData[] GetToneCodes()
    {
        return toneCodes;
    }

    /// <summary>
    /// Keeps the array reference passed in, so later changes to that array show through
    /// GetToneCodes.
    /// </summary>
    public void SetToneCodes(ProfileData[] value)
    {
        toneCodes = value;
    }

    public ProfileData[] GetRxToneCodes()
    {
        return rxToneCodes;
    }

    public void SetRxToneCodes(ProfileData[] value)
    {
        rxToneCodes = value;
    }

    public ProfileData GetSelectedTone()
    {
        return selectedTone;
    }

    public void SetSelectedTone(ProfileData value)
    {
        selectedTone = value;
    }

    public override ChannelCategory CreateConfig()
    {
        return ChannelCategory.Tone;
    }
}

/// <summary>
/// Every check returns true, so IsValid always succeeds through its first branch and never reaches
/// IsComplete.
/// </summary>
public sealed class ToneValidator
{
    public bool AllowTone()
    {
        return true;
    }

    public bool IsValid()
    {
        if (HasRequiredParts())
        {
            return true;
        }
        return IsComplete();
    }

    public bool HasRequiredParts()
    {
        return true;
    }

    public bool IsComplete()
    {
        return true;
    }
}

/// <summary>
/// Holds a single integer with no range check; it defaults to 0.
/// </summary>
internal sealed class IndexHolder
{
    private int index;

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }
}

/// <summary>
/// Sets the tone capabilities for one device: no sub-audio chip, no "none" choice, inversion
/// allowed and no custom tones.
/// </summary>
public sealed class ToneOptions : ToneOptionsBase
{
    private static double[] toneFrequencies;

    private static string[] ctcssCodes;

    private static string[] dcsCodes;

    /// <summary>
    /// Runs once, before the first use of the type, and fills the shared tables from the base
    /// class's standard CTCSS and DCS data.
    /// </summary>
    static ToneOptions()
    {
        toneFrequencies = StandardCtcss;
        ctcssCodes = CtcssTexts();
        dcsCodes = StandardDcs;
    }

    public override AudioChip SubAudioChip
    {
        get
        {
            return AudioChip.None;
        }
    }

    public override bool NoneEnable
    {
        get
        {
            return false;
        }
    }

    public override bool InvertEnable
    {
        get
        {
            return true;
        }
    }

    public override bool CustomizeEnable
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the shared static array itself, so a change made through one instance is seen by
    /// every instance.
    /// </summary>
    public override string[] listCTCS
    {
        get
        {
            return ToneOptions.ctcssCodes;
        }
    }

    public override string[] listDCS
    {
        get
        {
            return ToneOptions.dcsCodes;
        }
    }
}
