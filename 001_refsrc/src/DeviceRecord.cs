using System;

/// <summary>
/// Digital red-alert (emergency) record, kept in the signalling bank beside the MDC entries.
/// </summary>
public sealed class DeviceRecord : IComparable
{
	public int ID { get; set; }

	public string Name { get; set; }

	public int CompareTo(object obj)
	{
		DeviceRecord other = obj as DeviceRecord;
		if (other == null)
			return 1;

		return Name.CompareTo(other.Name);
	}
}
