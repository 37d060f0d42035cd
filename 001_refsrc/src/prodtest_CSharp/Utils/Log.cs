/*
 * Appends timestamped lines to a daily log file, opening, writing and closing it in UTF-8 for each
 * line. WriteSessionHeader must run first, because it sets the path that AppendToLog uses; before
 * that the path is null and StreamWriter throws. The other writers build their text and pass it to
 * AppendToLog.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

internal static class Logger
{
  private static string m_Path;

  public static void WriteSessionHeader()
  {
    DateTime dt;
    var s = String.Format(StringTable.Get(1259962417),
      PathHelper.GetCommonDataFolder(),
      (dt = DateTime.Today).ToLongDateString());
    // The name comes from today's date, so every session on the same day appends to the same file.
    m_Path = s;
    AppendToLog(StringTable.Get(1259962436));
  }

  public static void WriteSeparatorLine()
  {
    AppendToLog(StringTable.Get(1259962453));
    WriteEmptyLine();
  }

  public static bool IsVerbose()
  {
    return false;
  }

  public static void ApplyFlag(bool flag)
  {
  }

  public static void CloseLog()
  {
  }

  public static void FlushLog()
  {
  }

  /// <summary>
  /// Long time, a table string, the milliseconds in a table format and another table string; this
  /// prefixes every line.
  /// </summary>
  private static string TimeStamp()
  {
    string result;
    var dateTime =
    DateTime.Now;
    result = dateTime.ToLongTimeString() + StringTable.Get(1259984546) + dateTime.Millisecond.ToString(StringTable.Get(1259962471)) +
    StringTable.Get(1259962478);
    return result;
  }

  public static void RotateLog()
  {
  }

  public static void ArchiveLog()
  {
  }

  public static void ResetLog()
  {
  }

  public static void WriteBytes(byte[] d)
  {
  }

  public static void WriteException(Exception e)
  {
    string text = TimeStamp();
    AppendToLog(text + e);
    // Socket errors also log the native error code and its SocketError value.
    if (e is SocketException)
    {
      SocketException ex = e as SocketException;
      if (ex != null)
      {
        AppendToLog(String.Format(StringTable.Get(1259962486), ex.ErrorCode,
          ex.SocketErrorCode));
      }
    }
  }

  public static void AppendToLog(string s)
  {
    string a = TimeStamp();
    using (var streamWriter = new StreamWriter(m_Path, true, Encoding.UTF8))
    {
      streamWriter.WriteLine(a + s);
      streamWriter.Close();
    }
  }

  public static void WriteEmptyLine()
  {
    AppendToLog(String.Empty);
  }

  /// <summary>
  /// True writes a dashed line through WriteMessage; false writes the title line alone.
  /// </summary>
  public static void WriteEmphasis(bool Header)
  {
    if (Header)
    {
      var foregroundColor = Console.ForegroundColor;
      Console.ForegroundColor = ConsoleColor.Yellow;
      WriteMessage("----------------------------------");
      Console.ForegroundColor = foregroundColor;
      return;
    }
    WriteMessage(String.Empty);
  }

  /// <summary>
  /// Empty or whitespace text gives the bare title; other text follows the title and an opening
  /// bracket.
  /// </summary>
  public static void WriteMessage(string s)
  {
    if (String.IsNullOrWhiteSpace(s))
    {
      AppendToLog("           Pro Test Tool");
      return;
    }
    AppendToLog("           Pro Test Tool      [" + s);
  }

  public static void WriteEmptyDetail()
  {
    WriteDetail(String.Empty);
  }

  public static void WriteDetail(string s)
  {
    if (String.IsNullOrWhiteSpace(s))
    {
      AppendToLog(StringTable.Get(1259964356));
      return;
    }
    AppendToLog(StringTable.Get(1259964373) + s);
  }

}
