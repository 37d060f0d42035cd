/*
 * Copies firmware files to a device over a USB link and handles the zip packages they come in.
 * TryCopyFromDevice reads the device info and requires a profile for its model. LoadFWPacket then
 * checks each file's header, uploads it with byte-based progress reported through the
 * BackgroundWorker, and sends start and end frames around the files. ExtractFiles unpacks a
 * package into a folder under the temp path named from the package path, and DeleteExtracted and
 * ToDevicePath rely on that same naming.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using JALBETIX.IO.USB;
using JALBETIX.Windows.Forms;
using ZipHelper;

internal static class UsbFileCopier
{
  /// <summary>
  /// TryReadHeader compares this with the lower-cased result of Path.GetExtension, which includes
  /// the dot, so a file matches only if this value has that form.
  /// </summary>
  public static string skipExtension = StringTable.Get(1259963764);

  /// <summary>
  /// Compared with the first header field of each file; equality sets the tempDir flag for that
  /// file's upload.
  /// </summary>
  private static string m_TempDir = StringTable.Get(1259963769);

  private static List<string> m_FwFiles = new List<string>();

  private static string m_UnzipPath = Path.GetTempPath();

  public static void SetPendingFiles(List<string> files)
  {
    m_FwFiles.Clear();
    m_FwFiles.AddRange(files);
  }

  /// <summary>
  /// Uploads only when device info is read and its model has a profile, and then LoadFWPacket
  /// supplies the result and the list of failed files. Otherwise it returns false with an empty
  /// list: errorCode is 5638 when there is no info, or 5668 when there is no profile, after a hello
  /// is sent.
  /// </summary>
  public static bool TryCopyFromDevice(string pkgFile,
    BackgroundWorker bw, ProUSB usb, List<string> devResource,
    out int errorCode, out List<string> loadResource)
  {
    loadResource = new List<string>();
    errorCode = 0;
    FirmwareInfo deviceInfo = UsbProgrammer.ReadDeviceInfo(usb);
    if (deviceInfo != null)
    {
      if (DeviceProfiles.HasProfile(deviceInfo.UpdateSettings().GetModelName()))
      {
        return LoadFWPacket(bw, usb, devResource, out loadResource);
      }
      UsbProgrammer.SendHello(usb);
      errorCode = 5668;
    }
    else
    {
      errorCode = 5638;
    }
    return false;
  }

  /// <summary>
  /// Returns true after the loop even when files fail, because those files are collected in
  /// loadResource; only an exception yields false.
  /// </summary>
  private static bool LoadFWPacket(BackgroundWorker bw, ProUSB usb, List<string> devResource,
    out List<string> loadResource)
  {
    loadResource = new List<string>();
    try
    {
      long totalDirSize = 0;
      foreach (string file in devResource)
      {
        FileInfo fileInfo = new FileInfo(file);
        totalDirSize += fileInfo.Length;
      }
      long unzipDirSize = 0;
      for (int i = 0; i < devResource.Count; i++)
      {
        string[] info;
        if (TryReadHeader(devResource[i], out info))
        {
          bw.ReportProgress(0xFF, info);
          if (CopyFile(usb, bw, devResource[i], unzipDirSize, totalDirSize, info[0] == m_TempDir))
          {
            Logger.AppendToLog(String.Format(StringTable.Get(1259963541), devResource[i]));
            if (i < devResource.Count - 1)
            {
              UsbProgrammer.SendStartFrame(usb);
            }
          }
          else
          {
            Logger.AppendToLog(String.Format(StringTable.Get(1259963562), devResource[i]));
            loadResource.Add(devResource[i]);
          }
        }
        else
        {
          Logger.AppendToLog(String.Format(StringTable.Get(1259963597), devResource[i]));
          loadResource.Add(devResource[i]);
        }
        // The offset grows for failed files too, so with files of 100 and 300 bytes the total is
        // 400 and the second upload starts at 100.
        FileInfo fwFile = new FileInfo(devResource[i]);
        unzipDirSize += fwFile.Length;
      }
      UsbProgrammer.SendEndFrame(usb);
      return true;
    }
    catch
    {
      return false;
    }
  }

  public static bool CopyFile(ProUSB usb, BackgroundWorker bw, string fileName,
    long unzipDirSize, long totalDirSize, bool tempDir)
  {
    byte[] bytes;
    try
    {
      using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
      {
        bytes = new byte[fileStream.Length];
        fileStream.Read(bytes, 0, bytes.Length);
        fileStream.Close();
      }
      return UsbProgrammer.UploadWithProgress(bytes, bytes.Length, usb, bw, unzipDirSize, totalDirSize, tempDir);
    }
    catch (Exception e)
    {
      Logger.AppendToLog(e.ToString());
    }
    return false;
  }

  public static bool IsValidFile(string fileName)
  {
    string[] strArr;
    return TryReadHeader(fileName, out strArr);
  }

  /// <summary>
  /// A missing file gives false. A file with skipExtension passes without a header check and leaves
  /// all three fields null, so its info[0] never equals m_TempDir. ResultCode values 0 and 1
  /// convert to false and true.
  /// </summary>
  public static bool TryReadHeader(string fileName, out string[] fileInfo)
  {
    fileInfo = new string[3];
    try
    {
      if (!File.Exists(fileName))
      {
        return Convert.ToBoolean(ResultCode.Error);
      }
      if (Path.GetExtension(fileName).ToLower() == skipExtension)
      {
        return Convert.ToBoolean(ResultCode.Correct);
      }
      return CheckFirmwareType(fileName, out fileInfo);
    }
    catch (Exception e)
    {
      Logger.AppendToLog(StringTable.Get(1259963616) + e.ToString());
    }
    return Convert.ToBoolean(ResultCode.Error);
  }

  /// <summary>
  /// Reads the first 128 bytes, which stay zero past the end of a shorter file. Builds the expected
  /// 16-byte signature from a table string followed by eight fixed bytes and compares the two as
  /// strings.
  /// </summary>
  private static bool CheckFirmwareType(string fileName,
    out string[] fileInfo)
  {
    fileInfo = new string[3];
    byte[] bytes = new byte[16];
    bool result = Convert.ToBoolean(ResultCode.Correct);
    try
    {
      byte[] array = new byte[128];
      using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
      {
        fileStream.Read(array, 0, 128);
        fileStream.Close();
      }
      bytes = new byte[16];
      byte[] bytes2 = Encoding.Default.GetBytes(StringTable.Get(1259963397));
      bytes2.CopyTo(bytes, 0);
      bytes[8] = 189;
      bytes[9] = 185;
      bytes[10] = 187;
      bytes[11] = 167;
      bytes[12] = 185;
      bytes[13] = 182;
      bytes[14] = 179;
      bytes[15] = 186;
      string @string = Encoding.Default.GetString(bytes);
      Buffer.BlockCopy(array, 0, bytes, 0, 16);
      string string2 = Encoding.Default.GetString(bytes);
      if (string2 == @string)
      {
        // After the signature, byte 16 holds the name length n and the name fills the next n
        // bytes. A four-byte text field and a four-byte big-endian size follow. A length that runs
        // past 128 bytes throws, which gives false.
        int num = 16;
        int num2 = array[num++];
        bytes = new byte[num2];
        Buffer.BlockCopy(array, num, bytes, 0, num2);
        num += num2;
        fileInfo[0] = Encoding.Default.GetString(bytes);
        bytes = new byte[4];
        Buffer.BlockCopy(array, num, bytes, 0, 4);
        num += 4;
        fileInfo[1] = Encoding.Default.GetString(bytes);
        bytes = new byte[4];
        Buffer.BlockCopy(array, num, bytes, 0, 4);
        int num3 = bytes[0] * 256 + bytes[1];
        int num4 = num3 * 65536 + (bytes[2] * 256 + bytes[3]);
        // With 98304 bytes, d is 96 and d2 is 0.09375, so the second format is used with 96. A
        // size of 1024 bytes or fewer uses the raw count, and one over 1048576 uses d2.
        decimal d = num4 / 1024m;
        decimal d2 = 0m;
        if (d > 1)
        {
          d2 = d / 1024;
          if (d2 > 1)
          {
            fileInfo[2] = String.Format(StringTable.Get(1259963414), d2, num4, LanguageManager.GetTextById(4897));
          }
          else
          {
            fileInfo[2] = String.Format(StringTable.Get(1259963447), d, num4, LanguageManager.GetTextById(4897));
          }
        }
        else
        {
          fileInfo[2] = String.Format(StringTable.Get(1259963464), num4, LanguageManager.GetTextById(4897));
        }
      }
      else
      {
        result = Convert.ToBoolean(ResultCode.Error);
      }
    }
    catch (Exception e)
    {
      result = Convert.ToBoolean(ResultCode.Error);
      Logger.AppendToLog(StringTable.Get(1259963500) + e.ToString());
    }
    return result;
  }

  /// <summary>
  /// Skips entries that resolve outside the target folder and creates directory entries. Lists file
  /// entries and writes them only when unzip is true. Any exception is swallowed, and the files
  /// listed so far are returned.
  /// </summary>
  public static List<string> ExtractFiles(string filePath,
    bool unzip)
  {
    string empty = String.Empty;
    string filePath2 = String.Empty;
    var files = new List<string>();
    try
    {
      empty = GetLockUnzipFileName(filePath);
      filePath2 = String.Format(StringTable.Get(1259962417), m_UnzipPath, empty);
      ZipHelper.InflateZipFile zipHelper = new ZipHelper.InflateZipFile();
      zipHelper.OpenZipFile(filePath);
      var zipDir = zipHelper.ZipDir;
      foreach (FileHeader fileHeader in zipDir)
      {
        string filePath3 = String.Format(StringTable.Get(1259965317),
          filePath2, fileHeader.FileName);
        if (!IsInsideFolder(filePath3, filePath2))
        {
          continue;
        }
        if ((fileHeader.FileAttr & FileAttributes.Directory)
            != 0)
        {
          if (!Directory.Exists(filePath3))
          {
            Directory.CreateDirectory(filePath3);
          }
        }
        else
        {
          files.Add(filePath3);
          if (unzip)
          {
            zipHelper.DecompressZipFile(fileHeader, null, filePath3,
              true, true);
          }
        }
      }
    }
    catch
    {
    }
    return files;
  }

  private static bool IsInsideFolder(string path, string folder)
  {
    try
    {
      // The trailing separator stops a sibling such as C:\tmp\ab from passing as inside C:\tmp\a;
      // the comparison ignores case, and errors give false.
      string root = Path.GetFullPath(folder);
      if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        root += Path.DirectorySeparatorChar;
      }
      return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    catch
    {
      return false;
    }
  }

  /// <summary>
  /// True only when more than one file entry is listed, so a package holding a single file counts
  /// as failed.
  /// </summary>
  public static bool TryExtract(string filePath)
  {
    try
    {
      List<string> list = ExtractFiles(filePath, true);
      if (list.Count <= 1)
      {
        return false;
      }
      return true;
    }
    catch (Exception e)
    {
      Logger.AppendToLog(String.Format(StringTable.Get(1259965335), filePath, e.ToString()));
    }
    return false;
  }

  /// <summary>
  /// Removes a table string and skipExtension from the path, joins its backslash-separated parts
  /// with another table string, and trims trailing underscores. Returns null on any exception.
  /// </summary>
  private static string GetLockUnzipFileName(string filePath)
  {
    string text = null;
    try
    {
      text = filePath.Replace(StringTable.Get(1259965354), String.Empty);
      text = text.Replace(skipExtension, String.Empty);
      string[] array = text.Split('\\');
      text = null;
      for (int i = 0; i < array.Length; i++)
      {
        text = text + array[i] + StringTable.Get(1259985695);
      }
      text = text.TrimEnd('_');
      return text;
    }
    catch
    {
    }
    return null;
  }

  /// <summary>
  /// Reverses the folder naming for paths under m_UnzipPath: the first segment's underscores become
  /// backslashes and a table string is inserted at index 1. The result is then formatted with
  /// skipExtension and the second segment, which must exist; other paths are returned unchanged.
  /// </summary>
  public static string ToDevicePath(string url)
  {
    if (url.IndexOf(m_UnzipPath) > -1)
    {
      string text = url.Replace(m_UnzipPath, string.Empty);
      string[] array = text.Split('\\');
      string text2 = array[0].Replace('_', '\\');
      text2 = text2.Insert(1, StringTable.Get(1259965354));
      return String.Format(StringTable.Get(1259965362), text2, skipExtension, array[1]);
    }
    return url;
  }

  public static void DeleteExtracted(string filePath)
  {
    string lockUnzipFileName = GetLockUnzipFileName(filePath);
    string path = String.Format(StringTable.Get(1259962417), m_UnzipPath, lockUnzipFileName);
    if (Directory.Exists(path))
    {
      Directory.Delete(path, true);
    }
  }

  private enum ResultCode
  {
    Error,
    Correct
  }
}
