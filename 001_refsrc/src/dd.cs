using JALBETIX.Cryptography;
using JALBETIX.IO.USB;
using System.IO;
using System.Windows.Forms;

internal static class UsbLicenseChecker
{
	private static RSAsvr rsaService;

	static UsbLicenseChecker()
	{
		EventDispatcher dispatcher = SharedResources.GetSession();
		Stream stream = SharedResources.GetResourceStream();
		string key = "ohKFDDf9Q4";
		dispatcher.dcn(stream, key, null);
	}

	internal static bool CheckLicense()
	{
		return (bool)SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "k\"Tc4Df9Q4", null);
	}

	private static byte[] LoadPrimaryBlock()
	{
		return (byte[])SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "hb%g*Df9Q4", null);
	}

	private static byte[] LoadSecondaryBlock()
	{
		return (byte[])SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "*(+X_Df9Q4", null);
	}

	public static bool ValidateDevice(Form owner, ProUSB device)
	{
		object[] args = new object[2];
		args[0] = owner;
		args[1] = device;
		return (bool)SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "", args);
	}

	public static bool VerifyDevice(Form owner, ProUSB device)
	{
		object[] args = new object[2];
		args[0] = owner;
		args[1] = device;
		return (bool)SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "", args);
	}

	private static bool ReadDeviceData(ProUSB device, out byte[] data)
	{
		object[] args = new object[2];
		args[0] = device;
		args[1] = null;
		EventDispatcher dispatcher = SharedResources.GetSession();
		Stream stream = SharedResources.GetResourceStream();
		bool result;
		try
		{
			result = (bool)dispatcher.edh(stream, "", args);
		}
		finally
		{
			data = (byte[])args[1];
		}
		return result;
	}
}
