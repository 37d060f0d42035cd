using JALBETIX.DP015.BaseClass.Datas;
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class GroupCollection : CollectionBase
{
	private ProductFormBase productForm;

	private string numberFormat;

	private string displayName;

	internal GroupCollection(ProductFormBase form, string s, string s2)
	{
		if (form != null)
		{
			this.productForm = form;
		}
		else
		{
			throw new ArgumentNullException(StringTable.GetString(1259986581), StringTable.GetString(1259986623));
		}
		this.SetNumberFormat(s);
		this.SetDisplayName(s2);
	}

	public int CountOfSlots()
	{
		if (this.productForm == null)
		{
			return 0;
		}
		return this.productForm.DeviceInfo.MaxGroups;
	}

	public int CapacityLimit()
	{
		if (this.productForm == null)
		{
			return 0;
		}
		return this.productForm.DeviceInfo.MaxEnabledGroups;
	}

	public int CountOfRows()
	{
		if (this.productForm == null)
		{
			return 0;
		}
		return this.productForm.DeviceInfo.MaxChannels;
	}

	public int CountOfSubgroups()
	{
		if (this.productForm == null)
		{
			return 0;
		}
		return this.productForm.DeviceInfo.MaxSubgroups;
	}

	public string GetNumberFormat()
	{
		return this.numberFormat;
	}

	private void SetNumberFormat(string s)
	{
		this.numberFormat = s;
	}

	public string GetDisplayName()
	{
		return this.displayName;
	}

	private void SetDisplayName(string s)
	{
		this.displayName = s;
	}

	public DeviceMode GetValueOrDefault()
	{
		if (this.productForm == null || this.productForm.DeviceInfo == null || this.productForm.DeviceInfo.ModeSource == null)
		{
			return DeviceMode.GetDefault();
		}
		return this.productForm.DeviceInfo.ModeSource.GetMode();
	}

	public ChannelRecord this[string s]
	{
		get
		{
			return this.FindByName(s);
		}
	}

	public ChannelRecord GetItemAt(int index)
	{
		return this.FindByIndex(index);
	}

	public bool IsBelowCapacity()
	{
		return base.Count < this.CountOfSlots();
	}

	public bool HasRoomForRows()
	{
		int num = 0;
		foreach (ChannelRecord current in this)
		{
			num += current.GetItems().Count;
		}
		return num < this.CountOfRows();
	}

	public ChannelRecord CreateNextItem()
	{
		if (this.IsBelowCapacity())
		{
			ChannelRecord record = new ChannelRecord();
			record.SetIndex(this.FindFirstFreeIndex());
			string name = (record.GetIndex() + 1).ToString(this.GetNumberFormat());
			if (this.HasName(name))
			{
				record.SetName(this.MakeUniqueName(record.GetName()));
			}
			else
			{
				record.SetName(name);
			}
			return record;
		}
		return null;
	}

	public int FindFirstFreeIndex()
	{
		for (int i = 0; i < this.CountOfSlots(); i++)
		{
			if (!this.HasIndex(i))
			{
				return i;
			}
		}
		return 0;
	}

	public string MakeUniqueName(string s)
	{
		int num = 1;
		while (true)
		{
			string suffix = StringTable.GetString(1259985695) + num.ToString();
			string text = LanguageManager.TruncateText(s, AppDefaults.DefaultBufferSize - suffix.Length) + suffix;
			if (!this.HasName(text))
			{
				return text;
			}
			num++;
		}
	}

	public bool TryAddObject(object obj)
	{
		ChannelRecord record = obj as ChannelRecord;
		if (record == null)
		{
			return false;
		}
		return this.TryAddItem(record);
	}

	public bool TryAddItem(ChannelRecord record)
	{
		return this.AddItemOrMerge(record, false);
	}

	public bool AddItemOrMerge(ChannelRecord record, bool flag)
	{
		if (record == null)
		{
			return false;
		}
		if (object.ReferenceEquals(record.GetGroup(), this))
		{
			return true;
		}
		if (!this.IsBelowCapacity())
		{
			return false;
		}
		record.LeaveGroup();
		if (this.HasIndex(record.GetIndex()))
		{
			record.SetIndex(this.FindFirstFreeIndex());
		}
		if (!flag)
		{
			record.SetIsEnabled(this.CanAddGroup());
		}
		if (string.IsNullOrEmpty(record.GetName()) || this.HasName(record.GetName()))
		{
			record.SetName(this.MakeUniqueName(record.GetName()));
		}
		record.SetGroup(this);
		if (record.GetItems().Count > 0)
		{
			ChannelRecord copy = record.Clone() as ChannelRecord;
			record.GetItems().Clear();
			base.InnerList.Add(record);
			foreach (ChannelSettings settings in copy.GetItems())
			{
				record.GetItems().AddObject(settings.Clone());
			}
			copy.GetItems().Clear();
		}
		else
		{
			base.InnerList.Add(record);
		}
		return true;
	}

	public bool CanAddGroup()
	{
		if (!this.productForm.DeviceInfo.LimitsEnabledGroups())
		{
			return true;
		}
		int num = 0;
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetIsEnabled())
			{
				continue;
			}
			num++;
		}
		return num < this.productForm.DeviceInfo.MaxEnabledGroups;
	}

	public bool HasIndex(int i)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (current.GetIndex() == i)
			{
				return true;
			}
		}
		return false;
	}

	public bool HasName(string s)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetName().Equals(s))
			{
				continue;
			}
			return true;
		}
		return false;
	}

	public bool HasChildIndex(int i)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetItems().ContainsIndex(i))
			{
				continue;
			}
			return true;
		}
		return false;
	}

	public bool HasChildName(string s)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetItems().ContainsName(s))
			{
				continue;
			}
			return true;
		}
		return false;
	}

	private ChannelRecord FindByName(string s)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetName().Equals(s))
			{
				continue;
			}
			return current;
		}
		return null;
	}

	private ChannelRecord FindByIndex(int i)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (current.GetIndex() == i)
			{
				return current;
			}
		}
		return null;
	}

	public ChannelSettings GetChildAt(int i)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (!current.GetItems().ContainsIndex(i))
			{
				continue;
			}
			return current.GetItems()[i];
		}
		return null;
	}

	public List<Identifier> GetIdentifiers()
	{
		return this.GetAllPairs();
	}

	// a model's channels, as the entry and red-alert views list them, with the "selected channel" choice
	internal List<Identifier> GetIdentifiers(FirmwareInfo model)
	{
		return this.GetAllPairs();
	}

	public List<Identifier> GetIdentifiers(string modelCode)
	{
		return this.GetAllPairs();
	}

	internal bool HasSecondary(FirmwareInfo model)
	{
		return true;
	}

	public bool IncludesSecondary(string modelCode)
	{
		return true;
	}

	public List<Identifier> GetGroups()
	{
		return this.GetAllPairs();
	}

	public ChannelSettings FindSettings(int channel)
	{
		return this.GetChildAt(channel);
	}

	public ChannelSettings GetSettings(int i)
	{
		return this.GetChildAt(i);
	}

	public List<Identifier> GetAllPairs()
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				list.Add(new Identifier(settings.Channel(), settings.Label()));
			}
		}
		return list;
	}

	public List<Identifier> GetNonHiddenPairs()
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				if (!settings.IsVisible())
				{
					list.Add(new Identifier(settings.Channel(), settings.Label()));
				}
			}
		}
		return list;
	}

	public List<Identifier> GetDigitalGroupPairs(SignalBank signalBank)
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				if (settings.SignalType() != SignalTypes.Analog && !settings.IsVisible() && settings.Width() != SignalInfo.GetMaxId())
				{
					SignalInfo info = signalBank.FindById(SignalTypes.Digital, settings.Width());
					if (info != null && info.GetCallType() == CallTypes.Group)
					{
						list.Add(new Identifier(settings.Channel(), settings.Label()));
					}
				}
			}
		}
		return list;
	}

	public bool AllDigitalGroupsValid(SignalBank signalBank)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			foreach (ChannelSettings settings in current.GetItems())
			{
				if (settings.SignalType() != SignalTypes.Analog)
				{
					if (settings.IsVisible() || settings.Width() == SignalInfo.GetMaxId())
					{
						return false;
					}
					SignalInfo info = signalBank.FindById(SignalTypes.Digital, settings.Width());
					if (info == null || info.GetCallType() != CallTypes.Group)
					{
						return false;
					}
				}
			}
		}
		return true;
	}

	public List<Identifier> GetAnalogPairs(ChannelBank channelBank)
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				if (settings.SignalType() == SignalTypes.Analog && !settings.IsVisible() && channelBank.ChannelIdExists(settings.Batch()))
				{
					list.Add(new Identifier(settings.Channel(), settings.Label()));
				}
			}
		}
		return list;
	}

	public bool AllAnalogValid(ChannelBank channelBank)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			foreach (ChannelSettings settings in current.GetItems())
			{
				if (settings.SignalType() == SignalTypes.Analog && !settings.IsVisible() && !channelBank.ChannelIdExists(settings.Batch()))
				{
					return false;
				}
			}
		}
		return true;
	}

	public List<Identifier> GetVisiblePairs()
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				if (!settings.IsVisible() && settings.IsRecording())
				{
					list.Add(new Identifier(settings.Channel(), settings.Label()));
				}
			}
		}
		return list;
	}

	public List<CatalogItem> ToItemSummaries()
	{
		List<CatalogItem> list = new List<CatalogItem>();
		foreach (ChannelRecord record in base.InnerList)
		{
			list.Add(new CatalogItem(record.GetIndex(), record.GetName(), record.GetIsEnabled()));
		}
		return list;
	}

	public List<Identifier> GetZeroTypePairs()
	{
		List<Identifier> list = new List<Identifier>();
		foreach (ChannelRecord record in base.InnerList)
		{
			foreach (ChannelSettings settings in record.GetItems())
			{
				if (settings.SignalType() == SignalTypes.Digital && settings.IsDirty())
				{
					list.Add(new Identifier(settings.Channel(), settings.Label()));
				}
			}
		}
		return list;
	}

	public void SortItems()
	{
		if (base.Count > 1)
		{
			base.InnerList.Sort();
		}
	}

	public void RemoveItem(ChannelRecord record)
	{
		if (record != null)
		{
			base.InnerList.Remove(record);
		}
	}

	public bool IsEmptyExcept(ChannelRecord record)
	{
		foreach (ChannelRecord current in base.InnerList)
		{
			if (current != record && current.GetItems().Count > 0)
			{
				return false;
			}
		}
		return true;
	}

	public bool CanRemoveItem(ChannelRecord record)
	{
		return record.GetItems().Count > 1 || !this.IsEmptyExcept(record);
	}
}
