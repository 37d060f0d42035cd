using JALBETIX.Cryptography;
using JALBETIX.IO.USB;
using System.IO;
using System.Windows.Forms;

internal static class UsbLicenseChecker
{
	private static RSAsvr rsaService;

	static UsbLicenseChecker()
	{
		rsaService = new RSAsvr(LoadPrimaryBlock());
	}

	/// <summary>
	/// True if the licence beside the program carries the maker's signature.
	/// </summary>
	internal static bool CheckLicense()
	{
		return rsaService.Verify(LoadSecondaryBlock());
	}

	/// <summary>
	/// The maker's public key (RSA modulus). It was held by the lost bytecode and is not in the sources,
	/// so there is none and no licence verifies.
	/// </summary>
	private static byte[] LoadPrimaryBlock()
	{
		return null;
	}

	/// <summary>
	/// The licence file beside the program: licence data followed by its signature; null if there is none.
	/// </summary>
	private static byte[] LoadSecondaryBlock()
	{
		string path = Path.Combine(Application.StartupPath, "CS580.lic");
		return File.Exists(path) ? File.ReadAllBytes(path) : null;
	}

	/// <summary>
	/// True if a licence covers the programming cable; otherwise tells the owner (from any thread).
	/// </summary>
	public static bool ValidateDevice(Form owner, ProUSB device)
	{
		if (VerifyDevice(owner, device))
		{
			return true;
		}
		MessageHelper.ShowMessage(owner, LanguageManager.GetTextById(5662));
		return false;
	}

	public static bool VerifyDevice(Form owner, ProUSB device)
	{
		byte[] data;
		return ReadDeviceData(device, out data) && rsaService.Verify(data);
	}

	/// <summary>
	/// The licence for a connected cable.
	/// </summary>
	private static bool ReadDeviceData(ProUSB device, out byte[] data)
	{
		data = ProUSB.Validation(device) ? LoadSecondaryBlock() : null;
		return data != null;
	}
}
