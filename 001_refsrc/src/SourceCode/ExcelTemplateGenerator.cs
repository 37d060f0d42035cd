/*
 * Writes parts of an XML configuration document to a shared XmlWriter. Each method fills one
 * section: the product name, firmware component details, property settings, value ranges, group
 * items, options and a locale summary. Every section except the product name opens its own
 * element, writes the edition-number leaf first, adds leaves through WriteLeaf and then closes the
 * element. Most leaves are written only when a capability or rule object allows them, so the same
 * inputs with different flags give different element sets. The methods never call each other and
 * share only the writer's current position, so the caller's call order sets where and in what
 * order the sections nest.
 */
using System;
using System.Reflection;
using System.Xml;

internal sealed partial class ConfigXmlImporter
{
	/// <summary>
	/// Writes one leaf at the writer's current position with no wrapping element. The leaf holds
	/// the AssemblyProductAttribute text of the assembly that contains this code.
	/// Attribute.GetCustomAttribute returns null when the attribute is absent, so reading Product
	/// then throws; the catch turns that into a false result.
	/// </summary>
	private static bool WriteProductInfo(XmlWriter xmlWriter)
	{
		try
		{
			// GetExecutingAssembly returns the assembly holding this code, which is not always the
			// application's entry assembly, so the product name comes from this library.
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			AssemblyProductAttribute assemblyProductAttribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyProductAttribute));
			string productName = assemblyProductAttribute.Product.ToString();
			WriteLeaf(xmlWriter, StringTable.Get(1259962371), productName);
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}

	/// <summary>
	/// Builds a three-level block: an outer element holding the edition leaf, a child with the
	/// update-settings value, and a second child with the package number and build. Each
	/// WriteStartElement is matched by one WriteEndElement, and the ends close the innermost open
	/// element first.
	/// </summary>
	private static bool WriteComponentInfo(XmlWriter xmlWriter, FirmwareInfo firmwareInfo, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259966550));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			xmlWriter.WriteStartElement(StringTable.Get(1259966565));
			WriteLeaf(xmlWriter, StringTable.Get(1259966569), firmwareInfo.UpdateSettings().GetValue().ToString());
			// Closing the update-settings child here makes the package element that follows its
			// sibling rather than its descendant.
			xmlWriter.WriteEndElement();
			xmlWriter.WriteStartElement(StringTable.Get(1259966585));
			int packageNumber = firmwareInfo.Package().GetNumber();
			WriteLeaf(xmlWriter, StringTable.Get(1259968404), packageNumber.ToString());
			WriteLeaf(xmlWriter, StringTable.Get(1259968422), firmwareInfo.Package().GetBuild().ToString());
			xmlWriter.WriteEndElement();
			// Closes the outer component element, leaving the writer back where the caller
			// positioned it.
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}

	/// <summary>
	/// Each leaf appears only when its FlagSet check passes, and leaves come out in the order of
	/// the checks below. For example, a FlagSet that supports only paging and tiling yields the
	/// edition leaf, the paging leaf, the always-present default leaf and the tiling leaf, in that
	/// order. Unlike the other writers, this method logs the exception text before returning false.
	/// </summary>
	private static bool WritePropertySection(XmlWriter xmlWriter, ValueHolder valueHolder, FlagSet flagSet, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259968424));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			// The name local is reassigned before each conditional leaf and only passed straight
			// to WriteLeaf, so its starting null is never written.
			string name = null;
			if (flagSet.SupportsScaling())
			{
				name = StringTable.Get(1259968450);
				// bool.ToString writes "True" or "False", so boolean leaves carry those
				// capitalised words.
				bool switchValue = valueHolder.ScalingEnabled;
				WriteLeaf(xmlWriter, name, switchValue.ToString());
			}
			if (flagSet.SupportsMapping())
			{
				name = StringTable.Get(1259968479);
				int index = valueHolder.MappingValue;
				WriteLeaf(xmlWriter, name, index.ToString());
			}
			if (flagSet.SupportsFolding())
			{
				name = StringTable.Get(1259968492);
				WriteLeaf(xmlWriter, name, valueHolder.FoldingText);
			}
			if (flagSet.SupportsPaging())
			{
				name = StringTable.Get(1259968262);
				WriteLeaf(xmlWriter, name, valueHolder.PagingValue.ToString());
			}
			if (flagSet.SupportsSorting())
			{
				name = StringTable.Get(1259979629);
				WriteLeaf(xmlWriter, name, valueHolder.SortingText);
			}
			if (flagSet.SupportsStreaming())
			{
				name = StringTable.Get(1259968279);
				WriteLeaf(xmlWriter, name, valueHolder.StreamingEnabled.ToString());
			}
			if (flagSet.SupportsHashing())
			{
				name = StringTable.Get(1259968294);
				WriteLeaf(xmlWriter, name, valueHolder.HashingEnabled.ToString());
			}
			// The default-enabled leaf has no capability check, so it always appears, placed
			// between the hashing and sizing leaves.
			WriteLeaf(xmlWriter, StringTable.Get(1259968305), valueHolder.DefaultEnabled.ToString());
			if (flagSet.SupportsSizing())
			{
				name = StringTable.Get(1259968334);
				WriteLeaf(xmlWriter, name, valueHolder.SizingEnabled.ToString());
			}
			if (flagSet.SupportsBlending())
			{
				// This key is also used for a leaf in WriteOptionSection, so both sections can
				// contain an element with the same name.
				name = StringTable.Get(1259993857);
				WriteLeaf(xmlWriter, name, valueHolder.BlendingEnabled.ToString());
			}
			if (flagSet.SupportsLocking())
			{
				name = StringTable.Get(1259968348);
				WriteLeaf(xmlWriter, name, valueHolder.LockingValue.ToString());
			}
			if (flagSet.SupportsMasking())
			{
				name = StringTable.Get(1259968372);
				WriteLeaf(xmlWriter, name, valueHolder.MaskingValue.ToString());
			}
			if (flagSet.SupportsFraming())
			{
				// The framing key is reused in WriteOptionSection for the Omicron flag, and here
				// its value comes from the Mode() call rather than a property.
				name = StringTable.Get(1259968129);
				WriteLeaf(xmlWriter, name, valueHolder.Mode().ToString());
			}
			if (flagSet.SupportsTracing())
			{
				name = StringTable.Get(1259968148);
				WriteLeaf(xmlWriter, name, valueHolder.TracingEnabled.ToString());
			}
			if (flagSet.SupportsTiling())
			{
				name = StringTable.Get(1259968172);
				WriteLeaf(xmlWriter, name, valueHolder.TilingValue.ToString());
			}
			if (flagSet.SupportsRouting())
			{
				name = StringTable.Get(1259968190);
				WriteLeaf(xmlWriter, name, valueHolder.RoutingValue.ToString());
			}
			if (flagSet.SupportsNesting())
			{
				name = StringTable.Get(1259968204);
				WriteLeaf(xmlWriter, name, valueHolder.SerialNumber);
			}
			if (flagSet.SupportsPadding())
			{
				// The padding key is also used in WriteOptionSection for the AlphaPrime flag.
				name = StringTable.Get(1259968221);
				// Replace with string.Empty removes every occurrence of the looked-up text, not
				// just the first or last. The same removal is applied to the wrapping text and the
				// summary title.
				string paddedName = valueHolder.PaddingText.Replace(StringTable.Get(1259962391), string.Empty);
				WriteLeaf(xmlWriter, name, paddedName);
			}
			if (flagSet.SupportsQueuing())
			{
				name = StringTable.Get(1259968236);
				WriteLeaf(xmlWriter, name, valueHolder.QueuingValue.ToString());
			}
			if (flagSet.SupportsTiming())
			{
				name = StringTable.Get(1259968002);
				WriteLeaf(xmlWriter, name, valueHolder.TimingEnabled.ToString());
			}
			if (flagSet.SupportsCaching())
			{
				name = StringTable.Get(1259968026);
				WriteLeaf(xmlWriter, name, valueHolder.CachingValue.ToString());
			}
			if (flagSet.SupportsPooling())
			{
				name = StringTable.Get(1259968041);
				WriteLeaf(xmlWriter, name, valueHolder.PoolingValue.ToString());
			}
			if (flagSet.SupportsTagging())
			{
				name = StringTable.Get(1259968069);
				WriteLeaf(xmlWriter, name, valueHolder.TaggingText);
			}
			if (flagSet.SupportsTrimming())
			{
				name = StringTable.Get(1259968081);
				string trimmedLabel = valueHolder.WrappingText.Replace(StringTable.Get(1259962391), string.Empty);
				WriteLeaf(xmlWriter, name, trimmedLabel);
			}
			if (flagSet.SupportsMerging())
			{
				name = StringTable.Get(1259968104);
				WriteLeaf(xmlWriter, name, valueHolder.MergingValue.ToString());
			}
			if (flagSet.SupportsPruning())
			{
				name = StringTable.Get(1259967886);
				WriteLeaf(xmlWriter, name, valueHolder.PruningValue.ToString());
			}
			if (flagSet.SupportsLogging())
			{
				// The logging key is reused in WriteOptionSection for the FallbackTwo flag.
				name = StringTable.Get(1259967903);
				WriteLeaf(xmlWriter, name, valueHolder.LoggingValue.ToString());
			}
			// The && short-circuits, so ReadFlagValue is called only when ReadFlag returns true,
			// and the leaf needs both to be true.
			if (flagSet.ReadFlag() && flagSet.ReadFlagValue())
			{
				name = StringTable.Get(1259967906);
				WriteLeaf(xmlWriter, name, valueHolder.FlagLevel.ToString());
			}
			// The three binding checks run only when CheckMode passes; if it fails, none of them
			// is evaluated and no binding leaf is written.
			if (flagSet.CheckMode())
			{
				if (flagSet.BindingOne())
				{
					name = StringTable.Get(1259967948);
					WriteLeaf(xmlWriter, name, valueHolder.BindingFourLevel.ToString());
				}
				if (flagSet.BindingTwo())
				{
					name = StringTable.Get(1259967935);
					WriteLeaf(xmlWriter, name, valueHolder.BindingTwoLevel.ToString());
				}
				if (flagSet.BindingThree())
				{
					name = StringTable.Get(1259967961);
					WriteLeaf(xmlWriter, name, valueHolder.BindingThreeValue.ToString());
				}
			}
			// The inner filter checks run in a fixed order (Three, One, Two, Six, Four, Fallback,
			// Five), and that order, not the numbering, sets the order of the leaves in the
			// output.
			if (flagSet.MatchesAnyRuleOne())
			{
				if (flagSet.MatchesFilterThree())
				{
					name = StringTable.Get(1259967769);
					WriteLeaf(xmlWriter, name, valueHolder.FilterThreeEnabled.ToString());
				}
				if (flagSet.MatchesFilterOne())
				{
					name = StringTable.Get(1259967805);
					WriteLeaf(xmlWriter, name, valueHolder.FilterOneEnabled.ToString());
				}
				if (flagSet.MatchesFilterTwo())
				{
					name = StringTable.Get(1259967831);
					WriteLeaf(xmlWriter, name, valueHolder.FilterTwoEnabled.ToString());
				}
				if (flagSet.MatchesFilterSix())
				{
					name = StringTable.Get(1259967832);
					WriteLeaf(xmlWriter, name, valueHolder.FilterSixValue.ToString());
				}
				if (flagSet.MatchesFilterFour())
				{
					name = StringTable.Get(1259967869);
					WriteLeaf(xmlWriter, name, valueHolder.FilterFourValue.ToString());
				}
				if (flagSet.MatchesFallback())
				{
					name = StringTable.Get(1259967634);
					WriteLeaf(xmlWriter, name, valueHolder.FallbackEnabled.ToString());
				}
				if (flagSet.MatchesFilterFive())
				{
					name = StringTable.Get(1259967660);
					WriteLeaf(xmlWriter, name, valueHolder.FilterFiveValue.ToString());
				}
			}
			// Closes the property element opened at the top of the method; an empty FlagSet still
			// yields the edition leaf and the default leaf.
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			// The exception text is appended through Logger before the method falls through to
			// return false.
			string justLog = e.ToString();
			Logger.AppendToLog(justLog);
		}
		return false;
	}

	/// <summary>
	/// Writes range data as nested elements. The parts are an optional identifier, an optional
	/// primary range, a channel wrapper with up to five range children, an optional block with a
	/// secondary range and up to three alternate ranges, and an optional list of detail entries.
	/// Each range has a low leaf and, when its state reports a high value, a high leaf.
	/// </summary>
	private static bool WriteValueSection(XmlWriter xmlWriter, SignalMap signalMap, BooleanDefaults booleanDefaults, RuleSetBase ruleSet, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259967673));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			// The identifier leaf depends on the BooleanDefaults feature check, not on any rule
			// state.
			if (booleanDefaults.IsFeatureAvailable())
			{
				int identifier = signalMap.Identifier();
				WriteLeaf(xmlWriter, StringTable.Get(1259967700), identifier.ToString());
			}
			if (ruleSet.GetPrimaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967724));
				// Every range uses the same low and high keys, so a range is identified only by
				// the element that encloses it.
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Primary().GetLowValue().ToString());
				if (ruleSet.GetPrimaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Primary().GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			// The channel wrapper is written unconditionally, so it appears as an empty element
			// when none of the five channel states is enabled.
			xmlWriter.WriteStartElement(StringTable.Get(1259967512));
			if (ruleSet.GetSecondaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967530));
				// Each channel state is tied to a fixed index, not to the next free position. For
				// example, if only the secondary and quaternary states are enabled, the output
				// holds the ranges at index 0 and 2. The collection must reach an enabled state's
				// index, or the indexer throws and the method returns false.
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Channels()[0].GetLowValue().ToString());
				if (ruleSet.GetSecondaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Channels()[0].GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			if (ruleSet.GetTertiaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967548));
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Channels()[1].GetLowValue().ToString());
				if (ruleSet.GetTertiaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Channels()[1].GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			if (ruleSet.GetQuaternaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967566));
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Channels()[2].GetLowValue().ToString());
				if (ruleSet.GetQuaternaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Channels()[2].GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			if (ruleSet.GetQuinaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967568));
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Channels()[3].GetLowValue().ToString());
				if (ruleSet.GetQuinaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Channels()[3].GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			if (ruleSet.GetSenaryState().IsEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259967586));
				WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Channels()[4].GetLowValue().ToString());
				if (ruleSet.GetSenaryState().HasHighValue())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Channels()[4].GetHighValue().ToString());
				}
				xmlWriter.WriteEndElement();
			}
			// Closes the channel wrapper before the optional secondary and alternate blocks, so
			// those are siblings of it inside the value section.
			xmlWriter.WriteEndElement();
			// The secondary range and the alternate wrapper are considered only when
			// IsStateChanged is true; otherwise neither is written.
			if (booleanDefaults.IsStateChanged())
			{
				if (ruleSet.GetAlternateState().IsEnabled())
				{
					xmlWriter.WriteStartElement(StringTable.Get(1259967604));
					WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Secondary().GetLowValue().ToString());
					if (ruleSet.GetAlternateState().HasHighValue())
					{
						WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Secondary().GetHighValue().ToString());
					}
					xmlWriter.WriteEndElement();
				}
				// When IsStateChanged holds, this wrapper is written even if none of the branch,
				// root or fallback states is enabled, which leaves it empty.
				xmlWriter.WriteStartElement(StringTable.Get(1259969423));
				if (ruleSet.GetBranchState().IsEnabled())
				{
					// The three alternate children reuse the element keys of the first three
					// channel children, so the enclosing wrapper is what tells them apart.
					xmlWriter.WriteStartElement(StringTable.Get(1259967530));
					WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Alternates()[0].GetLowValue().ToString());
					if (ruleSet.GetBranchState().HasHighValue())
					{
						WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Alternates()[0].GetHighValue().ToString());
					}
					xmlWriter.WriteEndElement();
				}
				if (ruleSet.GetRootState().IsEnabled())
				{
					xmlWriter.WriteStartElement(StringTable.Get(1259967548));
					WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Alternates()[1].GetLowValue().ToString());
					if (ruleSet.GetRootState().HasHighValue())
					{
						WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Alternates()[1].GetHighValue().ToString());
					}
					xmlWriter.WriteEndElement();
				}
				if (ruleSet.GetFallbackState().IsEnabled())
				{
					xmlWriter.WriteStartElement(StringTable.Get(1259967566));
					WriteLeaf(xmlWriter, StringTable.Get(1259967737), signalMap.Alternates()[2].GetLowValue().ToString());
					if (ruleSet.GetFallbackState().HasHighValue())
					{
						WriteLeaf(xmlWriter, StringTable.Get(1259967496), signalMap.Alternates()[2].GetHighValue().ToString());
					}
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (booleanDefaults.IsModeEnabled())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259969439));
				// Each detail entry gets its own element, and WriteModel fills its contents inside
				// it; an empty Details sequence leaves the list element with no children.
				foreach (OneTouchCallConfig callConfig in signalMap.Details())
				{
					xmlWriter.WriteStartElement(StringTable.Get(1259969458));
					WriteModel(xmlWriter, callConfig);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Closes the value section element opened at the start of the method.
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}

	/// <summary>
	/// Writes the edition leaf followed by one element per active channel, each filled by WriteText
	/// in the order GetActiveChannels yields them. With no active channels only the edition leaf is
	/// written.
	/// </summary>
	private static bool WriteGroupItems(XmlWriter xmlWriter, ChannelList channelList, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259969283));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			foreach (TextRecord textRecord in channelList.GetActiveChannels())
			{
				xmlWriter.WriteStartElement(StringTable.Get(1259969318));
				WriteText(xmlWriter, textRecord);
				xmlWriter.WriteEndElement();
			}
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}

	/// <summary>
	/// Works like WritePropertySection, except that ConditionChecker decides which leaves appear
	/// and FlagSet2 supplies their values. The level and Gamma leaves are checked on their own; the
	/// others sit in five groups, and a group's inner checks run only when the group matches.
	/// </summary>
	private static bool WriteOptionSection(XmlWriter xmlWriter, FlagSet2 flags, ConditionChecker checker, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259969331));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			if (checker.IsBeta())
			{
				int level = flags.Level2();
				WriteLeaf(xmlWriter, StringTable.Get(1259969344), level.ToString());
			}
			if (checker.IsGamma())
			{
				bool firstFlag = flags.Flag012();
				// This leaf key is the same one WriteGroupItems uses for each item element, so the
				// two sections share that element name.
				WriteLeaf(xmlWriter, StringTable.Get(1259969318), firstFlag.ToString());
			}
			if (checker.MatchesGroupOne())
			{
				if (checker.IsDelta())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969373), flags.Flag022().ToString());
				}
				if (checker.IsEta())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969389), flags.Flag052().ToString());
				}
				if (checker.IsTheta())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969403), flags.Flag062().ToString());
				}
				if (checker.IsIota())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969175), flags.Flag072().ToString());
				}
				if (checker.IsEpsilon())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969188), flags.Flag032().ToString());
				}
				if (checker.IsZeta())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969193), flags.Flag042().ToString());
				}
				if (checker.IsFallbackOne())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969208), flags.Flag08().ToString());
				}
			}
			if (checker.MatchesGroupTwo())
			{
				if (checker.IsLambda())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969236), flags.Flag102().ToString());
				}
				if (checker.IsKappa())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969253), flags.Flag092().ToString());
				}
			}
			if (checker.MatchesGroupThree())
			{
				if (checker.IsNu())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969269), flags.Flag122().ToString());
				}
				if (checker.IsMu())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969030), flags.Flag112().ToString());
				}
				if (checker.IsXi())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969033), flags.Flag132().ToString());
				}
			}
			// This is the largest group, with fourteen individual checks. Several of its keys are
			// also used for leaves in the property section, so matching element names can carry
			// values from different sources.
			if (checker.MatchesGroupFour())
			{
				if (checker.IsTau())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969050), flags.Flag172().ToString());
				}
				if (checker.IsOmega())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259993857), flags.Flag242().ToString());
				}
				if (checker.IsUpsilon())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969066), flags.Flag182().ToString());
				}
				if (checker.IsPhi())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969080), flags.Flag192().ToString());
				}
				if (checker.IsChi())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969111), flags.Flag202().ToString());
				}
				if (checker.IsOmicron())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968129), flags.Flag222().ToString());
				}
				if (checker.IsSigma())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969124), flags.Flag162().ToString());
				}
				if (checker.IsAlphaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968221), flags.Flag252().ToString());
				}
				if (checker.IsPsi())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969128), flags.Flag212().ToString());
				}
				if (checker.IsPi())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969146), flags.Flag142().ToString());
				}
				if (checker.IsRho())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968905), flags.Flag15().ToString());
				}
				if (checker.IsFallbackTwo())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259967903), flags.Flag232().ToString());
				}
				if (checker.IsGammaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968920), flags.Flag272().ToString());
				}
				if (checker.IsDeltaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968940), flags.Flag282().ToString());
				}
			}
			// Group five's leaves come out in check order, EpsilonPrime through NuPrime,
			// regardless of the flag numbering of their values.
			if (checker.MatchesGroupFive())
			{
				if (checker.IsEpsilonPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968954), flags.Flag292().ToString());
				}
				if (checker.IsZetaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968982), flags.Flag302().ToString());
				}
				if (checker.IsEtaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968985), flags.Flag312().ToString());
				}
				if (checker.IsThetaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969004), flags.Flag322().ToString());
				}
				if (checker.IsIotaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259969018), flags.Flag332().ToString());
				}
				if (checker.IsKappaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968768), flags.Flag342().ToString());
				}
				if (checker.IsLambdaPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968788), flags.Flag352().ToString());
				}
				if (checker.IsMuPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968792), flags.Flag362().ToString());
				}
				if (checker.IsNuPrime())
				{
					WriteLeaf(xmlWriter, StringTable.Get(1259968809), flags.Flag402().ToString());
				}
			}
			// Closes the option element; if no check passes, the element holds only the edition
			// leaf.
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}

	/// <summary>
	/// Writes every summary leaf unconditionally: mode, scale, cleaned title, width, height and
	/// depth, in that order after the edition leaf.
	/// </summary>
	private static bool WriteSummarySection(XmlWriter xmlWriter, LocaleSettings localeSettings, DisplayOptions displayOptions, byte internalEditionNumber)
	{
		try
		{
			xmlWriter.WriteStartElement(StringTable.Get(1259968825));
			WriteLeaf(xmlWriter, StringTable.Get(1259966940), internalEditionNumber.ToString());
			int mode = localeSettings.GetMode();
			WriteLeaf(xmlWriter, StringTable.Get(1259968855), mode.ToString());
			WriteLeaf(xmlWriter, StringTable.Get(1259968860), localeSettings.GetScale().ToString());
			// The title goes through the same substring removal as the padding and wrapping texts;
			// if GetTitle returned null, Replace would throw and the method would return false.
			string title = localeSettings.GetTitle().Replace(StringTable.Get(1259962391), string.Empty);
			WriteLeaf(xmlWriter, StringTable.Get(1259968877), title);
			WriteLeaf(xmlWriter, StringTable.Get(1259968895), localeSettings.GetWidth().ToString());
			WriteLeaf(xmlWriter, StringTable.Get(1259968652), localeSettings.GetHeight().ToString());
			WriteLeaf(xmlWriter, StringTable.Get(1259968669), localeSettings.GetDepth().ToString());
			xmlWriter.WriteEndElement();
			return true;
		}
		catch (Exception e)
		{
			e.ToString();
		}
		return false;
	}
}
