/*
 * Copies settings from sections of an XML document into target objects, with one method per
 * section or node. Each section method starts at a common root, picks its section and reads it
 * only when the section's number element equals knum. If the section is absent or carries another
 * number, it returns true and changes nothing. Values are read through ReadChildText and converted
 * with Convert or Enum.Parse, and checks on a capability or rule object decide which values are
 * read. Any exception is caught and reported as false, and setters already called are not undone.
 */
using System;
using System.Xml;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed partial class ConfigXmlImporter
{
    /// <summary>
    /// Reads one-touch-call settings into kTelbookData. Each value is read only when a check on
    /// myPOInfo, or on a state from ruleSet, says so. Returns true when the section is absent, has
    /// another number, or was read to the end. Returns false when any lookup, conversion or setter
    /// throws.
    /// </summary>
    private static bool ReadOneTouchCallSettings(ref XmlDocument xmlD, SignalMap kTelbookData, BooleanDefaults myPOInfo, RuleSetBase ruleSet, byte knum)
    {
        string text = null;
        XmlNode node = null;
        // flag stays false until every read below has succeeded, so false is the result of any
        // exception. The early returns inside the try skip it and report true.
        bool flag = false;
        try
        {
            // If the root is missing, node2 is null and the next call throws a
            // NullReferenceException. The catch turns that into false, whereas a missing section
            // returns true.
            XmlNode node2 = xmlD.SelectSingleNode(StringTable.Get(1259966909));
            XmlNode node3 = node2.SelectSingleNode(StringTable.Get(1259967673));
            // A missing section is not an error: the target keeps its current values and the
            // caller is told it succeeded.
            if (node3 == null)
            {
                return true;
            }
            // The XmlNode string indexer returns the first child element with that name, or null.
            // A section without this number child therefore throws at InnerText and ends in false.
            XmlElement element = node3[StringTable.Get(1259966940)];
            string innerText = element.InnerText;
            // This is an ordinal string comparison against byte.ToString(). For knum 3 only "3"
            // matches, while "03" or " 3" count as another number and the section is skipped with
            // true.
            if (knum.ToString() != innerText)
            {
                return true;
            }
            text = null;
            // Each value below is read only when its gate is true. Values whose gate is false are
            // never looked up, so their elements may be missing without causing a failure.
            if (myPOInfo.IsFeatureAvailable())
            {
                text = ReadChildText(node3, StringTable.Get(1259967700));
                // Convert.ToInt32 throws FormatException for text such as "abc" and
                // OverflowException for numbers beyond the Int32 range. Either ends the method
                // with false, and this method does not undo setters already called.
                kTelbookData.Identifier(Convert.ToInt32(text));
            }
            if (ruleSet.GetPrimaryState().NeedsSave())
            {
                node = node3.SelectSingleNode(StringTable.Get(1259967724));
                text = ReadChildText(node, StringTable.Get(1259967737));
                kTelbookData.GetPrimary().SetIndex(Convert.ToInt32(text));
                // The second-language index is read only inside the primary block, so it is never
                // read unless the primary index was read too.
                if (ruleSet.GetPrimaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node, StringTable.Get(1259967496));
                    kTelbookData.GetPrimary().SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            // This container is selected whatever the states say, but it is used only inside the
            // gated blocks. If it is missing, reading still succeeds while all five channel states
            // are false, and throws as soon as one of them is true.
            node = node3.SelectSingleNode(StringTable.Get(1259967512));
            XmlNode node4;
            // node4 is reselected by each block, so each block reads its own entry and does not
            // depend on which other blocks ran.
            if (ruleSet.GetSecondaryState().NeedsSave())
            {
                node4 = node.SelectSingleNode(StringTable.Get(1259967530));
                text = ReadChildText(node4, StringTable.Get(1259967737));
                // The five channel blocks share one layout: the n-th gated state reads its own
                // child of the container and writes GetChannels()[n], for n from 0 to 4. They use
                // the same index and second-language keys as the primary block.
                kTelbookData.GetChannels()[0].SetIndex(Convert.ToInt32(text));
                if (ruleSet.GetSecondaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node4, StringTable.Get(1259967496));
                    kTelbookData.GetChannels()[0].SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            if (ruleSet.GetTertiaryState().NeedsSave())
            {
                node4 = node.SelectSingleNode(StringTable.Get(1259967548));
                text = ReadChildText(node4, StringTable.Get(1259967737));
                kTelbookData.GetChannels()[1].SetIndex(Convert.ToInt32(text));
                if (ruleSet.GetTertiaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node4, StringTable.Get(1259967496));
                    kTelbookData.GetChannels()[1].SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            if (ruleSet.GetQuaternaryState().NeedsSave())
            {
                node4 = node.SelectSingleNode(StringTable.Get(1259967566));
                text = ReadChildText(node4, StringTable.Get(1259967737));
                kTelbookData.GetChannels()[2].SetIndex(Convert.ToInt32(text));
                if (ruleSet.GetQuaternaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node4, StringTable.Get(1259967496));
                    kTelbookData.GetChannels()[2].SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            if (ruleSet.GetQuinaryState().NeedsSave())
            {
                node4 = node.SelectSingleNode(StringTable.Get(1259967568));
                text = ReadChildText(node4, StringTable.Get(1259967737));
                kTelbookData.GetChannels()[3].SetIndex(Convert.ToInt32(text));
                if (ruleSet.GetQuinaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node4, StringTable.Get(1259967496));
                    kTelbookData.GetChannels()[3].SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            if (ruleSet.GetSenaryState().NeedsSave())
            {
                node4 = node.SelectSingleNode(StringTable.Get(1259967586));
                text = ReadChildText(node4, StringTable.Get(1259967737));
                kTelbookData.GetChannels()[4].SetIndex(Convert.ToInt32(text));
                if (ruleSet.GetSenaryState().NeedsSaveLanguage2())
                {
                    text = ReadChildText(node4, StringTable.Get(1259967496));
                    kTelbookData.GetChannels()[4].SetLanguage2Index(Convert.ToInt32(text));
                }
            }
            // The secondary entry and the three alternate entries are read only when
            // IsStateChanged is true. Otherwise they are skipped even if their ruleSet states ask
            // for a save.
            if (myPOInfo.IsStateChanged())
            {
                if (ruleSet.GetAlternateState().NeedsSave())
                {
                    node = node3.SelectSingleNode(StringTable.Get(1259967604));
                    text = ReadChildText(node, StringTable.Get(1259967737));
                    kTelbookData.GetSecondary().SetIndex(Convert.ToInt32(text));
                    if (ruleSet.GetAlternateState().NeedsSaveLanguage2())
                    {
                        text = ReadChildText(node, StringTable.Get(1259967496));
                        kTelbookData.GetSecondary().SetLanguage2Index(Convert.ToInt32(text));
                    }
                }
                // A second container is chosen here. The three alternate blocks below look up the
                // same child keys as channels 0, 1 and 2, but under this container, and write
                // GetAlternates()[0..2].
                node = node3.SelectSingleNode(StringTable.Get(1259969423));
                if (ruleSet.GetAlternateFirstState().NeedsSave())
                {
                    node4 = node.SelectSingleNode(StringTable.Get(1259967530));
                    text = ReadChildText(node4, StringTable.Get(1259967737));
                    kTelbookData.GetAlternates()[0].SetIndex(Convert.ToInt32(text));
                    if (ruleSet.GetAlternateFirstState().NeedsSaveLanguage2())
                    {
                        text = ReadChildText(node4, StringTable.Get(1259967496));
                        kTelbookData.GetAlternates()[0].SetLanguage2Index(Convert.ToInt32(text));
                    }
                }
                if (ruleSet.GetRootState().NeedsSave())
                {
                    node4 = node.SelectSingleNode(StringTable.Get(1259967548));
                    text = ReadChildText(node4, StringTable.Get(1259967737));
                    kTelbookData.GetAlternates()[1].SetIndex(Convert.ToInt32(text));
                    if (ruleSet.GetRootState().NeedsSaveLanguage2())
                    {
                        text = ReadChildText(node4, StringTable.Get(1259967496));
                        kTelbookData.GetAlternates()[1].SetLanguage2Index(Convert.ToInt32(text));
                    }
                }
                if (ruleSet.GetFallbackState().NeedsSave())
                {
                    node4 = node.SelectSingleNode(StringTable.Get(1259967566));
                    text = ReadChildText(node4, StringTable.Get(1259967737));
                    kTelbookData.GetAlternates()[2].SetIndex(Convert.ToInt32(text));
                    if (ruleSet.GetFallbackState().NeedsSaveLanguage2())
                    {
                        text = ReadChildText(node4, StringTable.Get(1259967496));
                        kTelbookData.GetAlternates()[2].SetLanguage2Index(Convert.ToInt32(text));
                    }
                }
            }
            if (myPOInfo.IsModeEnabled())
            {
                node = node3.SelectSingleNode(StringTable.Get(1259969439));
                // SelectNodes returns an empty list when nothing matches, so zero entries leave
                // the details untouched. If the container itself is missing, node is null and this
                // call throws, ending in false.
                XmlNodeList list = node.SelectNodes(StringTable.Get(1259969458));
                for (int i = 0; i < list.Count; i++)
                {
                    // The i-th matching node fills the i-th details entry, so document order
                    // decides which entry gets which values. With three nodes, entries 0, 1 and 2
                    // are written and any further entries keep their values.
                    kTelbookData.GetDetails()[i].SetCallId(Convert.ToInt32(ReadChildText(list[i], StringTable.Get(1259969487))));
                    // Enum.Parse here is case-sensitive and accepts a member name of
                    // OneTouchCallTypes or a numeric string. An unknown name throws
                    // ArgumentException and the method returns false, leaving entries already
                    // written in place.
                    kTelbookData.GetDetails()[i].SetCallType((OneTouchCallTypes)Enum.Parse(typeof(OneTouchCallTypes), ReadChildText(list[i], StringTable.Get(1259969503))));
                    kTelbookData.GetDetails()[i].SetLineType(Convert.ToInt32(ReadChildText(list[i], StringTable.Get(1259969512))));
                }
            }
            // Reached only after every gated read has succeeded.
            flag = true;
        }
        catch (Exception exception)
        {
            // The exception text is built and then discarded, so the caller's only failure signal
            // is the false result.
            exception.ToString();
        }
        return flag;
    }

    /// <summary>
    /// Reads numbered label texts into kTelbookData. Each list entry gives a channel number and a
    /// text, and the number chooses the record through GetChannel. The section and number checks
    /// and the return values work as in ReadOneTouchCallSettings.
    /// </summary>
    private static bool ReadLabelTexts(ref XmlDocument xmlD, ChannelList kTelbookData, AvailabilityCheck myPOInfo, byte knum)
    {
        XmlNode node = null;
        bool flag = false;
        try
        {
            XmlNode node2 = xmlD.SelectSingleNode(StringTable.Get(1259966909));
            node = node2.SelectSingleNode(StringTable.Get(1259969283));
            if (node == null)
            {
                return true;
            }
            // Here too, a missing number child makes element null, and InnerText then throws,
            // giving false.
            XmlElement element = node[StringTable.Get(1259966940)];
            string innerText = element.InnerText;
            if (knum.ToString() != innerText)
            {
                return true;
            }
            // Entries are applied in document order. Two entries with the same number both go to
            // GetChannel with that number, and the later text is written last.
            XmlNodeList list = node.SelectNodes(StringTable.Get(1259969318));
            foreach (XmlNode node3 in list)
            {
                // A non-numeric number throws before GetChannel is called. That entry's record is
                // left alone, while records from earlier entries keep their new texts.
                int num = Convert.ToInt32(ReadChildText(node3, StringTable.Get(1259979634)));
                TextRecord record = kTelbookData.GetChannel(num);
                // The text is assigned as read, with no conversion. If GetChannel returns null,
                // this assignment throws and the method returns false.
                record.Text = ReadChildText(node3, StringTable.Get(1259979338));
            }
            flag = true;
        }
        catch (Exception exception)
        {
            exception.ToString();
        }
        return flag;
    }

    /// <summary>
    /// Reads one integer and many boolean flags into kTelbookData, each under a check on myPOInfo.
    /// The section and number checks and the return values work as in the other section readers.
    /// </summary>
    private static bool ReadFeatureFlags(ref XmlDocument xmlD, FlagSet2 kTelbookData, ConditionChecker myPOInfo, byte knum)
    {
        string text = null;
        XmlNode node = null;
        bool flag = false;
        try
        {
            XmlNode node2 = xmlD.SelectSingleNode(StringTable.Get(1259966909));
            node = node2.SelectSingleNode(StringTable.Get(1259969331));
            if (node == null)
            {
                return true;
            }
            XmlElement element = node[StringTable.Get(1259966940)];
            string innerText = element.InnerText;
            if (knum.ToString() != innerText)
            {
                return true;
            }
            // Level2 is the only integer value in this section; every other value goes through
            // Convert.ToBoolean.
            if (myPOInfo.IsBeta())
            {
                text = ReadChildText(node, StringTable.Get(1259969344));
                kTelbookData.Level2(Convert.ToInt32(text));
            }
            if (myPOInfo.IsGamma())
            {
                text = ReadChildText(node, StringTable.Get(1259969318));
                // Convert.ToBoolean accepts "True" or "false" in any letter case, with surrounding
                // white space allowed. Text such as "1" or "yes" throws FormatException and the
                // method returns false.
                kTelbookData.Flag012(Convert.ToBoolean(text));
            }
            // Five group checks each guard a block of flags. When a group check is false, none of
            // its flags are read, whatever the checks inside return. Reads follow the order in the
            // code, not the numbers in the setter names, which decides which flags are already set
            // if a later read throws.
            if (myPOInfo.MatchesGroupOne())
            {
                if (myPOInfo.IsDelta())
                {
                    text = ReadChildText(node, StringTable.Get(1259969373));
                    kTelbookData.Flag022(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsEta())
                {
                    text = ReadChildText(node, StringTable.Get(1259969389));
                    kTelbookData.Flag052(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsTheta())
                {
                    text = ReadChildText(node, StringTable.Get(1259969403));
                    kTelbookData.Flag062(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsIota())
                {
                    text = ReadChildText(node, StringTable.Get(1259969175));
                    kTelbookData.Flag072(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsEpsilon())
                {
                    text = ReadChildText(node, StringTable.Get(1259969188));
                    kTelbookData.Flag032(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsZeta())
                {
                    text = ReadChildText(node, StringTable.Get(1259969193));
                    kTelbookData.Flag042(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsFallbackOne())
                {
                    text = ReadChildText(node, StringTable.Get(1259969208));
                    kTelbookData.Flag08(Convert.ToBoolean(text));
                }
            }
            // Group of two flags, read only when this group check passes.
            if (myPOInfo.MatchesGroupTwo())
            {
                if (myPOInfo.IsLambda())
                {
                    text = ReadChildText(node, StringTable.Get(1259969236));
                    kTelbookData.Flag102(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsKappa())
                {
                    text = ReadChildText(node, StringTable.Get(1259969253));
                    kTelbookData.Flag092(Convert.ToBoolean(text));
                }
            }
            // Group of three flags, with the same rule: a false group check skips all three.
            if (myPOInfo.MatchesGroupThree())
            {
                if (myPOInfo.IsNu())
                {
                    text = ReadChildText(node, StringTable.Get(1259969269));
                    kTelbookData.Flag122(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsMu())
                {
                    text = ReadChildText(node, StringTable.Get(1259969030));
                    kTelbookData.Flag112(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsXi())
                {
                    text = ReadChildText(node, StringTable.Get(1259969033));
                    kTelbookData.Flag132(Convert.ToBoolean(text));
                }
            }
            // The largest group, with fourteen individually gated flags, each needing its element
            // only when its own check and the group check are both true.
            if (myPOInfo.MatchesGroupFour())
            {
                if (myPOInfo.IsTau())
                {
                    text = ReadChildText(node, StringTable.Get(1259969050));
                    kTelbookData.Flag172(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsOmega())
                {
                    text = ReadChildText(node, StringTable.Get(1259993857));
                    kTelbookData.Flag242(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsUpsilon())
                {
                    text = ReadChildText(node, StringTable.Get(1259969066));
                    kTelbookData.Flag182(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsPhi())
                {
                    text = ReadChildText(node, StringTable.Get(1259969080));
                    kTelbookData.Flag192(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsChi())
                {
                    text = ReadChildText(node, StringTable.Get(1259969111));
                    kTelbookData.Flag202(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsOmicron())
                {
                    text = ReadChildText(node, StringTable.Get(1259968129));
                    kTelbookData.Flag222(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsSigma())
                {
                    text = ReadChildText(node, StringTable.Get(1259969124));
                    kTelbookData.Flag162(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsAlphaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968221));
                    kTelbookData.Flag252(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsPsi())
                {
                    text = ReadChildText(node, StringTable.Get(1259969128));
                    kTelbookData.Flag212(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsPi())
                {
                    text = ReadChildText(node, StringTable.Get(1259969146));
                    kTelbookData.Flag142(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsRho())
                {
                    text = ReadChildText(node, StringTable.Get(1259968905));
                    kTelbookData.Flag15(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsFallbackTwo())
                {
                    text = ReadChildText(node, StringTable.Get(1259967903));
                    kTelbookData.Flag232(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsGammaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968920));
                    kTelbookData.Flag272(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsDeltaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968940));
                    kTelbookData.Flag282(Convert.ToBoolean(text));
                }
            }
            // Last group, with nine gated flags. After it, flag becomes true even if no group
            // matched and nothing was read.
            if (myPOInfo.MatchesGroupFive())
            {
                if (myPOInfo.IsEpsilonPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968954));
                    kTelbookData.Flag292(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsBetaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968982));
                    kTelbookData.Flag302(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsEtaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968985));
                    kTelbookData.Flag312(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsThetaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259969004));
                    kTelbookData.Flag322(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsIotaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259969018));
                    kTelbookData.Flag332(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsKappaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968768));
                    kTelbookData.Flag342(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsLambdaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968788));
                    kTelbookData.Flag352(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsMuPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968792));
                    kTelbookData.Flag362(Convert.ToBoolean(text));
                }
                if (myPOInfo.IsZetaPrime())
                {
                    text = ReadChildText(node, StringTable.Get(1259968809));
                    kTelbookData.Flag402(Convert.ToBoolean(text));
                }
            }
            flag = true;
        }
        catch (Exception exception)
        {
            exception.ToString();
        }
        return flag;
    }

    /// <summary>
    /// Reads six display values with no per-value gating. Once the section matches knum, all six
    /// elements must be present and valid, otherwise the method returns false.
    /// </summary>
    private static bool ReadDisplayLimits(ref XmlDocument xmlD, LocaleSettings kTelbookData, DisplayOptions myPOInfo, byte knum)
    {
        XmlNode node = null;
        bool flag = false;
        try
        {
            XmlNode node2 = xmlD.SelectSingleNode(StringTable.Get(1259966909));
            node = node2.SelectSingleNode(StringTable.Get(1259968825));
            if (node == null)
            {
                return true;
            }
            XmlElement element = node[StringTable.Get(1259966940)];
            string innerText = element.InnerText;
            if (knum.ToString() != innerText)
            {
                return true;
            }
            string text = null;
            // Values are applied in this order: mode, scale, title, width, height, depth. A
            // failure at width, for example, leaves mode, scale and title set, and height and
            // depth unchanged.
            text = ReadChildText(node, StringTable.Get(1259968855));
            kTelbookData.SetMode(Convert.ToInt32(text));
            text = ReadChildText(node, StringTable.Get(1259968860));
            kTelbookData.SetScale(Convert.ToInt32(text));
            // The title is passed on as read, the only value in this section without a numeric
            // conversion.
            kTelbookData.SetTitle(ReadChildText(node, StringTable.Get(1259968877)));
            text = ReadChildText(node, StringTable.Get(1259968895));
            kTelbookData.SetWidth(Convert.ToInt32(text));
            text = ReadChildText(node, StringTable.Get(1259968652));
            kTelbookData.SetHeight(Convert.ToInt32(text));
            text = ReadChildText(node, StringTable.Get(1259968669));
            kTelbookData.SetDepth(Convert.ToInt32(text));
            flag = true;
        }
        catch (Exception exception)
        {
            exception.ToString();
        }
        return flag;
    }

    /// <summary>
    /// Reads values from a node given by the caller instead of finding and number-checking a
    /// section itself, so the caller chooses which node is read. Returns false only when a read,
    /// conversion or setter throws.
    /// </summary>
    private static bool ReadNodeValues(XmlNode node, ChannelBank kTelbookData, Capabilities myPOInfo)
    {
        string text = null;
        bool flag = false;
        try
        {
            text = null;
            // Four single gates come first, then two gated groups. Each value's element is needed
            // only when its gate is true.
            if (myPOInfo.CanWrite())
            {
                text = ReadChildText(node, StringTable.Get(1259968693));
                kTelbookData.SetEnabled(Convert.ToBoolean(text));
            }
            if (myPOInfo.CanRead())
            {
                text = ReadChildText(node, StringTable.Get(1259968708));
                kTelbookData.SetVisible(Convert.ToBoolean(text));
            }
            if (myPOInfo.CanCreate())
            {
                text = ReadChildText(node, StringTable.Get(1259968733));
                kTelbookData.SetLocked(Convert.ToBoolean(text));
            }
            if (myPOInfo.CanDelete())
            {
                text = ReadChildText(node, StringTable.Get(1259968755));
                kTelbookData.SetPriority(Convert.ToInt32(text));
            }
            // Group gate: when it is false, none of the four values in this block are read.
            if (myPOInfo.HasAnyAccess())
            {
                if (myPOInfo.HasAnyAccess())
                {
                    text = ReadChildText(node, StringTable.Get(1259968535));
                    kTelbookData.SetDirty(Convert.ToBoolean(text));
                }
                if (myPOInfo.CanRename())
                {
                    text = ReadChildText(node, StringTable.Get(1259968558));
                    kTelbookData.SetWidth(Convert.ToInt32(text));
                }
                if (myPOInfo.CanMove())
                {
                    text = ReadChildText(node, StringTable.Get(1259968578));
                    kTelbookData.SetHeight(Convert.ToInt32(text));
                }
                if (myPOInfo.CanAdminister())
                {
                    text = ReadChildText(node, StringTable.Get(1259968602));
                    kTelbookData.SetLimit(Convert.ToInt32(text));
                }
            }
            // Second group gate: when it is false, all six values below are skipped and keep their
            // current settings.
            if (myPOInfo.HasPrivilege())
            {
                if (myPOInfo.CanOpen())
                {
                    text = ReadChildText(node, StringTable.Get(1259968633));
                    kTelbookData.SetSorted(Convert.ToBoolean(text));
                }
                if (myPOInfo.CanPrint())
                {
                    text = ReadChildText(node, StringTable.Get(1259970455));
                    kTelbookData.SetOffset(Convert.ToInt32(text));
                }
                if (myPOInfo.CanImport())
                {
                    text = ReadChildText(node, StringTable.Get(1259970470));
                    kTelbookData.SetStep(Convert.ToInt32(text));
                }
                if (myPOInfo.CanShare())
                {
                    text = ReadChildText(node, StringTable.Get(1259970486));
                    kTelbookData.SetGap(Convert.ToInt32(text));
                }
                if (myPOInfo.CanUnlock())
                {
                    text = ReadChildText(node, StringTable.Get(1259970508));
                    kTelbookData.SetMargin(Convert.ToInt32(text));
                }
                if (myPOInfo.CanExport())
                {
                    text = ReadChildText(node, StringTable.Get(1259970534));
                    kTelbookData.SetPadding(Convert.ToInt32(text));
                }
            }
            // Also true when every gate was false and nothing was read.
            flag = true;
        }
        catch (Exception exception)
        {
            exception.ToString();
        }
        return flag;
    }
}
