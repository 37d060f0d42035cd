/*
 * Reads an XML configuration document into in-memory collections: module entries, device records,
 * period groups, signals and per-channel settings. Most importers first compare a "代号机型5固" text in
 * the XML with the caller's byte and skip their section, returning true, when the two differ, so a
 * file for another model changes nothing. Entries are looked up by ID and, when absent, are
 * created and added; their name and fields are then overwritten from child element texts. Each
 * optional field is read only when the matching method on the passed flag object returns true.
 * Every importer turns an exception into a false result and leaves entries already added or
 * changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed partial class ConfigXmlImporter
{
    #region 读取配置文件的方法

    /// <summary>
    /// 给系统参数节点赋值
    /// </summary>
    /// <param name="node">系统参数节点</param>
    /// <param name="db">用来赋值的类</param>
    /// <param name="md">模块参数</param>
    /// <param name="jx5gz">真实的代号机型5固</param>
    /// <returns>代号机型不符或读取完成返回true，读取出错返回false</returns>
    private static bool ImportDataItems(XmlNode node, ChannelBank db, FeatureFlags3 md, byte jx5gz)
    {
        // The try also covers the model check, so a missing "精准" element or a missing "代号机型5固"
        // child throws a NullReferenceException and the method returns false instead of true.
        try
        {
            string _temp = null;
            XmlNode jingzhun = node.SelectSingleNode("精准");
            XmlElement md5 = (XmlElement)jingzhun["代号机型5固"];
            string myValue = md5.InnerText;
            // This is an exact string match against the byte's decimal form. For jx5gz = 7 the
            // text must be exactly "7"; "07" or "7 " counts as another model, and the whole
            // section is skipped with a result of true.
            if (jx5gz.ToString() != myValue)
            {
                return true;
            }


            // Only "模块集" children of the "精准" node are taken. An empty list leaves db unchanged
            // and returns true.
            XmlNodeList parentModules = jingzhun.SelectNodes("模块集");
            foreach (var tn in parentModules)
            {
                XmlNode module = (XmlNode)tn;
                // A non-numeric ID throws a FormatException, which ends the import with false.
                // Entries processed before it keep their new values.
                _temp = ReadChildText(module, "ID");
                // A found entry is updated in place. A new entry is added to db before its fields
                // are set, so if a later read throws, it stays in db with its ID and whatever
                // fields were already set.
                ConfigEntry m = db.FindChannelById(Convert.ToInt32(_temp));
                if (m == null)
                {
                    m = new ConfigEntry();
                    m.ID = Convert.ToInt32(_temp);
                    db.AddChannel(m);
                }
                // The name is overwritten on every import, for existing entries as well as new
                // ones.
                m.Name = ReadChildText(module, StringTable.Get(1259979629));
                // When a flag is false, its element is not read and the entry keeps its previous
                // value. A file lacking that element therefore still imports for models whose flag
                // is off.
                if (md.IsUnsupported13())
                {
                    _temp = ReadChildText(module, "最近要修");
                    m.SetAlignment(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported11())
                {
                    _temp = ReadChildText(module, "最近看修");
                    m.SetMaxHeight(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported10())
                {
                    _temp = ReadChildText(module, "最近小检");
                    m.SetMaxWidth(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported09())
                {
                    _temp = ReadChildText(module, "最近大检");
                    m.SetBufferLength(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported12())
                {
                    _temp = ReadChildText(module, "开扣时间");
                    // The text is parsed as an integer and only then widened to decimal, so
                    // fractional text such as "1.5" throws and ends the import with false.
                    m.SetScaleFactor((decimal)Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported07())
                {
                    _temp = ReadChildText(module, "检测时间");
                    m.SetEndIndex(Convert.ToInt32(_temp));
                }
                md.IsUnsupported18();
                if (md.IsUnsupported16())
                {
                    _temp = ReadChildText(module, "ED1");
                    m.SetRetryCount(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported04())
                {
                    _temp = ReadChildText(module, "ED2");
                    m.SetPriority(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported14())
                {
                    _temp = ReadChildText(module, "精度检测");
                    m.SetPadding(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported17())
                {
                    _temp = ReadChildText(module, "电阻检测");
                    m.SetSortOrder(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported08())
                {
                    _temp = ReadChildText(module, "保内标记");
                    m.SetStepSize(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported05())
                {
                    _temp = ReadChildText(module, "下种");
                    m.SetDepth(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported06())
                {
                    _temp = ReadChildText(module, "改造");
                    m.SetStartIndex(Convert.ToInt32(_temp));
                }
                if (md.IsUnsupported15())
                {
                    _temp = ReadChildText(module, "预留10");
                    m.SetTimeout(Convert.ToInt32(_temp));
                }
            }
        }
        catch (Exception ex)
        {
            // The exception goes only to debug output; the caller sees nothing but false.
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 给系统参数节点赋值
    /// </summary>
    /// <param name="node">系统参数节点</param>
    /// <param name="db">用来赋值的类</param>
    /// <param name="md">模块参数</param>
    /// <param name="jx5gz">真实的代号机型5固</param>
    /// <returns>代号机型不符或读取完成返回true，读取出错返回false</returns>
    private static bool ImportBasicDataItems(XmlNode node, ChannelBank db, FeatureFlags md, byte jx5gz)
    { 
        try
        {
            string _temp = null;
            // The section element name comes from StringTable rather than a literal. The rest
            // follows ImportDataItems, but reads "管模集" records into DeviceRecord objects through
            // FindMemoryById and AddMemory, with fewer optional fields.
            XmlNode jingzhun = node.SelectSingleNode(StringTable.Get(1259970302));
            XmlElement md5 = (XmlElement)jingzhun["代号机型5固"];
            string myValue = md5.InnerText;
            if (jx5gz.ToString() != myValue)
            {
                return true;
            }
            XmlNodeList parentModules = jingzhun.SelectNodes("管模集");
            foreach (var tn in parentModules)
            {
                XmlNode module = (XmlNode)tn;
                _temp = ReadChildText(module, "ID");
                DeviceRecord m = db.FindMemoryById(Convert.ToInt32(_temp));
                if (m == null)
                {
                    m = new DeviceRecord();
                    m.ID = Convert.ToInt32(_temp);
                    db.AddMemory(m);
                }
                m.Name = ReadChildText(module, StringTable.Get(1259979629));
                if (md.IsOption4Enabled())
                {
                    _temp = ReadChildText(module, "最近要修");
                    m.SetHastingZJYX(Convert.ToInt32(_temp));
                }
                md.IsOption2Enabled();
                md.IsOption3Enabled();
                if (md.IsOption9Enabled())
                {
                    _temp = ReadChildText(module, "最近大检");
                    m.SetHastingZJDJ(Convert.ToInt32(_temp));
                }
                if (md.IsOption7Enabled())
                {
                    _temp = ReadChildText(module, "ED1");
                    m.SetHastingED1(Convert.ToInt32(_temp));
                }
                if (md.IsOption5Enabled())
                {
                    _temp = ReadChildText(module, "精度检测");
                    m.SetHastingAccuracy(Convert.ToInt32(_temp));
                }
                if (md.IsOption8Enabled())
                {
                    _temp = ReadChildText(module, "电阻检测");
                    m.SetHastingResistance(Convert.ToInt32(_temp));
                }
                if (md.IsOption6Enabled())
                {
                    _temp = ReadChildText(module, "预留10");
                    m.SetHastingReserved10(Convert.ToInt32(_temp));
                }
            }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Imports period groups from the "代配最近周期集" section under "精准". Here the model text is read
    /// from that section rather than from "精准". A missing section counts as nothing to import and
    /// returns true. xmlDoc is taken by ref but never reassigned here.
    /// </summary>
    private static bool ImportGroups(ref XmlDocument xmlDoc, UniqueNameList db, byte hasValue)
    {
        try
        {
            XmlNode jingzhun = xmlDoc.SelectSingleNode("精准");
            XmlNode parentModules = jingzhun.SelectSingleNode("代配最近周期集");
            if (parentModules == null)
            {
                return true;
            }
            // A section that exists but lacks "代号机型5固" throws here and returns false, unlike a
            // missing section.
            XmlElement md5 = (XmlElement)parentModules["代号机型5固"];
            string myValue = md5.InnerText;
            if (hasValue.ToString() != myValue)
            {
                return true;
            }
            // Each "周代配最近周期集" child becomes one LicenseRecord, which is found or created by ID
            // like the entries in the other importers.
            XmlNodeList lastHastingDaipeis = parentModules.SelectNodes("周代配最近周期集");
            string _temp = null;
            foreach (var tn in lastHastingDaipeis)
            {
                XmlNode module = (XmlNode)tn;
                _temp = ReadChildText(module, "ID");
                LicenseRecord m = db.FindById(Convert.ToInt32(_temp));
                if (m == null)
                {
                    m = new LicenseRecord();
                    m.ID = Convert.ToInt32(_temp);
                    db.TryAdd(m);
                }
                _temp = ReadChildText(module, StringTable.Get(1259979629));
                m.Name = _temp;
                // A group without a "周期集" child throws a NullReferenceException, which ends the
                // import with false.
                XmlNode zhouQiJi = module.SelectSingleNode("周期集");
                XmlNodeList zhouQis = zhouQiJi.SelectNodes("周期");
                for (int i = 0; i < zhouQis.Count; i++)
                {
                    // Each "周期" text is parsed as an integer and passed to AddCode in document
                    // order. A non-numeric value stops the whole import at that point.
                    _temp = ReadNodeText(zhouQis[i]);
                    m.AddCode(Convert.ToInt32(_temp));
                }
            }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 给信号节点赋值
    /// </summary>
    /// <param name="node">系统参数节点</param>
    /// <param name="db">用来赋值的类</param>
    /// <param name="md">模块参数</param>
    /// <param name="jx5gz">真实的代号机型5固</param>
    /// <param name="isDigital">是否为开关信号</param>
    /// <returns>代号机型不符或读取完成返回true，读取出错返回false</returns>
    private static bool ImportSignals(XmlNode node, SignalBank db, CallPolicy md, byte jx5gz, bool isDigital)
    {
        try
        {
            // Unlike the other importers, the model text is read from node itself, so the caller
            // passes the signal section element directly.
            XmlElement md5 = (XmlElement)node["代号机型5固"];
            string myValue = md5.InnerText;
            if (jx5gz.ToString() != myValue)
            {
                return true;
            }
            string _temp = null;
            // isDigital only decides the type used for the lookup and assigned to the entry. The
            // same "模拟信号" children are read in either case.
            SignalTypes signalType = isDigital ? SignalTypes.Digital : SignalTypes.Analog;
            XmlNodeList signals = node.SelectNodes("模拟信号");
            foreach (var tn in signals)
            {
                XmlNode module = (XmlNode)tn;
                _temp = ReadChildText(module, "ID");
                // The lookup uses both the type chosen above and the parsed ID.
                SignalInfo m = db.FindById(signalType, Convert.ToInt32(_temp));
                if (m == null)
                {
                    m = new SignalInfo();
                    m.ID = Convert.ToInt32(_temp);
                    db.AddSignal(m);
                }
                // This is set on every pass, so a newly created entry also gets the type it was
                // searched under.
                m.SetSignalType(signalType);
                m.Name = ReadChildText(module, StringTable.Get(1259979629));
                _temp = ReadChildText(module, "模块集");
                m.SetSortOrder(Convert.ToInt32(_temp));
                _temp = ReadChildText(module, "量程");
                m.SetRange(Convert.ToInt32(_temp));
                _temp = ReadChildText(module, "唤起方式");
                // Enum.Parse accepts a member name, case-sensitive, or numeric text. An unknown
                // name throws an ArgumentException, which returns false. Numeric text for a value
                // the enum does not define is accepted as is.
                m.SetCallType((CallTypes)Enum.Parse(typeof(CallTypes), _temp));
                _temp = ReadChildText(module, "唤起型值");
                m.SetLevel(Convert.ToInt32(_temp));
            }
        }
        catch
        {
            return false;
        }
        return true;
    }
    #endregion
    #region xml文件操作子过程
    /// <summary>
    /// Upserts ChannelRecord items from "二进制集" children and attaches settings objects for their
    /// "周期" values. startAddr caps how many records may be enabled: only records met while fewer
    /// than startAddr enabled flags have been counted read their own flag.
    /// </summary>
    private static bool ImportChannels(XmlNode node, int startAddr, GroupCollection db, ChannelFlags flags)
    {
        int tmpAddr = 0;
        try
        {
            string _temp = null;
            var nodes = node.SelectNodes("二进制集");
            tmpAddr = 0;
            foreach (var tn in nodes)
            {
                XmlNode module = (XmlNode)tn;
                _temp = ReadChildText(module, "ID");
                ChannelRecord m = db.GetItemAt(Convert.ToInt32(_temp));
                if (m == null)
                {
                    m = new ChannelRecord();
                    m.SetIndex(Convert.ToInt32(_temp));
                    db.TryAddItem(m);
                }
                _temp = ReadChildText(module, StringTable.Get(1259979629));
                m.SetName(_temp);
                // Example with startAddr = 2 and flags true, false, true, true. The first record
                // is enabled and the count becomes 1. The second is disabled and the count stays
                // 1. The third is enabled and the count becomes 2. The fourth fails 2 < 2 and is
                // disabled. With startAddr of 0 or less, every record is disabled.
                if (tmpAddr < startAddr)
                {
                    _temp = ReadChildText(module, "二进制判断标志");
                    // Convert.ToBoolean accepts "True" or "False" in any case. Text such as "1" or
                    // "yes" throws a FormatException and the import returns false.
                    var isAbon = Convert.ToBoolean(_temp);
                    if (isAbon)
                    {
                        tmpAddr++;
                    }
                    m.SetIsEnabled(isAbon);
                }
                else
                {
                    // Once the budget is used up, the flag element is not read at all, so its
                    // value or absence does not matter for later records.
                    m.SetIsEnabled(false);
                }
                // 下面是具体的块数据
                XmlNode serialNumberParent = module.SelectSingleNode("周期集");
                // A record without a "周期集" child throws a NullReferenceException and the import
                // returns false.
                XmlNodeList sns = serialNumberParent.SelectNodes("周期");
                for (int i = 0; i < sns.Count; i++)
                {
                    _temp = ReadNodeText(sns[i]);
                    // The lookup searches db, not this record. Only when nothing is found is a new
                    // ChannelSettings created and added to this record's items; a value already
                    // known to db is not attached to m.
                    ChannelSettings sn = db.GetChildAt(Convert.ToInt32(_temp));
                    if (sn == null)
                    {
                        sn = new ChannelSettings();
                        sn.Channel(Convert.ToInt32(_temp));
                        m.GetItems().Add(sn);
                    }
                }
            }
        }
        catch(Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }
    /// <summary>
    /// Fills one ChannelSettings object from the child texts of node. Five fields are always read:
    /// the index, the "量纲" flag, the start and end address flags, and "闸值名代码". The rest depend on
    /// typeInfo. The first failing read ends the method with false, and fields set before it keep
    /// their new values.
    /// </summary>
    private static bool ImportBaseNodeSettings(XmlNode node, ChannelSettings db, CapabilityFlags typeInfo)
    {
        string _temp=null;
        try
        {
            _temp = ReadChildText(node, "二进制静态索引");
            db.Rate(Convert.ToInt32(_temp));
            // Both texts under this flag are read as Booleans, so they must be "True" or "False"
            // in any case. "1" or "0" throws and the method returns false.
            if (typeInfo.CapabilityFlag09())
            {
                _temp = ReadChildText(node, "二进制静态是否使用文本");
                db.IsActive(Convert.ToBoolean(_temp));
                _temp = ReadChildText(node, "二进制静态是否使用拧向");
                db.IsReady(Convert.ToBoolean(_temp));
            }
            if (typeInfo.CapabilityFlag03())
            {
                _temp = ReadChildText(node, "二进制静态是否热轧无逆轧前通用");
                db.IsEnabled(Convert.ToBoolean(_temp));
            }
            _temp = ReadChildText(node, "二进制静态是否使用量纲");
            db.IsHidden(Convert.ToBoolean(_temp));
            _temp = ReadChildText(node, "二进制静态开始地址");
            // These two address elements are parsed as Booleans, not numbers, so numeric text here
            // throws.
            db.IsSilent(Convert.ToBoolean(_temp));
            _temp = ReadChildText(node, "二进制静态总结束地址");
            db.IsPaused(Convert.ToBoolean(_temp));
            typeInfo.CapabilityFlag02();
            if (typeInfo.CapabilityFlag06())
            {
                _temp = ReadChildText(node, "二进制静态是否长度长8");
                db.IsLocked(Convert.ToBoolean(_temp));
            }
            if (typeInfo.CapabilityFlag14())
            {
                _temp = ReadChildText(node, "二进制静态是否用第二个地址");
                db.Port(Convert.ToInt32(_temp));
            }
            if (typeInfo.CapabilityFlag07())
            {
                _temp = ReadChildText(node, "新增参拧肚标记");
                db.IsVisible(Convert.ToBoolean(_temp));
            }
            if (typeInfo.CapabilityFlag10())
            {
                _temp = ReadChildText(node, "二进制静态原始数据输入数值最大值");
                // Convert.ToDecimal uses the current culture. "2.5" reads as 2.5 where "." is the
                // decimal separator, but as 25 where "." groups thousands.
                db.CurrentLevel(Convert.ToDecimal(_temp));
            }
            if (typeInfo.CapabilityFlag04())
            {
                _temp = ReadChildText(node, "二进制静态原始数据输入数值最大值对应的星表Y坐标");
                db.Priority( Convert.ToInt32(_temp));
            }
            if (typeInfo.CapabilityFlag05())
            {
                _temp = ReadChildText(node, "二进制静态文本代号");
                db.Frames(Convert.ToInt32(_temp));
            }
            if (typeInfo.CapabilityFlag08())
            {
                _temp = ReadChildText(node, "二进制静态位置专用代码");
                db.Timeout(Convert.ToInt32(_temp));
            }
            // This field is read regardless of any capability flag, so every node must carry a
            // numeric "二进制静态闸值名代码".
            _temp = ReadChildText(node, "二进制静态闸值名代码");
            db.Retries(Convert.ToInt32(_temp));
            if (typeInfo.CapabilityFlag15())
            {
                _temp = ReadChildText(node, "二进制静态唤起型");
                db.Gain(Convert.ToInt32(_temp));
            }
            if (typeInfo.CapabilityFlag16())
            {
                _temp = ReadChildText(node, "二进制静态对方不想");
                db.Offset(Convert.ToInt32(_temp));
            }
            if (typeInfo.CapabilityFlag12())
            {
                _temp = ReadChildText(node, "二进制静态新字段1");
                // This is also culture-dependent decimal parsing, like the value read under
                // CapabilityFlag10.
                db.TargetLevel(Convert.ToDecimal(_temp));
            }
            if (typeInfo.CapabilityFlag13())
            {
                _temp = ReadChildText(node, "二进制静态新字段2");
                db.Slot(Convert.ToInt32(_temp));
            }
        }
        catch(Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }
    /// <summary>
    /// Extends ImportBaseNodeSettings with fields gated by CapabilityDefaults. The same node and
    /// target object are used, so the base fields are set first and the extra fields are layered on
    /// top.
    /// </summary>
    private static bool ImportExtendedNodeSettings(XmlNode node, ChannelSettings db, CapabilityDefaults typeInfo)
    {
        string _temp = null;
        try
        {
            // If the base import fails, the method returns false at once and none of the extended
            // elements are read.
            if (!ImportBaseNodeSettings(node, db, typeInfo)) return false;
            _temp = null;
            if ( typeInfo.SupportsMute() )
            {
                _temp = ReadChildText(node, "二进制静态是否使用拧查");
                db.Phase(Convert.ToInt32(_temp));
            }
            if (typeInfo.SupportsRecording())
            {
                _temp = ReadChildText(node, "二进制静态timePassIdxN");
                db.Mode(Convert.ToInt32(_temp));
            }
            if (typeInfo.SupportsRemoteControl())
            {
                _temp = ReadChildText(node, "二进制静态passValueIdxN");
                db.Burst(Convert.ToInt32(_temp));
            }
            if (typeInfo.AllowsRedial())
            {
                _temp = ReadChildText(node, "二进制静态使用dirValueIdxN");
                // The name suggests an index, but the text is parsed as a Boolean, so it must read
                // "True" or "False".
                db.IsLast(Convert.ToBoolean(_temp));
            }
            if (typeInfo.IsLegacyFormat())
            {
                _temp = ReadChildText(node, "二进制静态dirValueIdxN是否表征的是BLOC范围");
                db.IsCompressed(Convert.ToBoolean(_temp));
            }
            if (typeInfo.IsTemplateLocked())
            {
                // Tag and Name take the raw element text without conversion, so they cannot fail
                // to parse. The two values after them are integers.
                db.Tag(ReadChildText(node, "二进制静态新测试用途保留7"));
                db.Name(ReadChildText(node, "二进制静态新测试用途保留6"));
                _temp = ReadChildText(node, "对测试用途率属性的表征值1");
                db.Threshold(Convert.ToInt32(_temp));
                _temp = ReadChildText(node, "对测试用途率属性的表征值2");
                db.Marker(Convert.ToInt32(_temp));
            }
            if (typeInfo.AllowsMultiSelect())
            {
                _temp = ReadChildText(node, "北展上面历年来使用的扩展1");
                db.Weight(Convert.ToInt32(_temp));
            }
            if (typeInfo.HasExtendedRange())
            {
                _temp = ReadChildText(node, "对测试用途测试标的表征值之KJ");
                db.Tier(Convert.ToInt32(_temp));
            }
            if (typeInfo.SupportsMonitoring())
            {
                // Under SupportsMonitoring the "表征值3" element is read as a Boolean, while the next
                // element is an integer.
                _temp = ReadChildText(node, "对测试用途率属性的表征值3");
                db.IsFrozen(Convert.ToBoolean(_temp));
                _temp = ReadChildText(node, "对测试用途测试标的表征值之BConfig3ZJ3");
                db.Ratio(Convert.ToInt32(_temp));
            }
            if (typeInfo.IsReadOnlyMode())
            {
                _temp = ReadChildText(node, "编辑判断标志");
                db.Order(Convert.ToInt32(_temp));
            }
            if (typeInfo.SupportsPlayback())
            {
                _temp = ReadChildText(node, "回复状态区标志");
                db.Scale(Convert.ToInt32(_temp));
            }
            if (typeInfo.SupportsScheduling())
            {
                _temp = ReadChildText(node, "二进制静态概率区别选择");
                db.Batch(Convert.ToInt32(_temp));
            }
            if (typeInfo.HasEmergencyOverride())
            {
                _temp = ReadChildText(node, "二进制静态是否增加4个拧项目");
                db.IsReversed(Convert.ToBoolean(_temp));
            }
        }
        catch (Exception ex) 
        { 
            // Debug output only; the caller sees false whether the base or an extended read
            // failed.
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }
    /// <summary>
    /// Same pattern as ImportExtendedNodeSettings, but gated by CapabilityDefaults2. Several
    /// element names match the extended version yet feed other setters, sometimes with another
    /// type: "二进制静态是否使用拧查" is a Boolean here and an integer there.
    /// </summary>
    private static bool ImportAdvancedNodeSettings(XmlNode node, ChannelSettings db, CapabilityDefaults2 typeInfo)
    {
        string _temp = null;
        try
        {
            // A base failure returns false before any advanced field is touched.
            if (!ImportBaseNodeSettings(node, db, typeInfo)) return false;
            _temp = null;
            if (typeInfo.Supports03())
            {
                // This element is parsed as a Boolean here, so a file written for the extended
                // layout, which holds an integer in it, fails this read.
                _temp = ReadChildText(node, "二进制静态是否使用拧查");
                db.IsRecording(Convert.ToBoolean(_temp));
            }
            if (typeInfo.Supports01())
            {
                _temp = ReadChildText(node, "二进制静态timePassIdxN");
                db.Bias(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports16())
            {
                _temp = ReadChildText(node, "二进制静态passValueIdxN");
                db.Width(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports04())
            {
                _temp = ReadChildText(node, "二进制静态使用dirValueIdxN");
                db.IsMuted(Convert.ToBoolean(_temp));
            }
            if (typeInfo.Supports05())
            {
                _temp = ReadChildText(node, "对测试用途测试标的表征值之BConfig2ZJ2系数");
                db.Pitch(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports19())
            {
                _temp = ReadChildText(node, "是否暂无1");
                db.IsBypassed(Convert.ToBoolean(_temp));
            }
            if (typeInfo.Supports06())
            {
                _temp = ReadChildText(node, "对测试用途率属性的表征值3");
                db.IsInverted(Convert.ToBoolean(_temp));
            }
            if (typeInfo.Supports09())
            {
                _temp = ReadChildText(node, "对测试用途测试标的表征值之BConfig3ZJ3");
                db.Step(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports17())
            {
                _temp = ReadChildText(node, "对测试用途测试标的表征值之ParamN9");
                db.Height(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports02())
            {
                // An integer is expected despite the "是否" prefix in the element name; Boolean text
                // throws a FormatException.
                _temp = ReadChildText(node, "是否增加3ED10脉点截止");
                db.Cutoff(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports12())
            {
                _temp = ReadChildText(node, "对测试用途率属性的表征值1");
                db.Length(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports08())
            {
                _temp = ReadChildText(node, "对测试用途率属性的表征值2");
                db.Sequence(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports11())
            {
                // This element was already read as a Boolean under Supports06. Here it is parsed
                // as an integer, so its text must suit whichever of these flags is set.
                _temp = ReadChildText(node, "对测试用途率属性的表征值3");
                db.Sampling(Convert.ToInt32(_temp));
            }
            if (typeInfo.Supports10())
            {
                _temp = ReadChildText(node, "是否暂无2");
                db.Delay(Convert.ToInt32(_temp));
            }
        }
        catch (Exception ex)
        {
            // Any failure in the advanced reads is logged to debug output and reported as false.
            // Fields set before the failure keep their new values.
            System.Diagnostics.Debug.WriteLine(ex);
            return false;
        }
        return true;
    }
    #endregion
}
