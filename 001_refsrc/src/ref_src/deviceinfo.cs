internal sealed partial class ConfigXmlImporter
{
	private static bool WriteConfig(System.Xml.XmlWriter writer, ChannelSettings settings, FieldMask mask)
	{
		try
		{
			WriteLeaf(writer, StringTable.Lookup(1259979634), settings.Channel().ToString());
			WriteLeaf(writer, StringTable.Lookup(1259979629), settings.Label().ToString());
			WriteLeaf(writer, StringTable.Lookup(1259966710), settings.SignalType().ToString());
			WriteEntry(writer, settings, (CapabilityFlags)mask);
			if (mask.IncludesRecording())
			{
				WriteLeaf(writer, StringTable.Lookup(1259982601), settings.IsRecording().ToString());
			}
			if (mask.IncludesBias())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963201), settings.Bias().ToString());
			}
			if (mask.IncludesWidth())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963217), settings.Width().ToString());
			}
			if (mask.IncludesGain())
			{
				WriteLeaf(writer, StringTable.Lookup(1259968305), settings.IsMuted().ToString());
			}
			if (mask.IncludesPitch())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963244), settings.Pitch().ToString());
			}
			if (mask.IncludesDelay())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963260), settings.IsBypassed().ToString());
			}
			if (mask.IncludesHeight())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963069), settings.Height().ToString());
			}
			if (mask.IncludesSpacing())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963080), settings.Spacing().ToString());
			}
			if (mask.IncludesLength())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963109), settings.Length().ToString());
			}
			if (mask.IncludesPhase())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969579), settings.Phase().ToString());
			}
			if (mask.IncludesMode())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969592), settings.Mode().ToString());
			}
			if (mask.IncludesBurst())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969608), settings.Burst().ToString());
			}
			if (mask.IncludesLastFlag())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969630), settings.IsLast().ToString());
			}
			if (mask.IncludesCompression())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969646), settings.IsCompressed().ToString());
			}
			if (mask.IncludesIdentity())
			{
				WriteLeaf(writer, StringTable.Lookup(1259969649), settings.Tag());
				WriteLeaf(writer, StringTable.Lookup(1259963268), settings.Name());
				WriteLeaf(writer, StringTable.Lookup(1259963287), settings.Level().ToString());
				WriteLeaf(writer, StringTable.Lookup(1259963301), settings.Marker().ToString());
			}
			if (mask.IncludesWeight())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963319), settings.Weight().ToString());
			}
			if (mask.IncludesTier())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963335), settings.Tier().ToString());
			}
			if (mask.IncludesSampling())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963359), settings.IsFrozen().ToString());
				WriteLeaf(writer, StringTable.Lookup(1259963369), settings.Threshold().ToString());
			}
			if (mask.IncludesOrder())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963140), settings.Order().ToString());
			}
			if (mask.IncludesScale())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963144), settings.Scale().ToString());
			}
			if (mask.IncludesBatch())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963162), settings.Batch().ToString());
			}
			if (mask.IncludesReversal())
			{
				WriteLeaf(writer, StringTable.Lookup(1259963186), settings.IsReversed().ToString());
			}
			return true;
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	private static bool WriteZone(System.Xml.XmlWriter writer, SizeOptions options, ValueFlags flags, byte index)
	{
		try
		{
			WriteLeaf(writer, StringTable.Lookup(1259966940), index.ToString());
			if (flags.IsReadOnly())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962929), options.GetSize().ToString());
			}
			if (flags.IsDefault())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962946), options.IsEnabled().ToString());
			}
			return true;
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	private static bool WriteChannel(System.Xml.XmlWriter writer, Channel channel, FeatureFlags2 flags)
	{
		int index = 0;
		try
		{
			writer.WriteStartElement(StringTable.Lookup(1259966506));
			WriteLeaf(writer, StringTable.Lookup(1259979634), channel.ID.ToString());
			WriteLeaf(writer, StringTable.Lookup(1259979629), channel.Name.ToString());
			if (flags.IsCached())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962974), channel.CachedState().ToString());
			}
			if (flags.IsReadOnly())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962986), channel.ReadOnlyState().ToString());
			}
			if (flags.IsHidden())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962756), channel.HiddenState().ToString());
			}
			if (flags.IsArchived())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962775), channel.ArchivedState().ToString());
			}
			if (flags.IsDeleted())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962787), channel.DeletedState().ToString());
			}
			if (flags.IsImportable())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962812), channel.ImportableState().ToString());
			}
			if (flags.IsLocked())
			{
				WriteLeaf(writer, StringTable.Lookup(1259962829), channel.LockedState().ToString());
			}
			writer.WriteStartElement(StringTable.Lookup(1259969930));
			for (index = 0; index < channel.MemberCount(); index++)
			{
				WriteLeaf(writer, StringTable.Lookup(1259969945), channel[index].ToString());
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			return true;
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	private static bool WriteLimit(System.Xml.XmlWriter writer, BufferItem item)
	{
		try
		{
			WriteLeaf(writer, StringTable.Lookup(1259967737), item.Minimum().ToString());
			WriteLeaf(writer, StringTable.Lookup(1259967496), item.Maximum().ToString());
		}
		catch (System.Exception)
		{
		}
		return false;
	}

	private static bool WriteModel(System.Xml.XmlWriter writer, OneTouchCallConfig config)
	{
		try
		{
			WriteLeaf(writer, StringTable.Lookup(1259969487), config.Identifier().ToString());
			WriteLeaf(writer, StringTable.Lookup(1259969512), config.Priority().ToString());
			WriteLeaf(writer, StringTable.Lookup(1259969503), config.CallType().ToString());
		}
		catch (System.Exception)
		{
		}
		return false;
	}

	private static bool WriteText(System.Xml.XmlWriter writer, TextRecord record)
	{
		try
		{
			WriteLeaf(writer, StringTable.Lookup(1259979634), record.ID.ToString());
			WriteLeaf(writer, StringTable.Lookup(1259979338), record.Text);
		}
		catch (System.Exception)
		{
		}
		return false;
	}

	private static void WriteLeaf(System.Xml.XmlWriter writer, string name, string value)
	{
		writer.WriteStartElement(name);
		writer.WriteValue(value);
		writer.WriteEndElement();
	}
}
