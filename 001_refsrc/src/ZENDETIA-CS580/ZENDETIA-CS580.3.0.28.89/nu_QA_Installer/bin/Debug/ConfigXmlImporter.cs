/*
 * Saves and loads device settings as password-encrypted binary files and opens them as MDI child
 * windows of a main form. PackSettings writes the plain 16-byte EncryptionKey prefix, an encrypted
 * header holding the firmware info, and an encrypted body made of a random GUID followed by the
 * packets from SerializeSettings. TryUnpackSettings reverses this: it checks the prefix, decrypts
 * the 32-byte header until a password works, rebuilds a project from the firmware info, then hands
 * the body's packets to VerifyRecords. The remaining methods read files from disk, generate unused
 * file names and keep the window-list menu in step with how many child windows are open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

internal sealed partial class ConfigXmlImporter
{
	/// <summary>
	/// Not kept secret in the file: PackSettings writes it in plain as the first 16 bytes, and
	/// TryUnpackSettings compares those bytes to it, so it works as a file signature.
	/// </summary>
	private static readonly byte[] EncryptionKey;

	static ConfigXmlImporter()
	{
		// The array is a fixed 16 bytes. Copying into it zero-pads a shorter string, and a string
		// longer than 16 bytes makes Array.Copy throw.
		EncryptionKey = new byte[16];
		byte[] bytes = System.Text.Encoding.ASCII.GetBytes(StringTable.GetString(1259966996));
		Array.Copy(bytes, EncryptionKey, bytes.Length);
	}

	/// <summary>
	/// Helper method to encrypt save data and produce binary data
	/// </summary>
	/// <param name="project">Device model Setup</param>
	/// <param name="data">byte array save data</param>
	/// <returns>true if the operation was successful, false otherwise</returns>
	internal static bool PackSettings(ProductFormBase project, out byte[] data)
	{
		byte[] array;
		bool result;
		if (project != null)
		{
			try
			{
				string id = project.DeviceInfo.Options.Password;
				// UsbProgrammer keeps the key set here, and both Encrypt calls below use it, so it
				// must be set first. The password is stored with the project, so an empty one
				// still gives a file that loads without prompting.
				UsbProgrammer.SetKey(id);
				List<byte> list2 = new List<byte>();
				List<byte> list3 = new List<byte>();
				list2.AddRange(EncryptionKey);
				array = PacketSerializer.SerializeHeader(project.DeviceInfo.AppInfo);
				// Each section is wrapped twice, first in a section packet and then in a long
				// packet with command code 68. SerializeSettings uses the same two-step framing
				// for every section.
				array = PacketBuilder.BuildPacketWithPayload(ConfigSection.DeviceInfo, 0, array);
				array = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array);
				// TryUnpackSettings always decrypts exactly the 32 bytes after the prefix as this
				// header. A change that alters its encrypted length breaks loading.
				array = UsbProgrammer.Encrypt(array);
				list2.AddRange(array);
				// The 16-byte GUID makes each save encrypt differently. VerifyRecords skips it by
				// starting its scan at offset 16.
				list3.AddRange(Guid.NewGuid().ToByteArray());
				// If SerializeSettings returns null, AddRange throws ArgumentNullException, and
				// the catch below turns that into false.
				list3.AddRange(SerializeSettings(project));
				array = UsbProgrammer.Encrypt(list3.ToArray());
				list2.AddRange(array);
				data = list2.ToArray();
				result = true;
			}
			catch
			{
				data = null;
				result = false;
			}
		}
		else
		{
			data = null;
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Helper method to load binary data, decrypt and convert it into save data
	/// </summary>
	/// <param name="owner">Form</param>
	/// <param name="password">string device password as provided by user</param>
	/// <param name="data">bytearray binary data as loaded from external file</param>
	/// <param name="project">returns save data when successful, null otherwise</param>
	/// <returns>true if the operation was successful, false otherwise</returns>
	internal static bool TryUnpackSettings(Form owner, string password, byte[] data, out ProductFormBase project)
	{
		byte[] array2;
		try
		{
			// More than 48 bytes are needed: a 16-byte prefix, a 32-byte header and at least one
			// body byte.
			if (data != null && data.Length > 48)
			{
				byte[] array = new byte[16];
				Array.Copy(data, array, 16);
				if (ArraysEqual(array, EncryptionKey))
				{
					byte[] array5 = new byte[32];
					Array.Copy(data, 16, array5, 0, array5.Length);
					PasswordDialog dialog = new PasswordDialog();
					bool askPassword = false;
					// Decrypt returning null counts as a wrong key. A non-empty password that
					// fails is retried once as an empty string. After that, or if the password was
					// empty to begin with, askPassword stays true and each further failure beeps
					// and shows the dialog. Cancelling returns false.
					while (true)
					{
						UsbProgrammer.SetKey(password);
						array2 = UsbProgrammer.Decrypt(array5);
						if (string.IsNullOrEmpty(password))
						{
							askPassword = true;
						}
						if (array2 != null)
						{
							break;
						}
						if (!askPassword)
						{
							password = string.Empty;
						}
						else
						{
							Console.Beep();
							if (dialog.ShowDialog(owner) != DialogResult.OK)
							{
								project = null;
								return false;
							}
							password = dialog.GetPassword();
						}
					}
					byte[] array7 = new byte[16];
					// The firmware info sits at bytes 8 to 23 of the decrypted header.
					Array.Copy(array2, 8, array7, 0, 16);
					FirmwareInfo firmware;
					if (PacketParser.TryParseFirmwareInfo(array7, out firmware))
					{
						project = ProductFormBase.Create(firmware.UpdateSettings(), firmware.Package(), false);
						project.DeviceInfo.AppInfo = firmware;
						byte[] array8 = new byte[data.Length - 48];
						Array.Copy(data, 48, array8, 0, array8.Length);
						// This reuses the key of the password that opened the header, so the
						// header and the body must have been encrypted with the same password.
						data = UsbProgrammer.Decrypt(array8);
						// Records are applied to the new project as they are checked. On failure
						// the method falls through and returns a null project, so partly applied
						// data is dropped.
						if (VerifyRecords(data, project))
						{
							project.DeviceInfo.Options.Password = password;
							return true;
						}
					}
				}
			}
		}
		catch
		{
			project = null;
			return false;
		}
		project = null;
		return false;
	}

	/// <summary>
	/// Walks packets framed as [code 2][code 68][16-bit length n][n+1 bytes][code 3], 6+n bytes in
	/// all. For example, n = 10 gives a 16-byte packet whose terminator is at offset 15, and the
	/// scan moves on by 16. Any bad start byte, wrong terminator or failed apply returns false.
	/// </summary>
	private static bool VerifyRecords(byte[] data, ProductFormBase project)
	{
		// Starts after the 16-byte GUID that PackSettings writes in front of the settings.
		int num = 16;
		int num2 = 0;
		if (data.Length >= 6)
		{
			// Stops once six or fewer bytes remain, so a body holding only the GUID returns true.
			// A null body throws here, and the caller's catch reports that as failure.
			while (num + 6 < data.Length)
			{
				// A lead byte that does not match means the data is not a valid packet stream, so
				// the whole body is rejected.
				if (data[num] == CommandCodes.GetCodeTwo() && data[num + 1] == CommandCodes.GetCodeSixtyEight())
				{
					num2 = ByteConverter.ReadUInt16(data, num + 2);
					if (data[num + 5 + num2] != CommandCodes.GetCodeThree())
					{
						return false;
					}
					// The full packet, framing included, is passed on to ApplySettingsPayload.
					byte[] array = new byte[6 + num2];
					Array.Copy(data, num, array, 0, array.Length);
					if (!UsbProgrammer.ApplySettingsPayload(array, project.DeviceInfo))
					{
						return false;
					}
					num += array.Length;
					continue;
				}
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Stamp the save data in binary format
	/// </summary>
	/// <returns>a byte[] array which contains the save data in binary format</returns>
	internal static byte[] SerializeSettings(ProductFormBase project)
	{
		byte[] result;
		if (project != null)
		{
			try
			{
				List<byte> list = new List<byte>();
				// The type bytes from the project's byte provider are used both as the
				// serializer's type and as the section packet's second argument, so each section
				// carries its own type.
				DefaultByteProvider defaults = project.ByteProvider;
				byte[] array = PacketSerializer.SerializeStringBlock(project.DeviceInfo.AppInfo.VersionText);
				array = PacketBuilder.BuildPacketWithPayload(ConfigSection.IdentityInfo, 0, array);
				array = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array);
				list.AddRange(array);
				byte[] array2 = PacketSerializer.SerializeByType(defaults.GetGeneralByte(), project.DeviceInfo.Options);
				array2 = PacketBuilder.BuildPacketWithPayload(ConfigSection.GeneralSettings, defaults.GetGeneralByte(), array2);
				array2 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array2);
				list.AddRange(array2);
				byte[] array3 = PacketSerializer.SerializeByTypeTable(defaults.GetDefaultByte05(), project.DeviceInfo.Buffers, project);
				array3 = PacketBuilder.BuildPacketWithPayload(ConfigSection.ButtonSettings, defaults.GetDefaultByte05(), array3);
				array3 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array3);
				list.AddRange(array3);
				List<TextRecord> list2 = project.DeviceInfo.Layout3.GetTexts();
				List<TextRecord>.Enumerator enumerator = list2.GetEnumerator();
				try
				{
					byte[] array4;
					while (enumerator.MoveNext())
					{
						TextRecord current = enumerator.Current;
						array4 = PacketSerializer.SerializeByTypeText(defaults.GetDefaultByte06(), current);
						array4 = PacketBuilder.BuildPacketWithPayload(ConfigSection.ShortMessage, defaults.GetDefaultByte06(), array4);
						array4 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array4);
						list.AddRange(array4);
					}
				}
				finally
				{
					((IDisposable)enumerator).Dispose();
				}
				// The menu section is written only when the device reports MenuEnabled, and the
				// GPS section below only when GpsEnabled. Loading applies whatever packets are
				// present.
				if (project.DeviceInfo.Capabilities().MenuEnabled)
				{
					array = PacketSerializer.SerializeByTypeFlags(defaults.GetDefaultByte07(), project.DeviceInfo.Diagnostics);
					array = PacketBuilder.BuildPacketWithPayload(ConfigSection.MenuSettings, defaults.GetDefaultByte07(), array);
					array = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array);
					list.AddRange(array);
				}
				if (project.DeviceInfo.Capabilities().GpsEnabled)
				{
					array = PacketSerializer.SerializeByTypeTime(defaults.GetGpsByte(), project.DeviceInfo.Security);
					array = PacketBuilder.BuildPacketWithPayload(ConfigSection.GPSSettings, defaults.GetGpsByte(), array);
					array = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array);
					list.AddRange(array);
				}
				array = PacketSerializer.SerializeByTypeBytes(defaults.GetDefaultByte08(), project.DeviceInfo.Timeouts);
				array = PacketBuilder.BuildPacketWithPayload(ConfigSection.SignalingSystem, defaults.GetDefaultByte08(), array);
				array = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array);
				list.AddRange(array);
				List<ConfigEntry> list3 = project.DeviceInfo.Timeouts.GetEntries();
				using (List<ConfigEntry>.Enumerator enumerator2 = list3.GetEnumerator())
				{
					byte[] array5;
					while (enumerator2.MoveNext())
					{
						array5 = PacketSerializer.SerializeByTypeNamed(defaults.GetDefaultByte10(), enumerator2.Current);
						array5 = PacketBuilder.BuildPacketWithPayload(ConfigSection.MDC, defaults.GetDefaultByte10(), array5);
						array5 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array5);
						list.AddRange(array5);
					}
				}
				List<DeviceRecord> list4 = project.DeviceInfo.Timeouts.GetDevices();
				using (List<DeviceRecord>.Enumerator enumerator3 = list4.GetEnumerator())
				{
					byte[] array6;
					while (enumerator3.MoveNext())
					{
						array6 = PacketSerializer.SerializeByTypeModule(defaults.GetDefaultByte09(), enumerator3.Current);
						array6 = PacketBuilder.BuildPacketWithPayload(ConfigSection.DigitalRedAlert, defaults.GetDefaultByte09(), array6);
						array6 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array6);
						list.AddRange(array6);
					}
				}
				List<SignalInfo> list5 = project.DeviceInfo.Limits.GetAnalogSignals();
				byte[] array7;
				using (List<SignalInfo>.Enumerator enumerator4 = list5.GetEnumerator())
				{
					while (enumerator4.MoveNext())
					{
						array7 = PacketSerializer.SerializeByTypeSignal(defaults.GetDefaultByte12(), enumerator4.Current);
						array7 = PacketBuilder.BuildPacketWithPayload(ConfigSection.AnalogAddress, defaults.GetDefaultByte12(), array7);
						array7 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array7);
						list.AddRange(array7);
					}
				}
				list5 = project.DeviceInfo.Limits.GetDigitalSignals();
				using (List<SignalInfo>.Enumerator enumerator5 = list5.GetEnumerator())
				{
					byte[] array8;
					while (enumerator5.MoveNext())
					{
						array8 = PacketSerializer.SerializeByTypeSignal(defaults.GetDefaultByte11(), enumerator5.Current);
						array8 = PacketBuilder.BuildPacketWithPayload(ConfigSection.DigitalAddress, defaults.GetDefaultByte11(), array8);
						array8 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array8);
						list.AddRange(array8);
					}
				}
				List<LicenseRecord> list6 = project.DeviceInfo.Retries.GetRecords();
				using (List<LicenseRecord>.Enumerator enumerator6 = list6.GetEnumerator())
				{
					byte[] array9;
					while (enumerator6.MoveNext())
					{
						array9 = PacketSerializer.SerializeByTypeList(defaults.GetDefaultByte13(), enumerator6.Current);
						array9 = PacketBuilder.BuildPacketWithPayload(ConfigSection.RxGroup, defaults.GetDefaultByte13(), array9);
						array9 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array9);
						list.AddRange(array9);
					}
				}
				// Endpoints is walked twice. All zone packets come first, and the channel packets
				// of every zone follow in a second pass, so all zones are written before any
				// channel.
				foreach (ChannelRecord zone in project.DeviceInfo.Endpoints)
				{
					byte[] array10 = PacketSerializer.SerializeByTypeBitmap(defaults.GetDefaultByte14(), zone, project);
					array10 = PacketBuilder.BuildPacketWithPayload(ConfigSection.Zone, defaults.GetDefaultByte14(), array10);
					array10 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array10);
					list.AddRange(array10);
				}
				foreach (ChannelRecord current2 in project.DeviceInfo.Endpoints)
				{
					foreach (ChannelSettings item in current2.GetItems())
					{
						byte[] array11 = PacketSerializer.SerializeByTypeChannel(defaults.GetDefaultByte15(), item);
						array11 = PacketBuilder.BuildPacketWithPayload(ConfigSection.Channel, defaults.GetDefaultByte15(), array11);
						array11 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array11);
						list.AddRange(array11);
					}
				}
				byte[] array12 = PacketSerializer.SerializeByTypePair(defaults.GetDefaultByte16(), project.DeviceInfo.Telemetry);
				array12 = PacketBuilder.BuildPacketWithPayload(ConfigSection.ScanSettings, defaults.GetDefaultByte16(), array12);
				array12 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array12);
				list.AddRange(array12);
				List<Channel> list7 = project.DeviceInfo.Schedules.GetChannels();
				foreach (Channel item2 in list7)
				{
					byte[] array13 = PacketSerializer.SerializeByTypeWide(defaults.GetDefaultByte17(), item2);
					array13 = PacketBuilder.BuildPacketWithPayload(ConfigSection.Scan, defaults.GetDefaultByte17(), array13);
					array13 = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeSixtyEight(), array13);
					list.AddRange(array13);
				}
				// Any exception while building a section discards the whole result and returns
				// null, never a partial array.
				result = list.ToArray();
			}
			catch
			{
				result = null;
			}
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Arrays that are the same reference, including both null, are equal. Otherwise both must be
	/// non-null and equal in length with matching bytes. Lengths 16 and 15, for example, return
	/// false without comparing any bytes.
	/// </summary>
	private static bool ArraysEqual(byte[] first, byte[] second)
	{
		bool result;
		if (first == second)
		{
			result = true;
		}
		else if (first != null && second != null && first.Length == second.Length)
		{
			int num = 0;
			while (true)
			{
				if (num >= first.Length)
				{
					result = true;
					break;
				}
				if (first[num] != second[num])
				{
					result = false;
					break;
				}
				num++;
			}
		}
		else
		{
			result = false;
		}
		return result;
	}

	public static void OpenNewWorkspace(Form owner)
	{
		if (owner != null && owner.IsMdiContainer)
		{
			NewSettingsDialog dialog = new NewSettingsDialog();
			if (dialog.ShowDialog(owner) == DialogResult.OK)
			{
				// The true flag sets up a fresh project. TryUnpackSettings passes false when it
				// rebuilds a project from a file.
				ProductFormBase save = ProductFormBase.Create(dialog.SelectedProduct, dialog.SelectedPackage, true);
				string text = GenerateUniqueFileName(owner, dialog.SelectedProduct.ProductName);
				OpenChildWindow(owner, save, text);
			}
		}
	}

	public static void AttachChildWindow(Form owner, ProjectForm form)
	{
		if (owner != null && owner.IsMdiContainer)
		{
			ProductFormBase save = form.GetProject();
			// The name comes from the product of the form's firmware info, so attached forms are
			// numbered the same way as new workspaces.
			string text = GenerateUniqueFileName(owner, save.DeviceInfo.AppInfo.UpdateSettings().ProductName);
			form.MdiParent = owner;
			form.SetFilePath(text);
			form.ApplyFont();
			form.Show();
			// Called with null args at open time to update the window-list menu for the current
			// child count. The handler registered next updates it again on close.
			OnChildFormClosed(form, null);
			form.FormClosed += OnChildFormClosed;
		}
	}

	/// <summary>
	/// Counts up from 1, building the user data folder plus name, '-', counter and the
	/// PathHelper.GetFirstSegment suffix. A number is skipped if that file exists on disk or an
	/// open child already uses the path. For name "A", if "A-1..." exists but "A-2..." is free and
	/// not open, the result ends in "A-2".
	/// </summary>
	private static string GenerateUniqueFileName(Form owner, string name)
	{
		int num = 0;
		string text;
		while (true)
		{
			num++;
			text = PathHelper.GetUserDataFolder() + name + '-' + num + PathHelper.GetFirstSegment();
			if (File.Exists(text))
			{
				continue;
			}
			if (!IsDocumentOpen(owner, text))
			{
				break;
			}
		}
		return text;
	}

	private static bool IsDocumentOpen(Form owner, string fileName)
	{
		bool result;
		if (owner != null && owner.IsMdiContainer)
		{
			Form[] mdiChildren = owner.MdiChildren;
			foreach (Form form in mdiChildren)
			{
				ProjectForm p = null;
				try
				{
					// Children that are not ProjectForm throw on the cast and are skipped. Paths
					// are compared by exact string equality.
					p = (ProjectForm)form;
				}
				catch
				{
					continue;
				}
				if (p != null && p.GetFilePath() == fileName)
				{
					return true;
				}
			}
			result = false;
		}
		else
		{
			result = false;
		}
		return result;
	}

	private static void OpenChildWindow(Form owner, ProductFormBase project, string fileName)
	{
		if (owner != null && owner.IsMdiContainer)
		{
			ProjectForm p = new ProjectForm(project);
			// A form disposed during construction is not shown.
			if (!p.IsDisposed)
			{
				p.MdiParent = owner;
				p.SetFilePath(fileName);
				p.ApplyFont();
				p.Show();
				OnChildFormClosed(p, null);
				p.FormClosed += OnChildFormClosed;
			}
		}
	}

	private static void OnChildFormClosed(object sender, FormClosedEventArgs e)
	{
		ProjectForm p = sender as ProjectForm;
		if (p != null)
		{
			// A null args value means the form has just opened and is counted among the children,
			// so the list is shown for two or more. On a real close the threshold is one higher,
			// since the closing form is still counted. The count includes every MDI child, not
			// only ProjectForm ones.
			if ((e == null && p.MdiParent.MdiChildren.Length > 1) || (e != null && p.MdiParent.MdiChildren.Length > 2))
			{
				p.MdiParent.MainMenuStrip.MdiWindowListItem.Enabled = true;
				p.MdiParent.MainMenuStrip.MdiWindowListItem.Visible = true;
			}
			else
			{
				p.MdiParent.MainMenuStrip.MdiWindowListItem.Enabled = false;
				p.MdiParent.MainMenuStrip.MdiWindowListItem.Visible = false;
			}
		}
	}

	public static void OpenSettingsFile(Form owner)
	{
		if (owner != null && owner.IsMdiContainer)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = PathHelper.GetUserDataFolder();
			openFileDialog.Filter = PathHelper.GetSecondSegment();
			openFileDialog.ValidateNames = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				// Reads the whole file into an array of its length, in chunks of at most
				// int.MaxValue bytes, and closes the stream before importing.
				FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				long num = fileStream.Length;
				int num2 = 0;
				byte[] array = new byte[num];
				while (num > 0)
				{
					if (num > 2147483647L)
					{
						fileStream.Read(array, num2, 2147483647);
						num2 += 2147483647;
						num -= 2147483647L;
					}
					else
					{
						fileStream.Read(array, num2, (int)num);
						num = 0L;
					}
				}
				fileStream.Close();
				if (!ImportSettings(owner, array, fileName))
				{
					// Shown for any import failure, including a cancelled password prompt or a
					// file that does not parse.
					MessageHelper.ShowMessage(owner, LanguageManager.GetTextById(5650));
				}
			}
		}
	}

	private static bool ImportSettings(Form owner, byte[] data, string fileName)
	{
		bool result;
		if (owner != null && owner.IsMdiContainer)
		{
			string id = string.Empty;
			// If the active child came from the same file, its password is tried first, so
			// re-opening that file may not prompt. Otherwise the empty string is tried first.
			if (owner.ActiveMdiChild != null && owner.ActiveMdiChild is ProjectForm && ((ProjectForm)owner.ActiveMdiChild).GetFilePath() == fileName)
			{
				id = ((ProjectForm)owner.ActiveMdiChild).GetProject().DeviceInfo.Options.Password;
			}
			ProductFormBase loaded;
			if (TryUnpackSettings(owner, id, data, out loaded))
			{
				Form[] mdiChildren = owner.MdiChildren;
				foreach (Form form in mdiChildren)
				{
					ProjectForm p = (ProjectForm)form;
					// A child is reused only if it has the same path, the same model code and an
					// equal package, and Bind with the loaded device data succeeds. Because of &&,
					// Bind is only called once the earlier tests match. The reused child then
					// takes the loaded password and gets focus.
					if (p.GetFilePath() == fileName && p.GetProject().DeviceInfo.AppInfo.UpdateSettings().ModelCode() == loaded.DeviceInfo.AppInfo.UpdateSettings().ModelCode() && p.GetProject().DeviceInfo.AppInfo.Package().Equals(loaded.DeviceInfo.AppInfo.Package()) && p.GetProject().DeviceInfo.Bind(loaded.DeviceInfo))
					{
						p.GetProject().DeviceInfo.Options.Password = loaded.DeviceInfo.Options.Password;
						p.Select();
						p.ApplyFont();
						return true;
					}
				}
				// With no matching child, the loaded project must first accept Bind(null) before
				// it opens in a new window under the file's own name.
				if (loaded.DeviceInfo.Bind(null))
				{
					OpenChildWindow(owner, loaded, fileName);
					result = true;
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}
		return result;
	}
}
