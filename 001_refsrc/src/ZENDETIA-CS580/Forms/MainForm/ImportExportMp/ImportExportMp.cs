/*
 * Reads device configuration values from XML nodes into settings objects, and saves the active
 * project window either as packed bytes or as an indented XML document that is encrypted before it
 * is written. The import helpers read child element text by looked-up names and convert it with
 * Convert. They report failure by returning false instead of throwing. The save and export paths
 * start from the main MDI form and act only when its active child is a ProjectForm. They show
 * localized message 5639 when the project content can't be produced. The encrypted export builds
 * the XML in a memory stream, keys the encryptor with the device serial number, and writes the
 * EncryptionKey bytes ahead of the ciphertext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed partial class ConfigXmlImporter
{
    //-------------Private static
    private static bool LoadSettingsFromNode(XmlNode node, ChannelSettings settings, FieldMask mask)
    {
        // strValue is reused by every block below and holds the text of the element read most
        // recently; nothing reads it after a failure.
        string strValue = null;
        try
        {
            // The shared base fields are imported first. If that fails, none of the mask-specific
            // fields are read and the method returns false at once.
            if (!ImportBaseNodeSettings(node, settings, mask)) return false;
            // Each block runs only when the mask selects that field, so a field left out of the
            // mask keeps whatever value settings already held before the call.
            if (mask.HasRecording())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259982601));
                // Convert.ToBoolean accepts only "True" or "False" in any letter case, and null
                // text gives false. Any other text throws FormatException, which the catch turns
                // into a false result, but fields assigned before the failing one stay set.
                settings.IsRecording(Convert.ToBoolean(strValue));
            }
            if (mask.HasBias())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963201));
                // Convert.ToInt32 gives 0 for null text. Non-numeric text throws FormatException,
                // and a value such as "3000000000" throws OverflowException. Both end in a false
                // result.
                settings.Bias(Convert.ToInt32(strValue));
            }
            if (mask.HasWidth())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963217));
                settings.Width(Convert.ToInt32(strValue));
            }
            if (mask.HasMute())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259968305));
                settings.IsMuted(Convert.ToBoolean(strValue));
            }
            if (mask.HasPitch())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963244));
                settings.Pitch(Convert.ToInt32(strValue));
            }
            if (mask.HasBypass())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963260));
                settings.IsBypassed(Convert.ToBoolean(strValue));
            }
            if (mask.HasHeight())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963069));
                settings.Height(Convert.ToInt32(strValue));
            }
            if (mask.HasOffset())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963080));
                settings.Offset(Convert.ToInt32(strValue));
            }
            if (mask.HasLength())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963109));
                settings.Length(Convert.ToInt32(strValue));
            }
            if (mask.HasPhase())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259969579));
                settings.Phase(Convert.ToInt32(strValue));
            }
            if (mask.HasMode())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259969592));
                settings.Mode(Convert.ToInt32(strValue));
            }
            if (mask.HasBurst())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259969608));
                settings.Burst(Convert.ToInt32(strValue));
            }
            if (mask.HasLastFlag())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259969630));
                settings.IsLast(Convert.ToBoolean(strValue));
            }
            if (mask.HasCompression())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259969646));
                settings.IsCompressed(Convert.ToBoolean(strValue));
            }
            // The identity group sets four fields from one mask bit. Tag and name are applied as
            // raw text, and index and marker are converted to int. If the index text fails to
            // convert, tag and name have already been changed.
            if (mask.HasIdentity())
            {
                settings.Tag(ReadChildText(node, StringTable.GetString(1259969649)));
                settings.Name(ReadChildText(node, StringTable.GetString(1259963268)));
                strValue = ReadChildText(node, StringTable.GetString(1259963287));
                settings.Index(Convert.ToInt32(strValue));
                strValue = ReadChildText(node, StringTable.GetString(1259963301));
                settings.Marker(Convert.ToInt32(strValue));
            }
            if (mask.HasWeight())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963319));
                settings.Weight(Convert.ToInt32(strValue));
            }
            if (mask.HasTier())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963335));
                settings.Tier(Convert.ToInt32(strValue));
            }
            // The frozen flag and the interval share one mask bit, so the interval is never
            // imported on its own.
            if (mask.HasFreeze())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963359));
                settings.IsFrozen(Convert.ToBoolean(strValue));
                strValue = ReadChildText(node, StringTable.GetString(1259963369));
                settings.Interval(Convert.ToInt32(strValue));
            }
            if (mask.HasOrder())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963140));
                settings.Order(Convert.ToInt32(strValue));
            }
            if (mask.HasScale())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963144));
                settings.Scale(Convert.ToInt32(strValue));
            }
            if (mask.HasBatch())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963162));
                settings.Batch(Convert.ToInt32(strValue));
            }
            if (mask.HasReverse())
            {
                strValue = ReadChildText(node, StringTable.GetString(1259963186));
                settings.IsReversed(Convert.ToBoolean(strValue));
            }
            // Reaching this line means every selected field was read and converted without an
            // exception.
            return true;
        }
        catch (Exception ex)
        {
            // The exception text is built and dropped, so the caller learns of the failure only
            // through the false return.
            ex.ToString();
        }
        return false;
    }
    //-------------Private static
    private static bool LoadItemFromDocument(ref XmlDocument doc, SizeOptions sizeOptions, ValueFlags valueFlags, byte itemKey)
    {
        XmlNode root = null;
        bool isFinded = false;
        XmlNode itemNode = null;

        try
        {
            // Finds the root element and then the item element under it. If the root is absent,
            // the next call throws and the catch returns false.
            root = doc.SelectSingleNode(StringTable.GetString(1259966909));
            itemNode = root.SelectSingleNode(StringTable.GetString(1259962916));
            // A document without the item element counts as success, and sizeOptions is left
            // untouched.
            if (itemNode == null)
                isFinded = true;
            else
            {
                // The item's key child is compared with itemKey as decimal text. For example,
                // itemKey 3 matches only the exact text "3", not "03" or " 3". On a mismatch the
                // options are left unchanged and the result is still true.
                XmlElement ele = itemNode[StringTable.GetString(1259966940)];
                string content = ele.InnerText;
                if (itemKey.ToString() != content)
                    isFinded = true;
                else
                {
                    // The two options are read only when the key matches, and each has its own
                    // flag. So with both flags clear a matching item changes nothing.
                    if (valueFlags.IsReadOnly())
                    {
                        string strValue = ReadChildText(itemNode, StringTable.GetString(1259962929));
                        sizeOptions.SetSize(Convert.ToInt32(strValue));
                    }
                    if (valueFlags.IsDefault())
                    {
                        string strValue2 = ReadChildText(itemNode, StringTable.GetString(1259962946));
                        sizeOptions.SetEnabled(Convert.ToBoolean(strValue2));
                    }
                    isFinded = true;
                }
            }
        }
        catch (Exception ex)
        {
            ex.ToString();
            // Only an exception produces false: a missing root, a missing key child (ele is null),
            // or text that fails to convert. If the size was set before the enabled flag failed,
            // that size stays.
            return false;
        }
        return isFinded;
    }
    //-------------Private static
    private static bool LoadChannelFromNode(XmlNode channelNode, Channel channel, FeatureFlags2 flags)
    {
        string strValue = null;
        try
        {
            // The ID and name are read unconditionally, before any flag-gated field. An
            // unconvertible ID fails the whole channel before anything else is assigned.
            strValue = ReadChildText(channelNode, StringTable.GetString(1259979634));
            channel.ID = Convert.ToInt32(strValue);
            channel.Name = ReadChildText(channelNode, StringTable.GetString(1259979629));
            if (flags.IsCached())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962974));
                // SetState is called with a bool here and with an int in the Deleted block. When
                // both flags are set, the int call runs later in the same pass.
                channel.SetState(Convert.ToBoolean(strValue));
            }
            if (flags.IsReadOnly())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962986));
                channel.SetPriority(Convert.ToInt32(strValue));
            }
            if (flags.IsHidden())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962756));
                channel.SetGroup(Convert.ToInt32(strValue));
            }
            if (flags.IsArchived())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962775));
                channel.SetSlot(Convert.ToInt32(strValue));
            }
            if (flags.IsDeleted())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962787));
                channel.SetState(Convert.ToInt32(strValue));
            }
            if (flags.IsImportable())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962812));
                channel.SetImportable(Convert.ToBoolean(strValue));
            }
            if (flags.IsLocked())
            {
                strValue = ReadChildText(channelNode, StringTable.GetString(1259962829));
                channel.SetLockLevel(Convert.ToInt32(strValue));
            }
            // The members container is required. If it is absent, SelectNodes is called on null,
            // throws, and the method returns false even though the fields above were already
            // assigned.
            XmlNode membersNode = channelNode.SelectSingleNode(StringTable.GetString(1259969930));
            XmlNodeList memberNodes = membersNode.SelectNodes(StringTable.GetString(1259969945));
            // Each member node's text is converted to int and added in document order. An empty
            // member list adds nothing and still returns true.
            foreach (XmlNode memberNode in memberNodes)
            {
                strValue = ReadNodeText(memberNode);
                channel.AddMember(Convert.ToInt32(strValue));
            }
            return true;
        }
        catch (Exception ex)
        {
            ex.ToString();
        }
        return false;
    }
    //-------------Public
    public static void SaveDocument(Form formMain)
    {
        ProjectForm frmChild = null;

        // Returns without any message unless the main form is an MDI container whose active child
        // is a ProjectForm.
        if (formMain == null || !formMain.IsMdiContainer || formMain.ActiveMdiChild == null || !(formMain.ActiveMdiChild is ProjectForm))
            return;

        frmChild = formMain.ActiveMdiChild as ProjectForm;
        if (frmChild == null)
            return;

        byte[] bufferBytes = null;
        // PackSettings produces the bytes to save. On failure message 5639 is shown and nothing is
        // written, so the existing file keeps its content.
        if (!PackSettings(frmChild.GetProject(), out bufferBytes))
        {
            MessageHelper.ShowMessage(formMain, LanguageManager.GetTextById(5639));
            return;
        }
        // Saves to the child's current path. Write errors are shown inside WriteBytesToFile and
        // are not returned here.
        WriteBytesToFile(formMain, bufferBytes, frmChild.GetFilePath());
    }
    //-------------Public
    public static void SaveDocumentAs(Form formMain)
    {
        ProjectForm frmChild = null;

        if (formMain == null || !formMain.IsMdiContainer || formMain.ActiveMdiChild == null || !(formMain.ActiveMdiChild is ProjectForm))
            return;

        frmChild = formMain.ActiveMdiChild as ProjectForm;
        if (frmChild == null)
            return;

        // The dialog opens in the user data folder with the current file's base name. Its filter
        // comes from GetSecondSegment, while the encrypted export uses GetThirdSegment.
        // AddExtension appends the filter's extension when the user types none, and CreatePrompt
        // false means no question is asked for a new file name.
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = PathHelper.GetUserDataFolder();
        saveFileDialog.FileName = Path.GetFileNameWithoutExtension(frmChild.GetFilePath());
        saveFileDialog.Filter = PathHelper.GetSecondSegment();
        saveFileDialog.ValidateNames = true;
        saveFileDialog.AddExtension = true;
        saveFileDialog.CreatePrompt = false;

        // Cancelling returns before any packing, so the project and its stored path stay as they
        // were.
        if (saveFileDialog.ShowDialog() != DialogResult.OK)
            return;

        byte[] buffer = null;
        // The same packing and message 5639 as SaveDocument, run only after a file name has been
        // chosen.
        if (!PackSettings(frmChild.GetProject(), out buffer))
        {
            MessageHelper.ShowMessage(formMain, LanguageManager.GetTextById(5639));
            return;
        }
        WriteBytesToFile(formMain, buffer, saveFileDialog.FileName);
        // The child now refers to the new file name. This happens after WriteBytesToFile returns,
        // whether or not that call showed an error, since it gives no result.
        frmChild.SetFilePath(saveFileDialog.FileName);
    }
    //-------------Private static
    /// <summary>
    /// 保存文件
    /// </summary>
    /// <param name="formMain">主窗口</param>
    /// <param name="buf">文件字节数组</param>
    /// <param name="filename">文件</param>
    private static void WriteBytesToFile(Form formMain, byte[] buf, string filename)
    {
        FileStream fs = null;
        Exception saveException = null;
        try
        {
            // Makes sure the folder that will hold the file exists. Directory.CreateDirectory does
            // nothing when the folder is already there.
            if (!Directory.Exists(filename))
                Directory.CreateDirectory(Directory.GetParent(filename).ToString());

            // FileMode.Create replaces an existing file's content or creates a new file.
            fs = new FileStream(filename, FileMode.Create);

            // A null buffer still leaves an empty file at the path.
            if (buf != null)
                fs.Write(buf, 0, buf.Length);

            fs.Close();
        }
        catch (Exception ex)
        {
            // Any failure, such as a bad path, denied access or an I/O error, is kept and shown as
            // a message instead of propagating. Callers can't tell whether the save worked.
            saveException = ex;
        }
        finally
        {
            if (saveException != null)
                MessageHelper.ShowMessage(formMain, saveException.Message.ToString());
        }
    }
    //-------------Public
    /// <summary>
    /// 导出工程
    /// </summary>
    /// <param name="formMain"></param>
    /// <returns></returns>
    public static bool ExportEncryptedProject(Form formMain)
    {
        SaveFileDialog saveFileDialog = null;
        MemoryStream temporaryMemoryStream = null;
        ProjectForm frmChild = null;
        string returnFilePath = null;
        try
        {
            // Same precondition as the save methods. When it fails the method returns false
            // without showing a message.
            if (formMain != null && formMain.IsMdiContainer && formMain.ActiveMdiChild != null && (formMain.ActiveMdiChild is ProjectForm))
            {
                frmChild = (formMain.ActiveMdiChild as ProjectForm);

                if (frmChild != null)
                {
                    saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = PathHelper.GetUserDataFolder();
                    saveFileDialog.FileName = Path.GetFileNameWithoutExtension(frmChild.GetFilePath());
                    saveFileDialog.Filter = PathHelper.GetThirdSegment();
                    saveFileDialog.ValidateNames = true;
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.CreatePrompt = false;

                    // Cancelling the dialog returns false, and nothing is built or written.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                        return false;

                    returnFilePath = saveFileDialog.FileName;
                    // The XML is built fully in memory so the whole plaintext can be encrypted as
                    // one block before anything reaches the disk.
                    temporaryMemoryStream = new MemoryStream();
                    XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                    xmlWriterSettings.Indent = true;
                    xmlWriterSettings.NewLineChars = Environment.NewLine;
                    // Indented output with the platform newline. The root element opened just
                    // below stays open while WriteProjectElements adds every section.
                    XmlWriter writer = XmlWriter.Create(temporaryMemoryStream, xmlWriterSettings);
                    writer.WriteStartDocument();
                    writer.WriteStartElement(StringTable.GetString(1259966909));
                    Logger.AppendToLog(StringTable.GetString(1259962840));

                    //进行xml内容.
                    if (WriteProjectElements(writer, frmChild.GetProject()))
                    {
                        // The end element, end document, Flush and Close calls must all run before
                        // the memory stream is read. Otherwise buffered XML would be missing from
                        // the bytes that get encrypted.
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                        writer.Flush();
                        writer.Close();

                        // The encryptor is keyed from the project's device serial number before
                        // Encrypt is called, so the ciphertext depends on that serial.
                        UsbProgrammer.SetKey(frmChild.GetProject().DeviceInfo().PropertyData().SerialNumber);
                        List<byte> buffer = new List<byte>();
                        // The output starts with the EncryptionKey bytes and is followed directly
                        // by the encrypted XML.
                        buffer.AddRange(EncryptionKey);
                        byte[] memBuffer = new byte[temporaryMemoryStream.Length];
                        // The stream is rewound because writing left its position at the end. The
                        // whole length is read with one Read call into a buffer sized from Length
                        // cast to int.
                        temporaryMemoryStream.Seek(0, SeekOrigin.Begin);
                        temporaryMemoryStream.Read(memBuffer, 0, (int)temporaryMemoryStream.Length);
                        // The plaintext is already copied into memBuffer, so the memory stream can
                        // be released before encryption.
                        temporaryMemoryStream.Dispose();
                        byte[] buffer2 = UsbProgrammer.Encrypt(memBuffer);
                        buffer.AddRange(buffer2);
                        byte[] fileBuffer = buffer.ToArray();

                        // Writes the prefix and ciphertext together, replacing any existing file
                        // at the chosen path.
                        FileStream fs = new FileStream(returnFilePath, FileMode.Create);
                        fs.Write(fileBuffer, 0, fileBuffer.Length);
                        fs.Close();

                        return true;
                    }
                    else
                    {
                        // When the content fails, message 5639 is shown. WriteEndDocument closes
                        // any still-open elements, and the memory stream is discarded without
                        // writing a file.
                        MessageHelper.ShowMessage(formMain, LanguageManager.GetTextById(5639));
                        writer.WriteEndDocument();
                        writer.Flush();
                        writer.Close();
                        temporaryMemoryStream.Dispose();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions are swallowed here, including dialog, encryption and file errors. They
            // come back as false with no message.
            ex.ToString();
        }
        return false;
    }
    //-------------Private static
    private static bool WriteProjectElements(XmlWriter writer, ProductFormBase project)
    {
        try
        {
            // Product info is written first and unconditionally. Its failure returns false without
            // logging a detail.
            if (!WriteProductInfo(writer))
                return false;

            // Component info is also unconditional. From here on, the first writer that fails logs
            // its own detail string and ends the export with false. The sections appear in the XML
            // in the order of these checks.
            if (!WriteComponentInfo(writer, project.DeviceInfo().ComponentInfo(), project.DeviceInfo().ComponentInfoVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259962875));
                return false;
            }

            // Because of short-circuit &&, the writer runs only when the capability is present. A
            // missing capability skips the section and counts as success.
            if (project.DeviceInfo().Capabilities().HasOptionSection() && !WriteOptionSection(writer, project.DeviceInfo().Diagnostics, project.DeviceInfo().Capabilities(), project.DeviceInfo().OptionVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259962646));
                return false;
            }

            // WriteValueSection receives the same Capabilities() object for two of its parameters.
            if (project.DeviceInfo().Capabilities().HasValueSection() && !WriteValueSection(writer, project.DeviceInfo().Buffers, project.DeviceInfo().Capabilities(), project.DeviceInfo().Capabilities(), project.DeviceInfo().ValueVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259962668));
                return false;
            }

            if (project.DeviceInfo().Capabilities().HasGroupItems() && !WriteGroupItems(writer, project.DeviceInfo().GroupItems(), project.DeviceInfo().GroupItemsVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259967103));
                return false;
            }

            if (project.DeviceInfo().Capabilities().HasSummary() && !WriteSummarySection(writer, project.DeviceInfo().SummaryData(), project.DeviceInfo().Capabilities(), project.DeviceInfo().SummaryVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259962691));
                return false;
            }

            if (project.DeviceInfo().Capabilities().HasProperties() && !WritePropertySection(writer, project.DeviceInfo().PropertyData(), project.DeviceInfo().Capabilities(), project.DeviceInfo().PropertyVersion()))
            {
                Logger.WriteDetail(StringTable.GetString(1259962716));
                return false;
            }

            // The data items section wraps the document content and the optional entries and
            // devices lists in one outer element, which is closed after both lists. An early
            // return leaves it open, and the caller's failure path then ends the document.
            if (project.DeviceInfo().Capabilities().HasDataItems())
            {
                bool ret = true;
                writer.WriteStartElement(StringTable.GetString(1259966914));
                ret = WriteDocument(writer, project.DeviceInfo().DataItems(), project.DeviceInfo().Capabilities(), project.DeviceInfo().TimeoutsId);
                if (!ret)
                {
                    Logger.WriteDetail(StringTable.GetString(1259962734));
                    return false;
                }

                if (project.DeviceInfo().Capabilities().HasEntries())
                {
                    writer.WriteStartElement(StringTable.GetString(1259970548));
                    // Each list starts with a version leaf. It uses the same element name that
                    // LoadItemFromDocument compares with itemKey.
                    WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().ItemsVersion().ToString());
                    foreach (ConfigEntry entry in project.DeviceInfo().DataItems().GetEntries())
                    {
                        // Entries are written in the order GetEntries yields them, and the first
                        // failing entry stops the whole export.
                        ret = WriteItem(writer, entry, project.DeviceInfo().Capabilities());
                        if (!ret)
                        {
                            Logger.WriteDetail(StringTable.GetString(1259962500));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }

                if (project.DeviceInfo().Capabilities().HasDevices())
                {
                    writer.WriteStartElement(StringTable.GetString(1259970302));
                    WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().GroupsVersion().ToString());
                    // The same pattern as entries: a version leaf, then one WriteGroup call per
                    // device, stopping at the first failure.
                    foreach (DeviceRecord device in project.DeviceInfo().DataItems().GetDevices())
                    {
                        ret = WriteGroup(writer, device, project.DeviceInfo().Capabilities());
                        if (!ret)
                        {
                            Logger.WriteDetail(StringTable.GetString(1259962514));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // The outer signals element holds an optional primary list (analog signals) and an
            // optional secondary list (digital signals). Both carry the same SignalsVersion leaf.
            // If neither sub-flag is set, the outer element is written empty.
            if (project.DeviceInfo().Capabilities().HasSignals())
            {
                writer.WriteStartElement(StringTable.GetString(1259966742));
                if (project.DeviceInfo().Capabilities().HasPrimarySignals())
                {
                    writer.WriteStartElement(StringTable.GetString(1259966766));
                    WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().SignalsVersion().ToString());
                    foreach (SignalInfo signal in project.DeviceInfo().Limits.GetAnalogSignals())
                    {
                        if (!WriteContainer(writer, signal))
                        {
                            Logger.WriteDetail(StringTable.GetString(1259962538));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }
                if (project.DeviceInfo().Capabilities().HasSecondarySignals())
                {
                    writer.WriteStartElement(StringTable.GetString(1259966814));
                    WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().SignalsVersion().ToString());
                    foreach (SignalInfo signal in project.DeviceInfo().Limits.GetDigitalSignals())
                    {
                        if (!WriteContainer(writer, signal))
                        {
                            Logger.WriteDetail(StringTable.GetString(1259962562));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (project.DeviceInfo().Capabilities().HasLicenses())
            {
                // The licenses list has its own version leaf and one WriteList call per record. A
                // failing record aborts the export.
                writer.WriteStartElement(StringTable.GetString(1259970144));
                WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().LicenseVersion().ToString());
                foreach (LicenseRecord license in project.DeviceInfo().Licenses().GetRecords())
                {
                    if (!WriteList(writer, license))
                    {
                        Logger.WriteDetail(StringTable.GetString(1259966604));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            // Channel records are walked twice under the same capability. The first pass writes
            // each record as a collection element, and WriteCollection's result is not checked.
            // The second pass writes every record's settings as one flat list.
            if (project.DeviceInfo().Capabilities().HasChannelRecords())
            {
                writer.WriteStartElement(StringTable.GetString(1259966618));
                WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().ChannelRecordsVersion().ToString());
                foreach (ChannelRecord record in project.DeviceInfo().ChannelRecords())
                {
                    writer.WriteStartElement(StringTable.GetString(1259969964));
                    WriteCollection(writer, record, project.DeviceInfo().EntryVersion());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (project.DeviceInfo().Capabilities().HasChannelRecords())
            {
                writer.WriteStartElement(StringTable.GetString(1259966668));
                WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().EntryVersion().ToString());
                foreach (ChannelRecord record in project.DeviceInfo().ChannelRecords())
                {
                    foreach (ChannelSettings settings in record.GetItems())
                    {
                        // All three signal-type branches write the same config element under the
                        // same CapabilityFlag01 test. So when that flag is set every settings item
                        // is written whatever its type, and when it is clear none are written.
                        if (settings.SignalType() == default(SignalTypes))
                        {
                            if (project.DeviceInfo().Capabilities().CapabilityFlag01())
                            {
                                writer.WriteStartElement(StringTable.GetString(1259966692));
                                WriteConfig(writer, settings, project.DeviceInfo().Capabilities());
                                writer.WriteEndElement();
                            }
                        }
                        else if (settings.SignalType() == SignalTypes.Analog)
                        {
                            if (project.DeviceInfo().Capabilities().CapabilityFlag01())
                            {
                                writer.WriteStartElement(StringTable.GetString(1259966692));
                                WriteConfig(writer, settings, project.DeviceInfo().Capabilities());
                                writer.WriteEndElement();
                            }
                        }
                        else if (project.DeviceInfo().Capabilities().CapabilityFlag01())
                        {
                            writer.WriteStartElement(StringTable.GetString(1259966692));
                            WriteConfig(writer, settings, project.DeviceInfo().Capabilities());
                            writer.WriteEndElement();
                        }
                    }
                }
                writer.WriteEndElement();
            }

            // The zone element is written only when IsEmpty() returns true. It uses the element
            // name that LoadItemFromDocument looks up under the root, so it is the node that
            // method reads back.
            if (project.DeviceInfo().Capabilities().IsEmpty())
            {
                writer.WriteStartElement(StringTable.GetString(1259962916));
                if (!WriteZone(writer, project.DeviceInfo().ZoneData(), project.DeviceInfo().Capabilities(), project.DeviceInfo().ZoneVersion()))
                {
                    Logger.WriteDetail(StringTable.GetString(1259962585));
                    return false;
                }
                writer.WriteEndElement();
            }

            // Channels are written when IsAllowedRead() returns true: a version leaf, then one
            // WriteChannel call per channel in collection order.
            if (project.DeviceInfo().Capabilities().IsAllowedRead())
            {
                writer.WriteStartElement(StringTable.GetString(1259966495));
                WriteLeaf(writer, StringTable.GetString(1259966940), project.DeviceInfo().ChannelsVersion().ToString());
                foreach (Channel channel in project.DeviceInfo().Channels)
                {
                    if (!WriteChannel(writer, channel, project.DeviceInfo().Capabilities()))
                    {
                        Logger.WriteDetail(StringTable.GetString(1259962610));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            // True only when every enabled section was written without a failing writer or an
            // exception.
            return true;
        }
        catch (Exception ex)
        {
            // An exception here is swallowed with no log detail. The caller turns the false result
            // into message 5639.
            ex.ToString();
        }
        return false;
    }
}
