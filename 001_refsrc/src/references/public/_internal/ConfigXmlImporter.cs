/*
 * Serializes device configuration objects to XML through a caller-supplied XmlWriter, with one
 * private static writer per object kind: general settings, configuration entries, device records,
 * signals, lists, channel records and channel settings. Every element and leaf name comes from
 * StringTable.GetString with a numeric key. Every value is a getter result passed through
 * WriteLeaf, and most are first turned to text with ToString. Optional leaves are written only
 * when the matching capability or feature flag reports true, so which leaves appear depends on the
 * flags, but their order is fixed by the code. Each writer catches any exception and returns
 * false, and returns true once all its writes finish.
 */
using System;
using System.Xml;

internal sealed partial class ConfigXmlImporter
{
	#region XML 导出

	/// <summary>
	/// Writes the general device settings allowed by the given capabilities.
	/// </summary>
	private static bool WriteDocument(XmlWriter paraOutput, ChannelBank paraSet, Capabilities paraCaps, byte paraVersion)
	{
		// This writes into whatever element the caller has open and starts or ends no element
		// itself, so the caller must provide the wrapper. The version leaf always comes first; a
		// version byte of 3 is written as the text "3".
		try
		{
			WriteLeaf(paraOutput, StringTable.GetString(1259966940), paraVersion.ToString());

			// Each of these four leaves has its own capability check, so any subset may appear. A
			// capability object with none of them set gives only the version leaf at this point.
			if (paraCaps.CanWrite()) WriteLeaf(paraOutput, StringTable.GetString(1259968693), paraSet.GetEnabled().ToString());
			if (paraCaps.CanRead()) WriteLeaf(paraOutput, StringTable.GetString(1259968708), paraSet.GetVisible().ToString());
			if (paraCaps.CanCreate()) WriteLeaf(paraOutput, StringTable.GetString(1259968733), paraSet.GetLocked().ToString());
			if (paraCaps.CanDelete()) WriteLeaf(paraOutput, StringTable.GetString(1259968755), paraSet.GetPriority().ToString());

			// The four leaves in this block are reached only when HasAnyAccess reports true, and
			// each one still needs its own check inside.
			if (paraCaps.HasAnyAccess())
			{
				if (paraCaps.HasAnyAccess()) WriteLeaf(paraOutput, StringTable.GetString(1259968535), paraSet.GetDirty().ToString());
				if (paraCaps.CanRename()) WriteLeaf(paraOutput, StringTable.GetString(1259968558), paraSet.GetWidth().ToString());
				if (paraCaps.CanMove()) WriteLeaf(paraOutput, StringTable.GetString(1259968578), paraSet.GetHeight().ToString());
				if (paraCaps.CanAdminister()) WriteLeaf(paraOutput, StringTable.GetString(1259968602), paraSet.GetSpacing().ToString());
			}

			// HasPrivilege gates the whole last group. A capability with CanExport true but
			// HasPrivilege false therefore writes no padding leaf.
			if (paraCaps.HasPrivilege())
			{
				if (paraCaps.CanOpen()) WriteLeaf(paraOutput, StringTable.GetString(1259968633), paraSet.GetSorted().ToString());
				if (paraCaps.CanPrint()) WriteLeaf(paraOutput, StringTable.GetString(1259970455), paraSet.GetOffset().ToString());
				if (paraCaps.CanShare()) WriteLeaf(paraOutput, StringTable.GetString(1259970470), paraSet.GetStep().ToString());
				if (paraCaps.CanArchive()) WriteLeaf(paraOutput, StringTable.GetString(1259970486), paraSet.GetGap().ToString());
				if (paraCaps.CanUnlock()) WriteLeaf(paraOutput, StringTable.GetString(1259970508), paraSet.GetMargin().ToString());
				if (paraCaps.CanExport()) WriteLeaf(paraOutput, StringTable.GetString(1259970534), paraSet.GetPadding().ToString());
			}
		}
		catch (Exception er)
		{
			er.ToString();
			// An exception from a getter, a name lookup or the writer ends the method with false.
			// Leaves written before the failure stay in the output.
			return false;
		}
		// True means every leaf the flags selected was handed to the writer.
		return true;
	}

