using System;

internal sealed class FirmwareInfo
{
    private DeviceIdentity updateSettings;
    private DeviceMode package;
    private string versionText;
    private Version packageVersion;
    private string downloadUrl;
    private string checksum;

    public FirmwareInfo(DeviceIdentity updateSettings)
    {
        UpdateSettings = updateSettings;
        VersionText = string.Empty;
        if (updateSettings.UpdateFrimwareVersion)
        { PackageVersion = new Version(0, 0, 0, 0); }
        else
        { PackageVersion = new Version(0, 0, 0); }
    }

    public DeviceIdentity UpdateSettings
    {
        get { return updateSettings; }
        private set { updateSettings = value; }
    }
    public DeviceMode Package
    {
        get { return package; }
        set { package = value; }
    }
    public string VersionText
    {
        get { return versionText; }
        set { versionText = value; }
    }
    public System.Version PackageVersion
    {
        get { return packageVersion; }
        set { packageVersion = value; }
    }
    public string DownloadUrl
    {
        get { return downloadUrl; }
        set { downloadUrl = value; }
    }
    public string Checksum
    {
        get { return checksum; }
        set { checksum = value; }
    }
}
