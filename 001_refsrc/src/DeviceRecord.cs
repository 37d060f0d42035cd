using System;

/// <summary>
/// Digital red-alert (emergency) record, kept in the signalling bank beside the MDC entries.
/// Its six fields after the id are named differently by the record writer (Kind, Rack, Slot,
/// Point, Group, Mode) and reader (Type, Mode, Code, Length, Warning, Repeat); each pair names one byte.
/// </summary>
public sealed class DeviceRecord : IComparable
{
	private int kind;
	private int rack;
	private int slot;
	private int point;
	private int group;
	private int mode;

	/// <summary>
	/// The id that stands for "none" where a record is referred to.
	/// </summary>
	internal static int GetMaxId()
	{
		return 255;
	}

	// a new record starts as a new MDC entry does (ConfigEntry): no timeout identifier,
	// 15 retries, sort order 5; and the shortest repeat its view allows
	public DeviceRecord()
	{
		slot = ChannelSettings.MaxValue();
		point = 15;
		group = 5;
		mode = 10;
	}

	public int ID { get; set; }

	public string Name { get; set; }

	public int GetKind() { return kind; }
	public void SetType(int value) { kind = value; }

	public int GetRack() { return rack; }
	public void SetMode(int value) { rack = value; }

	public int GetSlot() { return slot; }
	public void SetCode(int value) { slot = value; }

	public int GetPoint() { return point; }
	public void SetLength(int value) { point = value; }

	public int GetGroup() { return group; }
	public void SetWarning(int value) { group = value; }

	public int GetMode() { return mode; }
	public void SetRepeat(int value) { mode = value; }

	public int CompareTo(object obj)
	{
		DeviceRecord other = obj as DeviceRecord;
		if (other == null)
			return 1;

		return Name.CompareTo(other.Name);
	}

	// the names the red-alert view (OptionsPanel) gives rows 1 to 6
	public int GetOption4() { return kind; }
	public void SetOption4(int value) { kind = value; }
	public int Option5() { return rack; }
	public void Option5(int value) { rack = value; }
	public int Option6() { return slot; }
	public void Option6(int value) { slot = value; }
	public int Option7() { return point; }
	public void Option7(int value) { point = value; }
	public int Option8() { return group; }
	public void Option8(int value) { group = value; }
	public int Option9() { return mode; }
	public void Option9(int value) { mode = value; }

	// the names the XML export and import give the same rows, by the switch (FeatureFlags) of each
	public int GetAlignment() { return kind; }
	public void SetHastingZJYX(int value) { kind = value; }
	public int GetPadding() { return rack; }
	public void SetHastingAccuracy(int value) { rack = value; }
	public int GetTimeout() { return slot; }
	public void SetHastingReserved10(int value) { slot = value; }
	public int GetRetryCount() { return point; }
	public void SetHastingED1(int value) { point = value; }
	public int GetSortOrder() { return group; }
	public void SetHastingResistance(int value) { group = value; }
	public int GetRange() { return mode; }
	public void SetHastingZJDJ(int value) { mode = value; }
}