	/// <summary>
	/// Write a new XML element containing the data of a configuration entry.
	/// </summary>
	private static bool WriteItem(XmlWriter paraOutput, ConfigEntry paraSet, FeatureFlags3 paraFlags)
	{
		// Unlike WriteDocument, this method opens and closes its own element, so on success all
		// its leaves are nested inside one element per entry.
		try
		{
			paraOutput.WriteStartElement(StringTable.GetString(1259987155));

			// The ID and Name leaves are written for every entry regardless of flags. They use the
			// same two keys that WriteGroup, WriteContainer and WriteList use.
			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.ID.ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Name.ToString());

			// The checks run in this fixed sequence, not in the numeric order of the flag names,
			// and that sequence sets the order of leaves inside the element.
			if (paraFlags.IsUnsupported13()) WriteLeaf(paraOutput, StringTable.GetString(1259970304), paraSet.GetAlignment().ToString());
			if (paraFlags.IsUnsupported11()) WriteLeaf(paraOutput, StringTable.GetString(1259970320), paraSet.GetMaxHeight().ToString());
			if (paraFlags.IsUnsupported10()) WriteLeaf(paraOutput, StringTable.GetString(1259970345), paraSet.GetMaxWidth().ToString());
			if (paraFlags.IsUnsupported09()) WriteLeaf(paraOutput, StringTable.GetString(1259970372), paraSet.GetBufferLength().ToString());
			if (paraFlags.IsUnsupported12()) WriteLeaf(paraOutput, StringTable.GetString(1259970384), paraSet.GetScaleFactor().ToString());
			if (paraFlags.IsUnsupported07()) WriteLeaf(paraOutput, StringTable.GetString(1259970423), paraSet.GetEndIndex().ToString());
			if (paraFlags.IsUnsupported16()) WriteLeaf(paraOutput, StringTable.GetString(1259970425), paraSet.GetRetryCount().ToString());
			if (paraFlags.IsUnsupported04()) WriteLeaf(paraOutput, StringTable.GetString(1259970195), paraSet.GetPriority().ToString());
			if (paraFlags.IsUnsupported14()) WriteLeaf(paraOutput, StringTable.GetString(1259968855), paraSet.GetPadding().ToString());
			if (paraFlags.IsUnsupported17()) WriteLeaf(paraOutput, StringTable.GetString(1259970214), paraSet.GetSortOrder().ToString());
			if (paraFlags.IsUnsupported08()) WriteLeaf(paraOutput, StringTable.GetString(1259970226), paraSet.GetStepSize().ToString());
			if (paraFlags.IsUnsupported05()) WriteLeaf(paraOutput, StringTable.GetString(1259970244), paraSet.GetDepth().ToString());
			if (paraFlags.IsUnsupported06()) WriteLeaf(paraOutput, StringTable.GetString(1259970260), paraSet.GetStartIndex().ToString());
			if (paraFlags.IsUnsupported15()) WriteLeaf(paraOutput, StringTable.GetString(1259970274), paraSet.GetTimeout().ToString());

			// This is reached only when every write above succeeds. An exception before it skips
			// this close, so the element is still open in the writer when false is returned.
			paraOutput.WriteEndElement();
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false; the catch block produces no other output.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Write a new XML element containing the data of a device record.
	/// </summary>
	private static bool WriteGroup(XmlWriter paraOutput, DeviceRecord paraSet, FeatureFlags paraFlags)
	{
		try
		{
			// Follows the same pattern as WriteItem with six optional leaves. The leaves fed by
			// GetAlignment, GetRetryCount, GetPadding, GetSortOrder and GetTimeout use the same
			// keys as in WriteItem.
			paraOutput.WriteStartElement(StringTable.GetString(1259970070));

			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.ID.ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Name.ToString());

			if (paraFlags.IsOption4Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259970304), paraSet.GetAlignment().ToString());
			if (paraFlags.IsOption9Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259970080), paraSet.GetRange().ToString());
			if (paraFlags.IsOption7Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259970425), paraSet.GetRetryCount().ToString());
			if (paraFlags.IsOption5Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259968855), paraSet.GetPadding().ToString());
			if (paraFlags.IsOption8Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259970214), paraSet.GetSortOrder().ToString());
			if (paraFlags.IsOption6Enabled()) WriteLeaf(paraOutput, StringTable.GetString(1259970274), paraSet.GetTimeout().ToString());

			paraOutput.WriteEndElement();
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false, as the other writers do.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Write a new XML element containing the data of a signal.
	/// </summary>
	private static bool WriteContainer(XmlWriter paraOutput, SignalInfo paraSet)
	{
		try
		{
			// Signals have no flag checks, so every signal element carries the same seven leaves
			// in this order.
			paraOutput.WriteStartElement(StringTable.GetString(1259983872));

			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.ID.ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Name.ToString());

			WriteLeaf(paraOutput, StringTable.GetString(1259987155), paraSet.GetSortOrder().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259970107), paraSet.GetSignalCode().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259970126), paraSet.GetCallType().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259966710), paraSet.GetSignalType().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259970143), paraSet.GetLevel().ToString());

			paraOutput.WriteEndElement();
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false, as the other writers do.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Write a new XML element containing a list and its members.
	/// </summary>
	private static bool WriteList(XmlWriter paraOutput, LicenseRecord paraSet)
	{
		try
		{
			paraOutput.WriteStartElement(StringTable.GetString(1259970168));

			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.ID.ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Name.ToString());

			// Members go in a nested wrapper element inside the list element, one leaf per member,
			// each under the same key.
			paraOutput.WriteStartElement(StringTable.GetString(1259969930));
			// GetCount is evaluated again on each pass. With a count of 3 the loop writes members
			// 0, 1 and 2; with a count of 0 the wrapper element stays empty.
			for (int Loop = 0; Loop < paraSet.GetCount(); Loop++) WriteLeaf(paraOutput, StringTable.GetString(1259969945), paraSet[Loop].ToString());
			// The first close ends the member wrapper; the second, below it, ends the list
			// element.
			paraOutput.WriteEndElement();

			paraOutput.WriteEndElement();
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false, as the other writers do.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes the data of a channel record with the channels it holds.
	/// </summary>
	private static bool WriteCollection(XmlWriter paraOutput, ChannelRecord paraSet, byte paraP)
	{
		try
		{
			// Like WriteDocument, this opens no element of its own. Here the ID leaf takes
			// GetIndex instead of an ID property, and the enabled state follows the name.
			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.GetIndex().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.GetName().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259969969), paraSet.GetIsEnabled().ToString());

			paraOutput.WriteStartElement(StringTable.GetString(1259969930));
			// Each channel setting contributes only its Channel value as a leaf; none of its other
			// settings are written here. An empty item set gives an empty wrapper.
			foreach (ChannelSettings Item in paraSet.GetItems())
			{
				WriteLeaf(paraOutput, StringTable.GetString(1259969945), Item.Channel().ToString());
			}
			paraOutput.WriteEndElement();
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false, as the other writers do.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes the base settings of a channel entry.
	/// </summary>
	private static bool WriteEntry(XmlWriter paraOutput, ChannelSettings paraSet, CapabilityFlags paraFlags)
	{
		try
		{
			// These are the base settings shared by WriteEntryDetail and WriteEntryOption, which
			// call this method after writing their identity leaves. The rate, hidden, silent,
			// paused and retries leaves are written for every channel setting.
			WriteLeaf(paraOutput, StringTable.GetString(1259969988), paraSet.Rate().ToString());

			// One flag gates both the active and the ready leaves, so they appear together or not
			// at all.
			if (paraFlags.CapabilityFlag09())
			{
				WriteLeaf(paraOutput, StringTable.GetString(1259970000), paraSet.IsActive().ToString());
				WriteLeaf(paraOutput, StringTable.GetString(1259970026), paraSet.IsReady().ToString());
			}

			if (paraFlags.HasEnableSwitch()) WriteLeaf(paraOutput, StringTable.GetString(1259969805), paraSet.IsEnabled().ToString());

			WriteLeaf(paraOutput, StringTable.GetString(1259969822), paraSet.IsHidden().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259969837), paraSet.IsSilent().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259969861), paraSet.IsPaused().ToString());

			if (paraFlags.CapabilityFlag06()) WriteLeaf(paraOutput, StringTable.GetString(1259969886), paraSet.IsLocked().ToString());
			if (paraFlags.CapabilityFlag14()) WriteLeaf(paraOutput, StringTable.GetString(1259969902), paraSet.Port().ToString());
			if (paraFlags.CapabilityFlag07()) WriteLeaf(paraOutput, StringTable.GetString(1259969919), paraSet.IsVisible().ToString());
			if (paraFlags.CapabilityFlag10()) WriteLeaf(paraOutput, StringTable.GetString(1259969677), paraSet.CurrentLevel().ToString());
			if (paraFlags.HasPriority()) WriteLeaf(paraOutput, StringTable.GetString(1259969691), paraSet.Priority().ToString());
			if (paraFlags.HasFrameCount()) WriteLeaf(paraOutput, StringTable.GetString(1259969718), paraSet.Frames().ToString());
			if (paraFlags.CapabilityFlag08()) WriteLeaf(paraOutput, StringTable.GetString(1259969735), paraSet.Timeout().ToString());

			// Retries sits among the flagged leaves but has no check, so it is written for every
			// entry.
			WriteLeaf(paraOutput, StringTable.GetString(1259969749), paraSet.Retries().ToString());

			if (paraFlags.CapabilityFlag15()) WriteLeaf(paraOutput, StringTable.GetString(1259969760), paraSet.Gain().ToString());
			if (paraFlags.CapabilityFlag16()) WriteLeaf(paraOutput, StringTable.GetString(1259969782), paraSet.Offset().ToString());
			if (paraFlags.CapabilityFlag12()) WriteLeaf(paraOutput, StringTable.GetString(1259969538), paraSet.TargetLevel().ToString());
			if (paraFlags.CapabilityFlag13()) WriteLeaf(paraOutput, StringTable.GetString(1259969552), paraSet.Slot().ToString());
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes a channel entry with its base and extended settings.
	/// </summary>
	private static bool WriteEntryDetail(XmlWriter paraOutput, ChannelSettings paraSet, CapabilityDefaults paraFlags)
	{
		try
		{
			// The channel, label and signal type leaves come first, ahead of everything WriteEntry
			// adds.
			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.Channel().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Label().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259966710), paraSet.SignalType().ToString());

			// The same paraFlags object is passed to WriteEntry, so one object decides both the
			// base leaves and the extended leaves below.
			WriteEntry(paraOutput, paraSet, paraFlags);

			if (paraFlags.SupportsMute()) WriteLeaf(paraOutput, StringTable.GetString(1259969579), paraSet.Phase().ToString());
			if (paraFlags.SupportsRecording()) WriteLeaf(paraOutput, StringTable.GetString(1259969592), paraSet.Mode().ToString());
			if (paraFlags.SupportsRemoteControl()) WriteLeaf(paraOutput, StringTable.GetString(1259969608), paraSet.Burst().ToString());
			if (paraFlags.AllowsRedial()) WriteLeaf(paraOutput, StringTable.GetString(1259969630), paraSet.Length().ToString());
			if (paraFlags.IsLegacyFormat()) WriteLeaf(paraOutput, StringTable.GetString(1259969646), paraSet.Width().ToString());

			if (paraFlags.IsTemplateLocked())
			{
				// One flag controls this block of four leaves. Tag and Name are passed as they
				// are, without ToString.
				WriteLeaf(paraOutput, StringTable.GetString(1259969649), paraSet.Tag());
				WriteLeaf(paraOutput, StringTable.GetString(1259963268), paraSet.Name());
				WriteLeaf(paraOutput, StringTable.GetString(1259963287), paraSet.Threshold().ToString());
				WriteLeaf(paraOutput, StringTable.GetString(1259963301), paraSet.Marker().ToString());
			}

			if (paraFlags.AllowsMultiSelect()) WriteLeaf(paraOutput, StringTable.GetString(1259963319), paraSet.Weight().ToString());
			if (paraFlags.HasExtendedRange()) WriteLeaf(paraOutput, StringTable.GetString(1259963335), paraSet.Tier().ToString());

			// Sampling and interval are also written as a pair under a single flag.
			if (paraFlags.SupportsSampling())
			{
				WriteLeaf(paraOutput, StringTable.GetString(1259963359), paraSet.Sampling().ToString());
				WriteLeaf(paraOutput, StringTable.GetString(1259963369), paraSet.Interval().ToString());
			}

			if (paraFlags.IsReadOnlyMode()) WriteLeaf(paraOutput, StringTable.GetString(1259963140), paraSet.Order().ToString());
			if (paraFlags.SupportsPlayback()) WriteLeaf(paraOutput, StringTable.GetString(1259963144), paraSet.Scale().ToString());
			if (paraFlags.SupportsScheduling()) WriteLeaf(paraOutput, StringTable.GetString(1259963162), paraSet.Batch().ToString());
			if (paraFlags.HasEmergencyOverride()) WriteLeaf(paraOutput, StringTable.GetString(1259963186), paraSet.Height().ToString());
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Writes a channel entry with its base and optional settings.
	/// </summary>
	private static bool WriteEntryOption(XmlWriter paraOutput, ChannelSettings paraSet, CapabilityDefaults2 paraFlags)
	{
		try
		{
			// Writes the same identity leaves and makes the same base call as WriteEntryDetail.
			// Only the flag type and the extra leaves after WriteEntry differ, so a change to a
			// leaf shared by both belongs in WriteEntry.
			WriteLeaf(paraOutput, StringTable.GetString(1259979634), paraSet.Channel().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259979629), paraSet.Label().ToString());
			WriteLeaf(paraOutput, StringTable.GetString(1259966710), paraSet.SignalType().ToString());

			WriteEntry(paraOutput, paraSet, paraFlags);

			// Each of the fifteen extra leaves here has its own flag, with no grouping. Their
			// order follows the code, not the numbers in the flag names.
			if (paraFlags.SupportsRecordingFlag()) WriteLeaf(paraOutput, StringTable.GetString(1259982601), paraSet.IsRecording().ToString());
			if (paraFlags.Supports01()) WriteLeaf(paraOutput, StringTable.GetString(1259963201), paraSet.IsLooped().ToString());
			if (paraFlags.Supports07()) WriteLeaf(paraOutput, StringTable.GetString(1259962399), paraSet.Bias().ToString());
			if (paraFlags.Supports16()) WriteLeaf(paraOutput, StringTable.GetString(1259963217), paraSet.IsCompressed().ToString());
			if (paraFlags.SupportsGain()) WriteLeaf(paraOutput, StringTable.GetString(1259968305), paraSet.IsMuted().ToString());
			if (paraFlags.SupportsPitch()) WriteLeaf(paraOutput, StringTable.GetString(1259963244), paraSet.Pitch().ToString());
			if (paraFlags.Supports06()) WriteLeaf(paraOutput, StringTable.GetString(1259963031), paraSet.IsInverted().ToString());
			if (paraFlags.Supports19()) WriteLeaf(paraOutput, StringTable.GetString(1259963260), paraSet.IsBypassed().ToString());
			if (paraFlags.Supports09()) WriteLeaf(paraOutput, StringTable.GetString(1259963045), paraSet.IsTriggered().ToString());
			if (paraFlags.Supports17()) WriteLeaf(paraOutput, StringTable.GetString(1259963069), paraSet.IsReversed().ToString());
			if (paraFlags.Supports02()) WriteLeaf(paraOutput, StringTable.GetString(1259963080), paraSet.Volume().ToString());
			if (paraFlags.Supports12()) WriteLeaf(paraOutput, StringTable.GetString(1259963109), paraSet.IsLast().ToString());
			if (paraFlags.Supports08()) WriteLeaf(paraOutput, StringTable.GetString(1259963123), paraSet.IsDirty().ToString());
			if (paraFlags.Supports11()) WriteLeaf(paraOutput, StringTable.GetString(1259963128), paraSet.IsFrozen().ToString());
			if (paraFlags.Supports10()) WriteLeaf(paraOutput, StringTable.GetString(1259962888), paraSet.Delay().ToString());
		}
		catch (Exception er)
		{
			er.ToString();
			// Returns false.
			return false;
		}
		// True once every selected leaf has been handed to the writer.
		return true;
	}

	#endregion
}
