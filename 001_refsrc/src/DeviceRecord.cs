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
}
