/*
 * Builds per-user, machine-wide and log folder paths from the system's Personal and
 * CommonApplicationData folders, and creates each folder when it is missing. The application's
 * company and product names are appended to the path when they are not blank. Each path is
 * computed once into a static field and reused after that. The common path gets one more
 * StringTable entry than the user path. FormatLogPath builds on GetUserDataFolder, so asking for a
 * log path also creates the user folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class PathHelper
{
	private static string userDataFolder;

	private static string commonDataFolder;

	private static string logFolder;

	public static string GetUserDataFolder()
	{
		// Null or whitespace means the path has not been built yet. After the first call the
		// cached value is reused, so a later change to the company or product name has no effect.
		if (string.IsNullOrWhiteSpace(userDataFolder))
		{
			userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringTable.Get(1259964388);
			// A blank company name is skipped entirely, so neither the name nor the table entry
			// after it is added.
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				userDataFolder = userDataFolder + Application.CompanyName + StringTable.Get(1259964388);
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				userDataFolder = userDataFolder + Application.ProductName + StringTable.Get(1259964388);
			}
		}
		// This runs on every call, not only the first, so a folder deleted after startup is
		// created again.
		if (!Directory.Exists(userDataFolder))
		{
			Directory.CreateDirectory(userDataFolder);
		}
		return userDataFolder;
	}

	public static string GetCommonDataFolder()
	{
		if (string.IsNullOrWhiteSpace(commonDataFolder))
		{
			commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + StringTable.Get(1259964388);
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				commonDataFolder = commonDataFolder + Application.CompanyName + StringTable.Get(1259964388);
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				commonDataFolder = commonDataFolder + Application.ProductName + StringTable.Get(1259964388);
			}
			// Only the common path gets this extra entry after the product name.
			commonDataFolder += StringTable.Get(1259964396);
		}
		if (!Directory.Exists(commonDataFolder))
		{
			Directory.CreateDirectory(commonDataFolder);
		}
		return commonDataFolder;
	}

	public static string FormatLogPath(string name, int first, int second)
	{
		if (string.IsNullOrWhiteSpace(logFolder))
		{
			// The log folder sits under the user folder, and this call also makes sure that folder
			// exists.
			logFolder = GetUserDataFolder();
			logFolder += StringTable.Get(1259964401);
		}
		if (!Directory.Exists(logFolder))
		{
			Directory.CreateDirectory(logFolder);
		}
		// The format string from StringTable gets the folder, name, first and second as arguments
		// 0 to 3, in that order.
		return string.Format(StringTable.Get(1259964165), logFolder, name, first, second);
	}

	public static string GetFirstSegment()
	{
		return StringTable.Get(1259964191);
	}

	public static string GetSecondSegment()
	{
		return StringTable.Get(1259964195);
	}

	public static string GetThirdSegment()
	{
		return StringTable.Get(1259964227);
	}

	public static string GetFourthSegment()
	{
		return StringTable.Get(1259964267);
	}
}
