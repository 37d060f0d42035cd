/*
 * Imports an encrypted project configuration file into a new project window inside an MDI parent
 * form. OpenDocument asks the user for a file and has ReadEncryptedFile strip its 16-byte header
 * and decrypt it, retrying with a serial number and then typed passwords. It loads the plaintext
 * as XML, reads the device profile and mode through ReadDocumentInfo, and lets the user confirm
 * them in a dialog. It then creates a product and fills each section that the product's flags
 * enable, stopping with false at the first section reader that reports failure. The small
 * Read*Text helpers turn a missing element into null instead of an exception, and the project
 * window opens only after every section has loaded and the device info binds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed partial class ConfigXmlImporter
{
    //<summary>
    //openfiledialog选取 构建新工程
    //</summary>
    //<param name="parentForm">MDI 父窗体对象</param>
    //<param name="errMsg">错误信息</param>
    //<returns>
    //true  成功修改
    //false  打开对话框 取消文件选择/失败
    //</returns>
    public static bool OpenDocument(Form parentForm, out string errMsg)
    {
        // Stays null unless the active MDI child is a ProjectForm. It is only used to fetch that
        // window's file path and serial number.
        ProjectForm projectForm = null;
        // Set before any check, so every early false return carries this default localized
        // message. Only the two section-id mismatches below replace it, with message 5681.
        errMsg = LanguageManager.GetTextById(5680);
        // OpenChildWindow needs an MDI container to host the new project window, so the method
        // fails here before showing any dialog.
        if (parentForm == null || !parentForm.IsMdiContainer)
        {
            return false;
        }
        // The dialog opens in the user data folder, uses the filter from PathHelper, and will only
        // return a name that exists on disk.
        OpenFileDialog openDialog = new OpenFileDialog();
        openDialog.InitialDirectory = PathHelper.GetUserDataFolder();
        openDialog.Filter = PathHelper.GetThirdSegment();
        openDialog.ValidateNames = true;
        openDialog.CheckFileExists = true;
        openDialog.CheckPathExists = true;
        if (openDialog.ShowDialog() != DialogResult.OK)
        {
            return false;
        }
        string fileName = openDialog.FileName;
        string productSN = string.Empty;
        // If the chosen file is the one already open in the active project window, that project's
        // serial number is the first decryption key tried. Otherwise productSN stays empty, and
        // ReadEncryptedFile tries an empty key once before asking for a password.
        if (parentForm.ActiveMdiChild != null && parentForm.ActiveMdiChild is ProjectForm)
        {
            projectForm = parentForm.ActiveMdiChild as ProjectForm;
            if (projectForm.GetFilePath() == fileName)
            {
                productSN = projectForm.GetProject().DeviceInfo.Options.SerialNumber;
            }
        }
        byte[] decryptedBytes = null;
        if (!ReadEncryptedFile(parentForm, ref productSN, fileName, ref decryptedBytes))
        {
            return false;
        }
        // The decrypted bytes are parsed outside the try block below. A document that is not
        // well-formed XML therefore throws out of OpenDocument instead of returning false.
        MemoryStream memoryStream = new MemoryStream(decryptedBytes);
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, the XmlDocument does not fetch external DTDs or entities referenced by
        // the file.
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(memoryStream);
        memoryStream.Dispose();
        DeviceIdentity deviceIdentity = null;
        DeviceMode deviceMode = null;
        try
        {
            Logger.AppendToLog(StringTable.Get(1259967023));
            // If the identity or mode cannot be read, nothing is shown and control falls through
            // to the final return false.
            if (ReadDocumentInfo(ref xmlDoc, ref deviceIdentity, ref deviceMode))
            {
                // The dialog starts from the identity and mode found in the file. The user's
                // confirmed choice, not the file's values, decides which product is created.
                NewSettingsDialog newProductModal = new NewSettingsDialog(deviceIdentity, deviceMode);
                if (newProductModal.ShowDialog(parentForm) == DialogResult.OK)
                {
                    ProductFormBase product = ProductFormBase.Create(newProductModal.GetIdentity(), newProductModal.GetMode(), true);
                    // Every block below follows one pattern: a capability flag on the new product
                    // gates a section, and the section's reader fills the matching DeviceInfo
                    // member. A false result logs a message and abandons the whole import without
                    // opening a window.
                    if (product.DeviceInfo.Flags.SupportsRounding)
                    {
                        // This serial is set before ReadSettingsInto runs. When the
                        // SupportsNesting flag is on, that reader overwrites it with the file's
                        // value, or with null if the element is missing.
                        product.DeviceInfo.Options.SerialNumber = productSN;
                        if (!ReadSettingsInto(ref xmlDoc, product.DeviceInfo.Options, product.DeviceInfo.Flags, product.DeviceInfo.OptionsVersion))
                        {
                            Logger.WriteDetail(StringTable.Get(1259967040));
                            return false;
                        }
                    }
                    if (product.DeviceInfo.Flags.SupportsBuffers && !ReadOneTouchCallSettings(ref xmlDoc, product.DeviceInfo.Buffers, product.DeviceInfo.Flags, product.DeviceInfo.Flags, product.DeviceInfo.BuffersVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259967079));
                        return false;
                    }
                    if (product.DeviceInfo.Flags.SupportsLabels && !ReadLabelTexts(ref xmlDoc, product.DeviceInfo.Layout3, product.DeviceInfo.Flags, product.DeviceInfo.LayoutVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259967103));
                        return false;
                    }
                    if (product.DeviceInfo.Flags.SupportsDiagnostics && !ReadFeatureFlags(ref xmlDoc, product.DeviceInfo.Diagnostics, product.DeviceInfo.Flags, product.DeviceInfo.DiagnosticsVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259966856));
                        return false;
                    }
                    if (product.DeviceInfo.Flags.SupportsSecurity && !ReadDisplayLimits(ref xmlDoc, product.DeviceInfo.Security, product.DeviceInfo.Flags, product.DeviceInfo.SharedVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259966882));
                        return false;
                    }
                    // Unlike the other sections, the timeouts section has its id element compared
                    // with the product's TimeoutsId. A mismatch aborts with the second localized
                    // message rather than a log entry.
                    if (product.DeviceInfo.Flags.SupportsTimeouts)
                    {
                        // The root node is selected again here and in each later section. If the
                        // root were missing, xmlNode would be null, the call would throw, and the
                        // catch would return false.
                        XmlNode xmlNode = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
                        XmlNode productNode = xmlNode.SelectSingleNode(StringTable.Get(1259966914));
                        if (productNode != null)
                        {
                            XmlElement xmlElement = productNode[StringTable.Get(1259966940)];
                            string innerText = xmlElement.InnerText;
                            if (product.DeviceInfo.TimeoutsId.ToString() != innerText)
                            {
                                errMsg = LanguageManager.GetTextById(5681);
                                return false;
                            }
                            // The result of ReadNodeValues is not checked. The basic-data and
                            // data-item imports below then read from the same section node.
                            ReadNodeValues(productNode, product.DeviceInfo.Timeouts, product.DeviceInfo.Flags);
                            if (product.DeviceInfo.Flags.SupportsBasicData && !ImportBasicDataItems(productNode, product.DeviceInfo.Timeouts, product.DeviceInfo.Flags, product.DeviceInfo.BasicDataVersion))
                            {
                                Logger.WriteDetail(StringTable.Get(1259966946));
                                return false;
                            }
                            if (product.DeviceInfo.Flags.SupportsDataItems && !ImportDataItems(productNode, product.DeviceInfo.Timeouts, product.DeviceInfo.Flags, product.DeviceInfo.DataItemsVersion))
                            {
                                Logger.WriteDetail(StringTable.Get(1259966960));
                                return false;
                            }
                        }
                    }
                    // Primary and secondary signals come from two child nodes of the same signals
                    // node and both go into Limits. The last argument, false or true, is what
                    // separates the two calls.
                    if (product.DeviceInfo.Flags.SupportsSignals)
                    {
                        XmlNode xmlNode2 = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
                        XmlNode signalsNode = xmlNode2.SelectSingleNode(StringTable.Get(1259966742));
                        if (signalsNode != null)
                        {
                            if (product.DeviceInfo.Flags.SupportsPrimarySignals)
                            {
                                XmlNode baseNode = signalsNode.SelectSingleNode(StringTable.Get(1259966766));
                                if (!ImportSignals(baseNode, product.DeviceInfo.Limits, product.DeviceInfo.Flags, product.DeviceInfo.PrimarySignalsVersion, false))
                                {
                                    Logger.WriteDetail(StringTable.Get(1259966778));
                                    return false;
                                }
                            }
                            if (product.DeviceInfo.Flags.SupportsSecondarySignals)
                            {
                                XmlNode baseNode = signalsNode.SelectSingleNode(StringTable.Get(1259966814));
                                if (!ImportSignals(baseNode, product.DeviceInfo.Limits, product.DeviceInfo.Flags, product.DeviceInfo.SecondarySignalsVersion, true))
                                {
                                    Logger.WriteDetail(StringTable.Get(1259966825));
                                    return false;
                                }
                            }
                        }
                    }
                    if (product.DeviceInfo.Flags.SupportsGroups && !ImportGroups(ref xmlDoc, product.DeviceInfo.Retries, product.DeviceInfo.RetriesVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259966604));
                        return false;
                    }
                    // Channels are imported before the channel-settings pass below. That pass
                    // looks each entry up in Endpoints by index, so it only finds entries
                    // ImportChannels has created.
                    if (product.DeviceInfo.Flags.SupportsChannels)
                    {
                        int channelCount = product.DeviceInfo.ChannelCount;
                        XmlNode xmlNode3 = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
                        XmlNode channelsNode = xmlNode3.SelectSingleNode(StringTable.Get(1259966618));
                        if (channelsNode != null && !ImportChannels(channelsNode, channelCount, product.DeviceInfo.Endpoints, product.DeviceInfo.Flags))
                        {
                            Logger.WriteDetail(StringTable.Get(1259966645));
                            return false;
                        }
                    }
                    if (product.DeviceInfo.Flags.SupportsChannels)
                    {
                        XmlNode xmlNode4 = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
                        XmlNode settingsNode = xmlNode4.SelectSingleNode(StringTable.Get(1259966668));
                        if (settingsNode != null)
                        {
                            XmlNodeList xmlNodeList = settingsNode.SelectNodes(StringTable.Get(1259966692));
                            foreach (XmlNode node in xmlNodeList)
                            {
                                // A missing index element gives a null string, which
                                // Convert.ToInt32 turns into 0, so such an entry targets channel
                                // 0. An index with no settings object is skipped silently.
                                int index = Convert.ToInt32(ReadChildText(node, StringTable.Get(1259979634)));
                                ChannelSettings channelSettings = product.DeviceInfo.Endpoints.GetSettings(index);
                                if (channelSettings != null)
                                {
                                    channelSettings.Label(ReadChildText(node, StringTable.Get(1259979629)));
                                    // Enum.Parse throws on a name that SignalTypes does not
                                    // define, or on a missing element. The outer catch turns
                                    // either into a false result.
                                    channelSettings.SignalType((SignalTypes)Enum.Parse(typeof(SignalTypes), ReadChildText(node, StringTable.Get(1259966710))));
                                    // All three branches behave the same: with
                                    // SupportsChannelSettings the node's settings are loaded,
                                    // otherwise the channel settings are detached. The signal type
                                    // itself does not change the outcome.
                                    if (channelSettings.SignalType() == SignalTypes.Digital)
                                    {
                                        if (product.DeviceInfo.Flags.SupportsChannelSettings)
                                        {
                                            LoadSettingsFromNode(node, channelSettings, product.DeviceInfo.Flags);
                                        }
                                        else
                                        {
                                            channelSettings.Detach();
                                        }
                                    }
                                    else if (channelSettings.SignalType() == SignalTypes.Analog)
                                    {
                                        if (product.DeviceInfo.Flags.SupportsChannelSettings)
                                        {
                                            LoadSettingsFromNode(node, channelSettings, product.DeviceInfo.Flags);
                                        }
                                        else
                                        {
                                            channelSettings.Detach();
                                        }
                                    }
                                    else if (product.DeviceInfo.Flags.SupportsChannelSettings)
                                    {
                                        LoadSettingsFromNode(node, channelSettings, product.DeviceInfo.Flags);
                                    }
                                    else
                                    {
                                        channelSettings.Detach();
                                    }
                                }
                            }
                        }
                    }
                    if (product.DeviceInfo.Flags.SupportsTelemetry && !LoadItemFromDocument(ref xmlDoc, product.DeviceInfo.Telemetry, product.DeviceInfo.Flags, product.DeviceInfo.SharedVersion))
                    {
                        Logger.WriteDetail(StringTable.Get(1259966469));
                        return false;
                    }
                    // Schedule entries are matched to existing channels by index. An index with no
                    // match gets a new Channel appended before loading, so the file can add
                    // schedules as well as update them. Like timeouts, this section is rejected
                    // when its id does not equal SchedulesId.
                    if (product.DeviceInfo.Flags.SupportsSchedules)
                    {
                        XmlNode xmlNode5 = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
                        XmlNode schedulesNode = xmlNode5.SelectSingleNode(StringTable.Get(1259966495));
                        if (schedulesNode != null)
                        {
                            XmlElement xmlElement2 = schedulesNode[StringTable.Get(1259966940)];
                            string innerText2 = xmlElement2.InnerText;
                            if (product.DeviceInfo.SchedulesId.ToString() != innerText2)
                            {
                                errMsg = LanguageManager.GetTextById(5681);
                                return false;
                            }
                            string text4 = null;
                            XmlNodeList xmlNodeList2 = schedulesNode.SelectNodes(StringTable.Get(1259966506));
                            foreach (XmlNode node in xmlNodeList2)
                            {
                                text4 = ReadChildText(node, StringTable.Get(1259979634));
                                // A missing index element becomes 0 through Convert.ToInt32(null),
                                // so such entries are matched against, or added as, index 0.
                                Channel channel = product.DeviceInfo.Schedules.Find(Convert.ToInt32(text4));
                                if (channel == null)
                                {
                                    channel = new Channel();
                                    product.DeviceInfo.Schedules.Add(channel);
                                }
                                if (!LoadChannelFromNode(node, channel, product.DeviceInfo.Flags))
                                {
                                    Logger.WriteDetail(StringTable.Get(1259966527));
                                    return false;
                                }
                            }
                        }
                    }
                    // The window title or file name comes from the product name the user confirmed
                    // in the dialog, not from the imported file's name.
                    string text5 = GenerateUniqueFileName(parentForm, newProductModal.GetIdentity().ProductName);
                    // The window opens only if binding the device info succeeds. A failed bind
                    // returns false with the default error message.
                    if (product.DeviceInfo.Bind(null))
                    {
                        OpenChildWindow(parentForm, product, text5);
                        return true;
                    }
                    return false;
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception raised during section import, such as a bad number, a bad enum name or
            // a missing node, ends here. The method then returns false with errMsg still holding
            // the default message.
            ex.ToString();
        }
        return false;
    }

    /// <summary>
    /// Reads the whole file, checks that its first 16 bytes equal EncryptionKey, drops them, and
    /// decrypts the rest. It returns true with bytes filled on success. primarySN is left holding
    /// the key that worked.
    /// </summary>
    private static bool ReadEncryptedFile(Form parentForm, ref string primarySN, string fileName, ref byte[] bytes)
    {
        try
        {
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            // The whole file is read into memory in one call, with its length cast to int for the
            // read.
            byte[] data = new byte[stream.Length];
            byte[] data2 = null;
            stream.Read(data, 0, (int)stream.Length);
            stream.Close();
            // The header check and stripping only happen for files longer than 48 bytes. A header
            // that does not match returns false without ever showing the password prompt.
            if (data != null && data.Length > 48)
            {
                byte[] array = new byte[16];
                Array.Copy(data, array, 16);
                if (ArraysEqual(array, EncryptionKey))
                {
                    data2 = new byte[data.Length - 16];
                    Buffer.BlockCopy(data, 16, data2, 0, data.Length - 16);
                }
                else
                {
                    return false;
                }
            }
            PasswordDialog passwordDialog = new PasswordDialog();
            bool flag = false;
            // Trace with primarySN "A1" from the open project: pass 1 tries "A1" and, if that
            // fails, clears the key and continues. Pass 2 tries the empty key, which sets flag.
            // From then on each failure beeps and prompts, and every typed password gets its own
            // pass until one decrypts or the user cancels.
            while (true)
            {
                UsbProgrammer.SetKey(primarySN);
                // A null result from Decrypt is treated as a wrong key, and any non-null result
                // counts as success.
                bytes = UsbProgrammer.Decrypt(data2);
                if (string.IsNullOrEmpty(primarySN))
                {
                    // Once the key has been empty, flag stays true for the rest of the loop, so
                    // later failures go to the password prompt instead of retrying.
                    flag = true;
                }
                if (bytes != null)
                {
                    return true;
                }
                if (!flag)
                {
                    primarySN = string.Empty;
                    continue;
                }
                Console.Beep();
                if (passwordDialog.ShowDialog(parentForm) != DialogResult.OK)
                {
                    // Cancelling the password dialog leaves the loop and returns false, and
                    // OpenDocument then returns false without an error dialog.
                    break;
                }
                primarySN = passwordDialog.GetPassword();
            }
            return false;
        }
        catch
        {
        }
        // Reached when the file cannot be opened or read, or when decryption throws.
        return false;
    }

    /// <summary>
    /// Returns the element's text, or null when the element is null because the InnerText access
    /// throws and is caught.
    /// </summary>
    private static string ReadElementText(XmlElement baseNode)
    {
        try
        {
            string innerText = baseNode.InnerText;
            string result = innerText;
            return result;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Same null-on-failure behavior as ReadElementText, but for any XmlNode.
    /// </summary>
    private static string ReadNodeText(XmlNode baseNode)
    {
        try
        {
            string result = baseNode.InnerText;
            return result;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// The indexer returns the first child element with that name, or null. A missing child
    /// therefore yields null, which the callers' Convert.ToBoolean and Convert.ToInt32 turn into
    /// false and 0.
    /// </summary>
    private static string ReadChildText(XmlNode baseNode, string name)
    {
        try
        {
            XmlElement baseNode2 = baseNode[name];
            string result = ReadElementText(baseNode2);
            return result;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Reads the document info node under the root. It gets the profile name, looks it up with
    /// DeviceProfiles.FindProfile, and builds a DeviceMode from two integer elements. Any missing
    /// node or unparsable number returns false.
    /// </summary>
    private static bool ReadDocumentInfo(ref XmlDocument xmlDoc, ref DeviceIdentity deviceIdentity, ref DeviceMode deviceMode)
    {
        XmlElement xmlElement = null;
        try
        {
            XmlNode xmlNode = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
            XmlNode xmlNode2 = xmlNode.SelectSingleNode(StringTable.Get(1259966550));
            xmlElement = xmlNode2[StringTable.Get(1259966940)];
            // The id text is read and thrown away. Its only effect is that a missing id element
            // throws and makes the method return false.
            _ = xmlElement.InnerText;
            XmlNode xmlNode4 = xmlNode2.SelectSingleNode(StringTable.Get(1259966565));
            xmlElement = xmlNode4[StringTable.Get(1259966569)];
            string innerText = xmlElement.InnerText;
            // deviceIdentity is assigned before the mode is parsed. A later failure can still
            // leave it set, but OpenDocument ignores both values when this returns false.
            deviceIdentity = DeviceProfiles.FindProfile(innerText);
            xmlNode4 = xmlNode2.SelectSingleNode(StringTable.Get(1259966585));
            xmlElement = xmlNode4[StringTable.Get(1259968404)];
            // int.Parse, unlike Convert.ToInt32, throws on a missing (null) value as well as on
            // non-numeric text. Either case ends in false.
            int num = int.Parse(xmlElement.InnerText);
            xmlElement = xmlNode4[StringTable.Get(1259968422)];
            int num2 = int.Parse(xmlElement.InnerText);
            deviceMode = new DeviceMode(num, num2);
            return true;
        }
        catch (Exception ex)
        {
            ex.ToString();
        }
        return false;
    }

    /// <summary>
    /// Copies the optional settings section into the ValueHolder, reading each field only when its
    /// flag is enabled. A missing section is treated as success and leaves every setting untouched.
    /// </summary>
    private static bool ReadSettingsInto(ref XmlDocument xmlDoc, ValueHolder settings, FlagSet flags, byte version)
    {
        try
        {
            XmlNode xmlNode = xmlDoc.SelectSingleNode(StringTable.Get(1259966909));
            XmlNode xmlNode2 = xmlNode.SelectSingleNode(StringTable.Get(1259968424));
            if (xmlNode2 == null)
            {
                return true;
            }
            XmlElement xmlElement = xmlNode2[StringTable.Get(1259966940)];
            // As in ReadDocumentInfo, the id is only read as a presence check. Its value is not
            // compared with anything.
            _ = xmlElement.InnerText;
            string text = null;
            // Missing elements do not fail the import: booleans become false, integers become 0,
            // and text fields become null. Only text that cannot be converted, for example "abc"
            // for an integer, throws and returns false.
            if (flags.SupportsScaling())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968450));
                settings.ScalingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsMapping())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968479));
                settings.MappingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsFolding())
            {
                settings.FoldingText = ReadChildText(xmlNode2, StringTable.Get(1259968492));
            }
            if (flags.SupportsPaging())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968262));
                settings.PagingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsSorting())
            {
                settings.SortingText = ReadChildText(xmlNode2, StringTable.Get(1259979629));
            }
            if (flags.SupportsStreaming())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968279));
                settings.StreamingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsHashing())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968294));
                settings.HashingEnabled = Convert.ToBoolean(text);
            }
            text = ReadChildText(xmlNode2, StringTable.Get(1259968305));
            // This is the only setting read without a capability check, so a file that lacks this
            // element always sets DefaultEnabled to false.
            settings.DefaultEnabled = Convert.ToBoolean(text);
            if (flags.SupportsSizing())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968334));
                settings.SizingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsBlending())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259993857));
                settings.BlendingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsLocking())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968348));
                settings.LockingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsMasking())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968372));
                settings.MaskingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsFraming())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968129));
                // Framing is applied through SetFraming rather than a property assignment, so it
                // gets the same converted integer through a method call.
                settings.SetFraming(Convert.ToInt32(text));
            }
            if (flags.SupportsTracing())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968148));
                settings.TracingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsTiling())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968172));
                settings.TilingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsRouting())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968190));
                settings.RoutingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsNesting())
            {
                // Overwrites the serial number OpenDocument stored from the decryption key just
                // before calling this method.
                settings.SerialNumber = ReadChildText(xmlNode2, StringTable.Get(1259968204));
            }
            if (flags.SupportsPadding())
            {
                settings.PaddingText = ReadChildText(xmlNode2, StringTable.Get(1259968221));
            }
            if (flags.SupportsQueuing())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968236));
                settings.QueuingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsTiming())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968002));
                settings.TimingEnabled = Convert.ToBoolean(text);
            }
            if (flags.SupportsCaching())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968026));
                settings.CachingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsPooling())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968041));
                settings.PoolingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsTagging())
            {
                settings.TaggingText = ReadChildText(xmlNode2, StringTable.Get(1259968069));
            }
            if (flags.SupportsWrapping())
            {
                settings.WrappingText = ReadChildText(xmlNode2, StringTable.Get(1259968081));
            }
            if (flags.SupportsMerging())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259968104));
                settings.MergingValue = Convert.ToInt32(text);
            }
            if (flags.SupportsPruning())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259967886));
                settings.PruningValue = Convert.ToInt32(text);
            }
            if (flags.SupportsLogging())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259967903));
                settings.LoggingValue = Convert.ToInt32(text);
            }
            // Both flag checks must pass for FlagLevel to be read.
            if (flags.ReadFlag() && flags.ReadFlagValue())
            {
                text = ReadChildText(xmlNode2, StringTable.Get(1259967906));
                settings.FlagLevel = Convert.ToInt32(text);
            }
            // The three Binding values are read only when CheckMode passes and their own flag is
            // also on.
            if (flags.CheckMode())
            {
                if (flags.BindingTwo())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967935));
                    settings.BindingTwoLevel = Convert.ToInt32(text);
                }
                if (flags.BindingFour())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967948));
                    settings.BindingFourLevel = Convert.ToInt32(text);
                }
                if (flags.BindingThree())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967961));
                    settings.BindingThreeValue = Convert.ToInt32(text);
                }
            }
            // The two Indexing settings are likewise gated by CheckState as well as their
            // individual flags.
            if (flags.CheckState())
            {
                if (flags.IndexingTwo())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967988));
                    settings.IndexingTwoValue = Convert.ToInt32(text);
                }
                if (flags.IndexingOne())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967756));
                    settings.IndexingOneEnabled = Convert.ToBoolean(text);
                }
            }
            // The filter and fallback settings are all nested under MatchesAnyRuleOne, so turning
            // that off skips all seven of them.
            if (flags.MatchesAnyRuleOne())
            {
                if (flags.MatchesFilterThree())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967769));
                    settings.FilterThreeEnabled = Convert.ToBoolean(text);
                }
                if (flags.MatchesFilterOne())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967805));
                    settings.FilterOneEnabled = Convert.ToBoolean(text);
                }
                if (flags.MatchesFilterTwo())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967831));
                    settings.FilterTwoEnabled = Convert.ToBoolean(text);
                }
                if (flags.MatchesFilterSix())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967832));
                    settings.FilterSixValue = Convert.ToInt32(text);
                }
                if (flags.MatchesFilterFour())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967869));
                    settings.FilterFourValue = Convert.ToInt32(text);
                }
                if (flags.MatchesFallback())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967634));
                    settings.FallbackEnabled = Convert.ToBoolean(text);
                }
                if (flags.MatchesFilterFive())
                {
                    text = ReadChildText(xmlNode2, StringTable.Get(1259967660));
                    settings.FilterFiveValue = Convert.ToInt32(text);
                }
            }
            // Settings are written field by field as they are read. If a conversion throws
            // partway, the fields before it keep their new values while the method returns false.
            return true;
        }
        catch (Exception ex)
        {
            ex.ToString();
        }
        return false;
    }
}
